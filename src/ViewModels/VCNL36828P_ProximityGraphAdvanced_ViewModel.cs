/*
 * Runs a proximity-graph screen for up to two sensors at I2C addresses 0x60 and 0x51. Commands
 * configure the sensors and start or stop a DispatcherTimer. Each tick reads proximity data,
 * writes it to the shared measurement databases and a CSV log, and updates bindable colour and
 * text strings. Sensor choice, proximity mode and period are re-read from the shared button-state
 * and slave-address databases on each command and tick, so edits made elsewhere apply on the next
 * tick. A change of sensor or mode during a run stops the timer and clears the data. Separate
 * commands read registers, read interrupt flags and write raw I2C bytes.
 */
using System;
using VCNL36828P.VCNL36828P_FT260;
using VCNL36828P.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SoftwareLibrary;
using VCNL36828P.VCNL36828P_Views;
using static VCNL36828P.VCNL36828P_Models.VCNL36828P_MeasurementData_0x51_DatabaseManager;
using static VCNL36828P.VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_DatabaseManager;
using static VCNL36828P.VCNL36828P_Models.VCNL36828P_RegisterView_0x51_DatabaseManager;
using static VCNL36828P.VCNL36828P_Models.VCNL36828P_RegisterView_0x60_DatabaseManager;
using static VCNL36828P.VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager;
using static VCNL36828P.VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager;
using System.IO;
using System.Reflection;

namespace VCNL36828P.ViewModels
{
    /// <summary>
    /// Bindable view model for the advanced graph screen. UI state is exposed as strings holding
    /// colour names ("Red", "Transparent", "Green") or display text. Sensor access creates new
    /// VCNL36828P_PS or FT260_Library instances inside each method instead of keeping one in a
    /// field, so the only hardware-related state carried between calls is the selection, mode,
    /// period and connection fields below.
    /// </summary>
    public class VCNL36828P_ProximityGraphAdvanced_ViewModel : ViewModelBase
    {
        /// <summary>
        /// Created by InitializeMeasurementTimer_VCNL36828P at the end of the constructor, so
        /// nothing that runs before that call may start, stop or retime it. Being a
        /// DispatcherTimer, its Tick handler runs on the UI thread. That lets it set bound
        /// properties directly, but the UI waits while the handler's sensor reads run.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer MeasurementTimer_VCNL36828P;
        /// <summary>
        /// Mode flags copied from the basic-initialization button-state database as the strings
        /// "true" or "false". Commands and the tick handler test them in the order Auto, AF Single,
        /// AF Continuous with else-if chains, so at most one mode branch runs even if several flags
        /// read "true".
        /// </summary>
        private string ProximityMode_AutoMode_VCNL36828P;
        private string ProximityMode_AFModeSingle_VCNL36828P;
        private string ProximityMode_AFModeContinuous_VCNL36828P;
        /// <summary>
        /// Rate flags copied by GetCurrentMeasurementPeriod_ProximityGraphAdvanced_VCNL36828P. The
        /// SPERIOD_DIS flag decides which group is eligible: the PS_PERIOD group (50 to 400 ms)
        /// when it is "true", the SPERIOD group (6.25 to 25 ms) when it is "false".
        /// </summary>
        private string MeasurementRate_PS_SPERIOD_DIS_VCNL36828P;
        private string MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P;
        private string MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P;
        private string MeasurementRate_PS_SPERIOD_25ms_VCNL36828P;
        private string MeasurementRate_PS_PERIOD_50ms_VCNL36828P;
        private string MeasurementRate_PS_PERIOD_100ms_VCNL36828P;
        private string MeasurementRate_PS_PERIOD_200ms_VCNL36828P;
        private string MeasurementRate_PS_PERIOD_400ms_VCNL36828P;
        /// <summary>
        /// Value of the reset-settings button entry. When it reads "true", the next measure press
        /// or tick clears the measurement data and writes the entry back as "false", so one request
        /// causes one reset.
        /// </summary>
        private string ResetToDeafult_VCNL36828P;
        /// <summary>
        /// Value of the proximity-graph button entry. "true" stops a run and clears the data. The
        /// measure command writes it back to "false"; the tick handler does not, so it stays set
        /// until the next measure press.
        /// </summary>
        private string ProximityGraphButton_VCNL36828P;
        /// <summary>
        /// I2C address used when a single sensor is selected. Selecting "Both Sensors" leaves it
        /// untouched, so it keeps its previous value, which is 0 until a single sensor has been
        /// selected once.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36828P;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background;
        /// <summary>
        /// Register-view texts. PS_CONF1 to PS_CONF3 hold "0x" plus unpadded uppercase hex;
        /// PS_THDL, PS_THDH, PS_CANC and PS_DATA hold decimal.
        /// </summary>
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF1;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF2;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF3;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDL;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDH;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCANC;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSDATA;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF1;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF2;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF3;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDL;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDH;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCANC;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSDATA;
        /// <summary>
        /// Hex text inputs for the raw I2C write. An empty box is refilled with "60" or "00" when
        /// the write command runs.
        /// </summary>
        private string _set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_TextBox;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_TextBox;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_TextBox;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_TextBox;
        /// <summary>
        /// Export view model published to the view through CurrentExportView_VCNL36828P; it is
        /// replaced on each export command.
        /// </summary>
        private ViewModelBase _currentExportView_VCNL36828P;
        /// <summary>
        /// Snapshots fetched from the static database managers each time a setting is needed,
        /// overwriting the previous fetch. Callers read fixed index positions ([0] for the reset,
        /// graph and address lists, [0] to [2] for modes, [0] to [7] for rates), so the managers
        /// must return entries in the order those positions assume.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<VCNL36828P_ButtonState_Database> ProximityModeButtonState_VCNL36828P { get; set; }
        private System.Collections.ObjectModel.ObservableCollection<VCNL36828P_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }
        private System.Collections.ObjectModel.ObservableCollection<VCNL36828P_ButtonState_Database> MeasurementRateButtonState_VCNL36828P { get; set; }
        private System.Collections.ObjectModel.ObservableCollection<VCNL36828P_ButtonState_Database> ResetButtonState_VCNL36828P { get; set; }
        private System.Collections.ObjectModel.ObservableCollection<VCNL36828P_ButtonState_Database> ProximityGraphButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Register lists for the two sensors, fetched in the constructor. Positions 0 to 6 follow
        /// the Index values that UpdateProximityGraphAdvancedView_RegisterView_VCNL36828P assigns.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<VCNL36828P_RegisterView_0x60_Database> RegisterValue_0x60_VCNL36828P { get; set; }
        private System.Collections.ObjectModel.ObservableCollection<VCNL36828P_RegisterView_0x51_Database> RegisterValue_0x51_VCNL36828P { get; set; }
        /// <summary>
        /// Bound commands, each created once in the constructor around one Execute_ method; none of
        /// those methods uses its parameter.
        /// </summary>
        public System.Windows.Input.ICommand Set_VCNL36828P_StartProximityMeasurement { get; }
        public System.Windows.Input.ICommand Set_VCNL36828P_ClearProximityMeasurement { get; }
        public System.Windows.Input.ICommand Set_VCNL36828P_ReadInterruptButton_0x60 { get; }
        public System.Windows.Input.ICommand Set_VCNL36828P_ReadInterruptButton_0x51 { get; }
        public System.Windows.Input.ICommand Set_VCNL36828P_ExportProximityMeasurement { get; }
        public System.Windows.Input.ICommand Set_VCNL36828P_WriteI2C { get; }
        public System.Windows.Input.ICommand Set_VCNL36828P_ReadRegister { get; }
        /// <summary>
        /// Current values describe what the data on the graph belongs to; Selected values describe
        /// what the databases say now. A mismatch found by the measure command or a tick clears the
        /// graph data and copies Selected into Current.
        /// </summary>
        private string CurrentProximityMode_VCNL36828P = "Auto Mode";
        private string SelectedProximityMode_VCNL36828P = "Auto Mode";
        /// <summary>
        /// Set by the ID check on register 250. In the tick handler a change from false to true
        /// switches the sensor on and reapplies calibration 128. A sensor whose ID check starts
        /// passing during a run is therefore configured on that tick without another measure press.
        /// </summary>
        private Boolean BoardConnected_VCNL36828P = false;
        /// <summary>
        /// True while a repeating run is active; the measure command starts a run when it is false
        /// and stops it when it is true. AF Mode Single leaves it false because its run ends after
        /// one tick.
        /// </summary>
        private Boolean MeasureButtonState_VCNL36828P = false;
        /// <summary>
        /// X value of each sample. The tick stores the current value and then adds 1, so the first
        /// sample of a run is numbered 0.
        /// </summary>
        private int MeasurementNumber_VCNL36828P = 0;
        /// <summary>
        /// Last values read from register 250. The single-sensor path uses the first field; the
        /// two-sensor path keeps one field per address so both checks can be compared.
        /// </summary>
        private UInt16 IDRegister_VCNL36828P = 0;
        private UInt16 IDRegister_0x60_VCNL36828P = 0;
        private UInt16 IDRegister_0x51_VCNL36828P = 0;
        /// <summary>
        /// Enabled state of the first slave-address entry. Every single-sensor output in the tick
        /// handler also requires it: with it false, a single-sensor tick still replaces the live
        /// entries, but it adds no full-series points, writes no log row and leaves the PS labels
        /// and panel colours unchanged.
        /// </summary>
        private Boolean SlaveAddressState_VCNL36828P = false;
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// True when "Both Sensors" is selected and enabled; it switches commands and ticks to the
        /// paths that address 0x60 and 0x51 in turn.
        /// </summary>
        private Boolean BothSlaveAddressState_VCNL36828P = false;
        private string CurrentSlaveAddress_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// Each interrupt event has a flag, set by a read-interrupt command, and a countdown that
        /// starts at 30 ticks. The tick handler decrements the countdown while the flag is set.
        /// Once it reaches 0, the next tick clears the red highlight, drops the flag and reloads
        /// 30. Example: a flag set before tick 1 reaches 0 on tick 30 and clears on tick 31, about
        /// 1.55 s at the 50 ms default period.
        /// </summary>
        private Boolean IntFlag_Away_0x60_VCNL36828P = false;
        private int CountIntFlag_Away_0x60_VCNL36828P = 30;
        private Boolean IntFlag_Close_0x60_VCNL36828P = false;
        private int CountIntFlag_Close_0x60_VCNL36828P = 30;
        private Boolean IntFlag_Sunlight_0x60_VCNL36828P = false;
        private int CountIntFlag_Sunlight_0x60_VCNL36828P = 30;
        private Boolean IntFlag_Away_0x51_VCNL36828P = false;
        private int CountIntFlag_Away_0x51_VCNL36828P = 30;
        private Boolean IntFlag_Close_0x51_VCNL36828P = false;
        private int CountIntFlag_Close_0x51_VCNL36828P = 30;
        private Boolean IntFlag_Sunlight_0x51_VCNL36828P = false;
        private int CountIntFlag_Sunlight_0x51_VCNL36828P = 30;
        /// <summary>
        /// Periods in milliseconds. Selected is recomputed on each command and tick; Current
        /// records the period of the running data. Both start at 50 so the timer has a valid
        /// interval before any database read.
        /// </summary>
        private double SelectedPS_PERIOD_VCNL36828P = 50;
        private double CurrentPS_PERIOD_VCNL36828P = 50;
        /// <summary>
        /// Built once per instance from the executable's folder, a Datalog subfolder and the
        /// current time. DateTime.Now.ToString() follows the current culture, and '/' and ':' are
        /// replaced because Windows file names cannot contain them. File.WriteAllText and
        /// File.AppendAllText do not create folders, so the Datalog folder has to exist already.
        /// </summary>
        private readonly string FixedDataLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
            + @"\Datalog\" + DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
        /// <summary>
        /// Column separator for the log. Each row, including the header, also ends with it before
        /// the newline, so every row has a trailing empty field.
        /// </summary>
        private string DataLogDelimiter = "; ";

