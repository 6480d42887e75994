/*
 * Holds three mutually exclusive mode selections as "true"/"false" strings for a view, and stores
 * them through the button-state database manager. The constructor creates one command per mode. It
 * then loads the stored button states and copies entries 0, 1 and 2 into the three flag
 * properties. Each command sets its own flag to "true" and the other two to "false". It then
 * replaces the first three stored records with new ones whose values match. Records are read and
 * written by position, so the stored order must stay AutoMode, AF-Single, AF-Cont.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL36828P.VCNL36828P_Models;

namespace VCNL36828P.ViewModels
{
    /// <summary>
    /// Bindable state for a one-of-three mode choice, with change notification inherited from
    /// ViewModelBase.
    /// </summary>
    public class VCNL36828P_BasicInitialization_ViewModel : ViewModelBase
    {
        #region Backing Variables

        /// <summary>
        /// Holds "true" or "false" as text. It is written through its property so that the view is
        /// notified.
        /// </summary>
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode;
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle;
        private string _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous;

        #endregion

        #region Control Variables

        /// <summary>
        /// Filled once in the constructor. The commands later write to storage through the manager
        /// and do not assign this property.
        /// </summary>
        public ObservableCollection<VCNL36828P_ButtonState_Database> BasicInitializationButtonState_VCNL36828P { get; set; }
        public ObservableCollection<VCNL36828P_SlaveAddress_Database> VCNL36828PSlaveAddress { get; set; }

        #endregion

        /// <summary>
        /// Each command wraps one of the private Execute methods below and ignores its parameter.
        /// </summary>
        public ICommand Set_VCNL36828P_PSMODE_AutoMode { get; }
        public ICommand Set_VCNL36828P_PSMODE_AFModeSingle { get; }
        public ICommand Set_VCNL36828P_PSMODE_AFModeContinuous { get; }

        public VCNL36828P_BasicInitialization_ViewModel()
        {
            Set_VCNL36828P_PSMODE_AutoMode = new ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AutoMode);
            Set_VCNL36828P_PSMODE_AFModeSingle = new ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AFModeSingle);
            Set_VCNL36828P_PSMODE_AFModeContinuous = new ViewModelCommand(Execute_Set_VCNL36828P_PSMODE_AFModeContinuous);

            // The loaded collection must hold at least three entries, or the index reads below
            // throw ArgumentOutOfRangeException. Entry 0 feeds AutoMode, entry 1 AF-Single and
            // entry 2 AF-Cont.
            BasicInitializationButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = BasicInitializationButtonState_VCNL36828P[0].ButtonValue;
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = BasicInitializationButtonState_VCNL36828P[1].ButtonValue;
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = BasicInitializationButtonState_VCNL36828P[2].ButtonValue;
        }

        #region Properties

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value is unchanged.
        /// Each command therefore produces three notifications.
        /// </summary>
        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode
        {
            get => _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode;
            set
            {
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode));
            }
        }

        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle
        {
            get => _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle;
            set
            {
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle));
            }
        }

        public string ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous
        {
            get => _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous;
            set
            {
                _buttonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous));
            }
        }
        #endregion

        #region ICommands

        /// <summary>
        /// Selects AutoMode. It updates the three flags first, then rewrites the three stored
        /// records so that a later constructor run reads back the same selection.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMODE_AutoMode(object parameter)
        {
            // The other two flags are cleared before this one is set. Between these steps no two
            // flags are "true" at once.
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "true";

            // Every removal at index 0 shifts the next record down. Three calls therefore drop the
            // records that were at positions 0, 1 and 2. For example, [A,B,C,D] becomes [B,C,D],
            // then [C,D], then [D]. Removing at 0, 1 and 2 instead would skip records.
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            // The inserts go in ascending order, so each lands after the previous one. [D] becomes
            // [AutoMode,AF-Single,AF-Cont,D]. Each Index value equals its position, matching the
            // indices the constructor reads.
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36828P_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "true" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36828P_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36828P_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });
        }

        /// <summary>
        /// Selects AF-Single. It follows the same clear, set, remove-three and insert-three
        /// sequence as AutoMode.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMODE_AFModeSingle(object parameter)
        {
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "true";

            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            // Only the record at position 1 carries "true", matching the flag set above.
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36828P_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36828P_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "true" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36828P_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });
        }

        /// <summary>
        /// Selects AF-Cont. It follows the same sequence, with the "true" value moved to the third
        /// flag and record.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMODE_AFModeContinuous(object parameter)
        {
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous = "true";

            // Three removals at index 0 again clear positions 0 to 2 before the rebuild.
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            // Positions 0 and 1 are stored as "false" and position 2 as "true", matching the flags
            // set above.
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL36828P_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL36828P_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL36828P_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL36828P_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "true" });
        }

        #endregion
    }
}
