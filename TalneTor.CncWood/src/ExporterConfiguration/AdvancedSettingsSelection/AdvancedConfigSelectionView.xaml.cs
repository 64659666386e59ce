/*
 * WPF user control code-behind; construction just calls InitializeComponent to build the
 * XAML-declared visual tree.
 */
using System.Windows.Controls;

namespace TalneTor.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

public partial class AdvancedConfigSelectionView : UserControl
{
    public AdvancedConfigSelectionView()
    {
        InitializeComponent();
    }
}
