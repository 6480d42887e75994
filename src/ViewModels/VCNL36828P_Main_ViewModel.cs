/*
 * Drives the main VCNL36828P screen. It owns two content panes, a sensor-settings pane and a graph
 * pane, plus the checked flags of the navigation buttons, which are held as strings, and it
 * exposes one ICommand per button. The plain settings commands only swap the settings pane. The
 * graph, address and reset commands run a shared sequence: Reset_VCNL36828P resets the hardware
 * and refills the register tables for addresses 0x60 and 0x51, the settings pane alternates
 * between two basic-initialization view models, and the slave-address table is rewritten. The
 * graph and address commands then call Reset_Graph_VCNL36828P to reseed the measurement tables,
 * while the reset command reseeds the threshold tables itself. State is shared through the static
 * database managers in VCNL36828P_Models and through the private BasicInitializationStatus toggle.
 */
using System;
using System.Windows.Input;

namespace VCNL36828P.ViewModels
{
    /// <summary>
    /// Every property setter below calls the base class's OnPropertyChanged with its own name,
    /// which is how bound views learn that a pane or flag changed.
    /// </summary>
    public class VCNL36828P_Main_ViewModel : ViewModelBase
    {
        // Set private members
        private ViewModelBase _currentSensorSubsettingsView_VCNL36828P;
        /// <summary>
        /// Backs the graph pane. Each graph or reset command stores a newly constructed view model
        /// here, so no graph view model instance is reused.
        /// </summary>
        private ViewModelBase _currentGraphView_VCNL36828P;
        /// <summary>
        /// Checked-state flags for the navigation buttons. This code only ever assigns "true" to
        /// them, so any flag never set here stays null, as the EmitterSettings, 0x51, both-address
        /// and advanced-graph flags do after construction.
        /// </summary>
        private string _buttonChecked_VCNL36828P_MainView_BasicInitialization_View;
        private string _buttonChecked_VCNL36828P_MainView_EmitterSettings_View;
        private string _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x60;
        private string _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x51;
        private string _buttonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51;
        private string _buttonChecked_VCNL36828P_MainView_NormalGraphView;
        private string _buttonChecked_VCNL36828P_MainView_AdvancedGraphView;

        /// <summary>
        /// Read and flipped by every reset path. When it is true, the next reset shows
        /// VCNL36828P_BasicInitializationBackup_ViewModel and sets it to false. When it is false,
        /// the next reset shows VCNL36828P_BasicInitialization_ViewModel and sets it to true.
        /// Example: starting at true, the constructor's graph call leaves it false with the Backup
        /// pane shown, and the next reset command shows the plain pane and sets it back to true.
        /// </summary>
        private bool BasicInitializationStatus = true;

        // Logic: Support for the command structure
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
        /// The three address commands differ only in the name written as the single slave-address
        /// entry and in which checked flag they set.
        /// </summary>
        public ICommand Set_VCNL36828P_SlaveAddress_0x60 { get; }
        public ICommand Set_VCNL36828P_SlaveAddress_0x51 { get; }
        public ICommand Set_VCNL36828P_BothSlaveAddress_0x60_0x51 { get; }

