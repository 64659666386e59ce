namespace TalneTor.Revit.ExcelReader.Utils
{
    interface IArgument<T>
    {
        T Value { get; }
    }
}
