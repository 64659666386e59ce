namespace TalneTor.GeometryAnalyzer.Models;

public class CutInfo {
}

public class FaceInfo {
}
