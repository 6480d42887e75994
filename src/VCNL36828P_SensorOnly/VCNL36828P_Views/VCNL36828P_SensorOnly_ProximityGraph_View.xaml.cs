/*
 * Plots live proximity readings from one or two sensors, plus low and high threshold values, as
 * line graphs against measurement number, by polling database managers on a DispatcherTimer.
 * InitializeGraph builds fresh point collections, a fresh stopped timer and four line graphs.
 * Every clear, reset or configuration change removes the lines and calls it again, which also
 * replaces the timer, so a caller that wants to keep measuring must Start after that call. Each
 * tick and each button click first re-reads the chosen sensor, proximity mode and period through
 * the three Get methods, then compares the Selected values with the Current ones to decide whether
 * to rebuild. The Measure button toggles the timer, and reset and graph flags in the button-state
 * database make the view clear itself.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.Charts;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using System.Collections.ObjectModel;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Views
{
    public partial class VCNL36828P_SensorOnly_ProximityGraph_View : UserControl
    {
        /// <summary>
        /// These collections feed the four line graphs through the data sources built in
        /// InitializeGraph; each rebuild replaces them with new empty ones, which is how the
        /// plotted lines get cleared.
        /// </summary>
        private DataPointCollection_0x60_SensorOnly_VCNL36828P DataPointCollection_0x60_SensorOnly_VCNL36828P = null;
        private DataPointCollection_0x51_SensorOnly_VCNL36828P DataPointCollection_0x51_SensorOnly_VCNL36828P = null;
        private DataPointCollection_PSTHDL_SensorOnly_VCNL36828P DataPointCollection_PSTHDL_SensorOnly_VCNL36828P = null;
        private DataPointCollection_PSTHDH_SensorOnly_VCNL36828P DataPointCollection_PSTHDH_SensorOnly_VCNL36828P = null;
        /// <summary>
        /// Replaced by a new, stopped timer on every InitializeGraph call, so Stop must be called
        /// on the old instance before the rebuild and Start on the new one after it.
        /// </summary>
        private DispatcherTimer GraphTimer_VCNL36828P = null;
        /// <summary>
        /// Snapshots returned by the database managers; only element 0 or fixed positions in each
        /// are read.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> ProxDatabase_0x51_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> ResetButtonState_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Current is the mode the plotted points were collected under, Selected the mode last read
        /// from the database; a mismatch, found in the tick or on Measure, makes the graph rebuild.
        /// </summary>
        private string CurrentProximityMode_VCNL36828P = "Auto Mode";
        private string SelectedProximityMode_VCNL36828P = "Auto Mode";
        /// <summary>
        /// Latest readings copied from element 0 of the measurement databases; the measurement
        /// numbers become the x value of each plotted point.
        /// </summary>
        private ushort ProxData_0x60_VCNL36828P;
        private ushort ProxData_0x51_VCNL36828P;
        private int MeasurementNumber_0x60_VCNL36828P = 0;
        private int MeasurementNumber_0x51_VCNL36828P = 0;
        /// <summary>
        /// Compared with the literal "Ready"; points are added only when every flag needed by the
        /// selected sensor branch matches.
        /// </summary>
        private string ProxDataReady_0x60_VCNL36828P;
        private string ProxDataReady_0x51_VCNL36828P;
        /// <summary>
        /// Threshold values come only from the 0x60 database manager but are plotted whichever
        /// sensor is selected.
        /// </summary>
        private ushort PSTHDLData_0x60_VCNL36828P;
        private ushort PSTHDHData_0x60_VCNL36828P;
        private string PSTHDLDataReady_0x60_VCNL36828P;
        private string PSTHDHDataReady_0x60_VCNL36828P;
        /// <summary>
        /// True after Measure has started the timer, so the next click stops it; in AF Mode Single
        /// it is set back to false at once.
        /// </summary>
        private bool MeasurementStatus_VCNL36828P = false;
        private bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Holds the exact name read from the slave-address database, matched as text against three
        /// known names; Current records the name at the last rebuild.
        /// </summary>
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        private string CurrentSlaveAddress_VCNL36828P = "Sensor1 - 0x60";
        private bool BothSlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Set to 0x60 or 0x51 for single-sensor selections and left as it was when both sensors
        /// are chosen.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36828P;
        /// <summary>
        /// Period in milliseconds; 50 stays in use until the database names a matching period.
        /// Selected sets the timer interval, while Current records the value at the last rebuild.
        /// </summary>
        private double SelectedPS_PERIOD_VCNL36828P = 50;
        private double CurrentPS_PERIOD_VCNL36828P = 50;
        /// <summary>
        /// Button flags are held as the strings read from the database and compared with "true" or
        /// "false" as text.
        /// </summary>
        private string ProximityMode_AutoMode_VCNL36828P = null;
        private string ProximityMode_AFModeSingle_VCNL36828P = null;
        private string ProximityMode_AFModeContinuous_VCNL36828P = null;
        private string MeasurementRate_PS_SPERIOD_DIS_VCNL36828P = null;
        private string MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P = null;
        private string MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P = null;
        private string MeasurementRate_PS_SPERIOD_25ms_VCNL36828P = null;
        private string MeasurementRate_PS_PERIOD_50ms_VCNL36828P = null;
        private string MeasurementRate_PS_PERIOD_100ms_VCNL36828P = null;
        private string MeasurementRate_PS_PERIOD_200ms_VCNL36828P = null;
        private string MeasurementRate_PS_PERIOD_400ms_VCNL36828P = null;
        private string ResetToDeafult_VCNL36828P = null;
        private string ProximityGraphButton_VCNL36828P = null;

        public VCNL36828P_SensorOnly_ProximityGraph_View()
        {
            // InitializeComponent runs first so the named plotter control exists before
            // InitializeGraph adds lines to it.
            InitializeComponent();
            InitializeGraph_VCNL36828P();
        }

        /// <summary>
        /// Creates the collections, the timer and the four line graphs in one step; callers remove
        /// the old LineGraph children first, or the plotter would hold the old lines alongside the
        /// new ones.
        /// </summary>
        public void InitializeGraph_VCNL36828P()
        {
            DataPointCollection_0x60_SensorOnly_VCNL36828P = new DataPointCollection_0x60_SensorOnly_VCNL36828P();
            DataPointCollection_0x51_SensorOnly_VCNL36828P = new DataPointCollection_0x51_SensorOnly_VCNL36828P();
            DataPointCollection_PSTHDL_SensorOnly_VCNL36828P = new DataPointCollection_PSTHDL_SensorOnly_VCNL36828P();
            DataPointCollection_PSTHDH_SensorOnly_VCNL36828P = new DataPointCollection_PSTHDH_SensorOnly_VCNL36828P();
            // The new timer takes the last selected period as its interval and is not started
            // here; starting is left to the Measure and Clear handlers.
            GraphTimer_VCNL36828P = new DispatcherTimer();
            GraphTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
            GraphTimer_VCNL36828P.Tick += GraphTimerTick_VCNL36828P;
            // Each data source maps a point's measurement number to x and its reading or threshold
            // to y.
            var IavgGraph_VCNL36828P = new EnumerableDataSource<DataPoint_0x60_SensorOnly_VCNL36828P>(DataPointCollection_0x60_SensorOnly_VCNL36828P);
            IavgGraph_VCNL36828P.SetXMapping(x => x.MeasurementData_VCNL36828P);
            IavgGraph_VCNL36828P.SetYMapping(y => y.ProximityData_VCNL36828P);
            var IavgGraph_0x51_VCNL36828P = new EnumerableDataSource<DataPoint_0x51_SensorOnly_VCNL36828P>(DataPointCollection_0x51_SensorOnly_VCNL36828P);
            IavgGraph_0x51_VCNL36828P.SetXMapping(x => x.MeasurementData_VCNL36828P);
            IavgGraph_0x51_VCNL36828P.SetYMapping(y => y.ProximityData_VCNL36828P);
            var IavgGraph_PSTHDL_VCNL36828P = new EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL36828P>(DataPointCollection_PSTHDL_SensorOnly_VCNL36828P);
            IavgGraph_PSTHDL_VCNL36828P.SetXMapping(x => x.MeasurementData_VCNL36828P);
            IavgGraph_PSTHDL_VCNL36828P.SetYMapping(y => y.PSTHDLData_VCNL36828P);
            var IavgGraph_PSTHDH_VCNL36828P = new EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL36828P>(DataPointCollection_PSTHDH_SensorOnly_VCNL36828P);
            IavgGraph_PSTHDH_VCNL36828P.SetXMapping(x => x.MeasurementData_VCNL36828P);
            IavgGraph_PSTHDH_VCNL36828P.SetYMapping(y => y.PSTHDHData_VCNL36828P);
            // Both sensor series and both threshold series share one plotter, each with its own
            // colour and legend label.
            VCNL36828P_ProximityGraphView_Plottersensor.AddLineGraph(IavgGraph_VCNL36828P, System.Windows.Media.Colors.LightGreen, 3, "Sensor 1 - 0x60");
            VCNL36828P_ProximityGraphView_Plottersensor.AddLineGraph(IavgGraph_0x51_VCNL36828P, System.Windows.Media.Colors.SandyBrown, 3, "Sensor 2 - 0x51");
            VCNL36828P_ProximityGraphView_Plottersensor.AddLineGraph(IavgGraph_PSTHDH_VCNL36828P, System.Windows.Media.Colors.Red, 3, "High Threshold");
            VCNL36828P_ProximityGraphView_Plottersensor.AddLineGraph(IavgGraph_PSTHDL_VCNL36828P, System.Windows.Media.Colors.Blue, 3, "Low Threshold");
        }

        /// <summary>
        /// One poll: refresh settings, read thresholds, add points for the selected sensor, then
        /// handle single mode, configuration changes, the reset flag and the graph flag in that
        /// order.
        /// </summary>
        public void GraphTimerTick_VCNL36828P(object sender, EventArgs e)
        {
            // Re-reading settings every tick lets changes made elsewhere take effect; the period
            // read also writes this timer's interval.
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();

            // Both thresholds are read before the sensor branch, from element 0 of dedicated
            // queries on the 0x60 manager.
            ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDLData();
            PSTHDLData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
            PSTHDLDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;

            ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDHData();
            PSTHDHData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
            PSTHDHDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;

            // When the slave-address state is false or the name matches none of the three, no
            // branch runs and nothing is plotted.
            if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
            {
                ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetMeasurementData();
                ProxData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
                MeasurementNumber_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].MeasurementNumber_0x60_VCNL36828P;
                ProxDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;

                // A point and both threshold points are added together, so the three series stay
                // the same length with matching x values.
                if (ProxDataReady_0x60_VCNL36828P == "Ready" && PSTHDLDataReady_0x60_VCNL36828P == "Ready" && PSTHDHDataReady_0x60_VCNL36828P == "Ready")
                {
                    DataPointCollection_0x60_SensorOnly_VCNL36828P.Add(new DataPoint_0x60_SensorOnly_VCNL36828P(ProxData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                    DataPointCollection_PSTHDL_SensorOnly_VCNL36828P.Add(new DataPoint_PSTHDL_SensorOnly_VCNL36828P(PSTHDLData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                    DataPointCollection_PSTHDH_SensorOnly_VCNL36828P.Add(new DataPoint_PSTHDH_SensorOnly_VCNL36828P(PSTHDHData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                }
            }
            else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                ProxDatabase_0x51_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.GetMeasurementData();
                ProxData_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].ProxDataSensor_0x51_VCNL36828P;
                MeasurementNumber_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].MeasurementNumber_0x51_VCNL36828P;
                ProxDataReady_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].ProxDataReady_0x51_VCNL36828P;

                // Threshold readiness still comes from the 0x60 reads, even though the sensor
                // reading is from 0x51.
                if (ProxDataReady_0x51_VCNL36828P == "Ready" && PSTHDLDataReady_0x60_VCNL36828P == "Ready" && PSTHDHDataReady_0x60_VCNL36828P == "Ready")
                {
                    DataPointCollection_0x51_SensorOnly_VCNL36828P.Add(new DataPoint_0x51_SensorOnly_VCNL36828P(ProxData_0x51_VCNL36828P, MeasurementNumber_0x51_VCNL36828P));
                    // Thresholds are placed at the 0x51 measurement number so their lines share x
                    // values with the sensor 2 series.
                    DataPointCollection_PSTHDL_SensorOnly_VCNL36828P.Add(new DataPoint_PSTHDL_SensorOnly_VCNL36828P(PSTHDLData_0x60_VCNL36828P, MeasurementNumber_0x51_VCNL36828P));
                    DataPointCollection_PSTHDH_SensorOnly_VCNL36828P.Add(new DataPoint_PSTHDH_SensorOnly_VCNL36828P(PSTHDHData_0x60_VCNL36828P, MeasurementNumber_0x51_VCNL36828P));
                }
            }
            else if (SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetMeasurementData();
                ProxData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
                MeasurementNumber_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].MeasurementNumber_0x60_VCNL36828P;
                ProxDatabase_0x51_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.GetMeasurementData();
                ProxData_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].ProxDataSensor_0x51_VCNL36828P;
                MeasurementNumber_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].MeasurementNumber_0x51_VCNL36828P;
                ProxDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;
                ProxDataReady_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].ProxDataReady_0x51_VCNL36828P;

                // Only the two sensor flags are checked here; threshold readiness is not, and the
                // threshold points use the 0x60 measurement number.
                if (ProxDataReady_0x60_VCNL36828P == "Ready" && ProxDataReady_0x51_VCNL36828P == "Ready")
                {
                    DataPointCollection_0x60_SensorOnly_VCNL36828P.Add(new DataPoint_0x60_SensorOnly_VCNL36828P(ProxData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                    DataPointCollection_0x51_SensorOnly_VCNL36828P.Add(new DataPoint_0x51_SensorOnly_VCNL36828P(ProxData_0x51_VCNL36828P, MeasurementNumber_0x51_VCNL36828P));
                    DataPointCollection_PSTHDL_SensorOnly_VCNL36828P.Add(new DataPoint_PSTHDL_SensorOnly_VCNL36828P(PSTHDLData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                    DataPointCollection_PSTHDH_SensorOnly_VCNL36828P.Add(new DataPoint_PSTHDH_SensorOnly_VCNL36828P(PSTHDHData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                }
            }

            // In AF Mode Single the timer stops after its first tick, so each Measure click yields
            // at most one point.
            if (ProximityMode_AFModeSingle_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
            }

            // If the sensor or mode changed since the last rebuild, the old points belong to
            // another setup: the graph is rebuilt empty and left stopped (the new timer is never
            // started), and the Current values are brought up to date.
            if (CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P || CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P)
            {
                GraphTimer_VCNL36828P.Stop();
                VCNL36828P_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
                MeasurementStatus_VCNL36828P = false;
                CurrentSlaveAddress_VCNL36828P = SelectedSensor_VCNL36828P;
                CurrentProximityMode_VCNL36828P = SelectedProximityMode_VCNL36828P;
                CurrentPS_PERIOD_VCNL36828P = SelectedPS_PERIOD_VCNL36828P;
            }

            // Element 1 of the reset states is this view's reset flag.
            ResetButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL36828P = ResetButtonState_VCNL36828P[1].ButtonValue;

            if (ResetToDeafult_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
                VCNL36828P_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
                MeasurementStatus_VCNL36828P = false;
                // After clearing, the flag is written back as "false" by removing and reinserting
                // index 1, so one reset request clears the graph only once.
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ResetProximityGraph_View", ButtonValue = "false" });
            }

            // Element 0 of the graph button states; the tick clears the graph when it reads "true"
            // but does not write the flag back, which is left to the Measure handler.
            ProximityGraphButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;

            if(ProximityGraphButton_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
                VCNL36828P_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
                MeasurementNumber_0x60_VCNL36828P = 0;
                MeasurementNumber_0x51_VCNL36828P = 0;
                MeasurementStatus_VCNL36828P = false;
            }
        }

        /// <summary>
        /// Handles the pending reset and graph flags first, so a press that starts measuring begins
        /// on an empty graph, then toggles the timer according to MeasurementStatus.
        /// </summary>
        private void VCNL36828P_ProximityGraphView_MeasureButton_Click(object sender, RoutedEventArgs e)
        {
            // Fresh settings are needed here because the Selected values decide below whether the
            // graph is rebuilt before starting.
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();
            ResetButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL36828P = ResetButtonState_VCNL36828P[1].ButtonValue;

            // Same clearing as in the tick, but here the measurement numbers are also zeroed.
            if (ResetToDeafult_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
                VCNL36828P_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
                MeasurementNumber_0x60_VCNL36828P = 0;
                MeasurementNumber_0x51_VCNL36828P = 0;
                MeasurementStatus_VCNL36828P = false;
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ResetProximityGraph_View", ButtonValue = "false" });
            }

            ProximityGraphButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;

            // The graph flag is cleared and written back as "false" here, at index 0.
            if (ProximityGraphButton_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
                VCNL36828P_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
                MeasurementStatus_VCNL36828P = false;
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }

            // With MeasurementStatus false after either flag cleared the graph, the press falls
            // through to start measuring.
            if (MeasurementStatus_VCNL36828P == false)
            {
                // Start must follow InitializeGraph because that call replaces the timer field;
                // starting earlier would start the discarded timer.
                if (CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P || CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P)
                {
                    GraphTimer_VCNL36828P.Stop();
                    VCNL36828P_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL36828P();
                    GraphTimer_VCNL36828P.Start();
                    MeasurementStatus_VCNL36828P = true;
                    CurrentSlaveAddress_VCNL36828P = SelectedSensor_VCNL36828P;
                    CurrentProximityMode_VCNL36828P = SelectedProximityMode_VCNL36828P;
                    CurrentPS_PERIOD_VCNL36828P = SelectedPS_PERIOD_VCNL36828P;
                }
                else
                {
                    // Unchanged setup: the same timer resumes and new points are appended to the
                    // existing series.
                    GraphTimer_VCNL36828P.Start();
                    MeasurementStatus_VCNL36828P = true;
                }

                // Resetting the status at once means the next click starts another one-tick run
                // instead of stopping. For example, click → Start, tick adds one point and stops,
                // next click → Start again.
                if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                {
                    MeasurementStatus_VCNL36828P = false;
                }
            }
            else if (MeasurementStatus_VCNL36828P == true)
            {
                // Stopping keeps the plotted points; only Clear or a rebuild removes them.
                GraphTimer_VCNL36828P.Stop();
                MeasurementStatus_VCNL36828P = false;
            }
        }

        /// <summary>
        /// Clears the plotted lines without changing the measurement state. If measuring, the timer
        /// restarts at once on empty series. In single mode the timer is stopped, in case its one
        /// tick has not yet fired.
        /// </summary>
        private void VCNL36828P_ProximityGraphView_ClearButton_Click(object sender, RoutedEventArgs e)
        {
            // Settings are refreshed so the single-mode check below uses the current database
            // value.
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();

            if (ProximityMode_AFModeSingle_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
                VCNL36828P_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
            }
            else
            {
                if(MeasurementStatus_VCNL36828P == true)
                {
                    // Start after InitializeGraph acts on the newly created timer, so measuring
                    // goes on into the empty series.
                    GraphTimer_VCNL36828P.Stop();
                    VCNL36828P_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL36828P();
                    GraphTimer_VCNL36828P.Start();
                }
                else if (MeasurementStatus_VCNL36828P == false)
                {
                    GraphTimer_VCNL36828P.Stop();
                    VCNL36828P_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL36828P();
                }
            }
            
        }

        //Read current selected slave address for vcnl36828p from database
        private void GetCurrentSlaveAddress_ProximityGraph_VCNL36828P()
        {
            // Only element 0 is read; SelectedSensor is overwritten even when the state is false.
            SlaveAddress_VCNL36828P = VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;

            // The address byte is chosen only when the state is true and the name matches exactly;
            // otherwise all three address fields keep their earlier values.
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
                // For both sensors only the flag is set; SelectedSlaveAddress keeps whichever
                // single address was last chosen.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }

        //Read current selected mode for vcnl36828p from database
        private void GetCurrentProximity_ProximityGraph_VCNL36828P()
        {
            // Positions 0, 1 and 2 hold the Auto, AF Single and AF Continuous flags.
            ProximityModeButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ProximityMode_AutoMode_VCNL36828P = ProximityModeButtonState_VCNL36828P[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL36828P = ProximityModeButtonState_VCNL36828P[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL36828P = ProximityModeButtonState_VCNL36828P[2].ButtonValue;

            // The first "true" flag wins in the order Auto, Single, Continuous; if none is "true",
            // the previous selection stays.
            if (ProximityMode_AutoMode_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "AF Mode Continuous";
        }

        //Read PS_PERIOD settings for vcnl36828p from database
        private void GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P()
        {
            // Positions 0–3 hold the 50, 100, 200 and 400 ms flags, position 4 the SPERIOD disable
            // flag, and positions 5–7 the 6.25, 12.5 and 25 ms flags.
            MeasurementRateButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            MeasurementRate_PS_PERIOD_50ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[0].ButtonValue;
            MeasurementRate_PS_PERIOD_100ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[1].ButtonValue;
            MeasurementRate_PS_PERIOD_200ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[2].ButtonValue;
            MeasurementRate_PS_PERIOD_400ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[3].ButtonValue;
            MeasurementRate_PS_SPERIOD_DIS_VCNL36828P = MeasurementRateButtonState_VCNL36828P[4].ButtonValue;
            MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[5].ButtonValue;
            MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[6].ButtonValue;
            MeasurementRate_PS_SPERIOD_25ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[7].ButtonValue;

            // The disable flag picks which group counts: with [1]="true" and [4]="true" the period
            // is 100; with [4]="false" and [6]="true" it is 12.5. If no pair matches, the previous
            // value stays.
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

            // Applied to the timer in the field now; a later InitializeGraph also builds its new
            // timer with this value.
            GraphTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
        }


    }
}