        public VCNL36828P_Main_ViewModel()
        {
            // Each command is built from an execute delegate alone, and every handler ignores the
            // parameter the view passes in.
            Show_VCNL36828P_BasicInitialization_View = new ViewModelCommand(Execute_Show_VCNL36828P_BasicInitialization_View);
            Show_VCNL36828P_EmitterSettings_View = new ViewModelCommand(Execute_Show_VCNL36828P_EmitterSettings_View);
            Show_VCNL36828P_DetectorSettings_View = new ViewModelCommand(Execute_Show_VCNL36828P_DetectorSettings_View);
            Show_VCNL36828P_MeasurementRateSettings_View = new ViewModelCommand(Execute_Show_VCNL36828P_MeasurementRateSettings_View);
            Show_VCNL36828P_InterruptSettings_View = new ViewModelCommand(Execute_Show_VCNL36828P_InterruptSettings_View);
            Show_VCNL36828P_OffsetCancellationSettings_View = new ViewModelCommand(Execute_Show_VCNL36828P_OffsetCancellationSettings_View);
            Show_VCNL36828P_SunlightCancellationSettings_View = new ViewModelCommand(Execute_Show_VCNL36828P_SunlightCancellationSettings_View);
            Show_VCNL36828P_Reset_View = new ViewModelCommand(Execute_Show_VCNL36828P_ResetSettings);
            Show_VCNL36828P_ProximityGraph_View = new ViewModelCommand(Execute_Show_VCNL36828P_ProximityGraph_View);
            Show_VCNL36828P_ProximityGraphAdvanced_View = new ViewModelCommand(Execute_Show_VCNL36828P_ProximityGraphAdvanced_View);

            Set_VCNL36828P_SlaveAddress_0x60 = new ViewModelCommand(Execute_Set_VCNL36828P_SlaveAddress_0x60);
            Set_VCNL36828P_SlaveAddress_0x51 = new ViewModelCommand(Execute_Set_VCNL36828P_SlaveAddress_0x51);
            Set_VCNL36828P_BothSlaveAddress_0x60_0x51 = new ViewModelCommand(Execute_Set_VCNL36828P_BothSlaveAddress_0x60_0x51);

            //Default View
            Execute_Show_VCNL36828P_BasicInitialization_View(null);
            // This call runs the full reset sequence, so constructing this view model already
            // reads the sensors' registers. Because BasicInitializationStatus starts true, it also
            // replaces the BasicInitialization pane set on the previous line with the Backup one.
            Execute_Show_VCNL36828P_ProximityGraph_View(null);

            // The graph call above already set the first two of these flags. Assigning them again
            // raises their change notifications once more, since the setters do not compare
            // against the old value.
            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";      //Checked button
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = "true";         //Checked button
            ButtonChecked_VCNL36828P_MainView_NormalGraphView = "true";      //Checked button
        }

        // Combines to the SensorSubsettingsView View
        public ViewModelBase CurrentSensorSubsettingsView_VCNL36828P
        {
            get
            {
                return _currentSensorSubsettingsView_VCNL36828P;
            }
            set
            {
                // There is no equality check, so every assignment raises PropertyChanged. This
                // includes assigning a new instance of the same view model type.
                _currentSensorSubsettingsView_VCNL36828P = value;
                OnPropertyChanged(nameof(CurrentSensorSubsettingsView_VCNL36828P));
            }
        }

        // Combines to the GraphView View
        public ViewModelBase CurrentGraphView_VCNL36828P
        {
            get
            {
                return _currentGraphView_VCNL36828P;
            }
            set
            {
                _currentGraphView_VCNL36828P = value;
                OnPropertyChanged(nameof(CurrentGraphView_VCNL36828P));
            }
        }

        /// <summary>
        /// Uses the same store-then-notify pattern as the other checked-state properties below,
        /// with no check on the string's content.
        /// </summary>
        public string ButtonChecked_VCNL36828P_MainView_BasicInitialization_View
        {
            get
            {
                return _buttonChecked_VCNL36828P_MainView_BasicInitialization_View;
            }
            set
            {
                _buttonChecked_VCNL36828P_MainView_BasicInitialization_View = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_BasicInitialization_View));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_EmitterSettings_View
        {
            get
            {
                return _buttonChecked_VCNL36828P_MainView_EmitterSettings_View;
            }
            set
            {
                _buttonChecked_VCNL36828P_MainView_EmitterSettings_View = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_EmitterSettings_View));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60
        {
            get
            {
                return _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x60;
            }
            set
            {
                _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x51
        {
            get
            {
                return _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x51;
            }
            set
            {
                _buttonChecked_VCNL36828P_MainView_SlaveAddress_0x51 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x51));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51
        {
            get
            {
                return _buttonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51;
            }
            set
            {
                _buttonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_NormalGraphView
        {
            get
            {
                return _buttonChecked_VCNL36828P_MainView_NormalGraphView;
            }
            set
            {
                _buttonChecked_VCNL36828P_MainView_NormalGraphView = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_NormalGraphView));
            }
        }

        public string ButtonChecked_VCNL36828P_MainView_AdvancedGraphView
        {
            get
            {
                return _buttonChecked_VCNL36828P_MainView_AdvancedGraphView;
            }
            set
            {
                _buttonChecked_VCNL36828P_MainView_AdvancedGraphView = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_MainView_AdvancedGraphView));
            }
        }

