namespace TalneTor.HelpWindow.ToolTipModlessWindow;

public class HelpItem
{
}
