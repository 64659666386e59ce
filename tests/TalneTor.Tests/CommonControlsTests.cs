using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using TalneTor.CommonControls.HelperClasses;
using TalneTor.CommonControls.LoadFamilies;
using TalneTor.Wpf.Preload;
using Xunit;

namespace TalneTor.Tests;

public class CommonControlsTests
{
    public class Family
    {
        public string Name { get; set; }
    }

    [Fact]
    public void PreloaderLoadsTheEightLibraries()
    {
        Preloader.Load();
        var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
        Assert.Subset(new HashSet<string>(loaded), new HashSet<string> { "TalneTor.Wpf.Extensions", "TalneTor.Wpf.Styles", "TalneTor.Wpf.Controls", "TalneTor.Wpf.Common",
            "Ac.WpfControls", "TalneTor.TreeListViewControl", "TalneTor.HelpWindow", "Microsoft.Xaml.Behaviors" });
    }

    [Fact]
    public void JsonIsReadFromUrlPathListAndStringAndWritten()
    {
        string file = Path.GetTempFileName(), list = Path.GetTempFileName(), bad = Path.GetTempFileName();
        File.WriteAllText(file, "{\"Name\":\"Door\"}");
        File.WriteAllText(list, "[{\"Name\":\"A\"},{\"Name\":\"B\"}]");
        File.WriteAllText(bad, "{oops");
        try
        {
            Assert.Equal("Door", JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(file).AbsoluteUri).Name);
            Assert.Null(JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(bad).AbsoluteUri));
            Assert.Equal("Door", JsonDeserializer<Family>.DeserializeJsonFromPath(file).Name);
            Assert.Equal(new[] { "A", "B" }, JsonDeserializer<Family>.DeserializeJsonFromPathList(list).Select(f => f.Name));
            Assert.Equal("Door", JsonDeserializer<Family>.DeserializeJson("{\"Name\":\"Door\"}").Name);
            Assert.Null(JsonDeserializer<Family>.DeserializeJson("{oops"));
            Assert.Equal("{\"Name\":\"Door\"}", JsonDeserializer<Family>.Serialize(new Family { Name = "Door" }));
        }
        finally
        {
            File.Delete(file);
            File.Delete(list);
            File.Delete(bad);
        }
    }

    [Fact]
    public void SelectFlagsExcludeEachOtherAndBothNotify()
    {
        var model = new SelectItemModel<string>("door", true, true);
        Assert.False(model.IsSelectedLoad);
        Assert.True(model.IsSelectedWebLoad);
        var changed = new List<string>();
        model.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
        model.IsSelectedLoad = true;
        Assert.False(model.IsSelectedWebLoad);
        model.IsSelectedLoad = false;
        Assert.False(model.IsSelectedWebLoad);
        Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad", "IsSelectedLoad", "IsSelectedWebLoad" }, changed);
    }

    [Fact]
    public void ReplacingItemsNotifies()
    {
        var captions = new MultiSelectItemsWithColumnCaptions<string>();
        string changed = null;
        ((INotifyPropertyChanged)captions).PropertyChanged += (_, e) => changed = e.PropertyName;
        captions.Items = [new SelectItemModel<string>("door", true, false)];
        Assert.Equal("Items", changed);
    }
}
