/*
 * Creates file name providers that pair the ".CDT" extension with a supplied Revit element name
 * provider.
 */
using TalneTor.CncUtils.Model.FileNamimg.Providers;

using Autodesk.Revit.DB;

namespace TalneTor.CncWood.Service.CncDataFormat;

public class FileNameProviderCdt4
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
    {
        // Each call returns a new provider instance.
        return new FileNameProviderByNameProvider(".CDT",nameProvider);
    }
}
