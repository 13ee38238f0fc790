// The program's own missing dialog: draws a snapshot of one project system (its block with the
// cables that leave and reach it, followed as far as the chosen recursion mode goes) into the
// dialog's own drawing, through Utilities.SystemSnapShot, with the terminal and block settings of
// the project that the systems grid's preview uses.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AldaVio.ProjectFile.DAL;
using AldaVio.Enums;
using AldaVio.HelperClasses;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmSystemSnapshot : XtraForm
    {
        private Workspace ws;
        private SystemsCollection systems;
        private LabelControl lblSystem;
        private LookUpEdit lueSystem;
        private LabelControl lblRecursion;
        private ComboBoxEdit cboRecursion;
        private SimpleButton btnSnapshot;
        private SimpleButton btnClose;
        private wcControls.wcScrollableControl theVDPC;

        public frmSystemSnapshot(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("System Snapshot");
            xlate.xLateForm(this);
        }

        private void frmSystemSnapshot_Load(object sender, EventArgs e)
        {
            // The document must exist before the defaults are applied to it and before
            // btnSnapshot_Click reads ActiveDocument.
            this.theVDPC.BaseControl.EnsureDocument();
            ValidateDwg.EnsureAldaVioDefaults(this.theVDPC.BaseControl.ActiveDocument, AldaVio.CommonPaths.Paths.GetAppDataDir());
            // The systems are loaded once, when the dialog loads, so systems added to the project
            // afterwards do not appear until the dialog is reopened.
            this.systems = new SystemsCollection(this.ws.CurrentProjectConnection, this.ws.Settings.ProjectSettings.LocationDelimeter);
            this.systems.LoadAll();
            this.lueSystem.Properties.DataSource = this.systems;
            this.lueSystem.Properties.DisplayMember = SystemsMetadata.ColumnNames.Sysname;
            // With the GUID as ValueMember, EditValue holds a Guid once a system is chosen, which
            // is what btnSnapshot_Click tests for.
            this.lueSystem.Properties.ValueMember = SystemsMetadata.ColumnNames.SysNameGUID;
            this.lueSystem.Properties.Columns.Clear();
            this.lueSystem.Properties.Columns.Add(new LookUpColumnInfo(SystemsMetadata.ColumnNames.Sysname));
            this.lueSystem.Properties.Columns.Add(new LookUpColumnInfo(SystemsMetadata.ColumnNames.Location));
            this.lueSystem.Properties.Columns.Add(new LookUpColumnInfo(SystemsMetadata.ColumnNames.EquipmentName));
            // Every value of the recursion enum becomes an item, and None is preselected so the
            // cast at the snapshot always has a value.
            foreach (Utilities.SnapshotRecursionModes mode in Enum.GetValues(typeof(Utilities.SnapshotRecursionModes)))
                this.cboRecursion.Properties.Items.Add(mode);
            this.cboRecursion.SelectedItem = Utilities.SnapshotRecursionModes.None;
        }

        private void btnSnapshot_Click(object sender, EventArgs e)
        {
            // While nothing is chosen, EditValue is not a Guid, so system stays null and the user
            // is asked to pick a system.
            Systems system = this.lueSystem.EditValue is Guid ? this.systems.FindByPrimaryKey((Guid)this.lueSystem.EditValue) : null;
            if (system == null)
            {
                XtraMessageBox.Show(this, xlate.TR("Please select a system."));
                return;
            }
            // The terminal drawing is the one the project settings name, looked for in the system
            // shapes pack, as the systems grid's settings find it.
            string terminalFolder = AldaVio.CommonPaths.Paths.GetSupportPath("AldaVio_Cable_Galvavik_System_Shapes_Pack") + "GALVAVIK Systems\\";
            // The terminal name is used as the search pattern across all subfolders, so wildcards
            // in it match as well; a missing folder or an empty name gives no match, and the first
            // match is the one used.
            string terminalName = this.ws.Settings.ProjectSettings.SysGalvavikTerminal;
            string[] terminals = Directory.Exists(terminalFolder) && !string.IsNullOrEmpty(terminalName)
                ? Directory.GetFiles(terminalFolder, terminalName, SearchOption.AllDirectories) : new string[0];
            if (terminals.Length == 0)
            {
                XtraMessageBox.Show(this, xlate.TR("Please select the system terminal in the project settings first."));
                return;
            }

            var settings = this.ws.Settings.ProjectSettings;
            // An empty block-settings string falls back to the preset defaults; otherwise the
            // stored settings string is parsed.
            DisplayPropertyInfo info = string.IsNullOrEmpty(settings.DefaultBlockSettings)
                ? new DisplayPropertyInfo(PresetModes.DefaultValues)
                : new DisplayPropertyInfo(settings.DefaultBlockSettings);
            // These values override whatever the stored block settings hold: a functional block
            // with stock shape 0 and padding 100, while pin spacing and body width come from the
            // project settings.
            info.CreationMode = CreationModes.FunctionalBlock;
            info.ShapeMode = ShapeModes.StockShape;
            info.StockShapeNumber = 0;
            info.VerticalPadding = 100.0;
            info.PinSpacing = settings.SysGalvavikPinSpacing;
            info.BodyWidth = settings.SysGalvavikBodyWidth;

            VectorDraw.Professional.vdObjects.vdDocument doc = this.theVDPC.BaseControl.ActiveDocument;
            using (new HourGlass())
            {
                // The previous snapshot's entities and erase list are cleared, so each click draws
                // into an empty layout.
                doc.ActiveLayOut.Entities.RemoveAll();
                doc.ClearEraseItems();
                // The "_TEMP" selection is added only when it is missing, so repeated snapshots do
                // not add it twice.
                if (doc.Selections.FindName("_TEMP") == null)
                    doc.Selections.Add("_TEMP");
                new Utilities(this.ws).SystemSnapShot(system, doc, true, null, settings.SysGalvavikSortDisplayOrder,
                    (Utilities.SnapshotRecursionModes)this.cboRecursion.SelectedItem, terminals[0], info,
                    settings.SysGalvavikGetPortsFromCablesDb, settings.SysGalvavikUseLastAppearance);
                // After drawing, the view is zoomed to the drawing's extents and redrawn so the
                // whole snapshot is visible.
                doc.CommandAction.Zoom("E", null, null);
                doc.Redraw(true);
            }
        }

        private void InitializeComponent()
        {
            this.lblSystem = new LabelControl();
            this.lueSystem = new LookUpEdit();
            this.lblRecursion = new LabelControl();
            this.cboRecursion = new ComboBoxEdit();
            this.btnSnapshot = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.theVDPC = new wcControls.wcScrollableControl();
            this.SuspendLayout();
            this.lblSystem.Location = new Point(10, 13);
            this.lblSystem.Text = "System";
            this.lueSystem.Location = new Point(70, 10);
            this.lueSystem.Size = new Size(200, 20);
            this.lblRecursion.Location = new Point(285, 13);
            this.lblRecursion.Text = "Follow cables";
            this.cboRecursion.Location = new Point(370, 10);
            this.cboRecursion.Size = new Size(100, 20);
            this.cboRecursion.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.btnSnapshot.Location = new Point(480, 8);
            this.btnSnapshot.Size = new Size(75, 23);
            this.btnSnapshot.Text = "Snapshot";
            this.btnSnapshot.Click += new EventHandler(this.btnSnapshot_Click);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(605, 8);
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "Close";
            this.theVDPC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.theVDPC.Location = new Point(10, 40);
            this.theVDPC.Size = new Size(670, 420);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(690, 470);
            this.Controls.AddRange(new Control[] { this.lblSystem, this.lueSystem, this.lblRecursion, this.cboRecursion, this.btnSnapshot, this.btnClose, this.theVDPC });
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSystemSnapshot";
            this.Load += new EventHandler(this.frmSystemSnapshot_Load);
            this.ResumeLayout(false);
        }
    }
}
