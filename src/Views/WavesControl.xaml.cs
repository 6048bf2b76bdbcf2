using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for WavesControl.xaml
    /// </summary>
    public partial class WavesControl : RulesetObjectControl
    {
        /// <summary>
        /// Builds the empty waves editor.
        /// </summary>
        public WavesControl()
        {
            // Loads the XAML, which holds only an empty Grid.
            InitializeComponent();
        }
    }
}
