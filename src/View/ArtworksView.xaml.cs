using System.Windows.Controls;

namespace iTFF.WPF.View
{
    /// <summary>
    /// The artworks tab: the search, its options and the results.
    /// </summary>
    public partial class ArtworksView : UserControl
    {
        public ArtworksView()
        {
            InitializeComponent();
        }
    }
}
