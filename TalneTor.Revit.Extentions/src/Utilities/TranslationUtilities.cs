using Ac.Mui;

namespace TalneTor.Revit.Extentions.Utilities;

public static class TranslationUtilities
{
    public static string GetText(string key, string defaultValue)
    {
        return Localization.GetString(key, defaultValue);
    }
}
