using System.Windows;
using System.Windows.Controls;

namespace TalneTor.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsWithButtonControl.xaml
    /// </summary>
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // InitializeComponent must run first, because dgPersonalLibrary stays null until the
            // XAML is loaded.
            InitializeComponent();
        }
    }
}
