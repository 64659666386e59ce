/*
 * Lets XAML attach an ICommand to any FrameworkElement so that the command runs with the element
 * as its parameter when the element raises Loaded. Setting the attached property wires a handler
 * that removes itself after it runs.
 */
using System.Windows;
using System.Windows.Input;

namespace TalneTor.CommonControls.UI.ItemsSelection
{
    public static class ComboBoxRevitAttachedBehaviors
    {
        public static DependencyProperty LoadedCommandProperty =
            DependencyProperty.RegisterAttached("LoadedCommand", typeof(ICommand), typeof(ComboBoxRevitAttachedBehaviors), new PropertyMetadata(null, OnLoadedCommandChanged));

        private static void OnLoadedCommandChanged(DependencyObject depObj, DependencyPropertyChangedEventArgs e)
        {
            var element = depObj as FrameworkElement;
            // Non-FrameworkElement targets and a null or non-command value are ignored.
            if(element != null && e.NewValue is ICommand command)
            {
                // Each assignment adds its own handler, so two assignments before Loaded execute
                // both commands.
                element.Loaded += OnElementLoaded(element, command);
            }
        }

        public static RoutedEventHandler OnElementLoaded(FrameworkElement frameworkElement, ICommand command)
        {
            // The variable is declared before it is assigned so the lambda can refer to itself to
            // unsubscribe.
            RoutedEventHandler handler = null;
            handler = (o, args) =>
            {
                command.Execute(frameworkElement);
                // Removing the handler stops later Loaded events, such as the element being added
                // to the tree again, from running the command again.
                frameworkElement.Loaded -= handler;
            };
            return handler;
        }

        public static ICommand GetLoadedCommand(DependencyObject depObj)
        {
            return (ICommand)depObj.GetValue(LoadedCommandProperty);
        }

        public static void SetLoadedCommand(DependencyObject depObj, ICommand value)
        {
            depObj.SetValue(LoadedCommandProperty, value);
        }
    }
}
