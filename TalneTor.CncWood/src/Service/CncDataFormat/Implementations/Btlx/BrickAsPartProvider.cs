/*
 * Builds the BTLx part that stands for one brick in a layered frame. Provide unpacks the frame,
 * layer and brick from its argument and hands them to CreateBrickPart. That method has the shared
 * part helper build a beam part from the brick's parsed beam. It then attaches the brick, host and
 * layer to the part it returns.
 */
using System;
using TalneTor.CncUtils.Cnc;
using TalneTor.CncUtils.Cnc.BTLxXml;
using TalneTor.Common.ValueProviders.Interfaces;
using BTLxXml = TalneTor.CncUtils.Cnc.BTLxXml;
using TalneTor.ElementExtentions;
using TalneTor.GeometryAnalyzer.GeometryParsers.BrickParsers;
using TalneTor.BimCore;
using Element = Autodesk.Revit.DB.Element;
using Autodesk.Revit.DB;
using System.Xml.Serialization;
using TalneTor.CncWood.Service.CncDataFormat.Abstract;
using TalneTor.CncWood.Service.CncDataFormat.Implementations.Btlx;

namespace TalneTor.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BrickAsPartProvider : IBrickAsPartProvider
    {
        DocumentContainer _docH;
        private readonly BtlxCutsManager _btlxCutsManager;
        private readonly PartProviderHelper _partProcessingHelper;

        public BrickAsPartProvider(DocumentContainer docH, BtlxCutsManager btlxCutsManager, PartProviderHelper partProcessingHelper)
        {
            _docH = docH;
            _btlxCutsManager = btlxCutsManager;
            _partProcessingHelper = partProcessingHelper;
        }

        /// <summary>
        /// The argument's Frame becomes the parsed host of the part.
        /// </summary>
        public PartType Provide(BrickAsPartProviderArgs item)
        {
            return CreateBrickPart(item.Frame, item.Layer, item.Brick);
        }

        PartType CreateBrickPart(
                TalneTor.CncWood.Service.Frame.LayeredFrame.Parsed.IParsedHost parsedHost,
                TalneTor.CncWood.Service.Frame.LayeredFrame.Parsed.IParsedLayer layer,
                IParsedBrick parsedBrick)
        {
            // An exception while building or linking the part reaches the caller as the inner one of an
            // InvalidOperationException, so the export does not miss the part silently.
            try
            {
                // The part is built from the brick's parsed beam, not from the brick itself, so
                // its geometry and processings come from the beam parsing.
                var part = _partProcessingHelper.CreateBeamPart(parsedHost, layer, parsedBrick.ParsedBeam);
                // These links are set after the helper returns, so the returned part can be traced
                // back to its brick, host and layer.
                part.ParsedBrick = parsedBrick;
                part.ParsedHost = parsedHost;
                part.ParsedLayer = layer;


                return part;
            }
            catch (System.Exception err)
            {
                throw new InvalidOperationException("The BTLx part of a brick could not be built.", err);
            }

        }

    }
}
