/*
 * Drives a settings screen that turns a proximity offset on or off and writes a cancellation value
 * to one or two sensors at slave addresses 0x60 and 0x51. The constructor restores the last saved
 * cancellation value and the two toggle states from their stores. Each command first re-reads the
 * chosen sensor from the slave-address store into shared fields. It then writes through a new
 * VCNL36828P_PS to the selected address or to both, saves the new state, and re-reads seven
 * registers from both addresses into the register-view stores. The selection fields must be
 * refreshed before any write, since every write branch reads them.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SoftwareLibrary;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    public class VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel: VCNL36828P_SensorOnly_ViewModelBase
    {
        #region "Variables"

        //SlaveAddress_VCNL36828P
        private bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Overwritten from the slave-address store at the start of every command, so this starting
        /// text only matters until the first refresh.
        /// </summary>
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// Holds 96 (0x60) or 81 (0x51) once a single sensor is selected. It stays 0 until a
        /// matching selection is read, and is not read while both sensors are selected.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36828P;
        /// <summary>
        /// When true, every write goes first to 96 (0x60) and then to 81 (0x51), and
        /// SelectedSlaveAddress_VCNL36828P is not used.
        /// </summary>
        private bool BothSlaveAddressState_VCNL36828P = false;
        
        //Prox Data 0x60
        ushort PSCANCData_0x60_VCNL36828P;
        /// <summary>
        /// Only when this equals "Ready" does the constructor copy the stored number into the input
        /// box. Any other value leaves the box at its default of null.
        /// </summary>
        string PSCANCDataReady_0x60_VCNL36828P;

        //Button States
        private string _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS;
        /// <summary>
        /// The two toggle states are kept as the strings "true" and "false", and each offset
        /// command sets one of them to each.
        /// </summary>
        private string _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN;

        //Register Read / Write
        private string _set_VCNL36828P_OffsetCancellationSettingsView_PSCANC;
        /// <summary>
        /// Set to empty after a successful parse and to "Invalid characters" after a failed one.
        /// Nothing else in this class writes it.
        /// </summary>
        private string _set_VCNL36828P_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label;

        //Database Collection
        ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> OffsetCancellationSettingsButtonState_VCNL36828P { get; set; }
        ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }

        //Prox Data field
        ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36828P { get; set; }

        #endregion

        #region "CommandSetup"

        public ICommand Set_VCNL36828P_PSOFFSET_DIS { get; }
        public ICommand Set_VCNL36828P_PSOFFSET_EN { get; }
        public ICommand Set_VCNL36828P_PSCANC { get; }

        #endregion

        #region "Constructor"
        
        public VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel()
        {
            //Command Setup
            Set_VCNL36828P_PSOFFSET_DIS = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSOFFSET_DIS);
            Set_VCNL36828P_PSOFFSET_EN = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSOFFSET_EN);
            // Each command wraps a private handler. The first two switch the offset setting and
            // the third writes the typed cancellation value.
            Set_VCNL36828P_PSCANC = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSCANC); //Register

            //Prox Data Setup
            ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSCANCData();
            // Reading element 0 throws if the store returns no rows, and only the first row is
            // used.
            PSCANCData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
            PSCANCDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;
            // The ushort becomes decimal text, so a saved 300 shows as "300". This is the same
            // form Execute_Set_VCNL36828P_PSCANC parses back.
            if (PSCANCDataReady_0x60_VCNL36828P == "Ready") { Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC = PSCANCData_0x60_VCNL36828P.ToString(); }

            //Get button state data from sqlite database 
            OffsetCancellationSettingsButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetOffsetCancellationSettingsButtonState();
            // Row 0 holds the disable toggle and row 1 the enable toggle, the same positions the
            // two offset commands insert at. A store with fewer than two rows throws here.
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS = OffsetCancellationSettingsButtonState_VCNL36828P[0].ButtonValue;
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN = OffsetCancellationSettingsButtonState_VCNL36828P[1].ButtonValue;
        }

        #endregion

        #region "Execute Function Buttons"

        //Offset Setting
        public string ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS
        {
            get { return _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS; }
            set
            {
                _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS = value;
                // Raised on every assignment, even when the value is unchanged, so bound controls
                // refresh each time a command runs.
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS));
            }
        }

        public string ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN
        {
            get { return _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN; }
            set
            {
                _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN));
            }
        }

        //Register Read
        public string Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC
        {
            // Filled by the constructor from the saved value and read back as the input by
            // Execute_Set_VCNL36828P_PSCANC, which also resets it to "0" when it is empty.
            get { return _set_VCNL36828P_OffsetCancellationSettingsView_PSCANC; }
            set
            {
                _set_VCNL36828P_OffsetCancellationSettingsView_PSCANC = value;
                OnPropertyChanged(nameof(Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC));
            }
        }

        //Error Message Label - Register Read
        public string Set_VCNL36828P_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label
        {
            get { return _set_VCNL36828P_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label; }
            set
            {
                // Cleared on each successful parse, so an earlier error message does not stay
                // after a valid value is written.
                _set_VCNL36828P_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = value;
                OnPropertyChanged(nameof(Set_VCNL36828P_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label));
            }
        }

        #endregion

        #region "Execute_Set_VCNL36828P"

        /// <summary>
        /// Activation Functions
        /// </summary>
        /// <param name="parameter"></param>
        private void Execute_Set_VCNL36828P_PSOFFSET_DIS(object parameter)
        {
            //Retrieve Slave Address Database
            UpdateVCNL36828P_SlaveAddress_OffsetCancellationSettings();

            //ButtonChecked
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN = "false";
            // The enable flag is cleared before the disable flag is set, so the two are never both
            // "true" while bindings update.
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS = "true";

            //Update Sqlite Database
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveOffsetCancellationSettingsButtonState(0);
            // Two removals at index 0 are followed by inserts at 0 and 1. The constructor reads
            // the disable state from position 0 and the enable state from position 1, so this
            // order must be kept.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveOffsetCancellationSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertOffsetCancellationSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "PSOFFSET_DIS",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertOffsetCancellationSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "PSOFFSET_EN",
                ButtonValue = "false"
            });

            //Execute VCNL36828P
            VCNL36828P_PS VCNL36828P_Write_RegisterData = new VCNL36828P_PS();
            // The mode fields were just set by
            // UpdateVCNL36828P_SlaveAddress_OffsetCancellationSettings. If no selection matched
            // there, the previous values stay, which before any match means address 0 in
            // single-sensor mode.
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Offset value 0 is written here and 16 by the enable command. These are the only
                // two values the shown commands write to this setting.
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_PS_OFFSET(0);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //Sensor1 - 0x60
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_Slave_Address(96);
                // The address is set again before each write, so the second write reaches 81
                // (0x51) only after the first has gone to 96 (0x60).
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_PS_OFFSET(0);

                //Sensor2 - 0x51
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_Slave_Address(81);
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_PS_OFFSET(0);
            }

            //Update
            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Mirrors the disable command with the flags swapped and 16 written in place of 0. Both
        /// store rows are rewritten with the enable row set to "true".
        /// </summary>
        private void Execute_Set_VCNL36828P_PSOFFSET_EN(object parameter) 
        { 
            //Retrieve Slave Address Database
            UpdateVCNL36828P_SlaveAddress_OffsetCancellationSettings();

            //ButtonChecked
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS = "false";
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN = "true";

            //Update Sqlite Database
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveOffsetCancellationSettingsButtonState(0);
            // Same removal and insert order as the disable command: position 0 for the disable row
            // and position 1 for the enable row.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveOffsetCancellationSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertOffsetCancellationSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "PSOFFSET_DIS",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertOffsetCancellationSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "PSOFFSET_EN",
                ButtonValue = "true"
            });

            //Execute VCNL36828P_
            VCNL36828P_PS VCNL36828P_Write_RegisterData = new VCNL36828P_PS();
            // Single-sensor mode uses the address chosen by the refresh above, and both-sensor
            // mode ignores it.
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // The same value 16 is used in single and both-sensor mode. Changing it here means
                // changing the two writes below as well.
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_PS_OFFSET(16);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //Sensor1 - 0x60
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_Slave_Address(96);
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_PS_OFFSET(16);

                //Sensor2 - 0x51
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_Slave_Address(81);
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_PS_OFFSET(16);
            }
            //Update
            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Field Accesss Read
        /// </summary>
        /// <param name="parameter"></param>
        private void Execute_Set_VCNL36828P_PSCANC(object parameter)
        {
            string inputString = "00";
            ushort ps_canc = 0;

            //Retrieve Slave Address Database
            UpdateVCNL36828P_SlaveAddress_OffsetCancellationSettings();

            //Check Parameter is empty
            inputString = Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC;
            // Null or empty input is treated as 0 and the box is reset to "0", so an empty box
            // writes 0 to PS_CANC.
            if (string.IsNullOrEmpty(inputString))
            {
                inputString = "0";
                Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC = "0";
            }
            //Check Parameter for non-numeric values
            try
            {
                // Default parsing accepts decimal digits with surrounding spaces, so " 300 " gives
                // 300. "3.5" and "abc" throw FormatException, while "70000" and "-1" throw
                // OverflowException, since the range is 0 to 65535.
                ps_canc = ushort.Parse(inputString);
                Set_VCNL36828P_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = "";
            }
            catch (FormatException)
            {
                // Both failures show the same message and return before any write or save, so the
                // sensors and the stored value stay as they were.
                Set_VCNL36828P_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = "Invalid characters";
                return;
            }
            catch (OverflowException)
            {
                Set_VCNL36828P_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = "Invalid characters";
                return;
            }

            //Execute VCNL36828P_
            VCNL36828P_PS VCNL36828P_Write_RegisterData = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Only a successfully parsed value reaches this write, so the sensor never
                // receives a partial or defaulted value from bad text.
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_PS_CANC(ps_canc);

                //Update Sqlite Database
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
                // The store is emptied and given one row marked "Ready", which is what the
                // constructor looks for to show this value the next time the screen is built.
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSCANCData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = ps_canc
                });
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //Sensor1 - 0x60
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_Slave_Address(96);
                // In both-sensor mode the same value goes to 0x60 and then to 0x51, but only one
                // value is saved, in the 0x60 store.
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_PS_CANC(ps_canc);

                //Sensor2 - 0x51
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_Slave_Address(81);
                VCNL36828P_Write_RegisterData.VCNL36828P_SET_PS_CANC(ps_canc);

                //Update Sqlite Database
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSCANCData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = ps_canc
                });
            }

            //Update
            Update_RegisterDatabase_VCNL36828P();
        }

        #endregion

        #region "Database_Query"

        //Retrieve Slave Address Database
        private void UpdateVCNL36828P_SlaveAddress_OffsetCancellationSettings()
        {
            // Called at the start of every command, so a sensor chosen on another screen takes
            // effect on the next button press here.
            SlaveAddress_VCNL36828P = VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
            // Only the first row is read, and an empty store throws here before any write happens.
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;
            // Each branch needs an exact name match and a true value flag. Otherwise none of the
            // mode fields change and the previous selection is used.
            if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
            {
                // 96 is 0x60 and 81 below is 0x51 in decimal, matching the sensor names compared
                // here.
                SelectedSlaveAddress_VCNL36828P = 96;
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                SelectedSlaveAddress_VCNL36828P = 81;
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if (SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                // SelectedSlaveAddress_VCNL36828P keeps its last value in this branch, but the
                // write branches do not read it while this flag is true.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }
        #endregion

        #region "Database_Update"

        /// <summary>
        /// Reads back seven registers from both sensors and rebuilds the two register-view stores,
        /// whichever sensor was written. This lets the register screens show both sensors after any
        /// command.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36828P()
        {
            //VCNL36828P Register Read Function
            ushort VCNL36828P_SelectOutputData = 0;
            VCNL36828P_PS VCNL36828P_ReadRegister = new VCNL36828P_PS();
            // Reading starts with 0x60, and the address changes to 0x51 only after all seven rows
            // for the first sensor are stored.
            VCNL36828P_ReadRegister.VCNL36828P_SET_Slave_Address(0x60);

            //Clear Database
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            //Write Register Data output to Register Database
            //PS_CONF1 - 0x00
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x00);
            // The Index values 0 to 6 fix the row order: the six settings registers 0x00 to 0x05
            // come first, and PS_DATA from register 0xF8 is stored last as index 6.
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_CONF2 - 0x01
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF2",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_CONF3 - 0x02
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_THDL - 0x03
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_THDH - 0x04
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_CANC - 0x05
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x05);
            // This row holds the PS_CANC value read back from the sensor, so a value written by
            // Execute_Set_VCNL36828P_PSCANC shows here rather than the number that was typed.
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_DATA - 0xF8
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0xF8);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 6,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = VCNL36828P_SelectOutputData
            });

            //Clear Database
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.ClearRegister();
            // The 0x51 store is cleared before the address switch, just as the 0x60 store was, so
            // every read below comes from the second sensor into an empty store.
            VCNL36828P_ReadRegister.VCNL36828P_SET_Slave_Address(0x51);

            //Write Register Data output to Register Database
            //PS_CONF1 - 0x00
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x00);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF1",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_CONF2 - 0x01
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF2",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_CONF3 - 0x02
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF3",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_THDL - 0x03
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_THDL",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_THDH - 0x04
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_THDH",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_CANC - 0x05
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0x05);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CANC",
                RegisterValue = VCNL36828P_SelectOutputData
            });
            //PS_DATA - 0xF8
            VCNL36828P_SelectOutputData = VCNL36828P_ReadRegister.VCNL36828P_READ_REG(0xF8);
            // Last row. If every read and add succeeds, each store ends with exactly seven rows.
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 6,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_DATA",
                RegisterValue = VCNL36828P_SelectOutputData
            });
        }

        #endregion

    }
}
