using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for UnitStatsControl.xaml
    /// </summary>
    public partial class UnitStatsControl : RulesetObjectControl
    {
        /// <summary>
        /// Builds the unit stats editor.
        /// </summary>
        public UnitStatsControl()
        {
            // Loads the XAML, which creates the empty _contentStackPanel.
            InitializeComponent();
        }
    }
}
