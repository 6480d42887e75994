/*
 * Gives view models one PropertyChanged event and a raiser that, through CallerMemberName, fills
 * in the calling property's name when none is passed.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    public abstract class VCNL36828P_SensorOnly_ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
