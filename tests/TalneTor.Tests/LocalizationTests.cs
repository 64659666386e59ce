using System.ComponentModel;
using System.Windows.Forms;
using TalneTor.SmartBrowser.Mui;
using TalneTor.SplitExtentions.HelperClasses;
using Xunit;

namespace TalneTor.Tests;

public class LocalizationTests
{
    enum Split
    {
        [LocalizedAttributeSplitExtensions("splitByLevel", "By level", "[", "]")]
        ByLevel,
    }

    static string Describe(Split value) =>
        ((DescriptionAttribute)typeof(Split).GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description;

    [Fact]
    public void DescriptionIsLocalizedOnEveryRead()
    {
        Assert.Equal("[By level]", Describe(Split.ByLevel));
        Translations.In("fr", typeof(LocalizedAttributeSplitExtensions).Assembly, "splitByLevel=Par niveau", () =>
            Assert.Equal("[Par niveau]", Describe(Split.ByLevel)));
    }

    [Fact]
    public void SmartBrowserTranslatesStringsAndControlsByName()
    {
        Translations.In("fr", typeof(SmartBrowserMui).Assembly, "title=Navigateur\nformMain=Principal\nbuttonOk=D'accord", () =>
        {
            Assert.Equal("Navigateur", SmartBrowserMui.GetString("title", "Browser"));
            Assert.Equal("Browser", SmartBrowserMui.GetString("missing", "Browser"));
            using var form = new Form { Name = "formMain", Text = "Main" };
            var ok = new Button { Name = "buttonOk", Text = "OK" };
            var cancel = new Button { Name = "buttonCancel", Text = "Cancel" };
            var panel = new Panel();
            panel.Controls.Add(ok);
            form.Controls.Add(panel);
            form.Controls.Add(cancel);
            SmartBrowserMui.SetControlsText(form);
            Assert.Equal(new[] { "Principal", "D'accord", "Cancel" }, new[] { form.Text, ok.Text, cancel.Text });
        });
    }
}
