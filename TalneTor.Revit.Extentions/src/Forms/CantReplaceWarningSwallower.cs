/*
 * Acts as a Revit failure preprocessor that checks failure messages in order and rolls back the
 * transaction at the first message that has had three or more resolution attempts, or that is the
 * CannotMakeTypeCB family failure; otherwise Revit continues its normal failure handling.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Linq;


namespace TalneTor.Revit.Extentions.Forms;
public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        var failureMessages = failuresAccessor.GetFailureMessages();

        foreach (FailureMessageAccessor failureMessage in failureMessages)
        {
            // Only this branch shows a dialog before rolling back.
            if (failuresAccessor.GetAttemptedResolutionTypes(failureMessage).Count() >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }

            if (failureMessage.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                // Rolls back silently, with no dialog.
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }

        return FailureProcessingResult.Continue;
    }
}
