using System.Collections.Generic;
using Autodesk.Revit.DB;
using TalneTor.BimCore.Services.ElementProviders;
using TalneTor.ElementExtentions.StorageClasses;
using TalneTor.Geometry;
using TalneTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using TalneTor.GeometryAnalyzer.Models;
using Xunit;

namespace TalneTor.Tests;

public class RevitPartsTests
{
    [Fact]
    public void ProviderOfTypeReturnsOnlyThatTypesElements()
    {
        var doc = new Document();
        var symbol = doc.Add(new FamilySymbol());
        doc.Add(new Element());
        Assert.Equal(new[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        Assert.Equal(2, new ElementsProviderOfType(typeof(Element)).Provide(doc).Count);
    }

    [Fact]
    public void LineComparerMatchesEndPointsInOrder()
    {
        var comparer = new LineComparer();
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
        var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
        var reversed = Line.CreateBound(new XYZ(1, 2, 0), new XYZ(0, 0, 0));
        Assert.True(comparer.Equals(line, same));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
        Assert.False(comparer.Equals(line, reversed));
        Assert.Single(new HashSet<Line>(new[] { line, same }, comparer));
    }

    [Fact]
    public void InsertedElementDataDeletesFirstPairByUniqueId()
    {
        var doc = new Document();
        Element host = doc.Add(new Element()), first = doc.Add(new Element()), second = doc.Add(new Element());
        var data = new InsertedElementData { Items = null };
        var item = data.AddItem(host, first);
        data.AddItem(host, second);
        data.AddItem(host, first);
        Assert.Same(first, item.InsertedElement);
        Assert.Same(host, item.RelatedElement);
        data.Delete(first);
        Assert.Equal(new[] { second, first }, data.Items.ConvertAll(i => i.InsertedElement));
    }

    [Fact]
    public void EmptyPrecollectorReturnsItsOwnList()
    {
        var precollector = new CutsPrecollectorEmpty();
        var cuts = precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() });
        Assert.Empty(cuts);
        cuts.Add(new CutInfo());
        Assert.Same(cuts, precollector.CollectPossibleCuts(null, null));
    }
}
