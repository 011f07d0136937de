/*
 * Packages a pressed global hot key together with a Window so that both can be passed to event
 * handlers; either property can also be set after construction.
 */
using System;
using System.Windows;

namespace iTFF.WPF.Model.GlobalHotKeys
{
    class GlobalHotKeyPressedEventArgs : EventArgs
    {
        public Window Window { get; set; }
        public GlobalHotKey HotKey { get; set; }

        public GlobalHotKeyPressedEventArgs() { }

        public GlobalHotKeyPressedEventArgs(Window window, GlobalHotKey hotkey)
        {
            Window = window;
            HotKey = hotkey;
        }
    }
}