        #region Main View Model Construct
        /// <summary>
        /// Sets up in a fixed order: wires the commands, checks the sensor ID, resets both sensors,
        /// fills the register view, seeds the I2C write boxes, writes the log header if needed, and
        /// finally creates the timer.
        /// </summary>
        public VCNL36828P_ProximityGraphAdvanced_ViewModel()
        {
            Set_VCNL36828P_StartProximityMeasurement = new ViewModelCommand(Execute_Set_VCNL36828P_StartProximityMeasurement);
            Set_VCNL36828P_ReadInterruptButton_0x60 = new ViewModelCommand(Execute_Set_VCNL36828P_ReadInterruptButton_0x60);
            Set_VCNL36828P_ReadInterruptButton_0x51 = new ViewModelCommand(Execute_Set_VCNL36828P_ReadInterruptButton_0x51);
            Set_VCNL36828P_ClearProximityMeasurement = new ViewModelCommand(Execute_Set_VCNL36828P_ClearProximityMeasurement);
            Set_VCNL36828P_ExportProximityMeasurement = new ViewModelCommand(Execute_Set_VCNL36828P_ExportProximityMeasurement);
            Set_VCNL36828P_WriteI2C = new ViewModelCommand(Execute_Set_VCNL36828P_WriteI2C);
            Set_VCNL36828P_ReadRegister = new ViewModelCommand(Execute_Set_VCNL36828P_ReadRegister);

            VCNL36828P_Application_Library APP1 = new VCNL36828P_Application_Library();
            VCNL36828P_PS PS1 = new VCNL36828P_PS();

            // Register 250 is the ID check used throughout: only 296 or 297 count as a connected
            // board. Any other value, including a failed read, leaves the flag false, and the
            // first passing check in the tick handler then turns the sensor on.
            IDRegister_VCNL36828P = PS1.VCNL36828P_READ_REG(250);
            if ((IDRegister_VCNL36828P == 296) || (IDRegister_VCNL36828P == 297))
                BoardConnected_VCNL36828P = true;
            else BoardConnected_VCNL36828P = false;

            // Runs before the register read, so the register view below shows whatever state this
            // call leaves in both sensors.
            APP1.ResetBoth_VCNL36828P_0x60_0x51();

            Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
            Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
            Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA = "PSDATA : 0 Count";
            Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA = "PSDATA : 0 Count";

            //Register View Display and Update 
            UpdateProximityGraphAdvancedView_RegisterView_VCNL36828P();

            // Reads back what the update call just stored. Positions 0 to 6 are PS_CONF1,
            // PS_CONF2, PS_CONF3, PS_THDL, PS_THDH, PS_CANC and PS_DATA, because the update adds
            // them with those Index values in that order. A list with fewer than seven entries
            // makes the indexer throw ArgumentOutOfRangeException.
            RegisterValue_0x60_VCNL36828P = VCNL36828P_RegisterView_0x60_DatabaseManager.GetRegister();

            // Configuration registers are shown as "0x" plus unpadded uppercase hex, so a value of
            // 10 gives "0xA" and 256 gives "0x100". The other four registers use decimal.
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF1 = "0x" + RegisterValue_0x60_VCNL36828P[0].RegisterValue.ToString("X");
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF2 = "0x" + RegisterValue_0x60_VCNL36828P[1].RegisterValue.ToString("X");
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF3 = "0x" + RegisterValue_0x60_VCNL36828P[2].RegisterValue.ToString("X");

            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDL = RegisterValue_0x60_VCNL36828P[3].RegisterValue.ToString("D");
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDH = RegisterValue_0x60_VCNL36828P[4].RegisterValue.ToString("D");
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCANC = RegisterValue_0x60_VCNL36828P[5].RegisterValue.ToString("D");
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSDATA = RegisterValue_0x60_VCNL36828P[6].RegisterValue.ToString("D");


            // Same mapping for the 0x51 sensor, read from its own register list.
            RegisterValue_0x51_VCNL36828P = VCNL36828P_RegisterView_0x51_DatabaseManager.GetRegister();

            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF1 = "0x" + RegisterValue_0x51_VCNL36828P[0].RegisterValue.ToString("X");
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF2 = "0x" + RegisterValue_0x51_VCNL36828P[1].RegisterValue.ToString("X");
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF3 = "0x" + RegisterValue_0x51_VCNL36828P[2].RegisterValue.ToString("X");

            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDL = RegisterValue_0x51_VCNL36828P[3].RegisterValue.ToString("D");
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDH = RegisterValue_0x51_VCNL36828P[4].RegisterValue.ToString("D");
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCANC = RegisterValue_0x51_VCNL36828P[5].RegisterValue.ToString("D");
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSDATA = RegisterValue_0x51_VCNL36828P[6].RegisterValue.ToString("D");

            RegisterValue_0x60_VCNL36828P = VCNL36828P_RegisterView_0x60_DatabaseManager.GetRegister();

            //Write I2C
            Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_TextBox = "60";
            // Default write inputs: slave address "60" and zero for the command code and both data
            // bytes. The write command refills any empty box with these same values.
            Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_TextBox = "00";
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_TextBox = "00";
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_TextBox = "00";

            // The header is written only when no file of this name exists. The name carries the
            // time to the second, so two instances created within the same second append to one
            // file with one header.
            if (!File.Exists(FixedDataLogPath))
            {
                // Create a file to write to.
                string createText = "Measurement" + DataLogDelimiter + "Proximity Value - 0x60" + DataLogDelimiter + "Proximity Value - 0x51" + DataLogDelimiter + Environment.NewLine;
                // Header with three columns (measurement number, 0x60 reading, 0x51 reading), in
                // the same order that Log writes its values.
                File.WriteAllText(FixedDataLogPath, createText);
            }

            // Must stay last: this creates the timer, and any earlier call to
            // GetCurrentMeasurementPeriod_ProximityGraphAdvanced_VCNL36828P, Start or Stop would
            // find the timer field still null.
            InitializeMeasurementTimer_VCNL36828P();
        }
        #endregion Main View Constructor

