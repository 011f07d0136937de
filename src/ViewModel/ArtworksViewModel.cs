using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Input;
using iTFF.WPF.CP;
using iTFF.WPF.Resources.Languages;
using iTFF.WinFormsWrappers;
using System.ComponentModel;
using iTFF.WPF.Model.Artwork;

namespace iTFF.WPF.ViewModel
{
	/// <summary>
	/// Drives the artwork search: runs the search on a BackgroundWorker, fills Artworks on the UI
	/// thread, and tracks whether any result is applying its art.
	/// </summary>
	internal class ArtworksViewModel : WorkspaceViewModel
	{
		#region Fields

		private string _searchText;

		private int _progessBarValue;

		private ObservableCollection<ArtworkViewModel> _artworks;

		private bool _isSearching;

		#endregion
		#region Constructors

		public ArtworksViewModel()
		{
			this.DisplayName = Strings.Artworks;

			this.Artworks = new ObservableCollection<ArtworkViewModel>();

			this.Artworks.CollectionChanged += new NotifyCollectionChangedEventHandler(this.Artworks_CollectionChanged);
		}

		#endregion

		/// <summary>
		/// Subscribes to each artwork as it is added and unsubscribes as it is removed, so cleared
		/// results stop raising events here.
		/// </summary>
		private void Artworks_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (ArtworkViewModel artwork in e.NewItems)
				{
					artwork.PropertyChanged += new PropertyChangedEventHandler(this.OnArtworkPropertyChanged);
				}
			}

