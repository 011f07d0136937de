using System.Windows.Controls;

namespace iTFF.WPF.View
{
    public partial class ArtworksView : UserControl
    {
        public ArtworksView()
        {
            InitializeComponent();
        }
    }
}
