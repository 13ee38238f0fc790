// The program's own missing member of the workspace: leaving the program from a window that
// opens before the main window runs (the trial dialog's Cancel, frmTrialPeriod).
using System;

namespace AldaVio
{
    public partial class Workspace
    {
        /// <summary>
        /// Closes the splash screen and ends the process. The main window's message loop hasn't
        /// started yet, so Application.Exit would return and the start would go on past the
        /// licence check; the process ends here instead.
        /// </summary>
        internal void ExitApplication()
        {
            if (this.splash != null)
            {
                this.splash.Close();
            }
            Environment.Exit(0);
        }
    }
}
