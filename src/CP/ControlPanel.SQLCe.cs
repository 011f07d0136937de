/*
 * Fills the stored SQL CE connection string template with the iTunes library folder path.
 */
using iTFF.WPF.Properties;

namespace iTFF.WPF.CP
{
    partial class ControlPanel
    {
        public string SQLCeDatabaseConnectionString
        {
            get { return string.Format(Settings.Default.SQLCeDatabaseConnectionString, iTunesControlPanel.iTunesLibraryFolderPath); }
        }
    }
}
