/*
 * Code-behind for a WPF window whose only logic loads its XAML-declared content on construction.
 */
using System.Windows;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Views
{
    /// <summary>
    /// Interaction logic for VCNL36828P_SensorOnly_Export_View.xaml
    /// </summary>
    public partial class VCNL36828P_SensorOnly_Export_View : Window
    {
        public VCNL36828P_SensorOnly_Export_View()
        {
            // Without this call the window opens empty.
            InitializeComponent();
        }
    }
}
