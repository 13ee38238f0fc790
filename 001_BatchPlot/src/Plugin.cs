/*
 * Hooks the batch plot tool into the host. The interface members let every identity run it and do
 * nothing on load or unload. BatchPlot opens the main form only when Commands.IsActiveProject
 * succeeds.
 */
using AldaVio;
using AldaVio.Interfaces;

namespace BatchPlot
{
    public class Plugin : IPluginCore
    {
        #region IPluginCore Members

        public bool HasPermissionToRun(IWorkspace ws, Identity id)
        {
            return true;
        }

        public void Load(IWorkspace ws) { }
        public void Unload(IWorkspace ws) { }

        #endregion

        public static void BatchPlot(Workspace ws)
        {
            if (!Commands.IsActiveProject(ws, true))
                return;

            MainForm mainForm = new MainForm(ws);

            // Setting the host window as MDI parent shows the form inside the host.
            mainForm.MdiParent = ws.MainForm;
            mainForm.Show();
        }
    }
}
