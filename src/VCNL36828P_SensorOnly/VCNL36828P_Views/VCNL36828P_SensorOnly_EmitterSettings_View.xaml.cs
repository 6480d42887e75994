/*
 * Code-behind for a WPF user control whose only logic builds its XAML-declared content when the
 * control is constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Views
{
    /// <summary>
    /// Interaction logic for VCNL36828P_SensorOnly_EmitterSettings_View.xaml
    /// </summary>
    public partial class VCNL36828P_SensorOnly_EmitterSettings_View : UserControl
    {
        public VCNL36828P_SensorOnly_EmitterSettings_View()
        {
            // Loads the paired XAML; without this call the control displays nothing.
            InitializeComponent();
        }
    }
}
