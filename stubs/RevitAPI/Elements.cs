// Stand-in for Revit's API (a host program, not rebuilt): a document holds plain elements that a caller adds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum StorageType { None, Integer, Double, String, ElementId }

    public class ElementId
    {
        public int IntegerValue { get; }

        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public class Element
    {
        public ElementId Id { get; internal set; }
        public string UniqueId { get; internal set; }
        public Location Location { get; set; }
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public Curve Curve { get; set; }
    }

    public class FamilySymbol : Element
    {
    }

    public class View : Element
    {
    }

    public class DimensionType : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public class Dimension : Element
    {
        public View View { get; internal set; }
        public Curve Curve { get; internal set; }
        public ReferenceArray References { get; internal set; }
        public DimensionType DimensionType { get; set; }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public Creation.Document Create { get; }

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_elements.Count + 1);
            element.UniqueId = Guid.NewGuid().ToString();
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));

        internal IEnumerable<Element> Elements => _elements;
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public DB.Dimension NewDimension(DB.View view, DB.Line line, DB.ReferenceArray references, DB.DimensionType dimensionType)
        {
            return _document.Add(new DB.Dimension { View = view, Curve = line, References = references, DimensionType = dimensionType });
        }
    }
}
