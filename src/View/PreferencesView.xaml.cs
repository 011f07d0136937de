using System.Windows.Controls;

namespace iTFF.WPF.View
{
    public partial class PreferencesView : UserControl
    {
        public PreferencesView()
        {
            InitializeComponent();
        }
    }
}
