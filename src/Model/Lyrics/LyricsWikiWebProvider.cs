/*
 * Looks up lyrics through the LyricWiki service client. An empty artist or song, or a song the
 * service reports as missing, yields null; otherwise one more call fetches the song and fills a
 * LyricsModel.
 */
using System;
using iTFF.WPF.LyricWikiService;

namespace iTFF.WPF.Model.Lyrics
{
    class LyricsWikiWebProvider : LyricsWebProvider
    {
        public override string Name
        {
            get { return "LyricWiki"; }
        }

        public override LyricsModel FetchLyricsResults(string artist, string song)
        {
            if (String.IsNullOrEmpty(artist) || String.IsNullOrEmpty(song))
            {
                return null;
            }

            LyricWikiPortTypeClient client = new LyricWikiPortTypeClient();
            var songExists = client.checkSongExists(artist, song);
            if (songExists) {
                LyricsResult results = client.getSong(artist, song);
                // The service text separates lines with "\n", and these are turned into
                // Environment.NewLine, so "a\nb" becomes "a\r\nb" on Windows.
                return new LyricsModel
                {
                    Artist = results.artist,
                    Lyrics = results.lyrics.Replace("\n", Environment.NewLine),
                    Name = results.song
                };
            }

            return null;
        }
    }
}
