/*
 * Groups a parsed host, a parsed layer and a parsed sheat into one mutable object, so the three
 * travel together as a single argument.
 */
using TalneTor.CncWood.Service.Frame.LayeredFrame.Parsed;
using TalneTor.GeometryAnalyzer.GeometryParsers.PartParsers;

namespace TalneTor.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class SheatingAsPartProviderArgs
    {
        public IParsedHost Frame { get; set; }
        public IParsedLayer Layer { get; set; }
        public IParsedSheat Sheat { get; set; }

        /// <summary>
        /// Stores each argument as given, without null checks, and the public setters allow any of
        /// them to be replaced later.
        /// </summary>
        public SheatingAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedSheat sheat)
        {
            Frame = frame;
            Layer = layer;
            Sheat = sheat;
        }
    }
}
