/*
 * Backs a detector-settings view for one or two sensors at the fixed addresses 0x60 and 0x51. Six
 * string properties drive the view's toggle buttons, and six commands each flip one pair of them.
 * On construction the button states are loaded by position from the button-state store, so the
 * view opens showing what was last saved. Each command re-reads the stored sensor selection,
 * updates its pair on screen and in the store, writes one setting through the PS library to the
 * selected address or to both, and then reads seven registers from both addresses into the two
 * register stores.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SoftwareLibrary;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    /// <summary>
    /// The view binds to the ButtonChecked_* strings and the Set_* commands. Every command runs the
    /// same fixed sequence: refresh the selection, set the button pair, rewrite the stored pair,
    /// write to the device, then refresh the register stores.
    /// </summary>
    public class VCNL36828P_SensorOnly_DetectorSettings_ViewModel : VCNL36828P_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Target address for single-sensor writes, set only by
        /// UpdateVCNL36828P_SlaveAddress_DetectorSettings. It stays at the byte default 0 until a
        /// stored selection of Sensor1 or Sensor2 has been read with its state true.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36828P;

        /// <summary>
        /// Copy of the stored selection's Value flag. The address fields are changed only when this
        /// is true.
        /// </summary>
        private bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Initial text is replaced on the first command, because each command reloads the name
        /// from the slave-address store before it is compared.
        /// </summary>
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// When true, commands write to 0x60 and then 0x51 and ignore
        /// SelectedSlaveAddress_VCNL36828P. It is not reset when the stored selection matches none
        /// of the three names, so the last matched mode carries over.
        /// </summary>
        private bool BothSlaveAddressState_VCNL36828P = false;

        /// <summary>
        /// Backing fields hold "true" or "false" as text rather than bool. The store keeps
        /// ButtonValue in the same string form, so values pass between the two without conversion.
        /// </summary>
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit;
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit;
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain;
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain;
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal;
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High;

        /// <summary>
        /// Loaded once in the constructor and only read there. Commands write through the database
        /// manager and do not touch this collection.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Refreshed from the store at the start of every command. Only its first entry is read.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }

        /// <summary>
        /// Each command is wired to a private Execute_* method below. The methods ignore their
        /// parameter.
        /// </summary>
        public ICommand Set_VCNL36828P_PSHD_12Bit { get; }
        public ICommand Set_VCNL36828P_PSHD_16Bit { get; }
        public ICommand Set_VCNL36828P_PSGAIN_x1Gain { get; }
        public ICommand Set_VCNL36828P_PSGAIN_x2Gain { get; }
        public ICommand Set_VCNL36828P_PSSENS_Normal { get; }
        public ICommand Set_VCNL36828P_PSSENS_High { get; }

        /// <summary>
        /// Commands are created before the button states are loaded. Setting the properties raises
        /// OnPropertyChanged for each one, so a view bound at that point sees the stored values.
        /// </summary>
        public VCNL36828P_SensorOnly_DetectorSettings_ViewModel()
        {
            // Initialize the command
            Set_VCNL36828P_PSHD_12Bit = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSHD_12Bit);
            Set_VCNL36828P_PSHD_16Bit = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSHD_16Bit);
            Set_VCNL36828P_PSGAIN_x1Gain = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSGAIN_x1Gain);
            Set_VCNL36828P_PSGAIN_x2Gain = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSGAIN_x2Gain);
            Set_VCNL36828P_PSSENS_Normal = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSENS_Normal);
            Set_VCNL36828P_PSSENS_High = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSENS_High);

            // Read the button states
            DetectorSettingsButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();

            // Positions 0 to 5 are fixed: the PSHD pair at 0 and 1, PSGAIN at 2 and 3, PSSENS at 4
            // and 5. The commands rewrite entries at these same positions, and a store with fewer
            // than six entries makes the indexer throw here.
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit = DetectorSettingsButtonState_VCNL36828P[0].ButtonValue;
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit = DetectorSettingsButtonState_VCNL36828P[1].ButtonValue;
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain = DetectorSettingsButtonState_VCNL36828P[2].ButtonValue;
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain = DetectorSettingsButtonState_VCNL36828P[3].ButtonValue;
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal = DetectorSettingsButtonState_VCNL36828P[4].ButtonValue;
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High = DetectorSettingsButtonState_VCNL36828P[5].ButtonValue;
        }

        /// <summary>
        /// Every setter raises OnPropertyChanged, even when the new text equals the old. Setting
        /// the partner button to "false" before this one to "true" is what keeps the pair mutually
        /// exclusive in the view.
        /// </summary>
        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit
        {
            get => _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit;
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit));
            }
        }

        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit
        {
            get => _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit;
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit));
            }
        }

        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain
        {
            get => _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain;
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain));
            }
        }

        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain
        {
            get => _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain;
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain));
            }
        }

        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal
        {
            get => _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal;
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal));
            }
        }

        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High
        {
            get => _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High;
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High));
            }
        }

        /// <summary>
        /// Selects the 12-bit PSHD option. The device gets 0, while the 16-bit command sends 64
        /// through the same library call.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSHD_12Bit(object parameter)
        {
            // Runs first so the write branch below uses the selection that is stored now, not one
            // cached from an earlier command.
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();

            // The partner is cleared before this button is set, so the view never shows both
            // buttons of the pair as true.
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit = "false";
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit = "true";

            // Both calls pass index 0. The two inserts that follow put the PSHD pair back at
            // positions 0 and 1, in the order the constructor reads them.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);

            // The stored Index matches the list position given to the insert, and ButtonValue
            // mirrors the strings just set on the properties.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSHD_12Bit", ButtonValue = "true" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSHD_16Bit", ButtonValue = "false" });

            // A new library instance is made for each command. Its slave address is always set
            // before any write, so nothing depends on the address another instance left behind.
            VCNL36828P_PS VCNL36828P_PS_Library = new VCNL36828P_PS();

            // The single-address branch uses SelectedSlaveAddress_VCNL36828P. For example, a
            // stored "Sensor2 - 0x51" with Value true sends the write to 0x51 only.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_HD(0);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // In both-sensors mode the same value goes to 0x60 first and then to 0x51. The
                // address is switched before each write.
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_HD(0);

                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_HD(0);
            }

            // Runs after the writes so the register stores show the values just written, for both
            // addresses whichever mode was used.
            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Mirror of the 12-bit command with the pair values swapped. It passes 64 to
        /// VCNL36828P_SET_PS_HD.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSHD_16Bit(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();

            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit = "false";
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit = "true";

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSHD_12Bit", ButtonValue = "false" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSHD_16Bit", ButtonValue = "true" });

            VCNL36828P_PS VCNL36828P_PS_Library = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 64 is the only difference from the 12-bit path on the device side.
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_HD(64);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_HD(64);

                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_HD(64);
            }

            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Same sequence for the gain pair, which sits at store positions 2 and 3. x1 sends 0 to
        /// VCNL36828P_SET_PS_GAIN.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSGAIN_x1Gain(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();

            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain = "false";
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain = "true";

            // Both removals use index 2. The PSHD entries at 0 and 1 stay untouched, and the
            // inserts restore positions 2 and 3.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSGAIN_x1Gain", ButtonValue = "true" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(3, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSGAIN_x2Gain", ButtonValue = "false" });

            VCNL36828P_PS VCNL36828P_PS_Library = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // x1 passes 0 and x2 passes 1 to the same call.
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_GAIN(0);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_GAIN(0);

                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_GAIN(0);
            }

            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Gain counterpart of the x1 command: x2 becomes "true" and 1 is written.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSGAIN_x2Gain(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();

            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain = "false";
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain = "true";

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSGAIN_x1Gain", ButtonValue = "false" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(3, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSGAIN_x2Gain", ButtonValue = "true" });

            VCNL36828P_PS VCNL36828P_PS_Library = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_GAIN(1);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_GAIN(1);

                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_GAIN(1);
            }

            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Same sequence for the sensitivity pair at store positions 4 and 5. Normal passes 0 to
        /// VCNL36828P_SET_PS_SENS.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSSENS_Normal(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();

            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High = "false";
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal = "true";

            // Both removals use index 4, the last pair. The inserts at 4 and 5 rebuild the tail of
            // the list in constructor order.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(4);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(4);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(4, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSSENS_Normal", ButtonValue = "true" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(5, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSSENS_High", ButtonValue = "false" });

            VCNL36828P_PS VCNL36828P_PS_Library = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_SENS(0);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_SENS(0);

                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_SENS(0);
            }

            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// High sensitivity sends 32 where Normal sends 0, and stores High as "true".
        /// </summary>
        private void Execute_Set_VCNL36828P_PSSENS_High(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();

            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal = "false";
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High = "true";

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(4);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(4);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(4, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSSENS_Normal", ButtonValue = "false" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(5, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSSENS_High", ButtonValue = "true" });

            VCNL36828P_PS VCNL36828P_PS_Library = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 32 is the only device-side difference from the Normal command.
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_SENS(32);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_SENS(32);

                VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS_Library.VCNL36828P_SET_PS_SENS(32);
            }

            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Turns the first stored slave-address record into the address fields used by the
        /// commands. It matches on the exact name text, so a renamed entry matches no branch and
        /// leaves the previous address and mode in place.
        /// </summary>
        private void UpdateVCNL36828P_SlaveAddress_DetectorSettings()
        {
            // Read again on every call so a selection changed elsewhere takes effect on the next
            // command. An empty store makes the [0] access below throw.
            SlaveAddress_VCNL36828P = VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();

            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;

            // A name match alone is not enough: the Value flag must also be true. With Value false
            // all three branches are skipped and the earlier settings stay in effect.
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
                // SelectedSlaveAddress_VCNL36828P is left as it was here, because the both-sensors
                // branch in the commands uses the literal addresses.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }
        /// <summary>
        /// Public so other code can refresh the register views. It reads seven registers from each
        /// sensor and rebuilds both register stores with Index 0 to 6.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36828P()
        {
            VCNL36828P_PS VCNL36828P_PS_Library = new VCNL36828P_PS();

            // A single variable is reused for all fourteen reads, and each value is copied into
            // its record before the next read overwrites it.
            ushort registerValue = 0;

            // The address is set before the store is cleared and read. Each store's contents come
            // only from its own address, and the library instance is left pointing at 0x51 when
            // the method returns.
            VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x60);
            // Clearing first means each call replaces the seven rows instead of appending to them.
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x00);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database() { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = registerValue });

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database() { Index = 1, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = registerValue });

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database() { Index = 2, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = registerValue });

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database() { Index = 3, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = registerValue });

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database() { Index = 4, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = registerValue });

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x05);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database() { Index = 5, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = registerValue });

            // PS_DATA is read from 0xF8, apart from the consecutive configuration block 0x00 to
            // 0x05, and is stored as Index 6.
            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0xF8);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database() { Index = 6, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = registerValue });

            // Second pass: the same seven register addresses in the same order, written to the
            // 0x51 store.
            VCNL36828P_PS_Library.VCNL36828P_SET_Slave_Address(0x51);
            // The 0x51 store is cleared separately, so it is rebuilt whichever sensor is selected.
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.ClearRegister();

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x00);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database() { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CONF1", RegisterValue = registerValue });

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database() { Index = 1, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CONF2", RegisterValue = registerValue });

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database() { Index = 2, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CONF3", RegisterValue = registerValue });

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database() { Index = 3, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_THDL", RegisterValue = registerValue });

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database() { Index = 4, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_THDH", RegisterValue = registerValue });

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0x05);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database() { Index = 5, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CANC", RegisterValue = registerValue });

            registerValue = VCNL36828P_PS_Library.VCNL36828P_READ_REG(0xF8);
            // After this read both stores hold seven rows each, taken during this one call.
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database() { Index = 6, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_DATA", RegisterValue = registerValue });
        }
    }
}
