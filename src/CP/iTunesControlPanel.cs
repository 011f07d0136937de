/*
 * Wraps an iTunes COM application object and exposes playback state, rating, volume, mute,
 * shuffle, playlists, tracks, persistent IDs, artwork and lyrics. Most reads check IsiTunesBusy
 * first and return null, 0 or false while COM calls are disabled, and the property setters throw
 * ApplicationException instead. The COM disabled and enabled handlers drive the busy flag, and its
 * setter raises IsiTunesBusyChanged only when the value really changes. Play and stop
 * notifications are raised again as PlayerPlayed and PlayerStopped. Only DoAction checks
 * _application for null, so it must hold an iTunes instance before the other members are used.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

using iTFF.WPF.Resources.Languages;
using iTFF.WPF.Model.iTunes;

using iTunesLib;


namespace iTFF.WPF.CP
{
    partial class iTunesControlPanel: IDisposable
    {
        /// <summary>
        /// DoAction accepts only these names and invokes the public method of the same name on the
        /// iTunes object.
        /// </summary>
        private static readonly string[] ALLOWED_ACTIONS = {"PlayPause", "NextTrack", "PreviousTrack", "Rewind", "FastForward"};

        private iTunesApp _application;

        /// <summary>
        /// True while iTunes has disabled COM calls. Change it through IsiTunesBusy so that the
        /// change event is raised.
        /// </summary>
        private bool _isiTunesBusy;

        #region Props

        public IITTrack PlayingTrack
        {
            get
            {
                return IsiTunesBusy ? null : _application.CurrentTrack;
            }
        }


        public ITPlayerState? PlayerState
        {
            get
            {
                return !IsiTunesBusy ? _application.PlayerState : (ITPlayerState?)null;
                    
            }
        }   


        public int? PlayerPosition
        {
            get
            {
                return !IsiTunesBusy ? _application.PlayerPosition : (int?)null;

            }
        }


        /// <summary>
        /// The track rating is divided by 20 to give stars, so 60 reads as 3 and setting 4 writes
        /// 80. Integer division drops the remainder, so 50 reads as 2. Setting null writes 0. The
        /// setter throws when iTunes is busy or nothing is playing.
        /// </summary>
        public int? SongRate
        {
            get
            {
                return !IsiTunesBusy && _application.CurrentTrack != null ? _application.CurrentTrack.Rating / 20 : (int?)null;
            }
            set
            {
                if (!IsiTunesBusy && _application.CurrentTrack != null)
                {
                    _application.CurrentTrack.Rating = (value != null) ? value.Value * 20 : 0;
                    return;
                }
                throw new ApplicationException(Strings.iTunesCPCannotSetSongRate);
  
            }
        }

        public int? Volume
        {
            get
            {
                return !IsiTunesBusy ? _application.SoundVolume : (int?)null;

            }
            set
            {
                if (!IsiTunesBusy)
                {
                    _application.SoundVolume = (value != null) ? value.Value : 0;
                    return;
                }
                throw new ApplicationException(Strings.iTunesCPCannotSetVolume);
            }
        }


        public bool? Mute
        {
            get
            {
                return !IsiTunesBusy ? _application.Mute : (bool?)null;

            }
            set
            {
                if (!IsiTunesBusy)
                {
                    _application.Mute = (value != null) ? value.Value : false;
                    return;
                }
                throw new ApplicationException(Strings.iTunesCPCannotSetMute);

            }
        }

        public IITTrack[] SelectedTracks
        {
            get
            {
                if (!IsiTunesBusy)
                {
                    // Copies the COM collection into an array. Returns null when iTunes reports no
                    // selection.
                    return _application.SelectedTracks == null ? 
                        null : 
                        _application.SelectedTracks.Cast<IITTrack>().ToArray(); 
                }
                return null;
            }
        }




        public bool? Shuffle
        {
            get
            {
                // Returns null both while busy and when there is no current playlist. The setter
                // throws the busy message in both cases.
                return !IsiTunesBusy ? (_application.CurrentPlaylist != null ? (bool?)_application.CurrentPlaylist.Shuffle : null) : null;
            }
            set
            {
                if (!IsiTunesBusy)
                {
                    if (_application.CurrentPlaylist != null)
                    {
                        _application.CurrentPlaylist.Shuffle = (value != null) ? value.Value : false;
                        return;
                    }
                    throw new ApplicationException(Strings.iTunesCPCannotSetShuffleBusy);
                }
                throw new ApplicationException(Strings.iTunesCPCannotSetShuffleBusy);
            }
        }

        public bool IsiTunesBusy
        {
            get
            {
                return _isiTunesBusy;
            }
            set
            {
                if (_isiTunesBusy != value)
                {
                    _isiTunesBusy = value;
                    OnIsiTunesBusyChanged();
                }
            }
        }

        public string iTunesLibraryFolderPath
        {
            get
            {
                // Drops the last path segment, so "a\b\Library.xml" becomes "a\b". This property
                // does not check IsiTunesBusy.
                string[] xmlSplittedPath = _application.LibraryXMLPath.Split('\\');
                return String.Join("\\", xmlSplittedPath, 0, xmlSplittedPath.Length - 1);
            }
        }


        public IITPlaylist[] Playlists
        {
            get
            {
                return IsiTunesBusy ? null : LibrarySource.Playlists.OfType<IITPlaylist>().ToArray();

            }
        }

        #endregion

        #region Event_handlers

        /// <summary>
        /// The COM event argument arrives as an object and is cast to IITTrack before the typed
        /// event is raised.
        /// </summary>
        void OnPlayerPlayEvent(object iTrack)
        {
            OnPlayerPlayed((IITTrack)iTrack);
        }

        void OnPlayerStopEvent(object iTrack)
        {
            OnPlayerStopped((IITTrack)iTrack);
        }

        void OnAboutToPromptUserToQuitEvent()
        {
            // Calls the application-wide shutdown through the ControlPanel singleton.
            ControlPanel.Instance.SutdownApplication();
        }


        /// <summary>
        /// Файлы данных iTunes можно менять только пока COM интерфейс не используется ни одним процессом
        /// </summary>
        void OnCOMCallsEnabledEvent()
        {
            IsiTunesBusy = false;
        }


        void OnCOMCallsDisabledEvent(ITCOMDisabledReason reason)
        {
            // The reason is ignored. Any disable marks iTunes busy until the enabled event
            // arrives.
            IsiTunesBusy = true;
        }

        #endregion

        #region Events
        public event EventHandler<IsiTunesBusyChangedEventArgs> IsiTunesBusyChanged;

        protected void OnIsiTunesBusyChanged()
        {
            if (IsiTunesBusyChanged != null)
                IsiTunesBusyChanged(this, new IsiTunesBusyChangedEventArgs(IsiTunesBusy));
        }


        public event EventHandler<iTunesTrackEventArgs> PlayerPlayed;

        protected void OnPlayerPlayed(IITTrack track)
        {
            if (PlayerPlayed != null)
                PlayerPlayed(this, new iTunesTrackEventArgs(track));
        }


        public event EventHandler<iTunesTrackEventArgs> PlayerStopped;

        protected void OnPlayerStopped(IITTrack track)
        {
            if (PlayerStopped != null)
                PlayerStopped(this, new iTunesTrackEventArgs(track));
        }
        #endregion

        #region Public_methods

        
        public void ToggleShuffle()
        {
            // While busy, Shuffle reads null and !null is still null. The setter then throws
            // because iTunes is busy. ToggleMute behaves the same way.
            Shuffle = !Shuffle;
        }


        public void ToggleMute()
        {
            Mute = !Mute;
        }


        /// <summary>
        /// The checks run in order: the name must be in ALLOWED_ACTIONS, iTunes must not be busy,
        /// and _application must be set. The method is then found by name on the runtime type and
        /// invoked with no arguments, so "NextTrack" calls NextTrack().
        /// </summary>
        public void DoAction(string action)
        {
            if (!ALLOWED_ACTIONS.Contains(action))
            {
                throw new ApplicationException(Strings.iTunesCPActionNotAllowed);
            }

            if (IsiTunesBusy)
            {
                throw new ApplicationException(Strings.iTunesCPiTunesBusy);
            }
            if (_application != null)
            {
                Type appType = _application.GetType();
                MethodInfo actionMethod = appType.GetMethod(action);
                if (actionMethod != null)
                {
                    actionMethod.Invoke(_application, null);
                    return;
                }
                throw new ApplicationException(Strings.iTunesCPCannotExecuteAction);
            }
            throw new Exception("Can't excecute action while application is null");
        }

        
        /// <summary>
        /// Scans every library track and keeps those whose album and artist both equal the given
        /// track's. The given track is included if it is in the library.
        /// </summary>
        public IITTrack[] GetAllTracksInSameAlbum(IITTrack track)
        {
            return IsiTunesBusy ? null : _application.LibraryPlaylist.Tracks.Cast<IITTrack>()
                    .Where(t => t.Album == track.Album && t.Artist == track.Artist)
                    .ToArray();
        }


        public IITUserPlaylist CreateOrGetPlaylist(string name)
        {

            if (!IsiTunesBusy)
            {
                // Looks for an exact name match among the library source's user playlists and
                // creates a playlist only when none matches. Repeated calls with one name
                // therefore return the same playlist.
                IITUserPlaylist pl = LibrarySource.Playlists.OfType<IITUserPlaylist>()
                    .FirstOrDefault(p => p.Name == name);
                if (pl == null)
                {
                    pl = (IITUserPlaylist)_application.CreatePlaylist(name);
                }
                return pl;
            }
            return null;
        }


        /// <summary>
        /// PlayList должен быть User Playlist. Если удалить элемент, следующие сдвинутся на одну позицию, поэтому все удаляем с 1-ой позиции.
        /// </summary>
        public bool ClearPlaylist(IITPlaylist pl)
        {
            if (!IsiTunesBusy)
            {
                // The count is read once, so the loop runs once for each track present at the
                // start.
                int c = pl.Tracks.Count;
                for (int i = 0; i < c; i++)
                {
                    pl.Tracks[1].Delete();
                }
                return true;
            }
            return false;
        }


        public IITTrack GetTrackFromTrackDatabaseID(int s, int p, int t, int d)
        {
            // The result is cast to IITTrack, and the cast throws if the object with those IDs is
            // not a track.
            return IsiTunesBusy ? null : (IITTrack)_application.GetITObjectByID(s, p, t, d);
            
        }


        /// <summary>
        /// Возвращает 64 битный PersistentID. Объекта книитунса
        /// </summary>
        public UInt64 GetObjectPersistentID(Object obj)
        {
            if (IsiTunesBusy)
            {
                return 0;
            }
            int highID;
            int lowID = 0;
            _application.GetITObjectPersistentIDs(ref obj, out highID, out lowID);
            // The high int fills bits 32 to 63 and the low int fills bits 0 to 31. Masking the low
            // value stops sign extension from overwriting the upper bits. For example, high 1 and
            // low -1 give 0x00000001FFFFFFFF. Returns 0 while busy.
            return ((UInt64)highID << 32 & 0xFFFFFFFF00000000) | ((UInt64)lowID & 0x00000000FFFFFFFF);
            
        }

        public IITTrack GetTrackFromPersistentID(ulong id)
        {
            if (IsiTunesBusy)
            {
                return null;
            }
            // Reverses GetObjectPersistentID by reading each 32-bit half as a signed int, so
            // 0x00000001FFFFFFFF splits into high 1 and low -1.
            Int32 lowId = (int)id;
            Int32 highId = (int)( id>> 32);
            IITTrack neededTrack = _application.LibraryPlaylist.Tracks.get_ItemByPersistentID(highId, lowId);
            return neededTrack;
        }

        public string GetHexRepresentationFromPersistentID(ulong persistentID)
        {

            // Produces uppercase hex without leading zeros, for example "1FFFFFFFF".
            // GetUInt64FromPersistentIDHex parses it back.
            return persistentID.ToString("X");
        }

        public ulong GetUInt64FromPersistentIDHex(string hex)
        {

            // HexNumber takes digits without a "0x" prefix. Input that is invalid or longer than
            // 64 bits makes Parse throw.
            return UInt64.Parse(hex, System.Globalization.NumberStyles.HexNumber);
        }
        


        public IITTrack GetFirstLibraryTrack()
        {
            if (IsiTunesBusy)
            {
                return null;
            }
            return _application.LibraryPlaylist.Tracks.get_ItemByPlayOrder(1);
        }
        #endregion

        #region Actions

        public void AddPlayingTrackToArtistNamePlaylist()
        {
            // PlayingTrack is read again at each use. The track is added to a playlist named after
            // its artist, and a toast is then shown.
            if (PlayingTrack != null)
            {
                IITUserPlaylist targetPlaylist = CreateOrGetPlaylist(PlayingTrack.Artist);
                object playingTrackObject = PlayingTrack;
                targetPlaylist.AddTrack(ref playingTrackObject);
                ControlPanel.Instance.ToasterControlPanel.ShowToast();
            }
        }

        /// <summary>
        /// Reports 0 first, then i*100/count after each track, so three tracks report 33, 66 and
        /// 100. A COMException is rethrown as ApplicationException. Cancellation is checked only
        /// after a track has finished.
        /// </summary>
        public void SetArtwork(BackgroundWorker worker, IITTrack[] tracks, string filePath)
        {
            int i = 0;
            worker.ReportProgress(i, "SetArtwork");
            foreach (var item in tracks)
            {
                try
                {
                    SetArtwork(item, filePath);
                    worker.ReportProgress(++i * 100 / tracks.Length, "SetArtwork");
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    throw new ApplicationException(Strings.iTunesBecameBusy);
                }
                if (worker.CancellationPending)
                {
                    return;
                }
            }
        }

        void SetArtwork(IITTrack t, string filePath)
        {
            // The artwork collection starts at index 1 and shrinks on each delete, so deleting
            // item 1 until the count is 0 removes all existing artwork before the file is added.
            while (t.Artwork.Count != 0)
            {
                t.Artwork[1].Delete();
            }
            t.AddArtworkFromFile(filePath);
        }

        #endregion

        #region Lyrics

        /// <summary>
        /// Tracks are kept when the predicate returns false, that is when their lyrics don't exist.
        /// </summary>
        public IITFileOrCDTrack[] GetSongsWithoutLyrics(Predicate<IITFileOrCDTrack> lyricsExists)
        {
            // Tracks that are not IITFileOrCDTrack are dropped before the predicate is called.
            return IsiTunesBusy ? null : _application.LibraryPlaylist.Tracks
                    .Cast<IITTrack>()
                    .OfType<IITFileOrCDTrack>()
                    .Where(t => !lyricsExists(t))
                    .ToArray();
        }




        public void DeleteAllLyrics(Action<IITFileOrCDTrack> deleteAction)
        {
            // This method does not check IsiTunesBusy. The action runs once for each file or CD
            // track in the library playlist.
            foreach (var item in _application.LibraryPlaylist.Tracks.OfType<IITFileOrCDTrack>())
            {
                deleteAction.Invoke(item);
            }
            
        }

        #endregion


        

        IITSource LibrarySource
        {
            get
            {
                // Returns the first source whose kind is library, or null while busy or when there
                // is no such source.
                return !IsiTunesBusy ? _application.Sources.Cast<IITSource>().FirstOrDefault(s => s.Kind == ITSourceKind.ITSourceKindLibrary) : null;
            }
        }
    }
}
