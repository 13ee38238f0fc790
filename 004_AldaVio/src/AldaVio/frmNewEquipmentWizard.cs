/*
 * Runs a DevExpress wizard dialog that creates one new Equipment record and saves it through the
 * workspace's global equipment connection. A constructor builds an empty Equipment and its
 * collections. OnFormLoad then binds the editors to that Equipment, fills the manufacturer lookup
 * from every stored manufacturer sorted by name, and can lock the lookup to a preset manufacturer.
 * Leaving the welcome page runs ValidateFirstPage, which can cancel the page change. Finish reads
 * the chosen manufacturer again to get its ID, copies its key and ID onto the Equipment, commits
 * pending edits and saves. It can then ask a calling equipment library form to locate the new
 * item.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraWizard;
using AldaVio.Translation;

namespace AldaVio
{
    public partial class frmNewEquipmentWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the icon and the equipment connection name that every collection here uses;
        /// OnFormLoad and OnFinishClick both read it, and only the Workspace constructors set it.
        /// </summary>
        Workspace appWorkspace;
        /// <summary>
        /// The single new record the wizard fills; OnFormLoad binds the page editors to it through
        /// equipmentBindingSource, and OnFinishClick attaches it to equipmentCollection for saving.
        /// </summary>
        Equipment equipment;
        /// <summary>
        /// Shared by two steps: the manufacturer change handler loads that manufacturer's existing
        /// equipment into it for the list binding, and the finish step attaches the new record to
        /// it and calls Save.
        /// </summary>
        EquipmentCollection equipmentCollection;
        /// <summary>
        /// Gets the same connection name as equipmentCollection in OnFormLoad.
        /// </summary>
        EquipmentCollection equipmentList;
        /// <summary>
        /// Guid.Empty means no preset; any other value is written into the manufacturer lookup at
        /// load, and the lookup is then locked.
        /// </summary>
        Guid manufacturerGuid;
        /// <summary>
        /// Set only by the calling-form constructor; after a successful save it is checked for
        /// being an equipment library so the new item can be located there.
        /// </summary>
        Form callingForm;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWizard.WizardControl wizardControl;
        /// <summary>
        /// The only page whose exit is validated, in OnSelectedPageChanging.
        /// </summary>
        private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
        private DevExpress.XtraWizard.CompletionWizardPage completionPage;
        private System.Windows.Forms.BindingSource equipmentBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.TextEdit textBox01;
        private DevExpress.XtraEditors.TextEdit textBox02;
        private DevExpress.XtraEditors.TextEdit textBox03;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.TextEdit requiredTextBox2;
        private DevExpress.XtraEditors.LookUpEdit typeLookUp;
        private DevExpress.XtraEditors.TextEdit requiredTextBox3;
        private DevExpress.XtraEditors.TextEdit textBox04;
        private DevExpress.XtraEditors.TextEdit textBox05;
        private DevExpress.XtraEditors.TextEdit fourthTextEdit;
        private DevExpress.XtraEditors.TextEdit textBox06;
        private DevExpress.XtraEditors.TextEdit textBox07;
        private DevExpress.XtraEditors.TextEdit textBox08;
        private DevExpress.XtraEditors.TextEdit textBox09;
        private DevExpress.XtraEditors.TextEdit textBox10;
        private DevExpress.XtraEditors.TextEdit textBox11;
        private DevExpress.XtraEditors.TextEdit textBox12;
        private DevExpress.XtraEditors.TextEdit textBox13;
        private DevExpress.XtraEditors.TextEdit textBox14;
        private DevExpress.XtraEditors.TextEdit textBox15;
        private DevExpress.XtraEditors.TextEdit textBox16;
        private DevExpress.XtraEditors.TextEdit textBox17;
        private DevExpress.XtraEditors.TextEdit textBox18;
        private DevExpress.XtraEditors.TextEdit textBox19;
        private DevExpress.XtraEditors.TextEdit textBox20;
        private DevExpress.XtraEditors.TextEdit textBox21;
        private DevExpress.XtraEditors.TextEdit textBox22;
        private DevExpress.XtraEditors.TextEdit textBox23;
        private DevExpress.XtraEditors.PictureEdit pictureBox1;
        private DevExpress.XtraEditors.TextEdit textBox24;
        private DevExpress.XtraEditors.TextEdit textBox25;
        private DevExpress.XtraEditors.TextEdit textBox26;
        private DevExpress.XtraEditors.TextEdit textBox27;
        private DevExpress.XtraEditors.TextEdit textBox28;
        private DevExpress.XtraEditors.TextEdit textBox29;
        private DevExpress.XtraEditors.TextEdit textBox30;
        private DevExpress.XtraEditors.TextEdit textBox31;
        private DevExpress.XtraEditors.TextEdit textBox32;
        private DevExpress.XtraEditors.TextEdit textBox33;
        private DevExpress.XtraEditors.TextEdit textBox34;
        private DevExpress.XtraEditors.TextEdit textBox35;
        private DevExpress.XtraEditors.TextEdit textBox36;
        private DevExpress.XtraEditors.TextEdit textBox37;
        private DevExpress.XtraEditors.TextEdit textBox38;
        private DevExpress.XtraEditors.TextEdit textBox39;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem01;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem02;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem03;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem04;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem05;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem06;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem07;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem08;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem09;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem40;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem45;
        /// <summary>
        /// Its EditValue holds the selected manufacturer's GUID, which the change handler, the
        /// first-page check and the finish step all read.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit manufacturerLookUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem46;
        private System.Windows.Forms.BindingSource manufacturerBindingSource;
        /// <summary>
        /// This binding source, not manufacturerBindingSource, is the one OnFormLoad fills and
        /// hands to the manufacturer lookup.
        /// </summary>
        private System.Windows.Forms.BindingSource manufacturersBindingSource;
        private DevExpress.XtraLayout.LayoutControl secondLayoutControl;
        private DevExpress.XtraEditors.TextEdit textBox40;
        private DevExpress.XtraEditors.TextEdit textBox41;
        private DevExpress.XtraEditors.TextEdit textBox42;
        private DevExpress.XtraEditors.TextEdit textBox43;
        private DevExpress.XtraEditors.TextEdit textBox44;
        private DevExpress.XtraEditors.TextEdit textBox45;
        private DevExpress.XtraEditors.TextEdit textBox46;
        private DevExpress.XtraEditors.TextEdit textBox47;
        private DevExpress.XtraEditors.TextEdit textBox48;
        private DevExpress.XtraEditors.TextEdit textBox49;
        private DevExpress.XtraEditors.TextEdit textBox50;
        private DevExpress.XtraEditors.TextEdit textBox51;
        private DevExpress.XtraEditors.TextEdit textBox52;
        private DevExpress.XtraEditors.TextEdit textBox53;
        private DevExpress.XtraEditors.TextEdit textBox54;
        private DevExpress.XtraEditors.TextEdit textBox55;
        private DevExpress.XtraEditors.TextEdit textBox56;
        private DevExpress.XtraEditors.TextEdit textBox57;
        private DevExpress.XtraEditors.TextEdit textBox58;
        private DevExpress.XtraEditors.TextEdit textBox59;
        private DevExpress.XtraEditors.TextEdit textBox60;
        private DevExpress.XtraEditors.TextEdit textBox61;
        private DevExpress.XtraEditors.TextEdit textBox62;
        private DevExpress.XtraEditors.ButtonEdit browseButtonEdit;
        private DevExpress.XtraEditors.TextEdit textBox63;
        private DevExpress.XtraEditors.TextEdit textBox64;
        private DevExpress.XtraEditors.TextEdit textBox65;
        private DevExpress.XtraEditors.TextEdit textBox66;
        private DevExpress.XtraEditors.PictureEdit pictureBox2;
        private DevExpress.XtraEditors.TextEdit textBox67;
        private DevExpress.XtraEditors.TextEdit textBox68;
        private DevExpress.XtraEditors.TextEdit textBox69;
        private DevExpress.XtraEditors.TextEdit textBox70;
        private DevExpress.XtraEditors.TextEdit textBox71;
        private DevExpress.XtraEditors.TextEdit textBox72;
        private DevExpress.XtraEditors.TextEdit textBox73;
        private DevExpress.XtraEditors.TextEdit textBox74;
        private DevExpress.XtraEditors.TextEdit textBox75;
        private DevExpress.XtraEditors.TextEdit textBox76;
        private DevExpress.XtraEditors.TextEdit textBox77;
        private DevExpress.XtraEditors.TextEdit textBox78;
        private DevExpress.XtraEditors.TextEdit textBox79;
        private DevExpress.XtraEditors.TextEdit textBox80;
        private DevExpress.XtraEditors.TextEdit textBox81;
        private DevExpress.XtraEditors.TextEdit textBox82;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem87;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOther;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem91;
        /// <summary>
        /// Rebound to equipmentCollection each time the manufacturer selection changes.
        /// </summary>
        private System.Windows.Forms.BindingSource equipmentListBindingSource;
        /// <summary>
        /// Holds the per-editor error markers that ValidateNotEmpty sets and clears.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraLayout.SimpleLabelItem summaryLabel;

        /// <summary>
        /// Builds the same empty record and collections as the other constructors, but sets no
        /// workspace, calling form, icon or translated title.
        /// </summary>
        public frmNewEquipmentWizard()
        {
            equipment = new Equipment();
            equipmentCollection = new EquipmentCollection();
            equipmentList = new EquipmentCollection();
            manufacturerGuid = Guid.Empty;
            InitializeComponent();
        }

        /// <summary>
        /// With no preset manufacturer and no calling form, finishing only saves and closes.
        /// </summary>
        public frmNewEquipmentWizard(Workspace ws)
        {
            equipment = new Equipment();
            equipmentCollection = new EquipmentCollection();
            equipmentList = new EquipmentCollection();
            manufacturerGuid = Guid.Empty;
            InitializeComponent();
            appWorkspace = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Add new item");
            // Runs after InitializeComponent, so the designer-created controls already exist when
            // the form is passed in.
            xlate.xLateForm(this);
        }

        /// <summary>
        /// manufacturerGuid is first reset to Guid.Empty like in the other constructors and then
        /// overwritten with pkManufacturer, so OnFormLoad selects that manufacturer and disables
        /// the lookup.
        /// </summary>
        public frmNewEquipmentWizard(Workspace ws,Guid pkManufacturer)
        {
            equipment = new Equipment();
            equipmentCollection = new EquipmentCollection();
            equipmentList = new EquipmentCollection();
            manufacturerGuid = Guid.Empty;
            InitializeComponent();
            appWorkspace = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Add new item to the selected manufacturer");

            // Only stored here; OnFormLoad applies it after the manufacturer list has been bound
            // to the lookup.
            manufacturerGuid = pkManufacturer;

            xlate.xLateForm(this);
        }
        
        /// <summary>
        /// Keeps the caller so that OnFinishClick can pass the new item's GUID to it when it is an
        /// equipment library form.
        /// </summary>
        public frmNewEquipmentWizard(Workspace ws,System.Windows.Forms.Form callingForm)
        {
            equipment = new Equipment();
            equipmentCollection = new EquipmentCollection();
            equipmentList = new EquipmentCollection();
            manufacturerGuid = Guid.Empty;
            InitializeComponent();
            appWorkspace = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Add new equipment & manufacturer");
            this.callingForm = callingForm;
            xlate.xLateForm(this);
        }

        /// <summary>
        /// Wires the wizard events, points both equipment collections at the workspace connection,
        /// binds the editors and the manufacturer lookup, and then applies any preset manufacturer.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            //Initialize what needs it
            //---------------------------------------------------------------------------------------------
            wizardControl.SelectedPageChanging += new WizardPageChangingEventHandler(OnSelectedPageChanging);
            wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(OnFinishClick);
            wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(OnCancelClick);            

            // These collections only get the connection name, so their later loads and the save
            // run against the same equipment connection the manufacturer list uses.
            equipmentCollection.es.Connection.Name = appWorkspace.GlobalEquipmentConnection.Name;
            equipmentList.es.Connection.Name = appWorkspace.GlobalEquipmentConnection.Name;
            
            //Populate Our Manufacturer Look Up (and bind up to our data fields!)
            //---------------------------------------------------------------------------------------
            equipmentBindingSource.DataSource = equipment;

            // The whole manufacturer table is loaded once per form load, and Filter then orders it
            // by ManufacturerName for display in the lookup.
            ManufacturersCollection manufacturerCollection = new ManufacturersCollection(appWorkspace.GlobalEquipmentConnection);
            manufacturerCollection.LoadAll();
            manufacturerCollection.Filter = manufacturerCollection.AsQueryable().OrderBy(a => a.ManufacturerName);    
            
            // Clearing each DataSource before reassigning it makes the binding source and the
            // lookup rebind to the freshly loaded collection.
            manufacturersBindingSource.DataSource = null;
            manufacturersBindingSource.DataSource = manufacturerCollection;

            manufacturerLookUp.Properties.DataSource = null;
            manufacturerLookUp.Properties.DataSource = manufacturersBindingSource;

            manufacturerLookUp.ShowPopup();
            
            // With a preset manufacturer, its key is selected and the lookup's first two buttons
            // and the editor itself are disabled, so equipment can only be added to that
            // manufacturer.
            if (manufacturerGuid != Guid.Empty)
            {
                manufacturerLookUp.EditValue = manufacturerGuid;
                manufacturerLookUp.Properties.Buttons[1].Enabled = false;
                manufacturerLookUp.Properties.Buttons[0].Enabled = false;
                manufacturerLookUp.Enabled = false;
            }            

            
            this.StartPosition = FormStartPosition.CenterParent;

            //translate
            //---------------------------------------------------------------------------------
            manufacturerLookUp.Properties.NullValuePrompt = xlate.TR("none");
            // Empty lookups show the translated prompt instead of a blank box.
            typeLookUp.Properties.NullValuePrompt = xlate.TR("none");

            //set focus so to invoke errors if any
            manufacturerLookUp.Select();
        }

        /// <summary>
        /// Runs on every page change, but only a move away from welcomePage is checked; setting
        /// e.Cancel keeps the wizard on that page so the user can correct the marked field.
        /// </summary>
        private void OnSelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            //User has just clicked next
            //Lets validate the information in this page before moving onto next page
            if (e.PrevPage == welcomePage && !ValidateFirstPage())
                e.Cancel = true;
        }

        private bool ValidateFirstPage()
        {
            // The && operator short-circuits, so the checks run in this order and stop at the
            // first failure. Only the failing editor gets a new marker: for example, an empty
            // manufacturer is reported before an empty requiredTextBox3 or fourthTextEdit is
            // looked at. requiredTextBox3 is checked twice, first with ValidateMaxLength and a
            // limit of 50, then for content.
            bool valid =    ValidateEquipmentName(nameEdit, 50) &&
                            ValidateMaxLength(requiredTextBox2, 50) &&
                            ValidateMaxLength(requiredTextBox3, 50) &&
                            ValidateNotEmpty(manufacturerLookUp) &&
                            ValidateNotEmpty(requiredTextBox3) &&
                            ValidateNotEmpty(fourthTextEdit)
                            ;
            return valid;
        }
        
        /// <summary>
        /// Closes with DialogResult.Cancel so a modal caller can tell nothing was saved; on this
        /// path the new Equipment is never attached or saved.
        /// </summary>
        private void OnCancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void OnFinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The unboxing cast needs the lookup to hold a Guid; the welcome-page check only
            // requires the manufacturer editor's text to be non-empty.
            Guid selectedManufacturer = (Guid)manufacturerLookUp.EditValue;

            //Get the manufacturers ID
            //--------------------------------------------------------------
            ManufacturersCollection mCollection = new ManufacturersCollection();
            mCollection.es.Connection.Name = appWorkspace.GlobalEquipmentConnection.Name;
            mCollection.Query.Where(mCollection.Query.ManuGUID == selectedManufacturer);

            // When the query loads nothing, the message is shown and the method returns before any
            // field is set or anything is saved.
            if (mCollection.Query.Load() == false)
            {
                XtraMessageBox.Show(this, xlate.TR("An invalid manufacturer is selected. Please check your selection and try again"));
                return;
            }

            // Takes the first match; the query filters on the single GUID from the lookup.
            string manufacturerID = mCollection[0].ManufacturerID;

            // Both the GUID key and the manufacturer's ID are copied onto the record before it is
            // attached and saved.
            equipment.FKManufacturer = (Guid)manufacturerLookUp.EditValue;
            equipment.ManufacturerID = manufacturerID;

            // Commits any value still pending in an editor bound to equipment, so the last edited
            // field is included in the save.
            equipmentBindingSource.EndEdit();

            try
            {
                // Save is called on the whole collection, which may also hold equipment loaded
                // earlier by OnManufacturerEditValueChanged.
                equipmentCollection.AttachEntity(equipment);
                equipmentCollection.Save();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(this, err.Message);
                this.Close();
                return;
            }

            // Only an equipment library caller is notified, and FindItem receives the saved
            // record's EquipmentGUID; with any other caller or none, the form just closes.
            if ((callingForm != null) && (callingForm is frmEquipmentLibrary))
            {
                frmEquipmentLibrary frm = (frmEquipmentLibrary)callingForm;
                frm.FindItem(equipment.EquipmentGUID);
            }
            this.Close();
        }

        /// <summary>
        /// Reloads equipmentCollection with the equipment whose FKManufacturer equals the lookup's
        /// current value, then rebinds the list; the null step makes the binding source pick up the
        /// reloaded collection.
        /// </summary>
        private void OnManufacturerEditValueChanged(object sender, EventArgs e)
        {
            EquipmentQuery qry = new EquipmentQuery();
            qry.Where(qry.FKManufacturer == manufacturerLookUp.EditValue);
            equipmentCollection.Load(qry);

            equipmentListBindingSource.DataSource = null;
            equipmentListBindingSource.DataSource = equipmentCollection;
        }

        /// <summary>
        /// Treats null, empty and whitespace-only text as missing. For example, "   " trims to
        /// length 0, gets the translated critical error and returns false; any other text clears
        /// the marker with an empty message and returns true.
        /// </summary>
        private bool ValidateNotEmpty(DevExpress.XtraEditors.BaseEdit edt)
        {
            if (((edt.Text == null) || (edt.Text.Trim().Length == 0)))
            {
                dxErrorProvider1.SetError(edt, xlate.TR("Missing required information!"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                return false;
            }

            dxErrorProvider1.SetError(edt, "");
            return true;
        }

    }
}
