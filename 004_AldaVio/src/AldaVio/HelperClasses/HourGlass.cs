namespace AldaVio.HelperClasses
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the application's wait cursor while an instance is alive
    /// </summary>
    public class HourGlass : IDisposable
    {
        /// <summary>
        /// Sends a message to a window
        /// </summary>
        /// <param name="p0">The handle to the window</param>
        /// <param name="p1">The window message</param>
        /// <param name="p2">The parameter to the message</param>
        /// <param name="p3">The second parameter to the message</param>
        /// <returns>The result of the operation</returns>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr p0, int p1, IntPtr p2, IntPtr p3);

        /// <summary>
        /// Initializes a new instance of the <see cref="HourGlass"/> class.
        /// </summary>
        public HourGlass()
        {
            Enabled = true;
        }

        /// <summary>
        /// Turns the wait cursor off
        /// </summary>
        public void Dispose()
        {
            // Enabled is static and shared, so disposing any instance turns the wait cursor off
            // for the whole application, even while another instance is alive.
            Enabled = false;
        }

        /// <summary>
        /// Gets or sets a flag if the application use the wait cursor
        /// </summary>
        public static bool Enabled
        {
            get
            {
                return Application.UseWaitCursor;
            }

            set
            {
                // Setting the current value again does nothing and sends no message.
                if (value == Application.UseWaitCursor)
                {
                    return;
                }

                Application.UseWaitCursor = value;
                var form = Form.ActiveForm;
                if (form != null)
                {
                    // Reading Handle creates the window handle if it does not exist yet. Only the
                    // active form is messaged, and with no active form just the application flag
                    // changes.
                    IntPtr _ = form.Handle;
                    SendMessage(form.Handle, 0x0020, form.Handle, (IntPtr)1);
                }
            }
        }
    }
}
