/*
 * Code-behind for the main window. It starts with a fresh ruleset, loads one on a BackgroundWorker
 * and saves one synchronously, all through a single MainController. Loading disables the ruleset
 * view and the three buttons, parses on the worker thread, and refreshes the view through the
 * Dispatcher; the completion handler then re-enables the controls. Messages go to the output
 * control, and a failed load falls back to a new empty ruleset.
 */
using OXCRulesetEditor.Controllers;
using OXCRulesetEditor.Entities;
using OXCRulesetEditor.ViewModel;
using System;
using System.ComponentModel;
using System.Windows;

namespace OXCRulesetEditor
{
    public partial class MainWindow : Window
    {
        #region Fields

        private MainController _controller;
        /// <summary>
        /// Replaced on each load click. LoadRuleset reads it to report progress, so it must be
        /// assigned before RunWorkerAsync.
        /// </summary>
        private BackgroundWorker _bw;

        #endregion

        public MainWindow()
        {
            InitializeComponent();
            _controller = new MainController();
            // Needs _controller already created, since CreateNewRuleset calls into it.
            CreateNewRuleset();
        }

        #region Methods

        /// <summary>
        /// Blocks a second load or a save while a load is running; OnWorkerCompleted turns the
        /// controls back on.
        /// </summary>
        private void ToggleControls(bool isEnabled)
        {
            _rulesetControl.IsEnabled = isEnabled;
            _newRulesetButton.IsEnabled = isEnabled;
            _saveRulesetButton.IsEnabled = isEnabled;
            _loadRulesetButton.IsEnabled = isEnabled;
        }

        #endregion

        #region Events

        private void OnNewRulesetMenuClicked(object sender, RoutedEventArgs e)
        {
            CreateNewRuleset();
        }

        private void CreateNewRuleset()
        {
            try
            {
                _outputControl.WriteOutput("Creating new Ruleset...");
                var ruleset = _controller.CreateNewRuleset();
                _rulesetControl.Refresh(new RulesetVM(ruleset));
                _outputControl.WriteOutput("Ruleset created.");
            }
            catch(Exception ex)
            {
                _outputControl.WriteOutput(ex.Message);
            }
        }

        private void OnLoadRulesetMenuClicked(object sender, RoutedEventArgs e)
        {
            try
            {
                ToggleControls(false);
                _bw = new BackgroundWorker();
                _bw.DoWork += LoadRuleset;
                _bw.RunWorkerCompleted += OnWorkerCompleted;
                _bw.ProgressChanged += OnWorkerProgressChanged;
                // Must be true before ReportProgress is called, or BackgroundWorker throws
                // InvalidOperationException.
                _bw.WorkerReportsProgress = true;
                _bw.RunWorkerAsync();     
            }
            catch(Exception ex)
            {
                _outputControl.WriteOutput(ex.Message);
            }
        }

        private void LoadRuleset(object sender, DoWorkEventArgs e)
        {
            try
            {
                _outputControl.WriteOutput("Loading - Please wait...");
                Ruleset ruleset = _controller.LoadRuleset();
                // A null result means the load was canceled. Returning here still raises
                // RunWorkerCompleted, which re-enables the controls.
                if(ruleset == null)
                {
                    _outputControl.WriteOutput("Ruleset load canceled.");
                    return;
                }
                // The value 75 is not read by OnWorkerProgressChanged, which always writes the
                // same message.
                _bw.ReportProgress(75);

                // Invoke blocks the worker until the view model is built and the view is refreshed
                // on the UI thread.
                this.Dispatcher.Invoke(() =>
                {
                    _rulesetControl.Refresh(new RulesetVM(ruleset));
                    _outputControl.WriteOutput("Ruleset Loaded: " + ruleset.Info.Filename);
                });
            }
            catch(Exception ex)
            {
                _outputControl.WriteOutput("Error: " + ex.Message);
                this.Dispatcher.Invoke(() =>
                {
                    CreateNewRuleset();
                });
            }
        }

        private void OnWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            _outputControl.WriteOutput("File parsed - Loading UI...");
        }

        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ToggleControls(true);
        }

        private void OnSaveRulesetMenuClicked(object sender, RoutedEventArgs e)
        {
            try
            {
                var ruleset = _rulesetControl.GetCurrentRulesetVM();
                _outputControl.WriteOutput("Saving - Please wait...");
                // Saving runs on the UI thread, so the window does not respond until SaveRuleset
                // returns. A false result gives the not-saved message.
                var result = _controller.SaveRuleset(ruleset);
                if(result)
                {
                    _outputControl.WriteOutput("Ruleset Saved: " + ruleset.Info.Filename);
                }
                else
                {
                    _outputControl.WriteOutput("Ruleset not saved.");
                }
                
            }
            catch(Exception ex)
            {
                _outputControl.WriteOutput(ex.Message);
            }
        }

        private void OnAboutMenuClicked(object sender, RoutedEventArgs e)
        {
            Window aboutWindow = new Views.AboutWindow();
            aboutWindow.ShowInTaskbar = false;
            // Show is non-modal, so the main window stays usable, and ownership keeps the about
            // window above it.
            aboutWindow.Owner = App.Current.MainWindow;
            aboutWindow.Show();
        }

        #endregion

    }
}
