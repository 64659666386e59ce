/*
 * Holds the data for one dimension measurement: the line it follows, the references it spans, a
 * direction, a category and a tag. The constructor starts with empty reference collections and a
 * zero direction. Sloped framing is detected from the category alone.
 */
using TalneTor.Geometry.Extensions;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using TalneTor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

#nullable enable

namespace TalneTor.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        MeasurementCategory _measurementCategoryType;

        public XYZ RealMeasurementDirectionInSlopedStrFraming
        {
            get;
            set;
        }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming
        {
            get;
            set;
        }

        public bool FlipDimension
        {
            get;
            set;
        }

        public virtual Line MeasureLine
        {
            get;
            set;
        }

        public virtual ReferenceArray References
        {
            get;
            set;
        }

        public virtual Dictionary<string, Reference> DuplicateReferences
        {
            get;
            set;
        }

        public virtual XYZ Direction
        {
            get;
            set;
        }

        public MeasurementCategory MeasurementCategoryType
        {
            get => _measurementCategoryType;
            set => _measurementCategoryType = value;
        }

        public string Tag
        {
            get;
            set;
        }

        public MeasurementBase()
        {
            Initialize();
        }

        void Initialize()
        {
            // The collections start empty rather than null, so callers can add references at once.
            // MeasureLine is not set here.
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine must be assigned before this call. The property is reassigned to the
            // line that the extension returns.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category returns true. Any other category, including the default
            // value, returns false.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
