/*
 * Hosts an editable grid over an EntitySpaces collection, plus a Settings tab and a Preview tab
 * that shows, exports and copies a VectorDraw document; derived forms supply the
 * collection-specific behavior by overriding the virtual methods. Application must be set before
 * Collection, and Collection before ReadOnly, because each setter throws when the earlier value is
 * missing. Once a collection is bound, its permission flags decide which toolbar items show, and
 * its ListChanged event drives the enabled state of Save and Undo and the list of changed items.
 * Closing the form prompts, saves silently or skips saving, then writes the grid layout to the
 * per-form XML path that GetGridLayout chose. Most menu and button handlers only forward to
 * virtual methods, so Save, Undo, RefreshData, Export and the preview steps can be replaced in
 * subclasses.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraExport;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Utilities;

using AldaVio.ProjectFile.DAL;

using EntitySpaces.Core;
using AldaVio.ES.Common;
using AldaVio.Translation;
using AldaVio.Delegates;
using AldaVio.Enums;
using AldaVio.Interfaces;

namespace AldaVio.Forms
{
    /// <summary>
    /// Base grid form for editing an entity collection
    /// </summary>
    public class GridFormEx : DevExpress.XtraEditors.XtraForm, INeedsRefresh, IIsDirtySaveAndClose,
            ICloseable, IGlobalDrawingSettingsChanged
    {
        /// <summary>
        /// Refreshed is raised when the data is reloaded
        /// </summary>
        public event WCGenericEventHandler Refreshed = null;

        /// <summary>
        /// Path of the per-form grid layout XML. GetGridLayout fills it, and the closing handler
        /// writes the layout back to it. While it stays empty, no layout is saved on close.
        /// </summary>
        private string previous_SettingsGrid = string.Empty;

        /// <summary>
        /// The collection currently bound to the grid. Save, Undo, RefreshData, IsDirty and the
        /// closing handler all read it, and most of them dereference it without a null check.
        /// </summary>
        private esEntityCollectionBase _collection;

        /// <summary>
        /// The active document of the embedded VectorDraw control. The constructor calls
        /// EnsureDocument before this property is first read, and preview, export, clipboard copy
        /// and drawing settings all work on the document it returns.
        /// </summary>
        public VectorDraw.Professional.vdObjects.vdDocument TheDoc
        {
            get { return theVDPC.BaseControl.ActiveDocument; }
        }

        /// <summary>
        /// When true, closing the form saves dirty changes without asking the user. SaveAndClose
        /// sets it just before closing.
        /// </summary>
        protected bool _allowSilentSave = false;
        public bool SilentSave
        {
            get { return _allowSilentSave; }
            set { _allowSilentSave = value; }
        }

        /// <summary>
        /// Write-only switch for the group holding the grid and the changes list, together with the
        /// splitter next to that list. The constructor turns it off.
        /// </summary>
        public bool ShowChangesList
        {
            set
            {
                if (value == false)
                {
                    groupGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    groupGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }

        /// <summary>
        /// The getter reports ContentVisible only. The setter keeps ContentVisible and the layout
        /// item's Visibility in step, so hiding the box also frees its row in the layout.
        /// </summary>
        public bool ShowSearchBox
        {
            get
            {
                return (layoutControlItem2.ContentVisible);
            }
            set
            {
                layoutControlItem2.ContentVisible = value;
                if (value)
                    layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// The getter reads Visible while the setter writes Visibility, so a read reflects the
        /// layout item's current state rather than the value last assigned.
        /// </summary>
        public bool ShowExplanationText
        {
            get { return layoutControlItem1.Visible; }
            set
            {
                if (value)
                    layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public string ExplanationText
        {
            get { return layoutControlItem1.Text; }
            set { layoutControlItem1.Text = value; }
        }

        /// <summary>
        /// Backing flag for EnableVisualization. Nothing in this form reads it apart from that
        /// property's getter.
        /// </summary>
        protected bool _enableVisualization = true;

        /// <summary>
        /// Turning this off disables the Settings and Preview tab groups together; the Grid tab is
        /// not affected.
        /// </summary>
        public bool EnableVisualization
        {
            get { return _enableVisualization; }
            set
            {
                _enableVisualization = value;
                groupSettings.Enabled = _enableVisualization;
                groupPreview.Enabled = _enableVisualization;
            }
        }

        /// <summary>
        /// Set the collection to display in the grid form
        /// </summary>
        public EntitySpaces.Core.esEntityCollectionBase Collection
        {
            // Returns the bound collection, which is null until a collection has been assigned.
            get { return _collection; }
            set
            {
                // The field is stored first, so it already holds the new value even if the check
                // below throws.
                _collection = value;
                if (_app == null)
                {
                    // Application has to be assigned before Collection, because the permission
                    // call further down goes through the workspace.
                    throw new NullReferenceException("_app is null");
                }
                // The grid binds through bindingSource rather than to the collection directly. A
                // null collection is still bound, which leaves the grid empty, and the setter then
                // stops before any permission work.
                bindingSource.DataSource = _collection;
                gridControl.DataSource = bindingSource;
                if (_collection == null)
                    return;
                if (_collection == null)
                    return;

                // Lets the workspace apply the current user group's rights to the collection. The
                // AllowEdit, AllowNew and AllowDelete checks that follow read the flags as they
                // stand after this call.
                _app.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(_app.Identity.MyGroup, _collection);

                // Each permission flag hides a different set of commands. Without edit rights, New
                // and Save disappear and the grid loses its context menu.
                if (!((ICollectionBaseCommon)_collection).AllowEdit)
                {
                    newItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                if (!((ICollectionBaseCommon)_collection).AllowEdit)
                {
                    saveItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    gridControl.ContextMenuStrip = null;
                }
                else
                    ((IBindingList)_collection).ListChanged += new ListChangedEventHandler(collection_ListChanged);

                // Without AllowNew, the grid shows no new-item row, and Copy Down, Increment Down,
                // Find and Undo are hidden as well.
                if (!((ICollectionBaseCommon)_collection).AllowNew)
                {
                    gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                    copyDownItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    incrementItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    findItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    undoItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // Without AllowDelete, cell editing is switched off for the whole view, and both
                // Delete Rows and Clear Cells are hidden.
                if (!((ICollectionBaseCommon)_collection).AllowDelete)
                {
                    gridView1.OptionsBehavior.Editable = false;
                    deleteItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    clearCellsItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // Only columns typed as nullable DateTime get the month/day/year display format;
                // columns of plain DateTime keep their default format.
                foreach (GridColumn c in gridView1.Columns)
                {
                    if (c.ColumnType == typeof(Nullable<DateTime>))
                    {
                        c.DisplayFormat.FormatString = "MM/dd/yyyy";
                    }
                }
            }
        }

        /// <summary>
        /// Backing flag for ReadOnly. The setter below also copies its inverse into the
        /// collection's permission flags.
        /// </summary>
        protected bool _readOnly = false;

        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                // Collection has to be assigned before ReadOnly, because the flag is pushed into
                // the collection itself.
                if (_collection == null)
                    throw new System.NullReferenceException("_collection is null");
                // One flag drives all three permissions: ReadOnly = true sets AllowEdit,
                // AllowDelete and AllowNew to false, and false sets all three back to true,
                // replacing whatever SetPermissionsOnCollection decided earlier.
                _readOnly = value;
                ((ICollectionBaseCommon)_collection).AllowEdit = !_readOnly;
                ((ICollectionBaseCommon)_collection).AllowDelete = !_readOnly;
                ((ICollectionBaseCommon)_collection).AllowNew = !_readOnly;
                // Shows or hides the editing commands as a group. Find is not part of this list,
                // so it keeps whatever visibility the Collection setter gave it.
                if (_readOnly)
                {
                    newItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    saveItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    undoItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    deleteItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    clearCellsItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    copyDownItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    incrementItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    undoItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    newItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    saveItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    undoItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    deleteItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    clearCellsItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    copyDownItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    incrementItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    undoItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
            }
        }

        #region "Constructor"

        /// <summary>
        /// The workspace that gives access to data access, identity, settings, commands and the
        /// main form. Almost every method here dereferences it, so it has to be set right after
        /// construction.
        /// </summary>
        private Workspace _app = null;

        public Workspace Application
        {
            set
            {
                _app = value;
            }
            get { return _app; }
        }

        /// <summary>
        /// Becomes true in the Load handler. Nothing in this form reads it back.
        /// </summary>
        private bool _formShown = false;
        public bool IsFormShown { get { return _formShown; } set { _formShown = value; } }

        public GridFormEx()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The Escape handler is attached to KeyUp, so a selection is cleared when the key is
            // released rather than when it is pressed.
            gridView1.KeyUp += new KeyEventHandler(HandleGridKeyDown);

            // The changes list starts hidden; derived forms can show it again through
            // ShowChangesList.
            ShowChangesList = false;

            // Hides the navigator's Append button, so new rows come only from the new-item row or
            // NewItem.
            gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridView1.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.CheckAllDetails;

            // Focused and selected rows share one partly transparent blue (alpha 60 of 255), so
            // the cell text stays readable under the highlight.
            gridView1.Appearance.FocusedRow.BackColor = Color.FromArgb(60, 0, 0, 240);
            gridView1.Appearance.SelectedRow.BackColor = Color.FromArgb(60, 0, 0, 240);
            // Multi-select in cell mode is what Copy Down, Increment Down and Clear Cells work on:
            // they iterate GetSelectedCells rather than whole rows.
            gridView1.OptionsSelection.MultiSelect = true;
            bbiSaveAs.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;

            this.ShowExplanationText = false;
            this.ShowSearchBox = false;
            this.SilentSave = false;

            // The form opens on the Grid tab whatever the designer selection was.
            theTabs.SelectedTabPage = groupGrid;

            // The VectorDraw control needs a document before ValidateDwg and Settings_Changed
            // below work on TheDoc.
            theVDPC.BaseControl.EnsureDocument();

            ValidateDwg.EnsureAldaVioDefaults(
                this.TheDoc, AldaVio.CommonPaths.Paths.GetAppDataDir());

            // Applies the user's drawing settings once at startup. Settings_Changed swallows any
            // exception, so a missing workspace at this point leaves the document defaults in
            // place.
            Settings_Changed();
        }

        /// <summary>
        /// Escape clears the whole grid selection, both cells and rows.
        /// </summary>
        private void HandleGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                gridView1.ClearSelection();
            }
        }

        #endregion "Constructor"

        #region "Initialization"

        /// <summary>
        /// Runs on every change to an editable collection. Save and Undo follow the collection's
        /// dirty state, and for SystemsCollection each changed item is recorded in the changes
        /// list.
        /// </summary>
        public virtual void collection_ListChanged(object sender, ListChangedEventArgs e)
        {
            undoItem.Enabled = _collection.IsDirty;
            saveItem.Enabled = _collection.IsDirty;
            if (_collection.IsDirty)
            {
                if (e.ListChangedType == ListChangedType.ItemChanged)
                {
                    if (_collection is SystemsCollection)
                    {
                        // e.NewIndex is the position of the changed item in the collection; a null
                        // entry at that position ends the handler here.
                        Systems sys = ((SystemsCollection)_collection)[e.NewIndex];
                        if (sys == null)
                            return;

                        // An item already listed is removed and re-added, so it moves to the end
                        // of the list instead of appearing twice.
                        if (lbChanges.Items.Contains(sys))
                        {
                            lbChanges.Items.Remove(sys);
                            lbChanges.Items.Add(sys); // Should result in a re-paint
                        }
                        else
                        {
                            lbChanges.Items.Add(sys);
                        }
                    }
                }
            }

            undoItem.Enabled = _collection.IsDirty;
            saveItem.Enabled = _collection.IsDirty;
        }

        /// <summary>
        /// Handles FormClosing. An MDI parent closing with unsaved data returns straight away, and
        /// collections that cannot be edited return before any prompt; otherwise the user or
        /// SilentSave decides whether to save, and the grid layout is stored last.
        /// </summary>
        private void GloForm_Closing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.MdiFormClosing)
                if (_collection.IsDirty)
                    return;

            //Shouldn't happen
            if (_collection == null)
                return;
            // Collections that cannot be edited never hold changes of their own, so the form
            // closes without asking.
            if (_collection is AldaVio.ES.Common.ICollectionBaseCommon)
            {
                AldaVio.ES.Common.ICollectionBaseCommon collection = (AldaVio.ES.Common.ICollectionBaseCommon)_collection;
                if (!collection.AllowEdit)
                    return;
            }


            // Normal path: ask Yes/No/Cancel about saving. Silent path: save without asking, which
            // SaveAndClose relies on.
            if (!_allowSilentSave)
            {
                if (Collection.IsDirty)
                {
                    DialogResult result = XtraMessageBox.Show(this, xlate.TR("Close this window?\nDo you want to save your changes?"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    switch (result)
                    {
                        case DialogResult.Cancel:
                            e.Cancel = true; break;
                        case DialogResult.No:
                            // Answering No returns before the layout write below, so the grid
                            // layout is kept only when the user saves or cancels.
                            return;
                        case DialogResult.Yes:
                            Save(); break;
                    }
                }
            }
            else
            {
                Save();
            }
            if (_app != null)
            {
                // Don't store the layout if opened from a single command line arg
                if (!_app.IsInCommandLineArgs("/OPEN"))
                {
                    // These need to be explicitly set to ensure that each grid form retains its own layout
                    gridView1.OptionsLayout.Columns.StoreAllOptions = true;
                    // Turns on storing of appearance, data settings and visual options, along with
                    // each column's appearance and layout, so that the XML written below holds the
                    // full view state.
                    gridView1.OptionsLayout.StoreAppearance = true;
                    gridView1.OptionsLayout.StoreDataSettings = true;
                    gridView1.OptionsLayout.StoreVisualOptions = true;

                    gridView1.OptionsLayout.Columns.StoreAppearance = true;
                    gridView1.OptionsLayout.Columns.StoreLayout = true;

                    // The layout is written only when GetGridLayout has chosen a path earlier.
                    if (!String.IsNullOrEmpty(previous_SettingsGrid))
                        gridControl.MainView.SaveLayoutToXml(previous_SettingsGrid);
                }
            }
        }

        private void gvSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Lets other code in the assembly turn on Save and Undo after changes that do not raise
        /// ListChanged.
        /// </summary>
        internal void EnableSaveItems()
        {
            saveItem.Enabled = true;
            undoItem.Enabled = true;
        }

        /// <summary>
        /// Saves through the Collection property, then sets Save and Undo from the dirty state that
        /// remains and empties the changes list.
        /// </summary>
        public virtual void Save()
        {
            Collection.Save();
            saveItem.Enabled = Collection.IsDirty;
            undoItem.Enabled = Collection.IsDirty;
            lbChanges.Items.Clear();
        }

        /// <summary>
        /// Hook for the New command and Ctrl+N; it does nothing here and derived forms create the
        /// entity.
        /// </summary>
        public virtual void NewItem()
        {
        }

        /// <summary>
        /// Forwards a progress event's max and value to the workspace's progress display.
        /// </summary>
        private void notifyProgress(object sender, ProgressEventArgs a)
        {
            _app.Commands.SetProgress(a.max, a.val);
        }

        /// <summary>
        /// Appends the event's text value to the main form's command line history.
        /// </summary>
        private void notifyHistory(object sender, WCGenericEventArgs a)
        {
            _app.MainForm.CommandLine.AppendHistory(a.Value);
        }

        /// <summary>
        /// The wait cursor is restored after both the preview and the message branch. PrintHelper
        /// opens a preview of the whole grid control.
        /// </summary>
        private void gvPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor cur = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (DevExpress.XtraPrinting.PrintHelper.IsPrintingAvailable)
            {
                DevExpress.XtraPrinting.PrintHelper.ShowPreview(this.gridControl);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("XTraPrinting library is not available.\nTo be able to use preview and print, make\nsure the XtraPrinting assembly is included into the project.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            System.Windows.Forms.Cursor.Current = cur;
        }

        /// <summary>
        /// CancelEdit first drops the binding source's edit in progress on the current row, so it
        /// is not written into the collection after RejectChanges has restored the stored values.
        /// </summary>
        public virtual void Undo()
        {
            bindingSource.CancelEdit();
            _collection.RejectChanges();
            saveItem.Enabled = false;
            undoItem.Enabled = false;
            lbChanges.Items.Clear();
        }

        /// <summary>
        /// Points the grid at the form's persistent repository, so columns can use the lookup,
        /// combo, text and button editors defined there.
        /// </summary>
        private void gridControl_EditorContainerChanging(object sender, EventArgs e)
        {
            gridControl.ExternalRepository = repository;
        }

        #endregion "Initialization"

        #region "Events handling"

        /// <summary>
        /// Chooses the per-form layout file and loads it when it exists. The path is set even when
        /// no file exists yet, so the first close creates it. Any failure is swallowed and leaves
        /// the default layout.
        /// </summary>
        internal void GetGridLayout()
        {
            // With /OPEN on the command line no path is set, and the closing handler then skips
            // saving the layout as well.
            if (!_app.IsInCommandLineArgs("/OPEN"))
            {
                try
                {
                    Type t = this.GetType();
                    string formname = t.Name;
                    // The type name of the runtime form is used, so each derived form gets its own
                    // file: frmSystems becomes Systems_grid.xml in the user data folder.
                    if (formname.StartsWith("frm"))
                        formname = formname.Substring(3); // Strip off the frm for the form type
                    previous_SettingsGrid = System.IO.Path.
                        Combine(AldaVio.CommonPaths.Paths.GetUserDataDir(),
                                 formname + "_grid.xml");
                    if (System.IO.File.Exists(previous_SettingsGrid))
                    {
                        //Read the grid layout
                        gridControl.MainView.RestoreLayoutFromXml(previous_SettingsGrid);
                    }
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Closes the window
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Refresh the data
        /// </summary>
        private void RefreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Reloads every row from the data source, then detaches and reattaches the binding source
        /// and the grid so the view rebuilds from the reloaded collection. Subscribers to Refreshed
        /// are told afterwards.
        /// </summary>
        public virtual void RefreshData()
        {
            _collection.LoadAll();
            gridControl.DataSource = null;

            bindingSource.DataSource = null;
            bindingSource.DataSource = _collection;

            gridControl.DataSource = bindingSource;

            if (Refreshed != null)
                Refreshed(this, new WCGenericEventArgs());
        }

        /// <summary>
        /// Copies values from the source row into every other selected cell of the same column. The
        /// source row is the first handle GetSelectedRows returns; cells in read-only columns and
        /// cells on the source row itself are left alone.
        /// </summary>
        public virtual void CopyGridSelectionDown(GridView view)
        {
            int start = 0;
            int[] a = view.GetSelectedRows();
            start = a[0];
            foreach (GridCell cell in view.GetSelectedCells())
            {
                if (!(cell.Column.ReadOnly) && start != cell.RowHandle)
                {
                    // Example: with column Name selected in rows 3, 4 and 5 and row 3 as the
                    // source holding "X", rows 4 and 5 become "X".
                    view.SetRowCellValue(cell.RowHandle, cell.Column, view.GetRowCellValue(start, cell.Column));
                }
            }
            view.RefreshData();
        }

        private void saveToolBarButton_Click(object sender, System.EventArgs e)
        {
            Save();
        }

        private void bbiUndo_Click(object sender, System.EventArgs e)
        {
            Undo();
        }

        private void bbiReport_Click(object sender, System.EventArgs e)
        {
            RefreshData();
        }

        private void copyDown_Click(object sender, System.EventArgs e)
        {
            CopyGridSelectionDown(gridView1);
        }

        /// <summary>
        /// Offers to open the exported file with the shell's default program for its type. Any
        /// launch failure shows a generic error message, and the progress bar is reset in every
        /// case.
        /// </summary>
        public virtual void OpenFile(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Would you like to open the file?", "AldaVio", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.FileName = fileName;
                    info.Verb = "OPEN";
                    info.WindowStyle = ProcessWindowStyle.Normal;
                    Process.Start(info);
                }
                catch
                {
                    XtraMessageBox.Show(this, "Unexpected error ocurred while opening the file.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

            // Sets progress back to 0 of 100 after an export, whether or not the file was opened.
            notifyProgress(100, 0);
        }

        /// <summary>
        /// Exports gridView1 through the given provider with the wait cursor shown. The provider is
        /// disposed here, so callers pass a new one each time and must not reuse it.
        /// </summary>
        public virtual void ExportTo(IExportProvider provider)
        {
            System.Windows.Forms.Cursor cur = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            this.FindForm().Refresh();

            BaseExportLink link = gridView1.CreateExportLink(provider);
            ((GridViewExportLink)link).ExpandAll = false;
            // Progress is reported through link_Progress only while this export runs; the handler
            // is detached again before the cursor is restored.
            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);
            link.ExportTo(true);
            provider.Dispose();
            link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);
            System.Windows.Forms.Cursor.Current = cur;
        }

        /// <summary>
        /// Asks for an export path and returns the chosen file name, or an empty string on cancel;
        /// each export handler checks for that empty string.
        /// </summary>
        public virtual string ShowSaveFileDialog(string title, string filter)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            string s = this.Text;
            // LastIndexOf returns -1 when the caption has no " - ", which makes li zero, so the
            // full caption becomes the default file name.
            int li = s.LastIndexOf(" - ") + 1;
            if (li > 0)
            {
                s = s.Substring(li, s.Length - li);
            }
            saveFileDialog.Title = "Save " + title;
            saveFileDialog.FileName = s;
            saveFileDialog.Filter = filter;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                return (saveFileDialog.FileName);
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Only the Link phase is reported, using its position as a value out of 100.
        /// </summary>
        private void link_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
                notifyProgress(100, e.Position);
        }

        /// <summary>
        /// Overload taking raw numbers; both overloads go through _app.Commands.SetProgress.
        /// </summary>
        private void notifyProgress(int max, int val)
        {
            _app.Commands.SetProgress(max, val);
        }

        private void bbiExportHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string filename = ShowSaveFileDialog("HTML Export", "HTML files (*.htm)|*.htm|All files (*.*)|*.*");
            if (filename != "")
            {
                ExportTo(new DevExpress.XtraExport.ExportHtmlProvider(filename));
                OpenFile(filename);
            }
        }

        /// <summary>
        /// Text export needs a separator as well as a path. Cancelling the delimiter dialog or
        /// choosing nothing stops the export before any file is written.
        /// </summary>
        private void bbiExportText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string filename = ShowSaveFileDialog("Txt Export", "Text files (*.txt)|*.txt|All files (*.*)|*.*");
            if (filename != "")
            {
                frmSelDelim frm = new frmSelDelim();
                if (frm.ShowDialog() == DialogResult.Cancel)
                    return;
                if (String.IsNullOrEmpty(frm.SelectedItem))
                    return;
                DevExpress.XtraExport.ExportTxtProvider expProvider = new ExportTxtProvider(filename);
                string sep = frm.SelectedItem;
                // The entry "Tab" is turned into a real tab character; any other choice is used as
                // the separator text as it stands.
                if (sep == "Tab")
                    sep = "\t";
                expProvider.Separator = sep;
                // With AlignColumnWidth off, values are not padded to line up in columns, which
                // suits delimited files.
                expProvider.AlignColumnWidth = false;
                ExportTo(expProvider);
                OpenFile(filename);
            }
        }

        private void bbiExportXLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string filename = ShowSaveFileDialog("Xls Export", "Excel files (*.xls)|*.xls|All files (*.*)|*.*");
            if (filename != "")
            {
                ExportTo(new DevExpress.XtraExport.ExportXlsProvider(filename));
                OpenFile(filename);
            }
        }

        private void bbiExportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string filename = ShowSaveFileDialog("Xml Export", "Xml files (*.xml)|*.xml|All files (*.*)|*.*");
            if (filename != "")
            {
                ExportTo(new DevExpress.XtraExport.ExportXmlProvider(filename));
                OpenFile(filename);
            }
        }

        #region "edit clipboard handling"

        /// <summary>
        /// Backs the Clear Cells command: every selected cell is set to null, read-only columns
        /// included, then the view is refreshed.
        /// </summary>
        private void DeleteSelectedCells(GridView view)
        {
            foreach (GridCell cell in (view.GetSelectedCells()))
            {
                view.SetRowCellValue(cell.RowHandle, cell.Column, null);
            }
            view.RefreshData();
        }

        /// <summary>
        /// Asks for confirmation showing the number of selected rows; that count comes from
        /// GetSelectedRows, so in cell-select mode it counts rows that have at least one selected
        /// cell.
        /// </summary>
        public virtual void DeleteSelectedRows(GridView view)
        {
            string msg = xlate.TR("Are you sure you want to Delete {0} records?");

            if (DialogResult.Yes != XtraMessageBox.Show(this, String.Format(msg, view.GetSelectedRows().Length.ToString()), xlate.TR("AldaVio Plus"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            try
            {
                view.DeleteSelectedRows();
            }
            finally
            {
                // The view is refreshed whether or not the delete throws.
                view.RefreshData();
            }
        }

        private void barButtonItem4_ItemClick(object sender, System.EventArgs e)
        {
            IncrementDownSelection(gridView1);
        }

        /// <summary>
        /// For each column from the first selected cell's column to the highest selected column,
        /// reads the first selected cell's display text and writes a running number into every
        /// selected cell of that column, the first cell included.
        /// </summary>
        public virtual void IncrementDownSelection(GridView view)
        {
            GridColumn column = null;
            string t = null;
            int last = 0;
            int n = 0;
            int rh = 0;
            // The first entry returned by GetSelectedCells supplies both the source row and the
            // first column to process.
            rh = view.GetSelectedCells()[0].RowHandle; // The first selected row
            n = view.GetSelectedCells()[0].Column.ColumnHandle; // The first selected column
            foreach (GridCell cell in view.GetSelectedCells())
                if (cell.Column.ColumnHandle >= last)
                    last = cell.Column.ColumnHandle;
            {
                {
                    {
                        {
                            {
                                {
                                    // For each column
                                    for (int j = n; j <= last; ++j)
                                    {
                                        int pos = -1; // The initial position of an integer (-1=no int)
                                        int num = 1; // The starting integer (1 by default)
                                        string str2 = null; // The prefix if an integer is found
                                        column = view.Columns[j];
                                        // Display text is read rather than the raw value, so
                                        // formatted values are what the prefix and number are
                                        // taken from.
                                        t = view.GetRowCellDisplayText(rh, column); // Grab the first selection cells cell value

                                        // Walks back from the end of the text while characters
                                        // pass IsNumeric; pos ends at the start of the trailing
                                        // digit run, or stays -1 when the last character is not
                                        // numeric.
                                        for (int i = t.Length - 1; i >= 0; --i)
                                        {
                                            if (!vbReplacementFunctions.IsNumeric(t.Substring(i, 1)))
                                                break;
                                            pos = i;
                                        }

                                        // No trailing number: the whole text becomes the prefix
                                        // and counting starts at 1, so "Pipe" in three cells
                                        // becomes "Pipe01", "Pipe02", "Pipe03".
                                        if (pos == -1) // No integer found. Start incrementing down
                                        {
                                            num = 1;
                                        }

                                        else // Found an integer, start incrementing from there
                                        {
                                            str2 = t.Substring(pos);
                                            // With a trailing number the text is split, so "A9"
                                            // across three cells gives "A09", "A10", "A11". If the
                                            // digits do not fit an int, TryParse sets num to 0 and
                                            // the whole text becomes the prefix, giving "…00",
                                            // "…01" and so on.
                                            if (int.TryParse(str2, out num))
                                            {
                                                str2 = t.Substring(0, pos);
                                            }
                                            else
                                                str2 = null;
                                        }

                                        // Cells are numbered in the order GetSelectedCells returns
                                        // them; PadLeft(2) adds a leading zero only below 10, and
                                        // larger numbers keep all their digits.
                                        foreach (GridCell cell in view.GetSelectedCells())
                                            if (cell.Column == column)
                                            {
                                                if (str2 == null)
                                                    view.SetRowCellValue(cell.RowHandle, cell.Column, t + num++.ToString().PadLeft(2, '0'));
                                                else
                                                    view.SetRowCellValue(cell.RowHandle, cell.Column, str2 + num++.ToString().PadLeft(2, '0'));
                                            }
                                    }
                                    view.RefreshData();
                                }
                            }
                        }
                    }
                }
            }
        }

        private void BarButtonItem2_ItemClick(object sender, System.EventArgs e)
        {
            EditRecord();
        }

        /// <summary>
        /// Hook for editing the current record; it returns false here and derived forms provide the
        /// editing.
        /// </summary>
        public virtual bool EditRecord()
        {
            return false;
        }

        #endregion "edit clipboard handling"

        /// <summary>
        /// Deletes rows in the focused view, which may be a detail view rather than gridView1.
        /// </summary>
        private void gvDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteSelectedRows((DevExpress.XtraGrid.Views.Grid.GridView)gridControl.FocusedView);
        }

        /// <summary>
        /// Increment Down (Ctrl+I) runs on the focused view, while the other handler for the same
        /// action always uses gridView1.
        /// </summary>
        private void b_bbiCopyDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IncrementDownSelection((DevExpress.XtraGrid.Views.Grid.GridView)gridControl.FocusedView);
        }

        #endregion "Events handling"

        /// <summary>
        /// Appends a translated warning to the caption. Each call appends it again, so repeated
        /// calls repeat the text.
        /// </summary>
        public void NeedsRefresh()
        {
            this.Text += xlate.TR("  ---------   Data file may be corrupted! Close form and save to fix.");
        }

        private void bbiClearChanges_Click(object sender, EventArgs e)
        {
            lbChanges.Items.Clear();
        }

        /// <summary>
        /// Copy Down (Ctrl+D) works on whichever grid view currently has focus.
        /// </summary>
        private void copyDownItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopyGridSelectionDown((DevExpress.XtraGrid.Views.Grid.GridView)gridControl.FocusedView);
        }

        /// <summary>
        /// The caption identifies the form wherever a display name for its unsaved changes is
        /// shown.
        /// </summary>
        public string DirtyObjectDisplayName
        {
            get { return this.Text; }
        }

        /// <summary>
        /// Reads the collection's dirty flag directly, so it throws when no collection has been
        /// assigned.
        /// </summary>
        public bool IsDirty
        {
            get { return _collection.IsDirty; }
        }

        /// <summary>
        /// Sets SilentSave before Close, so the closing handler saves without prompting; the flag
        /// stays set afterwards.
        /// </summary>
        public void SaveAndClose()
        {
            this.SilentSave = true;
            this.Close();
        }

        /// <summary>
        /// The caption is the form's string form.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }

        /// <summary>
        /// Only clears the search text; derived forms reload or unfilter the data.
        /// </summary>
        public virtual void DoShowAll()
        {
            txtSearch.Text = "";
        }

        /// <summary>
        /// Hook for the Search button, which passes the search box text; it does nothing here.
        /// </summary>
        public virtual void DoSearch(string p)
        {
        }

        private void btnDoSearch_Click(object sender, EventArgs e)
        {
            DoSearch(txtSearch.Text);
        }

        private void btnShowAllSpares_Click(object sender, EventArgs e)
        {
            DoShowAll();
        }

        private void gvAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewItem();
        }

        private void gvUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Undo();
        }

        private void wcLayoutControl1_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e)
        {
            SelectedPageChanging(sender, e);
        }

        private void wcLayoutControl1_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            SelectedPageChanged(sender, e);
        }

        /// <summary>
        /// Runs before a tab switch. Entering Grid makes Enter trigger Search; entering Preview
        /// regenerates the preview and makes Enter trigger Export, or cancels the switch when
        /// CanDisplay returns false; entering Settings rebuilds that panel each time.
        /// </summary>
        public virtual void SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e)
        {
            if (e.Page == groupGrid)
            {
                this.AcceptButton = btnDoSearch;
            }

            if (e.Page == groupPreview)
            {
                if (CanDisplay())
                {
                    if (theVDPC.BaseControl.ActiveDocument != null)
                    {
                        GeneratePreview(theVDPC.BaseControl.ActiveDocument);
                    }
                    this.AcceptButton = simpleButton3;
                }
                else
                    e.Cancel = true;
            }

            if (e.Page == groupSettings)
            {
                DisplaySettingsPanel(groupSettings);
            }
        }

        /// <summary>
        /// Hook after a tab switch; it does nothing here.
        /// </summary>
        public virtual void SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
        }

        /// <summary>
        /// Hook that draws the preview into the given document; it does nothing here. The Preview
        /// tab and the refresh button both call it with the control's active document.
        /// </summary>
        public virtual void GeneratePreview(vdDocument doc)
        {
        }

        /// <summary>
        /// Hook that fills the Settings tab group; it is called each time that tab is about to be
        /// entered.
        /// </summary>
        public virtual void DisplaySettingsPanel(DevExpress.XtraLayout.LayoutControlGroup groupPanel)
        {
        }

        /// <summary>
        /// Check to see if document is valid for print preview/export
        /// </summary>
        public virtual bool CanDisplay()
        {
            return true;
        }

        /// <summary>
        /// Public entry for the drawing-settings-changed notification; it runs the same code as the
        /// constructor.
        /// </summary>
        public void SettingsChanged()
        {
            Settings_Changed();
        }

        /// <summary>
        /// Copies the user's drawing settings into TheDoc: background, grip and object-snap colors,
        /// pick, axis and grip sizes, and the mouse-wheel zoom scale, then regenerates the drawing.
        /// Any exception is swallowed, so a bad color string stops the remaining settings from
        /// being applied without any message.
        /// </summary>
        private void Settings_Changed()
        {
            vdDocument doc = TheDoc;
            try
            {
                vdColor vColor = new vdColor();
                // The color object uses the document's palette, so each string from the settings
                // is resolved against that palette before its system color is read.
                vColor.Palette = doc.Palette;
                string sBgColor = _app.Settings.UserSettings.DrawingBackgroundColor;
                vColor.FromString(sBgColor);

                doc.Palette.Background = vColor.SystemColor;
                doc.GlobalRenderProperties.PickSize = _app.Settings.UserSettings.DrawingPickSize;
                doc.GlobalRenderProperties.AxisSize = _app.Settings.UserSettings.DrawingCrossSize;
                doc.GlobalRenderProperties.GripSize = _app.Settings.UserSettings.DrawingGripSize;

                vColor.FromString(_app.Settings.UserSettings.DrawingGripColor);
                doc.GlobalRenderProperties.GripColor = vColor.SystemColor;
                vColor.FromString(_app.Settings.UserSettings.DrawingOSnapColor);
                doc.GlobalRenderProperties.OsnapColor = vColor.SystemColor;
                doc.MouseWheelZoomScale = EnumHelpers.GetMWZoomScaleFromString(_app.Settings.UserSettings.MWZoomScaleEx);
                doc.CommandAction.RegenAll();
            }
            catch
            { }
        }

        /// <summary>
        /// Lets callers switch tabs; the switch still goes through SelectedPageChanging, which can
        /// cancel it.
        /// </summary>
        public virtual void SetCurrentTabPage(DevExpress.XtraLayout.LayoutControlGroup page)
        {
            theTabs.SelectedTabPage = page;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            GeneratePreview(theVDPC.BaseControl.ActiveDocument);
        }

        /// <summary>
        /// After exporting, the project explorer nodes are refreshed, so a file written by the
        /// export can show in the tree.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Clear the status bar text so that the export routine doesn't complain
            _app.Commands.SetStatusBarText(null);
            Export();
            _app.MainForm.TheProjectExplorer.RefreshNodes();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            CopyToClip();
        }

        /// <summary>
        /// Exports the drawing to a file; derived forms can customize the export
        /// </summary>
        public virtual void Export()
        {
            bool showSaveFileDialog = true;

            // The starting suggestion is the project's drawings folder, which PromptSaveFile
            // receives as its default.
            string initialPath = System.IO.Path.Combine(_app.CurrentProjectLocation.ProjectPath, "drawings");
            string currentFile = initialPath;
            _DocSaveExceptionText = null;
            string pdfFileName = String.Empty;

            // Loops until a new file is chosen or an existing one is approved for overwrite.
            // Cancelling the dialog leaves Export without saving, and declining an overwrite
            // reopens the dialog with the chosen path as default.
            while (true)
            {
                if (showSaveFileDialog)
                {
                    currentFile = PromptSaveFile(ref pdfFileName, currentFile);

                    if (String.IsNullOrEmpty(currentFile))
                        return;
                }

                if (File.Exists(currentFile))
                {
                    if (DialogResult.Yes == XtraMessageBox.Show("File Exists! Overwrite this file?", "File Exists", MessageBoxButtons.YesNo))
                    {
                        // An approved existing file is deleted before SaveAs writes the new one.
                        File.Delete(currentFile);
                        break;
                    }
                    showSaveFileDialog = true;
                }
                else
                    break;
            }

            // Subscribed only for this save; _DocSaveExceptionText was cleared above, so any text
            // it holds afterwards comes from this attempt.
            this.TheDoc.GenericError += new VectorDraw.Professional.vdObjects.vdDocument.GenericErrorEventHandler(TheDoc_GenericError);

            // pdfFileName carries the format token chosen in PromptSaveFile, such as PDF or DXF,
            // and SaveAs receives it as its third argument.
            if (!TheDoc.SaveAs(currentFile, null, pdfFileName))
                if (!String.IsNullOrEmpty(_DocSaveExceptionText))
                {
                    XtraMessageBox.Show(_DocSaveExceptionText);
                }
                else
                {
                    XtraMessageBox.Show("Could not save file");
                }

            // The history line is added after the save attempt, whatever SaveAs returned.
            _app.MainForm.TheCommandLine.AppendHistory(String.Format("{0} created.", currentFile));

            this.TheDoc.GenericError -= new VectorDraw.Professional.vdObjects.vdDocument.GenericErrorEventHandler(TheDoc_GenericError);
        }

        /// <summary>
        /// Keeps the latest error reported during a save, so Export can show it instead of the
        /// generic message.
        /// </summary>
        void TheDoc_GenericError(object sender, string error, string arg)
        {
            _DocSaveExceptionText = String.Format("Error Saving File: Error:{0}, File: {1}", error, arg);
        }

        /// <summary>
        /// Empties the clipboard before copying the document view and tells the user whether
        /// CmdClipCopy succeeded.
        /// </summary>
        public virtual void CopyToClip()
        {
            //
            // This ensures we are copying the screen capture of the document
            //
            Clipboard.Clear();

            if (this.TheDoc.CommandAction.CmdClipCopy("VDRAW"))
                XtraMessageBox.Show(this, xlate.TR("File copied to clipboard"));
            else
                XtraMessageBox.Show(this, xlate.TR("Can't copy file to clipboard"));
        }

        /// <summary>
        /// The order of these entries fixes the FilterIndex values that PromptSaveFile maps to
        /// format tokens, from 1 for the first entry to 7 for the last; reordering them changes
        /// which format is saved.
        /// </summary>
        private string GetSaveFileFilter()
        {
            string filter = "";

            filter = filter + "AutoCAD drawing(*.dwg)|*.dwg";
            filter = filter + "|Ascii Dwg (AutoCad 2.5)(*.dwg)|*.dwg";
            filter = filter + "|PDF(*.pdf)|*.pdf";
            filter = filter + "|Adobe SVG(*.svg)|*.svg";
            filter = filter + "|Adobe image (*.png)|*.png";
            filter = filter + "|3DWmfWriter (AutoCAD 2.5)(*.wmf)|*.wmf";
            filter = filter + "|DXF(AutoCAD 14)(*.dxf)|*.dxf";
            return filter;
        }

        /// <summary>
        /// Shows the drawing save dialog and returns the chosen path, or null on cancel. Through
        /// the ref parameter it also returns the format token that matches the chosen filter entry.
        /// </summary>
        internal string PromptSaveFile(ref string pdfFileName, string defFileName)
        {
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.Filter = GetSaveFileFilter();

            string defDir = null;
            if (!String.IsNullOrEmpty(defFileName))
                defDir = defFileName;
            else
                defDir = TheDoc.FileName;

            // An empty token on entry is replaced by the document's version in upper case;
            // whenever the user confirms, the switch below sets it again.
            if (pdfFileName == "")
            {
                pdfFileName = TheDoc.Version.ToUpper();
            }

            // The default file name is the given default path without its extension.
            fdlg.FileName = vdGlobals.GetFileNameWithoutExtension(defFileName);

            if (!string.IsNullOrEmpty(defDir))
            {
                if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(defDir)))
                {
                    fdlg.InitialDirectory = defDir;
                }
                else if (Commands.IsActiveProject(_app, false))
                    fdlg.InitialDirectory = _app.CurrentProjectLocation.ProjectPath +
                                            Path.DirectorySeparatorChar + xlate.TR("drawings");
            }
            else if (Commands.IsActiveProject(_app, false))
                fdlg.InitialDirectory = _app.CurrentProjectLocation.ProjectPath +
                                        Path.DirectorySeparatorChar + xlate.TR("drawings");

            int index = _app.Settings.UserSettings.SaveAsIndex; // The remembered index for the last save operation
            // The settings index is zero-based and FilterIndex is one-based, so a stored 0 selects
            // the first filter entry.
            fdlg.FilterIndex = index + 1;
            fdlg.InitialDirectory = Path.GetDirectoryName(defFileName);
            fdlg.RestoreDirectory = true;
            DialogResult res = fdlg.ShowDialog(this);
            // Lets pending window messages run so the form can repaint after the dialog closes.
            System.Windows.Forms.Application.DoEvents();
            if (res != DialogResult.OK)
                return null;
            // Maps the one-based filter entry to the format token passed to SaveAs; an index
            // outside 1 to 7 gives an empty token.
            switch (fdlg.FilterIndex)
            {
                case 1:
                    pdfFileName = "ACAD2007";
                    break;

                case 2:
                    pdfFileName = "ACAD2010";
                    break;

                case 3:
                    pdfFileName = "PDF";
                    break;

                case 4:
                    pdfFileName = "SVG";
                    break;

                case 5:
                    pdfFileName = "PNG";
                    break;

                case 6:
                    pdfFileName = "WMF";
                    break;

                case 7:
                    pdfFileName = "DXF";
                    break;

                default:
                    pdfFileName = "";
                    break;
            }

            return fdlg.FileName;
        }

        /// <summary>
        /// Four hooks for the Tools menu items; each does nothing here. The Tools menu itself
        /// starts hidden, so derived forms show it when they use these.
        /// </summary>
        public virtual void OnTool1Click(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void OnTool2Click(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void OnTool3Click(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void OnTool4Click(object sender, ItemClickEventArgs e)
        {
        }

        private void bbiTool1_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool1Click(sender, e);
        }

        private void bbiTool2_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool2Click(sender, e);
        }

        private void bbiTool3_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool3Click(sender, e);
        }

        private void bbiTool4_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool4Click(sender, e);
        }

        /// <summary>
        /// Both hyperlink repository editors end up in this one hook, so an override cannot tell
        /// them apart except through sender.
        /// </summary>
        public virtual void OnRepositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
        }

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            OnRepositoryItemHyperLinkEdit1_Click(sender, e);
        }

        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            OnRepositoryItemHyperLinkEdit1_Click(sender, e);
        }

        /// <summary>
        /// Backs the Clear Cells command (Del): selected cells in the focused view are set to null.
        /// </summary>
        private void gvPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelectedCells((DevExpress.XtraGrid.Views.Grid.GridView)gridControl.FocusedView);
        }

        private void XtraForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks the form as shown when it loads.
        /// </summary>
        private void GridFormEx_Load(object sender, EventArgs e)
        {
            IsFormShown = true;
        }

        #region File Saving for Drawings
        /// <summary>
        /// Holds the text captured by TheDoc_GenericError during Export's save; Export resets it to
        /// null before each attempt.
        /// </summary>
        string _DocSaveExceptionText = null;
        #endregion

        /// <summary>
        /// Opens find-and-replace on gridView1, not on the focused view.
        /// </summary>
        private void bbiSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            AldaVio.BaseForms.frmFindAndReplace frm = new AldaVio.BaseForms.frmFindAndReplace(_app);
            frm.ShowFindAndReplace(gridView1);
        }

        /// <summary>
        /// Explicit ICloseable implementation; it calls the base Close, so FormClosing and the save
        /// prompt still run.
        /// </summary>
        void ICloseable.Close()
        {
            base.Close();
        }

        private void addManyItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddManyClick(sender, e);
        }

        /// <summary>
        /// Hook for the Add Many item, which starts hidden; it does nothing here.
        /// </summary>
        public virtual void OnAddManyClick(object sender, ItemClickEventArgs e)
        {
        }

        private void expertModeItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            OnExpertModeCheckedChanged(sender, e);
        }

        /// <summary>
        /// Hook for the Expert Mode check item, raised on CheckedChanged; that item starts hidden
        /// too.
        /// </summary>
        public virtual void OnExpertModeCheckedChanged(object sender, ItemClickEventArgs e)
        {
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Hosts the VectorDraw document behind TheDoc, and sits on the Preview tab.
        /// </summary>
        private wcControls.wcScrollableControl theVDPC;
        private DevExpress.XtraEditors.ButtonEdit txtSearch;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        /// <summary>
        /// Undo, New and Save are internal so other code in the assembly can change them, as
        /// EnableSaveItems does for Save and Undo.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem undoItem;
        private DevExpress.XtraBars.BarButtonItem refreshItem;
        private DevExpress.XtraBars.BarButtonItem clearCellsItem;
        private DevExpress.XtraBars.BarButtonItem deleteItem;
        private DevExpress.XtraBars.BarButtonItem copyDownItem;
        private DevExpress.XtraBars.BarButtonItem incrementItem;
        internal DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        internal DevExpress.XtraBars.BarButtonItem newItem;
        internal DevExpress.XtraBars.BarButtonItem saveItem;
        private DevExpress.XtraBars.BarButtonItem printItem;
        private DevExpress.XtraBars.BarSubItem exportSubItem;
        private DevExpress.XtraBars.BarButtonItem exportXmlItem;
        private DevExpress.XtraBars.BarButtonItem exportHtmlItem;
        private DevExpress.XtraBars.BarButtonItem exportTextItem;
        private DevExpress.XtraBars.BarButtonItem exportXlsItem;
        private DevExpress.XtraBars.Bar mainMenuBar;
        private DevExpress.XtraBars.BarSubItem fileMenuItem;
        public DevExpress.XtraBars.BarButtonItem bbiSaveAs;
        internal DevExpress.XtraBars.BarButtonItem cutItem;
        internal DevExpress.XtraBars.BarSubItem editMenuItem;
        private DevExpress.XtraBars.Bar statusBar;
        public DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        internal System.Windows.Forms.ContextMenuStrip gridContextMenu;
        private System.Windows.Forms.ToolStripMenuItem gridMenuItem1;
        private System.Windows.Forms.ToolStripSeparator gridMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gridMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem gridMenuItem3;
        private System.Windows.Forms.ToolStripSeparator gridMenuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyDownMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gridMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem gridMenuItem5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItem1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Sits between the collection and the grid. RefreshData detaches and reattaches it to
        /// rebind, and Undo calls CancelEdit on it.
        /// </summary>
        internal System.Windows.Forms.BindingSource bindingSource;
        /// <summary>
        /// Holds the repository editors that gridControl_EditorContainerChanging attaches to the
        /// grid as its external repository.
        /// </summary>
        internal DevExpress.XtraEditors.Repository.PersistentRepository repository;
        internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpEditRepository1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxRepository1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxRepository2;
        internal DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEditRepository;
        internal DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit buttonEditRepository;
        internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpEditRepository2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxRepository3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxRepository4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxRepository5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxRepository6;
        private DevExpress.XtraLayout.SimpleLabelItem layoutControlItem1;
        public DevExpress.XtraLayout.LayoutControlGroup groupGrid;
        private DevExpress.XtraEditors.SimpleButton btnShowAll;
        private DevExpress.XtraEditors.SimpleButton btnDoSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        internal DevExpress.XtraGrid.GridControl gridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Lists changed items for SystemsCollection; Save, Undo and Clear Changes empty it.
        /// </summary>
        public DevExpress.XtraEditors.ListBoxControl lbChanges;
        public DevExpress.XtraLayout.LayoutControlGroup groupSettings;
        public DevExpress.XtraLayout.LayoutControlGroup groupPreview;
        /// <summary>
        /// The Grid, Settings and Preview tabs; its page-change events go through
        /// SelectedPageChanging and SelectedPageChanged.
        /// </summary>
        public DevExpress.XtraLayout.TabbedControlGroup theTabs;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        public DevExpress.XtraBars.BarSubItem bsiTools;
        public DevExpress.XtraBars.BarButtonItem bbiTool1;
        public DevExpress.XtraBars.BarButtonItem bbiTool2;
        public DevExpress.XtraBars.BarButtonItem bbiTool3;
        public DevExpress.XtraBars.BarButtonItem bbiTool4;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        public DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraBars.BarButtonItem findItem;
        internal DevExpress.XtraBars.BarButtonItem addManyItem;
        internal DevExpress.XtraBars.BarCheckItem expertModeItem;

        /// <summary>
        /// Disposes the designer's component container, which owns the menus, bar manager, images
        /// and binding source, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and wiring. Among the event links: Clear Cells (Del) runs
        /// gvPaste_ItemClick, Increment Down (Ctrl+I) runs b_bbiCopyDown_ItemClick, Refresh (F5)
        /// runs RefreshButton_ItemClick, and FormClosing runs GloForm_Closing. Items are looked up
        /// by Id in the bar manager, so ids have to stay unique and below MaxItemId.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridFormEx));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnDoSearch = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.theVDPC = new wcControls.wcScrollableControl();
            this.txtSearch = new DevExpress.XtraEditors.ButtonEdit();
            this.lbChanges = new DevExpress.XtraEditors.ListBoxControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.theTabs = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupGrid = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.undoItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.clearCellsItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyDownItem = new DevExpress.XtraBars.BarButtonItem();
            this.incrementItem = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.newItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveItem = new DevExpress.XtraBars.BarButtonItem();
            this.printItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportSubItem = new DevExpress.XtraBars.BarSubItem();
            this.exportXmlItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportHtmlItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportTextItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportXlsItem = new DevExpress.XtraBars.BarButtonItem();
            this.mainMenuBar = new DevExpress.XtraBars.Bar();
            this.fileMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.addManyItem = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.cutItem = new DevExpress.XtraBars.BarButtonItem();
            this.editMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.findItem = new DevExpress.XtraBars.BarButtonItem();
            this.expertModeItem = new DevExpress.XtraBars.BarCheckItem();
            this.bsiTools = new DevExpress.XtraBars.BarSubItem();
            this.bbiTool1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTool2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTool3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTool4 = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gridMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyDownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repository = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.lookUpEditRepository1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.comboBoxRepository1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboBoxRepository2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.textEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.buttonEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lookUpEditRepository2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.comboBoxRepository3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboBoxRepository4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboBoxRepository5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboBoxRepository6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.theTabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.gridContextMenu.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRepository1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRepository2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.btnShowAll);
            this.layoutControl1.Controls.Add(this.btnDoSearch);
            this.layoutControl1.Controls.Add(this.simpleButton3);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.theVDPC);
            this.layoutControl1.Controls.Add(this.txtSearch);
            this.layoutControl1.Controls.Add(this.lbChanges);
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 51);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(713, 420);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = AldaVio.Properties.Resources.RefreshPreview;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(24, 374);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(26, 22);
            this.simpleButton2.StyleController = this.layoutControl1;
            this.simpleButton2.TabIndex = 13;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnShowAll
            // 
            this.btnShowAll.Location = new System.Drawing.Point(644, 63);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Padding = new System.Windows.Forms.Padding(2);
            this.btnShowAll.Size = new System.Drawing.Size(45, 22);
            this.btnShowAll.StyleController = this.layoutControl1;
            this.btnShowAll.TabIndex = 12;
            this.btnShowAll.Text = "Show All";
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAllSpares_Click);
            // 
            // btnDoSearch
            // 
            this.btnDoSearch.Location = new System.Drawing.Point(596, 63);
            this.btnDoSearch.Name = "btnDoSearch";
            this.btnDoSearch.Padding = new System.Windows.Forms.Padding(2);
            this.btnDoSearch.Size = new System.Drawing.Size(44, 22);
            this.btnDoSearch.StyleController = this.layoutControl1;
            this.btnDoSearch.TabIndex = 11;
            this.btnDoSearch.Text = "Search";
            this.btnDoSearch.Click += new System.EventHandler(this.btnDoSearch_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(479, 374);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(78, 22);
            this.simpleButton3.StyleController = this.layoutControl1;
            this.simpleButton3.TabIndex = 10;
            this.simpleButton3.Text = "Export";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(561, 374);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(128, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "Copy to Clipboard";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // theVDPC
            // 
            this.theVDPC.Location = new System.Drawing.Point(24, 46);
            this.theVDPC.LookAndFeel.SkinName = "Blue";
            this.theVDPC.Name = "theVDPC";
            this.theVDPC.ShowLayoutTabs = false;
            this.theVDPC.ShowVerticalScrollbar = false;
            this.theVDPC.Size = new System.Drawing.Size(665, 324);
            this.theVDPC.TabIndex = 8;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(66, 63);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(526, 20);
            this.txtSearch.StyleController = this.layoutControl1;
            this.txtSearch.TabIndex = 7;
            // 
            // lbChanges
            // 
            this.lbChanges.Location = new System.Drawing.Point(556, 89);
            this.lbChanges.Name = "lbChanges";
            this.lbChanges.Size = new System.Drawing.Size(133, 307);
            this.lbChanges.StyleController = this.layoutControl1;
            this.lbChanges.TabIndex = 6;
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(24, 89);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(522, 307);
            this.gridControl.TabIndex = 4;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.theTabs});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(713, 420);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // theTabs
            // 
            this.theTabs.CustomizationFormText = "theTabs";
            this.theTabs.Location = new System.Drawing.Point(0, 0);
            this.theTabs.Name = "theTabs";
            this.theTabs.SelectedTabPage = this.groupGrid;
            this.theTabs.SelectedTabPageIndex = 0;
            this.theTabs.Size = new System.Drawing.Size(693, 400);
            this.theTabs.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGrid,
            this.groupSettings,
            this.groupPreview});
            this.theTabs.Text = "theTabs";
            this.theTabs.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.wcLayoutControl1_SelectedPageChanged);
            this.theTabs.SelectedPageChanging += new DevExpress.XtraLayout.LayoutTabPageChangingEventHandler(this.wcLayoutControl1_SelectedPageChanging);
            // 
            // groupGrid
            // 
            this.groupGrid.CustomizationFormText = "groupGrid";
            this.groupGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.splitterItem1,
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.groupGrid.Location = new System.Drawing.Point(0, 0);
            this.groupGrid.Name = "groupGrid";
            this.groupGrid.Size = new System.Drawing.Size(669, 354);
            this.groupGrid.Text = "Grid";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(526, 311);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSearch;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(572, 26);
            this.layoutControlItem2.Text = "Search";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(37, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lbChanges;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(532, 43);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(137, 311);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(526, 43);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 311);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(669, 17);
            this.layoutControlItem1.Text = "Explanation";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnDoSearch;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(572, 17);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(48, 26);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnShowAll;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(620, 17);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(49, 26);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // groupSettings
            // 
            this.groupSettings.CustomizationFormText = "groupSettings";
            this.groupSettings.Location = new System.Drawing.Point(0, 0);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Size = new System.Drawing.Size(669, 354);
            this.groupSettings.Text = "Settings";
            // 
            // groupPreview
            // 
            this.groupPreview.CustomizationFormText = "groupPreview";
            this.groupPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem10});
            this.groupPreview.Location = new System.Drawing.Point(0, 0);
            this.groupPreview.Name = "groupPreview";
            this.groupPreview.Size = new System.Drawing.Size(669, 354);
            this.groupPreview.Text = "Preview";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.theVDPC;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(669, 328);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButton1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(537, 328);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(132, 26);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButton3;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(455, 328);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(30, 328);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(425, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.simpleButton2;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 328);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.undoItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.clearCellsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyDownItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.incrementItem)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // undoItem
            // 
            this.undoItem.Caption = "Undo";
            this.undoItem.Id = 5;
            this.undoItem.ImageIndex = 11;
            this.undoItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.undoItem.Name = "undoItem";
            this.undoItem.ShortcutKeyDisplayString = "Ctrl+Z";
            this.undoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gvUndo_ItemClick);
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = "Refresh";
            this.refreshItem.Id = 6;
            this.refreshItem.ImageIndex = 29;
            this.refreshItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshItem.Name = "refreshItem";
            this.refreshItem.ShortcutKeyDisplayString = "F5";
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshButton_ItemClick);
            // 
            // clearCellsItem
            // 
            this.clearCellsItem.Caption = "Clear Cells";
            this.clearCellsItem.Id = 16;
            this.clearCellsItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            this.clearCellsItem.Name = "clearCellsItem";
            this.clearCellsItem.ShortcutKeyDisplayString = "Del";
            this.clearCellsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gvPaste_ItemClick);
            // 
            // deleteItem
            // 
            this.deleteItem.Caption = "Delete Rows";
            this.deleteItem.Id = 17;
            this.deleteItem.ImageIndex = 13;
            this.deleteItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.deleteItem.Name = "deleteItem";
            this.deleteItem.ShortcutKeyDisplayString = "Ctrl+Del";
            this.deleteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gvDelete_ItemClick);
            // 
            // copyDownItem
            // 
            this.copyDownItem.Caption = "Copy Down";
            this.copyDownItem.Id = 20;
            this.copyDownItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.copyDownItem.Name = "copyDownItem";
            this.copyDownItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyDownItem_ItemClick);
            // 
            // incrementItem
            // 
            this.incrementItem.Caption = "Increment Down";
            this.incrementItem.Id = 18;
            this.incrementItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.incrementItem.Name = "incrementItem";
            this.incrementItem.ShortcutKeyDisplayString = "Ctrl+I";
            this.incrementItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.b_bbiCopyDown_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.mainMenuBar,
            this.statusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.fileMenuItem,
            this.saveItem,
            this.cutItem,
            this.editMenuItem,
            this.printItem,
            this.undoItem,
            this.refreshItem,
            this.exportSubItem,
            this.exportHtmlItem,
            this.exportTextItem,
            this.exportXlsItem,
            this.exportXmlItem,
            this.newItem,
            this.clearCellsItem,
            this.deleteItem,
            this.incrementItem,
            this.barButtonItem1,
            this.copyDownItem,
            this.bbiSaveAs,
            this.bsiTools,
            this.bbiTool1,
            this.bbiTool2,
            this.bbiTool3,
            this.bbiTool4,
            this.findItem,
            this.addManyItem,
            this.expertModeItem});
            this.barManager1.MainMenu = this.mainMenuBar;
            this.barManager1.MaxItemId = 30;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.statusBar;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportSubItem)});
            this.bar1.Text = "Tools";
            // 
            // newItem
            // 
            this.newItem.Caption = "New";
            this.newItem.Id = 14;
            this.newItem.ImageIndex = 6;
            this.newItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.newItem.Name = "newItem";
            this.newItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gvAdd_ItemClick);
            // 
            // saveItem
            // 
            this.saveItem.Caption = "Save";
            this.saveItem.Id = 1;
            this.saveItem.ImageIndex = 10;
            this.saveItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.saveItem.Name = "saveItem";
            this.saveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gvSave_ItemClick);
            // 
            // printItem
            // 
            this.printItem.Caption = "Print";
            this.printItem.Id = 4;
            this.printItem.ImageIndex = 9;
            this.printItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.printItem.Name = "printItem";
            this.printItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gvPrint_ItemClick);
            // 
            // exportSubItem
            // 
            this.exportSubItem.Caption = "Export";
            this.exportSubItem.Id = 8;
            this.exportSubItem.ImageIndex = 30;
            this.exportSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.exportXmlItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportHtmlItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportTextItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportXlsItem)});
            this.exportSubItem.Name = "exportSubItem";
            this.exportSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // exportXmlItem
            // 
            this.exportXmlItem.Caption = "XML";
            this.exportXmlItem.Id = 13;
            this.exportXmlItem.Name = "exportXmlItem";
            this.exportXmlItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportXML_ItemClick);
            // 
            // exportHtmlItem
            // 
            this.exportHtmlItem.Caption = "HTML";
            this.exportHtmlItem.Id = 10;
            this.exportHtmlItem.Name = "exportHtmlItem";
            this.exportHtmlItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportHTML_ItemClick);
            // 
            // exportTextItem
            // 
            this.exportTextItem.Caption = "Text";
            this.exportTextItem.Id = 11;
            this.exportTextItem.Name = "exportTextItem";
            this.exportTextItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportText_ItemClick);
            // 
            // exportXlsItem
            // 
            this.exportXlsItem.Caption = "Excel";
            this.exportXlsItem.Id = 12;
            this.exportXlsItem.Name = "exportXlsItem";
            this.exportXlsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportXLS_ItemClick);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.addManyItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.printItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cutItem, true)});
            this.fileMenuItem.Name = "fileMenuItem";
            // 
            // addManyItem
            // 
            this.addManyItem.Caption = "Add Many";
            this.addManyItem.Glyph = AldaVio.Properties.Resources.AddMany;
            this.addManyItem.Id = 28;
            this.addManyItem.Name = "addManyItem";
            this.addManyItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.addManyItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addManyItem_ItemClick);
            // 
            // bbiSaveAs
            // 
            this.bbiSaveAs.Caption = "Save As";
            this.bbiSaveAs.Glyph = AldaVio.Properties.Resources.SaveAs;
            this.bbiSaveAs.Id = 21;
            this.bbiSaveAs.Name = "bbiSaveAs";
            // 
            // cutItem
            // 
            this.cutItem.Caption = "Cut";
            this.cutItem.Id = 2;
            this.cutItem.ImageIndex = 22;
            this.cutItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.cutItem.Name = "cutItem";
            // 
            // editMenuItem
            // 
            this.editMenuItem.Caption = "Edit";
            this.editMenuItem.Id = 3;
            this.editMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.undoItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.clearCellsItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyDownItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.incrementItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.findItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.expertModeItem, true)});
            this.editMenuItem.Name = "editMenuItem";
            // 
            // findItem
            // 
            this.findItem.Caption = "Find and Replace";
            this.findItem.Id = 27;
            this.findItem.ImageIndex = 3;
            this.findItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.findItem.Name = "findItem";
            this.findItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSearch_ItemClick);
            // 
            // expertModeItem
            // 
            this.expertModeItem.Caption = "Expert Mode";
            this.expertModeItem.Glyph = AldaVio.Properties.Resources.ExpertMode;
            this.expertModeItem.Id = 29;
            this.expertModeItem.Name = "expertModeItem";
            this.expertModeItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.expertModeItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.expertModeItem_CheckedChanged);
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
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Status bar";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 19;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            // 
            // gridContextMenu
            // 
            this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gridMenuItem1,
            this.gridMenuSeparator1,
            this.deleteMenuItem,
            this.gridMenuItem2,
            this.gridMenuItem3,
            this.gridMenuSeparator2,
            this.copyDownMenuItem,
            this.gridMenuItem4,
            this.gridMenuItem5});
            this.gridContextMenu.Name = "gridContextMenu";
            this.gridContextMenu.Size = new System.Drawing.Size(166, 170);
            // 
            // gridMenuItem1
            // 
            this.gridMenuItem1.Name = "gridMenuItem1";
            this.gridMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.gridMenuItem1.Text = "Edit";
            // 
            // gridMenuSeparator1
            // 
            this.gridMenuSeparator1.Name = "gridMenuSeparator1";
            this.gridMenuSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.ShortcutKeyDisplayString = "Del";
            this.deleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteMenuItem.Size = new System.Drawing.Size(165, 22);
            this.deleteMenuItem.Text = "Delete";
            // 
            // gridMenuItem2
            // 
            this.gridMenuItem2.Name = "gridMenuItem2";
            this.gridMenuItem2.Size = new System.Drawing.Size(165, 22);
            this.gridMenuItem2.Text = "Copy";
            // 
            // gridMenuItem3
            // 
            this.gridMenuItem3.Name = "gridMenuItem3";
            this.gridMenuItem3.Size = new System.Drawing.Size(165, 22);
            this.gridMenuItem3.Text = "Paste";
            // 
            // gridMenuSeparator2
            // 
            this.gridMenuSeparator2.Name = "gridMenuSeparator2";
            this.gridMenuSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // copyDownMenuItem
            // 
            this.copyDownMenuItem.Name = "copyDownMenuItem";
            this.copyDownMenuItem.ShortcutKeyDisplayString = "Ctrl+D";
            this.copyDownMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.copyDownMenuItem.Size = new System.Drawing.Size(165, 22);
            this.copyDownMenuItem.Text = "Copy Down";
            // 
            // gridMenuItem4
            // 
            this.gridMenuItem4.Name = "gridMenuItem4";
            this.gridMenuItem4.Size = new System.Drawing.Size(165, 22);
            this.gridMenuItem4.Text = "Increment Down";
            // 
            // gridMenuItem5
            // 
            this.gridMenuItem5.Name = "gridMenuItem5";
            this.gridMenuItem5.Size = new System.Drawing.Size(165, 22);
            this.gridMenuItem5.Text = "Refresh";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(151, 26);
            // 
            // contextMenuItem1
            // 
            this.contextMenuItem1.Name = "contextMenuItem1";
            this.contextMenuItem1.Size = new System.Drawing.Size(150, 22);
            this.contextMenuItem1.Text = "Clear Changes";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "image0");
            this.imageList1.Images.SetKeyName(1, "image1");
            this.imageList1.Images.SetKeyName(2, "image2");
            this.imageList1.Images.SetKeyName(3, "image3");
            // 
            // repository
            // 
            this.repository.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookUpEditRepository1,
            this.comboBoxRepository1,
            this.comboBoxRepository2,
            this.textEditRepository,
            this.buttonEditRepository,
            this.lookUpEditRepository2,
            this.comboBoxRepository3,
            this.comboBoxRepository4,
            this.comboBoxRepository5,
            this.comboBoxRepository6});
            // 
            // lookUpEditRepository1
            // 
            this.lookUpEditRepository1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRepository1.Name = "lookUpEditRepository1";
            // 
            // comboBoxRepository1
            // 
            this.comboBoxRepository1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxRepository1.Name = "comboBoxRepository1";
            // 
            // comboBoxRepository2
            // 
            this.comboBoxRepository2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxRepository2.Name = "comboBoxRepository2";
            // 
            // textEditRepository
            // 
            this.textEditRepository.Name = "textEditRepository";
            // 
            // buttonEditRepository
            // 
            this.buttonEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditRepository.Name = "buttonEditRepository";
            // 
            // lookUpEditRepository2
            // 
            this.lookUpEditRepository2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRepository2.Name = "lookUpEditRepository2";
            // 
            // comboBoxRepository3
            // 
            this.comboBoxRepository3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxRepository3.Name = "comboBoxRepository3";
            // 
            // comboBoxRepository4
            // 
            this.comboBoxRepository4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxRepository4.Name = "comboBoxRepository4";
            // 
            // comboBoxRepository5
            // 
            this.comboBoxRepository5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxRepository5.Name = "comboBoxRepository5";
            // 
            // comboBoxRepository6
            // 
            this.comboBoxRepository6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxRepository6.Name = "comboBoxRepository6";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit2_Click);
            // 
            // GridFormEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 493);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GridFormEx";
            this.Text = "GridFormEx";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GloForm_Closing);
            this.Load += new System.EventHandler(this.GridFormEx_Load);
            this.Shown += new System.EventHandler(this.XtraForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.theTabs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.gridContextMenu.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRepository1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRepository2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRepository6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
