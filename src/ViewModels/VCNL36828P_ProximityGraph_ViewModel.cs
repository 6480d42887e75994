/*
 * Runs a proximity graph page for one or two sensors at bus addresses 0x60 and 0x51. Commands set
 * up the sensors through the PS library, and a DispatcherTimer polls them on each tick: it stores
 * the reading in the measurement database managers, appends a row to a CSV log and updates the
 * bound text and colour properties. Sensor choice, proximity mode and period are not kept here
 * between actions; every command and tick reads them again from the button-state and slave-address
 * database managers. Each "Selected" value is then compared with its "Current" copy, and a
 * difference clears the data and restarts from measurement 0. Flags in the button-state database
 * let other pages request a reset, which this class carries out.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using System.Windows.Input;
using System.Reflection;
using System.Windows;
using System.IO;
using VCNL36828P.VCNL36828P_Models;

namespace VCNL36828P.ViewModels
{
    /// <summary>
    /// Exposes string properties and ICommand members for binding, and raises change notifications
    /// through ViewModelBase.OnPropertyChanged. Every hardware call creates a new library object on
    /// the spot, so the sensor address must be set on that object before it talks to a device.
    /// </summary>
    public class VCNL36828P_ProximityGraph_ViewModel : ViewModelBase
    {
        #region Variables

        //Timer Variable
        private DispatcherTimer MeasurementTimer_VCNL36828P;

        //Save Selected Proxomity Mode
        private string CurrentProximityMode_VCNL36828P = "Auto Mode";
        /// <summary>
        /// Holds the mode name last read from the database ("Auto Mode", "AF Mode Single" or "AF
        /// Mode Continuous"). The field above holds the mode the current data set was taken in.
        /// When the two differ, the start command and the tick clear the stored data and copy
        /// Selected into Current. Both start as "Auto Mode", so the first start in Auto Mode with
        /// Sensor1 keeps any existing data.
        /// </summary>
        private string SelectedProximityMode_VCNL36828P = "Auto Mode";

        //Board Connection Variable
        private bool BoardConnected_VCNL36828P = false;

        //Slave Address Variable
        private byte SelectedSlaveAddress_VCNL36828P;
        /// <summary>
        /// True while repeated measurement is running and the button shows "STOP". Auto Mode and AF
        /// Mode Continuous set it; AF Mode Single leaves it false, so every press of the measure
        /// button starts another single reading rather than toggling.
        /// </summary>
        private bool MeasureButtonState_VCNL36828P = false;
        /// <summary>
        /// X-axis index stored with each reading and written as the first log column. The tick uses
        /// the current value and then adds one, so the first reading after any reset is number 0.
        /// Every clear, reset or selection change sets it back to 0.
        /// </summary>
        private int MeasurementNumber_VCNL36828P = 0;
        /// <summary>
        /// Last value read from register 0xFA in single-sensor mode. The code treats 0x128 or 0x129
        /// as a sensor that answers; any other value zeroes the reading and marks the board
        /// disconnected.
        /// </summary>
        private ushort IDRegister_VCNL36828P = 0;
        /// <summary>
        /// Register 0xFA values for each address, used only when both sensors are polled, so that
        /// each sensor's reading can be zeroed on its own.
        /// </summary>
        private ushort IDRegister_0x60_VCNL36828P = 0;
        private ushort IDRegister_0x51_VCNL36828P = 0;
        /// <summary>
        /// Boolean read with the sensor name from slave-address row 0. In single-sensor mode,
        /// history, logging, text and GPIO updates happen only when it is true.
        /// </summary>
        private bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Compared as exact text with "Sensor1 - 0x60", "Sensor2 - 0x51" and "Both Sensors - 0x60
        /// - 0x51", so these strings must match the slave-address database entries character for
        /// character.
        /// </summary>
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// True when both sensors are polled on each tick. It is set only in
        /// GetCurrentSlaveAddress, which leaves it unchanged if the stored name matches none of the
        /// three choices.
        /// </summary>
        private bool BothSlaveAddressState_VCNL36828P = false;

        //Save Selected Slave Address
        private string CurrentSlaveAddress_VCNL36828P = "Sensor1 - 0x60";

        //Interupt Flag
        private bool IntFlag_Away_0x60_VCNL36828P = false;
        /// <summary>
        /// Each interrupt indicator has a flag and a countdown that starts at 30. While the flag is
        /// set, each tick decrements the count. On the tick after it reaches 0, the indicator turns
        /// Transparent, the flag clears and the count returns to 30. The indicator therefore stays
        /// red for 31 ticks, about 1.55 s at 50 ms or 12.4 s at 400 ms. Setting the flag again
        /// while counting does not restart the countdown.
        /// </summary>
        private int CountIntFlag_Away_0x60_VCNL36828P = 30;
        private bool IntFlag_Close_0x60_VCNL36828P = false;
        private int CountIntFlag_Close_0x60_VCNL36828P = 30;
        private bool IntFlag_Sunlight_0x60_VCNL36828P = false;
        private int CountIntFlag_Sunlight_0x60_VCNL36828P = 30;

        /// <summary>
        /// Same flags and countdowns for the 0x51 indicators. Only the 0x51 read-interrupt command
        /// sets them.
        /// </summary>
        private bool IntFlag_Away_0x51_VCNL36828P = false;
        private int CountIntFlag_Away_0x51_VCNL36828P = 30;
        private bool IntFlag_Close_0x51_VCNL36828P = false;
        private int CountIntFlag_Close_0x51_VCNL36828P = 30;
        private bool IntFlag_Sunlight_0x51_VCNL36828P = false;
        private int CountIntFlag_Sunlight_0x51_VCNL36828P = 30;

        //Proximity Measurement Variable
        private ObservableCollection<VCNL36828P_ButtonState_Database> ProximityModeButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Only row 0 of this collection is read: its name selects the sensor and its value enables
        /// it.
        /// </summary>
        private ObservableCollection<VCNL36828P_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }

        /// <summary>
        /// Text "true" or "false" taken from rows 0, 1 and 2 of the basic-initialization button
        /// state. They are compared as strings, and the first "true" in that order decides the
        /// mode.
        /// </summary>
        private string ProximityMode_AutoMode_VCNL36828P;
        private string ProximityMode_AFModeSingle_VCNL36828P;
        private string ProximityMode_AFModeContinuous_VCNL36828P;

        //Measurement Rate Variable
        private ObservableCollection<VCNL36828P_ButtonState_Database> MeasurementRateButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Text flags from the measurement-rate rows. GetCurrentMeasurementPeriod combines them
        /// with the DIS flag to choose the timer interval.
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
        /// Timer interval in milliseconds, used directly as TimeSpan.FromMilliseconds. It starts at
        /// 50 and stays at its last value if no row combination matches.
        /// </summary>
        private double SelectedPS_PERIOD_VCNL36828P = 50;
        private double CurrentPS_PERIOD_VCNL36828P = 50;

        //Reset Settings Variable
        private ObservableCollection<VCNL36828P_ButtonState_Database> ResetButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Row 0 of the reset-settings state. "true" means another page asked this graph to reset.
        /// The handlers here clear it by writing "false" back.
        /// </summary>
        private string ResetToDeafult_VCNL36828P;

        //Proximity Graph Variable
        private ObservableCollection<VCNL36828P_ButtonState_Database> ProximityGraphButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Row 0 of the proximity-graph state. "true" stops and clears this graph. Only the start
        /// command writes it back to "false".
        /// </summary>
        private string ProximityGraphButton_VCNL36828P;

        //Log File Variable
        private readonly string FixedDataLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Datalog\\" + DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
        /// <summary>
        /// Separates CSV columns. Every row, the header included, ends with this delimiter before
        /// the newline, so each line has a trailing empty field; measurement 5 reading 123 on 0x60
        /// gives "5; 123; 0; ".
        /// </summary>
        private string DataLogDelimiter = "; ";

        //Proximity Text Box Variable
        private string _set_VCNL36828P_ProximityGraphView_MeasureButton_Content;
        /// <summary>
        /// Button caption: "MEASURE" when idle and "STOP" while repeated measurement runs.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_MeasureButton_Content
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_MeasureButton_Content;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_MeasureButton_Content = value;
                // The name passed to OnPropertyChanged is a literal and must match the property
                // name, or bound views will not refresh. Renaming any of these properties means
                // changing its string too.
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_MeasureButton_Content");
            }
        }

        private string _set_VCNL36828P_ProximityGraphView_MeasureButton_Background;
        /// <summary>
        /// Holds a colour name as text: "Green" when idle and "Red" while measuring.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_MeasureButton_Background
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_MeasureButton_Background;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_MeasureButton_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_MeasureButton_Background");
            }
        }

        private string _set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background;
        /// <summary>
        /// Turns "Red" when the 0x60 interrupt read finds bit 0x200 set, and back to "Transparent"
        /// when the close countdown ends or the data is reset.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background");
            }
        }

        private string _set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background;
        /// <summary>
        /// Mirror of the close indicator for 0x51, driven by the 0x51 interrupt read and countdown.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background");
            }
        }

        private string _set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background;
        /// <summary>
        /// Turns "Red" when the 0x60 interrupt read finds bit 0x100 set, and clears through the
        /// away countdown.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background");
            }
        }

        private string _set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background;
        /// <summary>
        /// Away indicator for 0x51, set on bit 0x100 by the 0x51 interrupt read.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background");
            }
        }

        private string _set_VCNL36828P_ProximityGraphView_0x60_PSDATA;
        /// <summary>
        /// Text such as "PSDATA : 123 Count". In single-sensor mode the sensor that is not selected
        /// shows 0. In both-sensor mode the suffix is "Count/s".
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_0x60_PSDATA
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_0x60_PSDATA;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_0x60_PSDATA = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_0x60_PSDATA");
            }
        }

        private string _set_VCNL36828P_ProximityGraphView_0x51_PSDATA;
        /// <summary>
        /// Text for the 0x51 reading, built the same way as the 0x60 text.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_0x51_PSDATA
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_0x51_PSDATA;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_0x51_PSDATA = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_0x51_PSDATA");
            }
        }

        private string _set_VCNL36828P_ProximityGraphView_0x60_Background;
        /// <summary>
        /// Turns "Red" when FT260 GPIOB reads 0 and "Transparent" when it reads 1; any other value
        /// leaves it unchanged. The interrupt reads and resets also set it to "Transparent".
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_0x60_Background
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_0x60_Background;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_0x60_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_0x60_Background");
            }
        }

        private string _set_VCNL36828P_ProximityGraphView_0x51_Background;
        /// <summary>
        /// Same rule as the 0x60 background, but read from GPIOE.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_0x51_Background
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_0x51_Background;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_0x51_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_0x51_Background");
            }
        }

        private string _set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background;
        /// <summary>
        /// Turns "Red" when the 0x60 interrupt read finds bit 0x1000 set and neither of the
        /// proximity bits is set.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background");
            }
        }

        private string _set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background;
        /// <summary>
        /// Sunlight indicator for 0x51, set and cleared by the same rules as for 0x60.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background;
            }
            set
            {
                _set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background");
            }
        }

        //Export Data Variable
        private ViewModelBase _currentExportView_VCNL36828P;

        #endregion

        #region Command

        //Command Variable
        public ICommand Set_VCNL36828P_StartProximityMeasurement { get; }

        /// <summary>
        /// Clears stored data and restarts numbering, either while measurement runs or while it is
        /// idle.
        /// </summary>
        public ICommand Set_VCNL36828P_ClearProximityMeasurement { get; }

        /// <summary>
        /// Reads the interrupt flag word once and lights the 0x60 indicators.
        /// </summary>
        public ICommand Set_VCNL36828P_ReadInterruptButton_0x60 { get; }

        public ICommand Set_VCNL36828P_ReadInterruptButton_0x51 { get; }

        /// <summary>
        /// Opens the export window.
        /// </summary>
        public ICommand Set_VCNL36828P_ExportProximityMeasurement { get; }

        //Export Data Variable
        public ViewModelBase CurrentExportView_VCNL36828P
        {
            // Exposes the export view model created by the export command.
            get
            {
                return _currentExportView_VCNL36828P;
            }
            set
            {
                _currentExportView_VCNL36828P = value;
                OnPropertyChanged("CurrentExportView_VCNL36828P");
            }
        }

        #endregion

        /// <summary>
        /// Steps run in this order: bind the commands, check the ID register, reset both sensors,
        /// set the default button and text values, create the log header, and create the timer
        /// last. No timer exists before the last step.
        /// </summary>
        public VCNL36828P_ProximityGraph_ViewModel()
        {
            //Proximity - Execute - Function
            Set_VCNL36828P_StartProximityMeasurement = new ViewModelCommand(Execute_Set_VCNL36828P_StartProximityMeasurement);
            Set_VCNL36828P_ReadInterruptButton_0x60 = new ViewModelCommand(Execute_Set_VCNL36828P_ReadInterruptButton_0x60);
            Set_VCNL36828P_ReadInterruptButton_0x51 = new ViewModelCommand(Execute_Set_VCNL36828P_ReadInterruptButton_0x51);
            Set_VCNL36828P_ClearProximityMeasurement = new ViewModelCommand(Execute_Set_VCNL36828P_ClearProximityMeasurement);

            //Export - Execute - Function
            Set_VCNL36828P_ExportProximityMeasurement = new ViewModelCommand(Execute_Set_VCNL36828P_ExportProximityMeasurement);

            //Create PS Library
            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_Application_Library VCNL36828P_ApplicationResetBothSensors = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_Application_Library();
            // Library objects are local and new for each use; this class keeps no connection
            // object of its own.
            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_ClassSelection_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();


            //Initialized Board
            IDRegister_VCNL36828P = VCNL36828P_ClassSelection_PS.VCNL36828P_READ_REG(0xFA);
            // This read runs before any slave address is set on the new object, so it uses
            // whatever address the library object starts with. Its result only sets the starting
            // connected state.
            if (IDRegister_VCNL36828P == 0x128 || IDRegister_VCNL36828P == 0x129)
                BoardConnected_VCNL36828P = true;
            else
                BoardConnected_VCNL36828P = false;
            // Runs whether or not the ID check above matched.
            VCNL36828P_ApplicationResetBothSensors.ResetBoth_VCNL36828P_0x60_0x51();


            //Initialized Buttons State
            Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
            // Starts in the idle state, matching MeasureButtonState being false.
            Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";


            //Initialized PSDATA State
            Set_VCNL36828P_ProximityGraphView_0x60_PSDATA = "PSDATA : " + 0 + " Count";
            // Both readings start at 0 before the first tick.
            Set_VCNL36828P_ProximityGraphView_0x51_PSDATA = "PSDATA : " + 0 + " Count";


            //Create Header for Log File 1 
            if (!File.Exists(FixedDataLogPath))
            {
                // Header row: "Measurement; Proximity Value - 0x60; Proximity Value - 0x51; "
                // followed by a newline.
                string firstData = "Measurement" +
                                   DataLogDelimiter +
                                   "Proximity Value - 0x60" +
                                   DataLogDelimiter +
                                   "Proximity Value - 0x51" +
                                   DataLogDelimiter +
                                   Environment.NewLine;
                // The log name joins the executable's folder, "Datalog" and
                // DateTime.Now.ToString() with '/' changed to '-' and ':' to '.'. Its text depends
                // on the culture settings. File.WriteAllText does not create folders, so Datalog
                // must already exist. The name is fixed when the object is created, so each
                // instance writes to its own file.
                File.WriteAllText(FixedDataLogPath, firstData);
            }

            //Initialized MeasurementTimer
            InitializeMeasurementTimer_VCNL36828P();
        }

        #region Function

        //Proximity - Execute - Function
        private void Execute_Set_VCNL36828P_StartProximityMeasurement(object parameter)
        {
            // Reads sensor, mode and period first, so the comparisons below use the latest choices
            // from the settings pages. The period call also sets the timer Interval.
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();

            ResetButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL36828P = ResetButtonState_VCNL36828P[0].ButtonValue;
            // A pending reset request clears all data and numbering. Measurement state and the
            // timer are left alone, and the code continues to the toggle below.
            if (ResetToDeafult_VCNL36828P == "true")
            {
                MeasurementNumber_VCNL36828P = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36828P();
                VCNL36828P_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                // Removing and reinserting row 0 with "false" means the request is handled only
                // once; without this, every later press would clear the data again.
                VCNL36828P_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36828P_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "ResetProximityGraph_ViewModel",
                    ButtonValue = "false"
                });
            }

            ProximityGraphButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;
            // A pending graph request stops the timer and forces the idle state. Because the code
            // then reaches the "false" branch below, this press starts a fresh measurement rather
            // than stopping one.
            if (ProximityGraphButton_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36828P();
                VCNL36828P_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL36828P_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36828P_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "ProximityGraph",
                    ButtonValue = "false"
                });
            }

            //Measurement State
            if (MeasureButtonState_VCNL36828P == false)
            {
                // Only sensor and mode are compared; a period change alone keeps the data. When
                // they differ, both current rows return to "Not Ready", the history is cleared and
                // all indicators become Transparent before the new run.
                if (CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P ||
                   CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P)
                {
                    MeasurementNumber_VCNL36828P = 0;
                    VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database
                    {
                        ProxDataReady_0x60_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x60_VCNL36828P = 0x00,
                        MeasurementNumber_0x60_VCNL36828P = 0,
                    });

                    VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database
                    {
                        ProxDataReady_0x51_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x51_VCNL36828P = 0x00,
                        MeasurementNumber_0x51_VCNL36828P = 0,
                    });

                    // Clears the stored history lists for both sensors, so the graph starts empty.
                    VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                    VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();

                    // The period is copied here as well, but Current values are compared only for
                    // sensor and mode.
                    CurrentSlaveAddress_VCNL36828P = SelectedSensor_VCNL36828P;
                    CurrentProximityMode_VCNL36828P = SelectedProximityMode_VCNL36828P;
                    CurrentPS_PERIOD_VCNL36828P = SelectedPS_PERIOD_VCNL36828P;

                    Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background = "Transparent";
                }
                // If no mode flag is "true", none of the three branches runs, and the button and
                // timer stay as they are.
                VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_ClassSelection_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

                //Current PS Mode - Auto Mode    
                if (ProximityMode_AutoMode_VCNL36828P == "true")
                {
                    // Auto Mode runs until stopped, so the button switches to "STOP".
                    MeasureButtonState_VCNL36828P = true;
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "STOP";
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Red";

                    if (BothSlaveAddressState_VCNL36828P == false)
                    {
                        // The address must come first, because each later call on this object goes
                        // to that address. The steps are: PS_MODE 0x00, PS_ON 0x01, PS_CAL 0x80,
                        // then an interrupt-flag read whose result is discarded.
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);       //--- Sensor
                        // Continuous Mode
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_MODE(0x00);                                          //--- Set Continuous Mode
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);                                            //--- Enable Proximity Sensing
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);                                           //--- CAL ON 0x80
                        VCNL36828P_ClassSelection_PS.VCNL36828P_GET_INT_FLAG();
                    }
                    else if (BothSlaveAddressState_VCNL36828P == true)
                    {
                        // With both sensors, the same sequence runs on 0x60 and then on 0x51,
                        // moving the address between them.
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x60);                                    //--- Sensor 0x60
                        // Continuous Mode
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_MODE(0x00);                                          //--- Set Continuous Mode
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);                                            //--- Enable Proximity Sensing
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);                                           //--- CAL ON 0x80
                        VCNL36828P_ClassSelection_PS.VCNL36828P_GET_INT_FLAG();

                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x51);                                    //--- Sensor 0x51
                        // Continuous Mode
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_MODE(0x00);                                          //--- Set Continuous Mode
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);                                            //--- Enable Proximity Sensing
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);                                           //--- CAL ON 0x80
                        VCNL36828P_ClassSelection_PS.VCNL36828P_GET_INT_FLAG();
                    }
                    // Readings start on the next tick after one Interval; nothing is read here.
                    MeasurementTimer_VCNL36828P.Start();
                }

                //Current PS Mode - AF Mode - Single
                else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                {
                    // AF Mode Single keeps the idle button. The timer is still started, and the
                    // tick stops it again after one reading, so each press gives exactly one
                    // sample.
                    MeasureButtonState_VCNL36828P = false;
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";

                    if (BothSlaveAddressState_VCNL36828P == false)
                    {
                        // Same order as in Auto Mode, but with PS_MODE 0x10. Each reading then
                        // needs a PS_TRIG in the tick.
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);       //--- Sensor
                        // Forced Mode Single
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_MODE(0x10);                                          //--- Set Forced Mode Single
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);                                            //--- Enable Proximity Sensing
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);                                           //--- CAL ON 0x80
                        VCNL36828P_ClassSelection_PS.VCNL36828P_GET_INT_FLAG();
                    }
                    else if (BothSlaveAddressState_VCNL36828P == true)
                    {
                        // Sets up 0x60 first and then 0x51 with the single-shot sequence.
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x60);                                    //--- Sensor 0x60
                        // Forced Mode
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_MODE(0x10);                                          //--- Set Forced Mode Single
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);                                            //--- Enable Proximity Sensing
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);                                           //--- CAL ON 0x80
                        VCNL36828P_ClassSelection_PS.VCNL36828P_GET_INT_FLAG();

                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x51);                                    //--- Sensor 0x51
                        // Forced Mode
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_MODE(0x10);                                          //--- Set Forced Mode Single
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);                                            //--- Enable Proximity Sensing
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);                                           //--- CAL ON 0x80
                        VCNL36828P_ClassSelection_PS.VCNL36828P_GET_INT_FLAG();
                    }
                    MeasurementTimer_VCNL36828P.Start();
                }

                //Current PS Mode - AF Mode - Continuous
                else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                {
                    // AF Mode Continuous uses the same PS_MODE 0x10 as single mode. The difference
                    // is in the tick: this mode triggers every tick and leaves sensing on, while
                    // single mode turns PS_ON and CAL off after its one reading.
                    MeasureButtonState_VCNL36828P = true;
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "STOP";
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Red";

                    if (BothSlaveAddressState_VCNL36828P == false)
                    {
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);       //--- Sensor
                        // Forced Mode
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_MODE(0x10);                                          //--- Set Forced Mode Single
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);                                            //--- Enable Proximity Sensing
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);                                           //--- CAL ON 0x80
                        VCNL36828P_ClassSelection_PS.VCNL36828P_GET_INT_FLAG();
                    }
                    else if (BothSlaveAddressState_VCNL36828P == true)
                    {
                        // Same sequence as the single-shot setup for both addresses; only the
                        // later tick behaviour differs.
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x60);                                    //--- Sensor 0x60
                        // Forced Mode
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_MODE(0x10);                                          //--- Set Forced Mode Single
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);                                            //--- Enable Proximity Sensing
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);                                           //--- CAL ON 0x80
                        VCNL36828P_ClassSelection_PS.VCNL36828P_GET_INT_FLAG();

                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x51);                                    //--- Sensor 0x51
                        // Forced Mode
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_MODE(0x10);                                          //--- Set Forced Mode Single
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);                                            //--- Enable Proximity Sensing
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);                                           //--- CAL ON 0x80
                        VCNL36828P_ClassSelection_PS.VCNL36828P_GET_INT_FLAG();
                    }
                    // Each tick then sends a trigger and reads the result until stopped.
                    MeasurementTimer_VCNL36828P.Start();
                }
            }

            else if (MeasureButtonState_VCNL36828P == true)
            {
                // Stop path: sets the idle state before touching the hardware.
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";

                //Set Slave Address
                VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_ClassSelection_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();
                // Both addresses get CAL 0x00 and PS_ON 0x00, whatever sensor was selected.
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x00);//--- CAL OFF 0x00
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x00);//--- Disable Proximity sense
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x00);//--- CAL OFF 0x00
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x00);//--- Disable Proximity sense

                // Only the current rows return to "Not Ready"; the history lists are kept, so the
                // graph stays visible until it is cleared.
                MeasurementTimer_VCNL36828P.Stop();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0x00,
                    MeasurementNumber_0x60_VCNL36828P = 0,
                });
                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database
                {
                    ProxDataReady_0x51_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0x00,
                    MeasurementNumber_0x51_VCNL36828P = 0,
                });
            }
        }

        /// <summary>
        /// Reads the settings first so the AF Mode Single test below sees the stored mode.
        /// </summary>
        private void Execute_Set_VCNL36828P_ClearProximityMeasurement(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();

            // If measurement runs in Auto Mode or AF Mode Continuous, this clears and resumes.
            // Idle clears without touching the timer. If measurement is running but the stored
            // mode has meanwhile become AF Mode Single, neither branch matches and nothing is
            // cleared.
            if (MeasureButtonState_VCNL36828P == true && ProximityMode_AFModeSingle_VCNL36828P != "true")
            {
                // Stopping before the clear and starting after it restarts the interval, so the
                // next reading comes a full period later as measurement 0.
                MeasurementTimer_VCNL36828P.Stop();
                MeasurementNumber_VCNL36828P = 0;
                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0x00,
                    MeasurementNumber_0x60_VCNL36828P = 0,
                });

                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database
                {
                    ProxDataReady_0x51_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0x00,
                    MeasurementNumber_0x51_VCNL36828P = 0,
                });

                // Clears the history as well as the current rows, which empties the graph.
                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();

                MeasurementTimer_VCNL36828P.Start();
            }

            else if (MeasureButtonState_VCNL36828P == false)
            {
                // Idle clear: data and numbering reset, and the timer stays stopped.
                MeasurementNumber_VCNL36828P = 0;
                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0x00,
                    MeasurementNumber_0x60_VCNL36828P = 0,
                });

                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database
                {
                    ProxDataReady_0x51_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0x00,
                    MeasurementNumber_0x51_VCNL36828P = 0,
                });

                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();
            }
        }

        /// <summary>
        /// Reads the interrupt flag word, sets flags and red indicators, and does not clear them;
        /// the tick countdown clears them later, and only while the timer runs.
        /// </summary>
        private void Execute_Set_VCNL36828P_ReadInterruptButton_0x60(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();

            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_ClassSelection_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();
            ushort Data = 0;

            if (BothSlaveAddressState_VCNL36828P == false)
            {
                // In single-sensor mode the selected address is read, even when it is 0x51, and
                // the result still lights the 0x60 indicators.
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);//--- Sensor (Threshold Interrupt)
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x60);                        //--- Sensor 0x60 (Threshold Interrupt)
            }
            Data = VCNL36828P_ClassSelection_PS.VCNL36828P_GET_INT_FLAG();
            // Checked in order: 0x300 (both bits) sets away and close, 0x100 sets away only, 0x200
            // sets close only, and 0x1000 sets sunlight. For Data = 0x1100, 0x1100 & 0x300 is
            // 0x100, which is not 0x300; the 0x100 test matches, so away is set and the sunlight
            // bit is ignored.
            if ((Data & 0x300) == 0x300)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36828P = true;
                IntFlag_Close_0x60_VCNL36828P = true;
            }
            else if ((Data & 0x100) == 0x100)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36828P = true;
            }
            else if ((Data & 0x200) == 0x200)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36828P = true;
            }
            else if ((Data & 0x1000) == 0x1000)
            {
                // Reached only when neither 0x100 nor 0x200 is set.
                Set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36828P = true;
            }
        }

        /// <summary>
        /// Mirror of the 0x60 handler that updates the 0x51 indicators and flags.
        /// </summary>
        private void Execute_Set_VCNL36828P_ReadInterruptButton_0x51(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();

            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_ClassSelection_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();
            ushort Data = 0;

            if (BothSlaveAddressState_VCNL36828P == false)
            {
                // In single-sensor mode the selected address is read, even when it is 0x60.
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);//--- Sensor (Threshold Interrupt)
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x51);                        //--- Sensor 0x51 (Threshold Interrupt)
            }
            Data = VCNL36828P_ClassSelection_PS.VCNL36828P_GET_INT_FLAG();
            // Same bit order and precedence as the 0x60 handler.
            if ((Data & 0x300) == 0x300)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                IntFlag_Away_0x51_VCNL36828P = true;
                IntFlag_Close_0x51_VCNL36828P = true;
            }
            else if ((Data & 0x100) == 0x100)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                IntFlag_Away_0x51_VCNL36828P = true;
            }
            else if ((Data & 0x200) == 0x200)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                IntFlag_Close_0x51_VCNL36828P = true;
            }
            else if ((Data & 0x1000) == 0x1000)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                IntFlag_Sunlight_0x51_VCNL36828P = true;
            }
        }

        //Export - Execute - Function
        private void Execute_Set_VCNL36828P_ExportProximityMeasurement(object parameter)
        {
            // Show does not block, so each call opens another export window.
            VCNL36828P.VCNL36828P_Views.VCNL36828P_Export_View VCNL36828P_EXPORT_VIEW = new VCNL36828P.VCNL36828P_Views.VCNL36828P_Export_View();
            VCNL36828P_EXPORT_VIEW.Show();

            // Replaces the exposed export view model with a new one on every call; the window
            // above is created on its own.
            this.CurrentExportView_VCNL36828P = new VCNL36828P_Export_ViewModel();
        }

        //Initialized MeasurementTimer - Function
        private void InitializeMeasurementTimer_VCNL36828P()
        {
            MeasurementTimer_VCNL36828P = new DispatcherTimer();
            // Uses the default 50 ms; GetCurrentMeasurementPeriod overwrites the Interval before
            // each start and on every tick.
            MeasurementTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
            // Subscribed once here, so there is a single handler however many times the timer
            // starts and stops.
            MeasurementTimer_VCNL36828P.Tick += MeasurementTimerTick_VCNL36828P;
        }

        //Measurement Timer - Function  
        private void MeasurementTimerTick_VCNL36828P(object sender, EventArgs e)
        {
            //Call Calss Library for PS
            VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_ClassSelection_PS = new VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS();
            // Reads the FT260 GPIO levels that drive the per-sensor background colours.
            VCNL36828P.VCNL36828P_FT260.FT260_Library GPIO = new VCNL36828P.VCNL36828P_FT260.FT260_Library();
            ushort PSData_0x60 = 0;
            ushort PSData_0x51 = 0;
            ushort ReadGPIOB = 0;
            ushort ReadGPIOE = 0;
            // Reading the settings on every tick means changes made elsewhere during a run are
            // seen within one period, and a new period takes effect at once through Interval.
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();

            if (BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);//--- Sensor
                // The ID register is read on each tick to detect unplugging and replugging.
                IDRegister_VCNL36828P = VCNL36828P_ClassSelection_PS.VCNL36828P_READ_REG(0xFA);
                if (IDRegister_VCNL36828P == 0x128 || IDRegister_VCNL36828P == 0x129)
                {
                    // When the board answers again after being marked disconnected, sensing and
                    // CAL are switched back on before reading.
                    if (BoardConnected_VCNL36828P == false)
                    {
                        BoardConnected_VCNL36828P = true;
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);
                    }
                    if (ProximityMode_AutoMode_VCNL36828P == "true")
                    {
                        // In Auto Mode the sensor measures by itself, so the tick only reads PS
                        // data. It then reads the ID again and drops the value to 0 if the board
                        // stopped answering between the two reads.
                        PSData_0x60 = VCNL36828P_ClassSelection_PS.VCNL36828P_GET_PS_DATA();
                        IDRegister_VCNL36828P = VCNL36828P_ClassSelection_PS.VCNL36828P_READ_REG(0xFA);
                        //Return 0x00 when board not connected
                        if (IDRegister_VCNL36828P != 0x128 && IDRegister_VCNL36828P != 0x129)
                        {
                            PSData_0x60 = 0x00;
                        }
                    }
                    else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                    {
                        // Single shot: trigger with 0x20, read, then PS_ON 0x00 and CAL 0x00. The
                        // next press of the start command enables them again.
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_TRIG(0x20);//--- Forced Mode Trigger
                        PSData_0x60 = VCNL36828P_ClassSelection_PS.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x00);
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x00);
                    }
                    else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                    {
                        // Sends a trigger and reads on every tick; sensing stays enabled between
                        // ticks.
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_TRIG(0x20);//--- Forced Mode Trigger
                        PSData_0x60 = VCNL36828P_ClassSelection_PS.VCNL36828P_GET_PS_DATA();
                    }
                }
                else
                {
                    // A failed ID check stores 0 and clears the connected flag, so a later
                    // successful check re-enables the sensor.
                    PSData_0x60 = 0x00;
                    BoardConnected_VCNL36828P = false;
                }
                // Each current-data store keeps one row; replacing it marks the newest reading
                // "Ready".
                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSData_0x60,
                    MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                });

                // In single-sensor mode the reading is held in PSData_0x60 whichever address was
                // used. Copying it gives the 0x51 current row and the Sensor2 branches below the
                // same value.
                PSData_0x51 = PSData_0x60;
                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                    ProxDataSensor_0x51_VCNL36828P = PSData_0x51,
                    MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                });
                // History rows and the log line are written only when the slave-address row is
                // enabled. The sensor that is not selected gets 0 in both its history and its log
                // column, so the two history lists keep the same length and numbering.
                if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
                {
                    VCNL36828P_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x60_Database
                    {
                        ProxDataReady_0x60_VCNL36828P = "Ready",
                        ProxDataSensor_0x60_VCNL36828P = PSData_0x60,
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                    VCNL36828P_MeasurementData_0x51_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x51_Database
                    {
                        ProxDataReady_0x51_VCNL36828P = "Ready",
                        ProxDataSensor_0x51_VCNL36828P = 0x00,
                        MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                    // Appends one CSV row per stored reading.
                    Log(MeasurementNumber_VCNL36828P, PSData_0x60, 0x00);
                }
                else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P == true)
                {
                    VCNL36828P_MeasurementData_0x51_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x51_Database
                    {
                        ProxDataReady_0x51_VCNL36828P = "Ready",
                        ProxDataSensor_0x51_VCNL36828P = PSData_0x51,
                        MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                    VCNL36828P_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x60_Database
                    {
                        ProxDataReady_0x60_VCNL36828P = "Ready",
                        ProxDataSensor_0x60_VCNL36828P = 0x00,
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                    Log(MeasurementNumber_VCNL36828P, 0x00, PSData_0x51);
                }

                // Only the selected sensor shows its count; the other shows 0.
                if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
                {
                    Set_VCNL36828P_ProximityGraphView_0x60_PSDATA = "PSDATA : " + PSData_0x60.ToString("D") + " Count";
                    Set_VCNL36828P_ProximityGraphView_0x51_PSDATA = "PSDATA : " + 0x00 + " Count";
                }
                else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P == true)
                {
                    Set_VCNL36828P_ProximityGraphView_0x51_PSDATA = "PSDATA : " + PSData_0x51.ToString("D") + " Count";
                    Set_VCNL36828P_ProximityGraphView_0x60_PSDATA = "PSDATA : " + 0x00 + " Count";
                }

                // Only the selected sensor's GPIO pin is read; the other background keeps its last
                // colour.
                if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
                {
                    ReadGPIOB = GPIO.ReadGPIOB();
                    // 0 paints "Red" and 1 paints "Transparent"; any other value leaves the colour
                    // as it is.
                    if (ReadGPIOB == 0x00)
                    {
                        Set_VCNL36828P_ProximityGraphView_0x60_Background = "Red";
                    }
                    else if (ReadGPIOB == 0x01)
                    {
                        Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                    }
                }
                else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P == true)
                {
                    ReadGPIOE = GPIO.ReadGPIOE();
                    if (ReadGPIOE == 0x00)
                    {
                        Set_VCNL36828P_ProximityGraphView_0x51_Background = "Red";
                    }
                    else if (ReadGPIOE == 0x01)
                    {
                        Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                    }
                }
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                // Both IDs are read first, moving the address between them.
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x60);//--- Sensor 0x60
                IDRegister_0x60_VCNL36828P = VCNL36828P_ClassSelection_PS.VCNL36828P_READ_REG(0xFA);
                VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x51);//--- Sensor 0x51
                IDRegister_0x51_VCNL36828P = VCNL36828P_ClassSelection_PS.VCNL36828P_READ_REG(0xFA);

                // The block runs when 0x60 reports 0x128 or 0x51 reports 0x129, so one answering
                // sensor is enough. Each reading is then checked against its own ID where the mode
                // does so.
                if (IDRegister_0x60_VCNL36828P == 0x128 || IDRegister_0x51_VCNL36828P == 0x129)
                {
                    // On reconnection, PS_ON and CAL are enabled on both addresses.
                    if (BoardConnected_VCNL36828P == false)
                    {
                        BoardConnected_VCNL36828P = true;
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x60);//--- Sensor 0x60
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x51);//--- Sensor 0x51
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x01);
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x80);
                    }
                    if (ProximityMode_AutoMode_VCNL36828P == "true")
                    {
                        // Reads 0x60 and then 0x51, then reads both IDs again and zeroes any
                        // sensor whose ID is no longer 0x128 or 0x129.
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x60);//--- Sensor 0x60
                        PSData_0x60 = VCNL36828P_ClassSelection_PS.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x51);//--- Sensor 0x51
                        PSData_0x51 = VCNL36828P_ClassSelection_PS.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x60);//--- Sensor 0x60
                        IDRegister_0x60_VCNL36828P = VCNL36828P_ClassSelection_PS.VCNL36828P_READ_REG(0xFA);
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x51);//--- Sensor 0x51
                        IDRegister_0x51_VCNL36828P = VCNL36828P_ClassSelection_PS.VCNL36828P_READ_REG(0xFA);
                        //Return 0x00 when board not connected
                        if (IDRegister_0x60_VCNL36828P != 0x128 && IDRegister_0x60_VCNL36828P != 0x129)
                        {
                            PSData_0x60 = 0x00;
                        }
                        if (IDRegister_0x51_VCNL36828P != 0x128 && IDRegister_0x51_VCNL36828P != 0x129)
                        {
                            PSData_0x51 = 0x00;
                        }
                    }
                    else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                    {
                        // For each address in turn: trigger, read, then PS_ON and CAL off, as in
                        // single-sensor AF Mode Single.
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x60);//--- Sensor 0x60
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_TRIG(0x20);//--- Forced Mode Trigger
                        PSData_0x60 = VCNL36828P_ClassSelection_PS.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x00);
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x00);
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x51);//--- Sensor 0x51
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_TRIG(0x20);//--- Forced Mode Trigger
                        PSData_0x51 = VCNL36828P_ClassSelection_PS.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_ON(0x00);
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_CAL(0x00);
                    }
                    else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                    {
                        // Triggers and reads each address every tick and leaves sensing on.
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x60);//--- Sensor 0x60
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_TRIG(0x20);//--- Forced Mode Trigger
                        PSData_0x60 = VCNL36828P_ClassSelection_PS.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_Slave_Address(0x51);//--- Sensor 0x51
                        VCNL36828P_ClassSelection_PS.VCNL36828P_SET_PS_TRIG(0x20);//--- Forced Mode Trigger
                        PSData_0x51 = VCNL36828P_ClassSelection_PS.VCNL36828P_GET_PS_DATA();
                    }
                }
                else
                {
                    // Neither ID check passed, so both readings are 0.
                    PSData_0x60 = 0x00; PSData_0x51 = 0x00;
                    BoardConnected_VCNL36828P = false;
                }
                // In both-sensor mode the current rows, history and log are written every tick.
                // Unlike single-sensor mode, no SlaveAddressState test is made.
                VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSData_0x60,
                    MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                });

                VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                    ProxDataSensor_0x51_VCNL36828P = PSData_0x51,
                    MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                });
                VCNL36828P_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x60_Database
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSData_0x60,
                    MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                });
                VCNL36828P_MeasurementData_0x51_DatabaseManager.AddFullMeasurementData(new VCNL36828P_MeasurementData_0x51_Database
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                    ProxDataSensor_0x51_VCNL36828P = PSData_0x51,
                    MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                });
                // One row holds both readings for this measurement number.
                Log(MeasurementNumber_VCNL36828P, PSData_0x60, PSData_0x51);

                // In this mode the suffix is "Count/s", whereas single-sensor mode uses "Count".
                Set_VCNL36828P_ProximityGraphView_0x60_PSDATA = "PSDATA : " + PSData_0x60.ToString("D") + " Count/s";
                Set_VCNL36828P_ProximityGraphView_0x51_PSDATA = "PSDATA : " + PSData_0x51.ToString("D") + " Count/s";

                // Both GPIO pins are read here, since both sensors are active.
                ReadGPIOB = GPIO.ReadGPIOB();
                if (ReadGPIOB == 0x00)
                {
                    Set_VCNL36828P_ProximityGraphView_0x60_Background = "Red";
                }
                else if (ReadGPIOB == 0x01)
                {
                    Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                }

                ReadGPIOE = GPIO.ReadGPIOE();
                if (ReadGPIOE == 0x00)
                {
                    Set_VCNL36828P_ProximityGraphView_0x51_Background = "Red";
                }
                else if (ReadGPIOE == 0x01)
                {
                    Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                }
            }

            // Incremented after storing, so the numbers written this tick match the value before
            // the increment.
            MeasurementNumber_VCNL36828P++;

            //Disable Interrupt Flag OTW for 0x60
            if (IntFlag_Away_0x60_VCNL36828P == true && CountIntFlag_Away_0x60_VCNL36828P > 0)
            {
                // Ticks down while the indicator is lit. When the count reaches 0, the first test
                // fails on the next tick and the branch below resets the indicator.
                CountIntFlag_Away_0x60_VCNL36828P--;
            }
            else if (CountIntFlag_Away_0x60_VCNL36828P == 0)
            {
                // This branch can only run after the decrement reaches 0, so it fires once per lit
                // period and restores the count to 30.
                Set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36828P = false;
                CountIntFlag_Away_0x60_VCNL36828P = 30;
            }

            if (IntFlag_Close_0x60_VCNL36828P == true && CountIntFlag_Close_0x60_VCNL36828P > 0)
            {
                // Same countdown for the 0x60 close indicator.
                CountIntFlag_Close_0x60_VCNL36828P--;
            }
            else if (CountIntFlag_Close_0x60_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36828P = false;
                CountIntFlag_Close_0x60_VCNL36828P = 30;
            }

            if (IntFlag_Sunlight_0x60_VCNL36828P == true && CountIntFlag_Sunlight_0x60_VCNL36828P > 0)
            {
                // Same countdown for the 0x60 sunlight indicator.
                CountIntFlag_Sunlight_0x60_VCNL36828P--;
            }
            else if (CountIntFlag_Sunlight_0x60_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36828P = false;
                CountIntFlag_Sunlight_0x60_VCNL36828P = 30;
            }

            //Disable Interrupt Flag OTW for 0x51
            if (IntFlag_Away_0x51_VCNL36828P == true && CountIntFlag_Away_0x51_VCNL36828P > 0)
            {
                // Same countdowns for the 0x51 indicators, each kept independent of the others.
                CountIntFlag_Away_0x51_VCNL36828P--;
            }
            else if (CountIntFlag_Away_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background = "Transparent";
                IntFlag_Away_0x51_VCNL36828P = false;
                CountIntFlag_Away_0x51_VCNL36828P = 30;
            }

            if (IntFlag_Close_0x51_VCNL36828P == true && CountIntFlag_Close_0x51_VCNL36828P > 0)
            {
                // Close countdown for 0x51.
                CountIntFlag_Close_0x51_VCNL36828P--;
            }
            else if (CountIntFlag_Close_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background = "Transparent";
                IntFlag_Close_0x51_VCNL36828P = false;
                CountIntFlag_Close_0x51_VCNL36828P = 30;
            }

            if (IntFlag_Sunlight_0x51_VCNL36828P == true && CountIntFlag_Sunlight_0x51_VCNL36828P > 0)
            {
                // Sunlight countdown for 0x51.
                CountIntFlag_Sunlight_0x51_VCNL36828P--;
            }
            else if (CountIntFlag_Sunlight_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background = "Transparent";
                IntFlag_Sunlight_0x51_VCNL36828P = false;
                CountIntFlag_Sunlight_0x51_VCNL36828P = 30;
            }

            // Stops after the single reading, so AF Mode Single produces one sample per start
            // command.
            if (ProximityMode_AFModeSingle_VCNL36828P == "true")
            {
                // Stopping here runs after the reading is stored and logged, so the one sample is
                // kept.
                MeasurementTimer_VCNL36828P.Stop();
            }

            //Change Selection
            if (CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P ||
                CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P)
            {
                // If sensor or mode changed during the run, measurement stops and everything is
                // reset. The user must press the button again to start under the new choice.
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

                // Clears the current rows, the history and the PSTHDL, PSTHDH and PSCANC stores
                // for both sensors.
                ResetMeasurementDatabase_ProximityGraph_VCNL36828P();

                CurrentSlaveAddress_VCNL36828P = SelectedSensor_VCNL36828P;
                CurrentProximityMode_VCNL36828P = SelectedProximityMode_VCNL36828P;
                CurrentPS_PERIOD_VCNL36828P = SelectedPS_PERIOD_VCNL36828P;

                Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background = "Transparent";
            }

            // A reset request coming in during a run stops measurement, clears all data and writes
            // "false" back, so it is handled once.
            ResetButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL36828P = ResetButtonState_VCNL36828P[0].ButtonValue;
            if (ResetToDeafult_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36828P();
                VCNL36828P_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL36828P_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36828P_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "ResetProximityGraph_ViewModel",
                    ButtonValue = "false"
                });
            }

            ProximityGraphButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;
            // Stops and clears, but leaves the flag as "true"; the next start command clears it,
            // then starts a fresh run.
            if (ProximityGraphButton_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;
                ResetMeasurementDatabase_ProximityGraph_VCNL36828P();
            }
        }

        //Update Measurement Parameter - Function
        private void GetCurrentSlaveAddress_ProximityGraph_VCNL36828P()
        {
            // Reads row 0 for the sensor name and enable flag. An empty collection throws on the
            // index.
            SlaveAddress_VCNL36828P = VCNL36828P_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
            SelectedSensor_VCNL36828P = this.SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;//--- Sensor1 - 0x60
            SlaveAddressState_VCNL36828P = this.SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;

            // If neither the name nor the flag matches any branch, the previous address and
            // both-sensor flag stay in force.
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
                // SelectedSlaveAddress keeps its last value here, because the both-sensor paths
                // set 0x60 and 0x51 explicitly.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }

        private void GetCurrentProximity_ProximityGraph_VCNL36828P()
        {
            // Rows 0, 1 and 2 hold Auto, AF Single and AF Continuous, in that order; the
            // collection must have at least three rows.
            ProximityModeButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ProximityMode_AutoMode_VCNL36828P = this.ProximityModeButtonState_VCNL36828P[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL36828P = this.ProximityModeButtonState_VCNL36828P[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL36828P = this.ProximityModeButtonState_VCNL36828P[2].ButtonValue;

            // The first "true" wins. If none is "true", SelectedProximityMode keeps its previous
            // name.
            if (ProximityMode_AutoMode_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "AF Mode Continuous";
        }

        private void GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P()
        {
            // The rows are in order: 50, 100, 200 and 400 ms periods, then the DIS flag, then
            // 6.25, 12.5 and 25 ms. At least eight rows are required.
            MeasurementRateButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            MeasurementRate_PS_PERIOD_50ms_VCNL36828P = this.MeasurementRateButtonState_VCNL36828P[0].ButtonValue;
            MeasurementRate_PS_PERIOD_100ms_VCNL36828P = this.MeasurementRateButtonState_VCNL36828P[1].ButtonValue;
            MeasurementRate_PS_PERIOD_200ms_VCNL36828P = this.MeasurementRateButtonState_VCNL36828P[2].ButtonValue;
            MeasurementRate_PS_PERIOD_400ms_VCNL36828P = this.MeasurementRateButtonState_VCNL36828P[3].ButtonValue;
            MeasurementRate_PS_SPERIOD_DIS_VCNL36828P = this.MeasurementRateButtonState_VCNL36828P[4].ButtonValue;
            MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P = this.MeasurementRateButtonState_VCNL36828P[5].ButtonValue;
            MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P = this.MeasurementRateButtonState_VCNL36828P[6].ButtonValue;
            MeasurementRate_PS_SPERIOD_25ms_VCNL36828P = this.MeasurementRateButtonState_VCNL36828P[7].ButtonValue;

            // A PERIOD value counts only when DIS is "true", and an SPERIOD value only when DIS is
            // "false". For example, 100 ms "true" with DIS "true" gives 100; 12.5 ms "true" with
            // DIS "false" gives 12.5. No match keeps the last value.
            if (MeasurementRate_PS_PERIOD_50ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true")
                SelectedPS_PERIOD_VCNL36828P = 50;
            else if (MeasurementRate_PS_PERIOD_100ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true")
                SelectedPS_PERIOD_VCNL36828P = 100;
            else if (MeasurementRate_PS_PERIOD_200ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true")
                SelectedPS_PERIOD_VCNL36828P = 200;
            else if (MeasurementRate_PS_PERIOD_400ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true")
                SelectedPS_PERIOD_VCNL36828P = 400;
            else if (MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false")
                SelectedPS_PERIOD_VCNL36828P = 6.25;
            else if (MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false")
                SelectedPS_PERIOD_VCNL36828P = 12.5;
            else if (MeasurementRate_PS_SPERIOD_25ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false")
                SelectedPS_PERIOD_VCNL36828P = 25;
            // Applied on every call, so even mid-run the next tick uses the new period.
            MeasurementTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
        }

        /// <summary>
        /// Resets every store this page uses. Each current row returns to one "Not Ready" entry
        /// with value 0, and each history list is emptied.
        /// </summary>
        private void ResetMeasurementDatabase_ProximityGraph_VCNL36828P()
        {
            VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36828P = "Not Ready",
                ProxDataSensor_0x60_VCNL36828P = 0x00,
                MeasurementNumber_0x60_VCNL36828P = 0,
            });
            VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
            VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_MeasurementData_0x51_Database
            {
                ProxDataReady_0x51_VCNL36828P = "Not Ready",
                ProxDataSensor_0x51_VCNL36828P = 0x00,
                MeasurementNumber_0x51_VCNL36828P = 0,
            });

            // Empties the history so the graph starts over.
            VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
            VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();

            //ReCreate PSTHDL DB
            VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            // The PSTHDL, PSTHDH and PSCANC stores of 0x60 are each rebuilt as one "Ready" row
            // with value 0.
            VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36828P_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0x00,
            });
            VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36828P_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0x00,
            });
            VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
            VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSCANCData(new VCNL36828P_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0x00,
            });

            //ReCreate PSTHDL DB
            VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearPSTHDLData();
            // The same three stores rebuilt for 0x51.
            VCNL36828P_MeasurementData_0x51_DatabaseManager.AddPSTHDLData(new VCNL36828P_MeasurementData_0x51_Database
            {
                ProxDataReady_0x51_VCNL36828P = "Ready",
                ProxDataSensor_0x51_VCNL36828P = 0x00,
            });
            VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearPSTHDHData();
            VCNL36828P_MeasurementData_0x51_DatabaseManager.AddPSTHDHData(new VCNL36828P_MeasurementData_0x51_Database
            {
                ProxDataReady_0x51_VCNL36828P = "Ready",
                ProxDataSensor_0x51_VCNL36828P = 0x00,
            });
            VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearPSCANCData();
            VCNL36828P_MeasurementData_0x51_DatabaseManager.AddPSCANCData(new VCNL36828P_MeasurementData_0x51_Database
            {
                ProxDataReady_0x51_VCNL36828P = "Ready",
                ProxDataSensor_0x51_VCNL36828P = 0x00,
            });
        }

        //Hex to Byte Function
        public static byte[] StringToByteArrayFastest(string hex)
        {
            // Two hex digits make one byte, so an odd length is rejected before any work is done.
            if (hex.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            // Shifting right by one halves the length: "1A2B" gives a 2-byte array.
            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                // The high digit is shifted left by 4 and the low digit added. For "1A", (1 << 4)
                // + 10 = 26; for "FF", 240 + 15 = 255.
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return arr;
        }

        //Covert Hex to Int Function
        public static int GetHexVal(char hex)
        {
            // Maps character codes: '0'–'9' (48–57) minus 48, 'A'–'F' (65–70) minus 55, and
            // 'a'–'f' (97–102) minus 87. 'B' (66) gives 11 and 'c' (99) gives 12. The input must
            // contain only hex digits.
            int val = (int)hex;
            //between 'a'(97) and 'f'(102)
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }

        //Log File
        private void Log(int measurementNum, ushort PS_Data_Sensor1, ushort PS_Data_Sensor2)
        {
            // Columns follow the header: measurement number, 0x60 value and 0x51 value, each
            // followed by the delimiter. ushort ToString writes plain decimal.
            string data = measurementNum.ToString() + DataLogDelimiter +
                          PS_Data_Sensor1.ToString() + DataLogDelimiter +
                          PS_Data_Sensor2.ToString() + DataLogDelimiter +
                          Environment.NewLine;

            // AppendAllText opens, writes and closes the file on every call, so each tick's row is
            // on disk when the call returns.
            File.AppendAllText(FixedDataLogPath, data);
        }

        #endregion
    }
}
