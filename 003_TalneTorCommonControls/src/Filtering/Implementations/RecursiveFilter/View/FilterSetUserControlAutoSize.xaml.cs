using System.Windows;
using System.Windows.Controls;

using TalneTor.CommonControls.Filtering.Abstract;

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
