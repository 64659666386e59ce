using TalneTor.HelpWindow.ToolTipModlessWindow;
using TalneTor.Wpf.Preload;

namespace TalneTor.CommonControls.LoadFamilies;

/// <summary>
/// Логика взаимодействия для LoadFamiliesWindow.xaml
/// </summary>
public partial class LoadFamiliesWindow : HelpWindowBase
{
    /// <summary>
    /// Preloader.Load runs before InitializeComponent, so its work is done before the XAML is
    /// parsed.
    /// </summary>
    public LoadFamiliesWindow()
    {
        Preloader.Load();

        InitializeComponent();
    }
}
