using System;
using System.Windows.Input;

namespace OXCRulesetEditor.Common
{
    /// <summary>
    /// A helper class that lets us use the using statement to
    /// temporarily override the mouse cursor for long running
    /// operations.
    /// </summary>
    public class WaitCursor : IDisposable
    {
        private Cursor _previousCursor;

        public WaitCursor()
        {
            // Saved so that nested wait cursors restore the outer one rather than clearing the
            // override.
            _previousCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        public void Dispose()
        {
            // Restores whatever override was in place before, which may be null, meaning no
            // override.
            Mouse.OverrideCursor = _previousCursor;
        }
    }
}
