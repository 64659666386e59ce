/*
 * Holds a Revit family symbol with a power and a length value as public fields, and formats all
 * three into one semicolon-separated text line.
 */
namespace TalneTor.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public Autodesk.Revit.DB.FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(
            Autodesk.Revit.DB.FamilySymbol symbol,
            double Power,
            double Length
            )
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // This dereferences symbol, so it throws if a null symbol was passed in.
            return "symbolId="+symbol.Id+";Power="+Power+";Length="+Length;
        }

        
    }
}
