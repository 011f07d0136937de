using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.ServiceModel;
using iTFF.WPF.CP;
using iTFF.WPF.Model.Artwork;
using iTFF.WPF.Properties;
using iTFF.WPF.Resources.Languages;
using iTunesLib;
using Xunit;

namespace iTFF.WPF.Tests
{
    /// <summary>
    /// ArtworksControlPanel against the stand-in product search, and the artwork applied to the
    /// player stand-in's tracks.
    /// </summary>
    [Collection("Stand-in services")]
    public class ArtworkTests : IDisposable
    {
        readonly StandInServicesFixture _services;
        readonly ArtworksControlPanel _acp = new ArtworksControlPanel();

        public ArtworkTests(StandInServicesFixture services)
        {
            _services = services;
        }

        public void Dispose()
        {
            Settings.Default.ArtworkAmazonLocale = "US";
        }

        [Fact]
        public void KeywordsFindTheCatalogueItems()
        {
            List<Artwork> artworks = _acp.GetArtworks("paper lanterns");

            Assert.Equal(2, artworks.Count);
            Assert.Equal("Harbour Lights", artworks[0].Album);
            Assert.Equal("The Paper Lanterns", artworks[0].Artist);
            Assert.Equal("2001-05-14", artworks[0].ReleaseDate);
            Assert.Equal(_services.Address + "images/harbour-lights-medium.png", artworks[0].ImageURLMedium);
            Assert.Equal(_services.Address + "images/harbour-lights-large.png", artworks[0].ImageURLBig);
            Assert.Equal("Night Ferry", artworks[1].Album);
        }

        [Fact]
        public void NothingFoundGivesNull()
        {
            Assert.Null(_acp.GetArtworks("no such album"));
        }

        [Fact]
        public void LocaleChosenIsTheEndpointCalled()
        {
            // In the tests' configuration, DE reaches the stand-in and JP a port nothing listens on.
            _acp.SelectedAmazonLocale = Array.Find(_acp.AmazonLocales, l => l.Code == "DE");
            Assert.Equal("Quiet Rooms", _acp.GetArtworks("quiet rooms")[0].Album);

            _acp.SelectedAmazonLocale = Array.Find(_acp.AmazonLocales, l => l.Code == "JP");
            // Choosing a locale also writes its code to the settings, which is why Dispose must
            // set US back.
            Assert.Equal("JP", Settings.Default.ArtworkAmazonLocale);
            Assert.Throws<EndpointNotFoundException>(() => _acp.GetArtworks("quiet rooms"));
        }

        [Theory]
        [InlineData("")]
        [InlineData("UK")]
        public void LocaleWithoutEndpointIsRefused(string locale)
        {
            // An empty code and a code with no endpoint are both expected to fail with the same
            // localized message.
            Settings.Default.ArtworkAmazonLocale = locale;

            var e = Assert.Throws<ApplicationException>(() => _acp.GetArtworks("paper lanterns"));
            Assert.Equal(Strings.ArtworkCPCultureIncorrect, e.Message);
        }

        [Fact]
        public void ImageIsDownloadedToATemporaryFile()
        {
            string file = _acp.DownloadImageToTempFile(_services.Address + "images/night-ferry-large.png");
            try
            {
                Assert.Equal(File.ReadAllBytes(_services.DataFile("images/night-ferry-large.png")), File.ReadAllBytes(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void MissingImageIsReported()
        {
            var e = Assert.Throws<ApplicationException>(() => _acp.DownloadImageToTempFile(_services.Address + "images/none.png"));
            // The message is formatted with an empty second argument and only its start is
            // compared, so the error text the panel adds doesn't matter.
            Assert.StartsWith(string.Format(Strings.ArtworkCPCannotDownloadImage, Environment.NewLine, ""), e.Message);

            // Only the medium URL is set, and the test expects DownloadBigImage to refuse an
            // artwork without a big image URL.
            Assert.Throws<ArgumentException>(() => _acp.DownloadBigImage(new Artwork { ImageURLMedium = _services.Address + "images/quiet-rooms-medium.png" }));
        }

        [Fact]
        public void ArtworkReplacesTheTracksArtWithProgress()
        {
            // The player's library is static and shared by every test, so it is emptied first.
            StandInPlayer.Reset();
            var tracks = new IITTrack[]
            {
                StandInPlayer.AddTrack("The Paper Lanterns", "Night Ferry", "Night Ferry"),
                StandInPlayer.AddTrack("The Paper Lanterns", "Night Ferry", "Crossing")
            };
            // The first track starts with another image, so the later count of one shows that its
            // art was replaced rather than added to.
            tracks[0].AddArtworkFromFile(_services.DataFile("images/harbour-lights-medium.png"));
            string image = _services.DataFile("images/night-ferry-large.png");

            var progress = new List<int>();
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.ProgressChanged += (sender, e) => progress.Add(e.ProgressPercentage);
            using (var itcp = new iTunesControlPanel())
            {
                itcp.SetArtwork(worker, tracks, image);
            }

            // For two tracks the expected reports are 0 at the start, then 50 after the first
            // track (1 of 2) and 100 after the second.
            Assert.Equal(new[] { 0, 50, 100 }, progress);
            foreach (var track in tracks)
            {
                Assert.Equal(1, track.Artwork.Count);
                string saved = Path.GetTempFileName();
                // The artwork indexer is one-based, so index 1 is the only artwork.
                track.Artwork[1].SaveArtworkToFile(saved);
                Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(saved));
                File.Delete(saved);
            }
        }
    }
}
