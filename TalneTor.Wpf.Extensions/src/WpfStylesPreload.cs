namespace TalneTor.Wpf.Extensions;

/// <summary>
/// Constructed by the Preloader so this library's types are loaded.
/// </summary>
public class WpfStylesPreload
{
}
