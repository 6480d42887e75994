/*
 * Shows the first stored error message: the constructor copies entry 0 of the error list into
 * Set_VCNL36828P_ErrorMessage, whose setter raises PropertyChanged for the bound view.
 */
using System.Collections.ObjectModel;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    public class VCNL36828P_SensorOnly_ErrorWindow_ViewModel : VCNL36828P_SensorOnly_ViewModelBase
    {
        private string _set_VCNL36828P_ErrorMessage;
        private ObservableCollection<VCNL36828P_SensorOnly_ErrorMessage_Database> ErrorMessage_VCNL36828P { get; set; }
        public VCNL36828P_SensorOnly_ErrorWindow_ViewModel()
        {
            ErrorMessage_VCNL36828P = VCNL36828P_SensorOnly_ErrorMessage_DatabaseManager.GetErrorMessage();

            // An empty error list makes this indexer throw ArgumentOutOfRangeException, so a
            // message must be stored before this view model is built.
            Set_VCNL36828P_ErrorMessage = ErrorMessage_VCNL36828P[0].ErrorMessage;
        }

        public string Set_VCNL36828P_ErrorMessage
        {
            get => _set_VCNL36828P_ErrorMessage;
            set
            {
                _set_VCNL36828P_ErrorMessage = value;
                OnPropertyChanged(nameof(Set_VCNL36828P_ErrorMessage));
            }
        }
    }
}
