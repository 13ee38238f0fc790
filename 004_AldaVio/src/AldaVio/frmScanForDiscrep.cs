// The program's own missing dialog: scans every drawing of the current project for its device
// systems and compares them with the project database, by system name. The findings replace the
// project's discrepancy report (the rows the discrepancy grid, frmProjectDiscrepencies, lists):
// a system drawn but not in the database, one in the database but in no drawing, and one whose
// location or equipment differs between the two.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Rebuilds the project's discrepancy report from a fresh comparison of drawn and stored
    /// systems. Scan gathers drawn systems by name, first from the open drawing windows and then
    /// from the closed drawings through Utilities. It then loads the stored systems, deletes the
    /// old report rows and adds one row per finding. btnScan_Click owns the Utilities instance for
    /// one run and hooks its Progress event to the progress bar. btnClose_Click uses the same field
    /// to tell a running scan from an idle dialog.
    /// </summary>
    public class frmScanForDiscrep : XtraForm
    {
        private Workspace ws;
        private Utilities utilities;
        private LabelControl lblExplanation;
        private ProgressBarControl progressBar;
        private MemoEdit txtLog;
        private SimpleButton btnScan;
        private SimpleButton btnClose;

        public frmScanForDiscrep(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Scan for Discrepancies");
            xlate.xLateForm(this);
        }

        /// <summary>
        /// Scan is disabled during the run and re-enabled in finally, so even a thrown exception
        /// unhooks the handler and clears utilities.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            this.btnScan.Enabled = false;
            this.txtLog.Text = string.Empty;
            this.utilities = new Utilities(this.ws);
            this.utilities.Progress += new ProgressHandler(this.ShowProgress);
            try
            {
                int found = Scan();
                // -1 means cancelled, so no count is logged and no report is offered.
                if (found >= 0)
                {
                    Log(string.Format(xlate.TR("{0} discrepancies found."), found));
                    // The report is offered only when there is at least one finding; Yes closes
                    // this dialog and then shows the grid.
                    if (found > 0 && XtraMessageBox.Show(this, xlate.TR("Show the discrepancy report now?"), this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.Close();
                        Commands.ShowProjectDiscrepenyGrid(this.ws);
                    }
                }
            }
            finally
            {
                this.utilities.Progress -= new ProgressHandler(this.ShowProgress);
                this.utilities = null;
                this.btnScan.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the number of discrepancies written, or -1 when the scan was cancelled.
        /// </summary>
        private int Scan()
        {
            // Open drawings are read from their windows; GetSystemsFromAllDrawings reads the rest
            // from their files.
            List<Drawings> openDrawings = new List<Drawings>();
            // Keys ignore case, so MOTOR-1 and motor-1 count as one system. AddSystems keeps the
            // first one added, which puts open windows ahead of the files.
            Dictionary<string, Systems> drawn = new Dictionary<string, Systems>(StringComparer.OrdinalIgnoreCase);
            foreach (Form child in this.ws.MainForm.MdiChildren)
            {
                frmDraw drawing = child as frmDraw;
                // Children that are not drawing windows, or drawing windows without a record, are
                // skipped.
                if (drawing == null || drawing.DrawingsItem == null)
                    continue;
                openDrawings.Add(drawing.DrawingsItem);
                Log(string.Format(xlate.TR("Reading {0}..."), drawing.DrawingsItem.DrawingName));
                AddSystems(drawn, this.utilities.GetSystemsFromDrawing(drawing.vdScrollableControl1.BaseControl.ActiveDocument));
            }
            Log(xlate.TR("Reading the closed drawings..."));
            SystemsCollection closed = this.utilities.GetSystemsFromAllDrawings(openDrawings);
            // A null result counts as a cancel only when the cancel flag is set; any other null
            // goes to AddSystems, which ignores it.
            if (closed == null && this.utilities.bCancelCurrentOperation)
                return -1;
            AddSystems(drawn, closed);

            SystemsCollection stored = new SystemsCollection(this.ws.CurrentProjectConnection, this.ws.Settings.ProjectSettings.LocationDelimeter);
            stored.LoadAll();

            DiscrepancyReportCollection report = new DiscrepancyReportCollection(this.ws.CurrentProjectConnection);
            report.LoadAll();
            // The old report is deleted and saved before any finding is added; a cancel earlier
            // leaves the old report in place.
            report.MarkAllAsDeleted();
            report.Save();

            Dictionary<string, Systems> inDatabase = new Dictionary<string, Systems>(StringComparer.OrdinalIgnoreCase);
            foreach (Systems sys in stored)
            {
                // Stored rows without a name are skipped, and for a repeated name only the first
                // row is compared.
                if (string.IsNullOrEmpty(sys.Sysname) || inDatabase.ContainsKey(sys.Sysname))
                    continue;
                inDatabase.Add(sys.Sysname, sys);
                Systems drawnSystem;
                if (!drawn.TryGetValue(sys.Sysname, out drawnSystem))
                {
                    AddFinding(report, sys.Sysname, "Not in Drawings", xlate.TR("The system is in the project database but in no drawing."));
                }
                else
                {
                    // SameText treats null and empty as equal and ignores case, so null against ""
                    // or "Hall" against "HALL" gives no finding.
                    if (!SameText(sys.Location, drawnSystem.Location))
                        AddFinding(report, sys.Sysname, "Location", string.Format(xlate.TR("Database location {0}, drawing location {1}."), sys.Location, drawnSystem.Location));
                    if (!SameText(sys.EquipmentName, drawnSystem.EquipmentName))
                        AddFinding(report, sys.Sysname, "Equipment", string.Format(xlate.TR("Database equipment {0}, drawing equipment {1}."), sys.EquipmentName, drawnSystem.EquipmentName));
                }
            }
            // Names skipped above as repeats are still in inDatabase, so they are not reported as
            // missing from the database.
            foreach (Systems sys in drawn.Values)
            {
                if (!inDatabase.ContainsKey(sys.Sysname))
                    AddFinding(report, sys.Sysname, "Not in Database", xlate.TR("The system is drawn but not in the project database."));
            }
            report.Save();
            return report.Count;
        }

        private static void AddSystems(Dictionary<string, Systems> drawn, SystemsCollection systems)
        {
            if (systems == null)
                return;
            foreach (Systems sys in systems)
                if (!string.IsNullOrEmpty(sys.Sysname) && !drawn.ContainsKey(sys.Sysname))
                    drawn.Add(sys.Sysname, sys);
        }

        private static bool SameText(string a, string b)
        {
            return string.Equals(a ?? string.Empty, b ?? string.Empty, StringComparison.OrdinalIgnoreCase);
        }

        private void AddFinding(DiscrepancyReportCollection report, string sysName, string category, string description)
        {
            DiscrepancyReport row = report.AddNew();
            row.SysName = sysName;
            // Category is stored translated, while AddFinding receives the English text.
            row.Category = xlate.TR(category);
            row.Description = description;
            Log(sysName + ": " + description);
        }

        private void Log(string line)
        {
            // Refresh repaints the memo now, since the scan runs inside the click handler on the
            // UI thread.
            this.txtLog.Text += line + Environment.NewLine;
            this.txtLog.Refresh();
        }

        private void ShowProgress(object sender, ProgressEventArgs p)
        {
            this.progressBar.Properties.Minimum = 0;
            // Clamping keeps a negative max at 0 and the value within 0..max; val 12 of max 10
            // shows 10, and val -1 shows 0.
            this.progressBar.Properties.Maximum = Math.Max(p.max, 0);
            this.progressBar.EditValue = Math.Max(0, Math.Min(p.val, p.max));
            this.progressBar.Refresh();
        }

        /// <summary>
        /// utilities is non-null only while btnScan_Click runs. Setting bCancelCurrentOperation is
        /// what Scan checks after GetSystemsFromAllDrawings returns.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // A running scan is asked to stop; an idle dialog closes.
            if (this.utilities != null)
                this.utilities.bCancelCurrentOperation = true;
            else
                this.Close();
        }

        private void InitializeComponent()
        {
            this.lblExplanation = new LabelControl();
            this.progressBar = new ProgressBarControl();
            this.txtLog = new MemoEdit();
            this.btnScan = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            this.lblExplanation.Location = new Point(10, 10);
            this.lblExplanation.Size = new Size(460, 30);
            this.lblExplanation.Text = "Compares the systems of every project drawing with the project database. The findings replace the discrepancy report.";
            this.progressBar.Location = new Point(10, 46);
            this.progressBar.Size = new Size(460, 18);
            this.txtLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLog.Location = new Point(10, 72);
            this.txtLog.Size = new Size(460, 200);
            this.txtLog.Properties.ReadOnly = true;
            this.btnScan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnScan.Location = new Point(314, 282);
            this.btnScan.Size = new Size(75, 23);
            this.btnScan.Text = "Scan";
            this.btnScan.Click += new EventHandler(this.btnScan_Click);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(395, 282);
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new Size(480, 315);
            this.Controls.AddRange(new Control[] { this.lblExplanation, this.progressBar, this.txtLog, this.btnScan, this.btnClose });
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmScanForDiscrep";
            this.ResumeLayout(false);
        }
    }
}
