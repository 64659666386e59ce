using TalneTor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace TalneTor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces {
    public interface IParsedElement {
    }

    /// <summary>
    /// A parsed beam with its sizes.
    /// </summary>
    public interface IParsedBeam : IParsedElement {
        double Length { get; }
        double Width { get; }
        double Height { get; }
    }
}

namespace TalneTor.GeometryAnalyzer.GeometryParsers.BrickParsers {
    public interface IParsedBrick {
        IParsedBeam ParsedBeam { get; }
    }
}

namespace TalneTor.GeometryAnalyzer.GeometryParsers.PartParsers {
    public interface IParsedSheat {
    }
}
