using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for RegionsControl.xaml
    /// </summary>
    public partial class RegionsControl : RulesetObjectControl
    {
        /// <summary>
        /// Builds the empty regions editor.
        /// </summary>
        public RegionsControl()
        {
            // Loads the XAML, which holds only an empty Grid.
            InitializeComponent();
        }
    }
}
