using System.Threading;
using System.Windows;
using iTFF.WPF.CP;
using iTFF.WPF.Properties;
using iTFF.WPF.View;
using iTFF.WPF.ViewModel;

namespace iTFF.WPF
{
    /// <summary>
    /// Starts the program: the saved language, the main window, the control panel, then the view
    /// model, which connects to the player and registers the hot keys.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // The saved language, before any string is read.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = ControlPanel.Instance.UserCultureInfo;

            var window = new MainWindow();
            // The hot keys panel needs the window, so it is given before anything reads the panel.
            ControlPanel.Instance.Initialize(window);
            window.DataContext = new MainWindowViewModel();
            window.Show();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            ControlPanel.Instance.Dispose();
            Settings.Default.Save();

            base.OnExit(e);
        }
    }
}
