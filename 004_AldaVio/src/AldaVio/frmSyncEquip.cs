// The program's own missing dialog: synchronizes the equipment library (manufacturers, equipment
// and their inputs and outputs) of the global database with an equipment database file at
// another place, for example a shared export folder: import takes the rows the file has and the
// library lacks, export writes the library's rows into the file (created when missing), both do
// both. Rows are matched by key; where a row differs, the file's row wins on import and the
// library's on export, and syncing both ways stops at a table's first such conflict.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;
using AldaVio.HelperClasses;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmSyncEquip : XtraForm
    {
        private Workspace ws;
        private LabelControl lblFile;
        private ButtonEdit txtFile;
        private RadioGroup rgDirection;
        private MemoEdit txtLog;
        private SimpleButton btnSync;
        private SimpleButton btnClose;

        public frmSyncEquip(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Synchronize Equipment");
            xlate.xLateForm(this);
        }

        /// <summary>
        /// The equipment database file at the other place.
        /// </summary>
        public string FilePathAndName
        {
            get { return this.txtFile.Text; }
            set { this.txtFile.Text = value; }
        }

        /// <summary>
        /// The caption of the file's editor, naming what the other place is.
        /// </summary>
        public string ExternalLocationCaption
        {
            get { return this.lblFile.Text; }
            set { this.lblFile.Text = value; }
        }

        private void txtFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A save dialog lets the user name a file that does not exist yet, which export needs;
            // OverwritePrompt is off because picking an existing file only selects it.
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Equipment Database (*.vdb)|*.vdb|All Files (*.*)|*.*";
                dialog.OverwritePrompt = false;
                dialog.FileName = this.txtFile.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.txtFile.Text = dialog.FileName;
            }
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            string file = this.txtFile.Text;
            // Radio index 0 (Import) maps to ThereToHere and 1 (Export) to HereToThere; any other
            // index, including 2 (Both), maps to Bidirectional.
            SyncDirection direction = this.rgDirection.SelectedIndex == 0 ? SyncDirection.ThereToHere
                : this.rgDirection.SelectedIndex == 1 ? SyncDirection.HereToThere : SyncDirection.Bidirectional;
            // An empty path is always refused, and a missing file is refused unless the direction
            // is export, which creates it.
            if (string.IsNullOrEmpty(file) || (!File.Exists(file) && direction != SyncDirection.HereToThere))
            {
                XtraMessageBox.Show(this, xlate.TR("Please select an existing equipment database file."));
                return;
            }
            // Import lets the file's row win and export lets the library's row win, while syncing
            // both ways passes ABORT.
            ConflictDirective directive = direction == SyncDirection.ThereToHere ? ConflictDirective.ThereWins
                : direction == SyncDirection.HereToThere ? ConflictDirective.HereWins : ConflictDirective.ABORT;

            // A temporary named connection is registered in the global configuration so that
            // SyncTable's collections can find the file by name; the finally block removes it even
            // when a sync throws.
            esConnectionElement there = new esConnectionElement();
            there.Name = "aldaVio_equipment_sync";
            there.ConnectionString = string.Format("DataBase={0};Exclusive=false", file);
            there.Provider = "EntitySpaces.Provider.VistaDB";
            there.ProviderClass = "DataProvider";
            there.SqlAccessType = esSqlAccessType.DynamicSql;
            there.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(there);
            StringBuilder log = new StringBuilder();
            try
            {
                using (new HourGlass())
                {
                    // GetFullPath resolves a relative path against the current directory so
                    // GetDirectoryName returns a folder, and CreateDirectory does nothing when the
                    // folder already exists; the folder must exist before EnsureDatabase works on
                    // the file.
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                    DatabaseSchema.EnsureDatabase(there, DatabaseSchema.Global);
                    esConnectionElement here = this.ws.GlobalEquipmentConnection;
                    // The tables are synced one after another in this order; if one throws, the
                    // tables before it stay synced, the later ones are skipped, and neither the
                    // log nor the refresh signal is produced.
                    Log(log, SyncTable<ManufacturersCollection, Manufacturers>(here, there, direction, directive));
                    Log(log, SyncTable<EquipmentCollection, Equipment>(here, there, direction, directive));
                    Log(log, SyncTable<InputsCollection, Inputs>(here, there, direction, directive));
                    Log(log, SyncTable<OutputsCollection, Outputs>(here, there, direction, directive));
                }
            }
            finally
            {
                esConfigSettings.ConnectionInfo.Connections.Remove(there);
            }
            // The log appears only after all four tables have finished.
            this.txtLog.Text = log.ToString();
            this.ws.DataAccess.EmitNeedsRefresh();
        }

        private void Log(StringBuilder log, SyncStats stats)
        {
            // Updates on both sides are reported as one count: 3 updated here and 2 updated there
            // are logged as 5 updated.
            log.AppendLine(string.Format(xlate.TR("{0}: {1} added here, {2} added there, {3} updated, {4} conflicts"),
                stats.TableName, stats.RecordsAddedHere, stats.RecordsAddedThere, stats.RecordsUpdatedHere + stats.RecordsUpdatedThere, stats.Conflicts));
        }

        /// <summary>
        /// Both sides are loaded in full and then synced from the library's collection, which
        /// returns the counts that Log reports.
        /// </summary>
        private static SyncStats SyncTable<TCollection, TEntity>(esConnectionElement here, esConnectionElement there, SyncDirection direction, ConflictDirective directive)
            where TCollection : esCollectionBaseCommon<TEntity>, new()
            where TEntity : esEntity, new()
        {
            TCollection mine = new TCollection();
            // The connection is chosen by name, so the file's connection must already be
            // registered in ConnectionInfo when this runs.
            mine.es.Connection.Name = here.Name;
            mine.LoadAll();
            TCollection theirs = new TCollection();
            theirs.es.Connection.Name = there.Name;
            theirs.LoadAll();
            return mine.Sync(theirs, direction, directive, null, null);
        }

        private void InitializeComponent()
        {
            this.lblFile = new LabelControl();
            this.txtFile = new ButtonEdit();
            this.rgDirection = new RadioGroup();
            this.txtLog = new MemoEdit();
            this.btnSync = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            this.lblFile.Location = new Point(10, 13);
            this.lblFile.Text = "Equipment file";
            this.txtFile.Location = new Point(120, 10);
            this.txtFile.Size = new Size(350, 20);
            this.txtFile.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            this.txtFile.ButtonClick += new ButtonPressedEventHandler(this.txtFile_ButtonClick);
            this.rgDirection.Location = new Point(120, 38);
            this.rgDirection.Size = new Size(350, 30);
            this.rgDirection.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(0, "Import"), new RadioGroupItem(1, "Export"), new RadioGroupItem(2, "Both") });
            this.rgDirection.SelectedIndex = 2;
            this.txtLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLog.Location = new Point(10, 76);
            this.txtLog.Size = new Size(460, 120);
            this.txtLog.Properties.ReadOnly = true;
            this.btnSync.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSync.Location = new Point(314, 206);
            this.btnSync.Size = new Size(75, 23);
            this.btnSync.Text = "Synchronize";
            this.btnSync.Click += new EventHandler(this.btnSync_Click);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(395, 206);
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "Close";
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(480, 239);
            this.Controls.AddRange(new Control[] { this.lblFile, this.txtFile, this.rgDirection, this.txtLog, this.btnSync, this.btnClose });
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSyncEquip";
            this.ResumeLayout(false);
        }
    }
}
