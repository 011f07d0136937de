using System.Windows.Controls;

namespace iTFF.WPF.View
{
    /// <summary>
    /// The lyrics tab: the playing track and its lyrics.
    /// </summary>
    public partial class LyricsView : UserControl
    {
        public LyricsView()
        {
            InitializeComponent();
        }
    }
}
