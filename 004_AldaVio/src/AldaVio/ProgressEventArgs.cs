// The program's own missing class: the progress report that long-running jobs (utilities, grids,
// the workspace start-up and the CMS builders) raise through ProgressHandler.
using System;

namespace AldaVio
{
    public delegate void ProgressHandler(object sender, ProgressEventArgs e);

    /// <summary>
    /// Carries the highest step, the current step and an optional message. Handlers read max and
    /// val to size and move a progress bar, and message for the status text.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        public int max { get; set; }
        public int val { get; set; }
        public string message { get; set; }

        public ProgressEventArgs() { }

        public ProgressEventArgs(int max, int val)
            : this(max, val, null)
        {
        }

        public ProgressEventArgs(int max, int val, string mess)
        {
            this.max = max;
            this.val = val;
            this.message = mess;
        }
    }
}
