namespace TalneTor.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BtlxCutsManager
    {
    }
}
