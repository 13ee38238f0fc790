/*
 * Menu handlers of the partial Commands class for the Project menu and for Documentation > Bill of
 * Materials. Most static handlers take the Workspace, call IsActiveProject(ws, true) and return
 * early when no project is open, then open a form. Some forms are modeless, some are MDI children
 * of ws.MainForm, and some are modal. PushSysNamesToProjectDatabase runs a Utilities job and
 * routes its status and progress events to the instance handlers util_SBMessage and util_Progress
 * on ws.Commands. Security is gated on administrator rights instead of an open project. TestWC
 * calls many commands in sequence against a sample project.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Render;
using DevExpress.XtraEditors;
using AldaVio.Find;
using AldaVio.Permissions;
using DevExpress.XtraBars;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;
using AldaVio.Delegates;
using VectorDraw.Professional.ActionUtilities;
using vdPropertyGrid;
using InputBoxes;
using VistaDB.DDA;
using VistaDB;
using AldaVio.Interfaces;
using System.DirectoryServices;
using System.Runtime.Versioning;
using AldaVio.Translation;


namespace AldaVio
{
    public partial class Commands
    {
        /*******************************************************Project*******************************************************/

        #region Menu: Project

        #region Menu: Project > Information > Edit Project Info Grid

        [SuppressMessage("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "ws")]
        public static void ProjectInfoGrid(Workspace ws)
        {
            // Ensure that there's an active project
            if (!IsActiveProject(ws, true)) return;

            // Setting MdiParent before Show makes the grid open inside the main window; Show is
            // modeless, so the method returns at once while the form stays open.
            frmProjectInfoGrid frmEditProject = new frmProjectInfoGrid(ws);
            frmEditProject.MdiParent = ws.MainForm;
            frmEditProject.Show();
        }
        #endregion
        #region Menu: Project > Information > Edit Project Revisions
        [SuppressMessage("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "ws")]
        public static void ProjectRevisions(Workspace ws)
        {
            // Ensure that there's an active project
            if (!IsActiveProject(ws, true)) return;

            // No MdiParent is set, so this opens as a separate modeless window and the method
            // returns immediately.
            frmEditProjectRevision frmEditProjectRevision = new frmEditProjectRevision(ws);
            frmEditProjectRevision.Show();
            return;
        }
        #endregion
        #region Menu: Project > Information > Edit Account Info
        [SuppressMessage("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "ws")]
        public static void EditAccountInfo(Workspace ws)
        {
            // Ensure that there's an active project
            if (!IsActiveProject(ws, true)) return;

            frmEditAccountInfo f = new frmEditAccountInfo(ws);
            // ShowDialog blocks here until the user closes the form.
            f.ShowDialog();
        }
        #endregion

        #region Menu: Project > Save As...

        [SuppressMessage("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "ws")]
        public static void SaveProjectAs(Workspace ws)
        {
            // Ensure that there's an active project
            if (!IsActiveProject(ws, true)) return;

            frmSaveProjectAsWizard frmSaveProjectAs = new frmSaveProjectAsWizard(ws);
            // Modal, so the wizard must finish or be cancelled before the command returns.
            frmSaveProjectAs.ShowDialog();
            return;
        }
        #endregion

        #region Menu: Project > Drawings Management > Drawings Management Grid

        [SuppressMessage("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "ws")]
        public static void ShowDrawingsGrid(Workspace ws)
        {
            // Ensure that there's an active project
            if (!IsActiveProject(ws, true)) return;

            frmDrawingsGrid frmDrawingsGrid = new frmDrawingsGrid(ws);
            frmDrawingsGrid.Show();
        }
        #endregion

        #region Menu: Project > Device System Names > Push System Names to Project Database

        public static void PushSysNamesToProjectDatabase(Workspace ws)
        {
            // Ensure that there's an active project
            if (!IsActiveProject(ws, true)) return;
            // An open drawing is also required, because the system names are read from
            // ws.ActiveDrawing below.
            if (!IsActiveDrawing(ws, true)) return;

            // Answering No leaves before any work is done, so nothing has been changed.
            if (DialogResult.No == XtraMessageBox.Show(ws.MainForm, xlate.TR("This process could take up to several minutes. Ok to proceed?"), xlate.TR("Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;

            Utilities u = new Utilities(ws);
            // The handlers are instance methods on ws.Commands, because this method is static;
            // they forward the utility's status messages and progress to the main window.
            u.SBMessage += new WCGenericEventHandler(ws.Commands.util_SBMessage);
            u.Progress += new ProgressHandler(ws.Commands.util_Progress);
            // A non-null return is treated as error text and shown to the user; null means no
            // errors were reported.
            string err = u.SlurpSysNames(ws.ActiveDrawing);
            if (err != null)
            {
                XtraMessageBox.Show(ws.MainForm, String.Format(xlate.TR("The following errors occurred during this process:\n {0} {0}"), err));
            }

            //Signal that the project needs a refresh because devices may have changed System Name
            ws.DataAccess.EmitNeedsRefresh();

            // Removing a new delegate instance works, because delegates compare equal when their
            // target and method match. Skipping this would leave the Utilities object holding
            // references to the handlers.
            u.SBMessage -= new WCGenericEventHandler(ws.Commands.util_SBMessage);
            u.Progress -= new ProgressHandler(ws.Commands.util_Progress);
            // The progress bar and status text are reset so they don't keep showing the finished
            // job's last values.
            ws.Commands.SetProgress(0);
            ws.Commands.SetStatusBarText(null);
        }
        #endregion


        public void util_Progress(object sender, ProgressEventArgs e)
        {
            // Passes the event's maximum and current value straight on to SetProgress.
            SetProgress(e.max, e.val);
        }

        public void util_SBMessage(object sender, AldaVio.Delegates.WCGenericEventArgs e)
        {
            // Shows the event's Value string in the status bar.
            SetStatusBarText(e.Value);
        }

        #endregion

        /*************************************************************Generate BOMs*****************************************************************/

        #region Menu: Documentation > Bill of Materials

        [SuppressMessage("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "ws")]
        public static void GenerateBOM(Workspace ws)
        {
            // Ensure that there's an active project
            if (!IsActiveProject(ws, true)) return;

            frmBOM bomfrm = new frmBOM(ws);
            // Like the project info grid, the BOM form opens as a modeless MDI child of the main
            // window.
            bomfrm.MdiParent = ws.MainForm;
            bomfrm.Show();
        }
        #endregion

        /*****************************************************/

        #region Menu: Project > Device System Names > Scan for Discrepancies

        [SuppressMessage("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "ws")]
        public static void ScanForProjectDiscrepencies(Workspace ws)
        {
            // Ensure that there's an active project
            if (!IsActiveProject(ws, true)) return;

            frmScanForDiscrep scanform = new frmScanForDiscrep(ws);

            // Modal, so the scan form must be closed before the command returns.
            scanform.ShowDialog();
        }
        #endregion
        #region Menu: Project > Configuration > Security (Menu)


        [SuppressMessage("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "ws")]
        public static void Security(Workspace ws)
        {
            // This handler checks administrator rights only; unlike the other handlers, it does
            // not require an active project.
            if (!ws.IsAdministrator)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, (String)("Permission Denied\nYou must be an administrator..."));
                return;
            }
            frmUGPerms permform = new frmUGPerms(ws);
            // Centered on its parent and shown modally.
            permform.StartPosition = FormStartPosition.CenterParent;
            permform.ShowDialog();
        }
        #endregion

        #region Test AldaVio (Project->Database Administration->TestWorkspace)

        // CMD [Testing Only] Runs a sequential set of virtually all commad/form/dlg combinations.


        [SuppressMessage("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "ws")]
        public static void TestWC(Workspace ws)
        {
            // Only a No answer stops the run.
            if (XtraMessageBox.Show(
                "This command delivers a pretest suite of available tools in AldaVio\n" +
                "Update the pretest suite frequently to ensure maximum quality.\n" +
                "Do you want to Continue?", "Run extensive test of AldaVio?", MessageBoxButtons.YesNo) == DialogResult.No) return;

            // Each step writes a line to the command-line history before it runs, so the last line
            // names the step that was in progress.
            ws.MainForm.CommandLine.AppendHistory("Test Manufacturers Grid ...");
            ShowManufacturersGrid(ws);

            ws.MainForm.CommandLine.AppendHistory("Test Equipment Grid ...");
            ShowEquipmentGrid(ws);

            ws.MainForm.CommandLine.AppendHistory("Test Signal Types Grid ...");
            ShowSignalTypesGrid(ws);

            ws.MainForm.CommandLine.AppendHistory("Test Connectors Grid ...");
            ShowConnectorsGrid(ws);

            ws.MainForm.CommandLine.AppendHistory("Test Cable Types Grid ...");
            ShowCableTypesGrid(ws);

            ws.MainForm.CommandLine.AppendHistory("Opening a project ...");
            // The sample project path is the common folder for AldaVio7, then
            // SampleData.Directory, then SampleData.Project.
            string prjpath = ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7);
            prjpath = Path.Combine(prjpath, SampleData.Directory);
            prjpath = Path.Combine(prjpath, SampleData.Project);
            // The steps below need this project to be open; ShowDrawingsGrid, for example, returns
            // at once when no project is active.
            OpenProject(ws, prjpath);

            ws.MainForm.CommandLine.AppendHistory("Test project systems ...");
            ShowProjectSystemsGrid(ws);

            ws.MainForm.CommandLine.AppendHistory("Test project cables ...");
            ShowProjectCablesGrid(ws);

            ws.MainForm.CommandLine.AppendHistory("Test project drawings ...");
            ShowDrawingsGrid(ws);

            ws.MainForm.CommandLine.AppendHistory("Test project locations ...");
            ShowProjectLocationsGrid(ws);

            ws.MainForm.CommandLine.AppendHistory("Test Device System Name ...");
            ShowProjectFormatSysNamesDialog(ws);

            ws.MainForm.CommandLine.AppendHistory("Test project cable format ...");
            ShowProjectFormatCablesDialog(ws);

            ws.MainForm.CommandLine.AppendHistory("Test Drawing Logical ...");
            NewDrawing(ws);

            ws.MainForm.CommandLine.AppendHistory("Test New Drawing Wizard ...");
            NewDrawingWithWiz(ws, true);
            // The layout named "_Insert 0" is made active in the drawing that the wizard just
            // created.
            ws.ActiveDrawing.ActiveLayOut = ws.ActiveDrawing.LayOuts.FindName("_Insert 0");
            vdText title = new vdText();
            // The text is attached to the active document before setDocumentDefaults, so its
            // defaults come from that drawing; the properties set afterwards then override them.
            title.SetUnRegisterDocument(ws.ActiveDrawing);
            title.setDocumentDefaults();
            title.InsertionPoint = new gPoint(0, 0);
            title.TextString = "Default drawing for AldaVio";
            title.PenColor.ByLayer = true; ;
            title.Height = 5;
            // The text is added to the model's entity collection, at the origin, 5 units high,
            // with its color taken from its layer.
            ws.ActiveDrawing.Model.Entities.AddItem(title);
            // Update and Invalidate refresh the entity's geometry and display after its properties
            // change; ZoomExtents then fits the view to the drawing.
            title.Update();
            title.Invalidate();
            ws.ActiveDrawing.ZoomExtents();

            ws.MainForm.CommandLine.AppendHistory("Test Save As ...");
            // Saves the drawing over its own current file name.
            ws.ActiveDrawing.SaveAs(ws.ActiveDrawing.FileName);

            ws.MainForm.CommandLine.AppendHistory("Close all MDI children.");
            // MdiChildren returns an array, so closing children while looping does not disturb the
            // iteration; every grid still open from the run is closed.
            foreach (Form child in ws.MainForm.MdiChildren)
            {
                child.Close();
            }
            XtraMessageBox.Show("AldaVio assembly sequential command test is complete");
        }
        #endregion

        /// <summary>
        /// Holds a target CommandInfo and tests other CommandInfo values against it, so an instance
        /// method can serve as a predicate.
        /// </summary>
        private sealed class CommandMatcher
        {
            public CommandInfo Target;

            public bool Matches(CommandInfo commandInfo)
            {
                // The cast to object makes the call use Equals(object), not any typed overload
                // that CommandInfo may declare.
                return commandInfo.Equals((object)Target);
            }
        }
    }
}
