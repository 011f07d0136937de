using System;
using System.Linq;
using iTFF.WPF.CP;
using iTFF.WPF.Model.iTunes;
using iTFF.WPF.Resources.Languages;
using iTunesLib;
using Xunit;

namespace iTFF.WPF.Tests
{
    /// <summary>
    /// iTunesControlPanel as ControlPanel makes it, on the player stand-in.
    /// </summary>
    public class PlayerTests : IDisposable
    {
        readonly iTunesControlPanel _itcp;
        /// <summary>
        /// Same artist and album, added in this order, which NextTrack and PreviousTrack move
        /// through.
        /// </summary>
        readonly IITFileOrCDTrack _first;
        readonly IITFileOrCDTrack _second;

        public PlayerTests()
        {
            StandInPlayer.Reset();
            _first = StandInPlayer.AddTrack("The Paper Lanterns", "Harbour Lights", "Harbour Lights");
            _second = StandInPlayer.AddTrack("The Paper Lanterns", "Harbour Lights", "Low Tide");
            _itcp = new iTunesControlPanel();
        }

        public void Dispose()
        {
            _itcp.Dispose();
        }

        [Fact]
        public void VolumeIsSetAndNullSetsZero()
        {
            _itcp.Volume = 35;
            Assert.Equal(35, _itcp.Volume);

            // Null is accepted and stored as volume 0.
            _itcp.Volume = null;
            Assert.Equal(0, _itcp.Volume);
        }

        [Fact]
        public void RatingIsStoredInHundredths()
        {
            // With no track playing there is nothing to rate.
            Assert.Null(_itcp.SongRate);
            Assert.Equal(Strings.iTunesCPCannotSetSongRate, Assert.Throws<ApplicationException>(() => _itcp.SongRate = 3).Message);

            StandInPlayer.Play(_first);

            _itcp.SongRate = 3;

            // The track keeps the rating in hundredths at 20 per star, so 3 stars is stored as 60
            // and read back as 3.
            Assert.Equal(60, _first.Rating);
            Assert.Equal(3, _itcp.SongRate);
        }

        [Fact]
        public void MuteToggles()
        {
            _itcp.ToggleMute();
            Assert.True(_itcp.Mute);

            _itcp.ToggleMute();
            Assert.False(_itcp.Mute);
        }

        [Fact]
        public void ShuffleTogglesOnTheCurrentPlaylistOnly()
        {
            // With nothing playing there is no current playlist, and the refusal carries the
            // busy-shuffle message.
            var e = Assert.Throws<ApplicationException>(() => _itcp.ToggleShuffle());
            Assert.Equal(Strings.iTunesCPCannotSetShuffleBusy, e.Message);

            StandInPlayer.Play(_first);
            _itcp.ToggleShuffle();

            Assert.True(_itcp.Shuffle);
        }

        [Fact]
        public void DoActionRunsAllowedActionsWhileThePlayerTakesCalls()
        {
            StandInPlayer.Play(_first);

            // Moves from the first added track to the second one.
            _itcp.DoAction("NextTrack");
            Assert.Equal("Low Tide", _itcp.PlayingTrack.Name);

            // CreatePlaylist is refused as not allowed even though the player is taking calls.
            var refused = Assert.Throws<ApplicationException>(() => _itcp.DoAction("CreatePlaylist"));
            Assert.Equal(Strings.iTunesCPActionNotAllowed, refused.Message);

            // Disabling COM calls, here for a dialog, makes the panel report busy, and then even
            // an allowed action is refused.
            StandInPlayer.DisableCOMCalls(ITCOMDisabledReason.ITCOMDisabledReasonDialog);
            Assert.True(_itcp.IsiTunesBusy);
            var busy = Assert.Throws<ApplicationException>(() => _itcp.DoAction("PreviousTrack"));
            Assert.Equal(Strings.iTunesCPiTunesBusy, busy.Message);

            // Once calls are enabled again, the same action runs and returns to the first track.
            StandInPlayer.EnableCOMCalls();
            _itcp.DoAction("PreviousTrack");
            Assert.Equal("Harbour Lights", _itcp.PlayingTrack.Name);
        }

