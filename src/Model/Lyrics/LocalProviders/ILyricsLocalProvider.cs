namespace iTFF.WPF.Model.Lyrics.LocalProviders
{
    /// <summary>
    /// A store of lyrics on this machine, keyed by the player's persistent ID of the track.
    /// </summary>
    internal interface ILyricsLocalProvider
    {
        string DisplayName { get; }

        LyricsModel GetLyrics(ulong persistentID);

        /// <summary>
        /// Saves the lyrics; existing lyrics are replaced only when forced.
        /// </summary>
        bool SaveLyrics(LyricsModel model, bool force);

        bool RemoveLyrics(ulong persistentID);

        bool LyricsExists(ulong persistentID);

        /// <summary>
        /// The order in which providers are asked, lowest first.
        /// </summary>
        int Metric { get; }

        bool IsValid { get; }

        bool IsActivated { get; set; }
    }
}
