/*
 * Draws live proximity readings for one or both sensors, plus the low and high threshold values,
 * as four line graphs on a plotter, sampling on a DispatcherTimer. Each tick and each button click
 * first reloads the selected sensor, proximity mode and measurement period from the shared
 * database managers. The tick then reads the latest measurement rows and adds points only when
 * their ready texts equal "Ready". Selected values are compared with Current values, and a
 * mismatch, a reset flag or a graph button flag stops the timer and rebuilds the plot through
 * InitializeGraph, which replaces the collections and the timer. Measure toggles sampling, Clear
 * empties the plot, and single AF mode lets only one tick through per start.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using System.Windows.Threading;
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.DataSources;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Views
{
    /// <summary>
    /// Interaction logic for VCNL36828P_SensorOnly_ProximityGraphAdvanced_View.xaml
    /// </summary>
    public partial class VCNL36828P_SensorOnly_ProximityGraphAdvanced_View : UserControl
    {
        #region // Defining 'Private Members'

        /// <summary>
        /// Sensor selection rows. Entry [0] holds the sensor name and its on flag, and
        /// GetCurrentSlaveAddress reloads it on every tick and click.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }
        /// <summary>
        /// Latest rows from the measurement managers. The code reads only entry [0], so each
        /// returned collection must hold at least one entry.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> ProxDatabase_0x51_VCNL36828P { get; set; }
        /// <summary>
        /// Button state tables read from the shared manager. Proximity mode uses entries 0 to 2,
        /// measurement rate uses 0 to 7, reset uses entry 1 and the graph button uses entry 0, so
        /// each table must be at least that long.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> ResetButtonState_VCNL36828P { get; set; }
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Backing stores for the plot series. InitializeGraph replaces all four with new empty
        /// instances, and that is how every rebuild clears the lines.
        /// </summary>
        private VCNL36828P_Models.DataPointCollection_0x60_SensorOnly_VCNL36828P DataPointCollection_0x60_SensorOnly_VCNL36828P;
        private VCNL36828P_Models.DataPointCollection_0x51_SensorOnly_VCNL36828P DataPointCollection_0x51_SensorOnly_VCNL36828P;
        private VCNL36828P_Models.DataPointCollection_PSTHDL_SensorOnly_VCNL36828P DataPointCollection_PSTHDL_SensorOnly_VCNL36828P;
        private VCNL36828P_Models.DataPointCollection_PSTHDH_SensorOnly_VCNL36828P DataPointCollection_PSTHDH_SensorOnly_VCNL36828P;
        /// <summary>
        /// Every InitializeGraph call replaces this timer rather than reusing it. A new
        /// DispatcherTimer starts disabled, so sampling runs only after an explicit Start.
        /// </summary>
        private DispatcherTimer GraphTimer_VCNL36828P;

        /// <summary>
        /// Current holds the mode the plot was built for, and Selected holds the mode last read
        /// from the database. A difference makes the tick or Measure rebuild the graph. Both start
        /// equal, so a first Measure in Auto Mode does not rebuild.
        /// </summary>
        private string CurrentProximityMode_VCNL36828P = "Auto Mode";
        private string SelectedProximityMode_VCNL36828P = "Auto Mode";
        /// <summary>
        /// Raw "true"/"false" strings copied from the proximity mode table. The single mode string
        /// is also tested directly elsewhere, to stop after one tick.
        /// </summary>
        private string ProximityMode_AutoMode_VCNL36828P;
        private string ProximityMode_AFModeSingle_VCNL36828P;
        private string ProximityMode_AFModeContinuous_VCNL36828P;

        /// <summary>
        /// Raw flags from the measurement rate table, whose order is 50, 100, 200, 400 ms, disable,
        /// 6.25, 12.5, 25 ms. GetCurrentMeasurementPeriod combines them into one period.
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
        /// Values of reset entry [1] and graph button entry [0], compared with the literal "true".
        /// </summary>
        private string ResetToDeafult_VCNL36828P;
        private string ProximityGraphButton_VCNL36828P;

        /// <summary>
        /// Last proximity value and ready text for each sensor. A point is plotted only when the
        /// ready text equals "Ready" exactly.
        /// </summary>
        private ushort ProxData_0x60_VCNL36828P;
        private ushort ProxData_0x51_VCNL36828P;
        private string ProxDataReady_0x60_VCNL36828P;
        private string ProxDataReady_0x51_VCNL36828P;

        /// <summary>
        /// Low and high threshold values read through the 0x60 manager on each tick. They are drawn
        /// as the threshold lines whichever sensor is plotted.
        /// </summary>
        private ushort PSTHDLData_0x60_VCNL36828P;
        private ushort PSTHDHData_0x60_VCNL36828P;
        private string PSTHDLDataReady_0x60_VCNL36828P;
        private string PSTHDHDataReady_0x60_VCNL36828P;

        /// <summary>
        /// Measurement numbers come from the database rows and become the x coordinate of each
        /// point. Only the graph button path sets them to 0 here.
        /// </summary>
        private int MeasurementNumber_0x60_VCNL36828P = 0;
        private int MeasurementNumber_0x51_VCNL36828P = 0;

        /// <summary>
        /// True while Measure has left sampling running, and Measure toggles on it. Every rebuild
        /// path in the tick sets it false, so the next click starts sampling again.
        /// </summary>
        private bool MeasurementStatus_VCNL36828P = false;
        /// <summary>
        /// The sensor on flag. When it is false, no branch of the tick reads measurements or plots.
        /// </summary>
        private bool SlaveAddressState_VCNL36828P = false;

        /// <summary>
        /// Same Selected versus Current pairing as the mode strings, using the sensor names stored
        /// in the slave address table.
        /// </summary>
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        private string CurrentSlaveAddress_VCNL36828P = "Sensor1 - 0x60";
        private bool BothSlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Set to 0x60 or 0x51 for a single sensor selection. It is left unchanged when both
        /// sensors, or no active sensor, are chosen.
        /// </summary>
        private byte SelectedSlaveAddress_VCNL36828P;

        /// <summary>
        /// Sampling period in milliseconds. 50 is the first timer interval until a database read
        /// picks another.
        /// </summary>
        private double SelectedPS_PERIOD_VCNL36828P = 50;
        private double CurrentPS_PERIOD_VCNL36828P = 50;

        #endregion //End of Defining 'Private Members'

        #region // Initial Set-Up

        public VCNL36828P_SensorOnly_ProximityGraphAdvanced_View()
        {
            // InitializeComponent must run first, because it creates the plotter that
            // InitializeGraph adds line graphs to.
            this.InitializeComponent();
            InitializeGraph_VCNL36828P();
        }

        /// <summary>
        /// Builds four empty series and a fresh, stopped timer at the selected period, then wires
        /// each series to the plotter. Every caller removes the old LineGraph children first;
        /// without that, each call would add four more lines.
        /// </summary>
        public void InitializeGraph_VCNL36828P()
        {

            DataPointCollection_0x60_SensorOnly_VCNL36828P = new VCNL36828P_Models.DataPointCollection_0x60_SensorOnly_VCNL36828P();
            DataPointCollection_0x51_SensorOnly_VCNL36828P = new VCNL36828P_Models.DataPointCollection_0x51_SensorOnly_VCNL36828P();
            DataPointCollection_PSTHDL_SensorOnly_VCNL36828P = new VCNL36828P_Models.DataPointCollection_PSTHDL_SensorOnly_VCNL36828P();
            DataPointCollection_PSTHDH_SensorOnly_VCNL36828P = new VCNL36828P_Models.DataPointCollection_PSTHDH_SensorOnly_VCNL36828P();
            GraphTimer_VCNL36828P = new DispatcherTimer();

            GraphTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
            // Each new timer gets its own Tick subscription. Every caller stops the old timer
            // before replacing it, so the old handler no longer fires.
            GraphTimer_VCNL36828P.Tick += GraphTimerTick_VCNL36828P;

            var graphdatasource_VCNL36828P = new EnumerableDataSource<VCNL36828P_Models.DataPoint_0x60_SensorOnly_VCNL36828P>(DataPointCollection_0x60_SensorOnly_VCNL36828P);
            // Every series uses the measurement number as x and its stored value as y, so all four
            // lines share one x axis.
            graphdatasource_VCNL36828P.SetXMapping(x => x.MeasurementData_VCNL36828P);
            graphdatasource_VCNL36828P.SetYMapping(y => y.ProximityData_VCNL36828P);

            var graphdatasource_VCNL36828P1 = new EnumerableDataSource<VCNL36828P_Models.DataPoint_0x51_SensorOnly_VCNL36828P>(DataPointCollection_0x51_SensorOnly_VCNL36828P);
            graphdatasource_VCNL36828P1.SetXMapping(x => x.MeasurementData_VCNL36828P);
            graphdatasource_VCNL36828P1.SetYMapping(y => y.ProximityData_VCNL36828P);

            var graphdatasource_VCNL36828P2 = new EnumerableDataSource<VCNL36828P_Models.DataPoint_PSTHDL_SensorOnly_VCNL36828P>(DataPointCollection_PSTHDL_SensorOnly_VCNL36828P);
            graphdatasource_VCNL36828P2.SetXMapping(x => x.MeasurementData_VCNL36828P);
            graphdatasource_VCNL36828P2.SetYMapping(y => y.PSTHDLData_VCNL36828P);

            var graphdatasource_VCNL36828P3 = new EnumerableDataSource<VCNL36828P_Models.DataPoint_PSTHDH_SensorOnly_VCNL36828P>(DataPointCollection_PSTHDH_SensorOnly_VCNL36828P);
            graphdatasource_VCNL36828P3.SetXMapping(x => x.MeasurementData_VCNL36828P);
            graphdatasource_VCNL36828P3.SetYMapping(y => y.PSTHDHData_VCNL36828P);

            // Lines are added as sensor 1, sensor 2, high threshold, then low threshold. The high
            // line uses the fourth source (PSTHDH) and the low line the third (PSTHDL).
            VCNL36828P_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(graphdatasource_VCNL36828P, Colors.LightGreen, 3, "Sensor 1 - 0x60");
            VCNL36828P_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(graphdatasource_VCNL36828P1, Colors.SandyBrown, 3, "Sensor 2 - 0x51");
            VCNL36828P_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(graphdatasource_VCNL36828P3, Colors.Red, 3, "High Threshold");
            VCNL36828P_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(graphdatasource_VCNL36828P2, Colors.Blue, 3, "Low Threshold");
        }

        #endregion //End of Initial Set-Up

        #region // Graphing and Measurement Features

        /// <summary>
        /// Runs on the UI thread at the timer interval. It reloads settings first, which also
        /// updates the timer interval on every tick. It then plots at most one sample and
        /// afterwards checks, in order, the single mode stop, a settings change, the reset flag and
        /// the graph button flag.
        /// </summary>
        public void GraphTimerTick_VCNL36828P(object sender, EventArgs e)
        {
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();

            //Get 'PSTHDL' and 'PSTHDH' Measurement Data for Sensor #1 - 0x60
            ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDLData();
            // Threshold rows are read before the sensor branches, for every selection including
            // sensor 2 and both sensors.
            PSTHDLData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
            PSTHDLDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;

            ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetPSTHDHData();
            PSTHDHData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
            PSTHDHDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;

            // Example: name "Sensor1 - 0x60", state true and all three ready texts "Ready" add one
            // point each to the sensor 1, low and high series, all at the row's measurement
            // number.
            if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
            {
                ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetMeasurementData();
                ProxData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
                MeasurementNumber_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].MeasurementNumber_0x60_VCNL36828P;
                ProxDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;

                // When any of the three texts is not "Ready", the sample is skipped rather than
                // retried. The next tick reads fresh rows.
                if (ProxDataReady_0x60_VCNL36828P == "Ready" && PSTHDLDataReady_0x60_VCNL36828P == "Ready" && PSTHDHDataReady_0x60_VCNL36828P == "Ready")
                {
                    DataPointCollection_0x60_SensorOnly_VCNL36828P.Add(new VCNL36828P_Models.DataPoint_0x60_SensorOnly_VCNL36828P(ProxData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                    DataPointCollection_PSTHDL_SensorOnly_VCNL36828P.Add(new VCNL36828P_Models.DataPoint_PSTHDL_SensorOnly_VCNL36828P(PSTHDLData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                    DataPointCollection_PSTHDH_SensorOnly_VCNL36828P.Add(new VCNL36828P_Models.DataPoint_PSTHDH_SensorOnly_VCNL36828P(PSTHDHData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                }
            }
            else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                // The sensor 2 branch plots its own value but draws the 0x60 thresholds at the
                // 0x51 measurement number.
                ProxDatabase_0x51_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.GetMeasurementData();
                ProxData_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].ProxDataSensor_0x51_VCNL36828P;
                MeasurementNumber_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].MeasurementNumber_0x51_VCNL36828P;
                ProxDataReady_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].ProxDataReady_0x51_VCNL36828P;

                if(ProxDataReady_0x51_VCNL36828P == "Ready" && PSTHDLDataReady_0x60_VCNL36828P == "Ready" && PSTHDHDataReady_0x60_VCNL36828P == "Ready")
                {
                    DataPointCollection_0x51_SensorOnly_VCNL36828P.Add(new VCNL36828P_Models.DataPoint_0x51_SensorOnly_VCNL36828P(ProxData_0x51_VCNL36828P, MeasurementNumber_0x51_VCNL36828P));
                    DataPointCollection_PSTHDL_SensorOnly_VCNL36828P.Add(new VCNL36828P_Models.DataPoint_PSTHDL_SensorOnly_VCNL36828P(PSTHDLData_0x60_VCNL36828P, MeasurementNumber_0x51_VCNL36828P));
                    DataPointCollection_PSTHDH_SensorOnly_VCNL36828P.Add(new VCNL36828P_Models.DataPoint_PSTHDH_SensorOnly_VCNL36828P(PSTHDHData_0x60_VCNL36828P, MeasurementNumber_0x51_VCNL36828P));
                }
            }
            else if (SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                // Both sensors are read in the same tick, so their points are added together.
                ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetMeasurementData();
                ProxData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataSensor_0x60_VCNL36828P;
                MeasurementNumber_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].MeasurementNumber_0x60_VCNL36828P;

                ProxDatabase_0x51_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.GetMeasurementData();
                ProxData_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].ProxDataSensor_0x51_VCNL36828P;
                MeasurementNumber_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].MeasurementNumber_0x51_VCNL36828P;

                ProxDataReady_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[0].ProxDataReady_0x60_VCNL36828P;
                ProxDataReady_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[0].ProxDataReady_0x51_VCNL36828P;

                // Only the two proximity ready texts gate this branch; the threshold ready texts
                // read above are not part of the condition. The thresholds are placed at the 0x60
                // measurement number.
                if (ProxDataReady_0x60_VCNL36828P == "Ready" && ProxDataReady_0x51_VCNL36828P == "Ready")
                {
                    DataPointCollection_0x60_SensorOnly_VCNL36828P.Add(new VCNL36828P_Models.DataPoint_0x60_SensorOnly_VCNL36828P(ProxData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                    DataPointCollection_0x51_SensorOnly_VCNL36828P.Add(new VCNL36828P_Models.DataPoint_0x51_SensorOnly_VCNL36828P(ProxData_0x51_VCNL36828P, MeasurementNumber_0x51_VCNL36828P));
                    DataPointCollection_PSTHDL_SensorOnly_VCNL36828P.Add(new VCNL36828P_Models.DataPoint_PSTHDL_SensorOnly_VCNL36828P(PSTHDLData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                    DataPointCollection_PSTHDH_SensorOnly_VCNL36828P.Add(new VCNL36828P_Models.DataPoint_PSTHDH_SensorOnly_VCNL36828P(PSTHDHData_0x60_VCNL36828P, MeasurementNumber_0x60_VCNL36828P));
                }
            }

            // Single AF mode stops the timer after one sample. MeasurementStatus is not touched
            // here, because Measure has already set it false for this mode.
            if (ProximityMode_AFModeSingle_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
            }


            // A sensor or mode chosen elsewhere since the plot was built discards the plot,
            // including any point just added, and stops sampling. The user must press Measure to
            // start under the new settings.
            if (CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P || CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P)
            {
                GraphTimer_VCNL36828P.Stop();
                // Old line graphs are removed before InitializeGraph adds four new ones bound to
                // the new collections.
                VCNL36828P_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
                MeasurementStatus_VCNL36828P = false;
                CurrentSlaveAddress_VCNL36828P = SelectedSensor_VCNL36828P;
                CurrentProximityMode_VCNL36828P = SelectedProximityMode_VCNL36828P;
                CurrentPS_PERIOD_VCNL36828P = SelectedPS_PERIOD_VCNL36828P;
            }

            // The tick and the Measure handler both check reset entry [1]. Both
            // handlers clear entry 1 only.
            ResetButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL36828P = ResetButtonState_VCNL36828P[1].ButtonValue;

            // Reset clears the plot and stops sampling, then writes entry 1 back as "false" by a
            // remove and an insert, so one request resets only once.
            if (ResetToDeafult_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
                VCNL36828P_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
                MeasurementStatus_VCNL36828P = false;
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "ResetProximityGraph_View", ButtonValue = "false" });
            }

            ProximityGraphButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;

            // The graph button flag rebuilds the plot and zeroes the local measurement numbers.
            // The Measure handler, not this tick, writes entry 0 back to "false".
            if (ProximityGraphButton_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
                VCNL36828P_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
                MeasurementNumber_0x60_VCNL36828P = 0;
                MeasurementNumber_0x51_VCNL36828P = 0;
                MeasurementStatus_VCNL36828P = false;
            }
        }

        /// <summary>
        /// Reloads settings and consumes any pending reset or graph button flag, each of which
        /// leaves MeasurementStatus false. It then toggles sampling: a stopped graph starts and a
        /// running one stops. So a click right after a flag always starts a fresh run.
        /// </summary>
        private void VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Click(object sender, RoutedEventArgs e)
        {
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();

            ResetButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // Reads reset entry [1] and clears entry 1 below, as the tick does.
            ResetToDeafult_VCNL36828P = ResetButtonState_VCNL36828P[1].ButtonValue;

            if (ResetToDeafult_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
                VCNL36828P_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
                MeasurementStatus_VCNL36828P = false;
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "ResetProximityGraph_View", ButtonValue = "false" });
            }

            ProximityGraphButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;

            if (ProximityGraphButton_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
                VCNL36828P_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
                MeasurementNumber_0x60_VCNL36828P = 0;
                MeasurementNumber_0x51_VCNL36828P = 0;
                MeasurementStatus_VCNL36828P = false;
                // Removing and then inserting at index 0 clears the flag while keeping the table
                // order, so later reads see "false".
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }

            if (MeasurementStatus_VCNL36828P == false)
            {
                // A changed sensor or mode rebuilds the plot before starting and records the new
                // settings as current.
                if (CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P || CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P)
                {
                    GraphTimer_VCNL36828P.Stop();
                    VCNL36828P_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL36828P();
                    GraphTimer_VCNL36828P.Start();
                    MeasurementStatus_VCNL36828P = true;
                    CurrentSlaveAddress_VCNL36828P = SelectedSensor_VCNL36828P;
                    CurrentProximityMode_VCNL36828P = SelectedProximityMode_VCNL36828P;
                    CurrentPS_PERIOD_VCNL36828P = SelectedPS_PERIOD_VCNL36828P;
                }
                else
                {
                    // With no settings change, the existing series are kept and the plot continues
                    // from its last point.
                    GraphTimer_VCNL36828P.Start();
                    MeasurementStatus_VCNL36828P = true;
                }
                
                // In single mode the status stays false, so each click starts another one-shot
                // sample instead of toggling to stop. Example: two clicks in single mode give two
                // ticks, and so up to two points.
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
        /// Clears the plot and restarts it only if it was running. In single mode the timer is
        /// stopped, in case its one tick has not yet fired, and the graph is rebuilt without
        /// starting the new one. InitializeGraph's new timer is stopped anyway, and
        /// Start on it resumes sampling at the stored interval.
        /// </summary>
        private void VCNL36828P_ProximityGraphAdvancedView_ClearButton_Click(object sender, RoutedEventArgs e)
        {
            // Settings are read first, so the single mode test sees the current table.
            GetCurrentSlaveAddress_ProximityGraph_VCNL36828P();
            GetCurrentProximity_ProximityGraph_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL36828P();

            if (ProximityMode_AFModeSingle_VCNL36828P == "true")
            {
                GraphTimer_VCNL36828P.Stop();
                VCNL36828P_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL36828P();
            }
            else
            {
                // MeasurementStatus is not changed, so the next Measure click still toggles from
                // the same state.
                if (MeasurementStatus_VCNL36828P == true)
                {
                    GraphTimer_VCNL36828P.Stop();
                    VCNL36828P_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL36828P();
                    GraphTimer_VCNL36828P.Start();
                }
                else if (MeasurementStatus_VCNL36828P == false)
                {
                    GraphTimer_VCNL36828P.Stop();
                    VCNL36828P_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL36828P();
                }
            }
        }

        #endregion // End of Graphing and Measurement Features

        #region // GetButtonState Features

        /// <summary>
        /// Copies the active sensor name and on flag from entry [0] and maps the name to an address
        /// byte. Names must match the three literals exactly. Any other name, or a false flag,
        /// leaves the address and the both flag as they were.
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
                // SelectedSlaveAddress is not changed for both sensors, because the tick reads
                // both managers in that case.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }

        /// <summary>
        /// Reads entries 0, 1 and 2 as Auto, AF single and AF continuous, and the first "true"
        /// wins. For example, "false","true","true" selects AF Mode Single. With none "true", the
        /// previous selection stays.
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
        /// Maps the rate flags to a period in milliseconds. Entry 4 decides which group counts:
        /// "true" picks from 50, 100, 200 and 400 ms, and "false" picks from 6.25, 12.5 and 25 ms.
        /// Example: entries 0 and 1 "false", entry 2 "true" and entry 4 "true" give 200. If no rule
        /// matches, the previous period stays.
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
                SelectedPS_PERIOD_VCNL36828P = 50.0;
            else if (MeasurementRate_PS_PERIOD_100ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true")
                SelectedPS_PERIOD_VCNL36828P = 100.0;
            else if (MeasurementRate_PS_PERIOD_200ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true")
                SelectedPS_PERIOD_VCNL36828P = 200.0;
            else if (MeasurementRate_PS_PERIOD_400ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true")
                SelectedPS_PERIOD_VCNL36828P = 400.0;
            else if (MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false")
                SelectedPS_PERIOD_VCNL36828P = 6.25;
            else if (MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false")
                SelectedPS_PERIOD_VCNL36828P = 12.5;
            else if (MeasurementRate_PS_SPERIOD_25ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false")
                SelectedPS_PERIOD_VCNL36828P = 25.0;

            // The interval is written on every call, even while the timer runs, so a new rate
            // takes effect without rebuilding the plot.
            GraphTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
        }

        #endregion // End of GetButtonState Features
    }
}
