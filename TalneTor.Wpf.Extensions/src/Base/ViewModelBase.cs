using System;

namespace TalneTor.Wpf.Extensions.Base;

public class ViewModelBase : BindableBase
{
    /// <summary>
    /// Raised by CloseView with the dialog result the view should close with.
    /// </summary>
    public event Action<bool> Close;

    public bool IsLoaded { get; private set; }

    public void CloseView(bool result)
    {
        Close?.Invoke(result);
    }

    public virtual bool CanClose(object parameter)
    {
        return true;
    }

    public virtual void ViewLoaded()
    {
        IsLoaded = true;
        OnPropertyChanged(nameof(IsLoaded));
    }
}

public class ViewModelBaseWithUIValidation : ViewModelBase
{
}
