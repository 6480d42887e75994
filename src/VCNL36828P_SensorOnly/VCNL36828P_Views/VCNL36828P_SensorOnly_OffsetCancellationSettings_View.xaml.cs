/*
 * Code-behind for a WPF user control whose constructor only loads the layout described in its
 * companion XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Views
{
    /// <summary>
    /// Interaction logic for VCNL36828P_SensorOnly_OffsetCancellationSettings_View.xaml
    /// </summary>
    public partial class VCNL36828P_SensorOnly_OffsetCancellationSettings_View : UserControl
    {
        public VCNL36828P_SensorOnly_OffsetCancellationSettings_View()
        {
            // Loads the markup content; skipping it would leave the control blank.
            InitializeComponent();
        }
    }
}
