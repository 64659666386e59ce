using TalneTor.CncUtils.Cnc.BTLxXml;
using TalneTor.CncWood.Service.CncDataFormat.Implementations.Btlx;

namespace TalneTor.CncWood.Service.CncDataFormat.Abstract
{
    public interface IBrickAsPartProvider
    {
        PartType Provide(BrickAsPartProviderArgs item);
    }
}
