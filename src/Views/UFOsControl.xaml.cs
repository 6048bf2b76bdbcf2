using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for UFOsControl.xaml
    /// </summary>
    public partial class UFOsControl : RulesetObjectControl
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public UFOsControl()
        {
            // Loads the XAML for this control; it has no content of its own yet.
            InitializeComponent();
        }
    }
}