        [Fact]
        public void SettersRefuseWhileThePlayerIsBusy()
        {
            StandInPlayer.Play(_first);
            StandInPlayer.DisableCOMCalls(ITCOMDisabledReason.ITCOMDisabledReasonOther);

            // While busy, the playing track reads as null although a track was started.
            Assert.Null(_itcp.PlayingTrack);
            Assert.Equal(Strings.iTunesCPCannotSetSongRate, Assert.Throws<ApplicationException>(() => _itcp.SongRate = 2).Message);
            Assert.Equal(Strings.iTunesCPCannotSetVolume, Assert.Throws<ApplicationException>(() => _itcp.Volume = 2).Message);
            // The rating is still 0, so the refused setter never reached the track.
            Assert.Equal(0, _first.Rating);
        }

        [Fact]
        public void PlayAndStopAreRaisedWithTheTrack()
        {
            IITTrack played = null, stopped = null;
            _itcp.PlayerPlayed += (sender, e) => played = e.Track;
            _itcp.PlayerStopped += (sender, e) => stopped = e.Track;

            StandInPlayer.Play(_second);
            StandInPlayer.Stop();

            Assert.Same(_second, played);
            Assert.Same(_second, stopped);
        }

        [Fact]
        public void BusyChangeIsRaisedOncePerChange()
        {
            int raised = 0;
            _itcp.IsiTunesBusyChanged += (sender, e) => raised++;

            // Only the first disable and the enable are changes; the repeated disable with the
            // same reason is not one, giving 2.
            StandInPlayer.DisableCOMCalls(ITCOMDisabledReason.ITCOMDisabledReasonDialog);
            StandInPlayer.DisableCOMCalls(ITCOMDisabledReason.ITCOMDisabledReasonDialog);
            StandInPlayer.EnableCOMCalls();

            Assert.Equal(2, raised);
        }

        [Fact]
        public void PersistentIDFindsTheSameTrackAgain()
        {
            // The asserts need an ID whose high half is non-zero and whose low half has bit 31
            // set, so that handling the low half as a signed value would show up here.
            ulong id = _itcp.GetObjectPersistentID(_second);

            // Both halves are kept, the low one even with its sign bit set.
            Assert.True(id >> 32 != 0);
            Assert.True((id & 0x80000000) != 0);

            // The ID must survive the trip to hex and back and must find the same track object
            // again.
            string hex = _itcp.GetHexRepresentationFromPersistentID(id);
            Assert.Equal(id, _itcp.GetUInt64FromPersistentIDHex(hex));
            Assert.Same(_second, _itcp.GetTrackFromPersistentID(id));
        }

        [Fact]
        public void PlaylistIsMadeOnceAndCleared()
        {
            var playlist = _itcp.CreateOrGetPlaylist("The Paper Lanterns");
            // A second call with the same name returns the existing playlist instead of making
            // another.
            Assert.Same(playlist, _itcp.CreateOrGetPlaylist("The Paper Lanterns"));

            object first = _first, second = _second;
            playlist.AddTrack(ref first);
            playlist.AddTrack(ref second);

            // Clearing takes the tracks off the playlist only, so they stay in the library and the
            // album still counts both.
            Assert.True(_itcp.ClearPlaylist(playlist));

            Assert.Equal(0, playlist.Tracks.Count);
            Assert.Equal(2, _itcp.GetAllTracksInSameAlbum(_first).Length);
        }

        [Fact]
        public void SongsWithoutLyricsLeaveOutThoseWhoseLyricsExist()
        {
            _first.Lyrics = "Lanterns on the water";

            // The predicate marks tracks that already have lyrics; those are left out, leaving
            // only Low Tide.
            var tracks = _itcp.GetSongsWithoutLyrics(t => !string.IsNullOrEmpty(t.Lyrics));

            Assert.Equal(new[] { "Low Tide" }, tracks.Select(t => t.Name));
        }
    }
}