        #region GUI Variable
        /// <summary>
        /// Each bindable property stores its value and raises OnPropertyChanged with its own name
        /// as a literal string. Renaming a property without changing that string stops bound
        /// controls from updating.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content");
            }
        }
        /// <summary>
        /// Holds "Green" while idle and "Red" while a repeating run is active; the content switches
        /// between "MEASURE" and "STOP" at the same points.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background");
            }
        }
        /// <summary>
        /// Event highlight colours. A read-interrupt command sets one to "Red" when it reports that
        /// event. It returns to "Transparent" when that event's tick countdown ends, or when a
        /// selection change clears all highlights.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background");
            }
        }
        /// <summary>
        /// Live reading label. It reads "PSDATA : n Count" in single-sensor runs, where the
        /// unselected sensor shows 0, and "PSDATA : n Count/s" in two-sensor runs.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA");
            }
        }
        /// <summary>
        /// Sensor panel colour taken from an FT260 GPIO pin: "Red" when the pin reads 0 and
        /// "Transparent" when it reads 1. A read-interrupt command that finds an event also sets it
        /// to "Transparent".
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background");
            }
        }

        /// <summary>
        /// Register-view properties are written only by the constructor and by
        /// UpdateProximityGraphAdvancedView_RegisterView_VCNL36828P, so they show the last register
        /// read, not live values.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF1
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF1; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF1 = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF1");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF2
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF2; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF2 = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF2");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF3
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF3; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF3 = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF3");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDL
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDL; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDL = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDL");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDH
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDH; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDH = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDH");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCANC
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCANC; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCANC = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCANC");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSDATA
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSDATA; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSDATA = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSDATA");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF1
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF1; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF1 = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF1");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF2
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF2; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF2 = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF2");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF3
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF3; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF3 = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF3");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDL
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDL; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDL = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDL");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDH
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDH; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDH = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDH");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCANC
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCANC; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCANC = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCANC");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSDATA
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSDATA; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSDATA = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSDATA");
            }
        }

        /// <summary>
        /// Each box is parsed with StringToByteArrayFastest and only the first byte is used. Longer
        /// text such as "6012" therefore writes 0x60 and ignores the rest.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_TextBox
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_TextBox; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_TextBox = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_TextBox");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_TextBox
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_TextBox; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_TextBox = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_TextBox");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_TextBox
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_TextBox; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_TextBox = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_TextBox");
            }
        }
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_TextBox
        {
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_TextBox; }

            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_TextBox = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_TextBox");
            }
        }

        /// <summary>
        /// Holds the view model created by the export command. Setting it raises the change
        /// notification so a bound content area can display it.
        /// </summary>
        public ViewModelBase CurrentExportView_VCNL36828P
        {
            get { return _currentExportView_VCNL36828P; }

            set
            {
                _currentExportView_VCNL36828P = value;
                OnPropertyChanged("CurrentExportView_VCNL36828P");
            }
        }
        #endregion GUI Variable
        /// <summary>
        /// Toggles a run. It first refreshes sensor, mode and period and handles pending reset and
        /// graph-button flags. Then, when idle, it configures the sensors and starts the timer;
        /// when running, it switches both sensors off, stops the timer and blanks the live data.
        /// </summary>
        private void Execute_Set_VCNL36828P_StartProximityMeasurement(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraphAdvanced_VCNL36828P();

            // The reset flag is read from entry [0]. The entry is replaced rather than edited:
            // index 0 is removed and a new "false" entry with the same button name is inserted
            // there.
            ResetButtonState_VCNL36828P = VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL36828P = ResetButtonState_VCNL36828P[0].ButtonValue;

            if (ResetToDeafult_VCNL36828P == "true")
            {
                MeasurementNumber_VCNL36828P = 0;
                ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P();
                RemoveResetSettingsButtonState(0);
                InsertResetSettingsButtonState(0, new VCNL36828P_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "ResetProximityGraph_ViewModel",
                    ButtonValue = "false"
                });
            }

            // Stops a run and clears the data when the graph button is flagged. Because
            // MeasureButtonState_VCNL36828P becomes false here, the same press continues into the
            // start branch below and begins a fresh run.
            ProximityGraphButtonState_VCNL36828P = VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;

            if (ProximityGraphButton_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

                ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P();
                RemoveProximityGraphButtonState(0);

                InsertProximityGraphButtonState(0, new VCNL36828P_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "ProximityGraph",
                    ButtonValue = "false"
                });

            }

            if (MeasureButtonState_VCNL36828P == false)
            {
                // The selection changed since the data was taken. Live and full data for both
                // sensors are cleared, the selection is adopted as current, and panel and event
                // highlights are cleared. The threshold and cancellation series are left as they
                // are, unlike in ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P.
                if ((CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P) || (CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P))
                {
                    MeasurementNumber_VCNL36828P = 0;

                    // Each live list is emptied and refilled with one "Not Ready" placeholder at
                    // measurement 0, so readers of the live list still find an entry before the
                    // first tick.
                    VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x60_VCNL36828P = 0,
                        MeasurementNumber_0x60_VCNL36828P = 0
                    });

                    VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x51_VCNL36828P = 0,
                        MeasurementNumber_0x51_VCNL36828P = 0
                    });

                    VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                    VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();

                    CurrentSlaveAddress_VCNL36828P = SelectedSensor_VCNL36828P;
                    CurrentProximityMode_VCNL36828P = SelectedProximityMode_VCNL36828P;
                    CurrentPS_PERIOD_VCNL36828P = SelectedPS_PERIOD_VCNL36828P;

                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";


                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Transparent";

                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background = "Transparent";

                }

                // Only one mode block runs. If none of the three mode flags is "true", no sensor
                // is configured, the timer is not started and the button keeps its idle look.
                VCNL36828P_PS PS1 = new VCNL36828P_PS();

                // Auto Mode sets PS_MODE 0, switches the sensor on, applies calibration 128 and
                // reads the interrupt flags once, discarding the result. A repeating run starts,
                // so the button shows "STOP".
                if (ProximityMode_AutoMode_VCNL36828P == "true")
                {
                    MeasureButtonState_VCNL36828P = true;
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "STOP";
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Red";

                    // With one sensor selected the stored address is used. With both, each address
                    // is set and fully configured before the next one, because every call after
                    // SET_Slave_Address is issued to the address last set.
                    if (BothSlaveAddressState_VCNL36828P == false)
                    {
                        PS1.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                        PS1.VCNL36828P_SET_PS_MODE(0);
                        PS1.VCNL36828P_SET_PS_ON(1);
                        PS1.VCNL36828P_SET_PS_CAL(128); //Fixed Calibration Value 128 - 32dec (Do not alter or change this) 
                        PS1.VCNL36828P_GET_INT_FLAG();
                    }
                    else if (BothSlaveAddressState_VCNL36828P == true)
                    {
                        PS1.VCNL36828P_SET_Slave_Address(0x60);
                        PS1.VCNL36828P_SET_PS_MODE(0);
                        PS1.VCNL36828P_SET_PS_ON(1);
                        PS1.VCNL36828P_SET_PS_CAL(128); //Fixed Calibration Value 128 - 32dec (Do not alter or change this) 
                        PS1.VCNL36828P_GET_INT_FLAG();

                        PS1.VCNL36828P_SET_Slave_Address(0x51);
                        PS1.VCNL36828P_SET_PS_MODE(0);
                        PS1.VCNL36828P_SET_PS_ON(1);
                        PS1.VCNL36828P_SET_PS_CAL(128); //Fixed Calibration Value 128 - 32dec (Do not alter or change this) 
                        PS1.VCNL36828P_GET_INT_FLAG();
                    }

                    MeasurementTimer_VCNL36828P.Start();
                }

                else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                {
                    // AF Mode Single keeps the button on "MEASURE" and the state false. The timer
                    // is started, but the tick handler stops it after its first tick, so each
                    // press yields one sample. It uses PS_MODE 16, as AF Mode Continuous does.
                    MeasureButtonState_VCNL36828P = false;
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";

                    if (BothSlaveAddressState_VCNL36828P == false)
                    {
                        PS1.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                        PS1.VCNL36828P_SET_PS_MODE(16);
                        PS1.VCNL36828P_SET_PS_ON(1);
                        PS1.VCNL36828P_SET_PS_CAL(128);
                        PS1.VCNL36828P_GET_INT_FLAG();
                    }
                    else if (BothSlaveAddressState_VCNL36828P == true)
                    {
                        PS1.VCNL36828P_SET_Slave_Address(0x60);
                        PS1.VCNL36828P_SET_PS_MODE(16);
                        PS1.VCNL36828P_SET_PS_ON(1);
                        PS1.VCNL36828P_SET_PS_CAL(128);
                        PS1.VCNL36828P_GET_INT_FLAG();

                        PS1.VCNL36828P_SET_Slave_Address(0x51);
                        PS1.VCNL36828P_SET_PS_MODE(16);
                        PS1.VCNL36828P_SET_PS_ON(1);
                        PS1.VCNL36828P_SET_PS_CAL(128);
                        PS1.VCNL36828P_GET_INT_FLAG();
                    }

                    MeasurementTimer_VCNL36828P.Start();
                }

                else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                {
                    // Same sensor setup as AF Mode Single, but the run repeats: the state becomes
                    // true and each tick triggers and reads a fresh measurement until the button
                    // is pressed again.
                    MeasureButtonState_VCNL36828P = true;
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "STOP";
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Red";

                    if (BothSlaveAddressState_VCNL36828P == false)
                    {
                        PS1.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                        PS1.VCNL36828P_SET_PS_MODE(16);
                        PS1.VCNL36828P_SET_PS_ON(1);
                        PS1.VCNL36828P_SET_PS_CAL(128);
                        PS1.VCNL36828P_GET_INT_FLAG();
                    }
                    else if (BothSlaveAddressState_VCNL36828P == true)
                    {
                        PS1.VCNL36828P_SET_Slave_Address(0x60);
                        PS1.VCNL36828P_SET_PS_MODE(16);
                        PS1.VCNL36828P_SET_PS_ON(1);
                        PS1.VCNL36828P_SET_PS_CAL(128);
                        PS1.VCNL36828P_GET_INT_FLAG();

                        PS1.VCNL36828P_SET_Slave_Address(0x51);
                        PS1.VCNL36828P_SET_PS_MODE(16);
                        PS1.VCNL36828P_SET_PS_ON(1);
                        PS1.VCNL36828P_SET_PS_CAL(128);
                        PS1.VCNL36828P_GET_INT_FLAG();
                    }

                    MeasurementTimer_VCNL36828P.Start();
                }
            }

            else if (MeasureButtonState_VCNL36828P == true)
            {
                // Stopping always clears calibration and switches off both addresses, whichever
                // sensor was selected. It then stops the timer and resets the live entries. The
                // full series and the measurement number are kept, so the graph history remains
                // and an unchanged selection continues numbering on the next start.
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";

                VCNL36828P_PS PS1 = new VCNL36828P_PS();
                PS1.VCNL36828P_SET_Slave_Address(0x60);
                PS1.VCNL36828P_SET_PS_CAL(0);
                PS1.VCNL36828P_SET_PS_ON(0);
                PS1.VCNL36828P_SET_Slave_Address(0x51);
                PS1.VCNL36828P_SET_PS_CAL(0);
                PS1.VCNL36828P_SET_PS_ON(0);

                MeasurementTimer_VCNL36828P.Stop();

                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0,
                    MeasurementNumber_0x60_VCNL36828P = 0
                });

                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0,
                    MeasurementNumber_0x51_VCNL36828P = 0
                });
            }
        }

        /// <summary>
        /// Clears live and full data for both sensors and restarts numbering at 0 without touching
        /// the sensor configuration. During a repeating run the timer is stopped and restarted
        /// around the clear so the run continues from an empty series. If a repeating run is active
        /// while AF Mode Single is flagged, neither branch runs and nothing is cleared.
        /// </summary>
        private void Execute_Set_VCNL36828P_ClearProximityMeasurement(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraphAdvanced_VCNL36828P();

            if ((MeasureButtonState_VCNL36828P == true) && (ProximityMode_AFModeSingle_VCNL36828P != "true"))
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasurementNumber_VCNL36828P = 0;

                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0,
                    MeasurementNumber_0x60_VCNL36828P = 0
                });

                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0,
                    MeasurementNumber_0x51_VCNL36828P = 0
                });

                // Only the live and full series are cleared here; the threshold and cancellation
                // series keep their data.
                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();

                MeasurementTimer_VCNL36828P.Start();
            }
            else if (MeasureButtonState_VCNL36828P == false)
            {
                MeasurementNumber_VCNL36828P = 0;

                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0,
                    MeasurementNumber_0x60_VCNL36828P = 0
                });

                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0,
                    MeasurementNumber_0x51_VCNL36828P = 0
                });

                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();
            }
        }

        /// <summary>
        /// Reads the interrupt flag word once and marks the events it contains. With one sensor
        /// selected it reads that sensor, so this 0x60 button reads 0x51 when Sensor2 is selected;
        /// with both selected it reads 0x60.
        /// </summary>
        private void Execute_Set_VCNL36828P_ReadInterruptButton_0x60(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P();

            VCNL36828P_PS PS1 = new VCNL36828P_PS();
            UInt16 IntFlag_0x60_VCNL36828P = 0;

            if (BothSlaveAddressState_VCNL36828P == false)
            {
                PS1.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                PS1.VCNL36828P_SET_Slave_Address(0x60);
            }

            IntFlag_0x60_VCNL36828P = PS1.VCNL36828P_GET_INT_FLAG();

            // Checks run in priority order and only the first match applies. Both 0x100 and 0x200
            // set marks Away and Close; 0x100 alone marks Away; 0x200 alone marks Close; 0x1000
            // marks Sunlight only when neither of the others is set. Example: 0x1100 fails the
            // first test and matches the second, so only Away turns red. A flag word with none of
            // these bits changes nothing.
            if ((IntFlag_0x60_VCNL36828P & 0x300) == 0x300)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";

                // Setting the flags starts the 30-tick countdowns in the tick handler. Those
                // countdowns advance only while the timer runs, so a highlight set while idle
                // stays red until a run ticks it down.
                IntFlag_Away_0x60_VCNL36828P = true;
                IntFlag_Close_0x60_VCNL36828P = true;

            }
            else if ((IntFlag_0x60_VCNL36828P & 0x100) == 0x100)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";

                IntFlag_Away_0x60_VCNL36828P = true;
            }
            else if ((IntFlag_0x60_VCNL36828P & 0x200) == 0x200)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";

                IntFlag_Close_0x60_VCNL36828P = true;
            }
            else if ((IntFlag_0x60_VCNL36828P & 0x1000) == 0x1000)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";

                IntFlag_Sunlight_0x60_VCNL36828P = true;

            }
        }

        /// <summary>
        /// Mirror of the 0x60 command for the Sensor2 flags and highlights. In single-sensor mode
        /// it reads the selected address; in two-sensor mode it reads 0x51.
        /// </summary>
        private void Execute_Set_VCNL36828P_ReadInterruptButton_0x51(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P();

            VCNL36828P_PS PS1 = new VCNL36828P_PS();
            UInt16 IntFlag_0x51_VCNL36828P = 0;

            if (BothSlaveAddressState_VCNL36828P == false)
            {
                PS1.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                PS1.VCNL36828P_SET_Slave_Address(0x51);
            }

            IntFlag_0x51_VCNL36828P = PS1.VCNL36828P_GET_INT_FLAG();

            // Same priority order as the 0x60 command: combined Away and Close first, then Away,
            // Close and Sunlight.
            if ((IntFlag_0x51_VCNL36828P & 0x300) == 0x300)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";

                IntFlag_Away_0x51_VCNL36828P = true;
                IntFlag_Close_0x51_VCNL36828P = true;

            }
            else if ((IntFlag_0x51_VCNL36828P & 0x100) == 0x100)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";

                IntFlag_Away_0x51_VCNL36828P = true;
            }
            else if ((IntFlag_0x51_VCNL36828P & 0x200) == 0x200)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";

                IntFlag_Close_0x51_VCNL36828P = true;
            }
            else if ((IntFlag_0x51_VCNL36828P & 0x1000) == 0x1000)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";

                IntFlag_Sunlight_0x51_VCNL36828P = true;

            }
        }

        /// <summary>
        /// Parses the four hex boxes into bytes and performs one FT260 write. The slave-address box
        /// ends up in CommandCode_LSB[0] and is passed first. The command-code box goes into
        /// Address[0] and is passed second. The low and high data bytes fill CommandCode_MSB in
        /// that order. Example: "60", "03", "1A", "00" give WriteI2C_Bus(0x60, 0x03, {0x1A, 0x00}).
        /// </summary>
        private void Execute_Set_VCNL36828P_WriteI2C(object parameter)
        {
            byte[] Address = new byte[1];
            byte[] CommandCode_MSB = new byte[2];
            byte[] CommandCode_LSB = new byte[1];

            byte[] hex0;
            string hexString;

            VCNL36828P_FT260.FT260_Library VCNL36828P_WriteI2C = new VCNL36828P.VCNL36828P_FT260.FT260_Library();
            hexString = Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_TextBox;
            // An empty box is reset to its default in both the local string and the bound
            // property. StringToByteArrayFastest returns an empty array for "", and reading
            // hex0[0] from it would throw.
            if (hexString == "") { hexString = "60"; Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_TextBox = "60"; }
            hex0 = StringToByteArrayFastest(hexString); CommandCode_LSB[0] = hex0[0];

            hexString = Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_TextBox;
            if (hexString == "") { hexString = "00"; Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_TextBox = "00"; }
            hex0 = StringToByteArrayFastest(hexString); Address[0] = hex0[0];

            hexString = Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_TextBox;
            if (hexString == "") { hexString = "00"; Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_TextBox = "00"; }
            hex0 = StringToByteArrayFastest(hexString); CommandCode_MSB[0] = hex0[0];

            hexString = Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_TextBox;
            if (hexString == "") { hexString = "00"; Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_TextBox = "00"; }
            hex0 = StringToByteArrayFastest(hexString); CommandCode_MSB[1] = hex0[0];

            int status = VCNL36828P_WriteI2C.WriteI2C_Bus(CommandCode_LSB[0], Address[0], CommandCode_MSB);
        }
        /// <summary>
        /// Re-reads all seven registers from both sensors, refreshing the register-view texts and
        /// the register databases.
        /// </summary>
        private void Execute_Set_VCNL36828P_ReadRegister(object parameter)
        {
            UpdateProximityGraphAdvancedView_RegisterView_VCNL36828P();
        }

        /// <summary>
        /// Opens a new export window and publishes a new export view model. Each press creates a
        /// fresh pair, so earlier export windows stay open alongside it.
        /// </summary>
        private void Execute_Set_VCNL36828P_ExportProximityMeasurement(object parameter)
        {
            VCNL36828P_Export_View export = new VCNL36828P_Export_View();
            export.Show();
            CurrentExportView_VCNL36828P = new VCNL36828P_Export_ViewModel();
        }

        /// <summary>
        /// Starts with the 50 ms default period;
        /// GetCurrentMeasurementPeriod_ProximityGraphAdvanced_VCNL36828P later overwrites the
        /// interval. The handler is attached only here, so each tick calls it once.
        /// </summary>
        private void InitializeMeasurementTimer_VCNL36828P()
        {
            MeasurementTimer_VCNL36828P = new System.Windows.Threading.DispatcherTimer();

            MeasurementTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
            MeasurementTimer_VCNL36828P.Tick += MeasurementTimerTick_VCNL36828P;
        }

        /// <summary>
        /// Takes one sample. It refreshes settings, reads the selected sensor or both, stores live
        /// and full data, logs, updates labels and GPIO colours, and advances the event countdowns.
        /// It then stops or resets the run if the mode is single-shot, the selection changed, or a
        /// reset flag is set.
        /// </summary>
        private void MeasurementTimerTick_VCNL36828P(object sender, EventArgs e)
        {
            VCNL36828P_PS VCNL36828P_Slave_Address = new VCNL36828P_PS();
            VCNL36828P_FT260.FT260_Library VCNL36828P_GPIO = new VCNL36828P_FT260.FT260_Library();
            UInt16 PS_Data = 0;
            UInt16 PS_Data_0x60_VCNL36828P = 0;
            UInt16 PS_Data_0x51_VCNL36828P = 0;
            UInt16 VCNL36828P_GPIO_Status_0x60 = 1;
            UInt16 VCNL36828P_GPIO_Status_0x51 = 1;

            GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P();
            // Refreshing the period here sets the wait before the next tick, so a rate change
            // takes effect without restarting the run.
            GetCurrentMeasurementPeriod_ProximityGraphAdvanced_VCNL36828P();

            if (BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);

                // The ID is checked before every read. A failed check stores 0 and marks the board
                // disconnected, so a later passing check re-enables the sensor in the block below.
                IDRegister_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_READ_REG(250);
                if ((IDRegister_VCNL36828P == 296) || (IDRegister_VCNL36828P == 297))
                {
                    if (BoardConnected_VCNL36828P == false)
                    {
                        BoardConnected_VCNL36828P = true;

                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_ON(1);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_CAL(128);
                    }

                    // Auto Mode reads the data and then repeats the ID check. If the second check
                    // fails, the reading becomes 0, so a read made while communication was lost is
                    // plotted as 0 rather than as whatever the read returned.
                    if (ProximityMode_AutoMode_VCNL36828P == "true")
                    {
                        PS_Data = VCNL36828P_Slave_Address.VCNL36828P_GET_PS_DATA();

                        //Check FT260 Communication
                        IDRegister_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_READ_REG(250);
                        if ((IDRegister_VCNL36828P != 296) && (IDRegister_VCNL36828P != 297))
                        {
                            PS_Data = 0;
                        }
                    }
                    else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                    {
                        // Triggers one measurement with PS_TRIG 32, reads it, then switches the
                        // sensor off and clears calibration. The next single sample therefore
                        // needs the measure command to configure the sensor again, which it does
                        // on each press.
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_TRIG(32);
                        PS_Data = VCNL36828P_Slave_Address.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_ON(0);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_CAL(0);
                    }
                    else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                    {
                        // Continuous mode triggers and reads on every tick and leaves the sensor
                        // on between ticks.
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_TRIG(32);
                        PS_Data = VCNL36828P_Slave_Address.VCNL36828P_GET_PS_DATA();
                    }
                }
                else
                {
                    PS_Data = 0;
                    BoardConnected_VCNL36828P = false;
                }

                // In single-sensor mode both live lists receive the same PS_Data value. Each list
                // is emptied first, leaving one entry per sensor after the tick.
                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PS_Data,
                    MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P
                });

                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                                ProxDataSensor_0x51_VCNL36828P = PS_Data,
                    MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P
                });

                // Full series: the selected sensor gets PS_Data and the other sensor gets 0 at the
                // same measurement number, so both series grow by one point per tick.
                if ((SelectedSensor_VCNL36828P == "Sensor1 - 0x60") && (SlaveAddressState_VCNL36828P == true))
                {
                    VCNL36828P_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Ready",
                        ProxDataSensor_0x60_VCNL36828P = PS_Data,
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P
                    });

                    VCNL36828P_MeasurementData_0x51_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Ready",
                        ProxDataSensor_0x51_VCNL36828P = 0,
                        MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P
                    });

                    Log(MeasurementNumber_VCNL36828P, PS_Data, 0); // Log 0x60 Data
                }
                else if ((SelectedSensor_VCNL36828P == "Sensor2 - 0x51") && (SlaveAddressState_VCNL36828P == true))
                {
                    VCNL36828P_MeasurementData_0x51_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Ready",
                        ProxDataSensor_0x51_VCNL36828P = PS_Data,
                        MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P
                    });

                    VCNL36828P_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Ready",
                        ProxDataSensor_0x60_VCNL36828P = 0,
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P
                    });

                    Log(MeasurementNumber_VCNL36828P, 0, PS_Data); // Log 0x51 Data
                }


                // Only the selected sensor's label shows the reading; the other label is forced to
                // 0.
                if ((SelectedSensor_VCNL36828P == "Sensor1 - 0x60") && (SlaveAddressState_VCNL36828P == true))
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA = "PSDATA : " + PS_Data.ToString("D") + " Count";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA = "PSDATA : 0 Count";
                }
                else if ((SelectedSensor_VCNL36828P == "Sensor2 - 0x51") && (SlaveAddressState_VCNL36828P == true))
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA = "PSDATA : " + PS_Data.ToString("D") + " Count";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA = "PSDATA : 0 Count";
                }


                // Only the selected sensor's pin is read: GPIOB for 0x60 and GPIOE for 0x51. Any
                // value other than 0 or 1 leaves the panel colour unchanged.
                if ((SelectedSensor_VCNL36828P == "Sensor1 - 0x60") && (SlaveAddressState_VCNL36828P == true))
                {
                    VCNL36828P_GPIO_Status_0x60 = VCNL36828P_GPIO.ReadGPIOB();
                    if (VCNL36828P_GPIO_Status_0x60 == 0)
                    {
                        Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Red";

                    }
                    else if (VCNL36828P_GPIO_Status_0x60 == 1)
                    {
                        Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                    }
                }
                else if ((SelectedSensor_VCNL36828P == "Sensor2 - 0x51") && (SlaveAddressState_VCNL36828P == true))
                {
                    VCNL36828P_GPIO_Status_0x51 = VCNL36828P_GPIO.ReadGPIOE();
                    if (VCNL36828P_GPIO_Status_0x51 == 0)
                    {
                        Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Red";
                    }
                    else if (VCNL36828P_GPIO_Status_0x51 == 1)
                    {
                        Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";
                    }
                }

            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                // Reads each sensor's ID in turn. The run continues when 0x60 reports 296 or 0x51
                // reports 297, so one responding sensor is enough to keep reading both.
                VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x60);
                IDRegister_0x60_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_READ_REG(250);

                VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x51);
                IDRegister_0x51_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_READ_REG(250);

                if (((IDRegister_0x60_VCNL36828P == 296) || (IDRegister_0x51_VCNL36828P == 297)))
                {
                    // On the first passing check, both sensors are switched on and recalibrated,
                    // one address at a time.
                    if (BoardConnected_VCNL36828P == false)
                    {
                        BoardConnected_VCNL36828P = true;

                        VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x60);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_ON(1);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_CAL(128);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x51);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_ON(1);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_CAL(128);

                    }

                    if (ProximityMode_AutoMode_VCNL36828P == "true")
                    {
                        // Both sensors are read first and both IDs are checked afterwards, each
                        // after setting its address, so every read and check reaches the intended
                        // sensor.
                        VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x60);
                        PS_Data_0x60_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_GET_PS_DATA();

                        VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x51);
                        PS_Data_0x51_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_GET_PS_DATA();

                        VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x60);
                        IDRegister_0x60_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_READ_REG(250);

                        VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x51);
                        IDRegister_0x51_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_READ_REG(250);

                        //Check FT260 Communication
                        if ((IDRegister_0x60_VCNL36828P != 296) && (IDRegister_0x51_VCNL36828P != 297))
                        {
                            // Reached only when both second ID checks fail; if just one fails,
                            // both readings are kept.
                            PS_Data_0x60_VCNL36828P = 0;
                            PS_Data_0x51_VCNL36828P = 0;
                        }
                    }
                    else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                    {
                        // Same single-shot sequence as the one-sensor path, applied to 0x60 and
                        // then 0x51; each sensor is switched off right after its own read.
                        VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x60);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_TRIG(32);
                        PS_Data_0x60_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_ON(0);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_CAL(0);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x51);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_TRIG(32);
                        PS_Data_0x51_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_ON(0);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_CAL(0);
                    }
                    else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                    {
                        VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x60);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_TRIG(32);
                        PS_Data_0x60_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_Slave_Address.VCNL36828P_SET_Slave_Address(0x51);
                        VCNL36828P_Slave_Address.VCNL36828P_SET_PS_TRIG(32);
                        PS_Data_0x51_VCNL36828P = VCNL36828P_Slave_Address.VCNL36828P_GET_PS_DATA();
                    }
                }
                else
                {
                    PS_Data_0x60_VCNL36828P = 0;
                    PS_Data_0x51_VCNL36828P = 0;
                    BoardConnected_VCNL36828P = false;

                }

                // In two-sensor mode each sensor gets its own live and full entry, and the log row
                // carries both readings. This path does not test SlaveAddressState_VCNL36828P.
                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PS_Data_0x60_VCNL36828P,
                    MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P
                });

                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                    ProxDataSensor_0x51_VCNL36828P = PS_Data_0x51_VCNL36828P,
                    MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P
                });

                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PS_Data_0x60_VCNL36828P,
                    MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P
                });

                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                    ProxDataSensor_0x51_VCNL36828P = PS_Data_0x51_VCNL36828P,
                    MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P
                });

                Log(MeasurementNumber_VCNL36828P, PS_Data_0x60_VCNL36828P, PS_Data_0x51_VCNL36828P);

                // The two-sensor labels use the " Count/s" suffix, unlike the " Count" of the
                // single-sensor path.
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA = "PSDATA : " + PS_Data_0x60_VCNL36828P.ToString("D") + " Count/s";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA = "PSDATA : " + PS_Data_0x51_VCNL36828P.ToString("D") + " Count/s";

                // Both pins are read on every two-sensor tick, GPIOB for 0x60 and GPIOE for 0x51,
                // with the same 0 and 1 mapping as the single-sensor path.
                VCNL36828P_GPIO_Status_0x60 = VCNL36828P_GPIO.ReadGPIOB();
                if (VCNL36828P_GPIO_Status_0x60 == 0)
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Red";

                }
                else if (VCNL36828P_GPIO_Status_0x60 == 1)
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                }

                VCNL36828P_GPIO_Status_0x51 = VCNL36828P_GPIO.ReadGPIOE();
                if (VCNL36828P_GPIO_Status_0x51 == 0)
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Red";
                }
                else if (VCNL36828P_GPIO_Status_0x51 == 1)
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";
                }



            }

            // Advanced on every tick, including ticks where the ID check failed, so the x axis
            // keeps moving with 0 readings during a disconnection.
            MeasurementNumber_VCNL36828P += 1;

            // A countdown runs only while its flag is set. When it reaches 0, the next tick takes
            // the else branch, clears the highlight and reloads 30. With the flag clear and the
            // count at 30, neither branch runs.
            if ((IntFlag_Away_0x60_VCNL36828P == true) && (CountIntFlag_Away_0x60_VCNL36828P > 0))
            {
                CountIntFlag_Away_0x60_VCNL36828P -= 1;
            }
            else if (CountIntFlag_Away_0x60_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36828P = false;
                CountIntFlag_Away_0x60_VCNL36828P = 30;
            }

            if ((IntFlag_Close_0x60_VCNL36828P == true) && (CountIntFlag_Close_0x60_VCNL36828P > 0))
            {
                CountIntFlag_Close_0x60_VCNL36828P -= 1;
            }
            else if (CountIntFlag_Close_0x60_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36828P = false;
                CountIntFlag_Close_0x60_VCNL36828P = 30;
            }

            if ((IntFlag_Sunlight_0x60_VCNL36828P == true) && (CountIntFlag_Sunlight_0x60_VCNL36828P > 0))
            {
                CountIntFlag_Sunlight_0x60_VCNL36828P -= 1;
            }
            else if (CountIntFlag_Sunlight_0x60_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36828P = false;
                CountIntFlag_Sunlight_0x60_VCNL36828P = 30;
            }

            // The same 30-tick countdown applied to the three Sensor2 events.
            if ((IntFlag_Away_0x51_VCNL36828P == true) && (CountIntFlag_Away_0x51_VCNL36828P > 0))
            {
                CountIntFlag_Away_0x51_VCNL36828P -= 1;
            }
            else if (CountIntFlag_Away_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = "Transparent";
                IntFlag_Away_0x51_VCNL36828P = false;
                CountIntFlag_Away_0x51_VCNL36828P = 30;
            }

            if ((IntFlag_Close_0x51_VCNL36828P == true) && (CountIntFlag_Close_0x51_VCNL36828P > 0))
            {
                CountIntFlag_Close_0x51_VCNL36828P -= 1;
            }
            else if (CountIntFlag_Close_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = "Transparent";
                IntFlag_Close_0x51_VCNL36828P = false;
                CountIntFlag_Close_0x51_VCNL36828P = 30;
            }

            if ((IntFlag_Sunlight_0x51_VCNL36828P == true) && (CountIntFlag_Sunlight_0x51_VCNL36828P > 0))
            {
                CountIntFlag_Sunlight_0x51_VCNL36828P -= 1;
            }
            else if (CountIntFlag_Sunlight_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background = "Transparent";
                IntFlag_Sunlight_0x51_VCNL36828P = false;
                CountIntFlag_Sunlight_0x51_VCNL36828P = 30;
            }

            // AF Mode Single ends after this one tick. MeasureButtonState_VCNL36828P is already
            // false, so the next measure press starts another single sample.
            if (ProximityMode_AFModeSingle_VCNL36828P == "true") MeasurementTimer_VCNL36828P.Stop();

            // A sensor or mode change made elsewhere during a run stops it, clears every series
            // including thresholds and cancellation, and adopts the new selection. The next
            // measure press then finds Current equal to Selected and starts without clearing
            // again.
            if ((CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P) || (CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P))
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

                ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P();

                CurrentSlaveAddress_VCNL36828P = SelectedSensor_VCNL36828P;
                CurrentProximityMode_VCNL36828P = SelectedProximityMode_VCNL36828P;
                // The period is adopted too, although the timer interval was already updated by
                // the refresh at the start of this tick.
                CurrentPS_PERIOD_VCNL36828P = SelectedPS_PERIOD_VCNL36828P;

                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";


                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Transparent";

                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background = "Transparent";


            }

            // A reset requested elsewhere stops the run, clears the data and writes the flag back
            // to "false", so it acts once.
            ResetButtonState_VCNL36828P = VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL36828P = ResetButtonState_VCNL36828P[0].ButtonValue;

            if (ResetToDeafult_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

                ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P();
                RemoveResetSettingsButtonState(0);
                InsertResetSettingsButtonState(0, new VCNL36828P_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "ResetProximityGraph_ViewModel",
                    ButtonValue = "false"
                });
            }

            // Stops and clears when the graph button is flagged. The flag is not written back
            // here, so the next measure press sees it again, clears once more, writes it back and
            // then starts.
            ProximityGraphButtonState_VCNL36828P = VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;

            if (ProximityGraphButton_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

                ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P();
            }
        }

        /// <summary>
        /// Reads entry [0] of the slave-address list: its name picks the sensor and its value
        /// enables it. The name must match "Sensor1 - 0x60", "Sensor2 - 0x51" or "Both Sensors -
        /// 0x60 - 0x51" exactly. Any other name, or a disabled entry, leaves the address and the
        /// Both flag from the previous call.
        /// </summary>
        private void GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P()
        {
            SlaveAddress_VCNL36828P = VCNL36828P_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;

            if ((SelectedSensor_VCNL36828P == "Sensor1 - 0x60") && (SlaveAddressState_VCNL36828P == true))
            {
                SelectedSlaveAddress_VCNL36828P = 0x60;
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if ((SelectedSensor_VCNL36828P == "Sensor2 - 0x51") && (SlaveAddressState_VCNL36828P == true))
            {
                SelectedSlaveAddress_VCNL36828P = 0x51;
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if ((SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51") && (SlaveAddressState_VCNL36828P == true))
            {
                // Selecting both sensors does not change SelectedSlaveAddress_VCNL36828P; the
                // two-sensor paths use 0x60 and 0x51 directly.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }

        /// <summary>
        /// Entries [0], [1] and [2] are Auto, AF Single and AF Continuous; the first "true" wins.
        /// When none is "true", the previous selected mode stays. The raw strings are also kept in
        /// fields because the command and tick branches test them directly.
        /// </summary>
        private void GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P()
        {
            ProximityModeButtonState_VCNL36828P = VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ProximityMode_AutoMode_VCNL36828P = ProximityModeButtonState_VCNL36828P[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL36828P = ProximityModeButtonState_VCNL36828P[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL36828P = ProximityModeButtonState_VCNL36828P[2].ButtonValue;

            if (ProximityMode_AutoMode_VCNL36828P == "true") SelectedProximityMode_VCNL36828P = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL36828P == "true") SelectedProximityMode_VCNL36828P = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL36828P == "true") SelectedProximityMode_VCNL36828P = "AF Mode Continuous";
        }

        /// <summary>
        /// Maps the eight rate buttons to a period in milliseconds. Entries [0] to [3] (50, 100,
        /// 200, 400) count only when the SPERIOD_DIS entry [4] is "true"; entries [5] to [7] (6.25,
        /// 12.5, 25) count only when it is "false". Example: [2] "true" with [4] "true" gives 200
        /// ms. With no match the previous period stays, which is 50 ms at start.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ProximityGraphAdvanced_VCNL36828P()
        {
            MeasurementRateButtonState_VCNL36828P = VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            MeasurementRate_PS_PERIOD_50ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[0].ButtonValue;
            MeasurementRate_PS_PERIOD_100ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[1].ButtonValue;
            MeasurementRate_PS_PERIOD_200ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[2].ButtonValue;
            MeasurementRate_PS_PERIOD_400ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[3].ButtonValue;
            MeasurementRate_PS_SPERIOD_DIS_VCNL36828P = MeasurementRateButtonState_VCNL36828P[4].ButtonValue;
            MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[5].ButtonValue;
            MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[6].ButtonValue;
            MeasurementRate_PS_SPERIOD_25ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[7].ButtonValue;

            if (MeasurementRate_PS_PERIOD_50ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true") SelectedPS_PERIOD_VCNL36828P = 50;
            else if (MeasurementRate_PS_PERIOD_100ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true") SelectedPS_PERIOD_VCNL36828P = 100;
            else if (MeasurementRate_PS_PERIOD_200ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true") SelectedPS_PERIOD_VCNL36828P = 200;
            else if (MeasurementRate_PS_PERIOD_400ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true") SelectedPS_PERIOD_VCNL36828P = 400;
            else if (MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false") SelectedPS_PERIOD_VCNL36828P = 6.25;
            else if (MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false") SelectedPS_PERIOD_VCNL36828P = 12.5;
            else if (MeasurementRate_PS_SPERIOD_25ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false") SelectedPS_PERIOD_VCNL36828P = 25;

            // Applied to the timer on every call, which is why this method must not run before
            // InitializeMeasurementTimer_VCNL36828P has created the timer.
            MeasurementTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
        }

        /// <summary>
        /// Full reset of the graph data for both sensors, touching only the databases, not the
        /// sensors or the timer. Live entries become one "Not Ready" placeholder at measurement 0,
        /// full series are emptied, and the PSTHDL, PSTHDH and PSCANC series are each replaced with
        /// one "Ready" entry of value 0.
        /// </summary>
        private void ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P()
        {
            VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36828P = "Not Ready",
                ProxDataSensor_0x60_VCNL36828P = 0,
                MeasurementNumber_0x60_VCNL36828P = 0
            });

            VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
            VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database()
            {
                ProxDataReady_0x51_VCNL36828P = "Not Ready",
                ProxDataSensor_0x51_VCNL36828P = 0,
                MeasurementNumber_0x51_VCNL36828P = 0
            });

            VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
            VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();

            // The threshold and cancellation series are reseeded with one zero entry each, not
            // left empty, so readers of these series find a starting point after a reset.
            VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36828P_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0
            });

            VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36828P_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0
            });

            VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
            VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSCANCData(new VCNL36828P_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0
            });

            VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearPSTHDLData();
            VCNL36828P_MeasurementData_0x51_DatabaseManager.AddPSTHDLData(new VCNL36828P_MeasurementData_0x51_Database()
            {
                ProxDataReady_0x51_VCNL36828P = "Ready",
                ProxDataSensor_0x51_VCNL36828P = 0
            });

            VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearPSTHDHData();
            VCNL36828P_MeasurementData_0x51_DatabaseManager.AddPSTHDHData(new VCNL36828P_MeasurementData_0x51_Database()
            {
                ProxDataReady_0x51_VCNL36828P = "Ready",
                ProxDataSensor_0x51_VCNL36828P = 0
            });

            VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearPSCANCData();
            VCNL36828P_MeasurementData_0x51_DatabaseManager.AddPSCANCData(new VCNL36828P_MeasurementData_0x51_Database()
            {
                ProxDataReady_0x51_VCNL36828P = "Ready",
                ProxDataSensor_0x51_VCNL36828P = 0
            });

        }

        /// <summary>
        /// Reads seven registers from 0x60 and from 0x51, alternating addresses per register. For
        /// each it sets the text property and adds a database entry whose Index is the register's
        /// position, 0 to 6. Both register databases are cleared first, so after a full pass each
        /// holds seven entries in Index order, which the constructor relies on. Both addresses are
        /// read whichever sensor is selected.
        /// </summary>
        public void UpdateProximityGraphAdvancedView_RegisterView_VCNL36828P()
        {
            // Refreshes the selected-sensor fields as a side effect; the reads below use fixed
            // addresses and do not depend on them.
            GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P(); //Get Current Slave Address

            VCNL36828P_PS VCNL36828P_Read_Register = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();
            // This UInt16 local has the same name as the ObservableCollection field, so inside
            // this method the name means the local. It carries each register value for both
            // addresses, not only 0x60.
            UInt16 RegisterValue_0x60_VCNL36828P = 0;
            VCNL36828P_RegisterView_0x60_DatabaseManager.ClearRegister();
            VCNL36828P_RegisterView_0x51_DatabaseManager.ClearRegister();

            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x60);

            // The register is named by casting the library's command enumeration to a byte, so the
            // command codes come from that enumeration rather than from numbers in this file.
            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_CONF1));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF1 = "0x" + RegisterValue_0x60_VCNL36828P.ToString("X");
            VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x60_Database()
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });

            // Each 0x51 read immediately follows the 0x60 read of the same register and reuses the
            // local, so the order of address switch, read and store must be kept.
            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x51);
            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_CONF1));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF1 = "0x" + RegisterValue_0x60_VCNL36828P.ToString("X");
            VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x51_Database()
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CONF1",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });



            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x60);

            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_CONF2));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF2 = "0x" + RegisterValue_0x60_VCNL36828P.ToString("X");
            VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x60_Database()
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF2",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });

            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x51);

            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_CONF2));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF2 = "0x" + RegisterValue_0x60_VCNL36828P.ToString("X");
            VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x51_Database()
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CONF2",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });




            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x60);

            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_CONF3));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCONF3 = "0x" + RegisterValue_0x60_VCNL36828P.ToString("X");
            VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x60_Database()
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });

            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x51);

            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_CONF3));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCONF3 = "0x" + RegisterValue_0x60_VCNL36828P.ToString("X");
            VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x51_Database()
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CONF3",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });

            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x60);

            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_THDL));
            // From PS_THDL on, values are formatted in decimal, matching the constructor's
            // formatting of positions 3 to 6.
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDL = RegisterValue_0x60_VCNL36828P.ToString("D");
            VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x60_Database()
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });

            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x51);

            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_THDL));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDL = RegisterValue_0x60_VCNL36828P.ToString("D");
            VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x51_Database()
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_THDL",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });

            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x60);

            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_THDH));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSTHDH = RegisterValue_0x60_VCNL36828P.ToString("D");
            VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x60_Database()
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });

            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x51);

            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_THDH));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSTHDH = RegisterValue_0x60_VCNL36828P.ToString("D");
            VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x51_Database()
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_THDH",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });

            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x60);

            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_CANC));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSCANC = RegisterValue_0x60_VCNL36828P.ToString("D");
            VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x60_Database()
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });

            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x51);

            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_CANC));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSCANC = RegisterValue_0x60_VCNL36828P.ToString("D");
            VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x51_Database()
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CANC",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });

            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x60);

            // PS_DATA is stored with the other registers at Index 6, giving a one-off reading
            // alongside the configuration.
            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_DATA));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x60_PSDATA = RegisterValue_0x60_VCNL36828P.ToString("D");
            VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x60_Database()
            {
                Index = 6,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });

            VCNL36828P_Read_Register.VCNL36828P_SET_Slave_Address(0x51);

            RegisterValue_0x60_VCNL36828P = VCNL36828P_Read_Register.VCNL36828P_READ_REG(((byte)VCNL36828P_PS.VCNL36828P_Command.VCNL36828P_PS_DATA));
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterView_0x51_PSDATA = RegisterValue_0x60_VCNL36828P.ToString("D");
            VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_RegisterView_0x51_Database()
            {
                Index = 6,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_DATA",
                RegisterValue = RegisterValue_0x60_VCNL36828P
            });
        }
        /// <summary>
        /// Converts hex text to bytes, two characters per byte, first pair first. Example: "1A00"
        /// yields {0x1A, 0x00}. Characters are not validated, so non-hex input produces bytes
        /// without an error.
        /// </summary>
        public static byte[] StringToByteArrayFastest(string hex)
        {
            // An input with an odd number of characters gets a leading zero, so a single digit
            // such as "6" is read as "06". An empty string passes this check and returns a
            // zero-length array.
            if (hex.Length % 2 == 1)
                hex = "0" + hex;

            // hex.Length >> 1 halves the length, so four characters give two bytes.
            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                // i << 1 indexes the high-nibble character and (i << 1) + 1 the low-nibble
                // character. For "3A", '3' gives 3 and 'A' gives 10, so (3 << 4) + 10 = 58, that
                // is 0x3A.
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return arr;
        }

        /// <summary>
        /// Maps a hex digit from its character code. Below 58 ('0' to '9') it subtracts 48; below
        /// 97 ('A' to 'F') it subtracts 55; otherwise ('a' to 'f') it subtracts 87. Example: 'B' is
        /// 66, 66 - 55 = 11; 'b' is 98, 98 - 87 = 11. Other characters are not rejected: 'G' gives
        /// 16.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            int val = (int)hex;
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }
        /// <summary>
        /// Appends one row of the form "n; a; b; " plus a newline. File.AppendAllText opens and
        /// closes the file on each call and creates it if missing. Example: Log(7, 120, 0) appends
        /// "7; 120; 0; ". In single-sensor runs the unselected sensor's column is 0.
        /// </summary>
        private void Log(int measurementNum, UInt16 PS_Data_Sensor1, UInt16 PS_Data_Sensor2)
        {
            string createText = measurementNum.ToString() + DataLogDelimiter
                + PS_Data_Sensor1.ToString() + DataLogDelimiter
                + PS_Data_Sensor2.ToString() + DataLogDelimiter
                + Environment.NewLine;

            File.AppendAllText(FixedDataLogPath, createText);
        }

    }
}
