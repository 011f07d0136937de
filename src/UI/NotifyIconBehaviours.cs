using System.Windows;
using System.Windows.Input;
using iTFF.WPF.UI;
using iTFF.WinFormsWrappers;

namespace iTFF.WPF.UI
{
    /// <summary>
    /// Notifyicon behaviours in the form of dependency properties.
    /// Allows for binding of commands to events lacking a RoutedEvent.
    /// </summary>
    internal class NotifyIconBehaviours
    {
        /// <summary>
        /// MouseDoubleClickCommand DependencyProperty.
        /// </summary>
        public static readonly DependencyProperty MouseDoubleClickCommand =
            EventBehaviourFactory.CreateCommandExecutionEventBehaviour(NotifyIcon.MouseDoubleClickEvent, "MouseDoubleClickCommand",
                                                                       typeof(NotifyIconBehaviours));

        /// <summary>
        /// Sets the mouse double click command.
        /// </summary>
        /// <param name="o">the dependency object.</param>
        /// <param name="command">The command.</param>
        public static void SetMouseDoubleClickCommand(NotifyIcon o, ICommand command)
        {
            // Setting the command attaches the double-click handler through the behaviour
            // factory's property.
            o.SetValue(MouseDoubleClickCommand, command);
        }

        /// <summary>
        /// Name and signature follow the attached-property pattern for XAML, but the value read is
        /// discarded.
        /// </summary>
        public static void GetMouseDoubleClickCommand(NotifyIcon o)
        {
            o.GetValue(MouseDoubleClickCommand);
        }
    }
}
