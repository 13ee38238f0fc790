// The designer part of frmNewEquipmentWizard, which no file held: it creates the wizard with its
// two pages and the editors that the other pieces declare and use (manufacturer, name,
// abbreviation, type, category and description on the first page, the block path on the last),
// each at its place with its caption, and wires the handlers
// that those pieces hold. The page change, Finish and Cancel handlers are wired by OnFormLoad.
namespace AldaVio
{
    public partial class frmNewEquipmentWizard
    {
        /// <summary>
        /// Builds both wizard pages inside Begin/EndInit. Every bound editor writes into the one
        /// Equipment behind equipmentBindingSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.manufacturerLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.manufacturersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.equipmentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.requiredTextBox2 = new DevExpress.XtraEditors.TextEdit();
            this.typeLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.equipmentListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.requiredTextBox3 = new DevExpress.XtraEditors.TextEdit();
            this.fourthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem04 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem05 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem06 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem07 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.completionPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.secondLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.browseButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutGroupOther = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).BeginInit();
            this.completionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondLayoutControl)).BeginInit();
            this.secondLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomePage);
            this.wizardControl.Controls.Add(this.completionPage);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomePage,
            this.completionPage});
            this.wizardControl.Size = new System.Drawing.Size(560, 420);
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.layoutControl);
            this.welcomePage.Name = "welcomePage";
            this.welcomePage.Size = new System.Drawing.Size(500, 290);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.manufacturerLookUp);
            this.layoutControl.Controls.Add(this.nameEdit);
            this.layoutControl.Controls.Add(this.requiredTextBox2);
            this.layoutControl.Controls.Add(this.typeLookUp);
            this.layoutControl.Controls.Add(this.requiredTextBox3);
            this.layoutControl.Controls.Add(this.fourthTextEdit);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutGroupMain;
            this.layoutControl.Size = new System.Drawing.Size(500, 290);
            this.layoutControl.TabIndex = 0;
            // 
            // manufacturerLookUp
            // 
            this.manufacturerLookUp.Location = new System.Drawing.Point(120, 12);
            this.manufacturerLookUp.Name = "manufacturerLookUp";
            this.manufacturerLookUp.Size = new System.Drawing.Size(360, 20);
            this.manufacturerLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.manufacturerLookUp.Properties.DisplayMember = "ManufacturerName";
            this.manufacturerLookUp.Properties.ValueMember = "ManuGUID";
            this.manufacturerLookUp.StyleController = this.layoutControl;
            this.manufacturerLookUp.TabIndex = 0;
            this.manufacturerLookUp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnManufacturerButtonClick);
            this.manufacturerLookUp.EditValueChanged += new System.EventHandler(this.OnManufacturerEditValueChanged);
            this.manufacturerLookUp.Validating += new System.ComponentModel.CancelEventHandler(this.OnFirstEditValidatingNoOp);
            // 
            // manufacturersBindingSource
            // 
            this.manufacturersBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.ManufacturersCollection);
            // 
            // nameEdit
            // 
            this.nameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.equipmentBindingSource, "EquipmentName", true));
            this.nameEdit.Location = new System.Drawing.Point(120, 40);
            this.nameEdit.Name = "nameEdit";
            this.nameEdit.Size = new System.Drawing.Size(360, 20);
            this.nameEdit.StyleController = this.layoutControl;
            this.nameEdit.TabIndex = 1;
            this.nameEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnNameEditValidating);
            // 
            // equipmentBindingSource
            // 
            this.equipmentBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.Equipment);
            // 
            // requiredTextBox2
            // 
            this.requiredTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.equipmentBindingSource, "Abbreviation", true));
            this.requiredTextBox2.Location = new System.Drawing.Point(120, 68);
            this.requiredTextBox2.Name = "requiredTextBox2";
            this.requiredTextBox2.Size = new System.Drawing.Size(360, 20);
            this.requiredTextBox2.StyleController = this.layoutControl;
            this.requiredTextBox2.TabIndex = 2;
            this.requiredTextBox2.Validating += new System.ComponentModel.CancelEventHandler(this.OnSecondTextEditValidating);
            // 
            // typeLookUp
            // 
            this.typeLookUp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.equipmentBindingSource, "EquipmentType", true));
            this.typeLookUp.Location = new System.Drawing.Point(120, 96);
            this.typeLookUp.Name = "typeLookUp";
            this.typeLookUp.Size = new System.Drawing.Size(360, 20);
            this.typeLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeLookUp.Properties.DataSource = this.equipmentListBindingSource;
            this.typeLookUp.Properties.DisplayMember = "EquipmentType";
            this.typeLookUp.Properties.ValueMember = "EquipmentType";
            this.typeLookUp.StyleController = this.layoutControl;
            this.typeLookUp.TabIndex = 3;
            this.typeLookUp.Validating += new System.ComponentModel.CancelEventHandler(this.OnSecondEditValidatingNoOp);
            // 
            // equipmentListBindingSource
            // 
            this.equipmentListBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.EquipmentCollection);
            // 
            // requiredTextBox3
            // 
            this.requiredTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.equipmentBindingSource, "Category", true));
            this.requiredTextBox3.Location = new System.Drawing.Point(120, 124);
            this.requiredTextBox3.Name = "requiredTextBox3";
            this.requiredTextBox3.Size = new System.Drawing.Size(360, 20);
            this.requiredTextBox3.StyleController = this.layoutControl;
            this.requiredTextBox3.TabIndex = 4;
            this.requiredTextBox3.Validating += new System.ComponentModel.CancelEventHandler(this.OnThirdTextEditValidating);
            // 
            // fourthTextEdit
            // 
            this.fourthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.equipmentBindingSource, "EquipmentDescription", true));
            this.fourthTextEdit.Location = new System.Drawing.Point(120, 152);
            this.fourthTextEdit.Name = "fourthTextEdit";
            this.fourthTextEdit.Size = new System.Drawing.Size(360, 20);
            this.fourthTextEdit.StyleController = this.layoutControl;
            this.fourthTextEdit.TabIndex = 5;
            this.fourthTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnFourthTextEditValidating);
            // 
            // layoutGroupMain
            // 
            this.layoutGroupMain.GroupBordersVisible = false;
            this.layoutGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItem46,
            this.layoutItem04,
            this.layoutItem05,
            this.layoutItem06,
            this.layoutItem07,
            this.layoutItem10});
            this.layoutGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupMain.Name = "layoutGroupMain";
            this.layoutGroupMain.Size = new System.Drawing.Size(500, 290);
            this.layoutGroupMain.TextVisible = false;
            // 
            // layoutItem46
            // 
            this.layoutItem46.Control = this.manufacturerLookUp;
            this.layoutItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutItem46.Name = "layoutItem46";
            this.layoutItem46.Text = "Manufacturer:";
            this.layoutItem46.Size = new System.Drawing.Size(480, 24);
            // 
            // layoutItem04
            // 
            this.layoutItem04.Control = this.nameEdit;
            this.layoutItem04.Location = new System.Drawing.Point(0, 24);
            this.layoutItem04.Name = "layoutItem04";
            this.layoutItem04.Text = "Equipment name:";
            this.layoutItem04.Size = new System.Drawing.Size(480, 24);
            // 
            // layoutItem05
            // 
            this.layoutItem05.Control = this.requiredTextBox2;
            this.layoutItem05.Location = new System.Drawing.Point(0, 48);
            this.layoutItem05.Name = "layoutItem05";
            this.layoutItem05.Text = "Abbreviation:";
            this.layoutItem05.Size = new System.Drawing.Size(480, 24);
            // 
            // layoutItem06
            // 
            this.layoutItem06.Control = this.typeLookUp;
            this.layoutItem06.Location = new System.Drawing.Point(0, 72);
            this.layoutItem06.Name = "layoutItem06";
            this.layoutItem06.Text = "Equipment type:";
            this.layoutItem06.Size = new System.Drawing.Size(480, 24);
            // 
            // layoutItem07
            // 
            this.layoutItem07.Control = this.requiredTextBox3;
            this.layoutItem07.Location = new System.Drawing.Point(0, 96);
            this.layoutItem07.Name = "layoutItem07";
            this.layoutItem07.Text = "Category:";
            this.layoutItem07.Size = new System.Drawing.Size(480, 24);
            // 
            // layoutItem10
            // 
            this.layoutItem10.Control = this.fourthTextEdit;
            this.layoutItem10.Location = new System.Drawing.Point(0, 120);
            this.layoutItem10.Name = "layoutItem10";
            this.layoutItem10.Text = "Description:";
            this.layoutItem10.Size = new System.Drawing.Size(480, 150);
            // 
            // completionPage
            // 
            this.completionPage.Controls.Add(this.secondLayoutControl);
            this.completionPage.Name = "completionPage";
            this.completionPage.Size = new System.Drawing.Size(500, 290);
            // 
            // secondLayoutControl
            // 
            this.secondLayoutControl.Controls.Add(this.browseButtonEdit);
            this.secondLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.secondLayoutControl.Name = "secondLayoutControl";
            this.secondLayoutControl.Root = this.layoutGroupOther;
            this.secondLayoutControl.Size = new System.Drawing.Size(500, 290);
            this.secondLayoutControl.TabIndex = 0;
            // 
            // browseButtonEdit
            // 
            this.browseButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.equipmentBindingSource, "BlockRef", true));
            this.browseButtonEdit.Location = new System.Drawing.Point(120, 12);
            this.browseButtonEdit.Name = "browseButtonEdit";
            this.browseButtonEdit.Size = new System.Drawing.Size(360, 20);
            this.browseButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.browseButtonEdit.StyleController = this.secondLayoutControl;
            this.browseButtonEdit.TabIndex = 0;
            this.browseButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPathBrowseClick);
            this.browseButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnPathEditValidating);
            // 
            // layoutGroupOther
            // 
            this.layoutGroupOther.GroupBordersVisible = false;
            this.layoutGroupOther.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItem70});
            this.layoutGroupOther.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupOther.Name = "layoutGroupOther";
            this.layoutGroupOther.Size = new System.Drawing.Size(500, 290);
            this.layoutGroupOther.TextVisible = false;
            // 
            // layoutItem70
            // 
            this.layoutItem70.Control = this.browseButtonEdit;
            this.layoutItem70.Location = new System.Drawing.Point(0, 0);
            this.layoutItem70.Name = "layoutItem70";
            this.layoutItem70.Text = "Block:";
            this.layoutItem70.Size = new System.Drawing.Size(480, 270);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // frmNewEquipmentWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.wizardControl);
            this.Name = "frmNewEquipmentWizard";
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.manufacturersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).EndInit();
            this.completionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.secondLayoutControl)).EndInit();
            this.secondLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
