/*
 * Code-behind for a WPF user control whose constructor only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace TalneTor.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

public partial class AdvancedConfigSelectionMainView : UserControl
{
    public AdvancedConfigSelectionMainView()
    {
        InitializeComponent();
    }
}
