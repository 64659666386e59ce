using Autodesk.Revit.DB;

namespace TalneTor.BimCore.ElementMeasurers
{
    /// <summary>
    /// Creates dimensions of its DimensionType.
    /// </summary>
    public class Dimensioner
    {
        private Document _doc;

        public DimensionType DimensionType { get; set; }

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public Dimension CreateDimension(View view, Line line, ReferenceArray references)
        {
            return _doc.Create.NewDimension(view, line, references, DimensionType);
        }
    }
}
