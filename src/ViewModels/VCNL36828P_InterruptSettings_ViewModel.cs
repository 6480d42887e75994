/*
 * Backs the interrupt settings view for one or two proximity sensors. The constructor restores the
 * view's state from static database managers: eleven "true"/"false" button strings, read by
 * position, and two threshold texts. Each of the twelve commands follows the same path. It first
 * calls UpdateSlaveAddress_InterruptSettings_VCNL36828P to refresh the shared routing fields, then
 * sets the bound strings so one choice in its group reads "true", rewrites that group's block of
 * stored button records, and sends one value through a new VCNL36828P_PS instance, either to the
 * selected address or to both 96 and 81. The threshold command instead parses two text boxes and
 * stores the pair it writes.
 */
using System;
using System.Collections.ObjectModel;

using System.Windows.Input;
using VCNL36828P.VCNL36828P_SoftwareLibrary;
using VCNL36828P.VCNL36828P_Models;
using System.Windows.Controls;
using System.Windows;

using System.Windows.Threading;

namespace VCNL36828P.ViewModels
{
    public class VCNL36828P_InterruptSettings_ViewModel : ViewModelBase
    {
        /// <summary>
        /// Address used by single-sensor commands: 96 (0x60) or 81 (0x51). Only
        /// UpdateSlaveAddress_InterruptSettings_VCNL36828P sets it. It starts at 0, the byte
        /// default, and keeps its last value whenever the stored selection matches neither
        /// single-sensor case, including the both-sensors case.
        /// </summary>
        byte SelectedSlaveAddress_VCNL36828P;

        /// <summary>
        /// Threshold values loaded once in the constructor. They are used only to fill the text
        /// properties when their ready flag allows it.
        /// </summary>
        private ushort PSTHDLData_0x60_VCNL36828P;
        ushort PSTHDHData_0x60_VCNL36828P;

        /// <summary>
        /// Ready flags read with the thresholds. Only the exact string "Ready" lets the matching
        /// value reach the view. Any other value, including null, leaves the text property null.
        /// </summary>
        private string PSTHDLDataReady_0x60_VCNL36828P;
        private string PSTHDHDataReady_0x60_VCNL36828P;

        /// <summary>
        /// Flag read from the stored selection. Each of the three routing cases in
        /// UpdateSlaveAddress_InterruptSettings_VCNL36828P requires it to be true.
        /// </summary>
        bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Initial text that UpdateSlaveAddress_InterruptSettings_VCNL36828P replaces before any
        /// command compares it. The constructor never reads it.
        /// </summary>
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// Routing switch. When true, every command writes to 96 and then 81 and ignores
        /// SelectedSlaveAddress_VCNL36828P. When false, it writes only to
        /// SelectedSlaveAddress_VCNL36828P.
        /// </summary>
        bool BothSlaveAddressState_VCNL36828P = false;
        // Button state

        private ObservableCollection<VCNL36828P_ButtonState_Database> InterruptSettingsButtonState_VCNL36828P { get; set; }

        /// <summary>
        /// Snapshot refreshed on each command. Only element 0 is read.
        /// </summary>
        private ObservableCollection<VCNL36828P_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }

        /// <summary>
        /// Reused for both threshold lookups in the constructor. The second lookup replaces the
        /// first collection.
        /// </summary>
        private ObservableCollection<VCNL36828P_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36828P { get; set; }



        // Buttons

        public ICommand Set_VCNL36828P_PSINT_Dis { get; }
        /// <summary>
        /// Each command wraps a private Execute method through ViewModelCommand. None of the
        /// Execute methods reads its parameter. The three PSINT choices are stored at positions 0
        /// to 2.
        /// </summary>
        public ICommand Set_VCNL36828P_PSINT_Logic { get; }
        public ICommand Set_VCNL36828P_PSINT_HighLow { get; }


        /// <summary>
        /// Four exclusive persistence choices, stored at positions 3 to 6 of the button-state
        /// collection.
        /// </summary>
        public ICommand Set_VCNL36828P_PSPERS_1 { get; }
        public ICommand Set_VCNL36828P_PSPERS_2 { get; }
        public ICommand Set_VCNL36828P_PSPERS_3 { get; }
        public ICommand Set_VCNL36828P_PSPERS_4 { get; }

