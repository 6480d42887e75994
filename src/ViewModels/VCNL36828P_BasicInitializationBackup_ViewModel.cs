/*
 * Keeps three mutually exclusive mode buttons in step with a persisted button-state store. The
 * constructor reads rows 0, 1 and 2 of that store into three bindable string properties that hold
 * "true" or "false". The store must therefore hold at least three rows in that order when the view
 * model is created. Each of the three commands marks its own button "true" and the other two
 * "false". It then rewrites all three stored rows, so the next construction restores the same
 * choice.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36828P.VCNL36828P_Models;

namespace VCNL36828P.ViewModels
{
    public class VCNL36828P_BasicInitializationBackup_ViewModel : ViewModelBase
    {
        /// <summary>
        /// The backing fields hold the text "true" or "false" rather than a bool, matching the
        /// ButtonValue strings kept in the store.
        /// </summary>
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode;
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle;
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous;

        /// <summary>
        /// Filled once in the constructor. The commands write to the store through the database
        /// manager and do not refresh this collection.
        /// </summary>
        public ObservableCollection<VCNL36828P_ButtonState_Database> BasicInitializationButtonState_VCNL36828P { get; set; }
        public ObservableCollection<VCNL36828P_SlaveAddress_Database> VCNL36828PSlaveAddress { get; set; }

        // Public property for accessing ICommand
        public ICommand Set_VCNL36828P_PSMODE_AutoMode { get; }
        public ICommand Set_VCNL36828P_PSMODE_AFModeSingle { get; }
        public ICommand Set_VCNL36828P_PSMODE_AFModeContinuous { get; }

        public VCNL36828P_BasicInitializationBackup_ViewModel()
        {
            // Create ICommand for ViewModel properties
            Set_VCNL36828P_PSMODE_AutoMode = new ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AutoMode);
            Set_VCNL36828P_PSMODE_AFModeSingle = new ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AFModeSingle);
            Set_VCNL36828P_PSMODE_AFModeContinuous = new ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AFModeContinuous);

            // Rows are read by position: row 0 is the AutoMode button, row 1 AF-Single and row 2
            // AF-Cont. This is the same order in which every command inserts them.
            BasicInitializationButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetBasicInitializationButtonState();

            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = BasicInitializationButtonState_VCNL36828P[0].ButtonValue;
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = BasicInitializationButtonState_VCNL36828P[1].ButtonValue;
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = BasicInitializationButtonState_VCNL36828P[2].ButtonValue;

        }



        // Public property (Getter & Setter) for button
        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode
        {
            get { return _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode; }
            set
            {
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode");
            }
        }

        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle
        {
            get { return _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle; }
            set
            {
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle");
            }
        }

        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous
        {
            get { return _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous; }
            set
            {
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous");
            }
        }

        /// <summary>
        /// The two other buttons are cleared before this one is set, so the three properties never
        /// hold two "true" values at once during the switch.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMODE_AutoMode(object parameter)
        {
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "true";

            // Index 0 is removed three times, and then rows 0, 1 and 2 are inserted in order. This
            // keeps the stored rows at the positions the constructor reads, and each inserted row
            // repeats its position in Index.
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            // Rows are rebuilt whole, names included, so the stored names and order do not depend
            // on the contents of the removed rows.
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36828P_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "true" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36828P_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36828P_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });


        }

        /// <summary>
        /// Follows the same sequence as the AutoMode command, but only row 1 (AF-Single) is stored
        /// as "true". Each command writes all three rows, so whichever ran last decides the stored
        /// state.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMODE_AFModeSingle(object parameter)
        {
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "true";

            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36828P_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36828P_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "true" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36828P_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });
        }

        /// <summary>
        /// Follows the same sequence again, with only row 2 (AF-Cont) stored as "true".
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMODE_AFModeContinuous(object parameter)
        {
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "true";

            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            // The button names and Index values match those written by the other two commands;
            // only ButtonValue differs between them.
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36828P_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36828P_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36828P_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "true" });
        }
    }
}
