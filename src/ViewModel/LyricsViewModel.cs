/*
 * Holds the playing track's artist, name and lyrics for the lyrics tab. LoadPlayingTrackLyrics
 * fills the artist and name at once and puts a placeholder in Lyrics. It then asks the lyrics
 * panel on a BackgroundWorker and replaces the placeholder when the answer comes back. Each setter
 * raises PropertyChanged only when the value really changes.
 */
using System.ComponentModel;
using iTFF.WPF.CP;
using iTFF.WPF.Model.Lyrics;
using iTFF.WPF.Resources.Languages;

namespace iTFF.WPF.ViewModel
{
    /// <summary>
    /// The lyrics tab: the playing track and its lyrics.
    /// </summary>
    internal class LyricsViewModel : WorkspaceViewModel
    {
        #region Fields

        private string _artist;

        private string _name;

        private string _lyrics;

        #endregion

        public LyricsViewModel()
        {
            this.DisplayName = Strings.Lyrics;
        }

        #region Properties

        public string Artist
        {
            get
            {
                return this._artist;
            }
            set
            {
                if (this._artist != value)
                {
                    this._artist = value;
                    this.OnPropertyChanged("Artist");
                }
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if (this._name != value)
                {
                    this._name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        public string Lyrics
        {
            get
            {
                return this._lyrics;
            }
            set
            {
                if (this._lyrics != value)
                {
                    this._lyrics = value;
                    this.OnPropertyChanged("Lyrics");
                }
            }
        }

        #endregion

        /// <summary>
        /// Shows the playing track and loads its lyrics in the background.
        /// </summary>
        public void LoadPlayingTrackLyrics()
        {
            // The playing track is read on the calling thread; the worker only receives it through
            // the closure below.
            var track = ControlPanel.Instance.iTunesControlPanel.PlayingTrack;
            if (track == null)
            {
                // With no track playing, artist and name are cleared and Lyrics carries the
                // message instead, so nothing is searched.
                this.Artist = null;
                this.Name = null;
                this.Lyrics = Strings.LyricsNoPlayingTrack;
                return;
            }

            this.Artist = track.Artist;
            this.Name = track.Name;
            // Shown until the worker completes; the search may take a while.
            this.Lyrics = Strings.LyricsSearching;

            var worker = new BackgroundWorker();
            worker.DoWork += (sender, e) => e.Result = ControlPanel.Instance.LyricsControlPanel.GetLyrics(track);
            // Runs on the thread that started the worker, so it may set the bound Lyrics property.
            worker.RunWorkerCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    // On error the placeholder is cleared rather than left showing "searching",
                    // and the error is reported.
                    this.Lyrics = null;
                    ControlPanel.Instance.ShowError(e.Error);
                }
                else
                {
                    var lyrics = (LyricsModel)e.Result;
                    // A null result means no provider found lyrics, shown as the not-found
                    // message.
                    this.Lyrics = lyrics != null ? lyrics.Lyrics : Strings.LyricsNotFound;
                }
            };
            worker.RunWorkerAsync();
        }
    }
}
