using System;
using System.IO;
using System.Windows;
using System.Windows.Threading;
using iTFF.WPF.Model.Toaster;
using iTFF.WPF.View;

namespace iTFF.WPF.CP
{
    /// <summary>
    /// Shows the playing track for a few seconds in a small window above the others.
    /// </summary>
    internal class ToasterControlPanel : IDisposable
    {
        /// <summary>
        /// How long the toast stays.
        /// </summary>
        private static readonly TimeSpan TOAST_DURATION = TimeSpan.FromSeconds(5);

        private ToasterWindow _toasterWindow;
        private DispatcherTimer _timer;
        private string _imageFilePath;

        /// <summary>
        /// Shows the toast of the playing track; nothing when no track plays.
        /// </summary>
        public void ShowToast()
        {
            var track = ControlPanel.Instance.iTunesControlPanel.PlayingTrack;
            if (track == null)
            {
                return;
            }

            DeleteImageFile();
            // The track's first artwork goes to a temporary file that the window shows.
            if (track.Artwork.Count > 0)
            {
                _imageFilePath = Path.GetTempFileName();
                track.Artwork[1].SaveArtworkToFile(_imageFilePath);
            }

            var toasterTrack = new ToasterTrack
            {
                Title = track.Name,
                Artist = track.Artist,
                Album = track.Album,
                Stars = track.Rating / 20,
                Year = track.Year,
                ImageFilePath = _imageFilePath
            };

            if (_toasterWindow == null)
            {
                _toasterWindow = new ToasterWindow();
                _timer = new DispatcherTimer { Interval = TOAST_DURATION };
                _timer.Tick += (sender, e) =>
                {
                    _timer.Stop();
                    _toasterWindow.Hide();
                };
            }

            _toasterWindow.DataContext = toasterTrack;
            _toasterWindow.Show();

            // In the bottom right corner of the screen, above the task bar.
            _toasterWindow.UpdateLayout();
            _toasterWindow.Left = SystemParameters.WorkArea.Right - _toasterWindow.ActualWidth;
            _toasterWindow.Top = SystemParameters.WorkArea.Bottom - _toasterWindow.ActualHeight;

            _timer.Stop();
            _timer.Start();
        }

        private void DeleteImageFile()
        {
            if (_imageFilePath != null)
            {
                try
                {
                    File.Delete(_imageFilePath);
                }
                catch (IOException)
                {
                    // Still shown; the temporary folder keeps it.
                }
                _imageFilePath = null;
            }
        }

        public void Dispose()
        {
            if (_toasterWindow != null)
            {
                _timer.Stop();
                _toasterWindow.Close();
                _toasterWindow = null;
            }
            DeleteImageFile();
        }
    }
}
