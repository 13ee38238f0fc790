/*
 * Shows the signal types from the global equipment database in an editable grid, sorted by Type,
 * with combo editors for cable manufacturer and cable type, and a color editor. The constructor
 * fills the manufacturer combo. The Load handler then binds the data, attaches the editors to
 * their columns, hides bookkeeping columns and builds a Tasks menu. The cable-type combo is one
 * shared editor that FillCableTypes refills from the database for the manufacturer in the row
 * being edited, so its items always belong to the last manufacturer looked up. The two Tasks
 * commands work on the Type field of inputs and outputs: one renames those types through a mapping
 * dialog, and the other adds signal-type rows for types not yet listed.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Dialogs;
using AldaVio.Translation;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Interfaces;
using DevExpress.XtraEditors.Mask;
using EntitySpaces.DynamicQuery;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Drawing;
using System.Data.OleDb;
using DevExpress.XtraBars;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

#endregion

namespace AldaVio
{    
    /// <summary>
    /// Class that inherits from GridFormBase to manage signal types.
    /// </summary>
    /// 
    /// <seealso cref="GridFormBase" />
    public class frmSignalTypes : AldaVio.GridFormBase.GridFormBase, ICloseable, INeedsRefresh
    {
        /// <summary>
        /// Signal types collection field; the grid data itself is built as a local in the Load
        /// handler and handed to the base Collection property.
        /// </summary>
        AldaVio.GlobalDataAccess.SignalTypesCollection _Collection;
        /// <summary>
        /// Manufacturer and cable-type collections are created in the constructor, and
        /// FillCableTypes replaces them with fresh instances on every lookup.
        /// </summary>
        AldaVio.GlobalDataAccess.ManufacturersCollection _manuCollection;
        AldaVio.GlobalDataAccess.CableTypesCollection _CableTypesCollection;        

        /// <summary>
        /// Repository editors; they must exist before InitializeComponent and InitControls run,
        /// because InitControls fills rpCableManu.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox _CableReleaseTrolleyColor;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpCableType;
        /// <summary>
        /// Button editor for the Color column; its Click opens the color picker instead of
        /// accepting typed text.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _SampleColor;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpCableManu;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpTextEditNumeric;

        /// <summary>
        /// Workspace that supplies the global equipment connection for every query on this form.
        /// </summary>
        private Workspace ws;

        /// <summary>
        /// Aliases used by the custom draw handler to compare against the grid's focused view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl _gridControl
        {
            get { return grid; }
        }

        private DevExpress.XtraGrid.Views.Grid.GridView _gridViewFocused
        {
            get { return mainGridView; }
        }

        /// <summary>
        /// Creates the editors, stores the workspace before anything builds a collection from its
        /// connection, fills the manufacturer list, and then translates the caption, the form and
        /// the bar manager.
        /// </summary>
        public frmSignalTypes(AldaVio.Workspace ws)
        {
            rpCableType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            rpCableManu = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            _SampleColor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            _CableReleaseTrolleyColor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            rpTextEditNumeric = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

            InitializeComponent();

            this.ws = ws;

            _manuCollection = new GlobalDataAccess.ManufacturersCollection(this.ws.GlobalEquipmentConnection);
            _CableTypesCollection = new GlobalDataAccess.CableTypesCollection(this.ws.GlobalEquipmentConnection);

            InitControls();
            this.Text = xlate.TR("Signal Types");
            xlate.xLateForm(this);
            xlate.xLateBarManager(barManager);
        }

        private void frmSignalTypes_ShowingEditor(object sender, CancelEventArgs e)
        {
        }

        #region control events

        /// <summary>
        /// Fires when an editor is about to open; for the CableManu column it refills the shared
        /// cable-type combo from the row's current manufacturer text.
        /// </summary>
        private void _GridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {

            if (e.Column.Name == "CableManu")
            {
                FillCableTypes(mainGridView.GetRowCellDisplayText(e.RowHandle, "CableManu"));
            }
        }
                        
        /// <summary>
        /// Opens the color dialog on a fresh color with a new palette; Cancel leaves the cell
        /// unchanged, and otherwise the color's string form is written to the focused row and is
        /// read back later by ColorHelper.FromStringOrInt when the cell is drawn.
        /// </summary>
        private void _SampleColor_Click(object sender, EventArgs e)
        {
            vdColor Color = new vdColor();
            Color.Palette = new vdPalette();
            frmColor frmColorPic = new frmColor(Color, false, false);
            frmColorPic.ControlBox = false;
            if (frmColorPic.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            mainGridView.SetFocusedRowCellValue(mainGridView.Columns["Color"], Color.ToString());

        }

        /// <summary>
        /// Cells in the focused row, other than the focused column, get default drawing while this
        /// view has focus.
        /// </summary>
        private void _gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle == _gridViewFocused.FocusedRowHandle &&
                   e.Column != _gridViewFocused.FocusedColumn &&
                   _gridViewFocused == _gridControl.FocusedView)
            {
                return;
            }
            
            // Color cells are drawn as a square swatch followed by the text, e.g. a 20-pixel-high
            // cell gets a 14x14 square at left+10, top+3, and text starting 5 pixels right of it;
            // if parsing or drawing throws, Handled stays false and the grid draws the cell
            // normally.
            if (e.Column.FieldName == "Color")
            {
                try
                {
                    Rectangle scr_rect = e.Bounds;
                    Rectangle rect = new Rectangle(scr_rect.Left + 10, e.Bounds.Top + 3, e.Bounds.Height - 6, e.Bounds.Height - 6);

                    vdColor Color = ColorHelper.FromStringOrInt(e.DisplayText);
                    Color.Palette = new vdPalette();

                    SolidBrush sbr = new SolidBrush(Color.SystemColor);
                    e.Graphics.FillRectangle(sbr, rect);
                    e.Graphics.DrawRectangle(e.Appearance.GetForePen(e.Cache), rect);

                    SizeF tsz = e.Cache.CalcTextSize(e.DisplayText, e.Appearance.Font, e.Appearance.GetStringFormat(), (e.Bounds.Width - (rect.Width + 17)));

                    e.Appearance.DrawString(e.Cache, e.DisplayText, new Rectangle(rect.Left + rect.Width + 5, e.Bounds.Y, (int)tsz.Width, e.Bounds.Height));

                    e.Handled = true;
                }
                catch
                {

                }
            }
            
        }

        #endregion
        
        #region control

        /// <summary>
        /// Loads all signal types ordered ascending by Type and assigns them to the base Collection
        /// before any column lookups, since those use the query's column names.
        /// </summary>
        private void frmSignalTypes_Load(object sender, EventArgs e)
        {
            GlobalDataAccess.SignalTypesCollection data = new GlobalDataAccess.SignalTypesCollection(this.ws.GlobalEquipmentConnection);
            try
            {
                this.Application = ws;
                // set to order by default         
                data.Query.OrderBy(data.Query.Type.Ascending);
                data.Query.Load();
                this.Collection = data;

            }
            catch (Exception)
            {
                throw;
            }
            // Mask for the cable number range: up to three runs of digits or the letters B, R, a,
            // n, I, E, separated by optional slashes, e.g. "12/4/8"; an empty value is allowed.
            rpTextEditNumeric.Mask.MaskType = MaskType.RegEx;
            rpTextEditNumeric.Mask.EditMask = @"[\dBRanIE]*/?[\dBRanIE]*/?[\dBRanIE]*";
            rpTextEditNumeric.Mask.UseMaskAsDisplayFormat = false;
            rpTextEditNumeric.Mask.ShowPlaceHolders = true;
            rpTextEditNumeric.Mask.IgnoreMaskBlank = true;
            rpTextEditNumeric.Mask.CreateDefaultMaskManager();
            // Editors must be in the external repository before they are assigned as ColumnEdit.
            grid.ExternalRepository = persistentRepository1;

            persistentRepository1.Items.Add(rpCableManu);
            persistentRepository1.Items.Add(rpTextEditNumeric);

            rpCableManu.ImmediatePopup = true;
            rpCableType.ImmediatePopup = true;


            mainGridView.Columns[data.Query.CableManu.ToString()].ColumnEdit = rpCableManu;
            mainGridView.Columns[data.Query.CableNoRange.ToString()].ColumnEdit = rpTextEditNumeric;

            persistentRepository1.Items.Add(rpCableType);
            
            mainGridView.Columns[data.Query.CableType.ToString()].ColumnEdit = rpCableType;
            mainGridView.Columns[data.Query.Color.ToString()].ColumnEdit = _SampleColor;

            _SampleColor.Click += new EventHandler(_SampleColor_Click);

            mainGridView.CustomRowCellEditForEditing += new CustomRowCellEditEventHandler(_GridView_CustomRowCellEditForEditing);           
            mainGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.frmSignalTypes_ShowingEditor);


            mainGridView.Columns[data.Query.SigGUID.ToString()].Visible = false;
            mainGridView.Columns[data.Query.LineType.ToString()].Visible = false;
            // Hides a column by position, so this depends on the column order of the bound data.
            mainGridView.Columns[1].Visible = false;
            mainGridView.CustomDrawCell += new RowCellCustomDrawEventHandler(_gridView_CustomDrawCell);          

            // don't show these
            mainGridView.Columns[data.Query.ModifiedBy.ToString()].Visible = false;
            mainGridView.Columns[data.Query.ModifiedOn.ToString()].Visible = false;
            mainGridView.Columns[data.Query.CreatedOn.ToString()].Visible = false;
            mainGridView.Columns["CreatedBy"].Visible = false;
            mainGridView.Columns["CreatedByName"].Visible = false;
            mainGridView.Columns["ModifiedBy"].Visible = false;
            mainGridView.Columns[data.Query.CableNoRange.ToString()].Visible = false;
            mainGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;

            // The bar manager must be initialized before items and the Tasks submenu are added to
            // its main menu.
            barManager.ForceInitialize();

            BarItem bar;
            BarSubItem bss = new BarSubItem();
            bss.Id = barManager.GetNewItemId();
            barManager.Items.Add(bss);
            barManager.MainMenu.AddItem(bss);
            bss.Caption = "Tasks";

            bar = new BarButtonItem();
            bar.Id = barManager.GetNewItemId();
            bar.Caption = "Generate Signal Types";
            bar.Visibility = BarItemVisibility.Always;
            barManager.Items.Add(bar);
            bss.ItemLinks.Add(bar);
            bar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barGenerate_ItemClick);

            bar = new BarButtonItem();
            bar.Id = barManager.GetNewItemId();
            bar.Caption = "Clear/Delete Signal Types";
            bar.Visibility = BarItemVisibility.Always;
            barManager.Items.Add(bar);
            bss.ItemLinks.Add(bar);
            bar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barClear_ItemClick);

        }

        /// <summary>
        /// Runs the type-mapping dialog and rewrites input and output types.
        /// </summary>
        void barGenerate_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerateSignalTypes();
        }

        /// <summary>
        /// Adds missing signal types, then tells other open views to refresh; the refresh is
        /// emitted whatever the user answered in the confirmation.
        /// </summary>
        void barClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddMissingSignalTypes();
            ws.DataAccess.EmitNeedsRefresh();
        }

        /// <summary>
		/// Initilizes Controls of the Form
		/// </summary>
		private void InitControls()
        {
            // retrieve manufacturers that display in cable types
            _manuCollection.Query.Where(_manuCollection.Query.DisplayInCableTypes == true);            
            // Sets an order on the cable-types query; the manufacturer query itself keeps only
            // rows with DisplayInCableTypes set.
            _CableTypesCollection.Query.OrderBy(_manuCollection.Query.ManufacturerName.Descending);
            // Load returns false when no rows are found, leaving the combo empty; manufacturers
            // with an empty or null name are skipped.
            if (_manuCollection.Query.Load())
            {
                for (int i = 0; i <= _manuCollection.Count - 1; i++)
                {
                    if (!string.IsNullOrEmpty(_manuCollection[i].ManufacturerName))
                    {
                        rpCableManu.Items.Add(_manuCollection[i].ManufacturerName);
                    }
                }

                
            }
            // Sorted makes the combo present the names alphabetically, whatever order they were
            // loaded in.
            rpCableManu.Sorted = true;            
        }

        /// <summary>
        /// when data in grid row changes, rebind the cable type combobox for the row.
        /// </summary>
        /// <remarks></remarks>
        void _GridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {           
            if (e.Column.Name == "CableManu")
            {
                FillCableTypes(mainGridView.GetRowCellDisplayText(e.RowHandle, "CableManu"));
            }
        }

        /// <summary>
        /// Fill combobox with cable types for a specific manufacturer.  If manufacturer == null, clear combobox.
        /// </summary>
        /// <param name="manuString"></param>
        private void FillCableTypes(string manuString)
        {            
            // A null or empty manufacturer leaves the combo empty.
            rpCableType.Items.Clear();
            if (string.IsNullOrEmpty(manuString))
            {
                rpCableType.Items.Clear();
                return;
            }            

            // New collections are created so that earlier query criteria don't pile up on the
            // reused query objects.
            _manuCollection = new GlobalDataAccess.ManufacturersCollection(this.ws.GlobalEquipmentConnection);
            _CableTypesCollection = new GlobalDataAccess.CableTypesCollection(this.ws.GlobalEquipmentConnection);
            _manuCollection.Query.Where(_manuCollection.Query.ManufacturerName == manuString);            
            _manuCollection.Query.Load();
            // Only the first manufacturer with this name is used.
            if (_manuCollection.Count > 0)
            {
                // The Or conjunction makes the two Where clauses match cable types whose
                // ManufacturerID equals either the manufacturer's ID or its name.
                _CableTypesCollection.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;
                _CableTypesCollection.Query.Where(_CableTypesCollection.Query.ManufacturerID == _manuCollection[0].ManufacturerID);
                _CableTypesCollection.Query.Where(_CableTypesCollection.Query.ManufacturerID == _manuCollection[0].ManufacturerName);
                _CableTypesCollection.Query.Load();

                // Sorts the loaded cable types by CableType before they are copied into the combo.
                _CableTypesCollection.Filter = _CableTypesCollection.AsQueryable().OrderBy(p => p.CableType);

                for (int i = 0; i <= _CableTypesCollection.Count - 1; i++)
                {
                    rpCableType.Items.Add(_CableTypesCollection[i].CableType);
                }                

                rpCableType.Sorted = true;
            }
            

        }

        /// <summary>
        /// Shows a print preview of the grid while the wait cursor is on, then puts back the
        /// previous cursor.
        /// </summary>
        private void barPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor CC = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (DevExpress.XtraPrinting.PrintHelper.IsPrintingAvailable)
            {
                DevExpress.XtraPrinting.PrintHelper.ShowPreview(grid);

            }
            else
            {
                MessageBox.Show("There is no printer installed on this machine. To preview a grid, printer should be installed.",
                    "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = CC;

        }

        #endregion

        /// <summary>
        /// Adds a signal type for every input and output type that is not yet in the signal type list
        /// </summary>
        private void AddMissingSignalTypes()
        {
            // Answering No stops before anything is loaded or saved.
            if (System.Windows.Forms.DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show("Clear the signal type for all inputs and outputs?",
                "Clear type",
                MessageBoxButtons.YesNo))
            {
                return;
            }

            // Loads every existing signal type so each distinct input and output type can be
            // looked up against it.
            GlobalDataAccess.SignalTypesCollection signalTypes = new GlobalDataAccess.SignalTypesCollection(this.ws.GlobalEquipmentConnection);
            signalTypes.LoadAll();

            GlobalDataAccess.InputsCollection inputs = new GlobalDataAccess.InputsCollection(this.ws.GlobalEquipmentConnection);
            // Distinct over the Type column alone gives one row per type value.
            inputs.Query.Select(inputs.Query.Type);
            inputs.Query.es.Distinct = true;
            inputs.Query.Load();
            foreach (Inputs input in inputs)
            {
                // Each unknown type becomes a new signal type whose Type and SignalType both equal
                // the input's type, with Color set to "0".
                if (signalTypes.FindBySignalTypeString(input.Type) == null)
                {
                    GlobalDataAccess.SignalTypes signalType = signalTypes.AddNew();
                    signalType.Type = input.Type;
                    signalType.SignalType = input.Type;
                    signalType.Color = "0";
                }
            }
            // Saved once after inputs and again after outputs, so the input additions are stored
            // even if the output part fails.
            signalTypes.Save();

            GlobalDataAccess.OutputsCollection outputs = new GlobalDataAccess.OutputsCollection(this.ws.GlobalEquipmentConnection);
            outputs.Query.Select(outputs.Query.Type);
            outputs.Query.es.Distinct = true;
            outputs.Query.Load();
            foreach (Outputs output in outputs)
            {
                if (signalTypes.FindBySignalTypeString(output.Type) == null)
                {
                    GlobalDataAccess.SignalTypes signalType = signalTypes.AddNew();
                    signalType.Type = output.Type;
                    signalType.SignalType = output.Type;
                    signalType.Color = "0";
                }
            }
            signalTypes.Save();
        }

        /// <summary>
        /// Fills the Type Field of the inputs and outputs according to a Sample picked by user
        /// </summary>
        private void GenerateSignalTypes()
        {
            // Collections are created without a connection and then pointed at the global
            // equipment connection by name.
            GlobalDataAccess.InputsCollection inputs = new GlobalDataAccess.InputsCollection();
            inputs.es.Connection.Name = this.ws.GlobalEquipmentConnection.Name;
            inputs.Query.es.Distinct = true;
            inputs.Query.Select(inputs.Query.Type);
            inputs.Query.OrderBy("Type", EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
            inputs.Query.Load();

            GlobalDataAccess.OutputsCollection outputs = new GlobalDataAccess.OutputsCollection();
            outputs.es.Connection.Name = this.ws.GlobalEquipmentConnection.Name;
            outputs.Query.es.Distinct = true;
            outputs.Query.Select(outputs.Query.Type);
            outputs.Query.OrderBy("Type", EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
            outputs.Query.Load();

            // Builds a sorted list of every type name used by inputs or outputs; inputs are
            // already distinct, so only output types are checked for duplicates, e.g. inputs {A,
            // B} and outputs {B, C} give [A, B, C].
            List<string> types = new List<string>();

            foreach (Inputs input in inputs)
            {
                types.Add(input.Type);
            }

            foreach (Outputs output in outputs)
            {
                if (!types.Contains(output.Type))
                {
                    types.Add(output.Type);
                }
            }

            // The dialog gets one vGrid row per type name, and the user fills in the replacement
            // value for each.
            frmIncomingSignalTypes IST = new frmIncomingSignalTypes(this.ws);
            types.Sort();
            IST.Text = xlate.TR("Please select signal type for inputs and outputs");
            IST.InitData(types);
            DialogResult isyes = IST.ShowDialog();
            if (isyes == DialogResult.Cancel)
            {
                return;
            }

            // INPUT generation
            inputs.LoadAll();
            foreach (GlobalDataAccess.Inputs input in inputs)
            {
                // An input is changed only when a row named after its type exists and has a
                // non-null value, e.g. a row "A" with value "B" turns every input of type "A" into
                // "B".
                if (IST.vGrid.Rows[input.Type] != null)
                {
                    if (IST.vGrid.Rows[input.Type].Properties.Value != null)
                    {
                        input.Type = IST.vGrid.Rows[input.Type].Properties.Value.ToString();
                    }
                }
            }
            inputs.Save();

            // OUTPUT generation
            outputs.LoadAll();

            // Outputs are mapped with the same dialog rows and the same rules as inputs.
            foreach (GlobalDataAccess.Outputs output in outputs)
            {
                if (IST.vGrid.Rows[output.Type] != null)
                {
                    if (IST.vGrid.Rows[output.Type].Properties.Value != null)
                    {
                        output.Type = IST.vGrid.Rows[output.Type].Properties.Value.ToString();
                    }
                }
            }
            outputs.Save();
        }


        #region INeedsRefresh Members

        /// <summary>
        /// Adds the translated refresh marker to the caption once; later calls see the marker
        /// already present and leave the caption unchanged.
        /// </summary>
        void INeedsRefresh.NeedsRefresh()
        {
            if (this.Text.Contains(xlate.TR(" - **REFRESH RECOMMENDED**")))
            {
                return;
            }
            else
            {
                this.Text += xlate.TR(" - **REFRESH RECOMMENDED** ");
            }            
        }

        #endregion

        #region ICloseable Members

        /// <summary>
        /// The explicit interface member forwards to Form.Close.
        /// </summary>
        void ICloseable.Close()
        {
            this.Close();
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        /// <summary>
        /// Disposes the designer's component container, which owns the binding source, image
        /// collection and persistent repository.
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
        /// Designer setup: types the binding source to the signal types collection, applies the
        /// resources and hooks the Load handler that does the real grid setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSignalTypes));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(AldaVio.GlobalDataAccess.SignalTypesCollection);
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // frmSignalTypes
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "frmSignalTypes";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSignalTypes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
