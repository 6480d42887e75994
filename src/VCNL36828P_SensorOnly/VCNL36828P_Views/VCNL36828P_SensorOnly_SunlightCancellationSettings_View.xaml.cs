/*
 * Code-behind for the sunlight cancellation settings view; it only loads the XAML-defined layout
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Views
{
    public partial class VCNL36828P_SensorOnly_SunlightCancellationSettings_View : UserControl
    {
        public VCNL36828P_SensorOnly_SunlightCancellationSettings_View()
        {
            InitializeComponent();
        }
    }
}
