using TalneTor.CncUtils.Cnc.BTLxXml;
using TalneTor.CncWood.Service.Frame.LayeredFrame.Parsed;
using TalneTor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace TalneTor.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class PartProviderHelper
    {
        /// <summary>
        /// Builds the BTLx part from the beam's sizes.
        /// </summary>
        public PartType CreateBeamPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBeam parsedBeam)
        {
            return new PartType
            {
                Length = parsedBeam.Length,
                Width = parsedBeam.Width,
                Height = parsedBeam.Height,
            };
        }
    }
}
