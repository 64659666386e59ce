using System.Windows.Controls;

namespace TalneTor.BimTreeCore.UI.ParametersSelection;

public partial class OrderItemsControlHorizontalView : UserControl
{
    public OrderItemsControlHorizontalView()
    {
        InitializeComponent();
    }
}