			if (e.OldItems != null)
			{
				foreach (ArtworkViewModel artwork in e.OldItems)
				{
					artwork.PropertyChanged -= new PropertyChangedEventHandler(this.OnArtworkPropertyChanged);
				}
			}
		}

		/// <summary>
		/// Keeps one apply at a time: when any artwork starts or finishes applying, every artwork,
		/// including the sender, gets IsApplyingAnotherArtwork set to match the sender.
		/// </summary>
		private void OnArtworkPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// If the aply into the artwork is until end, re-notify the IsApplyingArtwork 

			if (e.PropertyName == "IsApplyingArtwork")
			{
				this.OnPropertyChanged("IsApplyingArtwork");

				foreach (ArtworkViewModel artwork in this.Artworks)
				{
					artwork.IsApplyingAnotherArtwork = ((ArtworkViewModel)sender).IsApplyingArtwork;
				}
			}
		}

		#region Properties

		public string SearchText
		{
			get
			{
				return this._searchText;
			}
			set
			{
				if (this._searchText != value)
				{
					this._searchText = value;
					base.OnPropertyChanged("SearchText");
				}
			}
		}

		public ObservableCollection<ArtworkViewModel> Artworks
		{
			get
			{
				return this._artworks;
			}
			set
			{
				if (this._artworks != value)
				{
					this._artworks = value;
					base.OnPropertyChanged("Artworks");
				}
			}
		}

		public int ProgressBarValue
		{
			get
			{
				return this._progessBarValue;
			}
			set
			{
				if (this._progessBarValue != value)
				{
					this._progessBarValue = value;
					base.OnPropertyChanged("ProgressBarValue");
				}
			}
		}

		public bool IsSearching
		{
			get
			{
				return this._isSearching;
			}

			set
			{
				if (this._isSearching != value)
				{
					this._isSearching = value;
					base.OnPropertyChanged("IsSearching");
				}
			}
		}

		/// <summary>
		/// Returns true if any of this artworks is applying an artwork at moment.
		/// </summary>
		public bool IsApplyingArtwork
		{
			get
			{
				return this.Artworks.Any(a => a.IsApplyingArtwork);
			}
		}
		
		/// <summary>
		/// Set if the minimized image of the album must be stored.
		/// </summary>
		public bool StoreMinimizedImage
		{
			// Stored in application settings, so the value is shared with every other reader of
			// that setting.
			get
			{
				return Properties.Settings.Default.ArtworkStoreMinimizedImage;
			}
			set
			{
				if (Properties.Settings.Default.ArtworkStoreMinimizedImage != value)
				{
					Properties.Settings.Default.ArtworkStoreMinimizedImage = value;
					this.OnPropertyChanged("StoreMinimizedImage");
				}
			}
		}

		/// <summary>
		/// Set's if the artwork will be applied to all tracks in an album, according the search results.
		/// </summary>
		public bool ApplyAlbums
		{
			get
			{
				return Properties.Settings.Default.ArtworkApplyAlbums;
			}
			set
			{
				if (Properties.Settings.Default.ArtworkApplyAlbums != value)
				{
					Properties.Settings.Default.ArtworkApplyAlbums = value;
					this.OnPropertyChanged("ApplyAlbums");
				}
			}
		}

		#endregion

		#region FromiTunesCommand
		RelayCommand _fromiTunesCommand;

		/// <summary>
		/// Returns the command that will trigger FromiTunes action.
		/// </summary>
		public ICommand FromiTunesCommand
		{
			get
			{
				if (this._fromiTunesCommand == null)
				{
					this._fromiTunesCommand = new RelayCommand(param => this.OnFromiTunesCommand(param));
				}

				return this._fromiTunesCommand;
			}
		}

		/// <summary>
		/// Handles the behavior for the FromiTunesCommand action. It pre-fills the
		/// search field according the tags of the first track selected on the iTunes playlist.
		/// </summary>
		/// <param name="param"></param>
		private void OnFromiTunesCommand(object param)
		{
			// Get the selected track
			iTunesLib.IITTrack[] selTracks = ControlPanel.Instance.iTunesControlPanel.SelectedTracks;

			// Null means no selection; an empty array would make First throw.
			if (selTracks != null)
			{
				// If any one selected, pre-fill the search field with the artist and album
				this.SearchText = string.Format("{0} {1}", selTracks.First().Artist, selTracks.First().Album);
			}
		}
		#endregion
		#region SearchCommand

		RelayCommand _searchCommand;

		public ICommand SearchCommand
		{
			get
			{
				if (this._searchCommand == null)
				{
					this._searchCommand =
						new RelayCommand(param => this.OnSearchCommand(param),
						param => !string.IsNullOrEmpty(this.SearchText));
				}

				return this._searchCommand;
			}
		}

		#endregion
		#region CancelSearchCommand

		RelayCommand _cancelSearchCommand;

		public ICommand CancelSearchCommand
		{
			get
			{
				if (this._cancelSearchCommand == null)
				{
					this._cancelSearchCommand =
						new RelayCommand(param => this.OnCancelSearchCommand(param));
				}

				return this._cancelSearchCommand;
			}
		}

		/// <summary>
		/// Only asks the worker to stop; the running search keeps going until GetArtworks returns,
		/// and its results are then dropped.
		/// </summary>
		private void OnCancelSearchCommand(object param)
		{
			this._searchBW.CancelAsync();

			this.IsSearching = false;
		}

		#endregion

		private BackgroundWorker _searchBW;

		private void OnSearchCommand(object param)
		{
			// Results are cleared before the old worker is detached, so the new search starts from
			// an empty list.
			this.Artworks.Clear();

			if (this._searchBW != null)
			{
				if (this._searchBW.IsBusy)
				{
					this._searchBW.CancelAsync();
				}

				// Detaching the handlers stops a cancelled earlier worker from writing into this
				// search's results or state when it finishes.
				this._searchBW.DoWork -= new DoWorkEventHandler(this.OnSearchBWDoWork);
				this._searchBW.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(this.OnSearchBWRunWorkerCompleted);
			}

			this._searchBW = new BackgroundWorker();

			this._searchBW.WorkerSupportsCancellation = true;

			this._searchBW.DoWork += new DoWorkEventHandler(this.OnSearchBWDoWork);
			this._searchBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnSearchBWRunWorkerCompleted);

			this.IsSearching = true;

			this._searchBW.RunWorkerAsync();
		}

		private void OnSearchBWDoWork(object sender, DoWorkEventArgs e)
		{
			// The worker itself is passed along so GetArtworks can look for cancellation while it
			// runs; this method runs off the UI thread. It is the sender, since a newer search
			// may already have replaced _searchBW.
			var worker = (BackgroundWorker)sender;
			var artworks = ControlPanel.Instance.ArtworksControlPanel.GetArtworks(worker, this.SearchText);

			// Checked after the fetch, so a cancelled search adds nothing to Artworks.
			if (worker.CancellationPending)
			{
				e.Cancel = true;
				return;
			}

			if (artworks != null)
			{
				foreach(var artwork in artworks)
				{
					// Artworks is bound to the UI, so each add has to be marshalled onto the UI
					// thread.
					ControlPanel.Instance.ExecuteActionWithUIThread(() =>
					{
						this.Artworks.Add(new ArtworkViewModel(artwork, this));
					});
				}

				// Result stays null when nothing is found, and the completion handler uses that to
				// show the nothing-found balloon.
				e.Result = artworks;
			}
		}

		private void OnSearchBWRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				// ApplicationException is the wrapper the lower layers throw, so it goes through
				// the shared error display; any other error gets a plain message box.
				if (e.Error is ApplicationException)
				{
					ControlPanel.Instance.ShowError(e.Error);
				}
				else
				{
					MessageBox.Show(String.Format(Strings.ArtworksViewModelSearchError, Environment.NewLine, e.Error.Message));
				}

				this.IsSearching = false;
			}
			else if (!this._searchBW.CancellationPending && !e.Cancelled)
			{
				this.IsSearching = false;

				if (e.Result == null)
				{
					ControlPanel.Instance.ShowBalloon(Strings.Sorry, BalloonTipIcon.Warning, Strings.ArtworksViewModelSearchNothingFound);
				}
			}
		}
	}
}
