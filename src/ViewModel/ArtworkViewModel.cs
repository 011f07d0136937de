/*
 * Wraps one artwork search result for display and applies its image to the tracks selected in the
 * player. The apply command starts a BackgroundWorker. On the UI thread it reads the owning list's
 * two options. The worker then widens the selection to whole albums if asked, downloads the chosen
 * image to a temporary file and hands it to the player's panel. The completion handler clears the
 * busy flag, resets the progress bar and reports any error. The owning ArtworksViewModel is shared
 * state: it supplies the options and shows the progress.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using iTFF.WPF.CP;
using iTFF.WPF.Model.Artwork;
using iTunesLib;

namespace iTFF.WPF.ViewModel
{
    /// <summary>
    /// One result of an artwork search, and the applying of its image to the tracks selected in
    /// the player.
    /// </summary>
    internal class ArtworkViewModel : ViewModelBase
    {
        #region Fields

        private readonly Artwork _artwork;

        /// <summary>
        /// The owning list: its ApplyAlbums and StoreMinimizedImage options are read at each apply,
        /// and its ProgressBarValue shows the progress.
        /// </summary>
        private readonly ArtworksViewModel _artworksViewModel;

        private bool _isApplyingArtwork;

        /// <summary>
        /// Set from outside this class; it alone decides whether the apply command is enabled.
        /// </summary>
        private bool _isApplyingAnotherArtwork;

        private RelayCommand _applyArtworkCommand;

        #endregion

        public ArtworkViewModel(Artwork artwork, ArtworksViewModel artworksViewModel)
        {
            this._artwork = artwork;
            this._artworksViewModel = artworksViewModel;
        }

        #region Properties

        public string Album
        {
            get { return this._artwork.Album; }
        }

        public string Artist
        {
            get { return this._artwork.Artist; }
        }

        public string ReleaseDate
        {
            get { return this._artwork.ReleaseDate; }
        }

        public string ImageURLMedium
        {
            get { return this._artwork.ImageURLMedium; }
        }

        /// <summary>
        /// True while this result's image is being applied.
        /// </summary>
        public bool IsApplyingArtwork
        {
            get
            {
                return this._isApplyingArtwork;
            }
            set
            {
                if (this._isApplyingArtwork != value)
                {
                    this._isApplyingArtwork = value;
                    this.OnPropertyChanged("IsApplyingArtwork");
                }
            }
        }

        /// <summary>
        /// True while any result, this one included, is being applied.
        /// </summary>
        public bool IsApplyingAnotherArtwork
        {
            get
            {
                return this._isApplyingAnotherArtwork;
            }
            set
            {
                if (this._isApplyingAnotherArtwork != value)
                {
                    this._isApplyingAnotherArtwork = value;
                    this.OnPropertyChanged("IsApplyingAnotherArtwork");
                }
            }
        }

        #endregion

        #region ApplyArtworkCommand

        public ICommand ApplyArtworkCommand
        {
            get
            {
                if (this._applyArtworkCommand == null)
                {
                    // Enabled only while IsApplyingAnotherArtwork is false; IsApplyingArtwork does
                    // not take part in the check.
                    this._applyArtworkCommand = new RelayCommand(param => this.OnApplyArtworkCommand(),
                                                                 param => !this.IsApplyingAnotherArtwork);
                }

                return this._applyArtworkCommand;
            }
        }

        private void OnApplyArtworkCommand()
        {
            // ProgressChanged and RunWorkerCompleted are raised on the thread that called
            // RunWorkerAsync, here the UI thread, so they may set bound properties.
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += this.OnApplyBWDoWork;
            worker.ProgressChanged += (sender, e) => this._artworksViewModel.ProgressBarValue = e.ProgressPercentage;
            worker.RunWorkerCompleted += this.OnApplyBWRunWorkerCompleted;

            this.IsApplyingArtwork = true;
            // The options are read here on the UI thread and passed as the worker's argument, so
            // DoWork never reads the view models; the order is [ApplyAlbums, StoreMinimizedImage].
            worker.RunWorkerAsync(new[] { this._artworksViewModel.ApplyAlbums, this._artworksViewModel.StoreMinimizedImage });
        }

        private void OnApplyBWDoWork(object sender, DoWorkEventArgs e)
        {
            // Unpacked in the order packed in OnApplyArtworkCommand; changing one order without
            // the other swaps the options.
            var options = (bool[])e.Argument;
            bool applyAlbums = options[0];
            bool storeMinimizedImage = options[1];

            var itcp = ControlPanel.Instance.iTunesControlPanel;
            IITTrack[] tracks = itcp.SelectedTracks;
            // With nothing selected the work ends at once; the completion handler still runs and
            // clears the busy state.
            if (tracks == null)
            {
                return;
            }

            // For example, three selected tracks, two from album A by X and one from B by Y, make
            // two groups. The first track of each group fetches its whole album, so A's tracks
            // appear once however many were selected.
            if (applyAlbums)
            {
                // Each album once, with all of its tracks.
                tracks = tracks.GroupBy(t => new { t.Album, t.Artist })
                               .SelectMany(g => itcp.GetAllTracksInSameAlbum(g.First()))
                               .ToArray();
            }

            // The medium image is used when a minimized image is wanted, or when there is no big
            // URL (null or empty); otherwise the big one.
            string url = storeMinimizedImage || string.IsNullOrEmpty(this._artwork.ImageURLBig)
                             ? this._artwork.ImageURLMedium
                             : this._artwork.ImageURLBig;
            string filePath = ControlPanel.Instance.ArtworksControlPanel.DownloadImageToTempFile(url);
            // The temporary file is deleted even when SetArtwork throws; that exception then
            // reaches the completion handler as e.Error.
            try
            {
                // SetArtwork receives the worker, whose ProgressChanged handler above moves the
                // progress bar.
                itcp.SetArtwork((BackgroundWorker)sender, tracks, filePath);
            }
            finally
            {
                File.Delete(filePath);
            }
        }

        private void OnApplyBWRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on success, on an empty selection and on error alike, so the busy flag and the
            // bar are always reset.
            this.IsApplyingArtwork = false;
            this._artworksViewModel.ProgressBarValue = 0;
            // The apply buttons are enabled again without waiting for the next input.
            CommandManager.InvalidateRequerySuggested();

            if (e.Error != null)
            {
                ControlPanel.Instance.ShowError(e.Error);
            }
        }

        #endregion
    }
}
