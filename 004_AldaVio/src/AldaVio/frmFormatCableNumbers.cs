/*
 * Loads the stored formats of one of two kinds, cable-number formats or system-name formats, into
 * a lookup editor, choosing the kind from the FormatModes value given to the constructor. The
 * constructor keeps the workspace and mode and sets the window text and labels. LoadFormats then
 * fills the two help dictionaries through FillHelpTables, loads every row of the matching master
 * collection from the project connection, binds it to formatLookUp, and copies the name and simple
 * mask of the row flagged as selected into fields. The mode is read again inside LoadFormats, so
 * it decides which collection is loaded, while the title is fixed once at construction.
 */
using StringLookup;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EntitySpaces.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using AldaVio.Enums;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
  public partial class frmFormatCableNumbers : XtraForm
  {
    /// <summary>
    /// Supplies the program icon in the constructor and the CurrentProjectConnection that both
    /// format collections load from.
    /// </summary>
    private Workspace projectWorkspace;
    /// <summary>
    /// Chooses the branch in LoadFormats: Cables loads CableNoFormatMaster rows, and every other
    /// value takes the SysNameFormatMaster branch.
    /// </summary>
    private FormatModes formatMode;
    /// <summary>
    /// Filled by FillHelpTables with 25 key/value pairs; the dictionary is created once in the
    /// constructor and never cleared here.
    /// </summary>
    private Dictionary<string, string> maskCodes;
    /// <summary>
    /// Filled by FillHelpTables with 25 key/value pairs, right after maskCodes, under the same
    /// create-once rule.
    /// </summary>
    private Dictionary<string, string> fieldFormats;
    /// <summary>
    /// FormatName of the row whose SelectedFormat was true at load; it stays null if no row is
    /// flagged.
    /// </summary>
    private string originalFormatName;
    /// <summary>
    /// FormatMaskSimple of that same selected row, set together with originalFormatName so the two
    /// always describe one row.
    /// </summary>
    private string selectedFormatMask;
    /// <summary>
    /// Becomes true only as the last step of LoadFormats, so it stays false if loading throws
    /// partway through.
    /// </summary>
    private bool dataLoaded;
    /// <summary>
    /// Bound as the lookup data source only in Cables mode; otherwise it stays null.
    /// </summary>
    private CableNoFormatMasterCollection cableNoFormats;
    /// <summary>
    /// Bound as the lookup data source only when the mode is not Cables.
    /// </summary>
    private SysNameFormatMasterCollection sysNameFormats;
    private IContainer components;
    private LayoutControl layoutControl;
    private LayoutControlGroup rootGroup;
    private SimpleButton okButton;
    private SimpleButton acceptButton;
    private SimpleButton applyButton;
    private GridControl detailGrid;
    private GridView gridView;
    private LookUpEdit formatLookUp;
    private LayoutControlItem formatLookUpItem;
    private LayoutControlItem gridItem;
    private LayoutControlItem descriptionItem;
    private LayoutControlItem sampleItem;
    private LayoutControlItem helpItem;
    private EmptySpaceItem spacerItem;
    private SimpleButton clearButton;
    private EmptySpaceItem buttonSpacer;
    private EmptySpaceItem gridSpacer;
    private EmptySpaceItem bottomSpacer;
    private LayoutControlItem memoItem;
    private EmptySpaceItem memoSpacer;
    private MenuStrip menuStrip;
    private ToolStripMenuItem fileMenu;
    private ToolStripMenuItem editMenu;
    private ToolStripMenuItem viewMenu;
    private ToolStripMenuItem toolsMenu;
    private ToolStripMenuItem helpMenu;
    private ToolStripMenuItem exportMenu;
    private ToolStripMenuItem importMenu;
    private ToolStripMenuItem optionsMenu;
    private PersistentRepository repository;
    private RepositoryItemComboBox cableComboEditor;
    private RepositoryItemComboBox descriptionComboBox;
    private RepositoryItemComboBox detailComboBox;
    private RepositoryItemButtonEdit browseButtonEdit;
    private BindingSource cableNoBindingSource;
    private BindingSource sysNameBindingSource;
    private LabelControl patternLabel;
    private LabelControl maskLabel;
    private LayoutControlItem labelItem;
    private LayoutControlGroup columnsGroup;
    private LayoutControlItem columnsItem;
    private GridColumn nameColumn;
    private GridColumn descriptionColumn;
    private GridColumn selectedColumn;
    private GridColumn guidColumn;
    private GridColumn sortColumn;
    private GridColumn maskColumn;
    private GridColumn sampleColumn;
    private GridColumn orderColumn;
    private GridColumn rowColumn;
    private GridColumn startColumn;
    private GridColumn endColumn;
    private GridColumn widthColumn;
    private GridColumn lengthColumn;
    private GridColumn countColumn;
    private GridColumn prefixColumn;
    private GridColumn suffixColumn;
    private SimpleButton addButton;
    private LayoutControlItem addItem;
    private EmptySpaceItem addSpacer;
    private MemoEdit memoEdit;
    private LayoutControlGroup previewGroup;
    private LayoutControlItem previewItem;
    private LabelControl previewLabel;
    private LayoutControlItem previewLabelItem;
    private LabelControl valueLabel;
    private LayoutControlItem valueLabelItem;
    private ToolStripMenuItem saveMenuItem;
    private ToolStripMenuItem openMenuItem;
    private ToolStripMenuItem closeMenuItem;
    private OpenFileDialog openFileDialog;
    private HelpProvider helpProvider;

    /// <summary>
    /// Setting this changes only the field: the window title chosen in the constructor stays as it
    /// is, and a new mode takes effect only on the next LoadFormats call.
    /// </summary>
    public FormatModes FormatMode
    {
      get
      {
        return formatMode;
      }
      set
      {
        formatMode = value;
      }
    }

    /// <summary>
    /// The dictionaries are created before InitializeComponent, so they already exist when
    /// FillHelpTables runs. Control texts are changed only after InitializeComponent has created
    /// the controls.
    /// </summary>
    public frmFormatCableNumbers(Workspace ws, FormatModes mode)
    {
      maskCodes = new Dictionary<string, string>();
      fieldFormats = new Dictionary<string, string>();
      this.InitializeComponent();
      projectWorkspace = ws;
      this.Icon = ws.ProgramIcon;
      formatMode = mode;
      // For any mode other than the two cases below, the window keeps the text set by
      // InitializeComponent.
      switch (mode)
      {
        case FormatModes.Cables:
          this.Text = xlate.TR(StringTable.XZMojP307J9(361822));
          break;
        case FormatModes.SysNames:
          this.Text = xlate.TR(StringTable.XZMojP307J9(361880));
          break;
      }
      // Clearing the two labels here means they start blank before any format is shown.
      this.memoEdit.Text = xlate.TR(this.memoEdit.Text);
      this.previewLabel.Text = string.Empty;
      this.valueLabel.Text = string.Empty;
      // Runs last, after the mode-specific title has been assigned.
      xlate.xLateForm((object) this);
    }

    /// <summary>
    /// Its (sender, EventArgs) signature lets it act as an event handler. Every call adds to
    /// maskCodes and fieldFormats again, and Dictionary.Add throws on a key that is already
    /// present. It can therefore complete only once per form instance.
    /// </summary>
    private void LoadFormats(object sender, EventArgs e)
    {
      // The help tables are filled before any database access, so a duplicate key there stops
      // loading before the lookup is bound.
      this.FillHelpTables();
      if (formatMode == FormatModes.Cables)
      {
        // LoadAll fetches every format row from the current project connection before the
        // collection is bound to the lookup.
        cableNoFormats = new CableNoFormatMasterCollection(projectWorkspace.CurrentProjectConnection);
        ((esEntityCollectionBase) cableNoFormats).LoadAll();
        ((RepositoryItemLookUpEditBase) formatLookUp.Properties).DataSource = (object) cableNoFormats;
        ((RepositoryItemLookUpEditBase) formatLookUp.Properties).DisplayMember = (string) cableNoFormats.Query.FormatName;
        ((RepositoryItemLookUpEditBase) formatLookUp.Properties).ValueMember = (string) cableNoFormats.Query.FormatGUID;
        // The columns are cleared first so that the dropdown shows exactly the three columns added
        // below: name, description and selected flag.
        formatLookUp.Properties.Columns.Clear();
        formatLookUp.Properties.Columns.Add(new LookUpColumnInfo((string) cableNoFormats.Query.FormatName));
        formatLookUp.Properties.Columns.Add(new LookUpColumnInfo((string) cableNoFormats.Query.FormatDescription));
        formatLookUp.Properties.Columns.Add(new LookUpColumnInfo((string) cableNoFormats.Query.SelectedFormat));
        // If more than one row is flagged, each later flagged row overwrites the fields, so the
        // last one in collection order wins. If none is flagged, the lookup text and both fields
        // keep their previous values.
        foreach (CableNoFormatMaster v in (IEnumerable<CableNoFormatMaster>) cableNoFormats)
        {
          bool? selectedFormat = v.SelectedFormat;
          // Value throws InvalidOperationException when SelectedFormat is null, so every loaded
          // row needs a non-null flag.
          if (selectedFormat.Value)
          {
            // Setting Text makes the lookup show the flagged format by its display name,
            // FormatName.
            this.formatLookUp.Text = v.FormatName;
            this.originalFormatName = v.FormatName;
            this.selectedFormatMask = v.FormatMaskSimple;
          }
        }
      }
      else
      {
        // Mirrors the Cables branch step for step, but uses the system-name collection and its
        // entity type.
        sysNameFormats = new SysNameFormatMasterCollection(projectWorkspace.CurrentProjectConnection);
        ((esEntityCollectionBase) sysNameFormats).LoadAll();
        ((RepositoryItemLookUpEditBase) formatLookUp.Properties).DataSource = (object) sysNameFormats;
        ((RepositoryItemLookUpEditBase) formatLookUp.Properties).DisplayMember = (string) sysNameFormats.Query.FormatName;
        ((RepositoryItemLookUpEditBase) formatLookUp.Properties).ValueMember = (string) sysNameFormats.Query.FormatGUID;
        formatLookUp.Properties.Columns.Clear();
        formatLookUp.Properties.Columns.Add(new LookUpColumnInfo((string) sysNameFormats.Query.FormatName));
        formatLookUp.Properties.Columns.Add(new LookUpColumnInfo((string) sysNameFormats.Query.FormatDescription));
        formatLookUp.Properties.Columns.Add(new LookUpColumnInfo((string) sysNameFormats.Query.SelectedFormat));
        foreach (SysNameFormatMaster v in (IEnumerable<SysNameFormatMaster>) sysNameFormats)
        {
          // As in the Cables branch, a null SelectedFormat throws here, and the last flagged row
          // wins.
          if (v.SelectedFormat.Value)
          {
            this.formatLookUp.Text = v.FormatName;
            this.originalFormatName = v.FormatName;
            this.selectedFormatMask = v.FormatMaskSimple;
          }
        }
      }
      // Set only after the collection is bound and the selected row has been copied.
      dataLoaded = true;
    }

    /// <summary>
    /// Adds fixed pairs to both dictionaries, each key and value taken from StringTable.XZMojP307J9
    /// by a numeric argument. Because it uses Add, a repeated key, whether within one table or from
    /// a second call, throws ArgumentException.
    /// </summary>
    private void FillHelpTables()
    {
      // These 25 pairs go into maskCodes, in call order; Dictionary enumeration order is not
      // guaranteed to follow insertion order.
      maskCodes.Add(StringTable.XZMojP307J9(361928), StringTable.XZMojP307J9(361944));
      maskCodes.Add(StringTable.XZMojP307J9(361950), StringTable.XZMojP307J9(361974));
      maskCodes.Add(StringTable.XZMojP307J9(361992), StringTable.XZMojP307J9(362028));
      maskCodes.Add(StringTable.XZMojP307J9(362046), StringTable.XZMojP307J9(362074));
      maskCodes.Add(StringTable.XZMojP307J9(362092), StringTable.XZMojP307J9(362114));
      maskCodes.Add(StringTable.XZMojP307J9(362132), StringTable.XZMojP307J9(362158));
      maskCodes.Add(StringTable.XZMojP307J9(362176), StringTable.XZMojP307J9(362208));
      maskCodes.Add(StringTable.XZMojP307J9(362226), StringTable.XZMojP307J9(362250));
      maskCodes.Add(StringTable.XZMojP307J9(362268), StringTable.XZMojP307J9(362286));
      maskCodes.Add(StringTable.XZMojP307J9(362304), StringTable.XZMojP307J9(362326));
      maskCodes.Add(StringTable.XZMojP307J9(362344), StringTable.XZMojP307J9(362372));
      maskCodes.Add(StringTable.XZMojP307J9(362390), StringTable.XZMojP307J9(362424));
      maskCodes.Add(StringTable.XZMojP307J9(362442), StringTable.XZMojP307J9(362472));
      maskCodes.Add(StringTable.XZMojP307J9(362500), StringTable.XZMojP307J9(362566));
      maskCodes.Add(StringTable.XZMojP307J9(362584), StringTable.XZMojP307J9(362614));
      maskCodes.Add(StringTable.XZMojP307J9(362664), StringTable.XZMojP307J9(362678));
      maskCodes.Add(StringTable.XZMojP307J9(362696), StringTable.XZMojP307J9(362710));
      maskCodes.Add(StringTable.XZMojP307J9(362728), StringTable.XZMojP307J9(362742));
      maskCodes.Add(StringTable.XZMojP307J9(362760), StringTable.XZMojP307J9(362774));
      maskCodes.Add(StringTable.XZMojP307J9(362792), StringTable.XZMojP307J9(362820));
      maskCodes.Add(StringTable.XZMojP307J9(362838), StringTable.XZMojP307J9(362868));
      maskCodes.Add(StringTable.XZMojP307J9(362886), StringTable.XZMojP307J9(362912));
      maskCodes.Add(StringTable.XZMojP307J9(362930), StringTable.XZMojP307J9(362960));
      maskCodes.Add(StringTable.XZMojP307J9(362978), StringTable.XZMojP307J9(362998));
      maskCodes.Add(StringTable.XZMojP307J9(363016), StringTable.XZMojP307J9(363038));
      // These 25 pairs go into fieldFormats, a separate dictionary, so a key used here may also
      // appear in maskCodes without any conflict.
      fieldFormats.Add(StringTable.XZMojP307J9(363056), StringTable.XZMojP307J9(363072));
      fieldFormats.Add(StringTable.XZMojP307J9(363078), StringTable.XZMojP307J9(363102));
      fieldFormats.Add(StringTable.XZMojP307J9(363126), StringTable.XZMojP307J9(363162));
      fieldFormats.Add(StringTable.XZMojP307J9(363178), StringTable.XZMojP307J9(363206));
      fieldFormats.Add(StringTable.XZMojP307J9(363228), StringTable.XZMojP307J9(363250));
      fieldFormats.Add(StringTable.XZMojP307J9(363268), StringTable.XZMojP307J9(363294));
      fieldFormats.Add(StringTable.XZMojP307J9(363316), StringTable.XZMojP307J9(363348));
      fieldFormats.Add(StringTable.XZMojP307J9(363376), StringTable.XZMojP307J9(363400));
      fieldFormats.Add(StringTable.XZMojP307J9(363432), StringTable.XZMojP307J9(363450));
      fieldFormats.Add(StringTable.XZMojP307J9(363468), StringTable.XZMojP307J9(363490));
      fieldFormats.Add(StringTable.XZMojP307J9(363512), StringTable.XZMojP307J9(363540));
      fieldFormats.Add(StringTable.XZMojP307J9(363568), StringTable.XZMojP307J9(363602));
      fieldFormats.Add(StringTable.XZMojP307J9(363618), StringTable.XZMojP307J9(363648));
      fieldFormats.Add(StringTable.XZMojP307J9(363662), StringTable.XZMojP307J9(363728));
      fieldFormats.Add(StringTable.XZMojP307J9(363740), StringTable.XZMojP307J9(363770));
      fieldFormats.Add(StringTable.XZMojP307J9(363788), StringTable.XZMojP307J9(363802));
      fieldFormats.Add(StringTable.XZMojP307J9(363818), StringTable.XZMojP307J9(363832));
      fieldFormats.Add(StringTable.XZMojP307J9(363848), StringTable.XZMojP307J9(363862));
      fieldFormats.Add(StringTable.XZMojP307J9(363878), StringTable.XZMojP307J9(363892));
      fieldFormats.Add(StringTable.XZMojP307J9(363908), StringTable.XZMojP307J9(363936));
      fieldFormats.Add(StringTable.XZMojP307J9(363964), StringTable.XZMojP307J9(363994));
      fieldFormats.Add(StringTable.XZMojP307J9(364026), StringTable.XZMojP307J9(364052));
      fieldFormats.Add(StringTable.XZMojP307J9(364100), StringTable.XZMojP307J9(364130));
      fieldFormats.Add(StringTable.XZMojP307J9(364154), StringTable.XZMojP307J9(364174));
      fieldFormats.Add(StringTable.XZMojP307J9(364208), StringTable.XZMojP307J9(364230));
    }
  }
}
