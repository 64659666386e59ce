using System.Windows.Controls;

namespace TalneTor.CommonControls.LoadFamilies;
/// <summary>
/// Логика взаимодействия для MultiSelectItemsControl.xaml
/// </summary>
public partial class MultiSelectItemsControl : UserControl
{
    /// <summary>
    /// The code-behind only loads the XAML, where the grid is declared.
    /// </summary>
    public MultiSelectItemsControl()
    {
        InitializeComponent();
    }
}
