using System.Collections.Generic;
using System.ComponentModel;
using TalneTor.Wpf.Extensions.Base;

namespace TalneTor.CommonControls.LoadFamilies;

public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
{
    private List<SelectItemModel<T>> _items = [];
    /// <summary>
    /// The captions raise no change notification, so set them before binding.
    /// </summary>
    public string SelectColumnCaption { get; set; }
    public string SelectWebColumnCaption { get; set; }
    public string DisplayColumnCaption { get; set; }
    /// <summary>
    /// Only replacing the whole list raises a change; adding to or removing from it raises nothing.
    /// </summary>
    public List<SelectItemModel<T>> Items { get => _items; set { _items = value; OnPropertyChanged("Items"); } }
    public event PropertyChangedEventHandler PropertyChanged;
}
