// Replacement of the Ac.WpfControls library: only the class the Preloader constructs.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
