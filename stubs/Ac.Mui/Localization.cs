// Replacement of the Ac.Mui localization library: translations come from a plain key=value text
// file <AssemblyName>.<Language>.txt beside the assembly.
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue, null, false, false);
        }

        /// <summary>
        /// The last three arguments are not used by this replacement.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue, object reserved, bool reserved2, bool reserved3)
        {
            string file = Path.Combine(Path.GetDirectoryName(assembly.Location), $"{assembly.GetName().Name}.{Language}.txt");
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0 && line.Substring(0, separator).Trim() == key)
                    {
                        return line.Substring(separator + 1).Trim();
                    }
                }
            }
            return defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container)
        {
            SetControlsText(Assembly.GetCallingAssembly(), container);
        }

        private static void SetControlsText(Assembly assembly, Control control)
        {
            control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
            foreach (Control child in control.Controls)
            {
                SetControlsText(assembly, child);
            }
        }
    }
}
