/*
 * Supplies a factory for BTL file name providers, each built from a name provider for Revit
 * elements.
 */
using TalneTor.BimCore.Element.Model.Analyzed.FramingExtensions4D;
using TalneTor.CncUtils.Model.FileNamimg;
using TalneTor.CncUtils.Model.FileNamimg.Providers;

namespace TalneTor.CncWood.Service.CncDataFormat
{
    using Autodesk.Revit.DB;

    public class FileNameProviderBtl
    {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            // The extension is passed with its leading dot.
            return new FileNameProviderByNameProvider(".btl", nameProvider);
        }
    }
}
