using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for TerrainsControl.xaml
    /// </summary>
    public partial class TerrainsControl : RulesetObjectControl
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public TerrainsControl()
        {
            // Loads the XAML for this control; it has no content of its own yet.
            InitializeComponent();
        }
    }
}
