using System.Windows;
using System.Windows.Controls;


namespace TalneTor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            // The XAML holds just an empty Grid, so content placed before this call would be
            // replaced.
            InitializeComponent();
        }
    }
}
