/*
 * Backs a WPF user control whose only behavior is building its XAML-defined content when
 * constructed.
 */
using System.Windows.Controls;
using VCNL36828P.VCNL36828P_DataSets;
using VCNL36828P.VCNL36828P_ViewModels;

namespace VCNL36828P.VCNL36828P_Views
{
    /// <summary>
    /// Interaction logic for VCNL36828P_OffsetCancellationSettings_View.xaml
    /// </summary>
    public partial class VCNL36828P_OffsetCancellationSettings_View : UserControl
    {
        public VCNL36828P_OffsetCancellationSettings_View()
        {
            // Loads the compiled XAML; without this call the control shows no child elements.
            InitializeComponent();
        }
    }
}
