/*
 * A found song comes back with the service's artist, name and lyrics, and a missing song or an
 * empty artist gives null. An empty artist is refused before any request reaches the server, which
 * the test checks through the server's request count. LyricsModel's equality and hash ignore
 * Provider but not the persistent ID.
 */
using System;
using System.Collections.Generic;
using iTFF.WPF.Model.Lyrics;
using Xunit;

namespace iTFF.WPF.Tests
{
    /// <summary>
    /// LyricsWikiWebProvider against the stand-in LyricWiki, and LyricsModel's rules.
    /// </summary>
    [Collection("Stand-in services")]
    public class LyricsTests
    {
        /// <summary>
        /// The shared server from the collection fixture, read here only for its request count.
        /// </summary>
        readonly StandInServicesFixture _services;
        readonly LyricsWikiWebProvider _provider = new LyricsWikiWebProvider();

        public LyricsTests(StandInServicesFixture services)
        {
            _services = services;
        }

        [Fact]
        public void SongIsFetchedWithItsLines()
        {
            LyricsModel lyrics = _provider.FetchLyricsResults("The Paper Lanterns", "Harbour Lights");

            Assert.Equal("The Paper Lanterns", lyrics.Artist);
            Assert.Equal("Harbour Lights", lyrics.Name);
            // The service's bare new lines become the platform's: CR LF on Windows.
            Assert.Equal(string.Join(Environment.NewLine, "Lanterns on the water", "swaying as the tide comes in",
                                     "we count the harbour lights", "until the night grows thin", ""), lyrics.Lyrics);
        }

        [Fact]
        public void MissingSongGivesNull()
        {
            Assert.Null(_provider.FetchLyricsResults("The Paper Lanterns", "Night Ferry"));
        }

        [Fact]
        public void EmptyArtistGivesNullWithoutACall()
        {
            // Taken before the call, so any request the provider made would show as a difference
            // afterwards.
            int before = _services.Server.RequestCount;

            Assert.Null(_provider.FetchLyricsResults("", "Harbour Lights"));
            Assert.Equal(before, _services.Server.RequestCount);
        }

        [Fact]
        public void EqualsLeavesTheProviderOut()
        {
            var fetched = new LyricsModel { Artist = "A", Name = "N", Album = "B", Lyrics = "L", iTunesPersistentID = 7, Provider = _provider };
            var stored = new LyricsModel { Artist = "A", Name = "N", Album = "B", Lyrics = "L", iTunesPersistentID = 7 };

            Assert.True(fetched.Equals(stored));
            // The set holding both as one entry shows that GetHashCode also ignores Provider,
            // agreeing with Equals.
            Assert.Single(new HashSet<LyricsModel> { fetched, stored });
            // Changing only the persistent ID is enough to break equality.
            stored.iTunesPersistentID = 8;
            Assert.False(fetched.Equals(stored));
        }

        [Fact]
        public void ConvertNToRNTurnsEveryNewLine()
        {
            // Name is null to show the conversion passes a null member through instead of failing
            // on it.
            var model = new LyricsModel { Artist = "A\nB", Name = null, Lyrics = "one\ntwo\n" };

            model.ConvertNToRN();

            Assert.Equal("A\r\nB", model.Artist);
            Assert.Null(model.Name);
            Assert.Equal("one\r\ntwo\r\n", model.Lyrics);
        }

        [Fact]
        public void HexIsThePersistentID()
        {
            // The ID prints as its 16 upper-case hex digits, and the setter parses back, so "FF"
            // gives 255.
            var model = new LyricsModel { iTunesPersistentID = 0x1A2B3C4D5E6F7081 };
            Assert.Equal("1A2B3C4D5E6F7081", model.Hex);

            model.Hex = "FF";
            Assert.Equal(255UL, model.iTunesPersistentID);
        }
    }
}
