namespace TalneTor.Wpf.Styles;

public interface IThemeResources
{
}

public enum ThemeType
{
    Light,
    Dark,
}

public class CommonTheme : IThemeResources
{
}

public class LightTheme : IThemeResources
{
}

public class DarkTheme : IThemeResources
{
}

/// <summary>
/// Constructed by the Preloader so this library's types are loaded.
/// </summary>
public class WpfStylesPreload
{
}
