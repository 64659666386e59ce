using System.Windows.Controls;

namespace TalneTor.BimTreeCore.UI.TreeOrganizerViews;

public partial class ItemSelectionUserControl : UserControl
{
    public ItemSelectionUserControl()
    {
        InitializeComponent();
    }
}
