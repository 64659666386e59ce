namespace TalneTor.Wpf.Preload
{
    // Classe statique temporaire pour précharger les types WPF
    public static class Preloader
    {
        /// <summary>
        /// Call before the application's XAML resources load; each constructor forces its library's
        /// types to be loaded and initialized first.
        /// </summary>
        public static void Load()
        {
            // Instances are discarded; only the construction side effect matters.
            _ = new TalneTor.Wpf.Extensions.WpfStylesPreload();
            _ = new TalneTor.Wpf.Styles.WpfStylesPreload();
            _ = new TalneTor.Wpf.Controls.Preload();
            _ = new TalneTor.Wpf.Common.Preload();

            // Chargement des classes pour éviter les IL TypeInitialisation
            // lors du chargement des ressources XAML sous NETCore
            _ = new Ac.WpfControls.IntegerUpDown();
            _ = new TalneTor.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            _ = new TalneTor.HelpWindow.ToolTipModlessWindow.HelpItem();
            // Loads the Microsoft.Xaml.Behaviors assembly before XAML resources reference it.
            _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
