using System.Collections.Generic;
using TalneTor.GeometryAnalyzer.Models;
using TalneTor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace TalneTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public interface ICutsPrecollector {
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
