using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TalneTor.ElementExtentions;
using TalneTor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TalneTor.Revit.FramingDimensioning.BusinessLogic.Measure;
using TalneTor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using TalneTor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using TalneTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TalneTor.Revit.FramingDimensioning.DataAccess.Repositories;
using TalneTor.Revit.InsertExtensions.Model;
using TalneTor.Revit.InsertExtensions.Model.Base;
using TalneTor.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace TalneTor.Tests;

public class FramingTests
{
    static Line FlatLine(double x0, double y0, double x1, double y1) => Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

    static Element Beam(Document doc, Line line) => doc.Add(new Element { Location = new LocationCurve { Curve = line } });

    [Fact]
    public void ParallelAndOppositeLinesAreEqualAndHashAlike()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        Line line = FlatLine(0, 0, 1, 1), parallel = FlatLine(5, 0, 7, 2), opposite = FlatLine(3, 3, 0, 0), crossing = FlatLine(0, 0, 1, -1);
        Assert.True(comparer.Equals(line, parallel));
        Assert.True(comparer.Equals(line, opposite));
        Assert.False(comparer.Equals(line, crossing));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(parallel));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
        Assert.Equal(comparer.GetHashCode(FlatLine(0, 0, 0, 1)), comparer.GetHashCode(FlatLine(0, 0, 0, -1)));
    }

    [Fact]
    public void MeasurementMovesItsLineAndKnowsSlopedFraming()
    {
        var measurement = new MeasurementBase { MeasureLine = FlatLine(1, 1, 4, 5) };
        measurement.MoveTo(new XYZ(10, 0, 0));
        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(10, 0, 0)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 4, 0)));
        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void SingleElementIsDimensionedBetweenItsEndsInTheGivenOrActiveView()
    {
        var doc = new Document();
        var uiDoc = new UIDocument(doc) { ActiveView = doc.Add(new View()) };
        var view = doc.Add(new View());
        var dimensionType = doc.Add(new DimensionType());
        var line = FlatLine(0, 0, 3, 0);
        var beam = Beam(doc, line);
        var rule = new ElementMeasureRule { DimensionType = dimensionType };
        var repository = new DimensionTypesRepository(doc);

        var inView = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, view).Measure(beam).Single();
        Assert.Same(view, inView.View);
        Assert.Same(dimensionType, inView.DimensionType);
        Assert.Equal(new[] { line.GetEndPointReference(0), line.GetEndPointReference(1) }, inView.References);
        var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, null);
        Assert.Same(uiDoc.ActiveView, measurer.Measure(beam).Single().View);
        Assert.Null(measurer.Measure(null));
    }

    class CountingSearcher(List<Tuple<Element, Transform>> found) : IElementSearcher
    {
        public int Calls;

        public IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost)
        {
            Calls++;
            return found;
        }
    }

    [Fact]
    public void CachedFinderAsksTheSearcherOnceAndKeepsItsResult()
    {
        var doc = new Document();
        var met = Beam(doc, FlatLine(0, -1, 0, 1));
        var searcher = new CountingSearcher([Tuple.Create(met, Transform.CreateTranslation(new XYZ(5, 0, 0))), Tuple.Create(Beam(doc, FlatLine(0, 5, 1, 5)), Transform.Identity)]);
        var finder = new CachedIntersectionFinder(new ElementHost(Beam(doc, FlatLine(0, 0, 10, 0))), null, searcher);

        var first = finder.FindIntersectingElements(FlatLine(0, 0, 10, 0), [], []);
        var hit = Assert.Single(first);
        Assert.Same(met, hit.Item1);
        Assert.True(hit.Item4.IsAlmostEqualTo(new XYZ(5, 0, 0)));
        Assert.Equal(first, finder.FindIntersectingElements(FlatLine(0, 5, 10, 5), [], []));
        Assert.Equal(1, searcher.Calls);
    }
}
