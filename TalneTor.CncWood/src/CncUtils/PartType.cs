using TalneTor.CncWood.Service.Frame.LayeredFrame.Parsed;
using TalneTor.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace TalneTor.CncUtils.Cnc.BTLxXml
{
    /// <summary>
    /// A BTLx part with its sizes and the parsed brick, host and layer it was made from.
    /// </summary>
    public class PartType
    {
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public IParsedBrick ParsedBrick { get; set; }
        public IParsedHost ParsedHost { get; set; }
        public IParsedLayer ParsedLayer { get; set; }
    }
}
