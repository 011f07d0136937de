using System.Windows;

namespace iTFF.WPF.View
{
    /// <summary>
    /// The toast of the playing track.
    /// </summary>
    public partial class ToasterWindow : Window
    {
        public ToasterWindow()
        {
            InitializeComponent();
        }
    }
}
