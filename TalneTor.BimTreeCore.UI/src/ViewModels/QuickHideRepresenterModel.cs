using System.Windows;
using TalneTor.Wpf.Extensions.Base;

namespace TalneTor.BimTreeCore.ViewModels.BIM
{
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        /// <summary>
        /// The view that renders this model; may be null.
        /// </summary>
        public FrameworkElement ParentView { get; set; }
    }
}
