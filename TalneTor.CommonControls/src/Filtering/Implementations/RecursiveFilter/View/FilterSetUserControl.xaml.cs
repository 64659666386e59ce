using System.Windows;
using System.Windows.Controls;



namespace TalneTor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        public FilterSetUserControl()
        {
            // Loads the XAML, which holds only an empty Grid, so any content must be added after
            // this call.
            InitializeComponent();
        }
             
    }
}
