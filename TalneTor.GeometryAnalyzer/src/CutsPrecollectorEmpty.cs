/*
 * Implements ICutsPrecollector without inspecting geometry: CollectPossibleCuts ignores its
 * arguments and returns whatever Cuts holds.
 */
using System.Collections.Generic;
using TalneTor.GeometryAnalyzer.Models;
using TalneTor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace TalneTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty: ICutsPrecollector {
    public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) {
        // Returns the list itself, so changes to the result also change Cuts.
        return this.Cuts;
    }
}
