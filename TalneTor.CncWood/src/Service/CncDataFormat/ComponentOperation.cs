namespace TalneTor.CncWood.Service.CncDataFormat
{
    public class ComponentOperation
    {
    }
}
