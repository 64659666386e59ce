using System.Windows.Controls;

namespace TalneTor.BimTreeCore.UI.QuickHide.Views;

public partial class QuickHideTreeView : UserControl
{
    public QuickHideTreeView()
    {
        InitializeComponent();
    }
}
