using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for StatStringsControl.xaml
    /// </summary>
    public partial class StatStringsControl : RulesetObjectControl
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public StatStringsControl()
        {
            // Loads the XAML for this control; it has no content of its own yet.
            InitializeComponent();
        }
    }
}
