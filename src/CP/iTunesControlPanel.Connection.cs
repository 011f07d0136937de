using System;
using System.Runtime.InteropServices;
using iTunesLib;

namespace iTFF.WPF.CP
{
    partial class iTunesControlPanel
    {
        /// <summary>
        /// Connects to the player, starting it when it is not running, and listens to its events.
        /// </summary>
        public iTunesControlPanel()
        {
            _application = new iTunesAppClass();

            _application.OnPlayerPlayEvent += OnPlayerPlayEvent;
            _application.OnPlayerStopEvent += OnPlayerStopEvent;
            _application.OnAboutToPromptUserToQuitEvent += OnAboutToPromptUserToQuitEvent;
            _application.OnCOMCallsEnabledEvent += OnCOMCallsEnabledEvent;
            _application.OnCOMCallsDisabledEvent += OnCOMCallsDisabledEvent;
        }

        /// <summary>
        /// Stops listening to the player and lets its COM object go.
        /// </summary>
        public void Dispose()
        {
            if (_application == null)
            {
                return;
            }

            _application.OnPlayerPlayEvent -= OnPlayerPlayEvent;
            _application.OnPlayerStopEvent -= OnPlayerStopEvent;
            _application.OnAboutToPromptUserToQuitEvent -= OnAboutToPromptUserToQuitEvent;
            _application.OnCOMCallsEnabledEvent -= OnCOMCallsEnabledEvent;
            _application.OnCOMCallsDisabledEvent -= OnCOMCallsDisabledEvent;

            if (Marshal.IsComObject(_application))
            {
                Marshal.ReleaseComObject(_application);
            }
            _application = null;
        }
    }
}
