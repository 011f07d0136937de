namespace iTFF.WPF.Model.Lyrics
{
    /// <summary>
    /// A web service that finds the lyrics of a song.
    /// </summary>
    public abstract class LyricsWebProvider
    {
        public abstract string Name { get; }

        /// <summary>
        /// Returns the lyrics of the song, or null when the service has none.
        /// </summary>
        public abstract LyricsModel FetchLyricsResults(string artist, string song);
    }
}
