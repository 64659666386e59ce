/*
 * Code-behind for a WPF window whose controls are all defined in its XAML markup.
 */
using System.Windows;
using TalneTor.CommonControls;
using TalneTor.Common;
using TalneTor.Wpf.Extensions;

namespace TalneTor.CncUtils.ExportDestination.View
{
    /// <summary>
    /// CncExportDestinationConfig.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class CncExportDestinationConfig : Window
    {
        public CncExportDestinationConfig()
        {
            // Builds the XAML-declared controls; any code touching them must run after this call.
            InitializeComponent();
        }
    }
}
