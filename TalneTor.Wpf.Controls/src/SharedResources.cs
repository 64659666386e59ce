using System;
using System.Windows;

namespace TalneTor.Wpf.Controls;

public static class SharedResources
{
    private static ResourceDictionary _resources;

    /// <summary>
    /// The entry of the shared resource dictionary under the key, or null.
    /// </summary>
    public static object GetResource(string key)
    {
        _resources ??= (ResourceDictionary)Application.LoadComponent(new Uri("/TalneTor.Wpf.Controls;component/src/SharedResources.xaml", UriKind.Relative));
        return _resources[key];
    }
}
