/*
 * Keeps three mutually exclusive proximity-mode selections (auto, single, continuous) as
 * "true"/"false" strings for a view to bind to, and refreshes register tables from the sensor. The
 * constructor loads the saved selections from the button-state store, in the order auto, single,
 * continuous. Each mode command sets its own flag to "true" and the other two to "false", then
 * rewrites the three stored entries in that same order. It then calls
 * Update_RegisterDatabase_VCNL36828P, which reads seven registers at each of two slave addresses
 * and rebuilds both register tables with the results.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SoftwareLibrary;





namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    /// <summary>
    /// Defines the <see cref="VCNL36828P_SensorOnly_BasicInitialization_ViewModel" />
    /// </summary>
    public class VCNL36828P_SensorOnly_BasicInitialization_ViewModel : VCNL36828P_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Defines the button state for slected mode for VCNL36828P
        /// </summary>
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode;

        /// <summary>
        /// Defines the button state for slected mode for VCNL36828P
        /// </summary>
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle;

        /// <summary>
        /// Defines the button state for slected mode for VCNL36828P
        /// </summary>
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous;

        #region Collections
        /// <summary>
        /// Gets or sets the BasicInitializationButtonState_VCNL36828P
        /// </summary>
        public ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> BasicInitializationButtonState_VCNL36828P { get; set; }

        /// <summary>
        /// Gets or sets the VCNL36828PSlaveAddress
        /// </summary>
        public ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> VCNL36828PSlaveAddress { get; set; }

        #endregion
        #region Commands

        /// <summary>
        /// Gets the Set_VCNL36828P_PSMODE_AutoMode
        /// </summary>
        public System.Windows.Input.ICommand Set_VCNL36828P_PSMODE_AutoMode { get; }

        /// <summary>
        /// Gets the Set_VCNL36828P_PSMODE_AFModeSingle
        /// </summary>
        public System.Windows.Input.ICommand Set_VCNL36828P_PSMODE_AFModeSingle { get; }

        /// <summary>
        /// Gets the Set_VCNL36828P_PSMODE_AFModeContinuous
        /// </summary>
        public System.Windows.Input.ICommand Set_VCNL36828P_PSMODE_AFModeContinuous { get; }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="VCNL36828P_SensorOnly_BasicInitialization_ViewModel"/> class.
        /// </summary>
        public VCNL36828P_SensorOnly_BasicInitialization_ViewModel()
        {
            /// Set_VCNL36828P_PSMODE_AutoMode
            Set_VCNL36828P_PSMODE_AutoMode = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AutoMode);

            /// Set_VCNL36828P_PSMODE_AFModeSingle
            Set_VCNL36828P_PSMODE_AFModeSingle = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AFModeSingle);

            /// Set_VCNL36828P_PSMODE_AFModeContinuous
            Set_VCNL36828P_PSMODE_AFModeContinuous = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AFModeContinuous);

            #region Database
            // The indexer reads below require at least three entries, ordered auto, single,
            // continuous, which is the order the commands write them back in; with fewer entries
            // the indexer throws ArgumentOutOfRangeException and construction fails.
            BasicInitializationButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            // Each flag is set through its property rather than its field, so a bound view gets a
            // change notification for the loaded value as well.
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = BasicInitializationButtonState_VCNL36828P[0].ButtonValue;
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = BasicInitializationButtonState_VCNL36828P[1].ButtonValue;
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = BasicInitializationButtonState_VCNL36828P[2].ButtonValue;

            #endregion Database

        }

        #region Public Properties For Handling Values
        /// <summary>
        /// Holds "true" or "false" as text rather than a bool, matching the ButtonValue strings
        /// kept in the store, so values pass between store and view without conversion.
        /// </summary>
        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode
        {
            get
            {
                return _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode;
            }
            set
            {
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = value;

                // The notification fires on every set, even when the value does not change; nameof
                // keeps the string in step if the property is renamed.
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode));
            }
        }
        /// <summary>
        /// Same pattern as the auto-mode flag: a text flag with an unconditional change
        /// notification.
        /// </summary>
        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle
        {
            get
            {
                return _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle;
            }
            set
            {
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = value;

                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle));
            }
        }
        /// <summary>
        /// Same pattern as the other two flags; at most one of the three should hold "true" after
        /// any command runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous
        {
            get
            {
                return _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous;
            }
            set
            {
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = value;

                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous));
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// The Execute_Set_VCNL36828P_PSMODE_AutoMode
        /// </summary>
        /// <param name="parameter">The parameter<see cref="object"/></param>
        private void Execute_Set_VCNL36828P_PSMODE_AutoMode(object parameter)
        {
            // The other two flags are cleared before the chosen one is set, so no notification
            // ever shows two modes as "true" at the same time.
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "true";

            // Index 0 is passed three times; as each first entry is removed the rest move up, so
            // three calls clear the three stored states.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            // Rebuilds the entries at positions 0, 1 and 2 with matching Index values; this order
            // must stay the same as the [0], [1], [2] reads in the constructor or the flags would
            // load into the wrong buttons on the next start.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "true" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });

            // Re-reads the device registers after the selection is stored, so the register tables
            // show the device's current contents.
            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// The Execute_Set_VCNL36828P_PSMODE_AFModeSingle
        /// </summary>
        /// <param name="parameter">The parameter<see cref="object"/></param>
        private void Execute_Set_VCNL36828P_PSMODE_AFModeSingle(object parameter)
        {
            // Same order as the auto-mode command: both other flags go to "false" first, then
            // single is set to "true".
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "true";

            // Three removals at index 0 clear the three stored states, the same as in the
            // auto-mode command.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            // Only ButtonValue differs from the auto-mode command; names, Index values and
            // positions stay in the constructor's order.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "true" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });

            // Refreshes both register tables after the new selection is stored.
            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// The Execute_Set_VCNL36828P_PSMODE_AFModeContinuous
        /// </summary>
        /// <param name="parameter">The parameter<see cref="object"/></param>
        private void Execute_Set_VCNL36828P_PSMODE_AFModeContinuous(object parameter)
        {
            // Auto and single are cleared before continuous is set, so only one flag is "true" at
            // any moment.
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "true";

            // Clears the three stored states by removing the first entry three times.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            // Writes the three states back in auto, single, continuous order, with only the
            // continuous entry set to "true".
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "true" });

            // Refreshes both register tables after the new selection is stored.
            Update_RegisterDatabase_VCNL36828P();
        }

        /// <summary>
        /// Performs I2C transactions active on page
        /// </summary>
        public void Update_RegisterDatabase_VCNL36828P()
        {
            // A new device object is made on each call; the first block sets no slave address, so
            // its reads use whatever address the object starts with.
            VCNL36828P_PS MyDevice = new VCNL36828P_PS();

            // One variable is reused for every read; each value is copied into a new row before
            // the next read replaces it.
            ushort Register_Data = 0;

            #region For slave address:0x60
            // The table is emptied first, so each call replaces the seven rows instead of adding
            // another seven.
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();

            // Registers 0x00 to 0x05 are read in order and become rows 0 to 5; Index is the row
            // position, not the register address.
            Register_Data = MyDevice.VCNL36828P_READ_REG(0x00);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = Register_Data });

            Register_Data = MyDevice.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 1, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = Register_Data });

            Register_Data = MyDevice.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 2, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = Register_Data });

            Register_Data = MyDevice.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 3, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = Register_Data });

            Register_Data = MyDevice.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 4, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = Register_Data });

            Register_Data = MyDevice.VCNL36828P_READ_REG(0x05);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 5, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = Register_Data });

            // The seventh read jumps to register 0xF8, and it is stored as row 6, so Index and
            // address no longer match for this row.
            Register_Data = MyDevice.VCNL36828P_READ_REG(0xF8);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 6, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = Register_Data });
            #endregion
            #region For slave address:0x51
            // Emptied for the same reason as the first table, so repeated calls do not pile up
            // duplicate rows.
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.ClearRegister();
            // This must come before the reads below; the address stays set on MyDevice, so every
            // later read in this method goes to 0x51.
            MyDevice.VCNL36828P_SET_Slave_Address(0x51);

            // Repeats the first block's register sequence and row numbering exactly, so rows with
            // the same Index in the two tables hold the same register.
            Register_Data = MyDevice.VCNL36828P_READ_REG(0x00);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CONF1", RegisterValue = Register_Data });

            Register_Data = MyDevice.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 1, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CONF2", RegisterValue = Register_Data });

            Register_Data = MyDevice.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 2, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CONF3", RegisterValue = Register_Data });

            Register_Data = MyDevice.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 3, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_THDL", RegisterValue = Register_Data });

            Register_Data = MyDevice.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 4, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_THDH", RegisterValue = Register_Data });

            Register_Data = MyDevice.VCNL36828P_READ_REG(0x05);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 5, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_CANC", RegisterValue = Register_Data });

            // As in the first table, register 0xF8 is stored as row 6.
            Register_Data = MyDevice.VCNL36828P_READ_REG(0xF8);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 6, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51", RegisterName = "PS_DATA", RegisterValue = Register_Data });
            #endregion
        }


        #endregion
    }
}
