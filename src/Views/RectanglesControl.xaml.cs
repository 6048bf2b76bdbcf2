using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for RectanglesControl.xaml
    /// </summary>
    public partial class RectanglesControl : RulesetObjectControl
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public RectanglesControl()
        {
            // Loads the XAML for this control; it has no content of its own yet.
            InitializeComponent();
        }
    }
}
