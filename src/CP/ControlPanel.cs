/*
 * Acts as the application's hub: one shared instance lazily creates the sub-panels for hot keys,
 * iTunes, artworks, toaster and lyrics, and it exposes notify-icon and balloon-tip state with
 * change notification. Initialize must be called with the main window before the hot key panel is
 * first built and before any balloon, dispatcher call or shutdown, because all of these use the
 * stored window. Hot key presses go through DoAction to the iTunes or toaster panel. iTunes play
 * and stop events update the notify icon text and show a toast on the UI thread. Errors are shown
 * as balloon tips on the notify icon found in the main window.
 */
using iTFF.WinFormsWrappers;
using iTFF.WPF.Resources.Languages;
using System;
using System.Windows;
using System.Windows.Threading;
using iTFF.WPF.Model.GlobalHotKeys;
using iTFF.WPF.Model.iTunes;
using iTFF.WPF.ViewModel;

namespace iTFF.WPF.CP
{
    internal partial class ControlPanel : ViewModelBase
    {
        #region static vars

        /// <summary>
        /// Backing field for Instance, created on first read.
        /// </summary>
        static ControlPanel _instance;

        #endregion

        #region private vars

        /// <summary>
        /// Set only by Initialize. It is used by the hot key panel, balloon lookup, the dispatcher,
        /// ShowMainWindow and shutdown.
        /// </summary>
        Window _mainWindowView;

        /// <summary>
        /// Each sub-panel is built on the first read of its property, and OnDispose releases these
        /// fields.
        /// </summary>
        GlobalHotKeysControlPanel _hotKeysCP;
        iTunesControlPanel _iTunesCP;
        ArtworksControlPanel _artworksCP;
        ToasterControlPanel _toasterCP;
        LyricsControlPanel _lyricsCP;

        string _notifyIconText;

        // BalloonTip
        string _balloonTipText;
        BalloonTipIcon _balloonTipIcon;
        string _balloonTipTitle;

        #endregion

        public static ControlPanel Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ControlPanel();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Starts with the default tooltip text, which UpdateNotifyIcon restores when playback
        /// stops.
        /// </summary>
        public ControlPanel()
        {
            NotifyIconText = "iTunes Fast Forward";
        }

        public GlobalHotKeysControlPanel GlobalHotKeysControlPanel
        {
            get
            {
                if (_hotKeysCP == null)
                {
                    // Passes the window stored by Initialize, so if this is read before
                    // Initialize, the panel receives null.
                    _hotKeysCP = new GlobalHotKeysControlPanel(_mainWindowView);
                    // Subscribed only when the panel is built, so each press reaches DoAction
                    // once.
                    _hotKeysCP.HotkeyPressed += OnHotKeyPressed;
                }

                return _hotKeysCP;
            }
        }

        public iTunesControlPanel iTunesControlPanel
        {
            get
            {
                if (_iTunesCP == null)
                {
                    _iTunesCP = new iTunesControlPanel();
                    // Play and stop events drive the notify icon text and the toast.
                    _iTunesCP.PlayerPlayed += PlayerPlayed;
                    _iTunesCP.PlayerStopped += PlayerStopped;
                }

                return _iTunesCP;
            }
        }

        public ArtworksControlPanel ArtworksControlPanel
        {
            get
            {
                if (_artworksCP == null)
                {
                    _artworksCP = new ArtworksControlPanel();
                }

                return _artworksCP;
            }
        }

        public ToasterControlPanel ToasterControlPanel
        {
            get
            {
                if (_toasterCP == null)
                {
                    _toasterCP = new ToasterControlPanel();
                }

                return _toasterCP;
            }
        }

        public LyricsControlPanel LyricsControlPanel
        {
            get
            {
                if (_lyricsCP == null)
                {
                    _lyricsCP = new LyricsControlPanel();
                }

                return _lyricsCP;
            }
        }

        /// <summary>
        /// Must run before anything that uses the main window: balloons, ShowMainWindow, the
        /// dispatcher, shutdown and the hot key panel.
        /// </summary>
        public void Initialize(Window mainWindowView)
        {
            _mainWindowView = mainWindowView;
        }

        void OnHotKeyPressed(object sender, GlobalHotKeyPressedEventArgs e)
        {
            DoAction(e.HotKey);
        }

        /// <summary>
        /// Maps a hot key name to an action. Names not listed here are forwarded to the iTunes
        /// panel's own DoAction.
        /// </summary>
        void DoAction(GlobalHotKey hk)
        {
            try
            {
                switch (hk.Name)
                {
                    case "VolumeUp":
                        var vol1 = iTunesControlPanel.Volume;
                        // Steps the volume by 5, or sets null when no volume is known. For
                        // example, 40 becomes 45. No bounds are applied here, so 98 becomes 103
                        // before the setter sees it.
                        iTunesControlPanel.Volume = vol1.HasValue ? vol1.Value + 5 : (int?)null;
                        break;

                    case "VolumeDown":
                        var vol2 = iTunesControlPanel.Volume;
                        iTunesControlPanel.Volume = vol2.HasValue ? vol2.Value - 5 : (int?)null;
                        break;

                    case "Mute":
                        iTunesControlPanel.ToggleMute();
                        break;

                    case "ToggleShuffle":
                        iTunesControlPanel.ToggleShuffle();
                        break;

                    case "ShowToast":
                        ToasterControlPanel.ShowToast();
                        break;

                    case "AddToPlaylist":
                        iTunesControlPanel.AddPlayingTrackToArtistNamePlaylist();
                        break;

                    // Ratings are sent as 0 to 5, and 0 clears the rating.
                    case "SongRatingClear": iTunesControlPanel.SongRate = 0;
                        break;

                    case "SongRating1": iTunesControlPanel.SongRate = 1;
                        break;

                    case "SongRating2": iTunesControlPanel.SongRate = 2;
                        break;

                    case "SongRating3": iTunesControlPanel.SongRate = 3;
                        break;

                    case "SongRating4": iTunesControlPanel.SongRate = 4;
                        break;

                    case "SongRating5": iTunesControlPanel.SongRate = 5;
                        break;

                    default:
                        iTunesControlPanel.DoAction(hk.Name);
                        break;
                }
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is turned into a balloon. Any other exception
                // propagates out of DoAction.
                ShowBalloon(Strings.Error, BalloonTipIcon.Error, ex.Message);
            }
        }

