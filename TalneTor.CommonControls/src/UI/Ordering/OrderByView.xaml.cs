using System.Windows.Controls;

namespace TalneTor.CommonControls.UI.Ordering;

public partial class OrderByView : UserControl
{
    public OrderByView()
    {
        InitializeComponent();
    }
}
