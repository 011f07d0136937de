using System;

namespace iTFF.WPF.Model.GlobalHotKeys
{
    /// <summary>
    /// Carries whether a global hot key is registered, after its registration changed.
    /// </summary>
    public class IsRegisteredEventArgs : EventArgs
    {
        public bool IsRegistered { get; set; }

        public IsRegisteredEventArgs(bool isRegistered)
        {
            IsRegistered = isRegistered;
        }
    }
}
