/*
 * Forwards string lookups and control text updates to Localization, passing this assembly along
 * with each string lookup.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ac.Mui;

namespace TalneTor.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    /// <summary>
    /// Blocks inlining so GetExecutingAssembly names this assembly, not the one that calls
    /// GetString.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
        return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }

    public static void SetControlsText(Control container)
    {
        Localization.SetControlsText(container);
    }
}

public class SmartBrowserMuiHack
{
}
