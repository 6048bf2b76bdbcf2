using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for UnitsControl.xaml
    /// </summary>
    public partial class UnitsControl : RulesetObjectControl
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public UnitsControl()
        {
            // Loads the XAML for this control; it has no content of its own yet.
            InitializeComponent();
        }
    }
}
