/*
 * Runs a settings page with two groups of four options, where only one option in each group is on
 * at a time: the PS_PERIOD group (stored rows 0 to 3) and the PS_SPERIOD group, which includes a
 * disable choice (rows 4 to 7). The constructor restores eight "true"/"false" strings from the
 * stored button-state rows, and the view binds to them through properties that call
 * OnPropertyChanged. Each command first re-reads the sensor choice from the slave-address store.
 * It then makes its own option the only "true" one in its group, rewrites that group's four stored
 * rows, and sends a code to the chip through a new VCNL36828P_PS instance. The chosen address and
 * the both-sensors flag are shared fields; only the refresh method sets them, and every command
 * reads them right after calling it.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using static VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    /// <summary>
    /// The eight get-only ICommand properties are the only public entry points; each wraps one
    /// private Execute method, and the string properties exist for the view to bind and display.
    /// </summary>
    public class VCNL36828P_SensorOnly_MeasurementRateSettings_ViewModel:VCNL36828P_SensorOnly_ViewModelBase
    {
        #region SlaveAddress
        /// <summary>
        /// Copy of the Value flag of the first slave-address row. A sensor choice is applied only
        /// when this is true, and it is overwritten on every refresh before it is read.
        /// </summary>
        private bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Holds the Name of the first slave-address row. The refresh method compares it verbatim
        /// against three fixed strings, so a stored name that differs in spacing or case matches
        /// none of them.
        /// </summary>
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// When true, commands write to both 0x60 and 0x51 and ignore
        /// SelectedSlaveAddress_VCNL36828P. Only the refresh method sets it: the both-sensors case
        /// turns it on, and the Sensor1 and Sensor2 cases turn it off.
        /// </summary>
        private bool BothSlaveAddressState_VCNL36828P = false;

        /// <summary>
        /// Target address in single-sensor mode. It has no initialiser, so it holds 0 until a
        /// refresh hits the Sensor1 or Sensor2 case; the both-sensors case leaves it unchanged.
        /// </summary>
        byte SelectedSlaveAddress_VCNL36828P;
        #endregion

        #region Check Buttons state
        /// <summary>
        /// Backing strings for the bound properties. They hold "true" or "false" as text rather
        /// than bool, and these first four mirror stored rows 0 to 3 in order.
        /// </summary>
        string _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_50ms;
        string _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_100ms;
        string _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_200ms;
        string _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_400ms;
        /// <summary>
        /// These four mirror stored rows 4 to 7. DIS is the option whose command sends code 0x00
        /// through the PS_SPERIOD setter.
        /// </summary>
        string _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_DIS;
        string _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_6_25ms;
        string _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_12_5ms;
        string _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_25ms;
        #endregion

        #region Database
        /* Variables */
        private ObservableCollection<VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database> MeasurementRateSettingsButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Snapshot of the slave-address store, replaced on every refresh. Only element 0 is ever
        /// read, so an empty collection makes the refresh throw before any register write.
        /// </summary>
        private ObservableCollection<VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }


        /* Commands */
        //Divider
        public ICommand Set_VCNL36828P_PSPERIOD_50ms { get; }
        /// <summary>
        /// Each PS_PERIOD command is bound to one option button. No Execute method in this class
        /// reads its parameter, so whatever the view passes has no effect.
        /// </summary>
        public ICommand Set_VCNL36828P_PSPERIOD_100ms { get; }
        public ICommand Set_VCNL36828P_PSPERIOD_200ms { get; }
        public ICommand Set_VCNL36828P_PSPERIOD_400ms { get; }
        //Divider
        public ICommand Set_VCNL36828P_PSSPERIOD_DIS { get; }
        /// <summary>
        /// The second group: these commands rewrite rows 4 to 7 and call the PS_SPERIOD setter
        /// instead of the PS_PERIOD one, and they never touch the first group's flags or rows.
        /// </summary>
        public ICommand Set_VCNL36828P_PSSPERIOD_6_25ms { get; }
        public ICommand Set_VCNL36828P_PSSPERIOD_12_5ms { get; }
        public ICommand Set_VCNL36828P_PSSPERIOD_25ms { get; }
        #endregion

        #region Constuctor
        /// <summary>
        /// Builds the commands, then restores the button strings from the stored rows by position.
        /// At least eight rows must exist: with fewer, the indexer throws
        /// ArgumentOutOfRangeException at the first missing index and construction fails.
        /// </summary>
        public VCNL36828P_SensorOnly_MeasurementRateSettings_ViewModel()
        {
            /* Commands */
            //Divider
            Set_VCNL36828P_PSPERIOD_50ms = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSPERIOD_50ms);
            // Each command gets a new VCNL36828P_SensorOnly_ViewModelCommand wrapping a private
            // handler. Because the properties have no setter, this constructor is the only place
            // they can be assigned.
            Set_VCNL36828P_PSPERIOD_100ms = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSPERIOD_100ms);
            Set_VCNL36828P_PSPERIOD_200ms = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSPERIOD_200ms);
            Set_VCNL36828P_PSPERIOD_400ms = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSPERIOD_400ms);
            //Divider
            Set_VCNL36828P_PSSPERIOD_DIS = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSPERIOD_DIS);
            Set_VCNL36828P_PSSPERIOD_6_25ms = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSPERIOD_6_25ms);
            Set_VCNL36828P_PSSPERIOD_12_5ms = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSPERIOD_12_5ms);
            Set_VCNL36828P_PSSPERIOD_25ms = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSSPERIOD_25ms);

            /* Database */
            //Read the Buttons state from the Database
            MeasurementRateSettingsButtonState_VCNL36828P = VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();

            /* Buttons */
            //Divider
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_50ms = MeasurementRateSettingsButtonState_VCNL36828P[0].ButtonValue;
            // Rows are read by position, not by ButtonName. Whatever row sits at position 1
            // supplies the 100 ms button's value, whatever its name says.
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_100ms = MeasurementRateSettingsButtonState_VCNL36828P[1].ButtonValue;
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_200ms = MeasurementRateSettingsButtonState_VCNL36828P[2].ButtonValue;
            // Row 3 completes the PS_PERIOD group. Rows 0 to 3 are exactly the rows the PS_PERIOD
            // commands remove and reinsert.
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_400ms = MeasurementRateSettingsButtonState_VCNL36828P[3].ButtonValue;
            //Divider
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_DIS = MeasurementRateSettingsButtonState_VCNL36828P[4].ButtonValue;
            // Row 4 feeds the DIS button. Assigning through the property rather than the field
            // also calls OnPropertyChanged here, before any view has bound.
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_6_25ms = MeasurementRateSettingsButtonState_VCNL36828P[5].ButtonValue;
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_12_5ms = MeasurementRateSettingsButtonState_VCNL36828P[6].ButtonValue;
            // Row 7 is the last one read. Any rows beyond it are ignored by this constructor.
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_25ms = MeasurementRateSettingsButtonState_VCNL36828P[7].ButtonValue;
        }
        #endregion


        #region Properties
        //Divider
        public string ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_50ms
        {
            get
            {
                return _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_50ms;
            }
            set
            {
                // Any string is accepted. The commands only ever write "true" or "false", while
                // the constructor writes whatever ButtonValue the store holds.
                _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_50ms = value;
                // Called on every set with no equality check, so each command refreshes all four
                // buttons of its group in the view, even ones whose value did not change.
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_50ms));
            }
        }
        public string ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_100ms
        {
            get
            {
                return _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_100ms;
            }
            set
            {
                _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_100ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_100ms));
            }
        }
        public string ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_200ms
        {
            get
            {
                return _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_200ms;
            }
            set
            {
                _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_200ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_200ms));
            }
        }
        public string ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_400ms
        {
            get
            {
                return _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_400ms;
            }
            set
            {
                // Only the 400 ms command sets this to "true"; the 50, 100 and 200 ms commands
                // clear it.
                _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_400ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_400ms));
            }
        }
        //Divider
        public string ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_DIS
        {
            get
            {
                return _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_DIS;
            }
            set
            {
                // Set to "true" by the DIS command and cleared by each of the other three
                // PS_SPERIOD commands.
                _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_DIS = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_DIS));
            }
        }
        public string ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_6_25ms
        {
            get
            {
                return _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_6_25ms;
            }
            set
            {
                _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_6_25ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_6_25ms));
            }
        }
        public string ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_12_5ms
        {
            get
            {
                return _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_12_5ms;
            }
            set
            {
                _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_12_5ms = value;
                // Set to "true" only by the 12.5 ms command; the DIS, 6.25 ms and 25 ms commands
                // clear it.
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_12_5ms));
            }
        }
        public string ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_25ms
        {
            get
            {
                return _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_25ms;
            }
            set
            {
                _buttonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_25ms = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_25ms));
            }
        }
        #endregion


        #region Method
        //Divider
        private void Execute_Set_VCNL36828P_PSPERIOD_50ms(object parameter)
        {
            // The refresh comes first because the branch at the end reads
            // SelectedSlaveAddress_VCNL36828P and BothSlaveAddressState_VCNL36828P as the refresh
            // leaves them. The view flags and stored rows are updated before the chip write, so
            // they already show the new choice when that write runs.
            UpdateVCNL36828P_SlaveAddress_MeasurementRateSettings();

            //Uncheck the other Buttons if there was a change
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_100ms = "false";
            // The other three are cleared and this one is set last, so exactly one of the four
            // holds "true" at the end. The PS_SPERIOD flags are not touched.
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_200ms = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_400ms = "false";

            //Check the selected Buttons
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_50ms = "true";

            //Remove all Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            // Removes at position 0 four times. This relies on the manager shifting later rows
            // down after each removal, so the four calls drop rows 0 to 3 rather than a single
            // row.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            // Under that shifting, after this fourth removal the PS_SPERIOD rows sit at positions
            // 0 to 3. The inserts below push them back to 4 to 7.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);

            //Add the Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 0, ButtonName = "PSPERIOD_50ms", ButtonValue = "true" });
            // Inserts run at 0, 1, 2, 3 in ascending order, so each row lands at the position
            // equal to its Index. That match matters because the constructor reads by position.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 1, ButtonName = "PSPERIOD_100ms", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 2, ButtonName = "PSPERIOD_200ms", ButtonValue = "false" });
            // Nothing in this class reads ButtonName back. Only the row's position and its
            // ButtonValue affect what the constructor restores.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 3, ButtonName = "PSPERIOD_400ms", ButtonValue = "false" });

            /* SoftwareLibrary Call */
            /* Update the PS_PERIOD bits */
            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS LibraryInstance_VCNL36828P_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            // The two conditions cover both values of the bool, so exactly one branch runs and no
            // command ends without a chip write.
            if (BothSlaveAddressState_VCNL36828P == false) //One Sensor selected
            {
                // The address is set before the period call on this same instance, and every
                // command in this class keeps that address-then-value order.
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // The four PS_PERIOD codes 0x00, 0x40, 0x80 and 0xC0 step by 0x40, so they occupy
                // only bits 7 and 6. 0x00 is field value 0.
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0x00); //50ms
            }
            else if (BothSlaveAddressState_VCNL36828P == true) //Both sensors selected
            {
                // Both-sensors mode ignores SelectedSlaveAddress_VCNL36828P and uses the two fixed
                // addresses, 0x60 first and then 0x51, on one instance.
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0x00); //50ms

                // The instance is re-targeted before the second write, repeating the same
                // address-then-value pair for the other sensor.
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0x00); //50ms
            }
        }

        /// <summary>
        /// Same sequence as the 50 ms command: refresh, one "true" flag in the group, rewrite rows
        /// 0 to 3, chip write. Only the row marked "true" (row 1) and the code (0x40) differ.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSPERIOD_100ms(object parameter)
        {
            //Divider
            UpdateVCNL36828P_SlaveAddress_MeasurementRateSettings();

            //Uncheck the other Buttons if there was a change
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_50ms = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_200ms = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_400ms = "false";

            //Check the selected Buttons
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_100ms = "true";

            //Remove all Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            // Same four removals at position 0 as in the 50 ms command. Positions, not names,
            // decide which rows go.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);

            //Add the Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 0, ButtonName = "PSPERIOD_50ms", ButtonValue = "false" });
            // Row 1 is the one written as "true", matching the flag set above, so a later
            // constructor run restores the 100 ms button as checked.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 1, ButtonName = "PSPERIOD_100ms", ButtonValue = "true" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 2, ButtonName = "PSPERIOD_200ms", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 3, ButtonName = "PSPERIOD_400ms", ButtonValue = "false" });

            /* SoftwareLibrary Call */
            /* Update the PS_PERIOD bits */
            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS LibraryInstance_VCNL36828P_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            if (BothSlaveAddressState_VCNL36828P == false) //One Sensor selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 0x40 is 1 shifted left by 6, the second of the four field values.
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0x40); //100ms
            }
            else if (BothSlaveAddressState_VCNL36828P == true) //Both sensors selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0x40); //100ms

                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0x40); //100ms
            }
        }

        /// <summary>
        /// Marks row 2 and sends 0x80; otherwise it matches the other PS_PERIOD commands line for
        /// line, so a change to one usually needs the same change in all four.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSPERIOD_200ms(object parameter)
        {
            //Divider
            UpdateVCNL36828P_SlaveAddress_MeasurementRateSettings();

            //Uncheck the other Buttons if there was a change
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_50ms = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_100ms = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_400ms = "false";

            //Check the selected Buttons
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_200ms = "true";

            //Remove all Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);

            //Add the Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 0, ButtonName = "PSPERIOD_50ms", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 1, ButtonName = "PSPERIOD_100ms", ButtonValue = "false" });
            // Row 2 carries "true". The other three rows of the group are rewritten as "false"
            // every time, whatever they held before.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 2, ButtonName = "PSPERIOD_200ms", ButtonValue = "true" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 3, ButtonName = "PSPERIOD_400ms", ButtonValue = "false" });

            /* SoftwareLibrary Call */
            /* Update the PS_PERIOD bits */
            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS LibraryInstance_VCNL36828P_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            if (BothSlaveAddressState_VCNL36828P == false) //One Sensor selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 0x80 is 2 shifted left by 6 (128), the third field value.
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0x80); //200ms
            }
            else if (BothSlaveAddressState_VCNL36828P == true) //Both sensors selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0x80); //200ms

                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0x80); //200ms
            }
        }

        /// <summary>
        /// Marks row 3 and sends 0xC0, the largest PS_PERIOD code, with both bits 7 and 6 set (3
        /// shifted left by 6 is 192).
        /// </summary>
        private void Execute_Set_VCNL36828P_PSPERIOD_400ms(object parameter)
        {
            //Divider
            UpdateVCNL36828P_SlaveAddress_MeasurementRateSettings();

            //Uncheck the other Buttons if there was a change
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_50ms = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_100ms = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_200ms = "false";

            //Check the selected Buttons
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSPERIOD_400ms = "true";

            //Remove all Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);

            //Add the Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 0, ButtonName = "PSPERIOD_50ms", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 1, ButtonName = "PSPERIOD_100ms", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 2, ButtonName = "PSPERIOD_200ms", ButtonValue = "false" });
            // Row 3 is inserted last, at position 3, directly before the PS_SPERIOD rows at 4 to
            // 7.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 3, ButtonName = "PSPERIOD_400ms", ButtonValue = "true" });

            /* SoftwareLibrary Call */
            /* Update the PS_PERIOD bits */
            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS LibraryInstance_VCNL36828P_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            if (BothSlaveAddressState_VCNL36828P == false) //One Sensor selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0xC0); //400ms
            }
            else if (BothSlaveAddressState_VCNL36828P == true) //Both sensors selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0xC0); //400ms

                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0xC0); //400ms
            }
        }
        //Divider
        private void Execute_Set_VCNL36828P_PSSPERIOD_DIS(object parameter)
        {
            //Divider
            UpdateVCNL36828P_SlaveAddress_MeasurementRateSettings();

            //Uncheck the other Buttons if there was a change
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_6_25ms = "false";
            // This group's commands mirror the PS_PERIOD ones but touch only the four PS_SPERIOD
            // flags and rows 4 to 7. A choice here never changes the PS_PERIOD buttons or rows 0
            // to 3.
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_12_5ms = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_25ms = "false";

            //Check the selected Buttons
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_DIS = "true";

            //Remove all Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            // Four removals at position 4 rely on later rows shifting down, so they drop rows 4 to
            // 7 and leave rows 0 to 3 in place.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            // Both removal and insertion use positions, so rows 0 to 3 must stay where they are
            // for rows 4 to 7 to land back where the constructor expects them.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);

            //Add the Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 4, ButtonName = "PSSPERIOD_Dis", ButtonValue = "true" });
            // The stored name "PSSPERIOD_Dis" differs in case from the property name. Since
            // nothing here reads ButtonName, only the position and ButtonValue matter.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 5, ButtonName = "PSSPERIOD_6_25ms", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 6, ButtonName = "PSSPERIOD_12_5ms", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 7, ButtonName = "PSSPERIOD_25ms", ButtonValue = "false" });

            /* SoftwareLibrary Call */
            /* Update the PS_SPERIOD bits */
            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS LibraryInstance_VCNL36828P_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            // This group calls the PS_SPERIOD setter, not the PS_PERIOD one. It uses the same four
            // codes, so the setter called decides which setting a code lands in.
            if (BothSlaveAddressState_VCNL36828P == false) //One Sensor selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0x00); //Disable
            }
            else if (BothSlaveAddressState_VCNL36828P == true) //Both sensors selected
            {
                // Both-sensors mode writes 0x60 first and then 0x51, as in the PS_PERIOD commands.
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0x00); //Disable

                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0x00); //Disable
            }


        }

        /// <summary>
        /// Marks row 5 and sends 0x40 through the PS_SPERIOD setter, with the refresh call first as
        /// in every command.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSSPERIOD_6_25ms(object parameter)
        {
            //Divider
            UpdateVCNL36828P_SlaveAddress_MeasurementRateSettings();

            //Uncheck the other Buttons if there was a change
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_DIS = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_12_5ms = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_25ms = "false";

            //Check the selected Buttons
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_6_25ms = "true";

            //Remove all Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);

            //Add the Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 4, ButtonName = "PSSPERIOD_Dis", ButtonValue = "false" });
            // Row 5 is written as the only "true" row of rows 4 to 7.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 5, ButtonName = "PSSPERIOD_6_25ms", ButtonValue = "true" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 6, ButtonName = "PSSPERIOD_12_5ms", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 7, ButtonName = "PSSPERIOD_25ms", ButtonValue = "false" });

            /* SoftwareLibrary Call */
            /* Update the PS_SPERIOD bits */
            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS LibraryInstance_VCNL36828P_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            if (BothSlaveAddressState_VCNL36828P == false) //One Sensor selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // The same 0x40 as the 100 ms PS_PERIOD command; here it goes to the PS_SPERIOD
                // setter instead.
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0x40); //6.25ms
            }
            else if (BothSlaveAddressState_VCNL36828P == true) //Both sensors selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0x40); //6.25ms

                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0x40); //6.25ms
            }


        }

        /// <summary>
        /// Marks row 6 and sends 0x80 through the PS_SPERIOD setter.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSSPERIOD_12_5ms(object parameter)
        {
            //Divider
            UpdateVCNL36828P_SlaveAddress_MeasurementRateSettings();

            //Uncheck the other Buttons if there was a change
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_DIS = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_6_25ms = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_25ms = "false";

            //Check the selected Buttons
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_12_5ms = "true";

            //Remove all Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);

            //Add the Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 4, ButtonName = "PSSPERIOD_Dis", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 5, ButtonName = "PSSPERIOD_6_25ms", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 6, ButtonName = "PSSPERIOD_12_5ms", ButtonValue = "true" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 7, ButtonName = "PSSPERIOD_25ms", ButtonValue = "false" });

            /* SoftwareLibrary Call */
            /* Update the PS_SPERIOD bits */
            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS LibraryInstance_VCNL36828P_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            if (BothSlaveAddressState_VCNL36828P == false) //One Sensor selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 0x80 is 2 shifted left by 6, the third code of this group.
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0x80); //12.5ms
            }
            else if (BothSlaveAddressState_VCNL36828P == true) //Both sensors selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0x80); //12.5ms

                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0x80); //12.5ms
            }


        }

        /// <summary>
        /// Marks row 7 and sends 0xC0. Its row is the last of the eight rows the constructor reads.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSSPERIOD_25ms(object parameter)
        {
            //Divider
            UpdateVCNL36828P_SlaveAddress_MeasurementRateSettings();

            //Uncheck the other Buttons if there was a change
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_DIS = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_6_25ms = "false";
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_12_5ms = "false";

            //Check the selected Buttons
            ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_25ms = "true";

            //Remove all Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);

            //Add the Buttons state in the Database
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 4, ButtonName = "PSSPERIOD_Dis", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 5, ButtonName = "PSSPERIOD_6_25ms", ButtonValue = "false" });
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 6, ButtonName = "PSSPERIOD_12_5ms", ButtonValue = "false" });
            // Row 7 is inserted at position 7, restoring the eight-row layout that the constructor
            // indexes from 0 to 7.
            VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7,
            new VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_ButtonState_Database()
            { Index = 7, ButtonName = "PSSPERIOD_25ms", ButtonValue = "true" });

            /* SoftwareLibrary Call */
            /* Update the PS_SPERIOD bits */
            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS LibraryInstance_VCNL36828P_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            // The same two-way branch as every command: one write in single-sensor mode, two in
            // both-sensors mode.
            if (BothSlaveAddressState_VCNL36828P == false) //One Sensor selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 0xC0 is 3 shifted left by 6, which is 192.
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0xC0); //25ms
            }
            else if (BothSlaveAddressState_VCNL36828P == true) //Both sensors selected
            {
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0xC0); //25ms

                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                // The instance is a local created inside this command, so the next command builds
                // a new one and sets its address again.
                LibraryInstance_VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0xC0); //25ms
            }


        }
        //Divider
        private void UpdateVCNL36828P_SlaveAddress_MeasurementRateSettings() //This method allows update the SelectedSlaveAddress_VCNL36828P. Call this method to refresh the selection made
        {
            //Correct value in SlaveAddress_VCNL36828P
            SlaveAddress_VCNL36828P = VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models.VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
            // Only the first slave-address row is read. The refresh is the first step of each
            // command, so if the store is empty the indexer throws before any flag, row or
            // register changes.
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            // The Value flag gates all three cases below; when it is false, no case runs.
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;

            // C# == on strings compares ordinally, so the stored name must match character for
            // character.
            if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
            {
                // Worked case: row 0 named "Sensor1 - 0x60" with Value true gives address 0x60
                // (96) and single-sensor mode, so the command writes only to 0x60.
                SelectedSlaveAddress_VCNL36828P = 0x60; //Initial Value=> 0x60(96) / Sensor 1
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                // Choosing Sensor2 also clears the both-sensors flag, so switching from both
                // sensors back to one takes effect on the very next command.
                SelectedSlaveAddress_VCNL36828P = 0x51; //Initial Value=> 0x51(81) / Sensor 2
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if (SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                // Only the flag changes here; SelectedSlaveAddress_VCNL36828P keeps its last
                // value, which the both-sensors branches never read. When no case matches, both
                // fields keep their previous values, so the command uses whatever the last
                // matching refresh chose.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }
        #endregion
    }
}