        /// <summary>
        /// Two exclusive choices, stored at positions 7 and 8.
        /// </summary>
        public ICommand Set_VCNL36828P_PSSMARTPERS_Dis { get; }
        public ICommand Set_VCNL36828P_PSSMARTPERS_En { get; }

        /// <summary>
        /// Two exclusive choices, stored at positions 9 and 10.
        /// </summary>
        public ICommand Set_VCNL36828P_PSSPINT_Dis { get; }
        public ICommand Set_VCNL36828P_PSSPINT_En { get; }

        /// <summary>
        /// Single command that reads both threshold text boxes and writes them together.
        /// </summary>
        public ICommand Set_VCNL36828P_PSTHDL_PSTHDH { get; }

        /* -------------------------ViewModel Mapping ------------------------------*/

        // PSINT

        string _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis;

        /// <summary>
        /// Backing fields hold the strings "true" or "false" rather than bools, matching the
        /// ButtonValue strings kept by the button-state store.
        /// </summary>
        string _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic;

        string _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow;

        // PSPERS

        string _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1;

        string _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2;

        string _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3;

        string _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4;

        // PSSMARTPERS

        string _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis;

        string _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En;

        // PSSPINT

        string _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis;

        string _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En;

        // PSTHDL & PSTHDH

        string _set_VCNL36828P_InterruptSettingsView_PSTHDL;

