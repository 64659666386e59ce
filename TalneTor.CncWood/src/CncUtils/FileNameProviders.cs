using Autodesk.Revit.DB;

namespace TalneTor.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives a name for an item.
    /// </summary>
    public interface INameProvider<T>
    {
        string GetName(T item);
    }

    /// <summary>
    /// Gives the file name for an exported element.
    /// </summary>
    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }

    /// <summary>
    /// The element's provided name followed by the extension.
    /// </summary>
    public class FileNameProviderByNameProvider : IFileNameProvider
    {
        private readonly string _extension;
        private readonly INameProvider<Element> _nameProvider;

        public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
        {
            _extension = extension;
            _nameProvider = nameProvider;
        }

        public string GetFileName(Element element)
        {
            return _nameProvider.GetName(element) + _extension;
        }
    }
}
