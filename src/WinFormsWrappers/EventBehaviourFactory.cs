using System;
using System.Windows;
using System.Windows.Input;

namespace iTFF.WinFormsWrappers
{
    /// <summary>
    /// Makes attached properties that run a command when a routed event is raised on the element.
    /// </summary>
    public static class EventBehaviourFactory
    {
        /// <summary>
        /// Registers an attached ICommand property; while it is set on an element, raising the
        /// routed event there executes the command, when it can execute.
        /// </summary>
        public static DependencyProperty CreateCommandExecutionEventBehaviour(RoutedEvent routedEvent, string propertyName, Type ownerType)
        {
            DependencyProperty property = null;

            RoutedEventHandler handler = (sender, e) =>
            {
                var command = ((DependencyObject)sender).GetValue(property) as ICommand;
                if (command != null && command.CanExecute(e))
                {
                    command.Execute(e);
                }
            };

            property = DependencyProperty.RegisterAttached(propertyName, typeof(ICommand), ownerType,
                new PropertyMetadata(null, (d, e) =>
                {
                    var element = d as UIElement;
                    if (element == null)
                    {
                        return;
                    }

                    // One handler per element, attached while a command is set.
                    if (e.OldValue != null)
                    {
                        element.RemoveHandler(routedEvent, handler);
                    }
                    if (e.NewValue != null)
                    {
                        element.AddHandler(routedEvent, handler);
                    }
                }));

            return property;
        }
    }
}
