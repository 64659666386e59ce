/*
 * Supplies a list of elements for a Revit document through IValueProvider, by asking
 * CollectorUtils for the class type fixed at construction.
 */
using System;
using System.Collections.Generic;
using TalneTor.Common.ValueProviders.Interfaces;
using TalneTor.ElementUtils;
using Autodesk.Revit.DB;

namespace TalneTor.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type) {
            _type = type;
        }
        /// <summary>
        /// Every call runs a fresh lookup on the given document, and nothing is cached between
        /// calls.
        /// </summary>
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
