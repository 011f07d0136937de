using System;
using iTunesLib;

namespace iTFF.WPF.Model.iTunes
{
    /// <summary>
    /// Event Arguments encapsulating a current track change.
    /// </summary>
    public class iTunesTrackEventArgs : EventArgs
    {
        /// <summary>
        /// The track that became current; the constructor stores whatever is passed, including
        /// null.
        /// </summary>
        public IITTrack Track { get; set; }

        public iTunesTrackEventArgs(IITTrack track)
        {
            Track = track;
        }
    }
}
