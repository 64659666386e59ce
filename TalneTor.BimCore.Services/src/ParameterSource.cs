namespace TalneTor.BimCore.Enums
{
    public enum ParameterSource
    {
        Shared,
    }
}
