// Replacement of the Microsoft.Xaml.Behaviors library (not served here): only the class the Preloader constructs.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
