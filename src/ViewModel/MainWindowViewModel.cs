/*
 * Backs the main window by holding the workspace view models shown as tabs, the window state, and
 * the commands that the notify icon and menus bind to. Adding a workspace to Workspaces triggers a
 * handler that subscribes to its close request and creates a matching TabItem, and removing one
 * undoes both. Tabs are found again by comparing their header with the workspace's DisplayName.
 * The active tab is chosen by moving the current item of the tab collection's default view. Most
 * commands first ask the shared ControlPanel to show the main window and then select a workspace.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using iTFF.WPF.AWSECommerceService;
using iTFF.WPF.CP;
using iTFF.WPF.Model.Toaster;

namespace iTFF.WPF.ViewModel
{
    /// <summary>
    /// Represents the main windows view model.
    /// </summary>
    internal partial class MainWindowViewModel : WorkspaceViewModel
    {
        /// <summary>
        /// Created lazily by the Workspaces getter, which also hooks the change handler; adding
        /// through the field directly would skip tab creation.
        /// </summary>
        private ObservableCollection<WorkspaceViewModel> _workspaces;
        private ControlPanel _cp;
        private WindowState _windowState;
        private RelayCommand _notifyIconMouseDoubleClickCommand;
        private RelayCommand _showGlobalHotKeysCommand;
        private RelayCommand _showArtworkCommand;
        private RelayCommand _showLyricsCommand;
        private RelayCommand _downloadTagsCommand;
        private RelayCommand _showPreferencesCommand;
        /// <summary>
        /// One TabItem per workspace, kept in step with Workspaces by OnWorkspacesChanged.
        /// </summary>
        private ObservableCollection<TabItem> _tabItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindowViewModel" /> class.
        /// </summary>
        public MainWindowViewModel()
        {
            // Shared control panel instance, exposed as CP for bindings and used by the commands.
            _cp = ControlPanel.Instance;

            // Workspaces.
            this.Workspaces.Add(new GlobalHotKeysViewModel());
            // The order of these adds sets the order of the tabs.
            this.Workspaces.Add(new ArtworksViewModel());
            this.Workspaces.Add(new LyricsViewModel());
            this.Workspaces.Add(new PreferencesViewModel());
            // Must come after the adds, because selection looks up the tab already created for the
            // workspace.
            this.SetActiveWorkspace(typeof(PreferencesViewModel));

            var tcp = ControlPanel.Instance.iTunesControlPanel;
        }

        #region Workspaces

        /// <summary>
        /// Returns the collection of available workspaces to display.
        /// A 'workspace' is a ViewModel that can request to be closed.
        /// </summary>
        /// <value>The workspaces.</value>
        public ObservableCollection<WorkspaceViewModel> Workspaces
        {
            get
            {
                if (this._workspaces == null)
                {
                    this._workspaces = new ObservableCollection<WorkspaceViewModel>();
                    this._workspaces.CollectionChanged += OnWorkspacesChanged;
                }
                return this._workspaces;
            }
        }

        /// <summary>
        /// Called when workspaces collection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
        private void OnWorkspacesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Additions and removals are handled in one pass, so a replace action both adds the
            // new tab and removes the old one.
            if (e.NewItems != null && e.NewItems.Count != 0)
            {
                foreach (WorkspaceViewModel workspace in e.NewItems)
                {
                    // Lets a workspace close itself. The handler removes it from Workspaces, which
                    // re-enters this method through the removal branch.
                    workspace.RequestClose += this.OnWorkspaceRequestClose;

                    // add tab item.
                    TabItem ti = new TabItem
                    {
                        Content = new ContentControl
                        {
                            Content = workspace,
                        },
                        Header = workspace.DisplayName,
                    };

                    this.TabItems.Add(ti);
                }
            }

            if (e.OldItems != null && e.OldItems.Count != 0)
            {
                foreach (WorkspaceViewModel workspace in e.OldItems)
                {
                    // Unsubscribing stops a removed workspace from calling back into this view
                    // model.
                    workspace.RequestClose -= this.OnWorkspaceRequestClose;

                    // remove tab item
                    this.TabItems.Remove(this.GetTabItemFromWorkspace(workspace));
                }
            }
        }

        /// <summary>
        /// Called when workspace view model requests close.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnWorkspaceRequestClose(object sender, EventArgs e)
        {
            // Disposes the workspace before removing it. The removal raises CollectionChanged,
            // which drops the subscription and the tab.
            WorkspaceViewModel workspace = sender as WorkspaceViewModel;
            workspace.Dispose();
            this.Workspaces.Remove(workspace);
        }

        /// <summary>
        /// Gets the TabItem that contains a specific workspace.
        /// </summary>
        /// <param name="workspace">The workspace.</param>
        /// <returns></returns>
        private TabItem GetTabItemFromWorkspace(WorkspaceViewModel workspace)
        {
            // Matches on header text. Two workspaces with the same DisplayName resolve to the
            // first such tab, and a DisplayName changed after adding finds none, so Remove then
            // receives null and removes nothing.
            return TabItems.FirstOrDefault(t => (string)t.Header == workspace.DisplayName);
        }

        #endregion

        #region TabItems

        /// <summary>
        /// Gets the tab items.
        /// </summary>
        /// <value>The tabitems.</value>
        public ObservableCollection<TabItem> TabItems
        {
            get
            {
                if (this._tabItems == null)
                {
                    this._tabItems = new ObservableCollection<TabItem>();
                }
                return this._tabItems;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the active workspace.
        /// </summary>
        private void SetActiveWorkspace(Type t)
        {
            // Picks the workspace by exact runtime type; a subclass or a type that is not present
            // leaves the selection unchanged.
            WorkspaceViewModel workspace =
                            this.Workspaces.FirstOrDefault(w => w.GetType() == t);

            if (workspace != null)
            {
                // Selection goes through the default collection view's current item, which a
                // control bound to TabItems can follow.
                ICollectionView collectionView = CollectionViewSource.GetDefaultView(this.TabItems);

                if (collectionView != null)
                {
                    collectionView.MoveCurrentTo(this.GetTabItemFromWorkspace(workspace));
                }
            }
        }

        #endregion

        #region WindowProperties

        public WindowState WindowState
        {
            get
            {
                return _windowState;
            }
            set
            {
                if (this._windowState != value)
                {
                    this._windowState = value;
                    OnPropertyChanged("WindowState");
                    // ShowInTaskbar is derived from WindowState, so its change is announced
                    // together with it.
                    OnPropertyChanged("ShowInTaskbar");
                }
            }
        }

        public bool ShowInTaskbar
        {
            get
            {
                // False only while the window is minimized.
                return this.WindowState != WindowState.Minimized;
            }
        }
        #endregion

        #region Command Bindings

        public ControlPanel CP
        {
            get
            {
                return _cp;
            }
        }

        public ICommand NotifyIconMouseDoubleClickCommand
        {
            get
            {
                if (_notifyIconMouseDoubleClickCommand == null)
                {
                    // Created once and cached, so every binding receives the same command
                    // instance.
                    _notifyIconMouseDoubleClickCommand = new RelayCommand(param => this.OnNotifyconMouseDoubleClick());
                }
                return _notifyIconMouseDoubleClickCommand;
            }
        }

        /// <summary>
        /// Sets the state to Normal first, which also makes ShowInTaskbar true, and then asks the
        /// control panel to show the window.
        /// </summary>
        private void OnNotifyconMouseDoubleClick()
        {
            // maximize window.
            this.WindowState = WindowState.Normal;

            // request cp to show the mainwindow.
            CP.ShowMainWindow();
        }

        public ICommand ShowGlobalHotKeysCommand
        {
            get
            {
                if (_showGlobalHotKeysCommand == null)
                {
                    // Cached like the other commands; the parameter is passed on but not used by
                    // the handler.
                    _showGlobalHotKeysCommand = new RelayCommand(param => this.OnShowGlobalHotKeysCommand(param));
                }
                return _showGlobalHotKeysCommand;
            }
        }

        private void OnShowGlobalHotKeysCommand(object param)
        {
            this.CP.ShowMainWindow();
            this.SetActiveWorkspace(typeof(GlobalHotKeysViewModel));
        }

        public ICommand ShowArtworkCommand
        {
            get
            {
                if (_showArtworkCommand == null)
                {
                    _showArtworkCommand = new RelayCommand(param => this.OnShowArtworkCommand(param));
                }
                return _showArtworkCommand;
            }
        }

        public ICommand ShowLyricsCommand
        {
            get
            {
                if (_showLyricsCommand == null)
                {
                    _showLyricsCommand = new RelayCommand(param => this.OnShowLyricsCommand(param));
                }
                return _showLyricsCommand;
            }
        }

        public ICommand DownloadTagsCommand
        {
            get
            {
                if (_downloadTagsCommand == null)
                {
                    _downloadTagsCommand = new RelayCommand(param => this.OnDownloadTagsCommand(param));
                }
                return _downloadTagsCommand;
            }
        }

        public ICommand ShowPreferencesCommand
        {
            get
            {
                if (_showPreferencesCommand == null)
                {
                    _showPreferencesCommand = new RelayCommand(param => this.OnShowPreferencesCommand(param));
                }
                return _showPreferencesCommand;
            }
        }

        private void OnShowArtworkCommand(object param)
        {
            this.CP.ShowMainWindow();
            this.SetActiveWorkspace(typeof(ArtworksViewModel));
        }

        /// <summary>
        /// Shows the lyrics tab and loads the lyrics of the playing track.
        /// </summary>
        private void OnShowLyricsCommand(object param)
        {
            this.CP.ShowMainWindow();
            this.SetActiveWorkspace(typeof(LyricsViewModel));
            // Requires a LyricsViewModel in Workspaces; First throws InvalidOperationException if
            // it has been closed and removed.
            this.Workspaces.OfType<LyricsViewModel>().First().LoadPlayingTrackLyrics();
        }

        /// <summary>
        /// Downloads, in the background, the lyrics of the tracks that have none.
        /// </summary>
        private void OnDownloadTagsCommand(object param)
        {
            // Unlike the other commands, this neither shows the window nor changes the selected
            // tab.
            this.CP.LyricsControlPanel.DownloadMissingLyrics();
        }

        private void OnShowPreferencesCommand(object param)
        {
            this.CP.ShowMainWindow();
            this.SetActiveWorkspace(typeof(PreferencesViewModel));
        }
        #endregion
    }
}
