/*
 * Event data for progress reports: a maximum, a current value and a text message, all settable
 * after construction.
 */
using System;

namespace AldaVio.MIBETO.CMS
{
    public class ProgressEventArgs : EventArgs
    {
        public int max { get; set; }
        public int val { get; set; }
        public string message { get; set; }

        /// <summary>
        /// Leaves max and val at zero and message null until set.
        /// </summary>
        public ProgressEventArgs() { }

        public ProgressEventArgs(int max, int val, string mess)
        {
            this.max = max;
            this.val = val;
            this.message = mess;
        }
    }
}
