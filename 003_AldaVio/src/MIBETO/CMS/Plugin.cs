// The CMS part's own plug-in entry (AldaVio.MIBETO.CMS.Plugin), which no file held: the class the
// program's plug-in loader attaches, and the commands its ".plugin" descriptors register. The
// names are the ones the part's screens route to (ucButtonApp's button tags, frmBackBoneGrid's
// "AddBackboneSegment"); each opens the part's own panel, screen or builder.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.CMS.MIBETO.Core;

namespace AldaVio.MIBETO.CMS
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

        /// <summary>
        /// The CMS start panel in a window of its own; each of its buttons runs the command its tag
        /// names.
        /// </summary>
        public static void ShowCMSPanel(Workspace ws)
        {
            ucButtonApp panel = new ucButtonApp();
            panel.InitControl(ws);
            panel.EnableProjectControls(Commands.IsActiveProject(ws, false));
            panel.ButtonClick += delegate(object sender, EventArgs e)
            {
                ws.Commands.CommandRouter((string)((Control)sender).Tag);
            };

            XtraForm frm = new XtraForm();
            frm.Text = "CMS";
            frm.Icon = ws.ProgramIcon;
            frm.ClientSize = panel.Size;
            panel.Dock = DockStyle.Fill;
            frm.Controls.Add(panel);
            frm.MdiParent = ws.MainForm;
            frm.Show();
        }

        /// <summary>
        /// The backbones grid, one window at a time, as the program's own grids.
        /// </summary>
        public static void ShowBackbonesGrid(Workspace ws)
        {
            if (!Commands.IsActiveProject(ws, true))
                return;

            foreach (Form item in ws.MainForm.MdiChildren)
            {
                if (item is frmBackBoneGrid)
                {
                    item.Focus();
                    return;
                }
            }

            frmBackBoneGrid frm = new frmBackBoneGrid(ws);
            frm.MdiParent = ws.MainForm;
            frm.Show();
        }

        /// <summary>
        /// The program's circuits grid, which the panel's modify, remove and preview buttons open.
        /// </summary>
        public static void ShowCircuitsGridCMS(Workspace ws)
        {
            Commands.ShowCircuitsGrid(ws);
        }

        public static void AddBackboneSegment(Workspace ws)
        {
            if (!Commands.IsActiveProject(ws, true))
                return;

            LockCablesCollection lockTable = TakeCablesLock(ws);
            if (lockTable == null)
                return;

            frmNewBackBone frm = new frmNewBackBone(ws, lockTable);
            frm.ShowDialog();
        }

        public static void AddCircuit(Workspace ws)
        {
            if (!Commands.IsActiveProject(ws, true))
                return;

            LockCablesCollection lockTable = TakeCablesLock(ws);
            if (lockTable == null)
                return;

            frmNewCircuit frm = new frmNewCircuit(ws, lockTable);
            frm.FormMode = FormModes.Add;
            frm.ShowDialog();
        }

        /// <summary>
        /// Draws the circuit whose number is asked for into the active drawing.
        /// </summary>
        public static void BuildCircuit(Workspace ws)
        {
            if (!Commands.IsActiveProject(ws, true) || !Commands.IsActiveDrawing(ws, true))
                return;

            InputBoxes.InputBoxes input = new InputBoxes.InputBoxes();
            string cktNo = input.GetUserStringInput("Build Circuit", "Circuit number");
            if (string.IsNullOrEmpty(cktNo))
                return;

            CablesCollection cablesCol = new CablesCollection(ws.CurrentProjectConnection);
            cablesCol.Query.Where(cablesCol.Query.CktNo == cktNo);
            if (!cablesCol.Query.Load())
            {
                XtraMessageBox.Show(string.Format("Circuit {0} has no cables.", cktNo));
                return;
            }

            CircuitBuilder builder = new CircuitBuilder(ws);
            builder.BuildIt(cablesCol, ws.ActiveDrawing, cktNo);
            ws.ActiveDrawing.Redraw(true);
        }

        /// <summary>
        /// Takes the project's cable lock for this user, as the drawing window does before it edits
        /// cables; the CMS forms release it when they close. Null when another user holds it and
        /// this user does not ignore it.
        /// </summary>
        private static LockCablesCollection TakeCablesLock(Workspace ws)
        {
            string user = string.Format("{0}\\{1}", Environment.MachineName, Environment.UserName);
            LockCablesCollection lockTable = new LockCablesCollection();
            lockTable.es.Connection.Name = ws.CurrentProjectConnection.Name;

            if (!lockTable.LoadAll())
            {
                // The single lock row, as the drawing window creates it.
                lockTable.AddNew().LockID = 1;
            }
            else if (lockTable[0].LockCables == true && lockTable[0].LockedBy != user)
            {
                if (DialogResult.No == XtraMessageBox.Show(string.Format("{0} is currently editing cables. Ignore the lock?", lockTable[0].LockedBy), "Editing Cables!", MessageBoxButtons.YesNo))
                    return null;
                return lockTable;
            }

            lockTable[0].LockCables = true;
            lockTable[0].LockedBy = user;
            lockTable.Save();
            return lockTable;
        }
    }
}
