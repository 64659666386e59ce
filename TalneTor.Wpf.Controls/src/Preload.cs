namespace TalneTor.Wpf.Controls;

/// <summary>
/// Constructed by the Preloader so this library's types are loaded.
/// </summary>
public class Preload
{
}
