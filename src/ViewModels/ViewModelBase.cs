using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VCNL36828P.ViewModels
{
    /// <summary>
    /// Base class for view models; raises PropertyChanged so WPF bindings refresh.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call skips raising the event when no view has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
