using OXCRulesetEditor.ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for RulesetControl.xaml
    /// </summary>
    public partial class RulesetControl : RulesetObjectControl
    {
        /// <summary>
        ///     Current ruleset view model.
        /// </summary>
        private RulesetVM _currentRulesetVM;

        /// <summary>
        /// Not read anywhere in this control.
        /// </summary>
        private readonly Random _random = new Random();

        /// <summary>
        ///     Constructor
        /// </summary>
        public RulesetControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null until Refresh has been called with a view model.
        /// </summary>
        public RulesetVM GetCurrentRulesetVM()
        {
            return _currentRulesetVM;
        }

        /// <summary>
        ///     Refreshs the data with the provide RulesetVM.
        /// </summary>
        /// <param name="viewModel">RulesetVM</param>
        public void Refresh(RulesetVM viewModel)
        {
            // The field and DataContext must be set together, or the getter and the bindings would
            // point at different rule sets.
            _currentRulesetVM = viewModel;
            DataContext = _currentRulesetVM;
        }
    }
}
