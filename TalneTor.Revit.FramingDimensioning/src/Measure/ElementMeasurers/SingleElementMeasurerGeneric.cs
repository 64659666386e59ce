/*
 * Dimensions a single element according to a stored measure rule. Each call builds a fresh
 * ElementMeasurerGeneric, tied to the configured view when one is set, gives it the dimension type
 * the repository returns for the rule's type id, and then returns whatever MeasureElement
 * produces.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TalneTor.BimCore.ElementMeasurers;
using TalneTor.ElementExtentions;
using TalneTor.ElementUtils;
using TalneTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TalneTor.Revit.FramingDimensioning.DataAccess.Repositories;

namespace TalneTor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {        
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider= dimensionTypeProvider;
            _view = view;
        }        

        public IEnumerable<Dimension> Measure(Element item)
        {
           
            // Stays null when the element is null, so callers get null rather than an empty
            // sequence.
            IList<Dimension> result = null;
            if (item != null)
            {                
                ElementMeasurerGeneric itemMeasurer = null;
                if (_view != null)
                {
                    // Wraps the view in a QuickProvider so the measurer works against that view;
                    // without a view, only the UI document is passed.
                    itemMeasurer = new ElementMeasurerGeneric(_docH.UiDoc, new Common.ValueProviders.Implementations.QuickProvider<View>(_view));
                }
                else
                {
                    itemMeasurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }
                // The dimension type is assigned before MeasureElement runs, so it is already in
                // place when measuring happens.
                itemMeasurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);             
                result = itemMeasurer.MeasureElement(item, _measurementRule, _view);
            }
            return result;
        }
    }
}