        /// <summary>
        /// Raw threshold text typed in the view. It stays null when the stored threshold was not
        /// "Ready", and the threshold command treats null as "0".
        /// </summary>
        string _set_VCNL36828P_InterruptSettingsView_PSTHDH;
        /// <summary>
        /// Creates the commands first, then loads stored state through the bound properties, so
        /// each assignment raises a change notification. Every lookup indexes the returned
        /// collection directly, so an empty threshold collection or a button-state collection with
        /// fewer than eleven entries makes the constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public VCNL36828P_InterruptSettings_ViewModel()
        {

            // Buttons 

            Set_VCNL36828P_PSINT_Dis = new ViewModelCommand(Execute_Set_VCNL36828P_PSINT_Dis);
            Set_VCNL36828P_PSINT_Logic = new ViewModelCommand(Execute_Set_VCNL36828P_PSINT_Logic);
            Set_VCNL36828P_PSINT_HighLow = new ViewModelCommand(Execute_Set_VCNL36828P_PSINT_HighLow);

            Set_VCNL36828P_PSPERS_1 = new ViewModelCommand(Execute_Set_VCNL36828P_PSPERS_1);
            Set_VCNL36828P_PSPERS_2 = new ViewModelCommand(Execute_Set_VCNL36828P_PSPERS_2);
            Set_VCNL36828P_PSPERS_3 = new ViewModelCommand(Execute_Set_VCNL36828P_PSPERS_3);
            Set_VCNL36828P_PSPERS_4 = new ViewModelCommand(Execute_Set_VCNL36828P_PSPERS_4);

            Set_VCNL36828P_PSSMARTPERS_Dis = new ViewModelCommand(Execute_Set_VCNL36828P_PSSMARTPERS_Dis);
            Set_VCNL36828P_PSSMARTPERS_En = new ViewModelCommand(Execute_Set_VCNL36828P_PSSMARTPERS_En);

            Set_VCNL36828P_PSSPINT_Dis = new ViewModelCommand(Execute_Set_VCNL36828P_PSSPINT_Dis);
            Set_VCNL36828P_PSSPINT_En = new ViewModelCommand(Execute_Set_VCNL36828P_PSSPINT_En);

            Set_VCNL36828P_PSTHDL_PSTHDH = new ViewModelCommand(Execute_Set_VCNL36828P_PSTHDL_PSTHDH);

            //-----------------------------------------------------------------------------------------------------------------
            // Get the DataBase Data 

            //--------------- PSTHDL Data For 0x60
            ProxDatabase_0x60_VCNL36828P = VCNL36828P_MeasurementData_0x60_DatabaseManager.GetPSTHDLData();
            // Only the first record is used. The threshold command's Clear-then-Add sequence keeps
            // a single record there.
            PSTHDLData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
            PSTHDLDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;

            // For example, a stored record with flag "Ready" and value 1200 puts "1200" in the
            // text box. With any other flag the box stays null, and pressing the threshold command
            // would then write 0.
            if (PSTHDLDataReady_0x60_VCNL36828P == "Ready")
            {
                Set_VCNL36828P_InterruptSettingsView_PSTHDL = PSTHDLData_0x60_VCNL36828P.ToString();

            }

            //--------------- PSTHDH Data For 0x60
            ProxDatabase_0x60_VCNL36828P = VCNL36828P_MeasurementData_0x60_DatabaseManager.GetPSTHDHData();
            // Same lookup pattern as the low threshold, reusing the shared collection field.
            PSTHDHData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
            PSTHDHDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;

            // Same "Ready" gate as the low threshold. The two flags are checked independently, so
            // one box can be filled while the other stays null.
            if (PSTHDHDataReady_0x60_VCNL36828P == "Ready")
            {
                Set_VCNL36828P_InterruptSettingsView_PSTHDH = PSTHDHData_0x60_VCNL36828P.ToString();

            }

            //--------------- Extract Data - Button State

            InterruptSettingsButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetInterruptSettingsButtonState();

            // Positions are fixed: 0 to 2 for PSINT, 3 to 6 for PSPERS, 7 and 8 for smart
            // persistence, 9 and 10 for PSSPINT. The Execute methods insert their records at these
            // same positions, so the two must change together.
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis = InterruptSettingsButtonState_VCNL36828P[0].ButtonValue;

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic = InterruptSettingsButtonState_VCNL36828P[1].ButtonValue;

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow = InterruptSettingsButtonState_VCNL36828P[2].ButtonValue;


            // Position 3 holds persistence choice 1, through position 6 for choice 4.
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = InterruptSettingsButtonState_VCNL36828P[3].ButtonValue;

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = InterruptSettingsButtonState_VCNL36828P[4].ButtonValue;

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = InterruptSettingsButtonState_VCNL36828P[5].ButtonValue;

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = InterruptSettingsButtonState_VCNL36828P[6].ButtonValue;


            // Positions 7 and 8 hold the smart persistence Dis and En strings.
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis = InterruptSettingsButtonState_VCNL36828P[7].ButtonValue;

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En = InterruptSettingsButtonState_VCNL36828P[8].ButtonValue;


            // Positions 9 and 10 hold the PSSPINT Dis and En strings.
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis = InterruptSettingsButtonState_VCNL36828P[9].ButtonValue;

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En = InterruptSettingsButtonState_VCNL36828P[10].ButtonValue;

        }

