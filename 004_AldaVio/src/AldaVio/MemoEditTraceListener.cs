// The program's own missing class: sends the trace output of a running script to the scripting
// window's output box (frmScripting adds it to Trace.Listeners while the script runs).
using System.Diagnostics;
using DevExpress.XtraEditors;

namespace AldaVio
{
    public class MemoEditTraceListener : TraceListener
    {
        private readonly MemoEdit memo;

        public MemoEditTraceListener(MemoEdit memo)
        {
            this.memo = memo;
        }

        public override void Write(string message)
        {
            // Trace may be written from a worker thread; the box is changed on its own thread.
            if (memo.InvokeRequired)
                memo.BeginInvoke(new System.Action<string>(Write), message);
            else
                memo.Text += message;
        }

        public override void WriteLine(string message)
        {
            Write(message + System.Environment.NewLine);
        }
    }
}
