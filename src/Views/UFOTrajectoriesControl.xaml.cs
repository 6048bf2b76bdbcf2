using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for UFOTrajectoriesControl.xaml
    /// </summary>
    public partial class UFOTrajectoriesControl : RulesetObjectControl
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public UFOTrajectoriesControl()
        {
            // Loads the XAML for this control; it holds only an empty Grid so far.
            InitializeComponent();
        }
    }
}
