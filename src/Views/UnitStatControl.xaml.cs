using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for UnitStatControl.xaml
    /// </summary>
    public partial class UnitStatControl : RulesetObjectControl
    {
        /// <summary>
        /// Builds the empty unit stat editor.
        /// </summary>
        public UnitStatControl()
        {
            // Loads the XAML, which holds only an empty Grid.
            InitializeComponent();
        }
    }
}
