/*
 * Backs the interrupt settings screen for proximity sensors at addresses 0x60 and 0x51. The
 * constructor restores the radio-button flags and the two threshold text boxes from shared
 * database managers. Each command then follows the same path: it re-reads the sensor selection,
 * updates the bound flags, rebuilds the stored button states for its group, writes one setting
 * through a new VCNL36828P_PS instance, and refreshes the register view stores for both addresses.
 * Button states are the strings "true" and "false", kept at fixed positions 0 to 10 of the stored
 * list, and the constructor and every handler must agree on that layout. The selection fields
 * below are shared by all handlers and are refreshed at the start of each one.
 */
namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    using System.Collections.ObjectModel;
    using System.Windows.Input;

    using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
    using VCNL36828P.VCNL36828P_SoftwareLibrary;

    public class VCNL36828P_SensorOnly_InterruptSettings_ViewModel : VCNL36828P_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Target address for single-sensor writes. Only
        /// UpdateSlaveAddress_InterruptSettings_VCNL36828P sets it, to 0x60 or 0x51. Until a
        /// selection matches, it keeps the byte default of 0, and handlers in single-sensor mode
        /// pass that value to VCNL36828P_SET_Slave_Address.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36828P;
        /// <summary>
        /// Enabled flag of the first stored slave-address entry. A selection name takes effect only
        /// while this is true.
        /// </summary>
        private bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Name of the selected entry. It is compared against three exact strings, and any other
        /// text leaves the address fields unchanged.
        /// </summary>
        string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// When true, every handler writes to 0x60 and then to 0x51 instead of
        /// SelectedSlaveAddress. It is set to false only when a single-sensor name matches, so it
        /// keeps its last value when nothing matches.
        /// </summary>
        private bool BothSlaveAddressState_VCNL36828P = false;

        /// <summary>
        /// Snapshot of the stored radio-button states, read once in the constructor. Handlers
        /// change the store through the manager's remove and insert calls, not through this
        /// reference.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> InterruptSettingsButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Slave-address list fetched again on every command; only element 0 is read.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }

        /// <summary>
        /// Reused for both threshold reads in the constructor, first the PSTHDL list and then the
        /// PSTHDH list. Only element 0 of each is read, so each list needs at least one entry or
        /// the collection indexer throws.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36828P { get; set; }

        /// <summary>
        /// Stored low and high thresholds as ushort (0 to 65535). They are used only to fill the
        /// text boxes during construction.
        /// </summary>
        private ushort PSTHDLData_0x60_VCNL36828P = 0;
        private ushort PSTHDHData_0x60_VCNL36828P = 0;

        /// <summary>
        /// Ready markers for the stored thresholds. A text box is filled only when its marker
        /// equals "Ready" exactly; otherwise it stays null.
        /// </summary>
        private string PSTHDLDataReady_0x60_VCNL36828P;
        private string PSTHDHDataReady_0x60_VCNL36828P;


        /// <summary>
        /// Interrupt-mode commands. The three choices are mutually exclusive and write 0b00, 0b01
        /// or 0b11 through VCNL36828P_SET_PS_INT.
        /// </summary>
        public ICommand Set_VCNL36828P_PSINT_Dis { get; }
        public ICommand Set_VCNL36828P_PSINT_Logic { get; }
        public ICommand Set_VCNL36828P_PSINT_HighLow { get; }

        /// <summary>
        /// Persistence commands. The four choices write 0, 4, 8 or 12 through
        /// VCNL36828P_SET_PS_PERS, and these values differ only in bits 2 and 3.
        /// </summary>
        public ICommand Set_VCNL36828P_PSPERS_1 { get; }
        public ICommand Set_VCNL36828P_PSPERS_2 { get; }
        public ICommand Set_VCNL36828P_PSPERS_3 { get; }
        public ICommand Set_VCNL36828P_PSPERS_4 { get; }

        /// <summary>
        /// Smart persistence pair. Enable writes 0b00010000 (bit 4 alone) and disable writes 0.
        /// </summary>
        public ICommand Set_VCNL36828P_PSSMARTPERS_Dis { get; }
        public ICommand Set_VCNL36828P_PSSMARTPERS_En { get; }

        /// <summary>
        /// SP_INT pair. Enable writes 0b00100000 (bit 5 alone) and disable writes 0.
        /// </summary>
        public ICommand Set_VCNL36828P_PSSPINT_Dis { get; }
        public ICommand Set_VCNL36828P_PSSPINT_En { get; }

        /// <summary>
        /// Parses both threshold text boxes and writes the two values together. Nothing is written
        /// unless both values parse.
        /// </summary>
        public ICommand Set_VCNL36828P_PSTHDL_PSTHDH { get; }

        /// <summary>
        /// Backing fields for the radio buttons. They hold "true" or "false" as text rather than
        /// bool, which matches the ButtonValue strings in the stored state records.
        /// </summary>
        private string _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis;
        private string _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic;
        private string _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow;

        private string _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1;
        private string _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2;
        private string _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3;
        private string _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4;

        private string _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis;
        private string _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En;

        private string _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis;
        private string _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En;

        /// <summary>
        /// Threshold text as typed by the user. It is parsed only when the threshold command runs,
        /// not on each keystroke.
        /// </summary>
        private string _set_VCNL36828P_InterruptSettingsView_PSTHDL;
        private string _set_VCNL36828P_InterruptSettingsView_PSTHDH;
        /// <summary>
        /// Error text for the high threshold. It is empty after a good parse and "Invalid
        /// characters" after a failed one.
        /// </summary>
        private string _set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDH_Label;

        /// <summary>
        /// Error text for the low threshold. Each label is cleared only by a successful parse of
        /// its own field.
        /// </summary>
        private string _set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDL_Label;

        /// <summary>
        /// Wires every command to its private handler, then restores the saved values. No hardware
        /// is accessed here; the register view is refreshed only after a command runs.
        /// </summary>
        public VCNL36828P_SensorOnly_InterruptSettings_ViewModel()
        {
            Set_VCNL36828P_PSINT_Dis = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSINT_Dis);
            Set_VCNL36828P_PSINT_Logic = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSINT_Logic);
            Set_VCNL36828P_PSINT_HighLow = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSINT_HighLow);

            Set_VCNL36828P_PSPERS_1 = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSPERS_1);
            Set_VCNL36828P_PSPERS_2 = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSPERS_2);
            Set_VCNL36828P_PSPERS_3 = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSPERS_3);
            Set_VCNL36828P_PSPERS_4 = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSPERS_4);

            Set_VCNL36828P_PSSMARTPERS_Dis = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSMARTPERS_Dis);
            Set_VCNL36828P_PSSMARTPERS_En = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSMARTPERS_En);

            Set_VCNL36828P_PSSPINT_Dis = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSPINT_Dis);
            Set_VCNL36828P_PSSPINT_En = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSPINT_En);

            Set_VCNL36828P_PSTHDL_PSTHDH = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSTHDL_PSTHDH);

            // The threshold pair is restored before the button states. An empty store entry or a
            // missing marker leaves the text box null, and the threshold command later turns that
            // null into "0".
            ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDLData();
            PSTHDLData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
            PSTHDLDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;

            if (PSTHDLDataReady_0x60_VCNL36828P == "Ready")
            {
                // Goes through the property setter, so a bound text box updates. For example, a
                // stored 300 with marker "Ready" shows "300".
                Set_VCNL36828P_InterruptSettingsView_PSTHDL = PSTHDLData_0x60_VCNL36828P.ToString();
            }

            // Reassigning the same field drops the PSTHDL list. Its values were already copied
            // into the ushort and string fields above, so nothing is lost.
            ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDHData();
            PSTHDHData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
            PSTHDHDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;

            if (PSTHDHDataReady_0x60_VCNL36828P == "Ready")
            {
                // Mirrors the low-threshold restore, using the high pair.
                Set_VCNL36828P_InterruptSettingsView_PSTHDH = PSTHDHData_0x60_VCNL36828P.ToString();
            }

            // Positions are fixed: 0 to 2 interrupt mode, 3 to 6 persistence 1 to 4, 7 and 8 smart
            // persistence, 9 and 10 SP_INT. The store must hold at least 11 entries because index
            // 10 is read. Records are matched by position, not by ButtonName.
            InterruptSettingsButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetInterruptSettingsButtonState();
            // Each assignment goes through its setter, so every flag raises PropertyChanged once
            // during construction.
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis = InterruptSettingsButtonState_VCNL36828P[0].ButtonValue;
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic = InterruptSettingsButtonState_VCNL36828P[1].ButtonValue;
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow = InterruptSettingsButtonState_VCNL36828P[2].ButtonValue;

            // Persistence flags come from slots 3 to 6, in order from PERS_1 to PERS_4.
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = InterruptSettingsButtonState_VCNL36828P[3].ButtonValue;
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = InterruptSettingsButtonState_VCNL36828P[4].ButtonValue;
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = InterruptSettingsButtonState_VCNL36828P[5].ButtonValue;
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = InterruptSettingsButtonState_VCNL36828P[6].ButtonValue;

            // Smart persistence flags come from slots 7 and 8.
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis = InterruptSettingsButtonState_VCNL36828P[7].ButtonValue;
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En = InterruptSettingsButtonState_VCNL36828P[8].ButtonValue;

            // SP_INT flags come from slots 9 and 10, the last positions the constructor reads.
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis = InterruptSettingsButtonState_VCNL36828P[9].ButtonValue;
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En = InterruptSettingsButtonState_VCNL36828P[10].ButtonValue;
        }

        /// <summary>
        /// The setter stores the value and raises PropertyChanged with the literal property name on
        /// every assignment, even when the value is unchanged. The literal must match the property
        /// name or the bindings stop updating. Every property below follows the same pattern.
        /// </summary>
        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis
        {
            get => _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis;
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis");
            }
        }

        /// <summary>
        /// Set to "true" only by the Logic handler. The other two interrupt-mode handlers clear it.
        /// </summary>
        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic
        {
            get => _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic;
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic");
            }
        }

        /// <summary>
        /// Set to "true" only by the HighLow handler, and loaded from stored slot 2 during
        /// construction.
        /// </summary>
        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow
        {
            get => _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow;
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow");
            }
        }

        /// <summary>
        /// Each PERS handler clears the other three persistence flags first and then sets its own
        /// to "true".
        /// </summary>
        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1
        {
            get => _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1;
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1");
            }
        }

        /// <summary>
        /// Loaded from slot 4. It becomes "true" after the PERS_2 handler runs or when the restored
        /// state says so.
        /// </summary>
        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2
        {
            get => _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2;
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2");
            }
        }


        /// <summary>
        /// Loaded from slot 5 and set to "true" only by the PERS_3 handler.
        /// </summary>
        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3
        {
            get => _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3;
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3");
            }
        }


        /// <summary>
        /// Loaded from slot 6 and set to "true" only by the PERS_4 handler.
        /// </summary>
        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4
        {
            get => _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4;
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4");
            }
        }


        /// <summary>
        /// Each smart persistence handler leaves one of this pair "true" and the other "false".
        /// </summary>
        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis
        {
            get => _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis;
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis");
            }
        }


        /// <summary>
        /// Loaded from slot 8 and set to "true" only by the enable handler.
        /// </summary>
        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En
        {
            get => _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En;
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En");
            }
        }


        /// <summary>
        /// Each SP_INT handler leaves one of this pair "true" and the other "false".
        /// </summary>
        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis
        {
            get => _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis;
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis");
            }
        }


        /// <summary>
        /// Loaded from slot 10 and set to "true" only by the enable handler.
        /// </summary>
        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En
        {
            get => _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En;
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En");
            }
        }


        /// <summary>
        /// Two-way text for the low threshold. The threshold command replaces null or empty text
        /// with "0" through this setter, so the box shows the value that was actually written.
        /// </summary>
        public string Set_VCNL36828P_InterruptSettingsView_PSTHDL
        {
            get => _set_VCNL36828P_InterruptSettingsView_PSTHDL;
            set
            {
                _set_VCNL36828P_InterruptSettingsView_PSTHDL = value;
                OnPropertyChanged("Set_VCNL36828P_InterruptSettingsView_PSTHDL");
            }
        }


        /// <summary>
        /// Two-way text for the high threshold. It is handled the same way as the low one, but is
        /// parsed only after the low one succeeds.
        /// </summary>
        public string Set_VCNL36828P_InterruptSettingsView_PSTHDH
        {
            get => _set_VCNL36828P_InterruptSettingsView_PSTHDH;
            set
            {
                _set_VCNL36828P_InterruptSettingsView_PSTHDH = value;
                OnPropertyChanged("Set_VCNL36828P_InterruptSettingsView_PSTHDH");
            }
        }


        /// <summary>
        /// Shown beside the high threshold box. It is set only inside the threshold command.
        /// </summary>
        public string Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDH_Label
        {
            get => _set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDH_Label;
            set
            {
                _set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDH_Label = value;
                OnPropertyChanged("Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDH_Label");
            }
        }


        /// <summary>
        /// Shown beside the low threshold box. It is set only inside the threshold command.
        /// </summary>
        public string Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDL_Label
        {
            get => _set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDL_Label;
            set
            {
                _set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDL_Label = value;
                OnPropertyChanged("Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDL_Label");
            }
        }


        /// <summary>
        /// Every option handler runs the same steps in a fixed order: refresh the target selection,
        /// update the bound flags, rebuild the stored states for its group, write to the hardware,
        /// then refresh the register view so it shows the new value.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSINT_Dis(object parameter)
        {
            // The selection is re-read on every click, so a change made elsewhere since the last
            // command applies to this write.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            // The other flags are cleared before the chosen one is set, so exactly one of the
            // three is "true" when the method ends.
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis = "true";

            // Slots 0 to 2 hold the interrupt-mode group. All three removals target slot 0, and
            // the inserts then fill slots 0, 1 and 2 in the order the constructor reads them. The
            // number of removals matches the group size of three.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            // The Index inside each record repeats its insert position.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "PSINT_Dis",
                ButtonValue = "true"
            });

            // Slot 1 is the Logic button and is stored as "false" here.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "PSINT_Logic",
                ButtonValue = "false"
            });

            // Slot 2 is the HighLow button and is stored as "false" here.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSINT_HighLow",
                ButtonValue = "false"
            });

            // A zero written here selects interrupt mode 0. In both-sensor mode the same value
            // goes first to 0x60 and then to 0x51, and the address is set before each write.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            // The else-if tests the exact complement of a bool, so one of the two branches always
            // runs.
            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_INT(0b00000000);
            }

            else if(BothSlaveAddressState_VCNL36828P ==  true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_INT(0b00000000);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_INT(0b00000000);
            }

            // Reads back the registers of both addresses, whichever one was written.
            Update_RegisterDatabase_VCNL36828P();
        }


        /// <summary>
        /// Follows the same sequence as the disable handler, but sets slot 1 and writes PS_INT
        /// value 0b00000001.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSINT_Logic(object parameter)
        {
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic = "true";

            // Rebuilds the same three slots starting at slot 0 as the disable handler does.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "PSINT_Dis",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "PSINT_Logic",
                ButtonValue = "true"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSINT_HighLow",
                ButtonValue = "false"
            });

            // Value 1 differs from the disable value only in bit 0.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_INT(0b00000001);
            }

            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_INT(0b00000001);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_INT(0b00000001);
            }

            Update_RegisterDatabase_VCNL36828P();
        }


        /// <summary>
        /// Follows the same sequence, writing 0b00000011, which sets bits 0 and 1.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSINT_HighLow(object parameter)
        {
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow = "true";

            // The three removals at slot 0 are followed by inserts at 0, 1 and 2, the same as in
            // the other interrupt-mode handlers.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "PSINT_Dis",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "PSINT_Logic",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSINT_HighLow",
                ButtonValue = "true"
            });

            // Value 3 is the only interrupt-mode value with bit 1 set.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_INT(0b00000011);
            }

            else if(BothSlaveAddressState_VCNL36828P == true)
            {

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_INT(0b00000011);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_INT(0b00000011);
            }

            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// All persistence handlers share one layout: slots 3 to 6 are cleared with four removals
        /// at slot 3 and rebuilt with inserts at 3, 4, 5 and 6.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSPERS_1(object parameter)
        {
            // Selection is refreshed before any flag or store changes.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = "true";

            // Four removals at slot 3 match the four persistence buttons. Slots 0 to 2 and 7 to 10
            // are not touched.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSPERS_1",
                ButtonValue = "true"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSPERS_2",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSPERS_3",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSPERS_4",
                ButtonValue = "false"
            });

            // PERS_1 writes 0, and PERS_2, 3 and 4 write 4, 8 and 12. Each value is the choice
            // index (0 to 3) shifted left by 2; for example, PERS_3 has index 2, and 2 << 2 = 8 =
            // 0b00001000.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00000000);
            }

            else if(BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00000000);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00000000);
            }

            Update_RegisterDatabase_VCNL36828P();
        }


        /// <summary>
        /// Same persistence layout, with slot 4 stored as "true".
        /// </summary>
        private void Execute_Set_VCNL36828P_PSPERS_2(object parameter)
        {
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = "true";

            // Same four removals at slot 3 as the other persistence handlers.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSPERS_1",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSPERS_2",
                ButtonValue = "true"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSPERS_3",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSPERS_4",
                ButtonValue = "false"
            });

            // Index 1 shifted left by 2 gives 4 = 0b00000100.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00000100);
            }

            else if(BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00000100);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00000100);
            }

            Update_RegisterDatabase_VCNL36828P();
        }


        /// <summary>
        /// Same persistence layout, with slot 5 stored as "true".
        /// </summary>
        private void Execute_Set_VCNL36828P_PSPERS_3(object parameter)
        {
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = "true";

            // Same four removals at slot 3 as the other persistence handlers.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSPERS_1",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSPERS_2",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSPERS_3",
                ButtonValue = "true"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSPERS_4",
                ButtonValue = "false"
            });

            // Index 2 shifted left by 2 gives 8.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00001000);
            }

            else if(BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00001000);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00001000);
            }

            Update_RegisterDatabase_VCNL36828P();
        }


        /// <summary>
        /// Same persistence layout, with slot 6 stored as "true".
        /// </summary>
        private void Execute_Set_VCNL36828P_PSPERS_4(object parameter)
        {
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = "true";

            // Same four removals at slot 3 as the other persistence handlers.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSPERS_1",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSPERS_2",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSPERS_3",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSPERS_4",
                ButtonValue = "true"
            });

            // Index 3 shifted left by 2 gives 12, which sets both bit 2 and bit 3.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00001100);
            }

            else if(BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00001100);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0b00001100);
            }

            Update_RegisterDatabase_VCNL36828P();
        }


        /// <summary>
        /// This two-slot group sits at 7 and 8, so two removals at slot 7 clear it before the two
        /// inserts.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSSMARTPERS_Dis(object parameter)
        {
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis = "true";

            // Only slots 7 and 8 are affected; the persistence slots before them stay as they are.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(7);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(7);

            // ButtonName here carries the full command name. The constructor ignores names and
            // reads by position, so only the insert position matters.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "Set_VCNL36828P_PSSMARTPERS_Dis",
                ButtonValue = "true"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(8, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "Set_VCNL36828P_PSSMARTPERS_En",
                ButtonValue = "false"
            });

            // Disable writes 0 to the smart persistence setting.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_SMART_PERS(0b00000000);
            }

            else if(BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_SMART_PERS(0b00000000);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_SMART_PERS(0b00000000);
            }

            Update_RegisterDatabase_VCNL36828P();
        }


        /// <summary>
        /// Same two-slot rebuild at 7 and 8, with slot 8 stored as "true".
        /// </summary>
        private void Execute_Set_VCNL36828P_PSSMARTPERS_En(object parameter)
        {
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En = "true";

            // Two removals at slot 7 match the two buttons of this group.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(7);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(7);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "Set_VCNL36828P_PSSMARTPERS_Dis",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(8, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "Set_VCNL36828P_PSSMARTPERS_En",
                ButtonValue = "true"
            });

            // 0b00010000 is 16, which is bit 4 alone.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_SMART_PERS(0b00010000);
            }

            else if(BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_SMART_PERS(0b00010000);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_SMART_PERS(0b00010000);
            }

            Update_RegisterDatabase_VCNL36828P();
        }


        /// <summary>
        /// This two-slot group sits at 9 and 10, the last positions the constructor reads.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSSPINT_Dis(object parameter)
        {
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis = "true";

            // Two removals at slot 9 match the two SP_INT buttons.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(9);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(9);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(9, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "Set_VCNL36828P_PSSPINT_Dis",
                ButtonValue = "true"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(10, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "Set_VCNL36828P_PSSPINT_En",
                ButtonValue = "false"
            });

            // Disable writes 0 to the SP_INT setting.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_SP_INT(0b00000000);
            }

            else if(BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_SP_INT(0b00000000);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_SP_INT(0b00000000);
            }

            Update_RegisterDatabase_VCNL36828P();
        }


        /// <summary>
        /// Same two-slot rebuild at 9 and 10, with slot 10 stored as "true".
        /// </summary>
        private void Execute_Set_VCNL36828P_PSSPINT_En(object parameter)
        {
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En = "true";

            // Two removals at slot 9 match the two SP_INT buttons.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(9);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(9);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(9, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "Set_VCNL36828P_PSSPINT_Dis",
                ButtonValue = "false"
            });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(10, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "Set_VCNL36828P_PSSPINT_En",
                ButtonValue = "true"
            });

            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 0b00100000 is 32, which is bit 5 alone.
                VCNL36828P_PS.VCNL36828P_SET_PS_SP_INT(0b00100000);
            }

            else if(BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_SP_INT(0b00100000);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_SP_INT(0b00100000);
            }

            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Parses the low threshold, then the high one, as decimal ushort values. Any parse failure
        /// sets that field's error label and returns before any hardware write or store update. A
        /// bad low value therefore also blocks a valid high one, and the high label keeps its
        /// previous text.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSTHDL_PSTHDH(object parameter)
        {
            string STHDLString_VCNL36828P = "00";
            string STHDHString_VCNL36828P = "00";

            ushort PSTHDL_VCNL36828P = 0;
            ushort PSTHDH_VCNL36828P = 0;

            // The selection is refreshed before parsing, so it is updated even when parsing fails
            // and nothing is written.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            STHDLString_VCNL36828P = Set_VCNL36828P_InterruptSettingsView_PSTHDL;

            // Null or empty text counts as 0, and the box is rewritten to "0". Whitespace-only
            // text is not caught here and fails the parse with FormatException.
            if (string.IsNullOrEmpty(STHDLString_VCNL36828P))
            {
                STHDLString_VCNL36828P = "0";
                Set_VCNL36828P_InterruptSettingsView_PSTHDL = "0";
            }

            try
            {
                // ushort.Parse accepts decimal values from 0 to 65535 with optional surrounding
                // whitespace and sign. For example, " 300 " gives 300; "12a" throws
                // FormatException; "70000" and "-1" throw OverflowException.
                PSTHDL_VCNL36828P = ushort.Parse(STHDLString_VCNL36828P);
                // The low label is cleared only after a successful parse.
                Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDL_Label = "";
            }

            catch (System.FormatException)    // Not valid characters
            {
                Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDL_Label = "Invalid characters";
                return;
            }

            catch (System.OverflowException) // Out of range error
            {
                // Out-of-range input shows the same text as bad characters, so the label does not
                // tell the two cases apart.
                Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDL_Label = "Invalid characters";
                return;
            }

            // The high threshold is read only after the low one has parsed.
            STHDHString_VCNL36828P = Set_VCNL36828P_InterruptSettingsView_PSTHDH;

            // Same empty-to-"0" rule as the low threshold, applied to the high box.
            if (string.IsNullOrEmpty(STHDHString_VCNL36828P))
            {
                STHDHString_VCNL36828P = "0";
                Set_VCNL36828P_InterruptSettingsView_PSTHDH = "0";
            }

            try
            {
                // Same parse rules and examples as for the low threshold.
                PSTHDH_VCNL36828P = ushort.Parse(STHDHString_VCNL36828P);
                Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDH_Label = "";
            }

            catch (System.FormatException)    // Not valid characters
            {
                Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDH_Label = "Invalid characters";
                return;
            }

            catch (System.OverflowException) // Out of range error
            {
                // Out-of-range high values also show "Invalid characters".
                Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDH_Label = "Invalid characters";
                return;
            }

            // Both values are valid ushort numbers at this point. In both-sensor mode each address
            // gets THDL and then THDH, with the address set before each pair.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

            if(BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_THDL(PSTHDL_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_THDH(PSTHDH_VCNL36828P);

                // The stored pair is replaced (clear, then add) with "Ready" markers, so the next
                // construction of this view model shows these numbers. The same stored pair is
                // written whichever address was targeted.
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSTHDL_VCNL36828P
                });

                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSTHDH_VCNL36828P
                });
            }

            else if(BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_THDL(PSTHDL_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_THDH(PSTHDH_VCNL36828P);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_THDL(PSTHDL_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_THDH(PSTHDH_VCNL36828P);

                // The store is updated only after all four hardware writes have been issued.
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSTHDL_VCNL36828P
                });

                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSTHDH_VCNL36828P
                });
            }

            // The refresh runs only when both values parsed, because the failure paths return
            // earlier.
            Update_RegisterDatabase_VCNL36828P();
        }


        /// <summary>
        /// Reads element 0 of the stored selection and maps its name to an address; the list must
        /// be non-empty. For example, the name "Sensor2 - 0x51" with value true gives
        /// SelectedSlaveAddress 0x51 in single-sensor mode. If the value is false, or the name
        /// matches none of the three strings, neither field changes and the previous choice stays
        /// in effect.
        /// </summary>
        private void UpdateSlaveAddress_InterruptSettings_VCNL36828P()
        {
            SlaveAddress_VCNL36828P = VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;

            if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
            {
                // Choosing a single sensor also turns off both-sensor mode left over from an
                // earlier selection.
                SelectedSlaveAddress_VCNL36828P = 0x60;
                BothSlaveAddressState_VCNL36828P = false;
            }

            else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                SelectedSlaveAddress_VCNL36828P = 0x51;
                BothSlaveAddressState_VCNL36828P = false;
            }

            else if (SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                // SelectedSlaveAddress keeps its old value; handlers ignore it while this flag is
                // true.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }

        /// <summary>
        /// Rebuilds both register view stores from hardware reads. For each address it clears the
        /// store, then adds seven records with Index 0 to 6 in read order, filled from register
        /// addresses 0x00 to 0x05 and 0xF8. It is public and runs at the end of every command here,
        /// whichever sensor was written.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36828P()
        {
            // This new instance is set to 0x60 and then to 0x51 before each block below. Both
            // blocks issue the same seven reads through it.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // Holds each read result in turn before it is copied into a record.
            ushort Value = 0;

            // For VCNL36828P Register View
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();
            // The store is cleared before the reads, so each refresh replaces the previous seven
            // records rather than adding to them.
            VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);

            // PS_CONF1 through PS_CANC are read from consecutive addresses 0x00 to 0x05.
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x00);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 0, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1",
                RegisterValue = Value,
            });

            // Index tracks the record slot, which equals the register address for the first six
            // reads.
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 1, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF2",
                RegisterValue = Value,
            });

            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 2, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3",
                RegisterValue = Value,
            });

            // The stored threshold registers read here should show the values the threshold
            // command just wrote to 0x60.
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 3, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = Value,
            });

            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 4, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = Value,
            });

            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x05);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 5, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = Value,
            });

            // The seventh read jumps to 0xF8 but still fills slot Index 6, so Index counts
            // records, not register addresses.
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0xF8);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 6, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = Value,
            });


            // For VCNL36828P_1
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.ClearRegister();
            // The address switches to 0x51 only after all seven 0x60 records are added, and the
            // 0x51 store was cleared just before.
            VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);

            // Uses the same register list and slot numbering as the 0x60 block.
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x00);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 0, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF1",
                RegisterValue = Value,
            });

            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 1, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF2",
                RegisterValue = Value,
            });

            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 2, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF3",
                RegisterValue = Value,
            });

            // Threshold registers for the second address, read at the same offsets 0x03 and 0x04.
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 3, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_THDL",
                RegisterValue = Value,
            });

            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 4, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_THDH",
                RegisterValue = Value,
            });

            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x05);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 5, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CANC",
                RegisterValue = Value,
            });

            // This is the last record for 0x51; after it, both stores hold seven records each.
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0xF8);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 6, 
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_DATA",
                RegisterValue = Value,
            });
        }
    }
}
