using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for SoldiersControl.xaml
    /// </summary>
    public partial class SoldiersControl : RulesetObjectControl
    {
        /// <summary>
        /// Builds the empty soldiers editor.
        /// </summary>
        public SoldiersControl()
        {
            // Loads the XAML, which holds only an empty Grid.
            InitializeComponent();
        }
    }
}
