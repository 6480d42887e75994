/*
 * View model behind the VCNL36828P offset cancellation settings view. The constructor restores a
 * saved PSCANC value and the two offset button states from the database managers. Each of the
 * three commands first refreshes the slave-address selection from the stored slave-address entry.
 * It then calls VCNL36828P_PS for the single selected address, or for 0x60 and then 0x51, and
 * saves the new state back. Button states are held as the strings "true" and "false" in a
 * two-entry store: index 0 is PSOFFSET_DIS and index 1 is PSOFFSET_EN.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using VCNL36828P.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SoftwareLibrary;

namespace VCNL36828P.ViewModels
{
    /// <summary>
    /// VCNL36828P_OffsetCancellationSettings_ViewModel"s Description
    /// </summary>
    public class VCNL36828P_OffsetCancellationSettings_ViewModel : ViewModelBase
    {
        /// <summary>
        ///  VCNL36828P Offset Cancellation Settings View Database
        /// </summary>
        private ObservableCollection<VCNL36828P_ButtonState_Database> OffsetCancellationSettingsButtonState_VCNL36828P { get; set; }

        // Slave Address variables
        private ObservableCollection<VCNL36828P_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }
        /// <summary>
        /// Copied from the stored slave-address entry's value; a sensor selection is only taken
        /// over when this is true.
        /// </summary>
        private bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Set to 0x60 or 0x51 by the slave-address update; stays at 0 until a matching
        /// single-sensor selection has been read, and keeps its last value otherwise.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36828P;
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// When true, every command writes to 0x60 and then 0x51 instead of to
        /// SelectedSlaveAddress_VCNL36828P; it keeps its previous value whenever no selection
        /// branch matches.
        /// </summary>
        private bool BothSlaveAddressState_VCNL36828P = false;

        // Offset Cancellation Values
        private ObservableCollection<VCNL36828P_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36828P { get; set; }
        /// <summary>
        /// Both fields are filled once in the constructor from the first entry of the PSCANC store.
        /// </summary>
        private ushort PSCANCData_0x60_VCNL36828P;
        private string PSCANCDataReady_0x60_VCNL36828P;

        /// <summary>
        ///  VCNL36828P Offset Cancellation Settings View Commands 
        /// </summary>
        public ICommand Set_VCNL36828P_PSOFFSET_DIS { get; }
        public ICommand Set_VCNL36828P_PSOFFSET_EN { get; }
        public ICommand Set_VCNL36828P_PSCANC { get; }


        /// <summary>
        /// VCNL36828P_OffsetCancellationSettings_ViewModel"s Constructor
        /// </summary>
        public VCNL36828P_OffsetCancellationSettings_ViewModel()
        {

            // VCNL36828P Offset Cancellation Settings View Commands 
            Set_VCNL36828P_PSOFFSET_DIS = new ViewModelCommand(Execute_Set_VCNL36828P_PSOFFSET_DIS);
            // Each command wraps one private Execute method of this class.
            Set_VCNL36828P_PSOFFSET_EN = new ViewModelCommand(Execute_Set_VCNL36828P_PSOFFSET_EN);
            Set_VCNL36828P_PSCANC = new ViewModelCommand(Execute_Set_VCNL36828P_PSCANC);


            /////////////////////////////////////////////////////////////////////////////////
            // VCNL36828P Offset Cancellation Values Default Value
            ProxDatabase_0x60_VCNL36828P = VCNL36828P_MeasurementData_0x60_DatabaseManager.GetPSCANCData();

            // Index 0 is read without a check, so the PSCANC store must already hold at least one
            // entry when the view model is created.
            PSCANCData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
            PSCANCDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;

            // The text box is prefilled only when the marker is exactly "Ready"; otherwise it
            // stays null, which the PSCANC command later treats as "0".
            if (PSCANCDataReady_0x60_VCNL36828P == "Ready")
            {
                Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC = PSCANCData_0x60_VCNL36828P.ToString();
            }


            ////////////////////////////////////////////////////////////////////////////////
            // VCNL36828P Offset Cancellation Settings View Default Value
            OffsetCancellationSettingsButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetOffsetCancellationSettingsButtonState();

            // Index 0 is the PSOFFSET_DIS state and index 1 the PSOFFSET_EN state, the same order
            // the command methods insert; the store needs at least two entries here.
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS = OffsetCancellationSettingsButtonState_VCNL36828P[0].ButtonValue;
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN = OffsetCancellationSettingsButtonState_VCNL36828P[1].ButtonValue;
        }

        /// <summary>
        /// VCNL36828P Offset Cancellation Settings View Variables
        /// </summary>
        private string _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS;
        /// <summary>
        /// Bound checked state of the disable button, kept as the text "true" or "false" rather
        /// than a bool; setting it raises the change notification so the view refreshes.
        /// </summary>
        public string ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS
        {
            get
            {
                return _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS;
            }
            set
            {
                _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS");
            }
        }
        private string _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN;
        public string ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN
        {
            get
            {
                return _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN;
            }
            set
            {
                _buttonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN");
            }
        }

        private string _set_VCNL36828P_OffsetCancellationSettingsView_PSCANC;
        /// <summary>
        /// Raw text for the PSCANC value; it is not checked when set, only parsed when the PSCANC
        /// command runs.
        /// </summary>
        public string Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC
        {
            get
            {
                return _set_VCNL36828P_OffsetCancellationSettingsView_PSCANC;
            }
            set
            {
                _set_VCNL36828P_OffsetCancellationSettingsView_PSCANC = value;
                OnPropertyChanged("Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC");
            }
        }


        /// <summary>
        /// VCNL36828P Offset Cancellation Settings View Command Functions
        /// </summary>
        /// <param name="parameter"></param>
        private void Execute_Set_VCNL36828P_PSOFFSET_DIS(object parameter)
        {
            // Update Global variables
            UpdateVCNL36828P_SlaveAddress_OffsetCancellationSettings();

            // Update Button State value
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN = "false";
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS = "true";

            // Removing index 0 twice drops the first two entries, because the second entry shifts
            // into index 0 after the first removal. The two inserts then rebuild them in the fixed
            // DIS, EN order that the constructor reads back.
            VCNL36828P_ButtonState_DatabaseManager.RemoveOffsetCancellationSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveOffsetCancellationSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.InsertOffsetCancellationSettingsButtonState(0, new VCNL36828P_ButtonState_Database { Index = 0, ButtonName = "PSOFFSET_DIS", ButtonValue = "true" });
            VCNL36828P_ButtonState_DatabaseManager.InsertOffsetCancellationSettingsButtonState(1, new VCNL36828P_ButtonState_Database { Index = 1, ButtonName = "PSOFFSET_EN", ButtonValue = "false" });


            // A new VCNL36828P_PS is made per command. The slave address is set right before each
            // write so that the following call goes to that device.
            VCNL36828P_PS Data = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                Data.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 0x00 is the value passed for the disabled state; the enable command passes 0x10
                // instead.
                Data.VCNL36828P_SET_PS_OFFSET(0x00);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                // In both-sensor mode the same value goes to 0x60 first and then to 0x51, with the
                // address switched before each write.
                Data.VCNL36828P_SET_Slave_Address(0x60);
                Data.VCNL36828P_SET_PS_OFFSET(0x00);
                Data.VCNL36828P_SET_Slave_Address(0x51);
                Data.VCNL36828P_SET_PS_OFFSET(0x00);
            }
        }

        private void Execute_Set_VCNL36828P_PSOFFSET_EN(object parameter)
        {
            // Update Global variables
            UpdateVCNL36828P_SlaveAddress_OffsetCancellationSettings();

            // Update Button State value
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS = "false";
            ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN = "true";

            // Same rebuild of the two button-state entries as in the disable command, with the
            // values swapped.
            VCNL36828P_ButtonState_DatabaseManager.RemoveOffsetCancellationSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveOffsetCancellationSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.InsertOffsetCancellationSettingsButtonState(0, new VCNL36828P_ButtonState_Database { Index = 0, ButtonName = "PSOFFSET_DIS", ButtonValue = "false" });
            VCNL36828P_ButtonState_DatabaseManager.InsertOffsetCancellationSettingsButtonState(1, new VCNL36828P_ButtonState_Database { Index = 1, ButtonName = "PSOFFSET_EN", ButtonValue = "true" });


            VCNL36828P_PS Data = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                Data.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 0x10 is the value passed for the enabled state.
                Data.VCNL36828P_SET_PS_OFFSET(0x10);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                Data.VCNL36828P_SET_Slave_Address(0x60);
                Data.VCNL36828P_SET_PS_OFFSET(0x10);
                Data.VCNL36828P_SET_Slave_Address(0x51);
                Data.VCNL36828P_SET_PS_OFFSET(0x10);
            }
        }

        private void Execute_Set_VCNL36828P_PSCANC(object parameter)
        {
            // These starting values are overwritten below before they are used.
            string SetPSCANCOffsets = "00";
            ushort PSCANCOffsets_ushortValue = 0;

            // Update Global variables
            UpdateVCNL36828P_SlaveAddress_OffsetCancellationSettings();

            SetPSCANCOffsets = Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC;

            // A blank or null box counts as "0", so running the command with nothing entered
            // writes a cancellation value of 0.
            if (string.IsNullOrEmpty(SetPSCANCOffsets))
                SetPSCANCOffsets = "0";

            // Accepts only decimal digits from 0 to 65535. A negative number, a number above that
            // range or other text is reported here, before anything is written to a sensor or stored.
            if (!ushort.TryParse(SetPSCANCOffsets, out PSCANCOffsets_ushortValue))
            {
                MessageBox.Show("Invalid value. Enter a number from 0 to 65535.");
                return;
            }
            VCNL36828P_PS Data = new VCNL36828P_PS();

            if (BothSlaveAddressState_VCNL36828P == false)
            {
                Data.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // For example, the text "300" parses to 300; that number is passed here and is
                // also the value stored just below.
                Data.VCNL36828P_SET_PS_CANC(PSCANCOffsets_ushortValue);

                // Clearing before adding leaves one entry at index 0 with the "Ready" marker. The
                // next constructor run finds it there and shows the value again. The entry goes to
                // the 0x60 store even when the selected address is 0x51.
                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSCANCData(new VCNL36828P_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSCANCOffsets_ushortValue
                });

            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                Data.VCNL36828P_SET_Slave_Address(0x60);
                Data.VCNL36828P_SET_PS_CANC(PSCANCOffsets_ushortValue);

                Data.VCNL36828P_SET_Slave_Address(0x51);
                Data.VCNL36828P_SET_PS_CANC(PSCANCOffsets_ushortValue);

                // Both-sensor mode stores a single shared entry, because both sensors received the
                // same value.
                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSCANCData(new VCNL36828P_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSCANCOffsets_ushortValue
                });
            }

        }


        /// <summary>
        /// Reads the first slave-address entry and maps its name to an address. The name must match
        /// one of three exact strings and the stored value must be true. If neither holds, the
        /// address and both-mode fields keep their previous values, so the commands reuse the last
        /// valid selection.
        /// </summary>
        private void UpdateVCNL36828P_SlaveAddress_OffsetCancellationSettings()
        {
            SlaveAddress_VCNL36828P = VCNL36828P_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;
            if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
            {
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
                BothSlaveAddressState_VCNL36828P = true;
            }
        }


    }
}
