using System.Windows;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for AboutWindow.xaml
    /// </summary>
    public partial class AboutWindow : Window
    {
        /// <summary>
        /// Builds the window showing the program's title and version.
        /// </summary>
        public AboutWindow()
        {
            InitializeComponent();
        }
    }
}
