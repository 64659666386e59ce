/*
 * Pairs a common resource set with a lookup from theme type to its resources, filled with light
 * and dark entries on construction.
 */
using System.Collections.Generic;

namespace TalneTor.Wpf.Styles;

class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }

    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Add throws on a repeated key, so each theme type maps to exactly one set.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