        public void ShowMainWindow()
        {
            // Requires Initialize to have run, because _mainWindowView is null otherwise.
            _mainWindowView.Activate();
        }

        public string NotifyIconText
        {
            get { return _notifyIconText; }
            set
            {
                // Raises PropertyChanged only on a real change, so setting the same text twice
                // notifies once. The balloon properties below follow the same rule.
                if (_notifyIconText != value)
                {
                    _notifyIconText = value;
                    OnPropertyChanged("NotifyIconText");
                }
            }
        }

        public BalloonTipIcon BalloonTipIcon
        {
            get { return _balloonTipIcon; }
            set
            {
                if (_balloonTipIcon != value)
                {
                    _balloonTipIcon = value;
                    OnPropertyChanged("BalloonTipIcon");
                }
            }
        }

        public string BalloonTipTitle
        {
            get { return _balloonTipTitle; }
            set
            {
                if (_balloonTipTitle != value)
                {
                    _balloonTipTitle = value;
                    OnPropertyChanged("BalloonTipTitle");
                }
            }
        }

        public string BalloonTipText
        {
            get { return _balloonTipText; }
            set
            {
                if (_balloonTipText != value)
                {
                    _balloonTipText = value;
                    OnPropertyChanged("BalloonTipText");
                }
            }
        }

        /// <summary>
        /// Uses a fixed timeout of 3000, which is passed through to the notify icon.
        /// </summary>
        public void ShowBalloon(string balloonTipTitle, BalloonTipIcon balloonTipIcon, string balloonTipText)
        {
            ShowBalloon(balloonTipTitle, balloonTipIcon, balloonTipText, 3000);
        }

        public void ShowBalloon(string balloonTipTitle, BalloonTipIcon balloonTipIcon, string balloonTipText, int timeout)
        {
            // The title, icon and text are updated and announced before ShowBalloonTip is called.
            BalloonTipTitle = balloonTipTitle;
            BalloonTipIcon = balloonTipIcon;
            BalloonTipText = balloonTipText;

            // The icon is looked up by name in the main window. If it is missing or is not a
            // NotifyIcon, the properties are still updated but no balloon appears.
            var notifyIcon = _mainWindowView.FindName("notifyIcon") as NotifyIcon;
            if (notifyIcon != null)
            {
                notifyIcon.ShowBalloonTip(timeout);
            }
        }

        public Dispatcher MainWindowDispatcher
        {
            get
            {
                // Null until Initialize has stored a window.
                if (_mainWindowView == null)
                {
                    return null;
                }
                else
                {
                    return _mainWindowView.Dispatcher;
                }
            }
        }

        public void ExecuteActionWithUIThread(Action t)
        {
            // Invoke blocks the caller until t finishes on the UI thread. Before Initialize,
            // MainWindowDispatcher is null and this call throws.
            this.MainWindowDispatcher.Invoke(DispatcherPriority.Normal, t);
        }

        /// <summary>
        /// Every ShowError overload uses the localized Error title.
        /// </summary>
        public void ShowError(Exception e)
        {
            ShowError(e.Message);
        }

        public void ShowError(string text)
        {
            ShowBalloon(Strings.Error, BalloonTipIcon.Error, text);
        }

        /// <summary>
        /// Lets the caller choose the icon, such as a warning, while keeping the Error title.
        /// </summary>
        public void ShowError(string text, BalloonTipIcon icon)
        {
            ShowBalloon(Strings.Error, icon, text);
        }

        void PlayerPlayed(object sender, iTunesTrackEventArgs e)
        {
            // UpdateNotifyIcon runs on the thread that raised the event. Only the toast is
            // marshalled to the UI thread.
            UpdateNotifyIcon(e.Track);

            ExecuteActionWithUIThread(() => { ToasterControlPanel.ShowToast(); });
        }

        void PlayerStopped(object sender, iTunesTrackEventArgs e)
        {
            // Stopping restores the default tooltip text.
            UpdateNotifyIcon(null);
        }

        void UpdateNotifyIcon(iTunesLib.IITTrack track)
        {
            if (track != null)
            {
                // Puts the prefix, artist, track name and album on separate lines.
                string text = string.Format("iTFF{0}{1}{0}{2}{0}{3}", Environment.NewLine, track.Artist, track.Name, track.Album);
                // Text longer than 63 characters keeps only its first 63, so a 70-character text
                // loses its last 7 and the album may be cut or dropped.
                if (text.Length > 63)
                {
                    text = text.Substring(0, 63);
                }

                NotifyIconText = text;
            }
            else
            {
                NotifyIconText = "iTunes Fast Forward";
            }
        }

        /// <summary>
        /// Runs Shutdown through the main window's dispatcher, blocking until it is invoked, so
        /// this can be called from any thread.
        /// </summary>
        public void SutdownApplication()
        {
            _mainWindowView.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                Application.Current.Shutdown();
            }));
        }
    }
}
