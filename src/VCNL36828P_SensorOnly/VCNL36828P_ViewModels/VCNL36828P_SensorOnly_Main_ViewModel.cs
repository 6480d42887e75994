/*
 * Runs the main screen for one or two proximity sensors at slave addresses 0x60 and 0x51. It
 * exposes commands that swap the settings panel and the graph panel, plus string flags that mark
 * which toggle button is checked. The graph and slave-address commands share a sequence.
 * Reset_VCNL36828P resets both sensors and reloads their six registers into the register-view
 * stores. The settings panel then flips between two basic-initialization view models, and the
 * slave-address store is rewritten to a single selection. Finally Reset_Graph_VCNL36828P reseeds
 * the measurement stores. Panels reach the view only through the two Current…View properties, and
 * shared state lives in BasicInitializationStatus and in static database-manager classes called by
 * type name.
 */
using System;
using System.Windows;
using System.Windows.Input;

using VCNL36828P.VCNL36828P_SoftwareLibrary;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    /// <summary>
    /// OnPropertyChanged comes from VCNL36828P_SensorOnly_ViewModelBase, and both panel properties
    /// are typed to that same base, so any derived view model can sit in either slot.
    /// </summary>
    public class VCNL36828P_SensorOnly_Main_ViewModel : VCNL36828P_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// No handler reuses an instance in either panel field; each command writes a freshly
        /// constructed view model, so a panel starts from its constructor state every time it is
        /// shown.
        /// </summary>
        private VCNL36828P_SensorOnly_ViewModelBase _currentSensorSubsettingsView_SensorOnly_VCNL36828P;
        private VCNL36828P_SensorOnly_ViewModelBase _currentGraphView_SensorOnly_VCNL36828P;

        /// <summary>
        /// The checked flags hold strings rather than bools, and every assignment in this class
        /// writes "true"; no code here ever writes any other value to them.
        /// </summary>
        private string _buttonChecked_VCNL36828P_MainView_BasicInitialization_View;
        private string _buttonChecked_VCNL36828P_MainView_EmitterSettings_View;
        private string _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x60;
        private string _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x51;
        private string _buttonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51;
        private string _buttonChecked_VCNL36828P_MainView_NormalGraphView;
        private string _buttonChecked_VCNL36828P_MainView_AdvancedGraphView;

        /// <summary>
        /// Every handler bound below takes an object parameter it never reads, so the constructor
        /// can call two of them directly with null.
        /// </summary>
        public ICommand Show_VCNL36828P_BasicInitialization_View { get; }
        public ICommand Show_VCNL36828P_EmitterSettings_View { get; }
        public ICommand Show_VCNL36828P_DetectorSettings_View { get; }
        public ICommand Show_VCNL36828P_MeasurementRateSettings_View { get; }
        public ICommand Show_VCNL36828P_InterruptSettings_View { get; }
        public ICommand Show_VCNL36828P_OffsetCancellationSettings_View { get; }
        public ICommand Show_VCNL36828P_SunlightCancellationSettings_View { get; }
        public ICommand Show_VCNL36828P_Reset_View { get; }
        public ICommand Show_VCNL36828P_RegisterSettings_View { get; }

        public ICommand Show_VCNL36828P_ProximityGraph_View { get; }
        public ICommand Show_VCNL36828P_ProximityGraphAdvanced_View { get; }


        /// <summary>
        /// These three commands pick which sensor address is recorded in the slave-address store,
        /// and each also triggers a full device reset and a graph reseed.
        /// </summary>
        public ICommand Set_VCNL36828P_SlaveAddress_0x60 { get; }
        public ICommand Set_VCNL36828P_SlaveAddress_0x51 { get; }
        public ICommand Set_VCNL36828P_BothSlaveAddress_0x60_0x51 { get; }
        /// <summary>
        /// Chooses the next basic-initialization panel for the reset-style handlers. When true, a
        /// handler shows the Backup view model and stores false; when false, it shows the plain one
        /// and stores true. The field starts at true, but the constructor's graph call flips it, so
        /// it is false once construction ends.
        /// </summary>
        private bool BasicInitializationStatus = true;

        public VCNL36828P_SensorOnly_Main_ViewModel()
        {
            // Each command wraps one private handler. Show_VCNL36828P_Reset_View is wired to
            // Execute_Show_VCNL36828P_ResetSettings, which does not follow the Execute_Show_…_View
            // pattern of the others.
            Show_VCNL36828P_BasicInitialization_View = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Show_VCNL36828P_BasicInitialization_View);
            Show_VCNL36828P_EmitterSettings_View = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Show_VCNL36828P_EmitterSettings_View);
            Show_VCNL36828P_DetectorSettings_View = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Show_VCNL36828P_DetectorSettings_View);
            Show_VCNL36828P_MeasurementRateSettings_View = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Show_VCNL36828P_MeasurementRateSettings_View);
            Show_VCNL36828P_InterruptSettings_View = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Show_VCNL36828P_InterruptSettings_View);
            Show_VCNL36828P_OffsetCancellationSettings_View = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Show_VCNL36828P_OffsetCancellationSettings_View);
            Show_VCNL36828P_SunlightCancellationSettings_View = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Show_VCNL36828P_SunlightCancellationSettings_View);
            Show_VCNL36828P_Reset_View = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Show_VCNL36828P_ResetSettings);
            Show_VCNL36828P_ProximityGraph_View = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Show_VCNL36828P_ProximityGraph_View);
            Show_VCNL36828P_ProximityGraphAdvanced_View = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Show_VCNL36828P_ProximityGraphAdvanced_View);
            Set_VCNL36828P_SlaveAddress_0x60 = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_SlaveAddress_0x60);
            Set_VCNL36828P_SlaveAddress_0x51 = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_SlaveAddress_0x51);
            Set_VCNL36828P_BothSlaveAddress_0x60_0x51 = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_BothSlaveAddress_0x60_0x51);

            // The plain basic-init panel set by the first call is replaced at once by the second,
            // which also runs the full device reset. Trace: status is true, so the graph handler
            // shows the Backup panel and stores false, and the first reset-style command the user
            // runs afterwards will show the plain panel.
            Execute_Show_VCNL36828P_BasicInitialization_View(null);
            Execute_Show_VCNL36828P_ProximityGraph_View(null);

            // The graph handler already set the first two flags, so these assignments only raise
            // another notification. NormalGraphView is set only here and in the reset-settings
            // handler, because the graph handler itself leaves that flag alone.
            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = "true";
            ButtonChecked_VCNL36828P_MainView_NormalGraphView = "true";
        }

        /// <summary>
        /// The setter raises OnPropertyChanged unconditionally, even when handed the same instance,
        /// so every handler assignment reaches the view.
        /// </summary>
        public VCNL36828P_SensorOnly_ViewModelBase CurrentSensorSubsettingsView_SensorOnly_VCNL36828P
        {
            get { return _currentSensorSubsettingsView_SensorOnly_VCNL36828P; }
            set
            {
                _currentSensorSubsettingsView_SensorOnly_VCNL36828P = value;
                OnPropertyChanged(nameof(CurrentSensorSubsettingsView_SensorOnly_VCNL36828P));
            }
        }

        public VCNL36828P_SensorOnly_ViewModelBase CurrentGraphView_SensorOnly_VCNL36828P
        {
            get { return _currentGraphView_SensorOnly_VCNL36828P; }
            set
            {
                _currentGraphView_SensorOnly_VCNL36828P = value;
                OnPropertyChanged(nameof(CurrentGraphView_SensorOnly_VCNL36828P));
            }
        }

        /// <summary>
        /// Each flag setter notifies on every assignment, including repeated "true" writes, and
        /// does no comparison with the old value.
        /// </summary>
        public string ButtonChecked_VCNL36828P_MainView_BasicInitialization_View
        {
            get { return _buttonChecked_VCNL36828P_MainView_BasicInitialization_View; }
            set
            {
                _buttonChecked_VCNL36828P_MainView_BasicInitialization_View = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_BasicInitialization_View));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_EmitterSettings_View
        {
            get { return _buttonChecked_VCNL36828P_MainView_EmitterSettings_View; }
            set
            {
                _buttonChecked_VCNL36828P_MainView_EmitterSettings_View = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_EmitterSettings_View));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60
        {
            get { return _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x60; }
            set
            {
                _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x51
        {
            get { return _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x51; }
            set
            {
                _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x51 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x51));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51
        {
            get { return _buttonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51; }
            set
            {
                _buttonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_NormalGraphView
        {
            get { return _buttonChecked_VCNL36828P_MainView_NormalGraphView; }
            set
            {
                _buttonChecked_VCNL36828P_MainView_NormalGraphView = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_NormalGraphView));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_AdvancedGraphView
        {
            get { return _buttonChecked_VCNL36828P_MainView_AdvancedGraphView; }
            set
            {
                _buttonChecked_VCNL36828P_MainView_AdvancedGraphView = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_AdvancedGraphView));
            }
        }

        /// <summary>
        /// The plain panel-switch handlers only replace the settings view model. They leave
        /// BasicInitializationStatus, the device and all database stores untouched, unlike the
        /// reset-style handlers further down.
        /// </summary>
        private void Execute_Show_VCNL36828P_BasicInitialization_View(object obj)
        {
            CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitialization_ViewModel();
        }

        private void Execute_Show_VCNL36828P_EmitterSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_EmitterSettings_ViewModel();
        }

        private void Execute_Show_VCNL36828P_DetectorSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_DetectorSettings_ViewModel();
        }

        private void Execute_Show_VCNL36828P_MeasurementRateSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_MeasurementRateSettings_ViewModel();
        }

        private void Execute_Show_VCNL36828P_InterruptSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_InterruptSettings_ViewModel();
        }

        private void Execute_Show_VCNL36828P_OffsetCancellationSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel();
        }

        private void Execute_Show_VCNL36828P_SunlightCancellationSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_SunlightCancellationSettings_ViewModel();
        }

        /// <summary>
        /// Choosing the normal graph does a full reset. It swaps the graph panel first and then
        /// resets both sensors. It toggles the basic-init panel and forces the slave-address
        /// selection back to 0x60 before reseeding the graph stores, so an earlier 0x51 or
        /// both-sensor choice does not survive a graph switch.
        /// </summary>
        private void Execute_Show_VCNL36828P_ProximityGraph_View(object obj)
        {
            CurrentGraphView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_ProximityGraph_ViewModel();

            // The BasicInitialization flag is written both before and after the reset work, so the
            // view receives two notifications for it during one command.
            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            Reset_VCNL36828P();

            // Trace for repeated calls from status true: the first shows Backup, the second plain,
            // the third Backup again. Every reset-style handler contains this same block, so they
            // all advance one shared alternation rather than each keeping its own.
            if (BasicInitializationStatus)
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = "true";

            // The slave-address store is cleared and refilled with one entry at Index 0 whose
            // value is true. Across the handlers only the name string of this entry changes.
            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_SensorOnly_SlaveAddress_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", VCNL36828PSlaveAddress_Value = true});

            // The proximity-graph button state at index 0 is removed and reinserted as "true". The
            // advanced handler writes the same "ProximityGraph" name, so both graph choices record
            // one shared entry.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database{ Index = 0, ButtonName = "ProximityGraph", ButtonValue = "true" });

            // The graph stores are reseeded only after the device reset and the slave-address
            // entry are written, making this the final step of the command.
            Reset_Graph_VCNL36828P();
        }

        /// <summary>
        /// This follows the same sequence as the normal graph handler, differing only in the graph
        /// panel type it constructs; neither graph-view flag is written here.
        /// </summary>
        private void Execute_Show_VCNL36828P_ProximityGraphAdvanced_View(object obj)
        {
            CurrentGraphView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_ProximityGraphAdvanced_ViewModel();

            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            Reset_VCNL36828P();

            if (BasicInitializationStatus)
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = "true";

            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_SensorOnly_SlaveAddress_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", VCNL36828PSlaveAddress_Value = true });

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "true" });

            Reset_Graph_VCNL36828P();
        }

        /// <summary>
        /// This does the device reset and panel toggle like the other handlers but never calls
        /// Reset_Graph_VCNL36828P. Instead it rebuilds the normal graph panel and reseeds only the
        /// 0x60 PSTHDL and PSTHDH entries, leaving the short and full measurement stores as they
        /// were.
        /// </summary>
        private void Execute_Show_VCNL36828P_ResetSettings(object obj)
        {
            Reset_VCNL36828P();

            if (BasicInitializationStatus)
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            // Whichever graph was showing, this handler always returns the graph slot to the
            // normal proximity graph, matching the NormalGraphView flag set just below.
            CurrentGraphView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_ProximityGraph_ViewModel();

            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = "true";
            ButtonChecked_VCNL36828P_MainView_NormalGraphView = "true";

            // Like every reset-style handler, this forces the recorded selection back to the
            // single 0x60 entry.
            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_SensorOnly_SlaveAddress_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", VCNL36828PSlaveAddress_Value = true});

            // Each threshold store is cleared and then given one entry with status "Ready" and
            // value 0, the same pair Reset_Graph_VCNL36828P writes.
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36828P = "Ready", ProxDataSensor_0x60_VCNL36828P = 0 });
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36828P = "Ready", ProxDataSensor_0x60_VCNL36828P = 0 });

            // Two removals at index 0 are followed by two inserts at indexes 0 and 1, so each
            // press issues as many removals as inserts. "Reset_ViewModel" goes in first and
            // "Reset_View" second. The insert at index 1 relies on the insert at index 0 having
            // already run.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "true" });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Reset_View", ButtonValue = "true" });
        }

        /// <summary>
        /// This runs the same reset and toggle as the graph handlers but keeps the current graph
        /// panel instance. It then records the 0x60 selection and reseeds the graph stores.
        /// </summary>
        private void Execute_Set_VCNL36828P_SlaveAddress_0x60(object obj)
        {
            Reset_VCNL36828P();

            if (BasicInitializationStatus)
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = "true";

            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_SensorOnly_SlaveAddress_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", VCNL36828PSlaveAddress_Value = true});

            Reset_Graph_VCNL36828P();
        }

        /// <summary>
        /// This differs from the 0x60 handler only in the flag it sets and the entry name "Sensor2
        /// - 0x51". The 0x60 and both-sensor flags are left as they were.
        /// </summary>
        private void Execute_Set_VCNL36828P_SlaveAddress_0x51(object obj)
        {
            Reset_VCNL36828P();

            if (BasicInitializationStatus)
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x51 = "true";

            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_SensorOnly_SlaveAddress_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51", VCNL36828PSlaveAddress_Value = true});

            Reset_Graph_VCNL36828P();
        }

        /// <summary>
        /// Both sensors are recorded as one entry at Index 0 rather than two entries. Its name
        /// carries both addresses and its value is true, as in the single-address handlers.
        /// </summary>
        private void Execute_Set_VCNL36828P_BothSlaveAddress_0x60_0x51(object obj)
        {
            Reset_VCNL36828P();

            if (BasicInitializationStatus)
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_SensorOnly_VCNL36828P = new VCNL36828P_SensorOnly_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51 = "true";

            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_SensorOnly_SlaveAddress_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Both Sensors - 0x60 - 0x51", VCNL36828PSlaveAddress_Value = true});

            Reset_Graph_VCNL36828P();
        }

        /// <summary>
        /// Resets both sensors through the application library, reads registers 0 to 5 from each
        /// address into its register-view store, and then resets the seven settings button states.
        /// Fresh PS and library objects are built on every call, so this view model keeps no device
        /// object or address setting between calls.
        /// </summary>
        public void Reset_VCNL36828P()
        {
            VCNL36828P_PS VCNL36828P_VCNL36828P_PS = new VCNL36828P_PS();
            VCNL36828P_Application_Library VCNL36828P_Application_Library = new VCNL36828P_Application_Library();
            ushort value = 0;

            // Both register stores are cleared before the device reset and before any row is added
            // below.
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.ClearRegister();

            // The reset runs before any read, so every stored value is the register content after
            // the reset.
            VCNL36828P_Application_Library.ResetBoth_VCNL36828P_0x60_0x51();

            // ******************************
            // *** PS_CONF1 Register Setup ***
            // ******************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(0);

            // The register number passed to READ_REG equals the stored Index: 0 is PS_CONF1, 1
            // PS_CONF2, 2 PS_CONF3, 3 PS_THDL, 4 PS_THDH and 5 PS_CANC. These six reads run before
            // the address switch below and are filed under Sensor1 - 0x60.
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1", RegisterValue = value });

            // ******************************
            // *** PS_CONF2 Register Setup ***
            // ******************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(1);

            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 1, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF2", RegisterValue = value });

            // ******************************
            // *** PS_CONF3 Register Setup ***
            // ******************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(2);

            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 2, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3", RegisterValue = value });

            // *****************************
            // *** PS_THDL Register Setup ***
            // *****************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(3);

            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 3, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = value });

            // *****************************
            // *** PS_THDH Register Setup ***
            // *****************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(4);

            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 4, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = value });

            // *****************************
            // *** PS_CANC Register Setup ***
            // *****************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(5);

            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database { Index = 5, VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = value });

            // This switches the PS object to address 0x51, so the six reads after it fill the 0x51
            // store. Moving the line would file values under the wrong sensor.
            VCNL36828P_VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);

            // ******************************
            // *** PS_CONF1 Register Setup ***
            // ******************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(0);

            // This block uses the same index and register-name mapping as the 0x60 block but
            // writes to the 0x51 store under the Sensor2 - 0x51 name.
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 0, VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51", RegisterName = "PS_CONF1", RegisterValue = value });

            // ******************************
            // *** PS_CONF2 Register Setup ***
            // ******************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(1);

            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 1, VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51", RegisterName = "PS_CONF2", RegisterValue = value });

            // ******************************
            // *** PS_CONF3 Register Setup ***
            // ******************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(2);

            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 2, VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51", RegisterName = "PS_CONF3", RegisterValue = value });

            // *****************************
            // *** PS_THDL Register Setup ***
            // *****************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(3);

            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 3, VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51", RegisterName = "PS_THDL", RegisterValue = value });

            // *****************************
            // *** PS_THDH Register Setup ***
            // *****************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(4);

            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 4, VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51", RegisterName = "PS_THDH", RegisterValue = value });

            // *****************************
            // *** PS_CANC Register Setup ***
            // *****************************

            value = VCNL36828P_VCNL36828P_PS.VCNL36828P_READ_REG(5);

            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database { Index = 5, VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51", RegisterName = "PS_CANC", RegisterValue = value });

            // Remove Button Status

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetBasicInitializationButtonState();
            // The button-state resets run only after all twelve register reads, one per settings
            // panel. The reset-settings and proximity-graph states are not touched here; the
            // reset-settings and graph handlers rewrite them themselves.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetEmitterSettingsButtonState();
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetDetectorSettingsButtonState();
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetOffsetCancellationSettingsButtonState();
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetSunlightCancellationSettingsButtonState();
        }

        /// <summary>
        /// Reseeds the graph stores for both addresses. Each short measurement store gets one
        /// sample, and the full and PS-settings stores are cleared for both sensors. Only the 0x60
        /// store gets fresh PSTHDL and PSTHDH entries.
        /// </summary>
        public void Reset_Graph_VCNL36828P()
        {
            int Measurement_Number = 0;
            ushort ProxDataSensor_0x60 = 0, ProxDataSensor_0x51 = 0;

            // Clear previous data and add initial measurement data
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            // Each short store is cleared and then given a single sample whose proximity value is
            // 0 at measurement number 0, using the locals declared above.
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database { ProxDataSensor_0x60_VCNL36828P = ProxDataSensor_0x60, MeasurementNumber_0x60_VCNL36828P = Measurement_Number });

            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database { ProxDataSensor_0x51_VCNL36828P = ProxDataSensor_0x51, MeasurementNumber_0x51_VCNL36828P = Measurement_Number });

            // The full-measurement and PS-settings stores are only cleared, never seeded, unlike
            // the short stores above.
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();

            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearPSSettingsFullMeasurementData();

            // Threshold entries are written only for 0x60; this method makes no PSTHDL or PSTHDH
            // call on the 0x51 store.
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36828P = "Ready", ProxDataSensor_0x60_VCNL36828P = 0 });
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database { ProxDataReady_0x60_VCNL36828P = "Ready", ProxDataSensor_0x60_VCNL36828P = 0 });
        }
    }
}
