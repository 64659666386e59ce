using System.ComponentModel;

namespace TalneTor.CommonControls.LoadFamilies;

/// <summary>
/// Keeps local and web loading exclusive: setting either flag to true clears the other, and setting
/// one to false leaves the other as it is.
/// </summary>
public class SelectItemModel<T> : INotifyPropertyChanged
{
    #region Fields
    private T _item;
    private bool _isSelectedLoad;
    private bool _isSelectedWebLoad;
    #endregion

    public SelectItemModel()
    {
    }

    #region Props
    public bool IsSelectedLoad
    {
        get => _isSelectedLoad;
        set
        {
            if (value)
            {
                _isSelectedLoad = value;
                _isSelectedWebLoad = false;
            }
            else
            {
                _isSelectedLoad = value;
            }
            // Both names are raised because this setter can also clear the web flag, so a bound
            // web column must refresh too.
            OnPropertyChanged("IsSelectedLoad");
            OnPropertyChanged("IsSelectedWebLoad");
        }
    }
    public bool IsSelectedWebLoad
    {
        get => _isSelectedWebLoad;
        set
        {
            if (value)
            {
                _isSelectedLoad = false;
                _isSelectedWebLoad = value;
            }
            else
            {
                _isSelectedWebLoad = value;
            }
            OnPropertyChanged("IsSelectedLoad");
            OnPropertyChanged("IsSelectedWebLoad");
        }
    }
    public T Item { get { return _item; } set { _item = value; } }
    #endregion

    public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
    {
        // Web load is assigned last, so it wins when both arguments are true: (item, true, true)
        // ends with load false and web true.
        IsSelectedLoad = isSelectedLoad;
        IsSelectedWebLoad = isSelectedWebLoad;
        Item = item;
    }

    #region Events
    public event PropertyChangedEventHandler PropertyChanged;

    public void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
    #endregion
}
