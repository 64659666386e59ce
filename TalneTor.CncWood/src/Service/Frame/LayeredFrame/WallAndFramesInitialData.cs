/*
 * Bundles an unconverted wall with its frames, the host type settings and the layer list, all set
 * once by the constructor and read-only from outside afterwards.
 */
using TalneTor.CompoundStructureExtensions.Classes;
using TalneTor.Revit.FramingExtensions4D.Classes.Selection;
using System.Collections.Generic;

namespace TalneTor.CncWood.Service.Frame.LayeredFrame;

/// <summary>
/// Стена со стойками и слои для этой стены
/// </summary>
public class WallAndFramesInitialData
{
    /// <summary>
    /// Не преобразованная стена со стойками
    /// </summary>
    public WallAndFrames Frame { get; private set; }
    /// <summary>
    /// The constructor stores this without checks, so a null argument stays null here.
    /// </summary>
    public Tallenex.Revit.Framing4D.UI.ViewModels.FrameHostTypes.HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }

    /// <summary>
    /// The list is kept by reference, so changes made through another reference to it show here.
    /// </summary>
    public List<CompoundStructureLayerInfo> Layers { get; private set; }

    public WallAndFramesInitialData(WallAndFrames frame, Tallenex.Revit.Framing4D.UI.ViewModels.FrameHostTypes.HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
    {
        Frame = frame;
        FrameHostConfig = frameHostConfig;
        Layers = layers;
    }
}
