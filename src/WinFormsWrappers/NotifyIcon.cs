/*
 * Puts a Windows Forms NotifyIcon into WPF as a FrameworkElement. Each dependency property's
 * change callback copies the new value onto the wrapped icon. The icon's own mouse events are
 * turned into WPF behaviour: a double-click is raised as a bubbling routed event, and a right
 * click opens the element's ContextMenu at the mouse. The icon is created visible in the
 * constructor and disposed when the dispatcher shuts down.
 */
using System;
using System.Drawing;
using System.Windows;
using Forms = System.Windows.Forms;

namespace iTFF.WinFormsWrappers
{
    /// <summary>
    /// A WPF element around the Windows Forms tray icon: its text and balloon tip are dependency
    /// properties, a double-click is a routed event, and a right click opens the element's
    /// ContextMenu.
    /// </summary>
    public class NotifyIcon : FrameworkElement
    {
        #region Fields

        /// <summary>
        /// Created in the constructor and disposed at dispatcher shutdown; every property change is
        /// written through to it.
        /// </summary>
        private readonly Forms.NotifyIcon _notifyIcon;

        #endregion

        #region Dependency properties

        /// <summary>
        /// There is no default value, so the wrapped icon keeps its own text until Text is first
        /// set.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(NotifyIcon),
                                        new PropertyMetadata((d, e) => ((NotifyIcon)d)._notifyIcon.Text = (string)e.NewValue));

        public static readonly DependencyProperty BalloonTipTitleProperty =
            DependencyProperty.Register("BalloonTipTitle", typeof(string), typeof(NotifyIcon),
                                        new PropertyMetadata((d, e) => ((NotifyIcon)d)._notifyIcon.BalloonTipTitle = (string)e.NewValue));

        public static readonly DependencyProperty BalloonTipTextProperty =
            DependencyProperty.Register("BalloonTipText", typeof(string), typeof(NotifyIcon),
                                        new PropertyMetadata((d, e) => ((NotifyIcon)d)._notifyIcon.BalloonTipText = (string)e.NewValue));

        /// <summary>
        /// The cast relies on BalloonTipIcon having the same numbers as ToolTipIcon. With None as
        /// the default, the callback runs only once another icon is set.
        /// </summary>
        public static readonly DependencyProperty BalloonTipIconProperty =
            DependencyProperty.Register("BalloonTipIcon", typeof(BalloonTipIcon), typeof(NotifyIcon),
                                        new PropertyMetadata(BalloonTipIcon.None, (d, e) => ((NotifyIcon)d)._notifyIcon.BalloonTipIcon = (Forms.ToolTipIcon)e.NewValue));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string BalloonTipTitle
        {
            get { return (string)GetValue(BalloonTipTitleProperty); }
            set { SetValue(BalloonTipTitleProperty, value); }
        }

        public string BalloonTipText
        {
            get { return (string)GetValue(BalloonTipTextProperty); }
            set { SetValue(BalloonTipTextProperty, value); }
        }

        public BalloonTipIcon BalloonTipIcon
        {
            get { return (BalloonTipIcon)GetValue(BalloonTipIconProperty); }
            set { SetValue(BalloonTipIconProperty, value); }
        }

        #endregion

        #region Events

        /// <summary>
        /// Bubbling, so a handler on an ancestor, or a command attached through
        /// EventBehaviourFactory, also sees the double-click.
        /// </summary>
        public static readonly RoutedEvent MouseDoubleClickEvent =
            EventManager.RegisterRoutedEvent("MouseDoubleClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NotifyIcon));

        public event RoutedEventHandler MouseDoubleClick
        {
            add { AddHandler(MouseDoubleClickEvent, value); }
            remove { RemoveHandler(MouseDoubleClickEvent, value); }
        }

        #endregion

        public NotifyIcon()
        {
            // The icon shows in the tray as soon as the element is constructed, with the generic
            // application icon, whether or not the element is ever displayed.
            _notifyIcon = new Forms.NotifyIcon
            {
                Icon = SystemIcons.Application,
                Visible = true
            };

            // The Windows Forms mouse details are dropped; the routed event only tells that a
            // double-click happened, with this element as source.
            _notifyIcon.MouseDoubleClick += (sender, e) => RaiseEvent(new RoutedEventArgs(MouseDoubleClickEvent, this));
            _notifyIcon.MouseClick += OnMouseClick;

            // The icon would stay in the tray after the program ends unless it is disposed.
            Dispatcher.ShutdownStarted += (sender, e) => _notifyIcon.Dispose();
        }

        private void OnMouseClick(object sender, Forms.MouseEventArgs e)
        {
            // Only the right button opens the menu, and nothing happens if no ContextMenu is set.
            if (e.Button == Forms.MouseButtons.Right && ContextMenu != null)
            {
                // The placement is set before IsOpen. MousePoint puts the menu at the cursor, next
                // to the tray icon, rather than at this element's position in the window.
                ContextMenu.PlacementTarget = this;
                ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.MousePoint;
                ContextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Shows the balloon tip with the current title, text and icon for the given time, in
        /// milliseconds.
        /// </summary>
        public void ShowBalloonTip(int timeout)
        {
            // The title, text and icon are those last copied from the dependency properties.
            _notifyIcon.ShowBalloonTip(timeout);
        }
    }
}
