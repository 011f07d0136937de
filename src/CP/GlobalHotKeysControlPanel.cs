/*
 * Registers global hot keys on the main window's Win32 handle and turns the WM_HOTKEY messages
 * that handle receives into HotkeyPressed events. The constructor gets the handle, hooks WndProc
 * into it, builds the fixed list of actions with the keys saved in the settings, and registers
 * each one that is set. SetHotKey unregisters a key, changes it, registers it again and hands the
 * same list back to the settings. Dispose unregisters every key, then removes the hook if the
 * window's source still exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using iTFF.WPF.Model.GlobalHotKeys;
using iTFF.WPF.Properties;
using iTFF.WPF.Resources.Languages;

namespace iTFF.WPF.CP
{
    /// <summary>
    /// Holds one global hot key per action, registers those that are set with Windows on the main
    /// window, and raises HotkeyPressed when one is pressed.
    /// </summary>
    internal class GlobalHotKeysControlPanel : IDisposable
    {
        #region Win32

        /// <summary>
        /// In this message, wParam carries the id that was passed to RegisterHotKey. WndProc
        /// matches that id against HotKeyID.
        /// </summary>
        private const int WM_HOTKEY = 0x0312;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        #endregion

        #region Fields

        private readonly Window _window;
        private readonly IntPtr _handle;
        private readonly HwndSource _source;
        private readonly List<GlobalHotKey> _hotKeys;
        /// <summary>
        /// Each registration attempt takes the next id, starting at 1. Ids are never reused by this
        /// instance, even after a key is unregistered.
        /// </summary>
        private int _nextHotKeyID;

        #endregion

        public GlobalHotKeysControlPanel(Window window)
        {
            _window = window;
            // The window may not be shown yet. EnsureHandle creates the handle so that keys can be
            // registered on it now.
            _handle = new WindowInteropHelper(window).EnsureHandle();
            _source = HwndSource.FromHwnd(_handle);
            // Without this hook, WM_HOTKEY messages for this handle never reach WndProc.
            _source.AddHook(WndProc);

            // The saved keys are applied inside CreateHotKeys before this loop runs, because
            // RegisterHotKey skips any key that is not set.
            _hotKeys = CreateHotKeys();
            foreach (var hotKey in _hotKeys)
            {
                RegisterHotKey(hotKey);
            }
        }

        /// <summary>
        /// The hot keys in the order they are shown, with the keys saved in the settings.
        /// </summary>
        public IEnumerable<GlobalHotKey> HotKeys
        {
            get { return _hotKeys; }
        }

        public event EventHandler<GlobalHotKeyPressedEventArgs> HotkeyPressed;

        /// <summary>
        /// Gives the hot key its new keys, registers it again and saves all keys in the settings.
        /// </summary>
        public void SetHotKey(GlobalHotKey hotKey, ModifierKeys modifiers, Key key)
        {
            UnregisterHotKey(hotKey);
            hotKey.Modifiers = modifiers;
            hotKey.Key = key;
            RegisterHotKey(hotKey);

            // This assigns the live list, not a copy of it. The keys reach disk only when
            // Settings.Default.Save runs, which App does on exit.
            Settings.Default.GlobalHotKeys = _hotKeys;
        }

        private List<GlobalHotKey> CreateHotKeys()
        {
            var hotKeys = new List<GlobalHotKey>
            {
                Create("VolumeUp", Strings.GlobalHotKeyVolumeUp, false),
                Create("VolumeDown", Strings.GlobalHotKeyVolumeDown, false),
                Create("Mute", Strings.GlobalHotKeyMute, false),
                Create("ToggleShuffle", Strings.GlobalHotKeyToggleShuffle, false),
                Create("PlayPause", Strings.GlobalHotKeyPlayPause, true),
                Create("NextTrack", Strings.GlobalHotKeyNextTrack, false),
                Create("PreviousTrack", Strings.GlobalHotKeyPreviousTrack, false),
                Create("Rewind", Strings.GlobalHotKeyRewind, false),
                Create("FastForward", Strings.GlobalHotKeyFastForward, false),
                Create("SongRatingClear", Strings.GlobalHotKeySongRatingClear, true),
                Create("SongRating1", Strings.GlobalHotKeySongRating1, false),
                Create("SongRating2", Strings.GlobalHotKeySongRating2, false),
                Create("SongRating3", Strings.GlobalHotKeySongRating3, false),
                Create("SongRating4", Strings.GlobalHotKeySongRating4, false),
                Create("SongRating5", Strings.GlobalHotKeySongRating5, false),
                Create("AddToPlaylist", Strings.GlobalHotKeyAddToPlaylist, true),
                Create("ShowToast", Strings.GlobalHotKeyShowToast, false),
            };

            // The saved keys and modifiers, matched by name.
            if (Settings.Default.GlobalHotKeys != null)
            {
                foreach (var saved in Settings.Default.GlobalHotKeys)
                {
                    // A saved entry whose name matches no action is ignored. If two saved entries
                    // share a name, the later one wins.
                    var hotKey = hotKeys.FirstOrDefault(h => h.Name == saved.Name);
                    if (hotKey != null)
                    {
                        hotKey.Modifiers = saved.Modifiers;
                        hotKey.Key = saved.Key;
                    }
                }
            }

            return hotKeys;
        }

        private static GlobalHotKey Create(string name, string displayText, bool hasSeparatorBefore)
        {
            return new GlobalHotKey { Name = name, DisplayText = displayText, HasSeparatorBefore = hasSeparatorBefore };
        }

        private void RegisterHotKey(GlobalHotKey hotKey)
        {
            if (hotKey.IsSet)
            {
                // The id is taken before the call, so a failed registration still uses up an id.
                // On failure HotKeyID is left as it was, for example -1 after SetHotKey has
                // unregistered the key, and no error is reported.
                int id = ++_nextHotKeyID;
                // The WPF modifier flags are cast directly to fsModifiers. The key goes through
                // VirtualKeys.
                if (RegisterHotKey(_handle, id, (uint)hotKey.Modifiers, (uint)hotKey.VirtualKeys))
                {
                    hotKey.HotKeyID = id;
                }
            }
        }

        private void UnregisterHotKey(GlobalHotKey hotKey)
        {
            if (hotKey.IsRegistered)
            {
                UnregisterHotKey(_handle, hotKey.HotKeyID);
                // Ids handed out here start at 1, so -1 can never match the id of a later message.
                hotKey.HotKeyID = -1;
            }
        }

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_HOTKEY)
            {
                // A key registered third has id 3, so a message with wParam 3 finds it.
                var hotKey = _hotKeys.FirstOrDefault(h => h.HotKeyID == wParam.ToInt32());
                // When nothing listens, handled stays false and the message is passed on.
                if (hotKey != null && HotkeyPressed != null)
                {
                    HotkeyPressed(this, new GlobalHotKeyPressedEventArgs(_window, hotKey));
                    handled = true;
                }
            }

            // Zero is returned in every case; only handled tells HwndSource whether the message
            // was consumed.
            return IntPtr.Zero;
        }

        public void Dispose()
        {
            foreach (var hotKey in _hotKeys)
            {
                UnregisterHotKey(hotKey);
            }
            // At exit the window, and its source, may be gone already.
            if (!_source.IsDisposed)
            {
                _source.RemoveHook(WndProc);
            }
        }
    }
}
