using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using iTFF.WPF.Model.GlobalHotKeys;
using iTFF.WPF.ViewModel;

namespace iTFF.WPF.View
{
    /// <summary>
    /// The hot keys tab.
    /// </summary>
    public partial class GlobalHotKeysView : UserControl
    {
        public GlobalHotKeysView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the pressed key with the modifiers held as the hot key of the row; a modifier
        /// alone is waited past.
        /// </summary>
        private void OnHotKeyPreviewKeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key == Key.System ? e.SystemKey : e.Key;
            e.Handled = true;

            if (key == Key.LeftCtrl || key == Key.RightCtrl || key == Key.LeftAlt || key == Key.RightAlt ||
                key == Key.LeftShift || key == Key.RightShift || key == Key.LWin || key == Key.RWin)
            {
                return;
            }

            var hotKey = (GlobalHotKey)((FrameworkElement)sender).DataContext;
            ((GlobalHotKeysViewModel)this.DataContext).SetHotKey(hotKey, Keyboard.Modifiers, key);
        }
    }
}
