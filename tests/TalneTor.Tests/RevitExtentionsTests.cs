using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using TalneTor.BimCore.Enums;
using TalneTor.Revit.Extentions.Calculate.Heating;
using TalneTor.Revit.Extentions.Common.Controls;
using TalneTor.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using TalneTor.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using TalneTor.Revit.Extentions.Forms;
using Xunit;

namespace TalneTor.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void SwallowerRollsBackWithDialogAfterThreeAttemptsOnCannotMakeTypeAndElseContinues()
    {
        var swallower = new CantReplaceWarningSwallower();
        var other = new FailureDefinitionId();
        var attempted = new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.SetValue, FailureResolutionType.DeleteElements);
        var console = Console.Out;
        var dialog = new StringWriter();
        Console.SetOut(dialog);
        try
        {
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(attempted)));
        }
        finally { Console.SetOut(console); }
        Assert.Contains("rolled back", dialog.ToString());

        var cannotMakeType = new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(new FailureMessageAccessor(other), cannotMakeType)));
        Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(new FailureMessageAccessor(other, FailureResolutionType.Default))));
    }

    [Fact]
    public void GroupFieldIsTranslatedOnlyOutsideEnglish()
    {
        var assembly = typeof(ListViewFieldsTranslation).Assembly;
        Translations.In("en", assembly, "labelOther=Autre", () => Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other")));
        Translations.In("fr", assembly, "labelOther=Autre", () =>
        {
            Assert.Equal("Autre", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("other", ListViewFieldsTranslation.TranslateGroupField("other"));
        });
    }

    [Fact]
    public void SorterOrdersRowsByDefaultIndex()
    {
        var rows = new List<ListViewFieldsOrderListClass> { new(null, 0, 5, false), new(null, 1, 0, true), new(null, 2, 2, false) };
        rows.Sort(new ListViewItemSorterForDefaultIndexes());
        Assert.Equal(new[] { 0, 2, 5 }, rows.ConvertAll(r => r.defaultIndex));
    }

    [Fact]
    public void AdditionalParamInfosCarryTheirGuidsAndTranslatedCaptions()
    {
        var assembly = typeof(AdditionalCalculatedParamInfoUtils).Assembly;
        Translations.In("de", assembly, "globalCaptionSortMarkNumber=Sortiernummer", () =>
        {
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.Equal("Sortiernummer", sortMark.Name);
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.Equal(ParameterSource.Shared, sortMark.Source);
            Assert.True(sortMark.IsReadOnly);
            Assert.Equal("<Create New Shared Parameter>", AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Name);
        });
        var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
        Assert.True(shared.Virtual);
        Assert.True(shared.Uid.IsCreateSharedParamGuid());
        Assert.True(AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo().Uid.IsByConfigParam());
        Assert.False(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid.ToLower().IsByConfigParam());
    }

    [Fact]
    public void RadiatorAndSortMarkItemTexts()
    {
        var symbol = new Document().Add(new FamilySymbol());
        Assert.Equal("symbolId=1;Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
        var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3" };
        Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : , Last Calculated Index : ", item.ToString());
    }
}
