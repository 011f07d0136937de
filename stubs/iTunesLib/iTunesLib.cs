// Stand-in for the interop assembly of the iTunes COM type library (namespace iTunesLib):
// the interfaces, enums and events that iTFF.WPF uses, with the same names and signatures.
// The player behind them is the in-memory one of Player.cs.
using System.Collections;

namespace iTunesLib
{
    /// <summary>
    /// Only stopped and playing, where iTunes also has fast-forward and rewind states.
    /// </summary>
    public enum ITPlayerState
    {
        ITPlayerStateStopped,
        ITPlayerStatePlaying
    }

    /// <summary>
    /// Only unknown and library, where iTunes also has kinds such as iPod, audio CD and radio
    /// tuner.
    /// </summary>
    public enum ITSourceKind
    {
        ITSourceKindUnknown,
        ITSourceKindLibrary
    }

    public enum ITCOMDisabledReason
    {
        ITCOMDisabledReasonOther,
        ITCOMDisabledReasonDialog
    }

    public delegate void _IiTunesEvents_OnPlayerPlayEventEventHandler(object iTrack);
    public delegate void _IiTunesEvents_OnPlayerStopEventEventHandler(object iTrack);
    public delegate void _IiTunesEvents_OnAboutToPromptUserToQuitEventEventHandler();
    public delegate void _IiTunesEvents_OnCOMCallsEnabledEventEventHandler();
    public delegate void _IiTunesEvents_OnCOMCallsDisabledEventEventHandler(ITCOMDisabledReason reason);

    public interface IITObject
    {
        string Name { get; set; }
    }

    public interface IITArtwork
    {
        void Delete();
        void SaveArtworkToFile(string filePath);
    }

    public interface IITArtworkCollection : IEnumerable
    {
        int Count { get; }
        /// <summary>One-based, as in the player.</summary>
        IITArtwork this[int index] { get; }
    }

    public interface IITTrack : IITObject
    {
        string Artist { get; set; }
        string Album { get; set; }
        int Rating { get; set; }
        int Year { get; set; }
        IITArtworkCollection Artwork { get; }
        IITArtwork AddArtworkFromFile(string filePath);
        void Delete();
    }

    public interface IITFileOrCDTrack : IITTrack
    {
        string Lyrics { get; set; }
    }

    public interface IITTrackCollection : IEnumerable
    {
        int Count { get; }
        /// <summary>One-based, as in the player.</summary>
        IITTrack this[int index] { get; }
        IITTrack get_ItemByPlayOrder(int index);
        IITTrack get_ItemByPersistentID(int highID, int lowID);
    }

    public interface IITPlaylist : IITObject
    {
        bool Shuffle { get; set; }
        IITTrackCollection Tracks { get; }
    }

    public interface IITUserPlaylist : IITPlaylist
    {
        IITTrack AddTrack(ref object iTrackToAdd);
    }

    public interface IITLibraryPlaylist : IITPlaylist
    {
    }

    public interface IITPlaylistCollection : IEnumerable
    {
        int Count { get; }
    }

    public interface IITSource : IITObject
    {
        ITSourceKind Kind { get; }
        IITPlaylistCollection Playlists { get; }
    }

    public interface IITSourceCollection : IEnumerable
    {
        int Count { get; }
    }

    public interface iTunesApp
    {
        IITTrack CurrentTrack { get; }
        IITPlaylist CurrentPlaylist { get; }
        ITPlayerState PlayerState { get; }
        int PlayerPosition { get; set; }
        int SoundVolume { get; set; }
        bool Mute { get; set; }
        IITTrackCollection SelectedTracks { get; }
        string LibraryXMLPath { get; }
        IITSourceCollection Sources { get; }
        IITLibraryPlaylist LibraryPlaylist { get; }

        void PlayPause();
        void NextTrack();
        void PreviousTrack();
        void Rewind();
        void FastForward();
        IITPlaylist CreatePlaylist(string playlistName);
        object GetITObjectByID(int sourceID, int playlistID, int trackID, int databaseID);
        void GetITObjectPersistentIDs(ref object iObject, out int highID, out int lowID);

        event _IiTunesEvents_OnPlayerPlayEventEventHandler OnPlayerPlayEvent;
        event _IiTunesEvents_OnPlayerStopEventEventHandler OnPlayerStopEvent;
        event _IiTunesEvents_OnAboutToPromptUserToQuitEventEventHandler OnAboutToPromptUserToQuitEvent;
        event _IiTunesEvents_OnCOMCallsEnabledEventEventHandler OnCOMCallsEnabledEvent;
        event _IiTunesEvents_OnCOMCallsDisabledEventEventHandler OnCOMCallsDisabledEvent;
    }
}
