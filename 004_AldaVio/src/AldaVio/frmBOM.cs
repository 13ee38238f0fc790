/*
 * Builds bill-of-materials rows from the open project's database and shows them in an editable
 * grid. On load the form reads all BOMMaster and BOMDetail rows and restores two saved filter
 * strings into filter dialogs. On Generate it runs up to four grouped queries inside one required
 * transaction scope: equipment counted by manufacturer and name, cable length summed by maker and
 * type, and cables counted by source connector and then by destination connector. Each group
 * becomes a BOMDetail row, priced where possible from the global equipment database, and saved
 * through the shared detail collection. The dialog filters are parsed into Where clauses on a
 * newly built query, so each query must be rebuilt before its filter is applied.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;

using AldaVio.ProjectFile.DAL;
using AldaVio.Interfaces;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Editor form on top of FormEditBase; Load hands the detail collection to the base class
    /// through its Collection property, and four of the base toolbar items are hidden because
    /// generation runs from cmdGenerate.
    /// </summary>
    public class frmBOM : AldaVio.BaseForms.FormEditBase
    {
        /// <summary>
        /// Every BOMDetail row of the project; created and loaded in Load, each generated line is
        /// added to it, and it is reloaded once generation ends.
        /// </summary>
        BOMDetailCollection _BOMDetailCollection = null;
        /// <summary>
        /// Every BOMMaster row of the project, loaded in Load and bound to bomMasterBindingSource.
        /// </summary>
        BOMMasterCollection _BOMMasterCollection = null;
        /// <summary>
        /// Created here so SetupEquipmentFilter can read its column metadata at load; each
        /// equipment pass replaces it with a new collection whose query SetSystemsFilterString and
        /// WhereClause then write into.
        /// </summary>
        SystemsCollection _SystemsCollection = new SystemsCollection();
        /// <summary>
        /// Created here so SetupCableFilter can read its column metadata at load; each cable and
        /// connector pass replaces it, and SetCableFilterString and WhereClause2 read whichever
        /// instance is current.
        /// </summary>
        CablesCollection _CablesCollection = new CablesCollection();
        /// <summary>
        /// Only the Workspace constructor sets this; Load, generation and closing all read it, so
        /// the form needs that constructor before it is shown.
        /// </summary>
        Workspace _ws;
        /// <summary>
        /// Kept for the life of the form so its FilterString survives between openings;
        /// SetSystemsFilterString parses it and FormClosing stores it in project settings.
        /// </summary>
        frmfilter _FilterEquipmentDlg = new frmfilter();
        /// <summary>
        /// The cable filter dialog, used by the cable pass and by both connector passes through
        /// SetCableFilterString; its string is stored on closing as well.
        /// </summary>
        frmfilter _FilterCableDlg = new frmfilter(); 

        /// <summary>
        /// Container for the components created with it in InitializeComponent (the binding sources
        /// and the validation provider); Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gcBOMDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBOMDetail;
        /// <summary>
        /// Must not be blank (see SetupValidation); its text is written into FileName on every
        /// generated row.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtBOMSheet;
        /// <summary>
        /// When checked, Generate runs the equipment pass; its CheckedChanged toggles the equipment
        /// filter box.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSystems;
        /// <summary>
        /// When checked, Generate runs the cable-length pass; it and chkConnectors both drive the
        /// cable filter box.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkCables;
        private DevExpress.XtraEditors.SimpleButton cmdGenerate;
        /// <summary>
        /// When checked, Generate runs both connector passes, source then destination.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkConnectors;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Feeds the grid; set to the loaded detail collection in Load and rebound after each
        /// generation.
        /// </summary>
        private System.Windows.Forms.BindingSource bomDetailBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMClass;
        private DevExpress.XtraGrid.Columns.GridColumn colManufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private System.Windows.Forms.BindingSource bomMasterBindingSource;
        /// <summary>
        /// Filled by LoadBandListItems with template file paths; its layout item has ContentVisible
        /// off, so it is not shown.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbBOMBandTemplateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Advanced once per grouped row in each pass and reset to 0 between passes.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBar1;
        /// <summary>
        /// Layout item that holds the progress bar; its Text serves as the status caption for each
        /// pass.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lblStatus;
        /// <summary>
        /// Manual-mode validator: it checks txtBOMSheet only when cmdGenerate_Click calls Validate.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxErrorProvider1;
        /// <summary>
        /// Editor of the TemplateType column; Load fills it with ten entries, Sheet 0 through Sheet
        /// 9.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riBOMBandTemplateType;
        private DevExpress.XtraEditors.ButtonEdit txtEquipmentFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ButtonEdit txtCablesFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Editor of the Manufacturer column; LoadEquipmentManufacturers fills it with distinct
        /// maker names.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riequipmentManufacturer;
        /// <summary>
        /// Editor of the Item column; classclick refills it from the focused row's manufacturer,
        /// with equipment names or cable types.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riBOMClass;


        /// <summary>
        /// Creates an instance of the BOMDetail Editor
        /// </summary>
        public frmBOM()
		{
			// Creates the controls only; _WS stays null, so this form cannot go through Load from
			// this constructor.
			InitializeComponent();
        
        }


        /// <summary>
        /// Stores the workspace that supplies the connections, settings and icon used by every
        /// other method, then sets the icon and translated title.
        /// </summary>
        public frmBOM(Workspace ws)
        {
            InitializeComponent();
            _ws = ws;
            this.Icon = _ws.ProgramIcon;
            this.Text = Translation.xlate.TR("Generate BOM");
        }


        #region ComboListboxChange


        private void ComboListboxChange(object sender, ButtonPressedEventArgs e)
        {

        }

        #endregion   


        //----------------------------------------------------------------

        #region Form Events

        private void frmBOM_Load(object sender, EventArgs e)
        {
            // The status caption is cleared until a pass writes its own text.
            lblStatus.Text = "";
            // Hides four bar items inherited from the base form; this form generates with
            // cmdGenerate and saves through the grid's collection.
            this.btnGenerate.Visibility = BarItemVisibility.Never;
            this.btnSearch.Visibility = BarItemVisibility.Never;
            this.btnClear.Visibility = BarItemVisibility.Never;
            this.btnSave.Visibility = BarItemVisibility.Never;


            // The connection name is set before LoadAll so the query runs against the current
            // project's database.
            _BOMMasterCollection = new BOMMasterCollection();
            _BOMMasterCollection.es.Connection.Name = _ws.CurrentProjectConnection.Name;
            _BOMMasterCollection.LoadAll();
            bomMasterBindingSource.DataSource = _BOMMasterCollection;

            _BOMDetailCollection = new BOMDetailCollection();
            _BOMDetailCollection.es.Connection.Name = _ws.CurrentProjectConnection.Name;
            // Loads every detail row, not only those of one sheet; the grid shows all of them.
            _BOMDetailCollection.LoadAll();
            // Hands the same collection to the base editor, so base-class actions work on the rows
            // shown in the grid.
            this.Collection = _BOMDetailCollection;

            bomDetailBindingSource.DataSource = _BOMDetailCollection;


            // Template list is built before the form is translated; translation then runs over the
            // whole form, including these controls.
            LoadBandListItems();
            xlate.xLateForm(this);

            // Several whole rows can be selected at once in the grid.
            gvBOMDetail.OptionsSelection.MultiSelect = true;
            gvBOMDetail.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // Columns are looked up by field name, so these two names must match the grid's
            // FieldName values.
            gvBOMDetail.Columns["BOMClass"].Visible = false;
            gvBOMDetail.Columns["TemplateType"].Visible = false;

            SetupValidation();

            // Adds ten fixed choices, Sheet 0 through Sheet 9, each passed through translation;
            // the loop runs once per form load.
            for (int i = 0; i < 10; i++)
            {
                riBOMBandTemplateType.Items.Add(xlate.TR("Sheet " + i.ToString()));
            }


            _FilterCableDlg.FormCaption = "Generate BOM";
            // Filter columns come from the Cables metadata of the field-initialised collection; no
            // rows are needed for this.
            SetupCableFilter();

            _FilterEquipmentDlg.FormCaption = "Generate BOM";
            SetupEquipmentFilter();

            // Both dialogs share one menu handler, so the equipment and cable filters offer the
            // same operators.
            _FilterEquipmentDlg.filterControl1.ShowFilterControlMenu += new ShowFilterControlMenuEventHandler(filterControl1_ShowFilterControlMenu);
            _FilterCableDlg.filterControl1.ShowFilterControlMenu += new ShowFilterControlMenuEventHandler(filterControl1_ShowFilterControlMenu);

            // Saved filter strings from earlier sessions are restored into each dialog and echoed
            // in the read-only boxes.
            _FilterEquipmentDlg.filterControl1.FilterString = _ws.Settings.ProjectSettings.BOMEquipmentFilterString;
            txtEquipmentFilter.Text = _FilterEquipmentDlg.filterControl1.FilterString;

            _FilterCableDlg.filterControl1.FilterString = _ws.Settings.ProjectSettings.BOMCablesFilterString;
            txtCablesFilter.Text = _FilterCableDlg.filterControl1.FilterString;

            // Called directly with null arguments, which the handlers ignore, so the filter boxes
            // match the check boxes' starting state.
            toggleEquipmentEditbutton(null, null);
            toggleCableEditButton(null, null);
            LoadEquipmentManufacturers();
        }


        /// <summary>
        /// Fills the Manufacturer column's drop-down from the global equipment database in
        /// ascending name order, skipping empty names and names already added, so a name listed
        /// twice appears once.
        /// </summary>
        private void LoadEquipmentManufacturers()
        {
            ManufacturersCollection coll = new ManufacturersCollection(_ws.GlobalEquipmentConnection);
            coll.Query.OrderBy(coll.Query.ManufacturerName, esOrderByDirection.Ascending);
            coll.Query.Load();
                       
            // Cleared first so a second call does not append duplicates to the previous list.
            riequipmentManufacturer.Items.Clear();            

            foreach( Manufacturers  m in coll)
            {
                if (!String.IsNullOrEmpty(m.ManufacturerName))
                {
                    if (!riequipmentManufacturer.Items.Contains(m.ManufacturerName))
                    {
                        riequipmentManufacturer.Items.Add(m.ManufacturerName);
                    }
                }
            }
        }


        /// <summary>
        /// Trims the filter dialog's menus: clause menus keep only six operators and column menus
        /// are suppressed, so a condition's column cannot be changed from the menu.
        /// </summary>
        void filterControl1_ShowFilterControlMenu(object sender, ShowFilterControlMenuEventArgs e)
        {
            switch (e.MenuType)
            {
                case FilterControlMenuType.Clause:
                    // Walks backward so that RemoveAt does not shift items that are still to be
                    // checked.
                    for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                    {
                        // Captions are compared with the active localizer's strings, so the check
                        // holds in whatever language DevExpress is running; the six kept are
                        // equals, greater, greater or equal, less, less or equal and like.
                        if (e.Menu.Items[i].Caption != Localizer.Active.GetLocalizedString(StringId.FilterClauseEquals) &&
                            e.Menu.Items[i].Caption != Localizer.Active.GetLocalizedString(StringId.FilterClauseGreater) &&
                            e.Menu.Items[i].Caption != Localizer.Active.GetLocalizedString(StringId.FilterClauseGreaterOrEqual) &&
                            e.Menu.Items[i].Caption != Localizer.Active.GetLocalizedString(StringId.FilterClauseLess) &&
                            e.Menu.Items[i].Caption != Localizer.Active.GetLocalizedString(StringId.FilterClauseLessOrEqual) &&
                            e.Menu.Items[i].Caption != Localizer.Active.GetLocalizedString(StringId.FilterClauseLike)
                            )
                        {
                            e.Menu.Items.RemoveAt(i);
                        }
                    }
      
                    break;
                case FilterControlMenuType.Column:
                    e.Cancel = true;
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Makes txtBOMSheet a required value with a translated error text; Manual mode means no
        /// error is shown until Validate runs in cmdGenerate_Click.
        /// </summary>
        private void SetupValidation()
        {
            ConditionValidationRule req = new ConditionValidationRule();
            req.ConditionOperator = ConditionOperator.IsNotBlank;
            req.ErrorText = Translation.xlate.TR("This value should be full path to file");
            dxErrorProvider1.SetValidationRule(txtBOMSheet, req);
            dxErrorProvider1.ValidationMode = ValidationMode.Manual;
        }


        /// <summary>
        /// Lists the .xlsx files in the "BOM Templates" folder under the application data directory
        /// as full paths; a missing folder leaves the list empty.
        /// </summary>
        private void LoadBandListItems()
        {
            cmbBOMBandTemplateType.Properties.Items.Clear();

            string path = _ws.GetApplicationDataDirectory() + @"\BOM Templates\";
            if (Directory.Exists(path))
            {
                foreach (string s in Directory.GetFiles(path))
                {
                    // Extension is lowered first, so "Sheet.XLSX" is listed as well as
                    // "sheet.xlsx"; other file types are skipped.
                    if (System.IO.Path.GetExtension(s).ToLower() == @".xlsx")
                    {
                        cmbBOMBandTemplateType.Properties.Items.Add(s);
                    }
                }
            }
        }



        /// <summary>
        /// Runs the selected passes in order (equipment, cable lengths, source connectors,
        /// destination connectors), each adding one BOMDetail per grouped row and saving it at
        /// once, then reloads and rebinds the grid.
        /// </summary>
        private void cmdGenerate_Click(object sender, EventArgs e)
        {
            // A blank sheet box fails validation and ends the click before any query runs or row
            // is added.
            if (!dxErrorProvider1.Validate())
                return;

            // Stays false unless every selected pass finishes and Complete is reached; only then
            // is the closing message shown.
            bool haserr = false;

            // Every Save in the passes below runs inside this one Required scope, and Complete is
            // called only after all selected passes have finished.
            using (esTransactionScope scope = new esTransactionScope(esTransactionScopeOption.Required))
            {

                /// generate systems            
                if (chkSystems.Checked)
                {
                    // Update is called so the status text is painted before the loop keeps the UI
                    // thread busy.
                    lblStatus.Text = xlate.TR("Processing Equipment..."); 
                    lblStatus.Update();
                    // A new collection per run, so Where clauses from an earlier click do not pile
                    // onto this query.
                    _SystemsCollection = new SystemsCollection(_ws.CurrentProjectConnection,
                                                               _ws.Settings.ProjectSettings.LocationDelimeter);
                    _SystemsCollection.Filter = null;                       
                    // Must come after the collection is built, because the filter writes its Where
                    // clauses into the current _SystemsCollection's query.
                    SetSystemsFilterString();


                    // One row per maker and equipment name with the row count as Qty; three units
                    // of one model from one maker become a single row with Qty 3.
                    _SystemsCollection.Query
                        .Select(_SystemsCollection.Query.Manufacturer,
                        _SystemsCollection.Query.EquipmentName,
                        _SystemsCollection.Query.EquipmentName.Count().As("Qty"));
                    _SystemsCollection.Query.OrderBy(_SystemsCollection.Query.Manufacturer, esOrderByDirection.Ascending);
                    _SystemsCollection.Query.GroupBy(_SystemsCollection.Query.Manufacturer, _SystemsCollection.Query.EquipmentName);
                    _SystemsCollection.Query.Load();

                    GlobalDataAccess.EquipmentCollection equipCollection = new GlobalDataAccess.EquipmentCollection();
                    equipCollection.es.Connection.Name = _ws.GlobalEquipmentConnection.Name;
                    GlobalDataAccess.ManufacturersCollection manuCollection = new GlobalDataAccess.ManufacturersCollection();
                    manuCollection.es.Connection.Name = _ws.GlobalEquipmentConnection.Name;

                    int j = 0;
                    // The counter starts at 0 and the last row writes Count - 1, so five groups
                    // give a maximum of 4 and values 0 to 4.
                    progressBar1.Properties.Maximum = _SystemsCollection.Count - 1;
                    // Lets queued window messages run once before the loop starts.
                    Application.DoEvents();
                    foreach (Systems sys in _SystemsCollection)
                    {
                        progressBar1.EditValue = j++;
                        progressBar1.Update();

                        // Rows pass when Flags is empty, or when it is neither "blank" nor
                        // "blank_old" in any letter case.
                        if (String.IsNullOrEmpty(sys.Flags) || ((sys.Flags.ToLower() != "blank") && (sys.Flags.ToLower() != "blank_old")))
                        {
                            Console.WriteLine(sys.EquipmentName + "\t" + sys.GetColumn("Qty").ToString());
                            // AddNew puts the row into the grid's collection, so it takes part in
                            // every later Save of that collection.
                            BOMDetail bom = _BOMDetailCollection.AddNew();
                            bom.FileName = txtBOMSheet.Text;
                            bom.BOMClass = xlate.TR("Equipment");
                            // Null or empty source values become empty strings.
                            bom.Manufacturer = String.IsNullOrEmpty(sys.Manufacturer) ? String.Empty : sys.Manufacturer;
                            bom.Item = String.IsNullOrEmpty(sys.EquipmentName) ? String.Empty : sys.EquipmentName;
                            string o = sys.GetColumn("Qty").ToString();
                            int qty = -1;
                            // TryParse writes 0 into qty when it fails, so the -1 start value is
                            // never stored.
                            Int32.TryParse(o, out qty);
                            bom.Qty = qty;
                            bom.Status = xlate.TR("In the checklist");

                             // A new collection for each row keeps the Where clause from the
                             // previous row out of this lookup.
                             manuCollection = new GlobalDataAccess.ManufacturersCollection(_ws.GlobalEquipmentConnection);
                            if (String.IsNullOrEmpty(sys.Manufacturer))
                            {
                                // A blank manufacturer shows this message and its line is dropped;
                                // the rest of the bill is built.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Skipping equipment with blank manufacturer");
                                bom.MarkAsDeleted();
                                continue;
                            }

                            // Exact name match in the global database; Load returns false when no
                            // manufacturer has this name.
                            manuCollection.Query.Where(manuCollection.Query.ManufacturerName == sys.Manufacturer);

                            if (!manuCollection.Query.Load())
                            {
                                // Save runs on the collection the row was added to, so every
                                // pending row in _BOMDetailCollection is written, here without
                                // cost or vendor.
                                bom.GetCollection().Save();
                                continue;
                            }
                            else
                            {
                                /// if we got here then the manufacturer is there but the item isnt or 
                                /// it is but has mising cost info
                                   
                                if (String.IsNullOrEmpty(sys.EquipmentName))
                                {
                                    bom.GetCollection().Save();
                                    continue;
                                }

                                /// get the equipment info 
                                GlobalDataAccess.Equipment equip = manuCollection[0].EquipmentCollectionByFKManufacturer.FindByEquipmentName(sys.EquipmentName);
                                // Name not found under that maker: the line is kept with quantity
                                // only.
                                if (equip == null)
                                {
                                    bom.GetCollection().Save();
                                    continue;
                                }

                                // A null cost becomes 0 through DecimalToFloat.
                                bom.Cost1 = DecimalToFloat(equip.EquipmentCost1);
                                bom.Cost2 = DecimalToFloat(equip.EquipmentCost2);

                                bom.Vendor1 = equip.EquipmentVendor1;
                                bom.Vendor2 = equip.EquipmentVendor2;

                                // save bom
                                bom.GetCollection().Save();
                            }
                        }
                    }
                }

                Application.DoEvents();
                // The bar is reset between passes so each pass starts from 0.
                progressBar1.EditValue = 0; progressBar1.Update();
                /// generate cables summary
                if (chkCables.Checked)
                {
                    lblStatus.Text = xlate.TR("Processing Cables..."); 
                    lblStatus.Update();
                    // A new collection per run, as in the other passes: the one the connector
                    // passes left is grouped by connector.
                    _CablesCollection = new CablesCollection();
                    _CablesCollection.es.Connection.Name = _ws.CurrentProjectConnection.Name;
                    // Applied after the new collection exists, for the same reason as in the
                    // equipment pass.
                    SetCableFilterString();                    

                    // One row per cable maker and cable type, with the summed Length as Total. Two
                    // Cat6 runs of 12 and 30 give Total 42, which becomes the line's Qty.
                    // Int32.TryParse accepts only an integer string, so a total written with a
                    // decimal part, or a type with no length at all (a NULL sum), gives 0.
                    _CablesCollection.Query
                        .Select(_CablesCollection.Query.CableTypeManu,
                        _CablesCollection.Query.CableType,
                        _CablesCollection.Query.Length.Sum().As("Total"));
                    _CablesCollection.Query.OrderBy(_CablesCollection.Query.CableTypeManu, esOrderByDirection.Ascending);
                    _CablesCollection.Query.GroupBy(_CablesCollection.Query.CableTypeManu, _CablesCollection.Query.CableType);
                    _CablesCollection.Query.Load();

                    GlobalDataAccess.EquipmentCollection equipCollection = new GlobalDataAccess.EquipmentCollection();
                    equipCollection.es.Connection.Name = _ws.GlobalEquipmentConnection.Name;
                    GlobalDataAccess.ManufacturersCollection manuCollection = new GlobalDataAccess.ManufacturersCollection();
                    manuCollection.es.Connection.Name = _ws.GlobalEquipmentConnection.Name;

                    int j = 0;
                    // Same scale as the equipment pass: values 0 to Count - 1.
                    progressBar1.Properties.Maximum = _CablesCollection.Count - 1;
                    Application.DoEvents();
                    foreach (Cables cable in _CablesCollection)
                    {
                        progressBar1.EditValue = j++;  
                        progressBar1.Update(); 

                        Console.WriteLine(cable.CableType + "\t" + Convert.ToString(cable.GetColumn("Total")));
                        BOMDetail bom = _BOMDetailCollection.AddNew();
                        bom.FileName = txtBOMSheet.Text;
                        bom.BOMClass = xlate.TR("Cable");
                        // Cable lines carry maker and type as Manufacturer and Item.
                        bom.Manufacturer = String.IsNullOrEmpty(cable.CableTypeManu) ? String.Empty : cable.CableTypeManu;
                        bom.Item = String.IsNullOrEmpty(cable.CableType) ? String.Empty : cable.CableType;
                        string o = Convert.ToString(cable.GetColumn("Total"));
                        int qty = -1;
                        Int32.TryParse(o, out qty);
                        bom.Qty = qty;
                        bom.Status = xlate.TR("In the checklist");

                        // New lookup collection per row, as in the equipment pass.
                        manuCollection = new GlobalDataAccess.ManufacturersCollection(_ws.GlobalEquipmentConnection);

                        // A cable type with no maker is saved with quantity only.
                        if (String.IsNullOrEmpty(cable.CableTypeManu))
                        {
                            // no manufacturer so we cant get cost information
                            bom.GetCollection().Save();
                            continue;
                        }


                        // Load returns false when the global database has no manufacturer of this
                        // name; the line then keeps quantity only.
                        manuCollection.Query.Where(manuCollection.Query.ManufacturerName == cable.CableTypeManu);

                        if (!manuCollection.Query.Load())
                        {
                            // couldnt find the manufacturer
                            bom.GetCollection().Save();
                            continue;
                        }
                        else
                        {
                            GlobalDataAccess.CableTypesCollection cableCollection = new GlobalDataAccess.CableTypesCollection(_ws.GlobalEquipmentConnection);
                            // Both conditions must hold: the type name must match, and it must
                            // belong to the first manufacturer found, so the same type name under
                            // another maker is not used.
                            cableCollection.Query.es.DefaultConjunction = esConjunction.And;
                            cableCollection.Query.Where(
                                cableCollection.Query.CableType == cable.CableType,
                                cableCollection.Query.ManufacturerID == manuCollection[0].ManufacturerID
                                );

                            // No matching type for this maker: the line is saved without prices.
                            if (!cableCollection.Query.Load())
                            {
                                // couldnt find the cable type                                                                
                                bom.GetCollection().Save();
                                continue;
                            }

                            /// got the cable type object
                            /// we can just add the cost information to our bom record
                            GlobalDataAccess.CableTypesCollection ct = cableCollection;
                            // Costs and vendors come from the first matching cable type; null
                            // costs become 0.
                            bom.Cost1 = DecimalToFloat(ct[0].CableCost1);
                            bom.Cost2 = DecimalToFloat(ct[0].CableCost2);
                            bom.Vendor1 = ct[0].CableVendor1;
                            bom.Vendor2 = ct[0].CableVendor2;
                            bom.GetCollection().Save();
                        }

                    }
                }

                Application.DoEvents();
                progressBar1.EditValue = 0; progressBar1.Update();
                /// generate sconnector summary
                if (chkConnectors.Checked)
                {
                    // Reset again here so the source-connector pass starts at 0.
                    progressBar1.EditValue = 0; progressBar1.Update();
                    lblStatus.Text = xlate.TR("Processing Connectors on Cables...");
                    lblStatus.Update();
                    // A new collection, since the one left by the cable pass is grouped by maker
                    // and type.
                    _CablesCollection = new CablesCollection();
                    _CablesCollection.es.Connection.Name = _ws.CurrentProjectConnection.Name;
                    SetCableFilterString();                    

                    // One row per source connector text with a count; four cables whose source
                    // connector is "BNC" give one Connection line with Qty 4. COUNT of a column
                    // skips NULLs, so the group of cables with no source connector gets Qty 0.
                    _CablesCollection.Query
                        .Select(_CablesCollection.Query.SRCConn, _CablesCollection.Query.SRCConn.Count().As("Qty")
                        );
                    _CablesCollection.Query.OrderBy(_CablesCollection.Query.SRCConn, esOrderByDirection.Ascending);
                    _CablesCollection.Query.GroupBy(_CablesCollection.Query.SRCConn);
                    _CablesCollection.Query.Load();


                    // One connectors collection serves both connector passes; each row builds its
                    // own query for it.
                    GlobalDataAccess.ConnectorsCollection connCollection = new GlobalDataAccess.ConnectorsCollection();
                    connCollection.es.Connection.Name = _ws.GlobalEquipmentConnection.Name;

                    int k = 0;
                    progressBar1.Properties.Maximum = _CablesCollection.Count - 1;
                    foreach (Cables cable in _CablesCollection)
                    {

                        progressBar1.EditValue = k++; 
                        progressBar1.Update(); 

                        Console.WriteLine(cable.SRCConn + "\t" + cable.GetColumn("Qty").ToString());
                        BOMDetail bom = _BOMDetailCollection.AddNew();
                        bom.FileName = txtBOMSheet.Text;
                        // Connector lines get no Manufacturer, only the connector text as Item.
                        bom.BOMClass = xlate.TR("Connection");
                        bom.Item = String.IsNullOrEmpty(cable.SRCConn) ? String.Empty : cable.SRCConn;
                        string o = cable.GetColumn("Qty").ToString();
                        int qty = -1;
                        Int32.TryParse(o, out qty);
                        bom.Qty = qty;
                        bom.Status = xlate.TR("In the checklist");

                        // A blank connector text cannot be looked up, so the line keeps its
                        // quantity only.
                        if (String.IsNullOrEmpty(cable.SRCConn))
                        {
                            // cable has a blank connector string
                            bom.GetCollection().Save();
                            continue;
                        }
                        // A new query per row; its connection is set to the global equipment
                        // database through es2 before Load.
                        GlobalDataAccess.ConnectorsQuery qry = new GlobalDataAccess.ConnectorsQuery();
                        qry.es2.Connection.Name = _ws.GlobalEquipmentConnection.Name;
                        qry.Where(qry.Connector == cable.SRCConn);

                        // Load returns false when no connector has this exact name.
                        if (!connCollection.Load(qry))
                        {
                            // connector not found
                            bom.GetCollection().Save();
                            continue;
                        }
                        else
                        {
                            // Prices and vendors come from the first connector found; null costs
                            // become 0.
                            bom.Cost1 = DecimalToFloat(connCollection[0].ConnCost1);
                            bom.Cost2 = DecimalToFloat(connCollection[0].ConnCost2);
                            bom.Vendor1 = connCollection[0].ConnVendor1;
                            bom.Vendor2 = connCollection[0].ConnVendor2;
                        }

                        // Runs for found connectors; the two branches above have already saved and
                        // moved on.
                        bom.GetCollection().Save();
                    }

                    Application.DoEvents();
                    progressBar1.EditValue = 0; progressBar1.Update();
                    lblStatus.Text = xlate.TR("Processing Connectors on Equipment..."); 
                    lblStatus.Update();
                    // A third new collection, now grouped by destination connector, with the same
                    // cable filter applied again.
                    _CablesCollection = new CablesCollection();
                    _CablesCollection.es.Connection.Name = _ws.CurrentProjectConnection.Name;
                    SetCableFilterString();                    

                    // Same grouping as the source pass, on DestConn; a connector found at both
                    // ends of some cables appears once in each pass, as two separate lines.
                    _CablesCollection.Query
                        .Select(_CablesCollection.Query.DestConn, _CablesCollection.Query.DestConn.Count().As("Qty")
                        );
                    _CablesCollection.Query.OrderBy(_CablesCollection.Query.DestConn, esOrderByDirection.Ascending);
                    _CablesCollection.Query.GroupBy(_CablesCollection.Query.DestConn);
                    _CablesCollection.Query.Load();

                    // The progress counter restarts at 0 for this pass.
                    k = 0;
                    progressBar1.Properties.Maximum = _CablesCollection.Count - 1;
                    foreach (Cables cable in _CablesCollection)
                    {
                        progressBar1.EditValue = k++; 
                        progressBar1.Update(); 


                        Console.WriteLine(cable.DestConn + "\t" + cable.GetColumn("Qty").ToString());
                        BOMDetail bom = _BOMDetailCollection.AddNew();
                        bom.FileName = txtBOMSheet.Text;
                        bom.BOMClass = xlate.TR("Connection");
                        bom.Item = String.IsNullOrEmpty(cable.DestConn) ? String.Empty : cable.DestConn;
                        // ParseQty gives the same value as the inline TryParse in the other passes
                        // when the text is not null.
                        bom.Qty = ParseQty(cable.GetColumn("Qty").ToString());
                        bom.Status = xlate.TR("In the checklist");
                        if (String.IsNullOrEmpty(cable.DestConn))
                        {
                            // cable has a blank connector string
                            bom.GetCollection().Save();
                            continue;
                        }
                        GlobalDataAccess.ConnectorsQuery qry = new GlobalDataAccess.ConnectorsQuery();
                        qry.es2.Connection.Name = _ws.GlobalEquipmentConnection.Name;
                        qry.Where(qry.Connector == cable.DestConn);

                        if (!connCollection.Load(qry))
                        {
                            // connector not found
                            bom.GetCollection().Save();
                            continue;
                        }
                        else
                        {
                            bom.Cost1 = DecimalToFloat(connCollection[0].ConnCost1);
                            bom.Cost2 = DecimalToFloat(connCollection[0].ConnCost2);
                            bom.Vendor1 = connCollection[0].ConnVendor1;
                            bom.Vendor2 = connCollection[0].ConnVendor2;
                        }

                        bom.GetCollection().Save();

                    }
                }



                // Reached only after all checked passes ran without throwing.
                scope.Complete();
                haserr = true;
                lblStatus.Text = xlate.TR("Generated"); 
                lblStatus.Update();
            }
            // Runs after the scope has been disposed, before the grid is refreshed.
            Application.DoEvents();
            // Every BOMDetail row in the project database is reloaded, and the binding source is
            // cleared before it is reassigned so the grid binds to the reloaded list.
            _BOMDetailCollection.LoadAll();
            // Setting null first makes the binding source drop its old list before it is given the
            // reloaded collection.
            bomDetailBindingSource.DataSource = null;
            bomDetailBindingSource.DataSource = _BOMDetailCollection;

            // The message is shown only when the scope reached Complete.
            if (haserr)
                XtraMessageBox.Show(xlate.TR("BOM list generated, save the list to save all new records."));
        }


        /// <summary>
        /// Turns the cable dialog's filter text into Where clauses on the current _CablesCollection
        /// query. Each piece must read "[Column] op 'value'"; "[CableType] = 'Cat6' And [Length]
        /// &gt; 10" splits into two pieces, giving CableType equal to Cat6 and Length greater than
        /// 10. An empty filter adds nothing.
        /// </summary>
        private void SetCableFilterString()
        {
            string s = _FilterCableDlg.filterControl1.FilterString;
            // No filter means the cable and connector queries cover every cable.
            if (String.IsNullOrEmpty(s) == true)
                return;

            bool isAnd = false;
            // Contains is case-sensitive and looks at the whole text; without "And" the text is
            // treated as one condition.
            isAnd = s.Contains("And");


            string[] filt;
            if (isAnd == true)
            {
                _SystemsCollection.Query.es.DefaultConjunction = esConjunction.And;
                // Splitting on the operator words leaves each condition as a piece with spaces
                // around it; the Trim below removes them.
                filt = _FilterCableDlg.filterControl1.FilterString.Split(new string[] {"And", "Or", "Not"}
                                                                        , StringSplitOptions.None);
            }
            else
            {
                filt = new string[] {s};
            }

            foreach (string sFilt in filt)
            {
                string tt = sFilt.Trim();
                //[CableID] = 'aaa'
                string[] sParts = tt.Split(' ');

                // Brackets are stripped from the column and quotes from the value.
                string colName = sParts[0].Replace("[", "").Replace("]", "");
                string comparer = sParts[1];
                string value = sParts[2].Replace("'", "");

                // WhereClause2 gives the matching query item of the current cables query, or null
                // for an empty or unlisted name.
                esQueryItem wp = WhereClause2(colName);

                switch (comparer)
                {
                    case "=":
                        {
                            bool boolval;
                            // A value that parses as a boolean ("True" or "false" in any letter
                            // case) compares as bool, so [Available] = 'True' tests true; anything
                            // else compares as text.
                            if (bool.TryParse(value, out boolval))
                                _CablesCollection.Query.Where(wp.Equal(boolval));
                            else
                                _CablesCollection.Query.Where(wp.Equal(value));
                        }
                        break;

                    case "like":
                        // The value is passed to Like as it stands, with any wildcards it already
                        // holds.
                        _CablesCollection.Query.Where(wp.Like(value));
                        break;

                    case ">":
                        // Ordering comparisons pass the value as a string, with no number or date
                        // conversion.
                        _CablesCollection.Query.Where(wp.GreaterThan(value));
                        break;

                    case ">=":
                        _CablesCollection.Query.Where(wp.GreaterThanOrEqual(value));
                        break;

                    case "<":
                        _CablesCollection.Query.Where(wp.LessThan(value));
                        break;

                    case "<=":
                        _CablesCollection.Query.Where(wp.LessThanOrEqual(value));
                        break;

                }
            }
        }


        /// <summary>
        /// Same parsing as SetCableFilterString, but reads the equipment dialog and writes Where
        /// clauses into the current _SystemsCollection query through WhereClause; an empty filter
        /// adds nothing.
        /// </summary>
        private void SetSystemsFilterString()
        {
            string s = _FilterEquipmentDlg.filterControl1.FilterString;
            if (String.IsNullOrEmpty(s) == true)
                return;

            bool isAnd = false;
            // Case-sensitive test on the whole text; without "And" the whole text is one
            // condition.
            isAnd = s.Contains("And");


            string[] filt;
            if (isAnd == true)
            {
                // Conditions from the split pieces are joined with And.
                _SystemsCollection.Query.es.DefaultConjunction = esConjunction.And;
                filt = _FilterEquipmentDlg.filterControl1.FilterString.Split(new string[] { "And", "Or", "Not" }
                                                                        , StringSplitOptions.None);
            }
            else
            {
                filt = new string[] { s };
            }

            foreach (string sFilt in filt)
            {
                string tt = sFilt.Trim();
                //[CableID] = 'aaa'
                string[] sParts = tt.Split(' ');

                string colName = sParts[0].Replace("[", "").Replace("]", "");
                string comparer = sParts[1];
                string value = sParts[2].Replace("'", "");

                // Null for an empty or unlisted column name; the lookup uses the
                // _SystemsCollection built for this run.
                esQueryItem wp = WhereClause(colName);

                switch (comparer)
                {
                    case "=":
                        {
                            bool boolval;
                            // Boolean text compares as bool; any other value compares as text.
                            if (bool.TryParse(value, out boolval))
                                _SystemsCollection.Query.Where(wp.Equal(boolval));
                            else
                                _SystemsCollection.Query.Where(wp.Equal(value));
                        }
                        break;

                    case "like":
                        _SystemsCollection.Query.Where(wp.Like(value));
                        break;

                    case ">":
                        _SystemsCollection.Query.Where(wp.GreaterThan(value));
                        break;

                    case ">=":
                        _SystemsCollection.Query.Where(wp.GreaterThanOrEqual(value));
                        break;

                    case "<":
                        _SystemsCollection.Query.Where(wp.LessThan(value));
                        break;

                    case "<=":
                        _SystemsCollection.Query.Where(wp.LessThanOrEqual(value));
                        break;

                }
            }
        }


        /// <summary>
        /// Maps a Systems column name constant to the matching item on the current
        /// _SystemsCollection query; it reads the field at call time, so it must run after the
        /// collection is rebuilt. Empty or unlisted names give null.
        /// </summary>
        esQueryItem WhereClause(string columnName)
        {
            if (String.IsNullOrEmpty(columnName))
                return null;

            switch (columnName)
            {
                case SystemsMetadata.ColumnNames.Alias:
                    {
                        return _SystemsCollection.Query.Alias;
                    }

                case SystemsMetadata.ColumnNames.Available:
                    {
                        return _SystemsCollection.Query.Available;
                    }

                case SystemsMetadata.ColumnNames.Conflict:
                    {
                        return _SystemsCollection.Query.Conflict;
                    }

                case SystemsMetadata.ColumnNames.CreatedOn:
                    {
                        return _SystemsCollection.Query.CreatedOn;
                    }

                case SystemsMetadata.ColumnNames.CurrentProjectRevision:
                    {
                        return _SystemsCollection.Query.CurrentProjectRevision;
                    }

                case SystemsMetadata.ColumnNames.DateAdded:
                    {
                        return _SystemsCollection.Query.DateAdded;
                    }

                case SystemsMetadata.ColumnNames.DateModified:
                    {
                        return _SystemsCollection.Query.DateModified;
                    }

                case SystemsMetadata.ColumnNames.Elevation:
                    {
                        return _SystemsCollection.Query.Elevation;
                    }

                case SystemsMetadata.ColumnNames.EquipID:
                    {
                        return _SystemsCollection.Query.EquipID;
                    }

                case SystemsMetadata.ColumnNames.EquipmentName:
                    {
                        return _SystemsCollection.Query.EquipmentName;
                    }

                case SystemsMetadata.ColumnNames.Flags:
                    {
                        return _SystemsCollection.Query.Flags;
                    }

                case SystemsMetadata.ColumnNames.IPAddress:
                    {
                        return _SystemsCollection.Query.IPAddress;
                    }

                case SystemsMetadata.ColumnNames.IsSequencial:
                    {
                        return _SystemsCollection.Query.IsSequencial;
                    }

                case SystemsMetadata.ColumnNames.Location:
                    {
                        return _SystemsCollection.Query.Location;
                    }

                case SystemsMetadata.ColumnNames.Manufacturer:
                    {
                        return _SystemsCollection.Query.Manufacturer;
                    }

                case SystemsMetadata.ColumnNames.ModifiedOn:
                    {
                        return _SystemsCollection.Query.ModifiedOn;
                    }

                case SystemsMetadata.ColumnNames.PowerConsumption:
                    {
                        return _SystemsCollection.Query.PowerConsumption;
                    }

                case SystemsMetadata.ColumnNames.PowerConsumptionUnit:
                    {
                        return _SystemsCollection.Query.PowerConsumptionUnit;
                    }

                case SystemsMetadata.ColumnNames.RepGUID:
                    {
                        return _SystemsCollection.Query.RepGUID;
                    }

                case SystemsMetadata.ColumnNames.SubnetMask:
                    {
                        return _SystemsCollection.Query.SubnetMask;
                    }

                case SystemsMetadata.ColumnNames.Sysname:
                    {
                        return _SystemsCollection.Query.Sysname;
                    }

                case SystemsMetadata.ColumnNames.SysNameGUID:
                    {
                        return _SystemsCollection.Query.SysNameGUID;
                    }

                case SystemsMetadata.ColumnNames.SysNameMask:
                    {
                        return _SystemsCollection.Query.SysNameMask;
                    }

                case SystemsMetadata.ColumnNames.User1:
                    {
                        return _SystemsCollection.Query.User1;
                    }

                case SystemsMetadata.ColumnNames.User2:
                    {
                        return _SystemsCollection.Query.User2;
                    }

                case SystemsMetadata.ColumnNames.User3:
                    {
                        return _SystemsCollection.Query.User3;
                    }

                case SystemsMetadata.ColumnNames.User4:
                    {
                        return _SystemsCollection.Query.User4;
                    }

                case SystemsMetadata.ColumnNames.Weight:
                    {
                        return _SystemsCollection.Query.Weight;
                    }

                case SystemsMetadata.ColumnNames.WeightUnit:
                    {
                        return _SystemsCollection.Query.WeightUnit;
                    }

                // Any column with no case here, for example one added to the table later, gives
                // null.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Cables counterpart of WhereClause: maps a Cables column name to the item on the current
        /// _CablesCollection query, with null for empty or unlisted names.
        /// </summary>
        esQueryItem WhereClause2(string columnName)
        {
            if (String.IsNullOrEmpty(columnName))
                return null;

            switch (columnName)
            {
                case CablesMetadata.ColumnNames.Available:
                    {
                        return _CablesCollection.Query.Available;
                    }

                case CablesMetadata.ColumnNames.AvailableCores:
                    {
                        return _CablesCollection.Query.AvailableCores;
                    }

                case CablesMetadata.ColumnNames.CableGUID:
                    {
                        return _CablesCollection.Query.CableGUID;
                    }

                case CablesMetadata.ColumnNames.CableID:
                    {
                        return _CablesCollection.Query.CableID;
                    }

                case CablesMetadata.ColumnNames.CableMask:
                    {
                        return _CablesCollection.Query.CableMask;
                    }

                case CablesMetadata.ColumnNames.CableNo:
                    {
                        return _CablesCollection.Query.CableNo;
                    }

                case CablesMetadata.ColumnNames.CableNoPrefix:
                    {
                        return _CablesCollection.Query.CableNoPrefix;
                    }

                case CablesMetadata.ColumnNames.CableNoSuffix:
                    {
                        return _CablesCollection.Query.CableNoSuffix;
                    }

                case CablesMetadata.ColumnNames.CableType:
                    {
                        return _CablesCollection.Query.CableType;
                    }

                case CablesMetadata.ColumnNames.CableTypeManu:
                    {
                        return _CablesCollection.Query.CableTypeManu;
                    }

                case CablesMetadata.ColumnNames.CktDst:
                    {
                        return _CablesCollection.Query.CktDst;
                    }

                case CablesMetadata.ColumnNames.CktID:
                    {
                        return _CablesCollection.Query.CktID;
                    }

                case CablesMetadata.ColumnNames.CktNo:
                    {
                        return _CablesCollection.Query.CktNo;
                    }

                case CablesMetadata.ColumnNames.CktSrc:
                    {
                        return _CablesCollection.Query.CktSrc;
                    }

                case CablesMetadata.ColumnNames.CreatedBy:
                    {
                        return _CablesCollection.Query.CreatedBy;
                    }

                case CablesMetadata.ColumnNames.CreatedOn:
                    {
                        return _CablesCollection.Query.CreatedOn;
                    }

                case CablesMetadata.ColumnNames.DateModified:
                    {
                        return _CablesCollection.Query.DateModified;
                    }

                case CablesMetadata.ColumnNames.DateOriginated:
                    {
                        return _CablesCollection.Query.DateOriginated;
                    }

                case CablesMetadata.ColumnNames.DestConn:
                    {
                        return _CablesCollection.Query.DestConn;
                    }

                case CablesMetadata.ColumnNames.DestLoc:
                    {
                        return _CablesCollection.Query.DestLoc;
                    }

                case CablesMetadata.ColumnNames.DestPin:
                    {
                        return _CablesCollection.Query.DestPin;
                    }

                case CablesMetadata.ColumnNames.DestSys:
                    {
                        return _CablesCollection.Query.DestSys;
                    }

                case CablesMetadata.ColumnNames.DSTAlias:
                    {
                        return _CablesCollection.Query.DSTAlias;
                    }

                case CablesMetadata.ColumnNames.Integrator:
                    {
                        return _CablesCollection.Query.Integrator;
                    }

                case CablesMetadata.ColumnNames.Length:
                    {
                        return _CablesCollection.Query.Length;
                    }

                case CablesMetadata.ColumnNames.ModifiedOn:
                    {
                        return _CablesCollection.Query.ModifiedOn;
                    }

                case CablesMetadata.ColumnNames.MultiCore:
                    {
                        return _CablesCollection.Query.MultiCore;
                    }

                case CablesMetadata.ColumnNames.NamedPath:
                    {
                        return _CablesCollection.Query.NamedPath;
                    }

                case CablesMetadata.ColumnNames.ProjectRevision:
                    {
                        return _CablesCollection.Query.ProjectRevision;
                    }

                case CablesMetadata.ColumnNames.RepGUID:
                    {
                        return _CablesCollection.Query.RepGUID;
                    }

                case CablesMetadata.ColumnNames.ReplacedBY:
                    {
                        return _CablesCollection.Query.ReplacedBY;
                    }

                case CablesMetadata.ColumnNames.Sheet:
                    {
                        return _CablesCollection.Query.Sheet;
                    }

                case CablesMetadata.ColumnNames.SignalType:
                    {
                        return _CablesCollection.Query.SignalType;
                    }

                case CablesMetadata.ColumnNames.SRCAlias:
                    {
                        return _CablesCollection.Query.SRCAlias;
                    }

                case CablesMetadata.ColumnNames.SRCConn:
                    {
                        return _CablesCollection.Query.SRCConn;
                    }

                case CablesMetadata.ColumnNames.SRCLoc:
                    {
                        return _CablesCollection.Query.SRCLoc;
                    }

                case CablesMetadata.ColumnNames.SRCPin:
                    {
                        return _CablesCollection.Query.SRCPin;
                    }

                case CablesMetadata.ColumnNames.SRCSys:
                    {
                        return _CablesCollection.Query.SRCSys;
                    }

                case CablesMetadata.ColumnNames.User1:
                    {
                        return _CablesCollection.Query.User1;
                    }

                case CablesMetadata.ColumnNames.User2:
                    {
                        return _CablesCollection.Query.User2;
                    }

                case CablesMetadata.ColumnNames.User3:
                    {
                        return _CablesCollection.Query.User3;
                    }

                case CablesMetadata.ColumnNames.User4:
                    {
                        return _CablesCollection.Query.User4;
                    }

                // Names not listed above give null.
                default:
                    return null;
            }
        }


        /// <summary>
        /// The Delete button clears the filter. Any other button opens the dialog, and OK copies
        /// its filter into the box; Cancel clears it.
        /// </summary>
        private void CablesFilterClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                _FilterCableDlg.filterControl1.FilterString = null;
                txtCablesFilter.Text = null;
            }
            else
            {
                // The dialog object is reused, so it opens showing the filter last accepted or
                // restored from settings.
                if (DialogResult.OK == _FilterCableDlg.ShowDialog())
                    txtCablesFilter.Text = _FilterCableDlg.filterControl1.FilterString;
                else
                {
                    _FilterCableDlg.filterControl1.FilterString = null;
                    txtCablesFilter.Text = null;
                }
            }
        }


        /// <summary>
        /// Offers each non-key Cables column whose type is bool, string or DateTime as a filter
        /// column, with a check box, text or date editor to match; columns of any other type are
        /// not offered.
        /// </summary>
        private void SetupCableFilter()
        {
            foreach (esColumnMetadata info in _CablesCollection.es.Meta.Columns)
            {
                // Key columns are never offered as filter columns.
                if (info.IsInPrimaryKey)
                    continue;

                // Booleans use the Generic clause class; strings and dates both use the String
                // class below.
                if (info.Type == typeof(bool))
                {
                    _FilterCableDlg.filterControl1.FilterColumns.Add(new UnboundFilterColumn(info.Alias, info.Name,
                        info.GetType(), new RepositoryItemCheckEdit(),
                        DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic));
                }

                if (info.Type == typeof(string))
                {
                    _FilterCableDlg.filterControl1.FilterColumns.Add(new UnboundFilterColumn(info.Alias, info.Name,
                        info.GetType(), new RepositoryItemTextEdit(),
                        DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.String));
                }

                if (info.Type == typeof(DateTime))
                {
                    _FilterCableDlg.filterControl1.FilterColumns.Add(new UnboundFilterColumn(info.Alias, info.Name,
                        info.GetType(), new RepositoryItemDateEdit(),
                        DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.String));
                }
            }

            // Sorted once, after every column has been added.
            _FilterCableDlg.filterControl1.FilterColumns.Sort();
        }

 
        /// <summary>
        /// Same button behaviour as CablesFilterClick, for the equipment filter: Delete clears, OK
        /// copies the dialog's filter into the box, Cancel clears both.
        /// </summary>
        private void EquipemntFilterClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                _FilterEquipmentDlg.filterControl1.FilterString = null;
                txtEquipmentFilter.Text = null;
            }
            else
            {
                if (DialogResult.OK == _FilterEquipmentDlg.ShowDialog())
                    txtEquipmentFilter.Text = _FilterEquipmentDlg.filterControl1.FilterString;
                else
                {
                    _FilterEquipmentDlg.filterControl1.FilterString = null;
                    txtEquipmentFilter.Text = null;
                }
            }
        }


        /// <summary>
        /// Stores both current filter strings in project settings and saves them, so the next Load
        /// restores them.
        /// </summary>
        private void frmBOM_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
             _ws.Settings.ProjectSettings.BOMEquipmentFilterString = _FilterEquipmentDlg.filterControl1.FilterString;
            _ws.Settings.ProjectSettings.BOMCablesFilterString = _FilterCableDlg.filterControl1.FilterString;

            _ws.Settings.SaveProjectSettings();
        }

        /// <summary>
        /// Same column selection as SetupCableFilter, drawn from Systems metadata, with one extra
        /// column skipped by its lowercased name.
        /// </summary>
        private void SetupEquipmentFilter()
        {
            foreach (esColumnMetadata info in _SystemsCollection.es.Meta.Columns)
            {
                if (info.IsInPrimaryKey)
                    continue;

                // Compared after ToLower, so the skip applies in any letter case of the column
                // name.
                if (info.Name.ToLower() == StringTable.StringLookup.XZMojP307J9(343238))
                    continue;

                if (info.Type == typeof(bool))
                {
                    _FilterEquipmentDlg.filterControl1.FilterColumns.Add(new UnboundFilterColumn(
                        info.Alias, info.Name, info.GetType(), new RepositoryItemCheckEdit(),
                        DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic));
                }

                if (info.Type == typeof(string))
                {
                    _FilterEquipmentDlg.filterControl1.FilterColumns.Add(new UnboundFilterColumn(info.Alias, info.Name,
                        info.GetType(), new RepositoryItemTextEdit(),
                        DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.String));
                }

                if (info.Type == typeof(DateTime))
                {
                    _FilterEquipmentDlg.filterControl1.FilterColumns.Add(new UnboundFilterColumn(info.Alias, info.Name,
                        info.GetType(), new RepositoryItemDateEdit(),
                        DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.String));
                }
            }

            _FilterEquipmentDlg.filterControl1.FilterColumns.Sort();
        }


        private void CableEquiptimeStampedToggled(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The equipment filter box can be edited only while the equipment pass is selected.
        /// </summary>
        private void toggleEquipmentEditbutton(object sender, EventArgs e)
        {
            txtEquipmentFilter.Enabled = chkSystems.Checked;
        }


        /// <summary>
        /// The cable filter is used by the cable pass and both connector passes, so the box stays
        /// enabled while either check box is checked.
        /// </summary>
        private void toggleCableEditButton(object sender, EventArgs e)
        {
            txtCablesFilter.Enabled = chkCables.Checked || chkConnectors.Checked;
        }


        // utiltity
        #region utility

        private int ParseQty(string text)
        {
            // -1 comes back only for null text; any other text that does not parse gives 0 because
            // TryParse overwrites qty2.
            int qty2 = -1;

            if (text == null)
                return qty2;

            // "7" gives 7; "7.5" and "" give 0.
            Int32.TryParse(text, out qty2);
            return qty2;
        }


        /// <summary>
        /// Null gives 0. Otherwise the decimal goes through its current-culture string, so only
        /// whole values parse: 12m gives 12, 12.50m gives 0.
        /// </summary>
        private int DecimalToInt(decimal? nullable)
        {
            int cost = 0;
            if (!nullable.HasValue)
                return cost;

            if (String.IsNullOrEmpty(nullable.ToString()))
                return cost;

            string s = nullable.ToString();
            int.TryParse(s, out cost);
            return cost;
        }

        /// <summary>
        /// Null gives 0, never null, despite the nullable return type. Otherwise the value goes
        /// through its current-culture string and back, so 12.50m becomes 12.5f; string and parse
        /// use the same culture.
        /// </summary>
        private float? DecimalToFloat(decimal? nullable)
        {
            float cost = 0;
            if (nullable.HasValue == false)
                return cost;

            if (String.IsNullOrEmpty(nullable.ToString()))
                return cost;

            string s = nullable.ToString();
            float.TryParse(s, out cost);
            return cost;
        }


        /// <summary>
        /// Handler for new grid rows; its body is empty, so new rows start with no values set here.
        /// </summary>
        private void InitNewRow(object sender, InitNewRowEventArgs e)
        {

        }


        #endregion


        /// <summary>
        /// Refills the Item drop-down with the equipment names sold by the focused row's
        /// manufacturer, sorted by name and without empties or repeats; the list stays empty when
        /// the row has no manufacturer or the name is not found.
        /// </summary>
        private void LoadEquipmentList()
        {
            repositoryItemComboBox1.Items.Clear();
            if (String.IsNullOrEmpty(gvBOMDetail.GetFocusedRowCellDisplayText(colManufacturer).ToString()))
                return;

            string s = gvBOMDetail.GetFocusedRowCellDisplayText(colManufacturer).ToString();

            ManufacturersCollection manu = new ManufacturersCollection(_ws.GlobalEquipmentConnection);
            manu.Query.Where(manu.Query.ManufacturerName == s);

            if (!manu.Query.Load())
                return;


            // Two or more manufacturers with the same name stop the lookup with an exception
            // instead of picking one.
            if (manu.Count > 1)
            {
                throw new ArgumentOutOfRangeException(String.Format("Multiple Manufacturers with the name {0}", s));
            }

            AldaVio.GlobalDataAccess.Manufacturers manufacturers = manu[0];
            AldaVio.GlobalDataAccess.EquipmentCollection equip = new AldaVio.GlobalDataAccess.EquipmentCollection(_ws.GlobalEquipmentConnection);
            // Equipment is linked through FKManufacturer to the manufacturer's ManuGUID.
            equip.Query.Where(equip.Query.FKManufacturer == manufacturers.ManuGUID);
            equip.Query.OrderBy(equip.Query.EquipmentName, esOrderByDirection.Ascending);
            equip.Query.Load();

            foreach (AldaVio.GlobalDataAccess.Equipment e in equip)
            {
                if (!String.IsNullOrEmpty(e.EquipmentName))
                {
                    if (!repositoryItemComboBox1.Items.Contains(e.EquipmentName))
                        repositoryItemComboBox1.Items.Add(e.EquipmentName);
                }

            }

        }


        /// <summary>
        /// Same as LoadEquipmentList but fills the Item drop-down with cable type names, linked
        /// through ManufacturerID.
        /// </summary>
        private void LoadBOMEquipTypes()
        {
            repositoryItemComboBox1.Items.Clear();
            if (String.IsNullOrEmpty(gvBOMDetail.GetFocusedRowCellDisplayText(colManufacturer)))
                return;

            string s = gvBOMDetail.GetFocusedRowCellDisplayText(colManufacturer);

            ManufacturersCollection manu = new ManufacturersCollection(_ws.GlobalEquipmentConnection);
            manu.Query.Where(manu.Query.ManufacturerName == s);

            if (!manu.Query.Load())
                return;


            // A name shared by several manufacturers throws, as in LoadEquipmentList.
            if (manu.Count > 1)
            {
                throw new ArgumentOutOfRangeException(String.Format(StringTable.StringLookup.XZMojP307J9(343246), s));
            }

            AldaVio.GlobalDataAccess.Manufacturers manufacturers = manu[0];
            AldaVio.GlobalDataAccess.CableTypesCollection cableTypes = new AldaVio.GlobalDataAccess.CableTypesCollection(_ws.GlobalEquipmentConnection);
            cableTypes.Query.Where(cableTypes.Query.ManufacturerID == manufacturers.ManufacturerID);
            cableTypes.Query.OrderBy(cableTypes.Query.CableType, esOrderByDirection.Ascending);
            cableTypes.Query.Load();

            foreach (AldaVio.GlobalDataAccess.CableTypes ct in cableTypes)
            {
                if (!String.IsNullOrEmpty(ct.CableType))
                {
                    if (!repositoryItemComboBox1.Items.Contains(ct.CableType))
                        repositoryItemComboBox1.Items.Add(ct.CableType);
                }
            }
        }


        private void repositoryItemComboBox1_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }


        /// <summary>
        /// Bound to the Item editor's button click: it chooses which list to load from the focused
        /// row's class text, "Cable" for equipment names and "CableBOMType" for cable types. Any
        /// other class, or an empty one, leaves the list as it was.
        /// </summary>
        private void classclick(object sender, ButtonPressedEventArgs e)
        {
            if (String.IsNullOrEmpty(gvBOMDetail.GetFocusedRowCellDisplayText(colBOMClass)))
                return;

            string s = gvBOMDetail.GetFocusedRowCellDisplayText(colBOMClass);
            switch (s)
            {
                case "Cable":
                    LoadEquipmentList();
                    break;
                case "CableBOMType":
                    LoadBOMEquipTypes();
                    break;
                default:
                    break;
            }
        }


        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }

        #endregion


        /// <summary>
        /// Releases the components container, holding the binding sources and validation provider,
        /// before the base form disposes the controls.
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
        /// Designer-built layout: creates the controls and layout items, takes names and captions
        /// from the string table, and wires the events: filter-box buttons, the three check boxes
        /// (all checked at start), the Generate button, the Item editor's button click, and the
        /// form's Load and FormClosing. Both filter boxes are read-only with the text editor
        /// hidden, so a filter changes only through their Delete and Glyph buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtCablesFilter = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEquipmentFilter = new DevExpress.XtraEditors.ButtonEdit();
            this.progressBar1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.cmbBOMBandTemplateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcBOMDetail = new DevExpress.XtraGrid.GridControl();
            this.bomDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvBOMDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBOMClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBOMClass = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riequipmentManufacturer = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBOMBandTemplateType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBOMSheet = new DevExpress.XtraEditors.ButtonEdit();
            this.chkSystems = new DevExpress.XtraEditors.CheckEdit();
            this.chkCables = new DevExpress.XtraEditors.CheckEdit();
            this.cmdGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.chkConnectors = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bomMasterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCablesFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBOMBandTemplateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBOMDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bomDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBOMDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBOMClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riequipmentManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBOMBandTemplateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBOMSheet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSystems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConnectors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bomMasterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtCablesFilter);
            this.layoutControl1.Controls.Add(this.txtEquipmentFilter);
            this.layoutControl1.Controls.Add(this.progressBar1);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.cmbBOMBandTemplateType);
            this.layoutControl1.Controls.Add(this.gcBOMDetail);
            this.layoutControl1.Controls.Add(this.txtBOMSheet);
            this.layoutControl1.Controls.Add(this.chkSystems);
            this.layoutControl1.Controls.Add(this.chkCables);
            this.layoutControl1.Controls.Add(this.cmdGenerate);
            this.layoutControl1.Controls.Add(this.chkConnectors);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 51);
            this.layoutControl1.Name = StringTable.StringLookup.XZMojP307J9(343642);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(930, 421);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringTable.StringLookup.XZMojP307J9(343674);
            // 
            // txtCablesFilter
            // 
            this.txtCablesFilter.Location = new System.Drawing.Point(656, 67);
            this.txtCablesFilter.Name = StringTable.StringLookup.XZMojP307J9(343706);
            this.txtCablesFilter.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtCablesFilter.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtCablesFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCablesFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, StringTable.StringLookup.XZMojP307J9(343748), -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtCablesFilter.Properties.ReadOnly = true;
            this.txtCablesFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtCablesFilter.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CablesFilterClick);
            this.txtCablesFilter.Size = new System.Drawing.Size(250, 19);
            this.txtCablesFilter.StyleController = this.layoutControl1;
            this.txtCablesFilter.TabIndex = 18;
            // 
            // txtEquipmentFilter
            // 
            this.txtEquipmentFilter.Location = new System.Drawing.Point(656, 44);
            this.txtEquipmentFilter.Name = StringTable.StringLookup.XZMojP307J9(343798);
            this.txtEquipmentFilter.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtEquipmentFilter.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtEquipmentFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEquipmentFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, StringTable.StringLookup.XZMojP307J9(343846), -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.txtEquipmentFilter.Properties.ReadOnly = true;
            this.txtEquipmentFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtEquipmentFilter.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EquipemntFilterClick);
            this.txtEquipmentFilter.Size = new System.Drawing.Size(250, 19);
            this.txtEquipmentFilter.StyleController = this.layoutControl1;
            this.txtEquipmentFilter.TabIndex = 17;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(24, 158);
            this.progressBar1.Name = StringTable.StringLookup.XZMojP307J9(343900);
            this.progressBar1.Size = new System.Drawing.Size(882, 18);
            this.progressBar1.StyleController = this.layoutControl1;
            this.progressBar1.TabIndex = 15;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(117, 68);
            this.textEdit1.Name = StringTable.StringLookup.XZMojP307J9(343910);
            this.textEdit1.Size = new System.Drawing.Size(287, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 14;
            // 
            // cmbBOMBandTemplateType
            // 
            this.cmbBOMBandTemplateType.Location = new System.Drawing.Point(117, 92);
            this.cmbBOMBandTemplateType.Name = StringTable.StringLookup.XZMojP307J9(343928);
            this.cmbBOMBandTemplateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbBOMBandTemplateType.Size = new System.Drawing.Size(287, 20);
            this.cmbBOMBandTemplateType.StyleController = this.layoutControl1;
            this.cmbBOMBandTemplateType.TabIndex = 13;
            // 
            // gcBOMDetail
            // 
            this.gcBOMDetail.DataSource = this.bomDetailBindingSource;
            this.gcBOMDetail.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcBOMDetail.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcBOMDetail.Location = new System.Drawing.Point(12, 192);
            this.gcBOMDetail.MainView = this.gvBOMDetail;
            this.gcBOMDetail.Name = StringTable.StringLookup.XZMojP307J9(343950);
            this.gcBOMDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riBOMBandTemplateType,
            this.riequipmentManufacturer,
            this.repositoryItemComboBox1,
            this.riBOMClass});
            this.gcBOMDetail.Size = new System.Drawing.Size(906, 217);
            this.gcBOMDetail.TabIndex = 10;
            this.gcBOMDetail.UseEmbeddedNavigator = true;
            this.gcBOMDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBOMDetail});
            // 
            // bomDetailBindingSource
            // 
            this.bomDetailBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.BOMDetailCollection);
            // 
            // gvBOMDetail
            // 
            this.gvBOMDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colBOMClass,
            this.colManufacturer,
            this.colItem,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.colTemplateType,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.gvBOMDetail.GridControl = this.gcBOMDetail;
            this.gvBOMDetail.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gvBOMDetail.Name = StringTable.StringLookup.XZMojP307J9(343978);
            this.gvBOMDetail.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gvBOMDetail.OptionsMenu.EnableFooterMenu = false;
            this.gvBOMDetail.OptionsView.ColumnAutoWidth = false;
            this.gvBOMDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvBOMDetail.OptionsView.ShowAutoFilterRow = true;
            this.gvBOMDetail.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gvBOMDetail.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.InitNewRow);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = StringTable.StringLookup.XZMojP307J9(344000);
            this.gridColumn1.FieldName = StringTable.StringLookup.XZMojP307J9(344030);
            this.gridColumn1.Name = StringTable.StringLookup.XZMojP307J9(344050);
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // colBOMClass
            // 
            this.colBOMClass.ColumnEdit = this.riBOMClass;
            this.colBOMClass.FieldName = StringTable.StringLookup.XZMojP307J9(344076);
            this.colBOMClass.Name = StringTable.StringLookup.XZMojP307J9(344096);
            this.colBOMClass.Visible = true;
            this.colBOMClass.VisibleIndex = 0;
            // 
            // riBOMClass
            // 
            this.riBOMClass.AutoHeight = false;
            this.riBOMClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riBOMClass.Items.AddRange(new object[] {
            StringTable.StringLookup.XZMojP307J9(344122),
            StringTable.StringLookup.XZMojP307J9(344144),
            StringTable.StringLookup.XZMojP307J9(344170),
            StringTable.StringLookup.XZMojP307J9(344206)});
            this.riBOMClass.Name = StringTable.StringLookup.XZMojP307J9(344244);
            this.riBOMClass.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colManufacturer
            // 
            this.colManufacturer.ColumnEdit = this.riequipmentManufacturer;
            this.colManufacturer.FieldName = StringTable.StringLookup.XZMojP307J9(344284);
            this.colManufacturer.Name = StringTable.StringLookup.XZMojP307J9(344312);
            this.colManufacturer.Visible = true;
            this.colManufacturer.VisibleIndex = 2;
            // 
            // riequipmentManufacturer
            // 
            this.riequipmentManufacturer.AutoHeight = false;
            this.riequipmentManufacturer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riequipmentManufacturer.Name = StringTable.StringLookup.XZMojP307J9(344346);
            // 
            // colItem
            // 
            this.colItem.ColumnEdit = this.repositoryItemComboBox1;
            this.colItem.FieldName = StringTable.StringLookup.XZMojP307J9(344384);
            this.colItem.Name = StringTable.StringLookup.XZMojP307J9(344396);
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 3;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = StringTable.StringLookup.XZMojP307J9(344414);
            this.repositoryItemComboBox1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemComboBox1_QueryPopUp);
            this.repositoryItemComboBox1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.classclick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = StringTable.StringLookup.XZMojP307J9(344454);
            this.gridColumn5.Name = StringTable.StringLookup.XZMojP307J9(344464);
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = StringTable.StringLookup.XZMojP307J9(344480);
            this.gridColumn6.Name = StringTable.StringLookup.XZMojP307J9(344498);
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = StringTable.StringLookup.XZMojP307J9(344522);
            this.gridColumn7.Name = StringTable.StringLookup.XZMojP307J9(344540);
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = StringTable.StringLookup.XZMojP307J9(344564);
            this.gridColumn8.Name = StringTable.StringLookup.XZMojP307J9(344578);
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = StringTable.StringLookup.XZMojP307J9(344598);
            this.gridColumn9.Name = StringTable.StringLookup.XZMojP307J9(344612);
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = StringTable.StringLookup.XZMojP307J9(344632);
            this.gridColumn10.Name = StringTable.StringLookup.XZMojP307J9(344644);
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = StringTable.StringLookup.XZMojP307J9(344662);
            this.gridColumn11.Name = StringTable.StringLookup.XZMojP307J9(344674);
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // colTemplateType
            // 
            this.colTemplateType.ColumnEdit = this.riBOMBandTemplateType;
            this.colTemplateType.FieldName = StringTable.StringLookup.XZMojP307J9(344692);
            this.colTemplateType.Name = StringTable.StringLookup.XZMojP307J9(344708);
            this.colTemplateType.Visible = true;
            this.colTemplateType.VisibleIndex = 11;
            // 
            // riBOMBandTemplateType
            // 
            this.riBOMBandTemplateType.AutoHeight = false;
            this.riBOMBandTemplateType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riBOMBandTemplateType.Name = StringTable.StringLookup.XZMojP307J9(344730);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = StringTable.StringLookup.XZMojP307J9(344780);
            this.gridColumn13.FieldName = StringTable.StringLookup.XZMojP307J9(344800);
            this.gridColumn13.Name = StringTable.StringLookup.XZMojP307J9(344814);
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = StringTable.StringLookup.XZMojP307J9(344834);
            this.gridColumn14.FieldName = StringTable.StringLookup.XZMojP307J9(344854);
            this.gridColumn14.Name = StringTable.StringLookup.XZMojP307J9(344868);
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = StringTable.StringLookup.XZMojP307J9(344888);
            this.gridColumn15.FieldName = StringTable.StringLookup.XZMojP307J9(344908);
            this.gridColumn15.Name = StringTable.StringLookup.XZMojP307J9(344922);
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = StringTable.StringLookup.XZMojP307J9(344942);
            this.gridColumn16.FieldName = StringTable.StringLookup.XZMojP307J9(344962);
            this.gridColumn16.Name = StringTable.StringLookup.XZMojP307J9(344976);
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            // 
            // txtBOMSheet
            // 
            this.txtBOMSheet.Location = new System.Drawing.Point(117, 44);
            this.txtBOMSheet.Name = StringTable.StringLookup.XZMojP307J9(344996);
            this.txtBOMSheet.Size = new System.Drawing.Size(287, 20);
            this.txtBOMSheet.StyleController = this.layoutControl1;
            this.txtBOMSheet.TabIndex = 8;
            // 
            // chkSystems
            // 
            this.chkSystems.EditValue = true;
            this.chkSystems.Location = new System.Drawing.Point(408, 44);
            this.chkSystems.Name = StringTable.StringLookup.XZMojP307J9(345012);
            this.chkSystems.Properties.Caption = StringTable.StringLookup.XZMojP307J9(345030);
            this.chkSystems.Size = new System.Drawing.Size(162, 19);
            this.chkSystems.StyleController = this.layoutControl1;
            this.chkSystems.TabIndex = 7;
            this.chkSystems.CheckedChanged += new System.EventHandler(this.toggleEquipmentEditbutton);
            // 
            // chkCables
            // 
            this.chkCables.EditValue = true;
            this.chkCables.Location = new System.Drawing.Point(408, 67);
            this.chkCables.Name = StringTable.StringLookup.XZMojP307J9(345068);
            this.chkCables.Properties.Caption = StringTable.StringLookup.XZMojP307J9(345096);
            this.chkCables.Size = new System.Drawing.Size(162, 19);
            this.chkCables.StyleController = this.layoutControl1;
            this.chkCables.TabIndex = 6;
            this.chkCables.CheckedChanged += new System.EventHandler(this.toggleCableEditButton);
            // 
            // cmdGenerate
            // 
            this.cmdGenerate.Location = new System.Drawing.Point(695, 116);
            this.cmdGenerate.Name = StringTable.StringLookup.XZMojP307J9(345138);
            this.cmdGenerate.Size = new System.Drawing.Size(211, 22);
            this.cmdGenerate.StyleController = this.layoutControl1;
            this.cmdGenerate.TabIndex = 5;
            this.cmdGenerate.Text = StringTable.StringLookup.XZMojP307J9(345154);
            this.cmdGenerate.Click += new System.EventHandler(this.cmdGenerate_Click);
            // 
            // chkConnectors
            // 
            this.chkConnectors.EditValue = true;
            this.chkConnectors.Location = new System.Drawing.Point(408, 90);
            this.chkConnectors.Name = StringTable.StringLookup.XZMojP307J9(345174);
            this.chkConnectors.Properties.Caption = StringTable.StringLookup.XZMojP307J9(345202);
            this.chkConnectors.Size = new System.Drawing.Size(498, 19);
            this.chkConnectors.StyleController = this.layoutControl1;
            this.chkConnectors.TabIndex = 4;
            this.chkConnectors.CheckedChanged += new System.EventHandler(this.toggleCableEditButton);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(345242);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = StringTable.StringLookup.XZMojP307J9(345284);
            this.layoutControlGroup1.Size = new System.Drawing.Size(930, 421);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = StringTable.StringLookup.XZMojP307J9(345326);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcBOMDetail;
            this.layoutControlItem1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(345368);
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem1.Name = StringTable.StringLookup.XZMojP307J9(345408);
            this.layoutControlItem1.Size = new System.Drawing.Size(910, 221);
            this.layoutControlItem1.Text = StringTable.StringLookup.XZMojP307J9(345448);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(345488);
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.lblStatus,
            this.layoutControlItem9,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = StringTable.StringLookup.XZMojP307J9(345546);
            this.layoutControlGroup2.Size = new System.Drawing.Size(910, 180);
            this.layoutControlGroup2.Text = StringTable.StringLookup.XZMojP307J9(345588);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkSystems;
            this.layoutControlItem2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(345646);
            this.layoutControlItem2.Location = new System.Drawing.Point(384, 0);
            this.layoutControlItem2.Name = StringTable.StringLookup.XZMojP307J9(345686);
            this.layoutControlItem2.Size = new System.Drawing.Size(166, 23);
            this.layoutControlItem2.Text = StringTable.StringLookup.XZMojP307J9(345726);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtBOMSheet;
            this.layoutControlItem3.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(345766);
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = StringTable.StringLookup.XZMojP307J9(345798);
            this.layoutControlItem3.Size = new System.Drawing.Size(384, 24);
            this.layoutControlItem3.Text = StringTable.StringLookup.XZMojP307J9(345838);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chkCables;
            this.layoutControlItem4.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(345870);
            this.layoutControlItem4.Location = new System.Drawing.Point(384, 23);
            this.layoutControlItem4.Name = StringTable.StringLookup.XZMojP307J9(345910);
            this.layoutControlItem4.Size = new System.Drawing.Size(166, 23);
            this.layoutControlItem4.Text = StringTable.StringLookup.XZMojP307J9(345950);
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkConnectors;
            this.layoutControlItem5.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(345990);
            this.layoutControlItem5.Location = new System.Drawing.Point(384, 46);
            this.layoutControlItem5.Name = StringTable.StringLookup.XZMojP307J9(346030);
            this.layoutControlItem5.Size = new System.Drawing.Size(502, 26);
            this.layoutControlItem5.Text = StringTable.StringLookup.XZMojP307J9(346070);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.ContentVisible = false;
            this.layoutControlItem7.Control = this.cmbBOMBandTemplateType;
            this.layoutControlItem7.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(346110);
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = StringTable.StringLookup.XZMojP307J9(346148);
            this.layoutControlItem7.Size = new System.Drawing.Size(384, 24);
            this.layoutControlItem7.Text = StringTable.StringLookup.XZMojP307J9(346188);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.ContentVisible = false;
            this.layoutControlItem8.Control = this.textEdit1;
            this.layoutControlItem8.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(346226);
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = StringTable.StringLookup.XZMojP307J9(346254);
            this.layoutControlItem8.Size = new System.Drawing.Size(384, 24);
            this.layoutControlItem8.Text = StringTable.StringLookup.XZMojP307J9(346294);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(89, 13);
            // 
            // lblStatus
            // 
            this.lblStatus.Control = this.progressBar1;
            this.lblStatus.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(346322);
            this.lblStatus.Location = new System.Drawing.Point(0, 98);
            this.lblStatus.Name = StringTable.StringLookup.XZMojP307J9(346364);
            this.lblStatus.Size = new System.Drawing.Size(886, 38);
            this.lblStatus.Text = StringTable.StringLookup.XZMojP307J9(346388);
            this.lblStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.lblStatus.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtEquipmentFilter;
            this.layoutControlItem9.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(346412);
            this.layoutControlItem9.Location = new System.Drawing.Point(550, 0);
            this.layoutControlItem9.Name = StringTable.StringLookup.XZMojP307J9(346454);
            this.layoutControlItem9.Size = new System.Drawing.Size(336, 23);
            this.layoutControlItem9.Text = StringTable.StringLookup.XZMojP307J9(346496);
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(77, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cmdGenerate;
            this.layoutControlItem6.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(346532);
            this.layoutControlItem6.Location = new System.Drawing.Point(671, 72);
            this.layoutControlItem6.Name = StringTable.StringLookup.XZMojP307J9(346572);
            this.layoutControlItem6.Size = new System.Drawing.Size(215, 26);
            this.layoutControlItem6.Text = StringTable.StringLookup.XZMojP307J9(346612);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(346652);
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem1.Name = StringTable.StringLookup.XZMojP307J9(346686);
            this.emptySpaceItem1.Size = new System.Drawing.Size(671, 26);
            this.emptySpaceItem1.Text = StringTable.StringLookup.XZMojP307J9(346720);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtCablesFilter;
            this.layoutControlItem10.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(346754);
            this.layoutControlItem10.Location = new System.Drawing.Point(550, 23);
            this.layoutControlItem10.Name = StringTable.StringLookup.XZMojP307J9(346796);
            this.layoutControlItem10.Size = new System.Drawing.Size(336, 23);
            this.layoutControlItem10.Text = StringTable.StringLookup.XZMojP307J9(346838);
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(77, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // bomMasterBindingSource
            // 
            this.bomMasterBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.BOMMasterCollection);
            // 
            // frmBOM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 500);
            this.Controls.Add(this.layoutControl1);
            this.Name = StringTable.StringLookup.XZMojP307J9(346880);
            this.Text = StringTable.StringLookup.XZMojP307J9(346896);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBOM_FormClosing);
            this.Load += new System.EventHandler(this.frmBOM_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCablesFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBOMBandTemplateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBOMDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bomDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBOMDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBOMClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riequipmentManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBOMBandTemplateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBOMSheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSystems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConnectors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bomMasterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
