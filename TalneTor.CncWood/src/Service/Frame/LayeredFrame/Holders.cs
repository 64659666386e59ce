namespace TalneTor.CncWood.Service.Frame.LayeredFrame.Parsed
{
    public interface IParsedHost
    {
    }

    public interface IParsedLayer
    {
    }
}

namespace TalneTor.CncWood.Service.Frame.LayeredFrame
{
    public interface ICncFrame
    {
    }
}

namespace TalneTor.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}

namespace TalneTor.BimCore.Element.Model.Analyzed.FramingExtensions4D
{
    public class LayeredHost
    {
    }
}

namespace TalneTor.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}

namespace TalneTor.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}

namespace Tallenex.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}
