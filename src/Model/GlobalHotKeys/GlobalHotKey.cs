using System;
using System.Windows.Input;
using System.Xml.Serialization;

namespace iTFF.WPF.Model.GlobalHotKeys
{
    /// <summary>
    /// Global hotkey represenation class.
    /// </summary>
    [Serializable()]
    public class GlobalHotKey
    {
        /// <summary>
        /// Backing field for HotKeyID; -1 means the hotkey is not registered, and every constructor
        /// starts it at -1.
        /// </summary>
        private int _hotKeyID;

        /// <summary>
        /// Gets or sets the modifier key(s) of this global hot key.
        /// </summary>
        /// <value>The modifier keys.</value>
        public ModifierKeys Modifiers { get; set; }

        /// <summary>
        /// Gets the WPF key enum.
        /// </summary>
        /// <value>The key.</value>
        public Key Key { get; set; }

        /// <summary>
        /// Gets the virtual key code of this global hot key.
        /// </summary>
        /// <value>The virtual keys.</value>
        public int VirtualKeys
        {
            get
            {
                // Converts the WPF Key into the Win32 virtual-key code that system-wide hotkey
                // registration expects.
                return KeyInterop.VirtualKeyFromKey(Key);
            }
        }

        /// <summary>
        /// Gets or sets the name of this global hot key.
        /// </summary>
        /// <value>The name of this global hot key.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the text to display to the user, independent of localized language.
        /// </summary>
        /// <value>The text to display to the user.</value>
        [XmlIgnore]
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets the ID of this Global Hot Key.
        /// </summary>
        /// <value>The ID of this Global Hot Key.</value>
        [XmlIgnore]
        public int HotKeyID
        {
            get
            {
                return _hotKeyID;
            }
            set
            {
                // The change event fires only on a real change, so setting the same ID twice
                // raises nothing.
                if (_hotKeyID != value)
                {
                    _hotKeyID = value;
                    // Raised on every ID change, including one valid ID to another, so
                    // IsRegistered may be unchanged when observers hear it.
                    OnIsRegisteredChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this global hot key has a separator before.
        /// Used to display a line before this global hot key (menu).
        /// </summary>
        /// <value>
        ///     <c>true</c> if this global hot key has a separator before; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool HasSeparatorBefore { get; set; }

        /// <summary>
        /// Gets a value indicating whether this global hot key is set.
        /// </summary>
        /// <value><c>true</c> if the global hot key has a key and modifiers.</value>
        public bool IsSet
        {
            get
            {
                // Both a key and at least one modifier are required; a bare key with no modifier
                // does not count as set.
                return Key != System.Windows.Input.Key.None && Modifiers != System.Windows.Input.ModifierKeys.None;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is registered.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is registered; otherwise, <c>false</c>.
        /// </value>
        public bool IsRegistered
        {
            get
            {
                // Any ID other than -1 counts as registered, including zero.
                return HotKeyID != -1;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalHotKey" /> class.
        /// </summary>
        public GlobalHotKey()
        {
            // Marks the new hotkey as unregistered; because the field already starts at zero, this
            // assignment raises IsRegisteredChanged, but no handler can be attached yet.
            HotKeyID = -1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalHotKey" /> class.
        /// </summary>
        /// <param name="modifiers">The modifiers.</param>
        /// <param name="keys">The key.</param>
        public GlobalHotKey(ModifierKeys modifiers, Key keys)
        {
            Modifiers = modifiers;
            Key = keys;
            HotKeyID = -1;
        }

        /// <summary>
        /// An event which informs an observer that the flag IsRegistered has been changed.
        /// </summary>
        public event EventHandler<IsRegisteredEventArgs> IsRegisteredChanged;

        /// <summary>
        /// Reports the registration state computed after the ID has changed, not the previous one.
        /// </summary>
        private void OnIsRegisteredChanged()
        {
            if (IsRegisteredChanged != null)
            {
                IsRegisteredChanged(this, new IsRegisteredEventArgs(IsRegistered));
            }
        }
    }
}
