// Stand-in for the iTunes player behind the COM type library: one small library held in memory and
// shared by every iTunesAppClass, as every client of the real player talks to the one running player.
// StandInPlayer is the part a test drives: add tracks, select them, play and stop (raising the
// player's events), switch COM calls off and on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace iTunesLib
{
    public class iTunesAppClass : iTunesApp
    {
        public iTunesAppClass()
        {
            StandInPlayer.Connect(this);
        }

        static Library Library { get { return StandInPlayer.Library; } }

        public IITTrack CurrentTrack { get { return Library.CurrentTrack; } }
        public IITPlaylist CurrentPlaylist { get { return Library.CurrentPlaylist; } }
        public ITPlayerState PlayerState { get { return Library.State; } }
        /// <summary>
        /// A plain stored number with no track behind it. Playing, skipping and stopping never move
        /// it, unlike iTunes, where it follows the position in the playing track.
        /// </summary>
        public int PlayerPosition { get; set; }
        public int SoundVolume { get { return Library.Volume; } set { Library.Volume = Math.Max(0, Math.Min(100, value)); } }
        public bool Mute { get { return Library.Mute; } set { Library.Mute = value; } }
        public IITTrackCollection SelectedTracks { get { return Library.Selected; } }
        /// <summary>
        /// A fixed path, whether or not such a file exists, where iTunes gives the location of its
        /// actual library file.
        /// </summary>
        public string LibraryXMLPath { get { return Library.XMLPath; } }
        /// <summary>
        /// Only the one library source, where iTunes also lists its other sources, such as the
        /// radio or a connected device.
        /// </summary>
        public IITSourceCollection Sources { get { return new Collection<IITSource>(new List<IITSource> { Library.Source }); } }
        public IITLibraryPlaylist LibraryPlaylist { get { return Library.LibraryPlaylist; } }

        public void PlayPause()
        {
            if (Library.State == ITPlayerState.ITPlayerStatePlaying)
                StandInPlayer.Stop();
            else
                StandInPlayer.Play(Library.CurrentTrack ?? Library.LibraryPlaylist.Tracks.get_ItemByPlayOrder(1));
        }

        public void NextTrack() { Skip(1); }
        public void PreviousTrack() { Skip(-1); }
        /// <summary>
        /// Rewind and FastForward only move the stored position by ten here. In iTunes they start
        /// rewinding or fast-forwarding, which goes on until Resume or Play.
        /// </summary>
        public void Rewind() { PlayerPosition = Math.Max(0, PlayerPosition - 10); }
        public void FastForward() { PlayerPosition += 10; }

        void Skip(int step)
        {
            var tracks = Library.LibraryPlaylist.Items;
            int index = tracks.IndexOf((Track)Library.CurrentTrack) + step;
            if (index >= 0 && index < tracks.Count)
                StandInPlayer.Play(tracks[index]);
        }

        public IITPlaylist CreatePlaylist(string playlistName)
        {
            var playlist = new Playlist(Library, playlistName);
            Library.Source.Items.Add(playlist);
            return playlist;
        }

        public object GetITObjectByID(int sourceID, int playlistID, int trackID, int databaseID)
        {
            // sourceID is ignored, where iTunes looks the object up within that source. trackID
            // and databaseID must both equal the track data's single ID. A zero trackID gives null
            // here, where iTunes gives the playlist itself.
            var playlist = Library.Source.Items.Cast<Playlist>().FirstOrDefault(p => p.ID == playlistID);
            return playlist == null ? null : playlist.Items.FirstOrDefault(t => t.Data.ID == trackID && t.Data.ID == databaseID);
        }

        public void GetITObjectPersistentIDs(ref object iObject, out int highID, out int lowID)
        {
            var track = iObject as Track;
            ulong id = track != null ? track.Data.PersistentID : ((Playlist)iObject).PersistentID;
            highID = (int)(id >> 32);
            lowID = (int)id;
        }

        public event _IiTunesEvents_OnPlayerPlayEventEventHandler OnPlayerPlayEvent;
        public event _IiTunesEvents_OnPlayerStopEventEventHandler OnPlayerStopEvent;
        public event _IiTunesEvents_OnAboutToPromptUserToQuitEventEventHandler OnAboutToPromptUserToQuitEvent;
        public event _IiTunesEvents_OnCOMCallsEnabledEventEventHandler OnCOMCallsEnabledEvent;
        public event _IiTunesEvents_OnCOMCallsDisabledEventEventHandler OnCOMCallsDisabledEvent;

        internal void RaisePlay(IITTrack track) { if (OnPlayerPlayEvent != null) OnPlayerPlayEvent(track); }
        internal void RaiseStop(IITTrack track) { if (OnPlayerStopEvent != null) OnPlayerStopEvent(track); }
        internal void RaiseQuit() { if (OnAboutToPromptUserToQuitEvent != null) OnAboutToPromptUserToQuitEvent(); }
        internal void RaiseCOMCallsEnabled() { if (OnCOMCallsEnabledEvent != null) OnCOMCallsEnabledEvent(); }
        internal void RaiseCOMCallsDisabled(ITCOMDisabledReason reason) { if (OnCOMCallsDisabledEvent != null) OnCOMCallsDisabledEvent(reason); }
    }

    /// <summary>
    /// What a test does to the player: the library is shared by every connected iTunesAppClass.
    /// </summary>
    public static class StandInPlayer
    {
        static readonly List<iTunesAppClass> _connected = new List<iTunesAppClass>();

        internal static Library Library = new Library();

        internal static void Connect(iTunesAppClass app) { _connected.Add(app); }

        /// <summary>Empties the library and stops the player.</summary>
        public static void Reset() { Library = new Library(); }

        public static IITFileOrCDTrack AddTrack(string artist, string album, string name)
        {
            var track = new Track(new TrackData(Library) { Artist = artist, Album = album, Name = name }, Library.LibraryPlaylist);
            Library.LibraryPlaylist.Items.Add(track);
            return track;
        }

        /// <summary>Selects these tracks in the player's window; none selects nothing.</summary>
        public static void Select(params IITTrack[] tracks)
        {
            Library.Selected = tracks.Length == 0 ? null : new Collection<Track>(tracks.Cast<Track>().ToList());
        }

        public static void Play(IITTrack track)
        {
            Library.CurrentTrack = (Track)track;
            Library.CurrentPlaylist = Library.LibraryPlaylist;
            Library.State = ITPlayerState.ITPlayerStatePlaying;
            _connected.ForEach(a => a.RaisePlay(track));
        }

        public static void Stop()
        {
            Library.State = ITPlayerState.ITPlayerStateStopped;
            _connected.ForEach(a => a.RaiseStop(Library.CurrentTrack));
        }

        public static void PromptUserToQuit() { _connected.ForEach(a => a.RaiseQuit()); }

        public static void DisableCOMCalls(ITCOMDisabledReason reason) { _connected.ForEach(a => a.RaiseCOMCallsDisabled(reason)); }

        public static void EnableCOMCalls() { _connected.ForEach(a => a.RaiseCOMCallsEnabled()); }
    }

    class Library
    {
        ulong _nextPersistentID = 0x0123456789ABCDEF;
        int _nextID = 1;

        public Library()
        {
            Source = new Source();
            LibraryPlaylist = new Playlist(this, "Library");
            Source.Items.Add(LibraryPlaylist);
            Volume = 50;
            XMLPath = @"C:\Users\Public\Music\iTunes\iTunes Music Library.xml";
        }

        public Source Source;
        public Playlist LibraryPlaylist;
        public Track CurrentTrack;
        public Playlist CurrentPlaylist;
        public ITPlayerState State;
        public int Volume;
        public bool Mute;
        public Collection<Track> Selected;
        public string XMLPath;

        public ulong NextPersistentID() { return _nextPersistentID += 0x0000000100000001; }
        public int NextID() { return _nextID++; }
    }

    class Collection<T> : IITTrackCollection, IITArtworkCollection, IITPlaylistCollection, IITSourceCollection
    {
        public readonly List<T> Items;

        public Collection(List<T> items) { Items = items; }

        public int Count { get { return Items.Count; } }

        IITTrack IITTrackCollection.this[int index] { get { return (IITTrack)Items[index - 1]; } }
        IITArtwork IITArtworkCollection.this[int index] { get { return (IITArtwork)Items[index - 1]; } }

        public IITTrack get_ItemByPlayOrder(int index) { return index <= Items.Count ? (IITTrack)Items[index - 1] : null; }

        public IITTrack get_ItemByPersistentID(int highID, int lowID)
        {
            ulong id = ((ulong)(uint)highID << 32) | (uint)lowID;
            return Items.Cast<Track>().FirstOrDefault(t => t.Data.PersistentID == id);
        }

        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }

    class Source : Collection<IITPlaylist>, IITSource
    {
        public Source() : base(new List<IITPlaylist>()) { Name = "Library"; }
        public string Name { get; set; }
        public ITSourceKind Kind { get { return ITSourceKind.ITSourceKindLibrary; } }
        public IITPlaylistCollection Playlists { get { return this; } }
    }

    class Playlist : IITUserPlaylist, IITLibraryPlaylist
    {
        readonly Library _library;

        public Playlist(Library library, string name)
        {
            _library = library;
            Name = name;
            ID = library.NextID();
            PersistentID = library.NextPersistentID();
            Tracks = new Collection<Track>(Items);
        }

        public readonly List<Track> Items = new List<Track>();
        public readonly int ID;
        public readonly ulong PersistentID;
        public string Name { get; set; }
        /// <summary>
        /// Stored only: play order is always the order of adding, where iTunes plays a shuffled
        /// playlist in another order.
        /// </summary>
        public bool Shuffle { get; set; }
        public IITTrackCollection Tracks { get; private set; }

        public IITTrack AddTrack(ref object iTrackToAdd)
        {
            var track = new Track(((Track)iTrackToAdd).Data, this);
            Items.Add(track);
            return track;
        }

        /// <summary>A track deleted from the library leaves every playlist; from a playlist, just that one.</summary>
        public void Remove(Track track)
        {
            if (this == _library.LibraryPlaylist)
                _library.Source.Items.Cast<Playlist>().ToList().ForEach(p => p.Items.RemoveAll(t => t.Data == track.Data));
            else
                Items.Remove(track);
        }
    }

    class TrackData
    {
        public TrackData(Library library)
        {
            ID = library.NextID();
            PersistentID = library.NextPersistentID();
        }

        public readonly int ID;
        public readonly ulong PersistentID;
        public string Name, Artist, Album, Lyrics;
        public int Rating, Year;
        public readonly List<Artwork> Artworks = new List<Artwork>();
    }

    /// <summary>A track as it stands in one playlist.</summary>
    class Track : IITFileOrCDTrack
    {
        readonly Playlist _playlist;

        public Track(TrackData data, Playlist playlist)
        {
            Data = data;
            _playlist = playlist;
        }

        public readonly TrackData Data;
        public string Name { get { return Data.Name; } set { Data.Name = value; } }
        public string Artist { get { return Data.Artist; } set { Data.Artist = value; } }
        public string Album { get { return Data.Album; } set { Data.Album = value; } }
        public string Lyrics { get { return Data.Lyrics; } set { Data.Lyrics = value; } }
        public int Rating { get { return Data.Rating; } set { Data.Rating = value; } }
        public int Year { get { return Data.Year; } set { Data.Year = value; } }
        public IITArtworkCollection Artwork { get { return new Collection<Artwork>(Data.Artworks); } }

        public IITArtwork AddArtworkFromFile(string filePath)
        {
            var artwork = new Artwork(Data, File.ReadAllBytes(filePath));
            Data.Artworks.Add(artwork);
            return artwork;
        }

        public void Delete() { _playlist.Remove(this); }
    }

    class Artwork : IITArtwork
    {
        readonly TrackData _track;
        readonly byte[] _image;

        public Artwork(TrackData track, byte[] image)
        {
            _track = track;
            _image = image;
        }

        public void Delete() { _track.Artworks.Remove(this); }

        public void SaveArtworkToFile(string filePath) { File.WriteAllBytes(filePath, _image); }
    }
}
