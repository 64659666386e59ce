using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace TalneTor.Tests;

/// <summary>
/// Runs an action in a UI language whose key=value text file stands beside the given assembly.
/// </summary>
static class Translations
{
    public static void In(string language, Assembly assembly, string lines, Action action)
    {
        string file = Path.Combine(Path.GetDirectoryName(assembly.Location), $"{assembly.GetName().Name}.{language}.txt");
        var culture = CultureInfo.CurrentUICulture;
        File.WriteAllText(file, lines);
        CultureInfo.CurrentUICulture = new CultureInfo(language);
        try { action(); }
        finally
        {
            CultureInfo.CurrentUICulture = culture;
            File.Delete(file);
        }
    }
}
