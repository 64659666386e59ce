using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TalneTor.Common.ValueProviders.Interfaces;
using TalneTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace TalneTor.BimCore.ElementMeasurers
{
    /// <summary>
    /// Dimensions an element between the two ends of its location line.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private UIDocument _uiDoc;
        private IValueProvider<Document, View> _viewProvider;

        public Dimensioner Dimensioner { get; }

        public ElementMeasurerGeneric(UIDocument uiDoc)
            : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<Document, View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        /// <summary>
        /// Uses the given view, else the provider's view, else the active view.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            view ??= _viewProvider?.Provide(_uiDoc.Document) ?? _uiDoc.ActiveView;
            var line = (Line)((LocationCurve)element.Location).Curve;
            var references = new ReferenceArray();
            references.Append(line.GetEndPointReference(0));
            references.Append(line.GetEndPointReference(1));
            return new List<Dimension> { Dimensioner.CreateDimension(view, line, references) };
        }
    }
}
