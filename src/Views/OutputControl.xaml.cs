using System;
using System.Windows;
using System.Windows.Controls;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    ///     Interaction logic for OutputControl.xaml
    /// </summary>
    public partial class OutputControl : UserControl
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public OutputControl()
        {
            // Loads the XAML, which creates _outputTextBox and wires the Clear button; nothing
            // else in this control works before it runs.
            InitializeComponent();
        }

        /// <summary>
        ///     Add a new line to output text box.
        /// </summary>
        /// <param name="output"></param>
        public void WriteOutput(string output)
        {
            // Invoke marshals the write onto the UI thread, so callers on other threads can log;
            // it blocks the caller until the text is updated.
            Dispatcher.Invoke(new System.Action(() =>
            {
                // The new line goes at the front, so the newest entry is always on top, e.g. "time
                // - Saved\n" then the older lines.
                _outputTextBox.Text = _outputTextBox.Text.Insert(0, DateTime.Now + " - " + output + "\n");
            }));
        }

        /// <summary>
        ///     Clear "output text box" content when user click "Clear" button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClearOutputControlButtonClicked(object sender, RoutedEventArgs e)
        {
            // Empties the whole log; entries written later start a fresh list.
            _outputTextBox.Clear();
        }
    }
}
