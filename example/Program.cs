// Plays Revit's part with the stand-in: lists a document's elements of one kind, then hands failures
// to the preprocessor as Revit does when a transaction commits with failures.
using System;
using Autodesk.Revit.DB;
using TalneTor.BimCore.Services.ElementProviders;
using TalneTor.Revit.Extentions.Forms;

var doc = new Document();
doc.Add(new FamilySymbol());
doc.Add(new View());
doc.Add(new FamilySymbol());
doc.Add(new View());
doc.Add(new FamilySymbol());
foreach (var element in new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc))
{
    Console.WriteLine($"{element.GetType().Name} {element.Id}");
}

var swallower = new CantReplaceWarningSwallower();
var other = new FailureDefinitionId();
var triedThrice = new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.SetValue, FailureResolutionType.DeleteElements);
Console.WriteLine("Tried three times: " + swallower.PreprocessFailures(new FailuresAccessor(triedThrice)));
Console.WriteLine("CannotMakeTypeCB: " + swallower.PreprocessFailures(new FailuresAccessor(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB))));
Console.WriteLine("Another failure: " + swallower.PreprocessFailures(new FailuresAccessor(new FailureMessageAccessor(other))));
