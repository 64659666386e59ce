using Autodesk.Revit.DB;

namespace TalneTor.ElementExtentions
{
    public class ParameterInfo
    {
        public string Name { get; }
        public StorageType StorageType { get; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }

        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }
    }
}
