/*
 * Drives two commands that turn a sensor setting off or on while keeping the shown button states,
 * the stored button states and the register views in step. Each command first reads the current
 * sensor choice from the slave address store. It then marks its own button "true" and the other
 * "false", both in the bound properties and in the stored list. Next it writes the setting to one
 * address, or to both 0x60 and 0x51, and finally re-reads seven registers from each address to
 * rebuild the two register lists. The constructor needs the stored button list to hold the disable
 * entry at 0 and the enable entry at 1.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SoftwareLibrary;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    public class VCNL36828P_SensorOnly_SunlightCancellationSettings_ViewModel : VCNL36828P_SensorOnly_ViewModelBase
    {

        /// <summary>
        /// Stored button states fetched once in the constructor; entry 0 is the disable button and
        /// entry 1 the enable button.
        /// </summary>
        ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> SunlightCancellationSettingsButtonState_VCNL36828P { get; set; }
        ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }

        /// <summary>
        /// Value flag of the first slave address entry; a sensor choice applies only when this is
        /// true.
        /// </summary>
        bool SlaveAddressState_VCNL36828P = false;

        /// <summary>
        /// Name of the chosen sensor, compared against three exact strings in the slave address
        /// update.
        /// </summary>
        String SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// Target for single-sensor writes; it keeps the byte default 0 until a single sensor has
        /// been chosen with its flag set.
        /// </summary>
        byte SelectedSlaveAddress_VCNL36828P;

        /// <summary>
        /// When true, writes go to both 0x60 and 0x51, and SelectedSlaveAddress is not used.
        /// </summary>
        bool BothSlaveAddressState_VCNL36828P = false;

        /// <summary>
        /// Checked states are the strings "true" or "false" rather than bools, and the setters
        /// below raise change notices for the bound view.
        /// </summary>
        String _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS;
        String _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN;

        public VCNL36828P_SensorOnly_SunlightCancellationSettings_ViewModel()
        {
            Set_VCNL36828P_PSSC_DIS = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSC_DIS);
            Set_VCNL36828P_PSSC_EN = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSC_EN);

            SunlightCancellationSettingsButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetSunlightCancellationSettingsButtonState();
            // Indexing throws if the stored list has fewer than two entries.
            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS = SunlightCancellationSettingsButtonState_VCNL36828P[0].ButtonValue;
            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN = SunlightCancellationSettingsButtonState_VCNL36828P[1].ButtonValue;
        }
        public String ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS
        {
            get { return _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS; }
            set
            {
                _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS = value;
                OnPropertyChanged();
            }
        }
        public String ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN
        {
            get { return _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN; }
            set
            {
                _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN = value;
                OnPropertyChanged();
            }
        }

        private void Execute_Set_VCNL36828P_PSSC_DIS(object parameter)
        {
            // The target is refreshed first so the write below goes to the sensor chosen now, not
            // to one chosen at an earlier click.
            UpdateVCNL36828P_SlaveAddress_SunlightCancellationSettings();

            // EN is cleared before DIS is set, so the two buttons are never both "true" at the
            // same moment.
            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN = "false";
            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS = "true";
            // Both removals pass position 0, so the front of the stored list is rebuilt; the
            // inserts then put DIS at 0 and EN at 1, the order the constructor reads them back.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "true" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "false" });

            // A new driver object is made for each command, and its address is set before each
            // write.
            VCNL36828P_PS PS = new VCNL36828P_PS();

            // For a single sensor, one write goes to the chosen address; for both sensors, the
            // same value is written to 0x60 and then to 0x51.
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 0 to the PS_SC setter; the enable command passes 28 instead.
                PS.VCNL36828P_SET_PS_SC(0);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                PS.VCNL36828P_SET_Slave_Address(0x60);
                PS.VCNL36828P_SET_PS_SC(0);
                PS.VCNL36828P_SET_Slave_Address(0x51);
                PS.VCNL36828P_SET_PS_SC(0);
            }

            // Registers are re-read after the write so the register views show the values now held
            // by the hardware.
            Update_RegisterDatabase_VCNL36828P();
        }
        private void Execute_Set_VCNL36828P_PSSC_EN(object parameter)
        {
            // Same sequence as the disable command, with the button roles swapped and a different
            // value written.
            UpdateVCNL36828P_SlaveAddress_SunlightCancellationSettings();

            // DIS is cleared before EN is set, so both are never "true" at once.
            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS = "false";
            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN = "true";
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "false" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "true" });

            VCNL36828P_PS PS = new VCNL36828P_PS();

            if (BothSlaveAddressState_VCNL36828P == false)
            {
                PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Writes 28 where the disable command writes 0.
                PS.VCNL36828P_SET_PS_SC(28);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                PS.VCNL36828P_SET_Slave_Address(0x60);
                PS.VCNL36828P_SET_PS_SC(28);
                PS.VCNL36828P_SET_Slave_Address(0x51);
                PS.VCNL36828P_SET_PS_SC(28);
            }

            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Reads entry 0 of the slave address store as the current selection; its name picks the
        /// sensor and its value must be true for the choice to apply.
        /// </summary>
        private void UpdateVCNL36828P_SlaveAddress_SunlightCancellationSettings()
        {
            SlaveAddress_VCNL36828P = VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;
            // Example: the name "Sensor2 - 0x51" with value true sets the target to 0x51 and
            // clears the both flag. Any other name, or a false value, leaves the previous target
            // and flag unchanged.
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
                // SelectedSlaveAddress is left as it was, since the both path does not use it.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }

        /// <summary>
        /// Rebuilds the two register lists from hardware: each list is cleared, the address is set,
        /// and then seven registers are read and appended in a fixed order.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36828P()
        {
            VCNL36828P_PS PS = new VCNL36828P_PS();
            UInt16 RegData = 0x00;

            // Clearing before adding keeps repeated calls from piling up entries in the list.
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();
            PS.VCNL36828P_SET_Slave_Address(0x60);

            // Register addresses 0x00 to 0x05 fill Index 0 to 5 and 0xF8 fills Index 6, so Index
            // is a list position, not the register address.
            RegData = PS.VCNL36828P_READ_REG(0X00);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0X01);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 1, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0X02);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 2, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0X03);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 3, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0X04);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 4, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0X05);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 5, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0XF8);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 6, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = RegData });

            // The same seven reads are made for the second address, which leaves this driver
            // object pointed at 0x51 when the method returns.
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.ClearRegister();
            PS.VCNL36828P_SET_Slave_Address(0x51);

            RegData = PS.VCNL36828P_READ_REG(0X00);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CONF1", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0X01);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 1, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CONF2", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0X02);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 2, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CONF3", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0X03);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 3, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_THDL", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0X04);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 4, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_THDH", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0X05);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 5, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CANC", RegisterValue = RegData });

            RegData = PS.VCNL36828P_READ_REG(0XF8);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 6, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_DATA", RegisterValue = RegData });
        }


        /// <summary>
        /// Both bound commands are built in the constructor without a can-execute check, so both
        /// are always enabled.
        /// </summary>
        public ICommand Set_VCNL36828P_PSSC_DIS { get; }
        public ICommand Set_VCNL36828P_PSSC_EN { get; }
    }
}
