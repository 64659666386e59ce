/*
 * Pairs one frame, fixed at construction, with its parts split into those mapped to an analyzer
 * configuration and those without one.
 */
using TalneTor.CncWood.ExporterConfiguration;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TalneTor.CncWood.Service.Frame.LayeredFrame;

public class CncFrameWithPartsConfig
{
    public ICncFrame Frame { get; private set; }

    /// <summary>
    /// Starts empty and keyed by string; callers can also replace the whole dictionary.
    /// </summary>
    public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; }  = new();

    public List<Element> PartsWithoutConfig = new();

    public CncFrameWithPartsConfig(ICncFrame frame)
    {
        Frame = frame;
    }
}
