using System.Windows.Controls;

namespace iTFF.WPF.View
{
    /// <summary>
    /// The preferences tab: the language, the Amazon locale and the lyrics providers.
    /// </summary>
    public partial class PreferencesView : UserControl
    {
        public PreferencesView()
        {
            InitializeComponent();
        }
    }
}