        // PSINT

        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis
        {
            // Every setter in this class raises OnPropertyChanged on each assignment, even when
            // the value is unchanged.
            get { return _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis; }
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis));
            }
        }

        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic
        {
            get { return _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic; }
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic));
            }
        }

        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow
        {
            get { return _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow; }
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow));
            }
        }

        // PSPERS

        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1
        {
            get { return _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1; }
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1));
            }
        }

        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2
        {
            get { return _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2; }
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2));
            }
        }

        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3
        {
            get { return _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3; }
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3));
            }
        }

        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4
        {
            get { return _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4; }
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4));
            }
        }

        // PSSMARTPERS

        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis
        {
            get { return _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis; }
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis));
            }
        }

        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En
        {
            get { return _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En; }
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En));
            }
        }

        // PSSPINT

        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis
        {
            get { return _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis; }
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis));
            }
        }

        public string ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En
        {
            get { return _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En; }
            set
            {
                _buttonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En));
            }
        }

        // PSTHDL & PSTHDH

        public string Set_VCNL36828P_InterruptSettingsView_PSTHDL
        {
            // Setter stores the text without checking it. Parsing happens only when
            // Execute_Set_VCNL36828P_PSTHDL_PSTHDH runs.
            get { return _set_VCNL36828P_InterruptSettingsView_PSTHDL; }
            set
            {
                _set_VCNL36828P_InterruptSettingsView_PSTHDL = value;
                OnPropertyChanged(nameof(Set_VCNL36828P_InterruptSettingsView_PSTHDL));
            }
        }

        public string Set_VCNL36828P_InterruptSettingsView_PSTHDH
        {
            get { return _set_VCNL36828P_InterruptSettingsView_PSTHDH; }
            set
            {
                _set_VCNL36828P_InterruptSettingsView_PSTHDH = value;
                OnPropertyChanged(nameof(Set_VCNL36828P_InterruptSettingsView_PSTHDH));
            }
        }

        /* -------------------------Execute_Set_VCNL36828P_PSINT ------------------------------*/

        // PSINT_Dis

        private void Execute_Set_VCNL36828P_PSINT_Dis(object parameter)
        {
            // Must run before the routing fields are read below. It refreshes
            // SelectedSlaveAddress_VCNL36828P and BothSlaveAddressState_VCNL36828P from the store,
            // so a selection changed elsewhere takes effect on the next command.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();
            // Button State

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis = "true";

            // Database Manager Update

            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            // Three removals at position 0 are followed by three inserts at positions 0, 1 and 2.
            // Keeping the counts equal holds the records at positions 3 to 10 where the
            // constructor expects them.
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            // Each record's Index equals its insertion position. These ButtonValue strings are
            // what the constructor restores on the next load.
            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL36828P_ButtonState_Database
            { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "true" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL36828P_ButtonState_Database
            { Index = 1, ButtonName = "PSINT_Logic", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL36828P_ButtonState_Database
            { Index = 2, ButtonName = "PSINT_HighLow", ButtonValue = "false" });

            // A fresh instance is created per command. Nothing is kept between commands, so the
            // address must be set on it before each write.
            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            // The else branch is reached only when the flag is true. In single mode the write goes
            // to whichever address UpdateSlaveAddress_InterruptSettings_VCNL36828P last chose.
            if(!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_INT(0);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // 96 is 0x60 and 81 is 0x51. The same instance is re-addressed between the two
                // writes, so each setting call follows the address call it belongs to.
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_INT(0);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_INT(0);
            }


        }

        // PSINT_Logic

        private void Execute_Set_VCNL36828P_PSINT_Logic(object parameter)
        {
            // Same sequence as PSINT_Dis. This choice stores "true" at position 1 and sends 1.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();
            // Button State

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic = "true";

            // Database Manager Update

            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            // Position 0 is now stored as "false", so the constructor restores Logic as the
            // checked choice.
            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL36828P_ButtonState_Database
            { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL36828P_ButtonState_Database
            { Index = 1, ButtonName = "PSINT_Logic", ButtonValue = "true" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL36828P_ButtonState_Database
            { Index = 2, ButtonName = "PSINT_HighLow", ButtonValue = "false" });

            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            // Value 1 goes to the selected sensor, or to both sensors in turn.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_INT(1);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_INT(1);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_INT(1);
            }

        }

        // PSINT_HighLow

        private void Execute_Set_VCNL36828P_PSINT_HighLow(object parameter)
        {
            // Same sequence again. This choice stores "true" at position 2 and sends 3. The three
            // PSINT commands send 0, 1 and 3.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();
            // Button State

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_Logic = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSINT_HighLow = "true";

            // Database Manager Update

            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            // Same three-remove, three-insert pattern at positions 0 to 2.
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL36828P_ButtonState_Database
            { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL36828P_ButtonState_Database
            { Index = 1, ButtonName = "PSINT_Logic", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL36828P_ButtonState_Database
            { Index = 2, ButtonName = "PSINT_HighLow", ButtonValue = "true" });

            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // The value 3 is passed unchanged to VCNL36828P_SET_PS_INT.
                VCNL36828P.VCNL36828P_SET_PS_INT(3);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_INT(3);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_INT(3);
            }

        }


        /* -------------------------Execute_VCNL36828P_PSPERS ------------------------------*/

        // VCNL36828P_PSPERS_1

        private void Execute_Set_VCNL36828P_PSPERS_1(object parameter)
        {
            // The persistence group spans four records, so the block is rebuilt with four removals
            // at position 3 and four inserts at positions 3 to 6.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();
            // Button State

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = "false";

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = "true";


            // Database Manager Update

            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            // Four removals are needed here because this group holds four records, one more than
            // the PSINT group.
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);

            // Only the chosen position gets "true". The other three are stored as "false", so
            // exactly one persistence choice is restored as checked.
            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36828P_ButtonState_Database
            { Index = 3, ButtonName = "PSPERS_1", ButtonValue = "true" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36828P_ButtonState_Database
            { Index = 4, ButtonName = "PSPERS_2", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36828P_ButtonState_Database
            { Index = 5, ButtonName = "PSPERS_3", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36828P_ButtonState_Database
            { Index = 6, ButtonName = "PSPERS_4", ButtonValue = "false" });

            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // The four persistence commands send 0, 4, 8 and 12, which equals (choice − 1) ×
                // 4. For example, PSPERS_3 gives (3 − 1) × 4 = 8.
                VCNL36828P.VCNL36828P_SET_PS_PERS(0);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_PERS(0);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_PERS(0);
            }

        }

        // VCNL36828P_PSPERS_2

        private void Execute_Set_VCNL36828P_PSPERS_2(object parameter)
        {
            // Same pattern as PSPERS_1, with "true" at position 4 and value 4.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();
            // Button State

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = "false";

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = "true";

            // Database Manager Update

            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36828P_ButtonState_Database
            { Index = 3, ButtonName = "PSPERS_1", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36828P_ButtonState_Database
            { Index = 4, ButtonName = "PSPERS_2", ButtonValue = "true" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36828P_ButtonState_Database
            { Index = 5, ButtonName = "PSPERS_3", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36828P_ButtonState_Database
            { Index = 6, ButtonName = "PSPERS_4", ButtonValue = "false" });

            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Value 4 for choice 2, from (2 − 1) × 4.
                VCNL36828P.VCNL36828P_SET_PS_PERS(4);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_PERS(4);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_PERS(4);
            }

        }

        // VCNL36828P_PSPERS_3

        private void Execute_Set_VCNL36828P_PSPERS_3(object parameter)
        {
            // Same pattern, with "true" at position 5 and value 8.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();
            // Button State

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = "false";

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = "true";

            // Database Manager Update

            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36828P_ButtonState_Database
            { Index = 3, ButtonName = "PSPERS_1", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36828P_ButtonState_Database
            { Index = 4, ButtonName = "PSPERS_2", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36828P_ButtonState_Database
            { Index = 5, ButtonName = "PSPERS_3", ButtonValue = "true" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36828P_ButtonState_Database
            { Index = 6, ButtonName = "PSPERS_4", ButtonValue = "false" });

            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Value 8 for choice 3.
                VCNL36828P.VCNL36828P_SET_PS_PERS(8);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_PERS(8);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_PERS(8);
            }

        }

        // VCNL36828P_PSPERS_4

        private void Execute_Set_VCNL36828P_PSPERS_4(object parameter)
        {
            // Same pattern, with "true" at position 6 and value 12.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();
            // Button State

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_3 = "false";

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSPERS_4 = "true";

            // Database Manager Update

            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(3);

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL36828P_ButtonState_Database
            { Index = 3, ButtonName = "PSPERS_1", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL36828P_ButtonState_Database
            { Index = 4, ButtonName = "PSPERS_2", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL36828P_ButtonState_Database
            { Index = 5, ButtonName = "PSPERS_3", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL36828P_ButtonState_Database
            { Index = 6, ButtonName = "PSPERS_4", ButtonValue = "true" });

            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Value 12 for choice 4, the largest in the group.
                VCNL36828P.VCNL36828P_SET_PS_PERS(12);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_PERS(12);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_PERS(12);
            }

        }

        /*------------------------- Execute_Set_VCNL36828P_PSSMARTPERS ------------------------------*/

        private void Execute_Set_VCNL36828P_PSSMARTPERS_Dis(object parameter)
        {
            // Smart persistence has two records, at positions 7 and 8, so two removals at 7
            // precede the two inserts.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();
            // Button State

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis = "true";

            // Database Manager Update

            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(7);
            // The second removal at the same position takes the record that moved up after the
            // first, keeping the counts equal.
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(7);

            // These ButtonName strings use a "Set_" prefix, unlike the PSINT and PSPERS names. The
            // constructor reads by position only, so the name does not affect what is restored.
            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL36828P_ButtonState_Database
            { Index = 7, ButtonName = "Set_VCNL36828P_PSSMARTPERS_Dis", ButtonValue = "true" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(8, new VCNL36828P_ButtonState_Database
            { Index = 8, ButtonName = "Set_VCNL36828P_PSSMARTPERS_En", ButtonValue = "false" });

            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Disable sends 0 and enable sends 16.
                VCNL36828P.VCNL36828P_SET_PS_SMART_PERS(0);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_SMART_PERS(0);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_SMART_PERS(0);
            }
        }

        /// <summary>
        /// Mirror of the disable command: "true" goes to position 8 and 16 is written.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSSMARTPERS_En(object parameter)
        {
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();
            // Button State

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_Dis = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSMARTPERS_En = "true";

            // Database Manager Update

            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(7);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(7);

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL36828P_ButtonState_Database
            { Index = 7, ButtonName = "Set_VCNL36828P_PSSMARTPERS_Dis", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(8, new VCNL36828P_ButtonState_Database
            { Index = 8, ButtonName = "Set_VCNL36828P_PSSMARTPERS_En", ButtonValue = "true" });

            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Value 16 is passed unchanged to VCNL36828P_SET_PS_SMART_PERS.
                VCNL36828P.VCNL36828P_SET_PS_SMART_PERS(16);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_SMART_PERS(16);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_SMART_PERS(16);
            }
        }

        /*------------------------- Execute_Set_VCNL36828P_PSSPINT ------------------------------*/

        private void Execute_Set_VCNL36828P_PSSPINT_Dis(object parameter)
        {
            // PSSPINT uses positions 9 and 10, the last two records the constructor reads.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();
            // Button State

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis = "true";

            // Database Manager Update

            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(9);
            // Two removals at position 9 match the two inserts at positions 9 and 10.
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(9);

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(9, new VCNL36828P_ButtonState_Database
            { Index = 9, ButtonName = "Set_VCNL36828P_PSSPINT_Dis", ButtonValue = "true" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(10, new VCNL36828P_ButtonState_Database
            { Index = 10, ButtonName = "Set_VCNL36828P_PSSPINT_En", ButtonValue = "false" });

            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Disable sends 0 and enable sends 32.
                VCNL36828P.VCNL36828P_SET_PS_SP_INT(0);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_SP_INT(0);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_SP_INT(0);
            }
        }

        /// <summary>
        /// Mirror of the disable command: "true" goes to position 10 and 32 is written.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSSPINT_En(object parameter)
        {
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();
            // Button State

            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis = "false";
            ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En = "true";

            // Database Manager Update

            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(9);
            VCNL36828P_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(9);

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(9, new VCNL36828P_ButtonState_Database
            { Index = 9, ButtonName = "Set_VCNL36828P_PSSPINT_Dis", ButtonValue = "false" });

            VCNL36828P_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(10, new VCNL36828P_ButtonState_Database
            { Index = 10, ButtonName = "Set_VCNL36828P_PSSPINT_En", ButtonValue = "true" });

            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Value 32 is passed unchanged to VCNL36828P_SET_PS_SP_INT.
                VCNL36828P.VCNL36828P_SET_PS_SP_INT(32);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_SP_INT(32);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_SP_INT(32);
            }
        }

        /*------------------------- Execute_Set_VCNL36828P_PSTHDL_PSTHDH ------------------------------*/
        private void Execute_Set_VCNL36828P_PSTHDL_PSTHDH(object parameter)
        {
            // Placeholder, replaced by the text box value before its first use.
            string SelectedTextBox = "00";
            ushort PSTHDL = 0;
            ushort PSTHDH = 0;

            // Runs before parsing, so the routing is refreshed even when parsing later returns
            // early.
            UpdateSlaveAddress_InterruptSettings_VCNL36828P();

            // A null or empty box counts as "0". For example, a low box of "500" and an empty high
            // box write a low threshold of 500 and a high threshold of 0.
            SelectedTextBox = Set_VCNL36828P_InterruptSettingsView_PSTHDL;
            if (string.IsNullOrEmpty(SelectedTextBox))
                SelectedTextBox = "0";

            // ushort.TryParse rejects text that is not a whole number or lies outside 0 to 65535,
            // for example "70000" or "-1", and the command then returns. Both values are parsed
            // before any register write, so such input leaves the sensors and the stored
            // thresholds as they were.
            if (!ushort.TryParse(SelectedTextBox, out PSTHDL))
                return;

            // Same handling for the high threshold text.
            SelectedTextBox = Set_VCNL36828P_InterruptSettingsView_PSTHDH;
            if (string.IsNullOrEmpty(SelectedTextBox))
                SelectedTextBox = "0";

            if (!ushort.TryParse(SelectedTextBox, out PSTHDH))
                return;

            // Created only after both values parse, so a rejected input creates no device
            // instance.
            VCNL36828P_PS VCNL36828P = new VCNL36828P_PS();

            // The two values are written as entered, without being compared with each other. The
            // low threshold is written before the high one on each address.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_THDL(PSTHDL);
                VCNL36828P.VCNL36828P_SET_PS_THDH(PSTHDH);

                //Update Database Data

                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
                // Clear then Add leaves one record with flag "Ready", which the constructor reads
                // back as element 0 and shows in the box. The pair is kept in the 0x60 store
                // whichever single sensor was selected.
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36828P_MeasurementData_0x60_Database
                { ProxDataReady_0x60_VCNL36828P = "Ready", ProxDataSensor_0x60_VCNL36828P = PSTHDL });

                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36828P_MeasurementData_0x60_Database
                { ProxDataReady_0x60_VCNL36828P = "Ready", ProxDataSensor_0x60_VCNL36828P = PSTHDH });
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // Both sensors receive the same pair, first 96 and then 81. The pair is stored
                // once afterwards.
                byte SelectedSlaveAddress_0x60VCNL36828P = 96;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x60VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_THDL(PSTHDL);
                VCNL36828P.VCNL36828P_SET_PS_THDH(PSTHDH);

                byte SelectedSlaveAddress_0x51VCNL36828P = 81;
                VCNL36828P.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_0x51VCNL36828P);
                VCNL36828P.VCNL36828P_SET_PS_THDL(PSTHDL);
                VCNL36828P.VCNL36828P_SET_PS_THDH(PSTHDH);

                //Update Database Data

                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
                // Same Clear-then-Add sequence as the single-sensor branch, so the next load shows
                // the values just written.
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36828P_MeasurementData_0x60_Database
                { ProxDataReady_0x60_VCNL36828P = "Ready", ProxDataSensor_0x60_VCNL36828P = PSTHDL });

                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36828P_MeasurementData_0x60_Database
                { ProxDataReady_0x60_VCNL36828P = "Ready", ProxDataSensor_0x60_VCNL36828P = PSTHDH });
            }
        }

        /// <summary>
        /// Reads the stored sensor selection and sets the routing fields that every command uses.
        /// Only element 0 of the returned collection is used, and an empty collection makes the
        /// indexing throw.
        /// </summary>
        private void UpdateSlaveAddress_InterruptSettings_VCNL36828P()
        {

            // Fetched on every call rather than cached, so a selection changed in another view
            // applies to the next command here.
            SlaveAddress_VCNL36828P = VCNL36828P_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();

            // The name must equal one of the three literal strings below exactly. Any other text
            // selects no case.
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;

            // When this is false, none of the cases apply, and all routing fields keep their
            // values from the previous call.
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;

            // For example, "Sensor1 - 0x60" with the flag true gives address 96 and single mode.
            if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
            {
                SelectedSlaveAddress_VCNL36828P = 96;
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                // "Sensor2 - 0x51" with the flag true gives address 81 and single mode.
                SelectedSlaveAddress_VCNL36828P = 81;
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if (SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {

                // The both-sensors case leaves SelectedSlaveAddress_VCNL36828P unchanged. That is
                // harmless because every command ignores it while this flag is true.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }
    }
}
