/*
 * Shows an interface: after the shared base refresh, the model becomes the data context and each
 * of its elements is listed as its own ElementControl in a stack panel.
 */
using System.Windows.Controls;
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for InterfaceControl.xaml
    /// </summary>
    public partial class InterfaceControl : RulesetObjectControl
    {
        public InterfaceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any model that is not an Interface makes the cast throw InvalidCastException after the
        /// base refresh.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((Interface)model);
        }

        private void Refresh(Interface model)
        {
            DataContext = model;
            Name = model.Type;

            // Clearing first stops a second refresh from keeping element views from the earlier
            // interface, and a null Elements list leaves the panel empty.
            _elementsStackPanel.Children.Clear();

            if (model.Elements != null)
            {
                foreach (Element element in model.Elements)
                {
                    var view = new ElementControl();
                    view.Refresh(element);
                    _elementsStackPanel.Children.Add(view);
                }
            }
        }
    }
}
