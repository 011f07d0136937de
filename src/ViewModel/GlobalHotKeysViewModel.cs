using System.Linq;
using System.Windows.Input;
using iTFF.WPF.CP;
using iTFF.WPF.Model.GlobalHotKeys;
using iTFF.WPF.Resources.Languages;

namespace iTFF.WPF.ViewModel
{
    /// <summary>
    /// The hot keys tab: each action with its keys and whether they are registered.
    /// </summary>
    internal class GlobalHotKeysViewModel : WorkspaceViewModel
    {
        private readonly GlobalHotKeysControlPanel _hotKeysCP;

        public GlobalHotKeysViewModel()
        {
            this.DisplayName = Strings.GlobalHotKeys;

            // Reading the panel makes it, so the saved hot keys are registered from the start.
            this._hotKeysCP = ControlPanel.Instance.GlobalHotKeysControlPanel;
        }

        /// <summary>
        /// A new array on each read, so that a change shows the whole list again.
        /// </summary>
        public GlobalHotKey[] HotKeys
        {
            get { return this._hotKeysCP.HotKeys.ToArray(); }
        }

        /// <summary>
        /// Sets the hot key to the key combination the user pressed; it is registered again and
        /// saved.
        /// </summary>
        public void SetHotKey(GlobalHotKey hotKey, ModifierKeys modifiers, Key key)
        {
            this._hotKeysCP.SetHotKey(hotKey, modifiers, key);
            this.OnPropertyChanged("HotKeys");
        }
    }
}
