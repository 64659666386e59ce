using Autodesk.Revit.DB;
using TalneTor.CncUtils.Model.FileNamimg.Providers;
using TalneTor.CncWood.Service.CncDataFormat;
using TalneTor.CncWood.Service.CncDataFormat.Implementations.Btlx;
using TalneTor.CncWood.Service.Frame.LayeredFrame.Parsed;
using TalneTor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TalneTor.GeometryAnalyzer.GeometryParsers.BrickParsers;
using Xunit;

namespace TalneTor.Tests;

public class CncWoodTests
{
    class IdNameProvider : INameProvider<Element>
    {
        public string GetName(Element item) => "Wall-" + item.Id;
    }

    class Beam : IParsedBeam
    {
        public double Length => 2400;
        public double Width => 60;
        public double Height => 120;
    }

    class Brick(IParsedBeam beam) : IParsedBrick
    {
        public IParsedBeam ParsedBeam => beam;
    }

    class Host : IParsedHost, IParsedLayer
    {
    }

    [Fact]
    public void FileNamesAreProvidedNamesWithTheFormatsExtension()
    {
        var wall = new Document().Add(new Element());
        Assert.Equal("Wall-1.btl", FileNameProviderBtl.Create(new IdNameProvider()).GetFileName(wall));
        Assert.Equal("Wall-1.CDT", FileNameProviderCdt4.Create(new IdNameProvider()).GetFileName(wall));
    }

    [Fact]
    public void BrickBecomesAPartWithItsBeamSizesOrAnError()
    {
        var provider = new BrickAsPartProvider(null, new BtlxCutsManager(), new PartProviderHelper());
        Host host = new Host(), layer = new Host();
        var brick = new Brick(new Beam());
        var part = provider.Provide(new BrickAsPartProviderArgs(host, layer, brick));
        Assert.Equal((2400d, 60d, 120d), (part.Length, part.Width, part.Height));
        Assert.Same(brick, part.ParsedBrick);
        Assert.Same(host, part.ParsedHost);
        Assert.Same(layer, part.ParsedLayer);
        var error = Assert.Throws<System.InvalidOperationException>(() => provider.Provide(new BrickAsPartProviderArgs(host, layer, new Brick(null))));
        Assert.IsType<System.NullReferenceException>(error.InnerException);
    }
}
