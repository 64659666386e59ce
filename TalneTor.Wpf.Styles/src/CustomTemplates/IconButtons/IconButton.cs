using System.Windows.Controls;

namespace TalneTor.Wpf.Styles.CustomTemplates.IconButtons;

public class IconButton : Button
{
}
