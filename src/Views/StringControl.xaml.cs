/*
 * Shows a label beside a text box that is two-way bound to the control's own Model property, with
 * the binding rebuilt on each Refresh.
 */
namespace OXCRulesetEditor.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// Interaction logic for StringControl.xaml
    /// </summary>
    public partial class StringControl : UserControl
    {
        public string Model { get; set; }

        public StringControl ()
        {
            this.InitializeComponent();
        }

        public void Refresh (string model, string label)
        {
            this._label.Content = label;

            this.Model = model;
            DataContext = model;

            var binding = new Binding ("Model");
            binding.Mode = BindingMode.TwoWay;
            // The source is this control rather than the string, so edits in the text box are
            // written back into Model.
            binding.Source = this;
            _textBox.SetBinding (TextBox.TextProperty, binding);
        }
    }
}
