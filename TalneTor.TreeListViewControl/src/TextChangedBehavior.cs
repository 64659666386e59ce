namespace TalneTor.TreeListViewControl.TreeListViewCustom;

public class TextChangedBehavior
{
}