        // Logic: Execute the SensorSubsettingsView View
        private void Execute_Show_VCNL36828P_BasicInitialization_View(object obj)
        {
            // Each settings command replaces only the settings pane. It does not reset the
            // sensors, write to any database or flip BasicInitializationStatus.
            CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitialization_ViewModel();
        }

        // Logic: Execute the EmitterSettingsView View
        private void Execute_Show_VCNL36828P_EmitterSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_EmitterSettings_ViewModel();
        }
        
        // Logic: Execute the DetectorSettingsView View
        private void Execute_Show_VCNL36828P_DetectorSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_DetectorSettings_ViewModel();
        }

        // Logic: Execute the MeasurementRateSettingsView View
        private void Execute_Show_VCNL36828P_MeasurementRateSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_MeasurementRateSettings_ViewModel();
        }

        // Logic: Execute the InterruptSettingsView View
        private void Execute_Show_VCNL36828P_InterruptSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_InterruptSettings_ViewModel();
        }

        // Logic: Execute the OffsetCancellationSettingsView View
        private void Execute_Show_VCNL36828P_OffsetCancellationSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_OffsetCancellationSettings_ViewModel();
        }

        // Logic: Execute the SunlightCancellationSettingsView View
        private void Execute_Show_VCNL36828P_SunlightCancellationSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_SunlightCancellationSettings_ViewModel();
        }

        // Logic: Execute the ProximityGraphView View
        private void Execute_Show_VCNL36828P_ProximityGraph_View(object obj)
        {
            // The graph pane is set first and the shared reset sequence follows. The
            // advanced-graph handler repeats the same steps with a different graph view model.
            CurrentGraphView_VCNL36828P = new VCNL36828P_ProximityGraph_ViewModel();

            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            // Runs before the settings pane is swapped, so the new settings view model is
            // constructed only after both register tables have been refilled.
            Reset_VCNL36828P();
            // Alternates the pane type on each call, as described at the field.
            if (BasicInitializationStatus == true)
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }
            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            // The 0x60 flag is set to match the slave-address entry written next.
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = "true";

            // SLAVE ADDRESS [Database]
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            // Clearing and then adding leaves one slave-address entry at index 0, naming sensor
            // 0x60. Switching to either graph view therefore reselects the first sensor.
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_Models.VCNL36828P_SlaveAddress_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                VCNL36828PSlaveAddress_Value = true
            });
            // BUTTON ACTIVE [PROXIMITY VALUES HIGH GRAPH]
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            // Removes the entry at index 0 before inserting the ProximityGraph state at that same
            // index.
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36828P_Models.VCNL36828P_ButtonState_Database
            {
                Index = 0,
                ButtonName = "ProximityGraph",
                ButtonValue = "true"
            });

            // Runs last, so the measurement tables are reseeded after the sensors were reset and
            // the address was recorded.
            Reset_Graph_VCNL36828P();
        }

        // Logic: Execute the ProximityGraphAdvancedView View
        private void Execute_Show_VCNL36828P_ProximityGraphAdvanced_View(object obj)
        {
            // Mirrors the normal graph handler step for step. Of the checked flags, it sets only
            // BasicInitialization and SlaveAddress_0x60.
            CurrentGraphView_VCNL36828P = new VCNL36828P_ProximityGraphAdvanced_ViewModel();
             
            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            Reset_VCNL36828P();
            if (BasicInitializationStatus == true)
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }
            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = "true";

            // SLAVE ADDRESS [Database]
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            // Like the normal graph handler, it records sensor 0x60 as the only slave-address
            // entry.
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_Models.VCNL36828P_SlaveAddress_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                VCNL36828PSlaveAddress_Value = true
            });
            // BUTTON ACTIVE [PROXIMITY VALUES HIGH GRAPH]
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL36828P_Models.VCNL36828P_ButtonState_Database
            {
                Index = 0,
                ButtonName = "ProximityGraph",
                ButtonValue = "true"
            });

            // Reseeds the 0x60 and 0x51 measurement tables and the 0x60 threshold tables.
            Reset_Graph_VCNL36828P();
        }

        /// <summary>
        /// Runs the full reset. Unlike the graph and address handlers, it also puts the normal
        /// graph pane back and reseeds the threshold tables directly instead of calling
        /// Reset_Graph_VCNL36828P. It also writes two reset-settings button-state entries.
        /// </summary>
        private void Execute_Show_VCNL36828P_ResetSettings(object obj)
        {
            Reset_VCNL36828P();
            if (BasicInitializationStatus == true)
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }
            // The graph pane goes back to the normal proximity graph whichever graph was shown
            // before, and the NormalGraphView flag is set to match.
            CurrentGraphView_VCNL36828P = new VCNL36828P_ProximityGraph_ViewModel();
            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = "true";
            ButtonChecked_VCNL36828P_MainView_NormalGraphView = "true";

            // SLAVE ADDRESS [Database]
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            // Sensor 0x60 becomes the single slave-address entry, as in the graph handlers.
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_Models.VCNL36828P_SlaveAddress_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                VCNL36828PSlaveAddress_Value = true
            });
            // MEASUREMENT DATA 0x60 [Database]
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            // Each threshold table is cleared and seeded with one entry marked "Ready" with a
            // reading of 0. The measurement-data tables are not cleared by this handler.
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0
            });
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0
            });
            // BUTTON ACTIVE [PROXIMITY VALUES HIGH GRAPH]
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
            // The two removals at index 0 come before the two inserts at indices 0 and 1. The
            // inserted entries name the graph view model and the graph view, both with the value
            // "true".
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL36828P_Models.VCNL36828P_ButtonState_Database
            {
                Index = 0,
                ButtonName = "ResetProximityGraph_ViewModel",
                ButtonValue = "true"
            });
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL36828P_Models.VCNL36828P_ButtonState_Database
            {
                Index = 1,
                ButtonName = "ResetProximityGraph_View",
                ButtonValue = "true"
            });
        }

        // Logic: Execute the Set_VCNL36828P_SlaveAddress_0x60 View
        private void Execute_Set_VCNL36828P_SlaveAddress_0x60(object obj)
        {
            // Same reset sequence as the graph handlers, but the graph pane is left as it is. Only
            // the recorded slave address and the checked flag differ among the three address
            // handlers.
            Reset_VCNL36828P();
            if (BasicInitializationStatus == true)
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x60 = "true";

            // SLAVE ADDRESS [Database]
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            // Clearing and then adding leaves one entry at index 0, naming sensor 0x60.
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_Models.VCNL36828P_SlaveAddress_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                VCNL36828PSlaveAddress_Value = true
            });
            
            Reset_Graph_VCNL36828P();
        }

        // Logic: Execute the Set_VCNL36828P_SlaveAddress_0x51 View
        private void Execute_Set_VCNL36828P_SlaveAddress_0x51(object obj)
        {
            Reset_VCNL36828P();
            if (BasicInitializationStatus == true)
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_SlaveAddress_0x51 = "true";

            // SLAVE ADDRESS [Database]
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            // Sensor 0x51 is also stored at index 0, because the table is cleared to a single
            // entry. Its name string is what tells this choice apart from the others.
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_Models.VCNL36828P_SlaveAddress_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                VCNL36828PSlaveAddress_Value = true
            });
            
            Reset_Graph_VCNL36828P();
        }

        // Logic: Execute the Set_VCNL36828P_BothSlaveAddress_0x60_0x51 View
        private void Execute_Set_VCNL36828P_BothSlaveAddress_0x60_0x51(object obj)
        {
            Reset_VCNL36828P();
            if (BasicInitializationStatus == true)
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitializationBackup_ViewModel();
                BasicInitializationStatus = false;
            }
            else
            {
                CurrentSensorSubsettingsView_VCNL36828P = new VCNL36828P_BasicInitialization_ViewModel();
                BasicInitializationStatus = true;
            }

            ButtonChecked_VCNL36828P_MainView_BasicInitialization_View = "true";
            ButtonChecked_VCNL36828P_MainView_BothSlaveAddress_0x60_0x51 = "true";

            // SLAVE ADDRESS [Database]
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            // The combined selection is likewise a single entry, named for both addresses, not one
            // entry per sensor.
            VCNL36828P_Models.VCNL36828P_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_Models.VCNL36828P_SlaveAddress_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Both Sensors - 0x60 - 0x51",
                VCNL36828PSlaveAddress_Value = true
            });

            // Reseeds the measurement tables for both addresses, whichever address was chosen.
            Reset_Graph_VCNL36828P();
        }

        //Module: Reset VCNL36828P
        public void Reset_VCNL36828P()
        {
            // A new sensor object and library object are created on every call. Only PS_Sensor has
            // its slave address switched partway through.
            VCNL36828P_SoftwareLibrary.VCNL36828P_PS PS_Sensor = new VCNL36828P_SoftwareLibrary.VCNL36828P_PS();
            VCNL36828P_SoftwareLibrary.VCNL36828P_Application_Library VCNL36828P_Library = new VCNL36828P_SoftwareLibrary.VCNL36828P_Application_Library();
            
            // Holds one 16-bit register word at a time. It is overwritten by each read before that
            // value is stored.
            ushort RegisterValue;

            //CLEAR REGISTER ADDRESS VALUE
            VCNL36828P_Models.VCNL36828P_RegisterView_0x60_DatabaseManager.ClearRegister();
            // Both register tables are cleared before the reset and the reads. If a read throws,
            // the tables are left empty or partly filled rather than holding values from the
            // previous reset.
            VCNL36828P_Models.VCNL36828P_RegisterView_0x51_DatabaseManager.ClearRegister();

            // Reset the Registers
            VCNL36828P_Library.ResetBoth_VCNL36828P_0x60_0x51();

            //READ & STORE REGISTER DATA
            //REGISTER: PS_CONF1 [0x00]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x00);
            // Each record's Index equals the register address it was read from, from 0x00 as Index
            // 0 through 0x05 as Index 5. Because RegisterValue is shared, each Add must directly
            // follow its own read.
            VCNL36828P_Models.VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x60_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1",
                RegisterValue = RegisterValue
            });
            //REGISTER: PS_CONF2 [0x01]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x01);
            VCNL36828P_Models.VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x60_Database
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF2",
                RegisterValue = RegisterValue
            });
            //REGISTER: PS_CONF3 [0x02]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x02);
            VCNL36828P_Models.VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x60_Database
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3",
                RegisterValue = RegisterValue
            });
            //REGISTER: PS_THDL [0x03]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x03);
            VCNL36828P_Models.VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x60_Database
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = RegisterValue
            });
            //REGISTER: PS_THDH [0x04]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x04);
            VCNL36828P_Models.VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x60_Database
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = RegisterValue
            });
            //REGISTER: PS_CANC [0x05]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x05);
            VCNL36828P_Models.VCNL36828P_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x60_Database
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = RegisterValue
            });

            // Reads before this call are stored as Sensor1 - 0x60 and reads after it as Sensor2 -
            // 0x51. That labelling rests on the switch sitting between the two blocks, so moving
            // it would file one sensor's data under the other.
            PS_Sensor.VCNL36828P_SET_Slave_Address(0x51);

            //REGISTER: PS_CONF1 [0x00]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x00);
            // Same six registers in the same order as the first block, with Index again equal to
            // the register address, written to the 0x51 table.
            VCNL36828P_Models.VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x51_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CONF1",
                RegisterValue = RegisterValue
            });
            //REGISTER: PS_CONF2 [0x01]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x01);
            VCNL36828P_Models.VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x51_Database
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CONF2",
                RegisterValue = RegisterValue
            });
            //REGISTER: PS_CONF3 [0x02]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x02);
            VCNL36828P_Models.VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x51_Database
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CONF3",
                RegisterValue = RegisterValue
            });
            //REGISTER: PS_THDL [0x03]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x03);
            VCNL36828P_Models.VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x51_Database
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_THDL",
                RegisterValue = RegisterValue
            });
            //REGISTER: PS_THDH [0x04]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x04);
            VCNL36828P_Models.VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x51_Database
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_THDH",
                RegisterValue = RegisterValue
            });
            //REGISTER: PS_CANC [0x05]
            RegisterValue = PS_Sensor.VCNL36828P_READ_REG(0x05);
            VCNL36828P_Models.VCNL36828P_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_Models.VCNL36828P_RegisterView_0x51_Database
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CANC",
                RegisterValue = RegisterValue
            });

            //RESET BUTTONS [Database]
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.ResetBasicInitializationButtonState();
            // Together with the call above, clears the stored button states of all seven settings
            // panes. The graph and reset-settings states are not cleared here and are written by
            // the callers.
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.ResetEmitterSettingsButtonState();
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.ResetDetectorSettingsButtonState();
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.ResetOffsetCancellationSettingsButtonState();
            VCNL36828P_Models.VCNL36828P_ButtonState_DatabaseManager.ResetSunlightCancellationSettingsButtonState();
        }

        //Reset Graph
        public void Reset_Graph_VCNL36828P()
        {
            // Seed values: measurement number 0 with a reading of 0. After this runs, each
            // sensor's measurement table holds exactly one point, (0, 0).
            int MeasurementNumber = 0;
            ushort ProxDataSensor = 0;
            ushort ProxDataSensor_Second = 0;

            //CLEAR MEASUREMENT DATA [Database]
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();

            // The 0x60 measurement table is cleared and then seeded with that single point.
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_DatabaseManager.AddMeasurementData(new VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_Database
            {
                ProxDataSensor_0x60_VCNL36828P = ProxDataSensor,
                MeasurementNumber_0x60_VCNL36828P = MeasurementNumber,
            });

            //CLEAR MEASUREMENT DATA [Database]
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
            
            // The 0x51 table gets the same single seed point, built from its own zero variable.
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x51_DatabaseManager.AddMeasurementData(new VCNL36828P_Models.VCNL36828P_MeasurementData_0x51_Database
            {
                ProxDataSensor_0x51_VCNL36828P = ProxDataSensor_Second,
                MeasurementNumber_0x51_VCNL36828P = MeasurementNumber,
            });

            //CLEAR MEASUREMENT DATA [Database]
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            // Only the 0x60 manager has its threshold tables reseeded here, each with one "Ready"
            // entry with a reading of 0. No threshold calls are made for 0x51.
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(new VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0
            });
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            // Mirrors the PSTHDL reseed above for the PSTHDH table, with the same "Ready" entry
            // and a reading of 0.
            VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(new VCNL36828P_Models.VCNL36828P_MeasurementData_0x60_Database
            {
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0
            });
        }
    }
}
