using System.Windows.Controls;

namespace iTFF.WPF.View
{
    public partial class LyricsView : UserControl
    {
        public LyricsView()
        {
            InitializeComponent();
        }
    }
}
