/*
 * Keeps the three PSMODE choices (AutoMode, AF-Single, AF-Cont) mutually exclusive and saves the
 * choice. The constructor loads the stored button records and copies their ButtonValue strings
 * into three bound properties. Each command sets one property to "true" and the other two to
 * "false". It then replaces the first three stored records to match and calls
 * Update_RegisterDatabase_VCNL36828P. That method rebuilds two register tables by reading seven
 * registers through one VCNL36828P_PS instance, first at the address it starts with and then after
 * switching it to 0x51.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SoftwareLibrary;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    /// <summary>
    /// View model behind the PSMODE selection; OnPropertyChanged comes from
    /// VCNL36828P_SensorOnly_ViewModelBase.
    /// </summary>
    public class VCNL36828P_SensorOnly_BasicInitializationBackup_ViewModel : VCNL36828P_SensorOnly_ViewModelBase
    {

        /// <summary>
        /// These backing fields hold the text "true" or "false", not a bool, so anything bound to
        /// them receives strings; they stay null until the constructor copies the stored values in.
        /// </summary>
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode;
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle;
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous;

        /// <summary>
        /// Loaded once in the constructor; positions 0, 1 and 2 are read as AutoMode, AF-Single and
        /// AF-Cont, the same order and Index values the commands write back.
        /// </summary>
        public ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> BasicInitializationButtonState_VCNL36828P { get; set; }
        public ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> VCNL36828PSlaveAddress { get; set; }

        /// <summary>
        /// Read-only after construction; each wraps one private Execute method, and none of those
        /// methods reads the command parameter.
        /// </summary>
        public ICommand Set_VCNL36828P_PSMODE_AutoMode { get; }
        public ICommand Set_VCNL36828P_PSMODE_AFModeSingle { get; }
        public ICommand Set_VCNL36828P_PSMODE_AFModeContinuous { get; }

        public VCNL36828P_SensorOnly_BasicInitializationBackup_ViewModel()
        {
            Set_VCNL36828P_PSMODE_AutoMode = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AutoMode);
            Set_VCNL36828P_PSMODE_AFModeSingle = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AFModeSingle);
            Set_VCNL36828P_PSMODE_AFModeContinuous = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AFModeContinuous);

            // The returned list must hold at least three records, because the next three lines
            // index 0, 1 and 2 directly; with fewer, the indexer throws
            // ArgumentOutOfRangeException and the view model cannot be created.
            BasicInitializationButtonState_VCNL36828P =
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();

            // Assigning through the properties rather than the fields raises PropertyChanged for
            // each of the three values.
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = BasicInitializationButtonState_VCNL36828P[0].ButtonValue;
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = BasicInitializationButtonState_VCNL36828P[1].ButtonValue;
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = BasicInitializationButtonState_VCNL36828P[2].ButtonValue;

        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////
        //
        // PURPOSE: This are the PUBLIC members that are available to the front end View.
        // 
        // NOTE: Pubic members of a class can be accessed outside that specific class. In this case,
        //       it can be accessed from the Front End UI Views.

        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode
        {
            get => _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode;
            // The setter raises PropertyChanged on every assignment, even when the value is
            // unchanged, so each write made by the commands notifies the view.
            set
            {
                // The field is written before the notification, so a handler that reads the
                // property gets the new value.
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode));
            }
        }

        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle
        {
            get => _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle;
            set
            {
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle));
            }
        }

        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous
        {
            get => _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous;
            set
            {
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous));
            }
        }


        /// <summary>
        /// Selects AutoMode; the two other Execute methods follow the same steps and differ only in
        /// which property and which stored record get "true".
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMODE_AutoMode(object parameter)
        {
            // The other two choices are cleared before this one is set, so between notifications
            // the three values may all read "false" but never show two "true" at once.
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "true";

            // Three removals at position 0 drop the first three stored records, because each
            // removal shifts the rest forward: [AutoMode, AF-Single, AF-Cont] becomes [AF-Single,
            // AF-Cont], then [AF-Cont], then empty.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            // Fresh records are inserted at positions 0, 1 and 2 in ascending order. Each Index
            // field therefore matches its position, and a later constructor reading entries 0 to 2
            // finds AutoMode, AF-Single and AF-Cont in that order.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0,
                new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "AutoMode",
                    ButtonValue = "true"
                });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1,
                new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "AF-Single",
                    ButtonValue = "false"
                });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2,
                new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 2,
                    ButtonName = "AF-Cont",
                    ButtonValue = "false"
                });

            // Runs only after the stored state has been replaced; the method it calls only reads
            // registers and rewrites the two register tables.
            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Same sequence as the AutoMode command, with AF-Single as the only "true" value, both in
        /// the properties and in the record stored at position 1.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMODE_AFModeSingle(object parameter)
        {
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "true";

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0,
                new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "AutoMode",
                    ButtonValue = "false"
                });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1,
                new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "AF-Single",
                    ButtonValue = "true"
                });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2,
                new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 2,
                    ButtonName = "AF-Cont",
                    ButtonValue = "false"
                });

            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Same sequence again, with AF-Cont at position 2 as the only "true" record.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMODE_AFModeContinuous(object parameter)
        {
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "true";

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0,
                new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "AutoMode",
                    ButtonValue = "false"
                });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1,
                new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "AF-Single",
                    ButtonValue = "false"
                });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2,
                new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 2,
                    ButtonName = "AF-Cont",
                    ButtonValue = "true"
                });

            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Public, so it can run apart from the commands. Each call makes fourteen register reads,
        /// seven per table, and replaces both tables completely rather than updating rows in place.
        /// </summary>
        public void Update_RegisterDatabase_VCNL36828P()
        {

            // One new VCNL36828P_PS instance serves both tables, so the slave address set on it
            // later applies to every read that follows; RegValue_Temp is reused to carry each
            // 16-bit value into its row.
            var Functions = new VCNL36828P_PS();
            ushort RegValue_Temp;

            //Update the 0x60 Register Table
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            //0x00 - PS_CONF1
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x00);
            // No slave address is set before these first seven reads, so they go to the address
            // the VCNL36828P_PS instance uses at this point, while the rows are labelled "Sensor1
            // - 0x60". The table was cleared just above, so after this block it holds only these
            // rows.
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name= "Sensor1 - 0x60",
                RegisterName = "PS_CONF1",
                RegisterValue = RegValue_Temp
            });

            //0x01 - PS_CONF2
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF2",
                RegisterValue = RegValue_Temp
            });

            //0x02 - PS_CONF3
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3",
                RegisterValue = RegValue_Temp
            });

            //0x03 - PS_THDL
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = RegValue_Temp
            });

            //0x04 - PS_THDH
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = RegValue_Temp
            });

            //0x05 - PS_CANC
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x05);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = RegValue_Temp
            });

            //0xF8 - PS_DATA
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0xF8);
            // Index counts rows, not register addresses: PS_DATA at 0xF8 follows PS_CANC at 0x05
            // as row 6.
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database()
            {
                Index = 6,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = RegValue_Temp
            });

            //Update the 0x51 Register Table
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.ClearRegister();
            // The address change must come after the seven 0x60 reads and before the 0x51 reads;
            // moving it earlier would send all fourteen reads to 0x51 and fill both tables with
            // the same device's values.
            Functions.VCNL36828P_SET_Slave_Address(0x51);

            //0x00 - PS_CONF1
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x00);
            // The 0x51 table repeats the same seven reads through the same VCNL36828P_PS instance,
            // now set to slave address 0x51, and each value is read again rather than copied from
            // the 0x60 rows.
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database()
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF1",
                RegisterValue = RegValue_Temp
            });

            //0x01 - PS_CONF2
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database()
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF2",
                RegisterValue = RegValue_Temp
            });

            //0x02 - PS_CONF3
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database()
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF3",
                RegisterValue = RegValue_Temp
            });

            //0x03 - PS_THDL
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database()
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_THDL",
                RegisterValue = RegValue_Temp
            });

            //0x04 - PS_THDH
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database()
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_THDH",
                RegisterValue = RegValue_Temp
            });

            //0x05 - PS_CANC
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0x05);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database()
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CANC",
                RegisterValue = RegValue_Temp
            });

            //0xF8 - PS_DATA
            RegValue_Temp = Functions.VCNL36828P_READ_REG(0xF8);
            // This row completes the 0x51 table with seven rows, Index 0 to 6, in the same
            // register order as the 0x60 table, so rows with the same Index in the two tables
            // describe the same register.
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database()
            {
                Index = 6,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_DATA",
                RegisterValue = RegValue_Temp
            });
        }

    }
}
