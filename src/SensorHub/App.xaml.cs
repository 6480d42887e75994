using System.Windows;

namespace SensorHub
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The startup window comes from StartupUri in App.xaml, not here.
        /// </summary>
        public App()
        {
        }
    }
}
