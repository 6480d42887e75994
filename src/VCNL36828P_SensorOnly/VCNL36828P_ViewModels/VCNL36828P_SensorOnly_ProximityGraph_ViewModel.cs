/*
 * Drives a proximity-measurement screen for one or two sensors at I2C addresses 0x60 and 0x51,
 * accessed through the VCNL36828P driver classes and the FT260 library. Every command and every
 * timer tick first reloads the selected sensor, proximity mode and measurement period from shared
 * button-state databases, so other screens change this screen's behavior by writing those records.
 * The Start command configures the sensors and starts a DispatcherTimer. Each tick reads PS data,
 * writes it to the measurement databases, updates the bound display strings and ages the interrupt
 * indicators. Reset and graph-button flags, or a changed sensor or mode, stop measurement and
 * clear stored data.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using VCNL36828P;
using VCNL36828P.VCNL36828P_SoftwareLibrary;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Views;

using FT260;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    /// <summary>
    /// State lives in private fields that are refreshed from the databases at the start of each
    /// command and tick. The view binds to the public Set_ string properties and the ICommand
    /// properties below, and reacts to the change notifications their setters raise.
    /// </summary>
    public class VCNL36828P_SensorOnly_ProximityGraph_ViewModel : VCNL36828P_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Created by InitializeMeasurementTimer_VCNL36828P as the last step of the constructor.
        /// GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P writes its Interval, so that
        /// method must not run before construction finishes. Ticks are raised on the dispatcher of
        /// the thread that created the timer.
        /// </summary>
        private DispatcherTimer MeasurementTimer_VCNL36828P;

        /// <summary>
        /// CurrentProximityMode holds the mode the running measurement was started with, and
        /// SelectedProximityMode holds the mode last read from the database. Start and each tick
        /// compare the two and clear stored data when they differ. Both start as "Auto Mode", so a
        /// first Start in Auto Mode does not trigger that clear.
        /// </summary>
        private string CurrentProximityMode_VCNL36828P = "Auto Mode";
        private string SelectedProximityMode_VCNL36828P = "Auto Mode";

        #region Properties
        /// <summary>
        /// Each field holds the ButtonValue string copied from a button-state record. The code only
        /// compares these against "true" (the DIS field below also against "false"), so any other
        /// text counts as not selected.
        /// </summary>
        private string ProximityMode_AutoMode_VCNL36828P;
        private string ProximityMode_AFModeSingle_VCNL36828P;
        private string ProximityMode_AFModeContinuous_VCNL36828P;

        /// <summary>
        /// Records 4 to 7 of the measurement-rate list, in the order DIS, 6.25 ms, 12.5 ms, 25 ms.
        /// The DIS value decides which of the two period families the timer uses.
        /// </summary>
        private string MeasurementRate_PS_SPERIOD_DIS_VCNL36828P;
        private string MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P;
        private string MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P;
        private string MeasurementRate_PS_SPERIOD_25ms_VCNL36828P;
        /// <summary>
        /// Records 0 to 3 of the measurement-rate list. These only take effect while the DIS record
        /// reads "true".
        /// </summary>
        private string MeasurementRate_PS_PERIOD_50ms_VCNL36828P;
        private string MeasurementRate_PS_PERIOD_100ms_VCNL36828P;
        private string MeasurementRate_PS_PERIOD_200ms_VCNL36828P;
        private string MeasurementRate_PS_PERIOD_400ms_VCNL36828P;

        /// <summary>
        /// Each field holds the ButtonName of the selected entry in one emitter group, copied by
        /// GetRegisterSettings and written unchanged into every PS-settings log record. A field
        /// stays null until its group has an entry reading "true".
        /// </summary>
        private string EmitterSetting_PSITB_VCNL36828P;
        private string EmitterSetting_PSIT_VCNL36828P;
        private string EmitterSetting_PSCURRENT_VCNL36828P;
        private string EmitterSetting_PSMPS_VCNL36828P;

        /// <summary>
        /// Each field holds the ButtonName of the selected entry in one detector group, filled the
        /// same way as the emitter fields and logged with each PS-settings record.
        /// </summary>
        private string DetectorSetting_PSHD_VCNL36828P;
        private string DetectorSetting_PSGAIN_VCNL36828P;
        private string DetectorSetting_PSSENS_VCNL36828P;

        /// <summary>
        /// Hex text of registers 0, 1 and 2 at each address. GetRegisterValueFromSensor_VCNL36828P
        /// rereads them on every tick, and they are stored with each PS-settings record.
        /// </summary>
        private string PSCONF1_0x60_VCNL36828P;
        private string PSCONF2_0x60_VCNL36828P;
        private string PSCONF3_0x60_VCNL36828P;
        private string PSCONF1_0x51_VCNL36828P;
        private string PSCONF2_0x51_VCNL36828P;
        private string PSCONF3_0x51_VCNL36828P;

        /// <summary>
        /// Flags that other parts of the program write as "true" or "false". Start and each tick
        /// poll them and return this screen to its idle, cleared state when one reads "true".
        /// </summary>
        private string ResetToDefault_VCNL36828P;
        private string ProximityGraphButton_VCNL36828P;

        /// <summary>
        /// I2C address used in single-sensor mode, set to 0x60 or 0x51 from the sensor selection.
        /// It is left unchanged when both sensors are selected and is zero until a single sensor
        /// has first been read as selected.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36828P;
        #endregion

        #region Database
        /// <summary>
        /// Each collection is replaced by a fresh result from its database manager just before use.
        /// The code indexes it directly ([0], [1] and so on), so a list shorter than the highest
        /// index used throws ArgumentOutOfRangeException.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL36828P { get; set; }

        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> ResetButtonState_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL36828P { get; set; }

        /// <summary>
        /// Stored register values for each address. ResetSensor reads entries 0 to 5 of each
        /// collection and writes them to registers 0x00 to 0x05.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_RegisterView_0x60_Database> RegisterValue_0x60_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_RegisterView_0x51_Database> RegisterValue_0x51_VCNL36828P { get; set; }
        #endregion

        #region Notify Properties
        /// <summary>
        /// Backing fields for the bound display strings: button text, colour names such as "Red",
        /// "Green" and "Transparent", and the PSDATA label text.
        /// </summary>
        private string _set_VCNL36828P_ProximityGraphView_MeasureButton_Content;
        private string _set_VCNL36828P_ProximityGraphView_MeasureButton_Background;
        private string _set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background;
        private string _set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background;
        private string _set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background;
        private string _set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background;
        private string _set_VCNL36828P_ProximityGraphView_0x60_PSDATA;
        private string _set_VCNL36828P_ProximityGraphView_0x51_PSDATA;
        private string _set_VCNL36828P_ProximityGraphView_0x60_Background;
        private string _set_VCNL36828P_ProximityGraphView_0x51_Background;
        private string _set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background;
        private string _set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background;

        #region Measurement Notify Properties
        /// <summary>
        /// Each setter in this region stores the value and raises a change notification under the
        /// property's own name, even when the value is unchanged. The name string must match the
        /// property name exactly, or the bound view will not refresh.
        /// </summary>
        public String Set_VCNL36828P_ProximityGraphView_MeasureButton_Content
        {
            get
            {
                return _set_VCNL36828P_ProximityGraphView_MeasureButton_Content;
            }

            set
            {
                _set_VCNL36828P_ProximityGraphView_MeasureButton_Content = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphView_MeasureButton_Content");
            }
        }

        public String Set_VCNL36828P_ProximityGraphView_MeasureButton_Background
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

        public String Set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background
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

        public String Set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background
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

        public String Set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background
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

        public String Set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background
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

        /// <summary>
        /// Label text such as "PSDATA : 120 Count", built by the tick from the raw reading.
        /// </summary>
        public String Set_VCNL36828P_ProximityGraphView_0x60_PSDATA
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

        public String Set_VCNL36828P_ProximityGraphView_0x51_PSDATA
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

        /// <summary>
        /// The tick sets this to "Red" when the matching FT260 GPIO reads 0 and to "Transparent"
        /// when it reads 1. The interrupt buttons also reset it to "Transparent" when they light an
        /// event indicator.
        /// </summary>
        public String Set_VCNL36828P_ProximityGraphView_0x60_Background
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

        public String Set_VCNL36828P_ProximityGraphView_0x51_Background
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

        /// <summary>
        /// The interrupt button sets this to "Red" only when the flag has the sunlight bit and
        /// neither the away nor the close bit. The tick's countdown clears it again.
        /// </summary>
        public String Set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background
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

        public String Set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background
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
        #endregion

        /// <summary>
        /// Holds the export view model created by the export command. Each press replaces it and
        /// raises a change notification.
        /// </summary>
        private VCNL36828P_SensorOnly_ViewModelBase _currentExportView_VCNL36828P;
        private VCNL36828P_SensorOnly_ViewModelBase CurrentExportView_VCNL36828P
        {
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

        #region ICommand Commands
        /// <summary>
        /// One command both starts and stops measurement; which one happens depends on
        /// MeasureButtonState_VCNL36828P when it runs.
        /// </summary>
        public ICommand Set_VCNL36828P_StartProximityMeasurement { get; }
        public ICommand Set_VCNL36828P_ClearProximityMeasurement { get; }
        #region Interrupt Button
        /// <summary>
        /// Each command reads the interrupt flag once and lights the matching event indicators for
        /// its address.
        /// </summary>
        public ICommand Set_VCNL36828P_ReadInterruptButton_0x60 { get; }
        public ICommand Set_VCNL36828P_ReadInterruptButton_0x51 { get; }
        #endregion

        public ICommand Set_VCNL36828P_ExportProximityMeasurement { get; }
        #endregion

        #region Command Functions
        /// <summary>
        /// BoardConnected records whether the last ID read matched an accepted value; a change from
        /// false to true inside a tick triggers ResetSensor and a new power-up. MeasureButtonState
        /// is true while a continuous measurement runs. MeasurementNumber is the sample index
        /// stored with each record. It starts at 0 and is incremented after each tick's records are
        /// written.
        /// </summary>
        private bool BoardConnected_VCNL36828P = false;
        private bool MeasureButtonState_VCNL36828P = false;
        private int MeasurementNumber_VCNL36828P = 0;
        /// <summary>
        /// Milliseconds the tick blocks with Thread.Sleep between triggering an AF measurement and
        /// reading PS data. With both sensors selected this happens twice, so one AF tick holds the
        /// dispatcher for at least 30 ms.
        /// </summary>
        private int Delay_AFMeasurement = 15;

        /// <summary>
        /// IDRegister holds register 250 read from the single or default address. The 0x60 and 0x51
        /// variants are used when both sensors are selected. The checks below accept the values
        /// 0x0128 and 0x0129.
        /// </summary>
        private ushort IDRegister_VCNL36828P = 0;
        private ushort IDRegister_0x60_VCNL36828P = 0;
        private ushort IDRegister_0x51_VCNL36828P = 0;

        /// <summary>
        /// SelectedSensor and SlaveAddressState come from record 0 of the slave-address database.
        /// CurrentSlaveAddress is the selection the running measurement started with, and it is
        /// compared against SelectedSensor the same way the proximity modes are compared.
        /// </summary>
        private bool SlaveAddressState_VCNL36828P = false;
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        private bool BothSlaveAddressState_VCNL36828P = false;
        private string CurrentSlaveAddress_VCNL36828P = "Sensor1 - 0x60";

        /// <summary>
        /// Start/stop toggle. It reloads address, mode and period, handles pending reset and
        /// graph-button flags, and then either configures the sensors and starts the timer or, if a
        /// measurement is running, powers both sensors down and stops the timer.
        /// </summary>
        private void Execute_Set_VCNL36828P_StartProximityMeasurement(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();

            #region RESET
            // A pending reset request zeroes the counter and clears all stored data. The flag is
            // then written back as "false" so the request is handled only once. Remove followed by
            // Insert at index 0 replaces the record in place.
            ResetButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL36828P = ResetButtonState_VCNL36828P[0].ButtonValue;
            if (ResetToDefault_VCNL36828P == "true")
            {
                MeasurementNumber_VCNL36828P = 0;

                ResetMeasurementDatabase_ProximityGraph_VCNL36828P();

                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false"
                });
            }
            #endregion
            #region To Proximity Graph View
            // A pending graph-button request forces the idle state before the check below. This
            // press therefore always takes the start branch with cleared data, even if a
            // measurement was running, instead of stopping.
            ProximityGraphButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;
            if (ProximityGraphButton_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();

                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

                ResetMeasurementDatabase_ProximityGraph_VCNL36828P();

                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "ProximityGraph",
                    ButtonValue = "false"
                });
            }
            #endregion
            
            // Not measuring, so start. After an AF Single run MeasureButtonState is false, so each
            // press lands here and takes another single reading.
            if (!MeasureButtonState_VCNL36828P)
            {
                // If the sensor or mode changed since the last start, the old samples belong to a
                // different configuration. The counter, live records, full logs and settings logs
                // are cleared, and the current selection is taken over. All GPIO and event
                // indicators are reset.
                if (CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P || CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P)
                {
                    MeasurementNumber_VCNL36828P = 0;
                    
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x60_VCNL36828P = 0,
                        MeasurementNumber_0x60_VCNL36828P = 0,
                    });
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x51_VCNL36828P = 0,
                        MeasurementNumber_0x51_VCNL36828P = 0,
                    });
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearPSSettingsFullMeasurementData();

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
                
                // A new driver object is created on each call. The slave address has to be set on
                // it before any register access that follows.
                VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

                #region Auto Mode
                // The three mode branches differ in the value passed to SET_PS_MODE (0 here, 0x10
                // in both AF modes) and in the button state they leave behind. All three power on
                // each configured address, apply SET_PS_CAL(128), read the interrupt flag (the
                // returned value is discarded here) and start the timer.
                if (ProximityMode_AutoMode_VCNL36828P == "true")
                {
                    MeasureButtonState_VCNL36828P = true;
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "STOP";
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Red";
                    // A single sensor uses SelectedSlaveAddress. With both sensors the same
                    // sequence runs at 0x60 and then at 0x51, which leaves this driver object
                    // pointed at 0x51.
                    if (!BothSlaveAddressState_VCNL36828P)
                    {
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                        VCNL36828P_PS.VCNL36828P_SET_PS_MODE(0); //Bit 4 : PS_AF
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                        VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();
                    }
                    else if(BothSlaveAddressState_VCNL36828P)
                    {
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                        VCNL36828P_PS.VCNL36828P_SET_PS_MODE(0); //Bit 4 : PS_AF
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                        VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();

                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                        VCNL36828P_PS.VCNL36828P_SET_PS_MODE(0); //Bit 4 : PS_AF
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                        VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();
                    }

                    MeasurementTimer_VCNL36828P.Start();
                }
                #endregion
                #region AF Single Mode
                else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                {
                    // AF Single leaves the button at MEASURE and MeasureButtonState false. The
                    // timer runs one tick, which takes a reading and stops the timer itself, so no
                    // stop press is needed.
                    MeasureButtonState_VCNL36828P = false;
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";

                    if (!BothSlaveAddressState_VCNL36828P)
                    {
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                        VCNL36828P_PS.VCNL36828P_SET_PS_MODE(0x10); //Bit 4 : PS_AF
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                        VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();
                    }
                    else if (BothSlaveAddressState_VCNL36828P)
                    {
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                        VCNL36828P_PS.VCNL36828P_SET_PS_MODE(0x10); //Bit 4 : PS_AF
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                        VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();

                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                        VCNL36828P_PS.VCNL36828P_SET_PS_MODE(0x10); //Bit 4 : PS_AF
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                        VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();
                    }

                    MeasurementTimer_VCNL36828P.Start();
                }
                #endregion
                #region AF Continuous Mode
                else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                {
                    // AF Continuous uses the same register setup as AF Single but shows STOP and
                    // keeps running, so each tick triggers a fresh conversion until the user stops
                    // it.
                    MeasureButtonState_VCNL36828P = true;
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "STOP";
                    Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Red";

                    if (!BothSlaveAddressState_VCNL36828P)
                    {
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                        VCNL36828P_PS.VCNL36828P_SET_PS_MODE(0x10); //Bit 4 : PS_AF
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                        VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();
                    }
                    else if (BothSlaveAddressState_VCNL36828P)
                    {
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                        VCNL36828P_PS.VCNL36828P_SET_PS_MODE(0x10); //Bit 4 : PS_AF
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                        VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();

                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                        VCNL36828P_PS.VCNL36828P_SET_PS_MODE(0x10); //Bit 4 : PS_AF
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                        VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();
                    }

                    MeasurementTimer_VCNL36828P.Start();
                }
                #endregion
            }
            #region Stop Measurement
            else if (MeasureButtonState_VCNL36828P)
            {
                // Stop branch: both addresses get SET_PS_CAL(0) and SET_PS_ON(0) whatever the
                // selection, the timer stops and the live records return to "Not Ready". Full and
                // settings logs are kept, so the last run can still be exported.
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";
                VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_CAL(0);
                VCNL36828P_PS.VCNL36828P_SET_PS_ON(0); //Bit 0 : POWER_ON 

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_CAL(0);
                VCNL36828P_PS.VCNL36828P_SET_PS_ON(0); //Bit 0 : POWER_ON  

                MeasurementTimer_VCNL36828P.Stop();

                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0,
                    MeasurementNumber_0x60_VCNL36828P = 0,
                });
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0,
                    MeasurementNumber_0x51_VCNL36828P = 0,
                });
            }
            #endregion
        }

        /// <summary>
        /// Clears the collected samples without changing the sensor configuration. Address, mode
        /// and period are reloaded first so the period applies if the timer restarts.
        /// </summary>
        private void Execute_Set_VCNL36828P_ClearProximityMeasurement(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();

            // While measuring, the timer is stopped around the clear and started again afterwards,
            // so the next stored sample is number 0. If a measurement is running while the stored
            // mode reads AF Single, neither branch runs and nothing is cleared.
            if (MeasureButtonState_VCNL36828P && ProximityMode_AFModeSingle_VCNL36828P != "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasurementNumber_VCNL36828P = 0;
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0,
                    MeasurementNumber_0x60_VCNL36828P = 0,
                });
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0,
                    MeasurementNumber_0x51_VCNL36828P = 0,
                });

                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearPSSettingsFullMeasurementData();

                MeasurementTimer_VCNL36828P.Start();
            }
            else if (!MeasureButtonState_VCNL36828P)
            {
                // When idle, only data is cleared and the timer stays stopped. Unlike
                // ResetMeasurementDatabase_ProximityGraph_VCNL36828P, this leaves the PSTHDL,
                // PSTHDH and PSCANC stores as they are.
                MeasurementNumber_VCNL36828P = 0;

                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0,
                    MeasurementNumber_0x60_VCNL36828P = 0,
                });
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0,
                    MeasurementNumber_0x51_VCNL36828P = 0,
                });

                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearPSSettingsFullMeasurementData();
            }
        }

        #region Interrupt Button
        /// <summary>
        /// Each event indicator pairs a flag, set by the interrupt buttons, with a countdown that
        /// the tick decrements. Trace: the flag is set with the count at 30; 30 ticks take the
        /// count to 0, and the 31st tick clears the indicator and resets the count to 30. At 50 ms
        /// per tick that is about 1.55 s. If the timer is not running, the indicator stays red.
        /// </summary>
        private bool IntFlag_Away_0x60_VCNL36828P = false;
        private int CountIntFlag_Away_0x60_VCNL36828P = 30;
        private bool IntFlag_Close_0x60_VCNL36828P = false;
        private int CountIntFlag_Close_0x60_VCNL36828P = 30;
        private bool IntFlag_Sunlight_0x60_VCNL36828P = false;
        private int CountIntFlag_Sunlight_0x60_VCNL36828P = 30;

        private bool IntFlag_Away_0x51_VCNL36828P = false;
        private int CountIntFlag_Away_0x51_VCNL36828P = 30;
        private bool IntFlag_Close_0x51_VCNL36828P = false;
        private int CountIntFlag_Close_0x51_VCNL36828P = 30;
        private bool IntFlag_Sunlight_0x51_VCNL36828P = false;
        private int CountIntFlag_Sunlight_0x51_VCNL36828P = 30;

        /// <summary>
        /// Reads the interrupt flag once and marks the 0x60 indicators. In single-sensor mode it
        /// reads whichever address is selected; with both sensors it reads 0x60. Only the address
        /// and mode are reloaded here, not the period.
        /// </summary>
        private void Execute_Set_VCNL36828P_ReadInterruptButton_0x60(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();

            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            ushort IntFlag_VCNL36828P = 0;

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
            }

            IntFlag_VCNL36828P = VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();

            // The tests run in priority order and only the first match acts. Both 0x0300 bits
            // light away and close together; 0x0100 alone lights away; 0x0200 alone lights close;
            // 0x1000 lights sunlight only when neither lower bit is set. Example: 0x1100 fails the
            // first test and matches 0x0100, so only away is lit. A flag of 0 changes nothing.
            if ((IntFlag_VCNL36828P & 0x0300) == 0x0300)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background = "Red";
                // The GPIO panel is cleared at the same time, so only the event indicator shows
                // red.
                Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36828P = true;
                IntFlag_Close_0x60_VCNL36828P = true;
            }
            else if ((IntFlag_VCNL36828P & 0x0100) == 0x0100)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36828P = true;
            }
            else if ((IntFlag_VCNL36828P & 0x0200) == 0x0200)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36828P = true;
            }

            else if ((IntFlag_VCNL36828P & 0x1000) == 0x1000)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36828P = true;
            }
        }

        /// <summary>
        /// Mirrors the 0x60 handler for the 0x51 indicators. In single-sensor mode it reads the
        /// selected address; with both sensors it reads 0x51.
        /// </summary>
        private void Execute_Set_VCNL36828P_ReadInterruptButton_0x51(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();

            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            ushort IntFlag_VCNL36828P = 0;

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
            }

            IntFlag_VCNL36828P = VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();

            if ((IntFlag_VCNL36828P & 0x0300) == 0x0300)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                IntFlag_Away_0x51_VCNL36828P = true;
                IntFlag_Close_0x51_VCNL36828P = true;
            }
            else if ((IntFlag_VCNL36828P & 0x0100) == 0x0100)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                IntFlag_Away_0x51_VCNL36828P = true;
            }
            else if ((IntFlag_VCNL36828P & 0x0200) == 0x0200)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                IntFlag_Close_0x51_VCNL36828P = true;
            }

            else if ((IntFlag_VCNL36828P & 0x1000) == 0x1000)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                IntFlag_Sunlight_0x51_VCNL36828P = true;
            }
        }
        #endregion

        /// <summary>
        /// Opens the export window with Show, which is non-modal, so this window and its timer keep
        /// running. A new export view model is created on every press and stored in
        /// CurrentExportView_VCNL36828P.
        /// </summary>
        private void Execute_Set_VCNL36828P_ExportProximityMeasurement(object parameter)
        {
            VCNL36828P_SensorOnly_Export_View nwExportView = new VCNL36828P_SensorOnly_Export_View();
            nwExportView.Show();
            CurrentExportView_VCNL36828P = new VCNL36828P_SensorOnly_Export_ViewModel();
        }
        #endregion

        /// <summary>
        /// Wires the five commands, checks the sensor ID, resets both sensors through the
        /// application library, sets the initial display and creates the timer last. The timer has
        /// to exist before any command runs, because the Get... methods write its Interval.
        /// </summary>
        public VCNL36828P_SensorOnly_ProximityGraph_ViewModel()
        {
            Set_VCNL36828P_StartProximityMeasurement = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_StartProximityMeasurement);
            Set_VCNL36828P_ReadInterruptButton_0x60 = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_ReadInterruptButton_0x60);
            Set_VCNL36828P_ReadInterruptButton_0x51 = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_ReadInterruptButton_0x51);
            Set_VCNL36828P_ClearProximityMeasurement = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_ClearProximityMeasurement);

            Set_VCNL36828P_ExportProximityMeasurement = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_ExportProximityMeasurement);
            #region Power-Up Reset
            VCNL36828P_Application_Library VCNL36828P_Application_Library_OBJ = new VCNL36828P_Application_Library();
            VCNL36828P_PS VCNL36828P_PS_OBJ = new VCNL36828P_PS();

            // Register 250 is read at whatever address a fresh driver object uses by default. The
            // result only seeds BoardConnected, which the first tick checks again.
            IDRegister_VCNL36828P = VCNL36828P_PS_OBJ.VCNL36828P_READ_REG(250);
            if (IDRegister_VCNL36828P == 0x0128 || IDRegister_VCNL36828P == 0x0129)
                BoardConnected_VCNL36828P = true;
            else
                BoardConnected_VCNL36828P = false;

            // Runs whatever the ID check above returned.
            VCNL36828P_Application_Library_OBJ.ResetBoth_VCNL36828P_0x60_0x51();

            Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
            Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";
            Set_VCNL36828P_ProximityGraphView_0x60_PSDATA = "PSDATA : 0 Count";
            Set_VCNL36828P_ProximityGraphView_0x51_PSDATA = "PSDATA : 0 Count";
            InitializeMeasurementTimer_VCNL36828P();
            #endregion
        }

        #region Measurement Timer
        /// <summary>
        /// SelectedPS_PERIOD is the period in milliseconds chosen from the rate buttons and used as
        /// the timer interval; it is 50 until the buttons are first read. Fractional SPERIOD values
        /// such as 6.25 are passed straight to TimeSpan.FromMilliseconds.
        /// </summary>
        private double SelectedPS_PERIOD_VCNL36828P = 50;
        private double CurrentPS_PERIOD_VCNL36828P = 50;

        /// <summary>
        /// Creates the timer in its stopped state with the current period and hooks the tick
        /// handler. Only the commands call Start.
        /// </summary>
        private void InitializeMeasurementTimer_VCNL36828P()
        {
            MeasurementTimer_VCNL36828P = new DispatcherTimer();
            MeasurementTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
            MeasurementTimer_VCNL36828P.Tick += MeasurementTimerTick_VCNL36828P;
        }

        /// <summary>
        /// One sample. It reloads settings and register snapshots, reads data from the selected
        /// sensor or sensors, and writes live, full and settings records. It then updates labels
        /// and GPIO panels, increments the sample number and ages the interrupt indicators. At the
        /// end it stops when AF Single, a changed selection, the reset flag or the graph flag
        /// requires it.
        /// </summary>
        private void MeasurementTimerTick_VCNL36828P(object sender, EventArgs e)
        {
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            FT260_Library FT260_Library_OBJ = new FT260_Library();
            ushort PSData_VCNL36828P = 0;
            ushort PSData_0x60_VCNL36828P = 0;
            ushort PSData_0x51_VCNL36828P = 0;
            // Both GPIO values default to 1, the "not red" value, in case the reads below are
            // skipped.
            ushort GPIOB_VCNL36828P = 1;
            ushort GPIOE_VCNL36828P = 1;

            // Settings are reloaded on every tick, so a period change takes effect at the next
            // interval and a selection change is caught at the end of this tick.
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();
            GetRegisterSettings();
            // Reads registers 0 to 2 from both addresses on every tick, even in single-sensor
            // mode.
            GetRegisterValueFromSensor_VCNL36828P();

            #region Single Sensor
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // An accepted ID means a sensor answers at this address. When BoardConnected goes
                // from false to true, ResetSensor reapplies the stored registers to both addresses
                // and this address is powered on again, which restores the configuration after the
                // sensor was missing.
                IDRegister_VCNL36828P = VCNL36828P_PS.VCNL36828P_READ_REG(250);
                if (IDRegister_VCNL36828P == 0x0128 || IDRegister_VCNL36828P == 0x0129)
                {
                    if (!BoardConnected_VCNL36828P)
                    {
                        BoardConnected_VCNL36828P = true;
                        ResetSensor();
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                    }

                    if (ProximityMode_AutoMode_VCNL36828P == "true")
                    {
                        // Auto Mode reads the data register directly. The ID is read again
                        // afterwards, and a mismatch stores 0 instead of the reading taken just
                        // before.
                        PSData_VCNL36828P = VCNL36828P_PS.VCNL36828P_GET_PS_DATA();
                        IDRegister_VCNL36828P = VCNL36828P_PS.VCNL36828P_READ_REG(250);
                        if (IDRegister_VCNL36828P != 0x0128 && IDRegister_VCNL36828P != 0x0129)
                        {
                            PSData_VCNL36828P = 0;
                        }
                    }
                    else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                    {
                        // AF Single triggers one conversion with SET_PS_TRIG(0x20), waits
                        // Delay_AFMeasurement, reads the data, then powers the sensor off and sets
                        // SET_PS_CAL(0). The next Start powers it on again.
                        VCNL36828P_PS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PSData_VCNL36828P = VCNL36828P_PS.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(0); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(0);
                    }
                    else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                    {
                        // AF Continuous triggers and reads on every tick but leaves the sensor
                        // powered between ticks.
                        VCNL36828P_PS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PSData_VCNL36828P = VCNL36828P_PS.VCNL36828P_GET_PS_DATA();
                    }
                }
                else
                {
                    // No accepted ID: store 0 and mark the board as disconnected, so a later match
                    // runs the re-initialisation above.
                    PSData_VCNL36828P = 0;
                    BoardConnected_VCNL36828P = false;
                }

                // The live record is replaced, not appended, so each address's live store holds
                // one record. In single-sensor mode the same reading goes into both the 0x60 and
                // the 0x51 live record.
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSData_VCNL36828P,
                    MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                });
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                    ProxDataSensor_0x51_VCNL36828P = PSData_VCNL36828P,
                    MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                });

                // For AF Single the live records are replaced again with status "End AF Single
                // Measurement" and the same value, so the store ends with that status instead of
                // "Ready".
                if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                {
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "End AF Single Measurement",
                        ProxDataSensor_0x60_VCNL36828P = PSData_VCNL36828P,
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "End AF Single Measurement",
                        ProxDataSensor_0x51_VCNL36828P = PSData_VCNL36828P,
                        MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                }

                // The full logs gain one record per tick for each address. The selected address
                // gets the reading and the other gets 0 with the same number, which keeps both
                // series the same length. Nothing is appended unless SlaveAddressState is true.
                if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P)
                {
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Ready",
                        ProxDataSensor_0x60_VCNL36828P = PSData_VCNL36828P,
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Ready",
                        ProxDataSensor_0x51_VCNL36828P = 0,
                        MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                }
                else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P)
                {
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Ready",
                        ProxDataSensor_0x51_VCNL36828P = PSData_VCNL36828P,
                        MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Ready",
                        ProxDataSensor_0x60_VCNL36828P = 0,
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                }

                // The 0x60 settings store gets the timestamp, the number, the emitter and detector
                // choices and the 0x60 register text; the 0x51 store gets only its register text.
                // The timestamp comes from DateTime.Now.ToString() with '/' and ':' replaced, so
                // its format follows the current culture.
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    DateAndTime = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.'),
                    MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                    EmitterSetting_PSITB_VCNL36828P = EmitterSetting_PSITB_VCNL36828P,
                    EmitterSetting_PSIT_VCNL36828P = EmitterSetting_PSIT_VCNL36828P,
                    EmitterSetting_PSCURRENT_VCNL36828P = EmitterSetting_PSCURRENT_VCNL36828P,
                    EmitterSetting_PSMPS_VCNL36828P = EmitterSetting_PSMPS_VCNL36828P,
                    DetectorSetting_PSHD_VCNL36828P = DetectorSetting_PSHD_VCNL36828P,
                    DetectorSetting_PSGAIN_VCNL36828P = DetectorSetting_PSGAIN_VCNL36828P,
                    DetectorSetting_PSSENS_VCNL36828P = DetectorSetting_PSSENS_VCNL36828P,
                    PSCONF1_VCNL36828P = PSCONF1_0x60_VCNL36828P,
                    PSCONF2_VCNL36828P = PSCONF2_0x60_VCNL36828P,
                    PSCONF3_VCNL36828P = PSCONF3_0x60_VCNL36828P,
                });
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    PSCONF1_VCNL36828P = PSCONF1_0x51_VCNL36828P,
                    PSCONF2_VCNL36828P = PSCONF2_0x51_VCNL36828P,
                    PSCONF3_VCNL36828P = PSCONF3_0x51_VCNL36828P,
                });

                // Only the selected sensor's label shows the reading and the other is forced to 0.
                // Labels in single-sensor mode end in " Count".
                if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P)
                {
                    Set_VCNL36828P_ProximityGraphView_0x60_PSDATA = "PSDATA : " + PSData_VCNL36828P.ToString("D") + " Count";
                    Set_VCNL36828P_ProximityGraphView_0x51_PSDATA = "PSDATA : 0 Count";
                }
                else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P)
                {
                    Set_VCNL36828P_ProximityGraphView_0x51_PSDATA = "PSDATA : " + PSData_VCNL36828P.ToString("D") + " Count";
                    Set_VCNL36828P_ProximityGraphView_0x60_PSDATA = "PSDATA : 0 Count";
                }

                // GPIOB is read for 0x60 and GPIOE for 0x51, and only for the selected sensor. 0
                // turns the panel red, 1 clears it, and any other value leaves it as it was.
                if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P)
                {
                    GPIOB_VCNL36828P = FT260_Library_OBJ.ReadGPIOB();
                    if (GPIOB_VCNL36828P == 0)
                        Set_VCNL36828P_ProximityGraphView_0x60_Background = "Red";
                    else if (GPIOB_VCNL36828P == 1)
                        Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";
                }
                else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P)
                {
                    GPIOE_VCNL36828P = FT260_Library_OBJ.ReadGPIOE();
                    if (GPIOE_VCNL36828P == 0)
                        Set_VCNL36828P_ProximityGraphView_0x51_Background = "Red";
                    else if (GPIOE_VCNL36828P == 1)
                        Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
                }
            }
            #endregion
            #region Both Sensors
            else if (BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                IDRegister_0x60_VCNL36828P = VCNL36828P_PS.VCNL36828P_READ_REG(250);
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                IDRegister_0x51_VCNL36828P = VCNL36828P_PS.VCNL36828P_READ_REG(250);
                // The block runs if 0x60 reads 0x0128 or 0x51 reads 0x0129; one passing check is
                // enough to enter it.
                if (IDRegister_0x60_VCNL36828P == 0x0128 || IDRegister_0x51_VCNL36828P == 0x0129)
                {
                    if (!BoardConnected_VCNL36828P)
                    {
                        BoardConnected_VCNL36828P = true;
                        // Reconnect path: the stored registers go to both addresses, then each
                        // address in turn is powered on and given SET_PS_CAL(128).
                        ResetSensor();
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(1); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);
                    }

                    // Auto Mode reads both data registers and then both IDs. The two samples are
                    // zeroed only when 0x60 does not read 0x0128 and 0x51 does not read 0x0129.
                    if (ProximityMode_AutoMode_VCNL36828P == "true")
                    {
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                        PSData_0x60_VCNL36828P = VCNL36828P_PS.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                        PSData_0x51_VCNL36828P = VCNL36828P_PS.VCNL36828P_GET_PS_DATA();

                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                        IDRegister_0x60_VCNL36828P = VCNL36828P_PS.VCNL36828P_READ_REG(250);
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                        IDRegister_0x51_VCNL36828P = VCNL36828P_PS.VCNL36828P_READ_REG(250);
                        if (IDRegister_0x60_VCNL36828P != 0x0128 && IDRegister_0x51_VCNL36828P != 0x0129)
                        {
                            PSData_0x60_VCNL36828P = 0;
                            PSData_0x51_VCNL36828P = 0;
                        }
                    }
                    else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                    {
                        // AF Single handles the addresses one after the other, each with its own
                        // trigger, wait and power-off, so this branch blocks for two
                        // Delay_AFMeasurement periods.
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                        VCNL36828P_PS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PSData_0x60_VCNL36828P = VCNL36828P_PS.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(0); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(0);

                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                        VCNL36828P_PS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PSData_0x51_VCNL36828P = VCNL36828P_PS.VCNL36828P_GET_PS_DATA();
                        VCNL36828P_PS.VCNL36828P_SET_PS_ON(0); //Bit 0 : POWER_ON
                        VCNL36828P_PS.VCNL36828P_SET_PS_CAL(0);
                    }
                    else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                    {
                        // AF Continuous triggers and reads each address in turn and leaves both
                        // powered, blocking for two delay periods on every tick.
                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                        VCNL36828P_PS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PSData_0x60_VCNL36828P = VCNL36828P_PS.VCNL36828P_GET_PS_DATA();

                        VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                        VCNL36828P_PS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PSData_0x51_VCNL36828P = VCNL36828P_PS.VCNL36828P_GET_PS_DATA();
                    }
                }
                else
                {
                    PSData_0x60_VCNL36828P = 0;
                    PSData_0x51_VCNL36828P = 0;
                    BoardConnected_VCNL36828P = false;
                }

                // With both sensors, each address gets its own reading in the live and full
                // stores. Full records are appended on every tick, without the SlaveAddressState
                // check used in single-sensor mode.
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSData_0x60_VCNL36828P,
                    MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                });
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                    ProxDataSensor_0x51_VCNL36828P = PSData_0x51_VCNL36828P,
                    MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                });

                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = PSData_0x60_VCNL36828P,
                    MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                });
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                    ProxDataSensor_0x51_VCNL36828P = PSData_0x51_VCNL36828P,
                    MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                });

                if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                {
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "End AF Single Measurement",
                        ProxDataSensor_0x60_VCNL36828P = PSData_0x60_VCNL36828P,
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "End AF Single Measurement",
                        ProxDataSensor_0x51_VCNL36828P = PSData_0x51_VCNL36828P,
                        MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });
                }

                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    DateAndTime = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.'),
                    MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                    EmitterSetting_PSITB_VCNL36828P = EmitterSetting_PSITB_VCNL36828P,
                    EmitterSetting_PSIT_VCNL36828P = EmitterSetting_PSIT_VCNL36828P,
                    EmitterSetting_PSCURRENT_VCNL36828P = EmitterSetting_PSCURRENT_VCNL36828P,
                    EmitterSetting_PSMPS_VCNL36828P = EmitterSetting_PSMPS_VCNL36828P,
                    DetectorSetting_PSHD_VCNL36828P = DetectorSetting_PSHD_VCNL36828P,
                    DetectorSetting_PSGAIN_VCNL36828P = DetectorSetting_PSGAIN_VCNL36828P,
                    DetectorSetting_PSSENS_VCNL36828P = DetectorSetting_PSSENS_VCNL36828P,
                    PSCONF1_VCNL36828P = PSCONF1_0x60_VCNL36828P,
                    PSCONF2_VCNL36828P = PSCONF2_0x60_VCNL36828P,
                    PSCONF3_VCNL36828P = PSCONF3_0x60_VCNL36828P,
                });
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    PSCONF1_VCNL36828P = PSCONF1_0x51_VCNL36828P,
                    PSCONF2_VCNL36828P = PSCONF2_0x51_VCNL36828P,
                    PSCONF3_VCNL36828P = PSCONF3_0x51_VCNL36828P,
                });

                // Both labels are updated in this mode and end in " Count/s".
                Set_VCNL36828P_ProximityGraphView_0x60_PSDATA = "PSDATA : " + PSData_0x60_VCNL36828P.ToString("D") + " Count/s";
                Set_VCNL36828P_ProximityGraphView_0x51_PSDATA = "PSDATA : " + PSData_0x51_VCNL36828P.ToString("D") + " Count/s";

                // Both GPIO pins are read on every tick here, GPIOB for the 0x60 panel and GPIOE
                // for the 0x51 panel, with the same 0 and 1 handling as in single-sensor mode.
                GPIOB_VCNL36828P = FT260_Library_OBJ.ReadGPIOB();
                if (GPIOB_VCNL36828P == 0)
                    Set_VCNL36828P_ProximityGraphView_0x60_Background = "Red";
                else if (GPIOB_VCNL36828P == 1)
                    Set_VCNL36828P_ProximityGraphView_0x60_Background = "Transparent";

                GPIOE_VCNL36828P = FT260_Library_OBJ.ReadGPIOE();
                if (GPIOE_VCNL36828P == 0)
                    Set_VCNL36828P_ProximityGraphView_0x51_Background = "Red";
                else if (GPIOE_VCNL36828P == 1)
                    Set_VCNL36828P_ProximityGraphView_0x51_Background = "Transparent";
            }
            #endregion

            // Incremented after all records are written, so the first stored sample is number 0
            // and the value equals the number of ticks completed since the last reset.
            MeasurementNumber_VCNL36828P++;

            #region Interrupt Indicators
            // Indicator aging, following the countdown fields above. The else branch is also
            // reached when the flag is false, but the count is then 30, so nothing happens.
            if (IntFlag_Away_0x60_VCNL36828P && CountIntFlag_Away_0x60_VCNL36828P > 0)
            {
                CountIntFlag_Away_0x60_VCNL36828P--;
            }
            else if (CountIntFlag_Away_0x60_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_AwayEvent_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36828P = false;
                CountIntFlag_Away_0x60_VCNL36828P = 30;
            }

            if (IntFlag_Close_0x60_VCNL36828P && CountIntFlag_Close_0x60_VCNL36828P > 0)
            {
                CountIntFlag_Close_0x60_VCNL36828P--;
            }
            else if (CountIntFlag_Close_0x60_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_CloseEvent_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36828P = false;
                CountIntFlag_Close_0x60_VCNL36828P = 30;
            }

            if (IntFlag_Sunlight_0x60_VCNL36828P && CountIntFlag_Sunlight_0x60_VCNL36828P > 0)
            {
                CountIntFlag_Sunlight_0x60_VCNL36828P--;
            }
            else if (CountIntFlag_Sunlight_0x60_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphView_0x60_SunlightEvent_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36828P = false;
                CountIntFlag_Sunlight_0x60_VCNL36828P = 30;
            }

            if (IntFlag_Away_0x51_VCNL36828P && CountIntFlag_Away_0x51_VCNL36828P > 0)
            {
                CountIntFlag_Away_0x51_VCNL36828P--;
            }
            else if (CountIntFlag_Away_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_AwayEvent_Background = "Transparent";
                IntFlag_Away_0x51_VCNL36828P = false;
                CountIntFlag_Away_0x51_VCNL36828P = 30;
            }

            if (IntFlag_Close_0x51_VCNL36828P && CountIntFlag_Close_0x51_VCNL36828P > 0)
            {
                CountIntFlag_Close_0x51_VCNL36828P--;
            }
            else if (CountIntFlag_Close_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_CloseEvent_Background = "Transparent";
                IntFlag_Close_0x51_VCNL36828P = false;
                CountIntFlag_Close_0x51_VCNL36828P = 30;
            }

            if (IntFlag_Sunlight_0x51_VCNL36828P && CountIntFlag_Sunlight_0x51_VCNL36828P > 0)
            {
                CountIntFlag_Sunlight_0x51_VCNL36828P--;
            }
            else if (CountIntFlag_Sunlight_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphView_0x51_SunlightEvent_Background = "Transparent";
                IntFlag_Sunlight_0x51_VCNL36828P = false;
                CountIntFlag_Sunlight_0x51_VCNL36828P = 30;
            }
            #endregion

            // AF Single stops after its single tick. MeasureButtonState is already false from
            // Start, so the button needs no update.
            if (ProximityMode_AFModeSingle_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
            }

            // The selection changed during measurement: stop, clear every store including the
            // threshold stores, take over the new selection and reset the display. The user must
            // press MEASURE again to start with the new settings.
            if (CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P || CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P)
            {
                MeasurementTimer_VCNL36828P.Stop();

                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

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

            #region RESET
            // Same reset handling as in Start, but it also stops the timer and sets the idle
            // state. The flag is written back as "false" so it is acted on once.
            ResetButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL36828P = ResetButtonState_VCNL36828P[0].ButtonValue;
            if (ResetToDefault_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();

                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

                ResetMeasurementDatabase_ProximityGraph_VCNL36828P();

                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false"
                });
            }
            #endregion
            #region To Proximity Graph View
            // The graph flag stops the timer and clears data but stays "true" here. Start clears
            // it on the next press.
            ProximityGraphButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;
            if (ProximityGraphButton_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();

                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

                ResetMeasurementDatabase_ProximityGraph_VCNL36828P();
            }
            #endregion
        }
        #endregion
        
        #region PROXIMITY EVENT
        /// <summary>
        /// Reads record 0 of the slave-address database. If its value is false or its name matches
        /// none of the three known strings, only SelectedSensor and SlaveAddressState change and
        /// the address fields keep their previous values. Selecting both sensors leaves
        /// SelectedSlaveAddress untouched.
        /// </summary>
        private void GetCurrentSlaveAddress_ProximityGraph_VCNL36828P()
        {
            SlaveAddress_VCNL36828P = VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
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

        /// <summary>
        /// Reads records 0, 1 and 2 of the basic-initialisation list as Auto, AF Single and AF
        /// Continuous. If several read "true", Auto wins, then AF Single. If none does,
        /// SelectedProximityMode keeps its previous value while the three string fields still take
        /// the new values.
        /// </summary>
        private void GetCurrentProximity_ProximityGraph_VCNL36828P()
        {
            ProximityModeButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ProximityMode_AutoMode_VCNL36828P = ProximityModeButtonState_VCNL36828P[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL36828P = ProximityModeButtonState_VCNL36828P[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL36828P = ProximityModeButtonState_VCNL36828P[2].ButtonValue;

            if (ProximityMode_AutoMode_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "AF Mode Continuous";
        }

        /// <summary>
        /// Reads eight rate records and picks a period. With DIS "true", the first of 50, 100, 200
        /// or 400 ms that reads "true" wins; with DIS "false", the first of 6.25, 12.5 or 25 ms
        /// wins. Example: DIS "false" and 12.5 ms "true" gives 12.5. No match keeps the previous
        /// period. The interval is reassigned on every call, even when unchanged.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P()
        {
            MeasurementRateButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            MeasurementRate_PS_PERIOD_50ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[0].ButtonValue;
            MeasurementRate_PS_PERIOD_100ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[1].ButtonValue;
            MeasurementRate_PS_PERIOD_200ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[2].ButtonValue;
            MeasurementRate_PS_PERIOD_400ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[3].ButtonValue;
            MeasurementRate_PS_SPERIOD_DIS_VCNL36828P = MeasurementRateButtonState_VCNL36828P[4].ButtonValue;
            MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[5].ButtonValue;
            MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[6].ButtonValue;
            MeasurementRate_PS_SPERIOD_25ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[7].ButtonValue;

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

            MeasurementTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
        }

        /// <summary>
        /// Returns every store to its starting state. Each live store gets one "Not Ready" record
        /// with value 0, and the full and settings logs are emptied.
        /// </summary>
        private void ResetMeasurementDatabase_ProximityGraph_VCNL36828P()
        {
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36828P = "Not Ready",
                ProxDataSensor_0x60_VCNL36828P = 0,
                MeasurementNumber_0x60_VCNL36828P = 0,
            });
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
            {
                ProxDataReady_0x51_VCNL36828P = "Not Ready",
                ProxDataSensor_0x51_VCNL36828P = 0,
                MeasurementNumber_0x51_VCNL36828P = 0,
            });

            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();

            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearPSSettingsFullMeasurementData();

            // The PSTHDL, PSTHDH and PSCANC stores of each address are each reseeded with a single
            // "Ready" record holding 0, rather than being left empty.
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0
            });
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0
            });
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSCANCData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0
            });

            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearPSTHDLData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddPSTHDLData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
            {
                ProxDataReady_0x51_VCNL36828P = "Ready",
                ProxDataSensor_0x51_VCNL36828P = 0
            });
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearPSTHDHData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddPSTHDHData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
            {
                ProxDataReady_0x51_VCNL36828P = "Ready",
                ProxDataSensor_0x51_VCNL36828P = 0
            });
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearPSCANCData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddPSCANCData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
            {
                ProxDataReady_0x51_VCNL36828P = "Ready",
                ProxDataSensor_0x51_VCNL36828P = 0
            });
        }

        /// <summary>
        /// Scans fixed index ranges: emitter list 0-1, 2-5, 6-13 and 14-17, detector list 0-1, 2-3
        /// and 4-5. In each range the last entry reading "true" supplies the name; if none does,
        /// the previous name is kept. The lists need at least 18 and 6 entries.
        /// </summary>
        private void GetRegisterSettings()
        {
            EmitterSettingsButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();
            for (int i = 0; i <= 1; i++)
            {
                if (EmitterSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    EmitterSetting_PSITB_VCNL36828P = EmitterSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }
            for (int i = 2; i <= 5; i++)
            {
                if (EmitterSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    EmitterSetting_PSIT_VCNL36828P = EmitterSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }
            for (int i = 6; i <= 13; i++)
            {
                if (EmitterSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    EmitterSetting_PSCURRENT_VCNL36828P = EmitterSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }
            for (int i = 14; i <= 17; i++)
            {
                if (EmitterSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    EmitterSetting_PSMPS_VCNL36828P = EmitterSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }

            DetectorSettingsButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();
            for (int i = 0; i <= 1; i++)
            {
                if (DetectorSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    DetectorSetting_PSHD_VCNL36828P = DetectorSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }
            for (int i = 2; i <= 3; i++)
            {
                if (DetectorSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    DetectorSetting_PSGAIN_VCNL36828P = DetectorSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }
            for (int i = 4; i <= 5; i++)
            {
                if (DetectorSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    DetectorSetting_PSSENS_VCNL36828P = DetectorSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }
        }
        
        /// <summary>
        /// Reads registers 0, 1 and 2 at each address and keeps them as uppercase hex without
        /// padding, so 0x00A1 becomes "A1". The driver object is local, so the address it is left
        /// at (0x51) does not carry over to other code.
        /// </summary>
        public void GetRegisterValueFromSensor_VCNL36828P()
        {
            VCNL36828P_PS OBJ_VCNL36828P_PS = new VCNL36828P_PS();
            OBJ_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
            PSCONF1_0x60_VCNL36828P = OBJ_VCNL36828P_PS.VCNL36828P_READ_REG(0).ToString("X");
            PSCONF2_0x60_VCNL36828P = OBJ_VCNL36828P_PS.VCNL36828P_READ_REG(1).ToString("X");
            PSCONF3_0x60_VCNL36828P = OBJ_VCNL36828P_PS.VCNL36828P_READ_REG(2).ToString("X");

            OBJ_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
            PSCONF1_0x51_VCNL36828P = OBJ_VCNL36828P_PS.VCNL36828P_READ_REG(0).ToString("X");
            PSCONF2_0x51_VCNL36828P = OBJ_VCNL36828P_PS.VCNL36828P_READ_REG(1).ToString("X");
            PSCONF3_0x51_VCNL36828P = OBJ_VCNL36828P_PS.VCNL36828P_READ_REG(2).ToString("X");
        }

        /// <summary>
        /// Writes the six stored register values of each address to registers 0x00 to 0x05 through
        /// FT260_Library directly, not through a driver object. Any address already set on a driver
        /// object elsewhere is therefore not changed. Each register database needs at least six
        /// entries.
        /// </summary>
        public void ResetSensor()
        {
            byte[] ByteArray = new byte[2];
            ushort RegisterValue;
            FT260_Library FT260_Library_OBJ = new FT260_Library();

            RegisterValue_0x60_VCNL36828P = VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.GetRegister();

            RegisterValue = RegisterValue_0x60_VCNL36828P[0].RegisterValue;
            // Low byte first: 0x1234 becomes [0x34, 0x12]. The same array is refilled before each
            // write.
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x60, 0x00, ByteArray);

            RegisterValue = RegisterValue_0x60_VCNL36828P[1].RegisterValue;
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x60, 0x01, ByteArray);

            RegisterValue = RegisterValue_0x60_VCNL36828P[2].RegisterValue;
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x60, 0x02, ByteArray);

            RegisterValue = RegisterValue_0x60_VCNL36828P[3].RegisterValue;
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x60, 0x03, ByteArray);

            RegisterValue = RegisterValue_0x60_VCNL36828P[4].RegisterValue;
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x60, 0x04, ByteArray);

            RegisterValue = RegisterValue_0x60_VCNL36828P[5].RegisterValue;
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x60, 0x05, ByteArray);

            RegisterValue_0x51_VCNL36828P = VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.GetRegister();

            RegisterValue = RegisterValue_0x51_VCNL36828P[0].RegisterValue;
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x51, 0x00, ByteArray);

            RegisterValue = RegisterValue_0x51_VCNL36828P[1].RegisterValue;
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x51, 0x01, ByteArray);

            RegisterValue = RegisterValue_0x51_VCNL36828P[2].RegisterValue;
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x51, 0x02, ByteArray);

            RegisterValue = RegisterValue_0x51_VCNL36828P[3].RegisterValue;
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x51, 0x03, ByteArray);

            RegisterValue = RegisterValue_0x51_VCNL36828P[4].RegisterValue;
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x51, 0x04, ByteArray);

            RegisterValue = RegisterValue_0x51_VCNL36828P[5].RegisterValue;
            ByteArray[0] = (byte)(RegisterValue & 0xFF);
            ByteArray[1] = (byte)(RegisterValue >> 8);
            FT260_Library_OBJ.WriteI2C_Bus(0x51, 0x05, ByteArray);
        }

        /// <summary>
        /// Converts a hex string to bytes, two characters per byte, high nibble first, so "3F"
        /// gives {0x3F} and "0A1B" gives {0x0A, 0x1B}. An odd-length string throws before anything
        /// is converted. An empty string returns an empty array.
        /// </summary>
        public static byte[] StringToByteArrayFastest(string hex)
        {
            if (hex.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            // hex.Length >> 1 is the byte count, and i << 1 is the index of the high-nibble
            // character for byte i.
            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }
            return arr;
        }

        /// <summary>
        /// Maps a hex digit by its character code: codes below 58 ('0'-'9') subtract 48, codes
        /// below 97 ('A'-'F') subtract 55, and all others ('a'-'f') subtract 87. Example: 'B' is
        /// 66, and 66 - 55 = 11; 'f' is 102, and 102 - 87 = 15.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            int val = (int)hex;
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }

        /// <summary>
        /// Computed once, when the view model is created: a CSV file in a Datalog folder beside the
        /// executing assembly. It is named after the culture-formatted creation time with '/' and
        /// ':' replaced, because Windows file names cannot contain those characters.
        /// </summary>
        private readonly string FixedDataLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Datalog\\" + DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
        private string DataLogDelimiter = "; ";
        /// <summary>
        /// Appends one line per call: the number, the sensor-1 value and the sensor-2 value, each
        /// followed by "; ". Example: Log(3, 120, 0) writes "3; 120; 0; " and a newline.
        /// File.AppendAllText creates the file if it is missing but throws
        /// DirectoryNotFoundException if the Datalog folder does not exist.
        /// </summary>
        private void Log(int measurementNum, ushort PS_Data_Sensor1, ushort PS_Data_Sensor2)
        {
            string logString;
            logString = measurementNum.ToString() + DataLogDelimiter + PS_Data_Sensor1.ToString() + DataLogDelimiter + PS_Data_Sensor2.ToString() + DataLogDelimiter + Environment.NewLine;

            File.AppendAllText(FixedDataLogPath, logString);
        }
        #endregion
    }
}
