/*
 * Binds the preferences tab straight to the ControlPanel singleton, with no copy of its own. The
 * culture, the Amazon locale and the lyrics folder are read from the panels on every get and
 * written back on every accepted set. Provider activation is different: the checkboxes change the
 * providers directly, and SaveLyricsProvidersCommand writes those choices to the settings
 * afterwards.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using iTFF.WPF.CP;
using iTFF.WPF.Model.Artwork;
using iTFF.WPF.Model.Lyrics.LocalProviders;
using iTFF.WPF.Resources.Languages;

namespace iTFF.WPF.ViewModel
{
    /// <summary>
    /// The preferences tab: the language, the Amazon locale and the lyrics local providers.
    /// </summary>
    internal class PreferencesViewModel : WorkspaceViewModel
    {
        private RelayCommand _saveLyricsProvidersCommand;

        public PreferencesViewModel()
        {
            this.DisplayName = Strings.Preferences;
        }

        #region Language

        public CultureInfo[] AvailableCultures
        {
            get { return ControlPanel.Instance.AvailableCultures; }
        }

        /// <summary>
        /// The language of the program; a new one shows at the next start.
        /// </summary>
        public CultureInfo SelectedCulture
        {
            get
            {
                // Looks up the available culture with the same name as the user's. The result is
                // null when the saved culture is not in the list, and then no item is selected.
                string name = ControlPanel.Instance.UserCultureInfo.Name;
                return this.AvailableCultures.FirstOrDefault(c => c.Name == name);
            }
            set
            {
                // Null is ignored, so clearing the combo box never clears the setting. Equality is
                // by reference, which matches when the value handed back is one of the
                // AvailableCultures items.
                if (value != null && value != this.SelectedCulture)
                {
                    ControlPanel.Instance.UserCultureInfo = value;
                    this.OnPropertyChanged("SelectedCulture");
                }
            }
        }

        #endregion

        #region Amazon locale

        public AmazonLocale[] AmazonLocales
        {
            get { return ControlPanel.Instance.ArtworksControlPanel.AmazonLocales; }
        }

        public AmazonLocale SelectedAmazonLocale
        {
            get
            {
                return ControlPanel.Instance.ArtworksControlPanel.SelectedAmazonLocale;
            }
            set
            {
                // Null is ignored in the same way, and a set to the current locale raises no
                // notification.
                if (value != null && value != this.SelectedAmazonLocale)
                {
                    ControlPanel.Instance.ArtworksControlPanel.SelectedAmazonLocale = value;
                    this.OnPropertyChanged("SelectedAmazonLocale");
                }
            }
        }

        #endregion

        #region Lyrics

        public ILyricsLocalProvider[] LyricsLocalProviders
        {
            get { return ControlPanel.Instance.LyricsControlPanel.LocalProviders; }
        }

        /// <summary>
        /// The folder where the file provider keeps the lyrics.
        /// </summary>
        public string LyricsFolderPath
        {
            get
            {
                return ControlPanel.Instance.LyricsControlPanel.FileLocalProvider.FolderPath;
            }
            set
            {
                // A new folder path is saved at once, without waiting for
                // SaveLyricsProvidersCommand.
                if (this.LyricsFolderPath != value)
                {
                    ControlPanel.Instance.LyricsControlPanel.FileLocalProvider.FolderPath = value;
                    ControlPanel.Instance.LyricsControlPanel.SaveLocalProvidersSettings();
                    this.OnPropertyChanged("LyricsFolderPath");
                }
            }
        }

        /// <summary>
        /// Keeps in the settings which lyrics providers are activated, once one is checked or
        /// unchecked.
        /// </summary>
        public ICommand SaveLyricsProvidersCommand
        {
            get
            {
                if (this._saveLyricsProvidersCommand == null)
                {
                    // No canExecute predicate is given, so the command is always enabled; its
                    // parameter is ignored.
                    this._saveLyricsProvidersCommand = new RelayCommand(param => ControlPanel.Instance.LyricsControlPanel.SaveLocalProvidersSettings());
                }
                return this._saveLyricsProvidersCommand;
            }
        }

        #endregion
    }
}
