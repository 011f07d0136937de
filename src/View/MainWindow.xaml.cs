using System.Windows;

namespace iTFF.WPF.View
{
    /// <summary>
    /// The main window: a tab per workspace, and the tray icon.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
