/*
 * A base WinForms form shows an EntitySpaces collection in a DevExpress grid and gives it edit,
 * save, undo, export and print commands. Subclasses set Application first, then Collection; the
 * Collection setter binds the grid through bindingSource and hides commands the user's permissions
 * forbid. Edits raise ListChanged, which enables Save and Undo and, for SystemsCollection, fills
 * the changes list. On close the form may prompt for or force a save, then stores the grid layout
 * as XML in the user data directory; RestoreLayout reads the same file back. Search, tool-menu and
 * hyperlink handlers forward to empty virtual hooks that subclasses override.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AldaVio.ES.Common;
using EntitySpaces.Core;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.Delegates;
using System.Drawing;
using DevExpress.XtraEditors;
using System.IO;
using AldaVio.Interfaces;
using AldaVio.CommonPaths;
#pragma warning disable 0675
namespace AldaVio.GridFormBase
{
    /// <summary>
    /// Implements IIsDirtySaveAndClose so a host can ask whether unsaved edits exist and close the
    /// form with a silent save, and ICloseable for a plain close.
    /// </summary>
    public class GridFormBase : DevExpress.XtraEditors.XtraForm, IIsDirtySaveAndClose, ICloseable
    {
        /// <summary>
        /// Raised by RefreshViewData after the collection has been reloaded and rebound to the
        /// grid.
        /// </summary>
        public event WCGenericEventHandler Refreshed;

        #region Global vars
        /// <summary>
        /// Path of the layout XML. It stays empty until RestoreLayout or the first close builds it
        /// from the form's type name.
        /// </summary>
        private string _XMLFilename;
        private esEntityCollectionBase _Collection;
        /// <summary>
        /// When true, FormClosing saves without asking. SaveAndClose turns it on.
        /// </summary>
        private bool _SilentSave = false;
        bool _ReadOnly = false;
        /// <summary>
        /// Supplies permissions, the user's group, command-line arguments, progress display and the
        /// command history. Collection and RestoreLayout need it to be set.
        /// </summary>
        Workspace _myWorkspace = null;
        #endregion

        #region Properties

        /// <summary>
        /// Public so that subclasses can show the Tools submenu, which the designer hides, and
        /// rename the four tool buttons behind the OnToolNClick hooks.
        /// </summary>
        public DevExpress.XtraBars.BarSubItem bsiTools;
        public DevExpress.XtraBars.BarButtonItem bbiTool1;
        public DevExpress.XtraBars.BarButtonItem bbiTool2;
        public DevExpress.XtraBars.BarButtonItem bbiTool3;
        public DevExpress.XtraBars.BarButtonItem bbiTool4;

        public bool SilentSave
        {
            get { return _SilentSave; }
            set { _SilentSave = value; }
        }

        /// <summary>
        /// Write-only. It shows or hides the changes group and its splitter together, so the grid
        /// takes the freed width. The constructor sets it to false.
        /// </summary>
        public bool ShowChangesList
        {
            set
            {
                if (value==false)
                {
                    this.changesGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.changesSplitter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.changesGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.changesSplitter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }
        
        /// <summary>
        /// The getter reads ContentVisible. The setter changes both ContentVisible and Visibility,
        /// so a hidden search box also gives up its layout row.
        /// </summary>
        public bool ShowSearchBox
        {
            get 
            { 
                return this.searchLayoutItem.ContentVisible;
            }
            set 
            {
                this.searchLayoutItem.ContentVisible = value;

                if (value==true)
                    this.searchLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    this.searchLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        
        public bool ShowExplanationText
        {
            get { return this.explanationLabelItem.Visible; }
            set 
            {
                if (value)
                    this.explanationLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    this.explanationLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public string ExplanationText
        {
            get { return this.explanationLabelItem.Text; }
            set { this.explanationLabelItem.Text = value; }
        }

        /// <summary>
        /// Setting the collection binds it to the grid through bindingSource, applies the group's
        /// permissions, and then uses the resulting Allow flags to hide commands. Items are only
        /// hidden here and never shown again; ReadOnly is the member that makes them visible again.
        /// </summary>
        public esEntityCollectionBase Collection
        {
            get 
            { 
                return _Collection ; 
            }
            set 
            {
                
                _Collection = value;
                
                // Application must be assigned first. If it is not, this throws after _Collection
                // has already been stored.
                if( null == _myWorkspace)
                {
                    throw new System.NullReferenceException("The GridFormBase.Application property is not used.");
                }
                
                bindingSource.DataSource = _Collection;
                this.grid.DataSource = bindingSource;
                
                // A null collection leaves the grid bound to nothing and skips every permission
                // step.
                if (null == _Collection)
                    return;

                // This must run before the AllowEdit, AllowNew and AllowDelete checks below,
                // because it sets those flags for the current user's group.
                _myWorkspace.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(_myWorkspace.Identity.MyGroup, _Collection);

                if (!((ICollectionBaseCommon)_Collection).AllowEdit)
                {
                    this.newItem.Visibility = BarItemVisibility.Never;
                }

                // Read-only collections lose the Save button and the grid context menu. Only
                // editable collections get the ListChanged subscription that drives Save, Undo and
                // the changes list.
                if (((ICollectionBaseCommon)_Collection).AllowEdit==false)
                {
                    this.saveItem.Visibility = BarItemVisibility.Never;
                    this.grid.ContextMenuStrip = null;
                }
                else
                {
                    ((System.ComponentModel.IBindingList)_Collection).ListChanged += new System.ComponentModel.ListChangedEventHandler(collection_ListChanged);
                }

                if (((ICollectionBaseCommon)_Collection).AllowNew == false)
                {
                    this.mainGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                    this.copyDownItem.Visibility = BarItemVisibility.Never;
                    this.renumberItem.Visibility = BarItemVisibility.Never;
                    this.findReplaceItem.Visibility = BarItemVisibility.Never;
                    this.undoItem.Visibility = BarItemVisibility.Never;
                }

                // Without delete rights the whole grid becomes non-editable, not just row
                // deletion.
                if (((ICollectionBaseCommon)_Collection).AllowDelete == false)
                {
                    this.mainGridView.OptionsBehavior.Editable = false;
                    this.deleteRowsItem.Visibility = BarItemVisibility.Never;
                    this.clearCellsItem.Visibility = BarItemVisibility.Never;
                }

                // Nullable DateTime columns get the "d" format string, so they show a short date
                // with no time part.
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in this.mainGridView.Columns)
                {
                    if (gc.ColumnType == typeof(DateTime?))
                    {
                        gc.DisplayFormat.FormatString = "d";
                    }
                }
            }
        }
        
        /// <summary>
        /// Collection must be set first, because this writes AllowEdit, AllowDelete and AllowNew on
        /// it. True hides the editing commands and false makes the same commands visible again.
        /// findReplaceItem and grid editability are left unchanged here.
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set 
            { 
                if( null == _Collection)
                {
                    throw new System.NullReferenceException("The Collection property must be set before setting this property!");
                }
                
                _ReadOnly = value;

                ((ICollectionBaseCommon)_Collection).AllowEdit = !_ReadOnly;
                ((ICollectionBaseCommon)_Collection).AllowDelete = !_ReadOnly;
                ((ICollectionBaseCommon)_Collection).AllowNew = !_ReadOnly;

                if (_ReadOnly)
                {
                    this.newItem.Visibility = BarItemVisibility.Never;
                    this.saveItem.Visibility = BarItemVisibility.Never;
                    this.undoItem.Visibility = BarItemVisibility.Never;
                    this.copyDownItem.Visibility = BarItemVisibility.Never;
                    this.renumberItem.Visibility = BarItemVisibility.Never;
                    this.undoItem.Visibility = BarItemVisibility.Never;
                    this.deleteRowsItem.Visibility = BarItemVisibility.Never;
                    this.clearCellsItem.Visibility = BarItemVisibility.Never;                    
                }
                else 
                {
                    this.newItem.Visibility = BarItemVisibility.Always;
                    this.saveItem.Visibility = BarItemVisibility.Always;
                    this.undoItem.Visibility = BarItemVisibility.Always;
                    this.copyDownItem.Visibility = BarItemVisibility.Always;
                    this.renumberItem.Visibility = BarItemVisibility.Always;
                    this.undoItem.Visibility = BarItemVisibility.Always;
                    this.deleteRowsItem.Visibility = BarItemVisibility.Always;
                    this.clearCellsItem.Visibility = BarItemVisibility.Always;

                }

            }
        }

        public Workspace Application 
        {
            get 
            {
                return _myWorkspace;
            }
            set
            {
                _myWorkspace = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The Escape handler, the highlight colours and the visibility defaults are set after
        /// InitializeComponent so they override the designer values. The search box, explanation
        /// label, changes list and Save As item all start hidden.
        /// </summary>
        public GridFormBase()
        {
            InitializeComponent();
            
            _XMLFilename = string.Empty;

            mainGridView.KeyUp += new KeyEventHandler(mainGridView_KeyUp);

            this.ShowChangesList = false;
            this.grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.mainGridView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;

            // Alpha 60 out of 255 gives a translucent blue, so cell text stays readable under the
            // focused and selected rows.
            this.mainGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb((int)(60), (int)(0), (int)(0), (int)(240));
            this.mainGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb((int)(60), (int)(0), (int)(0), (int)(240));
            this.mainGridView.OptionsSelection.MultiSelect = true;
            this.bbiSaveAs.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Cell selection mode lets CopySelectedCells, DeleteSelectedCells and
            // RenumberSelectedRows work on rectangular cell ranges rather than whole rows.
            this.mainGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            this.ShowExplanationText = false;
            this.ShowSearchBox = false;

            this.SilentSave = false;
        }

        /// <summary>
        /// Pressing Escape in the main view clears the multi-cell selection.
        /// </summary>
        void mainGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.mainGridView.ClearSelection();
            }
        }

        #endregion

        #region IIsDirtySaveAndClose

        #region Gets

        public string DirtyObjectDisplayName
        {
            get { return this.Text; }
        }

        /// <summary>
        /// Reads Collection directly, so it needs a collection to be bound.
        /// </summary>
        public bool IsDirty
        {
            get { return this.Collection.IsDirty; }
        }

        /// <summary>
        /// Sets SilentSave before Close so FormClosing saves without showing the Yes/No/Cancel
        /// prompt.
        /// </summary>
        public void SaveAndClose()
        {
            this.SilentSave = true;
            this.Close();
        }

        #endregion
        
        #endregion

        #region Methods

        /// <summary>
        /// Called for every change in an editable collection. Save and Undo follow the collection's
        /// IsDirty state. Only ItemChanged events on a SystemsCollection add to lbChanges. An
        /// entity that is already listed is removed and added again, so each one appears once and
        /// the most recently edited one is last.
        /// </summary>
        public virtual void collection_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.undoItem.Enabled = this.Collection.IsDirty;
            this.saveItem.Enabled = this.Collection.IsDirty;

            if (this.Collection.IsDirty)
            {
                if (e.ListChangedType != System.ComponentModel.ListChangedType.ItemChanged)
                    return;

                if (this.Collection is SystemsCollection)
                {
                    // e.NewIndex is the index of the changed item in the collection. A null entry
                    // there is skipped.
                    Systems oldone = ((SystemsCollection)this.Collection)[e.NewIndex];
                    if (oldone == null)
                        return;

                    if (this.lbChanges.Items.Contains(oldone))
                    {
                        this.lbChanges.Items.Remove(oldone);
                        this.lbChanges.Items.Add(oldone);
                    }
                    else
                    {
                        this.lbChanges.Items.Add(oldone);
                    }
                }
            }
        }

        /// <summary>
        /// Closing steps, in order: an MDI parent shutting down with unsaved edits returns at once,
        /// with no prompt and no layout save. A null collection or one without edit rights also
        /// returns. Otherwise the user is prompted, or a silent save runs. Finally the grid layout
        /// is written, unless the application was started with "/f".
        /// </summary>
        private void GridFormBase_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (e.CloseReason == CloseReason.MdiFormClosing)
            {
                if (this.Collection != null && this.Collection.IsDirty == true)
                {
                    return;
                }
            }

            if (this.Collection == null)
                return;

            ICollectionBaseCommon c ;
            
            if (this.Collection is ICollectionBaseCommon)
            {
                c = (ICollectionBaseCommon)Collection;

                if (c.AllowEdit == false)
                    return;
            }
                                    

            if (!SilentSave)
            {

                if (this.Collection.IsDirty == true)
                {
                    // Choosing No returns early and skips the layout save. Choosing Cancel keeps
                    // the form open but still continues to the layout save below.
                    DialogResult ans = DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("Do you want to save the changes to the drawing?"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                    switch (ans)
                    {
                        case DialogResult.None:
                            break;
                        case DialogResult.OK:
                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                        case DialogResult.No:
                            return;
                        case DialogResult.Yes:
                            Save();
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // A silent save calls Save even when the collection is not dirty.
                Save();
            }

            if (_myWorkspace == null)
                return;

            if (_myWorkspace.IsInCommandLineArgs("/f") == false)
            {
                #region Save grid's column layout
                Type T = this.GetType();
                
                // Uses the same naming rule as RestoreLayout: the type name without a leading
                // "frm", plus ".xml". For example, a form class named frmSystems writes
                // Systems.xml in the user data directory.
                if (String.IsNullOrEmpty(_XMLFilename))
                {
                    string name = T.Name;
                    if (name.StartsWith("frm"))
                    {
                        name = name.Substring(3);
                    }
                    _XMLFilename = System.IO.Path.Combine( Paths.GetUserDataDir() , name + ".xml");
                }

                // Every layout storage option is turned on so that appearance, filters, sorting
                // and column layout all go into the XML that RestoreLayout reads back.
                this.mainGridView.OptionsLayout.Columns.StoreAllOptions = true;

                this.mainGridView.OptionsLayout.StoreAppearance = true;
                this.mainGridView.OptionsLayout.StoreDataSettings = true;
                this.mainGridView.OptionsLayout.StoreVisualOptions = true;
                this.mainGridView.OptionsLayout.Columns.StoreAppearance = true;
                this.mainGridView.OptionsLayout.Columns.StoreLayout = true;

                if (string.IsNullOrEmpty(_XMLFilename) == false)
                {
                    this.grid.MainView.SaveLayoutToXml(_XMLFilename);
                }
                
                #endregion
            }
        }

        private void bbiSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Lets other classes in this assembly enable Save and Undo, for example after changing
        /// data that does not raise ListChanged.
        /// </summary>
        internal void EnableSaveItems()
        {
            this.saveItem.Enabled = true;
            this.undoItem.Enabled = true;
        }

        /// <summary>
        /// Persists the collection and then sets Save and Undo from whatever IsDirty reports
        /// afterwards. The changes list is cleared even if the collection still reports dirty.
        /// </summary>
        public virtual void Save()
        {
            this.Collection.Save();
            this.saveItem.Enabled = this.Collection.IsDirty;
            this.undoItem.Enabled = this.Collection.IsDirty;
            this.lbChanges.Items.Clear();
        }

        /// <summary>
        /// Forwards the maximum and current values to the workspace's progress display. It needs
        /// Application to be set.
        /// </summary>
        void vdp_ProgressUpdated(object sender, ProgressEventArgs e)
        {
            _myWorkspace.Commands.SetProgress(e.max, e.val);
        }

        #region PrintHelper

        /// <summary>
        /// Adds the event's value to the main form's command-line history.
        /// </summary>
        void vbd_HistoryPropagate(object sender, WCGenericEventArgs e)
        {
            _myWorkspace.MainForm.CommandLine.AppendHistory(e.Value);
        }

        #endregion

        #endregion

        /// <summary>
        /// Shows the wait cursor while the preview opens and then restores the previous cursor. If
        /// the printing library is not available, a message box is shown instead.
        /// </summary>
        private void bbiPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (DevExpress.XtraPrinting.PrintHelper.IsPrintingAvailable)
                DevExpress.XtraPrinting.PrintHelper.ShowPreview(this.grid);
            else
                MessageBox.Show("XtraPrinting Library is not found", "DevExpress.XtraPrinting", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            Cursor.Current = current;
        }

        private void bbiCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CancelChanges();
        }

        /// <summary>
        /// CancelEdit runs first so that a row edit still open in the binding source is dropped
        /// before RejectChanges restores the collection. Save, Undo and the changes list are then
        /// reset.
        /// </summary>
        private void CancelChanges()
        {
            this.bindingSource.CancelEdit();
            this.Collection.RejectChanges();

            this.saveItem.Enabled = false;
            this.undoItem.Enabled = false;
            this.lbChanges.Items.Clear();
        }

        /// <summary>
        /// Attaching the external repository at load time makes the repository's shared editors
        /// available to the grid's columns.
        /// </summary>
        private void GridFormBase_Load(object sender, EventArgs e)
        {
            this.grid.ExternalRepository = this.repository;

        }

        /// <summary>
        /// Must be called after Application is set, because _myWorkspace is dereferenced with no
        /// null check. It also stores _XMLFilename, so the close handler later writes to the same
        /// file. Any error while reading the layout is swallowed, and the designer layout is kept.
        /// </summary>
        internal void RestoreLayout()
        {
            if (_myWorkspace.IsInCommandLineArgs("/f") == false)
            {
                try
                {
                    Type T = this.GetType();
                    string name = T.Name;
                    if (name.StartsWith("frm"))
                    {
                        name = name.Substring(3);
                    }
                    _XMLFilename = System.IO.Path.Combine(Paths.GetUserDataDir() , name + ".xml");
                    
                    if (File.Exists(_XMLFilename))
                        this.grid.MainView.RestoreLayoutFromXml(_XMLFilename);
                }
                catch
                {
                }
            }
        }

        private void bbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void bbiEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshViewData();
        }

        /// <summary>
        /// This method reloads the data to show edits that have been saved to
        /// the db but whose collections are still cached.
        /// </summary>
        private void RefreshViewData()
        {
            this.Collection.LoadAll();
            this.grid.DataSource = null;
            this.bindingSource.DataSource = null;
            this.bindingSource.DataSource = this.Collection;
            this.grid.DataSource = this.bindingSource;

            if (Refreshed != null)
            {
                Refreshed(this, new WCGenericEventArgs());
            }

        }

        private void bbiCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CopySelectedCells((GridView)this.grid.FocusedView);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CancelChanges();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshViewData();
        }

        private void copyDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopySelectedCells(this.mainGridView);
        }

        /// <summary>
        /// Asks whether to open the exported file and, if the answer is yes, opens it with the
        /// shell "open" verb. A failed start shows an error box. The status-bar progress is reset
        /// to 0 whether or not the file is opened.
        /// </summary>
        private void TrackDocuments(string documentsList)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Do you wish to track these files?", "AldaVio Track Documents?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = documentsList;
                    p.StartInfo.Verb = "open";
                    p.StartInfo.WindowStyle=System.Diagnostics.ProcessWindowStyle.Normal;
                    p.Start();
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Sorry, but it appears that you have no software loaded to open this type of file. Please try opening the file manually!","Could not open report", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            this.progressItem.EditValue = 0;
        }

        /// <summary>
        /// Shared export path for the HTML, text, Excel and XML commands. It exports mainGridView
        /// through the given provider with detail rows collapsed and reports progress to
        /// progressItem. The provider is disposed here, so callers must not use it again.
        /// </summary>
        private void generateExcelStylePatternFromSelection(DevExpress.XtraExport.IExportProvider provider)
        {

            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // Repaints the form so that the closed save dialog is cleared from the screen before
            // the export blocks the UI thread.
            this.FindForm().Refresh();

            DevExpress.XtraGrid.Export.BaseExportLink link = mainGridView.CreateExportLink(provider);

            (link as DevExpress.XtraGrid.Export.GridViewExportLink).ExpandAll = false;

            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);

            link.ExportTo(true);
            provider.Dispose();

            link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);

            Cursor.Current = oldCursor;
        }

        /// <summary>
        /// Suggests the part of the form caption after its last "/" as the file name. For example,
        /// "Project/Systems" becomes "Systems"; a caption with no "/" gives LastIndexOf -1 + 1 = 0
        /// and is used whole. Returns "" when the dialog is cancelled, and every caller checks for
        /// that value.
        /// </summary>
        private string GetSaveFilename(string extension, string filter)
        {
            SaveFileDialog sd = new SaveFileDialog();
            
            string caption = this.Text;
            int beginningIdx = caption.LastIndexOf("/") + 1;
            if (beginningIdx > 0)
                caption = caption.Substring(beginningIdx, caption.Length - beginningIdx);

            sd.Title = "Save as new " + extension;
            sd.FileName = caption;

            sd.Filter = filter;
            
            if (sd.ShowDialog() == DialogResult.OK)
            {
                return sd.FileName;
            }
            return "";
        }

        /// <summary>
        /// Only the Document phase moves the bar. Update repaints it while the export holds the UI
        /// thread.
        /// </summary>
        private void link_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Document)
            {
                this.progressItem.EditValue = e.Position;
                this.Update();
            }
        }

        private void bbiSaveAs_htm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string filename = GetSaveFilename("htm", "Web page (*.htm)|*.htm");
            if (filename != "")
            {

                generateExcelStylePatternFromSelection(new DevExpress.XtraExport.ExportHtmlProvider(filename));

                TrackDocuments(filename);
            }
        }



        /// <summary>
        /// Text export. The delimiter comes from frmSelDelim; the choice "Tab" becomes a real tab
        /// character, and any other choice is used as written. Cancelling the dialog or choosing
        /// nothing ends the command before a file is written.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string filename = GetSaveFilename("txt", "Text file (*.txt)|*.txt");
            if (filename != "")
            {
                frmSelDelim dlg = new frmSelDelim();
                DialogResult dr = dlg.ShowDialog();
                if (dr == DialogResult.Cancel)
                    return;

                if (string.IsNullOrEmpty(dlg.SelectedItem))
                    return;

                DevExpress.XtraExport.ExportTxtProvider p = new DevExpress.XtraExport.ExportTxtProvider(filename);
                
                string separator = dlg.SelectedItem;
                if (separator == "Tab")
                    separator = "\t";

                p.Separator = separator;
                p.AlignColumnWidth = false;

                generateExcelStylePatternFromSelection(p) ;

                TrackDocuments(filename);
            }
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            string filename = GetSaveFilename("xls", "Excel file (*.xls)|*.xls");
            if (filename != "")
            {
                generateExcelStylePatternFromSelection(new DevExpress.XtraExport.ExportXlsProvider(filename));
                TrackDocuments(filename);
            }
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string filename = GetSaveFilename("xml", "XML file (*.xml)|*.xml");
            if (filename != "")
            {
                generateExcelStylePatternFromSelection(new DevExpress.XtraExport.ExportXmlProvider(filename));
                TrackDocuments(filename);
            }
        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteSelectedCells((GridView)this.grid.FocusedView);
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteSelectedRows((GridView)this.grid.FocusedView);
        }

        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RenumberSelectedRows((GridView)this.grid.FocusedView);
        }

        /// <summary>
        /// Sets each selected cell to null, one cell at a time, then refreshes the view.
        /// </summary>
        private void DeleteSelectedCells(GridView gv)
        {
            foreach (GridCell gc in gv.GetSelectedCells())
            {
                gv.SetRowCellValue(gc.RowHandle, gc.Column, null);
            }
            gv.RefreshData();
        }

        /// <summary>
        /// Asks for confirmation, showing the number of selected rows. The refresh sits in finally
        /// so the view is redrawn even if a delete throws.
        /// </summary>
        private void DeleteSelectedRows(GridView gv)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(xlate.TR("Are you sure you wish to delete {0} row(s)?") , gv.GetSelectedRows().Length.ToString() ), xlate.TR("Delete Rows?"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
            {
                gv.DeleteSelectedRows();
            }
            finally
            {
                gv.RefreshData();
            }
        }

        private void renumberSelectedRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RenumberSelectedRows(this.mainGridView);
        }

        /// <summary>
        /// Numbers the selected cells column by column. It needs at least one selected cell,
        /// because cellArray[0] is read without a check. The first selected cell gives the source
        /// row and the first column. The last column is the highest selected ColumnHandle. Each
        /// cell written in a column gets the next number, including the source row itself.
        /// </summary>
        private void RenumberSelectedRows(GridView gv)
        {
            DevExpress.XtraGrid.Columns.GridColumn gc = null;
            GridCell[] cellArray = gv.GetSelectedCells();
            
            string cellText = null;
            int endRow = 0;
            int startRow = 0;
            int selRow = cellArray[0].RowHandle;
          
            startRow = cellArray[0].Column.ColumnHandle;

            foreach (GridCell cell in gv.GetSelectedCells())
            {
                if (cell.Column.ColumnHandle >= endRow)
                {
                    endRow = cell.Column.ColumnHandle;
                }
            }

            for (int Col = startRow; Col <= endRow; Col++)
            {
                int firstNumIdx = -1;
                int newCounter = 1;
                string strSuffix = null;

                gc = gv.Columns[Col];
                cellText = gv.GetRowCellDisplayText(selRow, gc);

                // Scans backwards over characters that vbReplacementFunctions.IsNumeric accepts.
                // firstNumIdx stops at the start of the trailing digit run. For example, "PUMP07"
                // gives firstNumIdx 4.
                for (int i = cellText.Length - 1; i >= 0; i--)
                {
                    if (vbReplacementFunctions.IsNumeric(cellText.Substring(i, 1)) == false)
                    {
                        break;
                    }
                    else
                    {
                        firstNumIdx = i;
                    }
                }

                if (firstNumIdx == -1)
                {
                    newCounter = 1;
                }
                else
                {
                    strSuffix = cellText.Substring(firstNumIdx);
                    // With "PUMP07", the digits "07" parse to 7 and strSuffix becomes "PUMP". The
                    // cells are then written as PUMP07, PUMP08 and so on. If the digit run is too
                    // long for an int, TryParse sets newCounter to 0 and strSuffix to null, so the
                    // full text gets 00, 01 and so on appended.
                    if (int.TryParse(strSuffix, out newCounter))
                    {
                        strSuffix = cellText.Substring(0, firstNumIdx);
                    }
                    else
                    {
                        strSuffix = null;
                    }
                }

                foreach (GridCell cell2 in gv.GetSelectedCells())
                {
                    if (cell2.Column == gc)
                    {
                        if (strSuffix == null)
                        {
                            // Text with no trailing digits keeps its whole text and gets a counter
                            // from 1. For example, "VALVE" becomes VALVE01, VALVE02 and so on.
                            // PadLeft gives at least two digits, so 100 stays "100".
                            gv.SetRowCellValue(cell2.RowHandle, cell2.Column, cellText + newCounter.ToString().PadLeft(2, '0'));
                        }
                        else
                        {
                            gv.SetRowCellValue(cell2.RowHandle, cell2.Column, strSuffix + newCounter.ToString().PadLeft(2, '0'));
                        }
                        newCounter++;
                    }
                }
            }
            gv.RefreshData();

        }

        private void navigateToDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NavigateToDatabaseMethod();
        }

        /// <summary>
        /// Always returns false and does nothing else, so the Navigate to Database menu item has no
        /// effect.
        /// </summary>
        private bool NavigateToDatabaseMethod()
        {
            return false;
        }

        /// <summary>
        /// Adds the marker to the caption each time it is called, so repeated calls add it
        /// repeatedly.
        /// </summary>
        public void NeedsRefresh()
        {
            this.Text = this.Text + xlate.TR("(needs refresh)");
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lbChanges.Items.Clear();
            
        }

        /// <summary>
        /// Copy Down: copies the values from the first row in GetSelectedRows into every other
        /// selected cell of the same column. Read-only columns are skipped, and so are the source
        /// row's own cells. It needs at least one selected row.
        /// </summary>
        private void CopySelectedCells(GridView gv)
        {
            int selectedRow = 0;
            int[] selRows = gv.GetSelectedRows();
            selectedRow = selRows[0];

            // if its not our source cell, and its not readonly
            foreach (GridCell gc in gv.GetSelectedCells())
            {
                if (!gc.Column.ReadOnly && selectedRow != gc.RowHandle)
                {
                    gv.SetRowCellValue(gc.RowHandle, gc.Column, gv.GetRowCellValue(selectedRow, gc.Column));
                }
            }

            gv.RefreshData();
        }

        public override string ToString()
        {
            return this.Text;
        }

        #region Search Control

        /// <summary>
        /// Dispatches the two search-box buttons by the Tag strings "Search" and "ShowAll" that
        /// InitializeComponent assigns. A button with no tag is ignored.
        /// </summary>
        private void btnForm_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag == null)
                return;

            if (e.Button.Tag.ToString() == "Search")
            {
                this.DoSearch(this.searchEdit.Text);                
            }
            else if (e.Button.Tag.ToString() == "ShowAll")
            {
                this.DoShowAll();
            }
        }

        /// <summary>
        /// Base version only empties the search text. Overrides are expected to reload the
        /// unfiltered data.
        /// </summary>
        public virtual void DoShowAll()
        {            
            this.searchEdit.Text = "";
        }

        /// <summary>
        /// Empty hook that receives the search-box text. Subclasses supply the filtering.
        /// </summary>
        public virtual void DoSearch(string p)
        {
            
        }      

        /// <summary>
        /// The four tool buttons forward to virtual hooks so that subclasses can react without
        /// touching the designer wiring.
        /// </summary>
        private void bbiTool1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnTool1Click(sender, e);
        }

        private void bbiTool2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnTool2Click(sender, e);
        }

        private void bbiTool3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnTool3Click(sender, e);
        }

        private void bbiTool4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnTool4Click(sender, e);
        }

        public virtual void OnTool1Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {            
        }

        public virtual void OnTool2Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        public virtual void OnTool3Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        public virtual void OnTool4Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            OnRepositoryItemHyperLinkEdit1_Click(sender, e);
        }

        /// <summary>
        /// Hook for clicks on the shared hyperlink editor in the repository. The base version does
        /// nothing.
        /// </summary>
        public virtual void OnRepositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the Find and Replace item (Ctrl+F). It opens frmFindAndReplace on mainGridView
        /// with the current workspace.
        /// </summary>
        private void bbiRenumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AldaVio.BaseForms.frmFindAndReplace dlg = new AldaVio.BaseForms.frmFindAndReplace(_myWorkspace);
            dlg.ShowFindAndReplace(this.mainGridView);
        }

        /// <summary>
        /// The explicit ICloseable implementation routes to Form.Close, so FormClosing still runs
        /// its save prompt and layout save.
        /// </summary>
        void ICloseable.Close()
        {
            this.Close();
        }


        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.Bar mainMenuBar;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem fileMenuItem;
        private DevExpress.XtraBars.BarButtonItem printItem;
        private System.Windows.Forms.ImageList imageList;
        /// <summary>
        /// Owns the menu bar, the toolbar and the status bar. Its item shortcuts (Ctrl+S, Ctrl+Z,
        /// Del, Ctrl+Del, Ctrl+D, Ctrl+I, Ctrl+F, F5) are the keyboard entry points to the handlers
        /// above.
        /// </summary>
        internal DevExpress.XtraBars.BarManager barManager;
        internal DevExpress.XtraBars.BarSubItem editMenuItem;
        internal DevExpress.XtraBars.BarButtonItem saveItem;
        internal DevExpress.XtraBars.BarButtonItem closeItem;
        internal DevExpress.XtraBars.BarButtonItem undoItem;
        private DevExpress.XtraBars.BarButtonItem refreshItem;
        private DevExpress.Utils.ImageCollection imageCollection;
        internal System.Windows.Forms.ContextMenuStrip gridContextMenu;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cancelMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStripSeparator menuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyDownMenuItem;
        private DevExpress.XtraBars.BarSubItem exportMenuItem;
        private DevExpress.XtraBars.BarButtonItem exportHtmlItem;
        private DevExpress.XtraBars.BarButtonItem exportTextItem;
        private DevExpress.XtraBars.BarButtonItem exportExcelItem;
        private DevExpress.XtraBars.BarButtonItem exportXmlItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renumberMenuItem;
        private System.Windows.Forms.ToolStripMenuItem navigateMenuItem;
        internal DevExpress.XtraBars.BarButtonItem newItem;
        private DevExpress.XtraBars.BarButtonItem clearCellsItem;
        private DevExpress.XtraBars.BarButtonItem deleteRowsItem;
        private DevExpress.XtraBars.BarButtonItem renumberItem;
        private DevExpress.XtraBars.BarButtonItem unusedItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRootGroup;
        private DevExpress.XtraLayout.LayoutControlGroup changesGroup;
        private DevExpress.XtraLayout.LayoutControlItem changesLayoutItem;
        private DevExpress.XtraBars.PopupMenu gridPopupMenu;
        private DevExpress.XtraBars.BarButtonItem copyDownItem;
        private System.Windows.Forms.ContextMenuStrip changesContextMenu;
        private System.Windows.Forms.ToolStripMenuItem clearChangesMenuItem;
        /// <summary>
        /// Status-bar progress bar that the export progress handler fills and TrackDocuments resets
        /// to 0.
        /// </summary>
        internal DevExpress.XtraBars.BarEditItem progressItem;
        private DevExpress.XtraLayout.LayoutControlItem gridLayoutItem;
        private DevExpress.XtraLayout.SplitterItem changesSplitter;
        /// <summary>
        /// GridControl whose main view is mainGridView. FormClosing saves its MainView layout to
        /// XML and RestoreLayout loads it back.
        /// </summary>
        internal DevExpress.XtraGrid.GridControl grid;
        internal DevExpress.XtraGrid.Views.Grid.GridView mainGridView;
        /// <summary>
        /// Sits between the collection and the grid. CancelChanges calls CancelEdit on it, and
        /// RefreshViewData detaches and reattaches it.
        /// </summary>
        internal System.Windows.Forms.BindingSource bindingSource;
        /// <summary>
        /// Shared editors that columns in subclasses can use. GridFormBase_Load assigns this
        /// repository to the grid as its ExternalRepository.
        /// </summary>
        internal DevExpress.XtraEditors.Repository.PersistentRepository repository;
        internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpRepositoryItem;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboItemFirst;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboItemSecond;
        internal DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textRepositoryItem;
        internal DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit buttonRepositoryItem;
        internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit secondLookUpRepositoryItem;
        private DevExpress.XtraGrid.Views.Grid.GridView detailGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView columnGridView;
        private DevExpress.XtraGrid.Columns.GridColumn columnGridViewColumn;
        public DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        public DevExpress.XtraBars.BarButtonItem bbiSaveAs;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboItemThird;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboItemFourth;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboItemFifth;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboItemSixth;
        /// <summary>
        /// Public list of changed entities filled by collection_ListChanged. Save, CancelChanges
        /// and the Clear context-menu item empty it.
        /// </summary>
        public DevExpress.XtraEditors.ListBoxControl lbChanges;
        private DevExpress.XtraEditors.ButtonEdit searchEdit;
        private DevExpress.XtraLayout.LayoutControlItem searchLayoutItem;
        private DevExpress.XtraLayout.SimpleLabelItem explanationLabelItem;
        public DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraBars.BarButtonItem findReplaceItem;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup. It creates the controls and wires the menu and toolbar items
        /// to the handlers above. Refresh calls bbiEdit_ItemClick, Clear Cells calls
        /// barButtonItem9, Delete Rows calls barButtonItem5, Renumber calls barButtonItem11, and
        /// the four export items call barButtonItem6, bbiSaveAs_htm, barButtonItem7 and
        /// barButtonItem8. The search buttons get their dispatch Tags here, and FormClosing and
        /// Load are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridFormBase));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.detailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.mainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnGridViewColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyDownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renumberMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navigateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.newItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveItem = new DevExpress.XtraBars.BarButtonItem();
            this.printItem = new DevExpress.XtraBars.BarButtonItem();
            this.undoItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.exportXmlItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportHtmlItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportTextItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportExcelItem = new DevExpress.XtraBars.BarButtonItem();
            this.mainMenuBar = new DevExpress.XtraBars.Bar();
            this.fileMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.bbiSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.closeItem = new DevExpress.XtraBars.BarButtonItem();
            this.editMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.clearCellsItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteRowsItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyDownItem = new DevExpress.XtraBars.BarButtonItem();
            this.renumberItem = new DevExpress.XtraBars.BarButtonItem();
            this.findReplaceItem = new DevExpress.XtraBars.BarButtonItem();
            this.bsiTools = new DevExpress.XtraBars.BarSubItem();
            this.bbiTool1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTool2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTool3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTool4 = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.progressItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection = new DevExpress.Utils.ImageCollection();
            this.unusedItem = new DevExpress.XtraBars.BarButtonItem();
            this.imageList = new System.Windows.Forms.ImageList();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.searchEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.lbChanges = new DevExpress.XtraEditors.ListBoxControl();
            this.changesContextMenu = new System.Windows.Forms.ContextMenuStrip();
            this.clearChangesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutRootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.changesGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.changesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.changesSplitter = new DevExpress.XtraLayout.SplitterItem();
            this.searchLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.explanationLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.gridPopupMenu = new DevExpress.XtraBars.PopupMenu();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.repository = new DevExpress.XtraEditors.Repository.PersistentRepository();
            this.lookUpRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.comboItemFirst = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboItemSecond = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.textRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.buttonRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.secondLookUpRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.comboItemThird = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboItemFourth = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboItemFifth = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboItemSixth = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnGridView)).BeginInit();
            this.gridContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbChanges)).BeginInit();
            this.changesContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.changesGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.changesLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.changesSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.explanationLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondLookUpRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemThird)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemFourth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemFifth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemSixth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // detailGridView
            // 
            this.detailGridView.GridControl = this.grid;
            this.detailGridView.Name = "detailGridView";
            // 
            // grid
            // 
            this.grid.Location = new System.Drawing.Point(8, 49);
            this.grid.MainView = this.mainGridView;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(509, 178);
            this.grid.TabIndex = 5;
            this.grid.UseEmbeddedNavigator = true;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainGridView,
            this.columnGridView,
            this.detailGridView});
            // 
            // mainGridView
            // 
            this.mainGridView.GridControl = this.grid;
            this.mainGridView.Name = "mainGridView";
            this.mainGridView.OptionsSelection.MultiSelect = true;
            // 
            // columnGridView
            // 
            this.columnGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnGridViewColumn});
            this.columnGridView.GridControl = this.grid;
            this.columnGridView.Name = "columnGridView";
            // 
            // columnGridViewColumn
            // 
            this.columnGridViewColumn.Caption = "Column";
            this.columnGridViewColumn.Name = "columnGridViewColumn";
            this.columnGridViewColumn.Visible = true;
            this.columnGridViewColumn.VisibleIndex = 0;
            // 
            // gridContextMenu
            // 
            this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveMenuItem,
            this.menuSeparator1,
            this.deleteMenuItem,
            this.cancelMenuItem,
            this.refreshMenuItem,
            this.menuSeparator2,
            this.copyDownMenuItem,
            this.renumberMenuItem,
            this.navigateMenuItem});
            this.gridContextMenu.Name = "gridContextMenu";
            this.gridContextMenu.Size = new System.Drawing.Size(166, 170);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.Size = new System.Drawing.Size(165, 22);
            this.saveMenuItem.Text = "Save";
            this.saveMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Name = "menuSeparator1";
            this.menuSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.ShortcutKeyDisplayString = "Del";
            this.deleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteMenuItem.Size = new System.Drawing.Size(165, 22);
            this.deleteMenuItem.Text = "Delete";
            // 
            // cancelMenuItem
            // 
            this.cancelMenuItem.Name = "cancelMenuItem";
            this.cancelMenuItem.Size = new System.Drawing.Size(165, 22);
            this.cancelMenuItem.Text = "Cancel";
            this.cancelMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.Size = new System.Drawing.Size(165, 22);
            this.refreshMenuItem.Text = "Refresh";
            this.refreshMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // menuSeparator2
            // 
            this.menuSeparator2.Name = "menuSeparator2";
            this.menuSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // copyDownMenuItem
            // 
            this.copyDownMenuItem.Name = "copyDownMenuItem";
            this.copyDownMenuItem.ShortcutKeyDisplayString = "Ctrl+D";
            this.copyDownMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.copyDownMenuItem.Size = new System.Drawing.Size(165, 22);
            this.copyDownMenuItem.Text = "Copy Down";
            this.copyDownMenuItem.Click += new System.EventHandler(this.copyDownToolStripMenuItem_Click);
            // 
            // renumberMenuItem
            // 
            this.renumberMenuItem.Name = "renumberMenuItem";
            this.renumberMenuItem.Size = new System.Drawing.Size(165, 22);
            this.renumberMenuItem.Text = "Renumber Selected Rows";
            this.renumberMenuItem.Click += new System.EventHandler(this.renumberSelectedRowsToolStripMenuItem_Click);
            // 
            // navigateMenuItem
            // 
            this.navigateMenuItem.Name = "navigateMenuItem";
            this.navigateMenuItem.Size = new System.Drawing.Size(165, 22);
            this.navigateMenuItem.Text = "Navigate to Database";
            this.navigateMenuItem.Click += new System.EventHandler(this.navigateToDatabaseToolStripMenuItem_Click);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar,
            this.mainMenuBar,
            this.statusBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.fileMenuItem,
            this.saveItem,
            this.closeItem,
            this.editMenuItem,
            this.printItem,
            this.undoItem,
            this.refreshItem,
            this.progressItem,
            this.exportMenuItem,
            this.exportHtmlItem,
            this.exportTextItem,
            this.exportExcelItem,
            this.exportXmlItem,
            this.newItem,
            this.clearCellsItem,
            this.deleteRowsItem,
            this.renumberItem,
            this.unusedItem,
            this.copyDownItem,
            this.bbiSaveAs,
            this.bsiTools,
            this.bbiTool1,
            this.bbiTool2,
            this.bbiTool3,
            this.bbiTool4,
            this.findReplaceItem});
            this.barManager.MainMenu = this.mainMenuBar;
            this.barManager.MaxItemId = 28;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager.StatusBar = this.statusBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Tools";
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 1;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportMenuItem)});
            this.toolBar.Text = "Tools";
            // 
            // newItem
            // 
            this.newItem.Caption = "New";
            this.newItem.Id = 14;
            this.newItem.ImageIndex = 6;
            this.newItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.newItem.Name = "newItem";
            // 
            // saveItem
            // 
            this.saveItem.Caption = "Save";
            this.saveItem.Id = 1;
            this.saveItem.ImageIndex = 10;
            this.saveItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.saveItem.Name = "saveItem";
            this.saveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSave_ItemClick);
            // 
            // printItem
            // 
            this.printItem.Caption = "Print Preview";
            this.printItem.Id = 4;
            this.printItem.ImageIndex = 9;
            this.printItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.printItem.Name = "printItem";
            this.printItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPreview_ItemClick);
            // 
            // undoItem
            // 
            this.undoItem.Caption = "Cancel Changes";
            this.undoItem.Id = 5;
            this.undoItem.ImageIndex = 11;
            this.undoItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.undoItem.Name = "undoItem";
            this.undoItem.ShortcutKeyDisplayString = "Ctrl+Z";
            this.undoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCancel_ItemClick);
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = "Refresh";
            this.refreshItem.Id = 6;
            this.refreshItem.ImageIndex = 29;
            this.refreshItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshItem.Name = "refreshItem";
            this.refreshItem.ShortcutKeyDisplayString = "F5";
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEdit_ItemClick);
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.Caption = "Export";
            this.exportMenuItem.Id = 8;
            this.exportMenuItem.ImageIndex = 30;
            this.exportMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.exportXmlItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportHtmlItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportTextItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportExcelItem)});
            this.exportMenuItem.Name = "exportMenuItem";
            this.exportMenuItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // exportXmlItem
            // 
            this.exportXmlItem.Caption = "XML";
            this.exportXmlItem.Id = 13;
            this.exportXmlItem.Name = "exportXmlItem";
            this.exportXmlItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // exportHtmlItem
            // 
            this.exportHtmlItem.Caption = "HTML";
            this.exportHtmlItem.Id = 10;
            this.exportHtmlItem.Name = "exportHtmlItem";
            this.exportHtmlItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveAs_htm_ItemClick);
            // 
            // exportTextItem
            // 
            this.exportTextItem.Caption = "Text";
            this.exportTextItem.Id = 11;
            this.exportTextItem.Name = "exportTextItem";
            this.exportTextItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // exportExcelItem
            // 
            this.exportExcelItem.Caption = "Excel";
            this.exportExcelItem.Id = 12;
            this.exportExcelItem.Name = "exportExcelItem";
            this.exportExcelItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // mainMenuBar
            // 
            this.mainMenuBar.BarName = "Main menu";
            this.mainMenuBar.DockCol = 0;
            this.mainMenuBar.DockRow = 0;
            this.mainMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fileMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.editMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTools)});
            this.mainMenuBar.OptionsBar.MultiLine = true;
            this.mainMenuBar.OptionsBar.UseWholeRow = true;
            this.mainMenuBar.Text = "Main menu";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.Caption = "File";
            this.fileMenuItem.Id = 0;
            this.fileMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.printItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportMenuItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeItem, true)});
            this.fileMenuItem.Name = "fileMenuItem";
            // 
            // bbiSaveAs
            // 
            this.bbiSaveAs.Caption = "Save As";
            this.bbiSaveAs.Glyph = AldaVio.Properties.Resources.SaveAsGlyph;
            this.bbiSaveAs.Id = 21;
            this.bbiSaveAs.Name = "bbiSaveAs";
            // 
            // closeItem
            // 
            this.closeItem.Caption = "Close";
            this.closeItem.Id = 2;
            this.closeItem.ImageIndex = 22;
            this.closeItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.closeItem.Name = "closeItem";
            this.closeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClose_ItemClick);
            // 
            // editMenuItem
            // 
            this.editMenuItem.Caption = "Edit";
            this.editMenuItem.Id = 3;
            this.editMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.undoItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.clearCellsItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteRowsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyDownItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.renumberItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.findReplaceItem, true)});
            this.editMenuItem.Name = "editMenuItem";
            // 
            // clearCellsItem
            // 
            this.clearCellsItem.Caption = "Clear Cells";
            this.clearCellsItem.Id = 16;
            this.clearCellsItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            this.clearCellsItem.Name = "clearCellsItem";
            this.clearCellsItem.ShortcutKeyDisplayString = "Del";
            this.clearCellsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // deleteRowsItem
            // 
            this.deleteRowsItem.Caption = "Delete Rows";
            this.deleteRowsItem.Id = 17;
            this.deleteRowsItem.ImageIndex = 13;
            this.deleteRowsItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.deleteRowsItem.Name = "deleteRowsItem";
            this.deleteRowsItem.ShortcutKeyDisplayString = "Ctrl+Del";
            this.deleteRowsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // copyDownItem
            // 
            this.copyDownItem.Caption = "Copy Down";
            this.copyDownItem.Id = 20;
            this.copyDownItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.copyDownItem.Name = "copyDownItem";
            this.copyDownItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCopy_ItemClick);
            // 
            // renumberItem
            // 
            this.renumberItem.Caption = "Renumber";
            this.renumberItem.Id = 18;
            this.renumberItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.renumberItem.Name = "renumberItem";
            this.renumberItem.ShortcutKeyDisplayString = "Ctrl+I";
            this.renumberItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // findReplaceItem
            // 
            this.findReplaceItem.Caption = "Find and Replace";
            this.findReplaceItem.Id = 27;
            this.findReplaceItem.ImageIndex = 3;
            this.findReplaceItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.findReplaceItem.Name = "findReplaceItem";
            this.findReplaceItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRenumber_ItemClick);
            // 
            // bsiTools
            // 
            this.bsiTools.Caption = "Tools";
            this.bsiTools.Id = 22;
            this.bsiTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTool1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTool2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTool3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTool4)});
            this.bsiTools.Name = "bsiTools";
            this.bsiTools.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbiTool1
            // 
            this.bbiTool1.Caption = "Tool 1";
            this.bbiTool1.Id = 23;
            this.bbiTool1.Name = "bbiTool1";
            this.bbiTool1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTool1_ItemClick);
            // 
            // bbiTool2
            // 
            this.bbiTool2.Caption = "Tool 2";
            this.bbiTool2.Id = 24;
            this.bbiTool2.Name = "bbiTool2";
            this.bbiTool2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTool2_ItemClick);
            // 
            // bbiTool3
            // 
            this.bbiTool3.Caption = "Tool 3";
            this.bbiTool3.Id = 25;
            this.bbiTool3.Name = "bbiTool3";
            this.bbiTool3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTool3_ItemClick);
            // 
            // bbiTool4
            // 
            this.bbiTool4.Caption = "Tool 4";
            this.bbiTool4.Id = 26;
            this.bbiTool4.Name = "bbiTool4";
            this.bbiTool4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTool4_ItemClick);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.progressItem)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Status bar";
            // 
            // progressItem
            // 
            this.progressItem.AutoFillWidth = true;
            this.progressItem.Caption = "Progress";
            this.progressItem.Edit = this.repositoryItemProgressBar1;
            this.progressItem.EditValue = 0;
            this.progressItem.Id = 7;
            this.progressItem.Name = "progressItem";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // unusedItem
            // 
            this.unusedItem.Caption = "Unused";
            this.unusedItem.Id = 19;
            this.unusedItem.Name = "unusedItem";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "image0");
            this.imageList.Images.SetKeyName(1, "image1");
            this.imageList.Images.SetKeyName(2, "image2");
            this.imageList.Images.SetKeyName(3, "image3");
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.searchEdit);
            this.layoutControl.Controls.Add(this.grid);
            this.layoutControl.Controls.Add(this.lbChanges);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 51);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutRootGroup;
            this.layoutControl.Size = new System.Drawing.Size(706, 235);
            this.layoutControl.TabIndex = 5;
            this.layoutControl.Text = "layoutControl";
            // 
            // searchEdit
            // 
            this.searchEdit.Location = new System.Drawing.Point(49, 25);
            this.searchEdit.MenuManager = this.barManager;
            this.searchEdit.Name = "searchEdit";
            this.searchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Search", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "Search", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Show All", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "ShowAll", null, true)});
            this.searchEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnForm_Click);
            this.searchEdit.Size = new System.Drawing.Size(649, 20);
            this.searchEdit.StyleController = this.layoutControl;
            this.searchEdit.TabIndex = 6;
            // 
            // lbChanges
            // 
            this.lbChanges.ContextMenuStrip = this.changesContextMenu;
            this.lbChanges.Location = new System.Drawing.Point(535, 77);
            this.lbChanges.Name = "lbChanges";
            this.lbChanges.Size = new System.Drawing.Size(155, 142);
            this.lbChanges.StyleController = this.layoutControl;
            this.lbChanges.TabIndex = 4;
            // 
            // changesContextMenu
            // 
            this.changesContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearChangesMenuItem});
            this.changesContextMenu.Name = "changesContextMenu";
            this.changesContextMenu.Size = new System.Drawing.Size(151, 26);
            // 
            // clearChangesMenuItem
            // 
            this.clearChangesMenuItem.Name = "clearChangesMenuItem";
            this.clearChangesMenuItem.Size = new System.Drawing.Size(150, 22);
            this.clearChangesMenuItem.Text = "Clear";
            this.clearChangesMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // layoutRootGroup
            // 
            this.layoutRootGroup.CustomizationFormText = "Root";
            this.layoutRootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.changesGroup,
            this.gridLayoutItem,
            this.changesSplitter,
            this.searchLayoutItem,
            this.explanationLabelItem});
            this.layoutRootGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutRootGroup.Name = "layoutRootGroup";
            this.layoutRootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutRootGroup.Size = new System.Drawing.Size(706, 235);
            this.layoutRootGroup.Text = "Root";
            this.layoutRootGroup.TextVisible = false;
            // 
            // changesGroup
            // 
            this.changesGroup.CustomizationFormText = "Changes";
            this.changesGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.changesLayoutItem});
            this.changesGroup.Location = new System.Drawing.Point(519, 41);
            this.changesGroup.Name = "changesGroup";
            this.changesGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.changesGroup.Size = new System.Drawing.Size(175, 182);
            this.changesGroup.Text = "Changes";
            // 
            // changesLayoutItem
            // 
            this.changesLayoutItem.Control = this.lbChanges;
            this.changesLayoutItem.CustomizationFormText = "changesLayoutItem";
            this.changesLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.changesLayoutItem.Name = "changesLayoutItem";
            this.changesLayoutItem.Size = new System.Drawing.Size(159, 146);
            this.changesLayoutItem.Text = "changesLayoutItem";
            this.changesLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.changesLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.changesLayoutItem.TextToControlDistance = 0;
            this.changesLayoutItem.TextVisible = false;
            // 
            // gridLayoutItem
            // 
            this.gridLayoutItem.Control = this.grid;
            this.gridLayoutItem.CustomizationFormText = "gridLayoutItem";
            this.gridLayoutItem.Location = new System.Drawing.Point(0, 41);
            this.gridLayoutItem.Name = "gridLayoutItem";
            this.gridLayoutItem.Size = new System.Drawing.Size(513, 182);
            this.gridLayoutItem.Text = "gridLayoutItem";
            this.gridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.gridLayoutItem.TextToControlDistance = 0;
            this.gridLayoutItem.TextVisible = false;
            // 
            // changesSplitter
            // 
            this.changesSplitter.AllowHotTrack = true;
            this.changesSplitter.CustomizationFormText = "changesSplitter";
            this.changesSplitter.Location = new System.Drawing.Point(513, 41);
            this.changesSplitter.Name = "changesSplitter";
            this.changesSplitter.Size = new System.Drawing.Size(6, 182);
            // 
            // searchLayoutItem
            // 
            this.searchLayoutItem.Control = this.searchEdit;
            this.searchLayoutItem.CustomizationFormText = "Search";
            this.searchLayoutItem.Location = new System.Drawing.Point(0, 17);
            this.searchLayoutItem.Name = "searchLayoutItem";
            this.searchLayoutItem.Size = new System.Drawing.Size(694, 24);
            this.searchLayoutItem.Text = "Search";
            this.searchLayoutItem.TextSize = new System.Drawing.Size(37, 13);
            // 
            // explanationLabelItem
            // 
            this.explanationLabelItem.CustomizationFormText = "Explanation";
            this.explanationLabelItem.Location = new System.Drawing.Point(0, 0);
            this.explanationLabelItem.MaxSize = new System.Drawing.Size(0, 17);
            this.explanationLabelItem.MinSize = new System.Drawing.Size(60, 17);
            this.explanationLabelItem.Name = "explanationLabelItem";
            this.explanationLabelItem.Size = new System.Drawing.Size(694, 17);
            this.explanationLabelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.explanationLabelItem.Text = "Explanation";
            this.explanationLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.explanationLabelItem.TextSize = new System.Drawing.Size(56, 13);
            // 
            // gridPopupMenu
            // 
            this.gridPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.undoItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.clearCellsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteRowsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyDownItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.renumberItem)});
            this.gridPopupMenu.Manager = this.barManager;
            this.gridPopupMenu.Name = "gridPopupMenu";
            // 
            // repository
            // 
            this.repository.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookUpRepositoryItem,
            this.comboItemFirst,
            this.comboItemSecond,
            this.textRepositoryItem,
            this.buttonRepositoryItem,
            this.secondLookUpRepositoryItem,
            this.comboItemThird,
            this.comboItemFourth,
            this.comboItemFifth,
            this.comboItemSixth,
            this.repositoryItemHyperLinkEdit1});
            // 
            // lookUpRepositoryItem
            // 
            this.lookUpRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpRepositoryItem.Name = "lookUpRepositoryItem";
            // 
            // comboItemFirst
            // 
            this.comboItemFirst.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboItemFirst.Name = "comboItemFirst";
            // 
            // comboItemSecond
            // 
            this.comboItemSecond.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboItemSecond.Name = "comboItemSecond";
            // 
            // textRepositoryItem
            // 
            this.textRepositoryItem.Name = "textRepositoryItem";
            // 
            // buttonRepositoryItem
            // 
            this.buttonRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonRepositoryItem.Name = "buttonRepositoryItem";
            // 
            // secondLookUpRepositoryItem
            // 
            this.secondLookUpRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.secondLookUpRepositoryItem.Name = "secondLookUpRepositoryItem";
            // 
            // comboItemThird
            // 
            this.comboItemThird.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboItemThird.Name = "comboItemThird";
            // 
            // comboItemFourth
            // 
            this.comboItemFourth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboItemFourth.Name = "comboItemFourth";
            // 
            // comboItemFifth
            // 
            this.comboItemFifth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboItemFifth.Name = "comboItemFifth";
            // 
            // comboItemSixth
            // 
            this.comboItemSixth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboItemSixth.Name = "comboItemSixth";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // GridFormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 302);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GridFormBase";
            this.Text = "GridFormBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GridFormBase_FormClosing);
            this.Load += new System.EventHandler(this.GridFormBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnGridView)).EndInit();
            this.gridContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbChanges)).EndInit();
            this.changesContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutRootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.changesGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.changesLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.changesSplitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.explanationLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondLookUpRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemThird)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemFourth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemFifth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemSixth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
