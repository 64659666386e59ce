using System.Windows;
using System.Windows.Controls;


namespace TalneTor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlAutoSize.xaml
    /// </summary>
    public partial class FilterSetUserControlAutoSize : UserControl
    {
        public FilterSetUserControlAutoSize()
        {
            // Loads the XAML with its empty Grid, and child elements can be added only once this
            // returns.
            InitializeComponent();
        }
    }
}
