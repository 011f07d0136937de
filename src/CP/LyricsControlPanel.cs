using System.ComponentModel;
using System.Linq;
using iTFF.WPF.Model.Lyrics;
using iTFF.WPF.Model.Lyrics.LocalProviders;
using iTFF.WPF.Properties;
using iTFF.WPF.Resources.Languages;
using iTFF.WinFormsWrappers;
using iTunesLib;

namespace iTFF.WPF.CP
{
    /// <summary>
    /// Finds the lyrics of tracks: first in the local providers, then on the web, keeping what the
    /// web gives in the local providers.
    /// </summary>
    internal class LyricsControlPanel
    {
        #region Fields

        private LyricsWebProvider _webProvider;

        private FileLocalProvider _fileLocalProvider;

        private ILyricsLocalProvider[] _localProviders;

        #endregion

        #region Providers

        public LyricsWebProvider WebProvider
        {
            get
            {
                if (_webProvider == null)
                {
                    _webProvider = new LyricsWikiWebProvider();
                }
                return _webProvider;
            }
        }

        /// <summary>
        /// The web provider of that name, or null.
        /// </summary>
        public LyricsWebProvider GetWebProvider(string name)
        {
            return WebProvider.Name == name ? WebProvider : null;
        }

        public FileLocalProvider FileLocalProvider
        {
            get
            {
                // The local providers are made on first use: they read this panel through
                // ControlPanel.Instance, which holds it only once it is made.
                if (_fileLocalProvider == null)
                {
                    _fileLocalProvider = new FileLocalProvider
                    {
                        FolderPath = Settings.Default.LyricsFileProviderFolderPath,
                        IsActivated = Settings.Default.LyricsFileProviderActivated
                    };
                }
                return _fileLocalProvider;
            }
        }

        /// <summary>
        /// The local providers, in the order they are asked: Metric, lowest first.
        /// </summary>
        public ILyricsLocalProvider[] LocalProviders
        {
            get
            {
                if (_localProviders == null)
                {
                    _localProviders = new ILyricsLocalProvider[]
                    {
                        new SQLCeLocalProvider { IsActivated = Settings.Default.LyricsSQLCeProviderActivated },
                        new id3LocalProvider { IsActivated = Settings.Default.LyricsId3ProviderActivated },
                        FileLocalProvider
                    }.OrderBy(p => p.Metric).ToArray();
                }
                return _localProviders;
            }
        }

        /// <summary>
        /// Keeps which providers are activated, and the file provider's folder, in the settings.
        /// </summary>
        public void SaveLocalProvidersSettings()
        {
            Settings.Default.LyricsSQLCeProviderActivated = LocalProviders.OfType<SQLCeLocalProvider>().First().IsActivated;
            Settings.Default.LyricsId3ProviderActivated = LocalProviders.OfType<id3LocalProvider>().First().IsActivated;
            Settings.Default.LyricsFileProviderActivated = FileLocalProvider.IsActivated;
            Settings.Default.LyricsFileProviderFolderPath = FileLocalProvider.FolderPath;
        }

        private ILyricsLocalProvider[] ActiveLocalProviders()
        {
            return LocalProviders.Where(p => p.IsActivated && p.IsValid).ToArray();
        }

        #endregion

        #region Lyrics

        /// <summary>
        /// The lyrics of the track from the first local provider that has them, else from the web
        /// provider, then kept by every active local provider. Null when none has them.
        /// </summary>
        public LyricsModel GetLyrics(IITTrack track)
        {
            var providers = ActiveLocalProviders();
            ulong persistentID = ControlPanel.Instance.iTunesControlPanel.GetObjectPersistentID(track);

            foreach (var provider in providers)
            {
                var lyrics = provider.GetLyrics(persistentID);
                if (lyrics != null)
                {
                    return lyrics;
                }
            }

            return FetchAndSaveLyrics(track, persistentID, providers);
        }

        private LyricsModel FetchAndSaveLyrics(IITTrack track, ulong persistentID, ILyricsLocalProvider[] providers)
        {
            var lyrics = WebProvider.FetchLyricsResults(track.Artist, track.Name);
            if (lyrics != null)
            {
                lyrics.iTunesPersistentID = persistentID;
                lyrics.Album = track.Album;
                lyrics.Provider = WebProvider;

                foreach (var provider in providers)
                {
                    provider.SaveLyrics(lyrics, false);
                }
            }
            return lyrics;
        }

        /// <summary>
        /// In the background, fetches and keeps the lyrics of every track that no active local
        /// provider has, then says in a balloon how many were found.
        /// </summary>
        public void DownloadMissingLyrics()
        {
            var worker = new BackgroundWorker();

            worker.DoWork += (sender, e) =>
            {
                var providers = ActiveLocalProviders();
                var itcp = ControlPanel.Instance.iTunesControlPanel;
                var tracks = itcp.GetSongsWithoutLyrics(
                    t => providers.Any(p => p.LyricsExists(itcp.GetObjectPersistentID(t))));

                int count = 0;
                if (tracks != null)
                {
                    foreach (var track in tracks)
                    {
                        if (FetchAndSaveLyrics(track, itcp.GetObjectPersistentID(track), providers) != null)
                        {
                            count++;
                        }
                    }
                }
                e.Result = count;
            };

            worker.RunWorkerCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    ControlPanel.Instance.ShowError(e.Error);
                }
                else
                {
                    ControlPanel.Instance.ShowBalloon(Strings.Lyrics, BalloonTipIcon.Info,
                                                      string.Format(Strings.LyricsCPDownloadFinished, e.Result));
                }
            };

            worker.RunWorkerAsync();
        }

        #endregion
    }
}
