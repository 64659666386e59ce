using System.Windows;
using System.Windows.Controls;


namespace TalneTor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        public FilterRuleUserControl()
        {
            // InitializeComponent assigns cbSearchBy, cbFilterCriterias and tbSearch, so use them
            // only after this call.
            InitializeComponent();
        }



    }
}
