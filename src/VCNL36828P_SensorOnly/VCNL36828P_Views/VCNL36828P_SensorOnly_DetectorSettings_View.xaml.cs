/*
 * Code-behind that only builds the XAML-declared layout through InitializeComponent; all behaviour
 * lives in that markup and its bindings.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Views
{
    /// <summary>
    /// Interaction logic for VCNL36828P_SensorOnly_DetectorSettings_View.xaml
    /// </summary>
    public partial class VCNL36828P_SensorOnly_DetectorSettings_View : UserControl
    {
        public VCNL36828P_SensorOnly_DetectorSettings_View()
        {
            InitializeComponent();
        }
    }
}
