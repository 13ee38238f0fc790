namespace AldaVio
{
    partial class frmProjectInfoGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectInfoGrid));
            this.projectInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.projectInfoLayout = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.locationNoteEdit = new DevExpress.XtraEditors.TextEdit();
            this.relatedProjectsControl = new AldaVio.ucRelatedProjects();
            this.projectGrid = new DevExpress.XtraGrid.GridControl();
            this.revisionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.projectCardView = new DevExpress.XtraGrid.Views.Card.CardView();
            this.projectGridColumn01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectGridColumn02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectGridColumn03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectGridColumn04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectGridColumn05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectGridColumn06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.notesMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.projectGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkOutButton = new DevExpress.XtraEditors.SimpleButton();
            this.projectDetailEdit18 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.cmbTemplates = new DevExpress.XtraEditors.ComboBoxEdit();
            this.projectDetailEdit20 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit21 = new DevExpress.XtraEditors.TextEdit();
            this.locationDataLayout = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.locationEdit01 = new DevExpress.XtraEditors.TextEdit();
            this.locationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.locationEdit02 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit03 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit04 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit05 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit06 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit07 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit08 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit09 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.locationEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.locationCheckEdit01 = new DevExpress.XtraEditors.CheckEdit();
            this.locationCheckEdit02 = new DevExpress.XtraEditors.CheckEdit();
            this.locationGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.locationItem01 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem08 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem09 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem02 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem03 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem04 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem06 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem05 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem07 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailEdit22 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit23 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit24 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit25 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit26 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailLayout = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.projectDetailEdit01 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.projectDetailEdit02 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit03 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit04 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit05 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit06 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit07 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit08 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit09 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailItem01 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem02 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.projectDetailItem03 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem04 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem05 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem06 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem07 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem08 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem09 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailEdit27 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit28 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit29 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit30 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit31 = new DevExpress.XtraEditors.TextEdit();
            this.projectDetailEdit32 = new DevExpress.XtraEditors.TextEdit();
            this.projectDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.projectCheckEdit01 = new DevExpress.XtraEditors.CheckEdit();
            this.projectComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.projectDetailItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.projectDetailItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDetailItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkOutButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectTabbedGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.projectTabGroup03 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.projectTabItem01 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectTabGroup01 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.notesMemoItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectTabGroup04 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.relatedProjectsItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectTabGroup05 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.locationItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationNoteItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectImages = new DevExpress.Utils.ImageCollection(this.components);
            this.projectGridLayout = new DevExpress.XtraLayout.LayoutControl();
            this.projectGridLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.projectGridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectTabGroup02 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.locationNoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.projectInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectInfoLayout)).BeginInit();
            this.projectInfoLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationNoteEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.revisionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectCardView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTemplates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationDataLayout)).BeginInit();
            this.locationDataLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit08.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit09.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationCheckEdit01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationCheckEdit02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailLayout)).BeginInit();
            this.projectDetailLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit08.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit09.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectCheckEdit01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOutButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabbedGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabGroup03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabItem01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabGroup01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabGroup04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relatedProjectsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabGroup05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationNoteItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGridLayout)).BeginInit();
            this.projectGridLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.projectGridLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGridLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabGroup02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationNoteBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // projectInfoBindingSource
            // 
            this.projectInfoBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.ProjectInfoCollection);
            // 
            // projectInfoLayout
            // 
            this.projectInfoLayout.Controls.Add(this.locationNoteEdit);
            this.projectInfoLayout.Controls.Add(this.relatedProjectsControl);
            this.projectInfoLayout.Controls.Add(this.projectGrid);
            this.projectInfoLayout.Controls.Add(this.checkOutButton);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit18);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit19);
            this.projectInfoLayout.Controls.Add(this.cmbTemplates);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit20);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit21);
            this.projectInfoLayout.Controls.Add(this.locationDataLayout);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit22);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit23);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit24);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit25);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit26);
            this.projectInfoLayout.Controls.Add(this.projectDetailLayout);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit27);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit28);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit29);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit30);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit31);
            this.projectInfoLayout.Controls.Add(this.projectDetailEdit32);
            this.projectInfoLayout.Controls.Add(this.projectDateEdit);
            this.projectInfoLayout.Controls.Add(this.projectCheckEdit01);
            this.projectInfoLayout.Controls.Add(this.projectComboBox);
            this.projectInfoLayout.DataSource = this.projectInfoBindingSource;
            this.projectInfoLayout.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.projectDetailItem18,
            this.projectDetailItem19,
            this.projectDetailItem20,
            this.projectDetailItem21});
            this.projectInfoLayout.Location = new System.Drawing.Point(12, 12);
            this.projectInfoLayout.Name = "dataLayoutControl1";
            this.projectInfoLayout.Root = this.layoutControlGroup1;
            this.projectInfoLayout.Size = new System.Drawing.Size(816, 387);
            this.projectInfoLayout.TabIndex = 4;
            this.projectInfoLayout.Text = "dataLayoutControl1";
            // 
            // locationNoteEdit
            // 
            this.locationNoteEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "ProjectPath", true));
            this.locationNoteEdit.Location = new System.Drawing.Point(404, 158);
            this.locationNoteEdit.Name = "textEditPath";
            this.locationNoteEdit.Size = new System.Drawing.Size(400, 20);
            this.locationNoteEdit.StyleController = this.projectInfoLayout;
            this.locationNoteEdit.TabIndex = 32;
            // 
            // relatedProjectsControl
            // 
            this.relatedProjectsControl.Location = new System.Drawing.Point(24, 216);
            this.relatedProjectsControl.Name = "uCRelatedProjects1";
            this.relatedProjectsControl.Size = new System.Drawing.Size(768, 147);
            this.relatedProjectsControl.TabIndex = 30;
            // 
            // projectGrid
            // 
            this.projectGrid.DataSource = this.revisionsBindingSource;
            this.projectGrid.EmbeddedNavigator.Buttons.Append.Hint = "Add Phase";
            this.projectGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.projectGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.projectGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.projectGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.projectGrid.Location = new System.Drawing.Point(24, 216);
            this.projectGrid.MainView = this.projectCardView;
            this.projectGrid.Name = "gridControl1";
            this.projectGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.notesMemoEdit});
            this.projectGrid.Size = new System.Drawing.Size(768, 147);
            this.projectGrid.TabIndex = 0;
            this.projectGrid.UseEmbeddedNavigator = true;
            this.projectGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.projectCardView,
            this.projectGridView});
            // 
            // revisionsBindingSource
            // 
            this.revisionsBindingSource.DataMember = "Phases";
            this.revisionsBindingSource.DataSource = this.projectInfoBindingSource;
            // 
            // projectCardView
            // 
            this.projectCardView.CardCaptionFormat = "Phase No: {0}";
            this.projectCardView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.projectGridColumn01,
            this.projectGridColumn02,
            this.projectGridColumn03,
            this.projectGridColumn04,
            this.projectGridColumn05,
            this.projectGridColumn06});
            this.projectCardView.FocusedCardTopFieldIndex = 0;
            this.projectCardView.GridControl = this.projectGrid;
            this.projectCardView.Name = "cardView1";
            this.projectCardView.OptionsView.ShowCardExpandButton = false;
            this.projectCardView.OptionsView.ShowQuickCustomizeButton = false;
            // 
            // projectGridColumn01
            // 
            this.projectGridColumn01.Caption = "Phase No";
            this.projectGridColumn01.FieldName = "Phase_No";
            this.projectGridColumn01.Name = "gridColumn3";
            this.projectGridColumn01.OptionsColumn.AllowEdit = false;
            this.projectGridColumn01.OptionsColumn.AllowFocus = false;
            this.projectGridColumn01.Visible = true;
            this.projectGridColumn01.VisibleIndex = 0;
            // 
            // projectGridColumn02
            // 
            this.projectGridColumn02.Caption = "Start Date";
            this.projectGridColumn02.FieldName = "Start_Date";
            this.projectGridColumn02.Name = "gridColumn4";
            this.projectGridColumn02.Visible = true;
            this.projectGridColumn02.VisibleIndex = 1;
            // 
            // projectGridColumn03
            // 
            this.projectGridColumn03.Caption = "Due Date";
            this.projectGridColumn03.FieldName = "Due_Date";
            this.projectGridColumn03.Name = "gridColumn5";
            this.projectGridColumn03.OptionsColumn.AllowEdit = false;
            this.projectGridColumn03.OptionsColumn.AllowFocus = false;
            this.projectGridColumn03.Visible = true;
            this.projectGridColumn03.VisibleIndex = 2;
            // 
            // projectGridColumn04
            // 
            this.projectGridColumn04.Caption = "Done";
            this.projectGridColumn04.FieldName = "Done";
            this.projectGridColumn04.Name = "gridColumn6";
            this.projectGridColumn04.OptionsColumn.AllowEdit = false;
            this.projectGridColumn04.OptionsColumn.AllowFocus = false;
            this.projectGridColumn04.Visible = true;
            this.projectGridColumn04.VisibleIndex = 3;
            // 
            // projectGridColumn05
            // 
            this.projectGridColumn05.Caption = "Comment";
            this.projectGridColumn05.FieldName = "Comment";
            this.projectGridColumn05.Name = "gridColumn7";
            this.projectGridColumn05.OptionsColumn.AllowEdit = false;
            this.projectGridColumn05.OptionsColumn.AllowFocus = false;
            this.projectGridColumn05.Visible = true;
            this.projectGridColumn05.VisibleIndex = 4;
            // 
            // projectGridColumn06
            // 
            this.projectGridColumn06.Caption = "Extension No";
            this.projectGridColumn06.ColumnEdit = this.notesMemoEdit;
            this.projectGridColumn06.FieldName = "ExtensionNo";
            this.projectGridColumn06.Name = "gridColumn1";
            this.projectGridColumn06.Visible = true;
            this.projectGridColumn06.VisibleIndex = 5;
            // 
            // notesMemoEdit
            // 
            this.notesMemoEdit.AutoHeight = false;
            this.notesMemoEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.notesMemoEdit.Name = "repositoryItemMemoExEdit1";
            // 
            // projectGridView
            // 
            this.projectGridView.GridControl = this.projectGrid;
            this.projectGridView.Name = "gridView1";
            // 
            // checkOutButton
            // 
            this.checkOutButton.Location = new System.Drawing.Point(151, 84);
            this.checkOutButton.Name = "simpleButton1";
            this.checkOutButton.Size = new System.Drawing.Size(134, 22);
            this.checkOutButton.StyleController = this.projectInfoLayout;
            this.checkOutButton.TabIndex = 29;
            this.checkOutButton.Text = "Add Related Project";
            this.checkOutButton.Click += new System.EventHandler(this.OnCheckOutButtonClick);
            // 
            // projectDetailEdit18
            // 
            this.projectDetailEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "ExtensionNo", true));
            this.projectDetailEdit18.Location = new System.Drawing.Point(127, 12);
            this.projectDetailEdit18.Name = "textEditExtNo";
            this.projectDetailEdit18.Size = new System.Drawing.Size(156, 20);
            this.projectDetailEdit18.StyleController = this.projectInfoLayout;
            this.projectDetailEdit18.TabIndex = 4;
            // 
            // projectDetailEdit19
            // 
            this.projectDetailEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "ProjectName", true));
            this.projectDetailEdit19.Location = new System.Drawing.Point(402, 12);
            this.projectDetailEdit19.Name = "textEdit11";
            this.projectDetailEdit19.Size = new System.Drawing.Size(402, 20);
            this.projectDetailEdit19.StyleController = this.projectInfoLayout;
            this.projectDetailEdit19.TabIndex = 5;
            // 
            // cmbTemplates
            // 
            this.cmbTemplates.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "Template_id", true));
            this.cmbTemplates.Location = new System.Drawing.Point(127, 36);
            this.cmbTemplates.Name = "cmbTemplates";
            this.cmbTemplates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTemplates.Size = new System.Drawing.Size(156, 20);
            this.cmbTemplates.StyleController = this.projectInfoLayout;
            this.cmbTemplates.TabIndex = 6;
            // 
            // projectDetailEdit20
            // 
            this.projectDetailEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "ProjectTypeName", true));
            this.projectDetailEdit20.Enabled = false;
            this.projectDetailEdit20.Location = new System.Drawing.Point(402, 36);
            this.projectDetailEdit20.Name = "textEdit10";
            this.projectDetailEdit20.Size = new System.Drawing.Size(141, 20);
            this.projectDetailEdit20.StyleController = this.projectInfoLayout;
            this.projectDetailEdit20.TabIndex = 7;
            // 
            // projectDetailEdit21
            // 
            this.projectDetailEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "ProjectSubTypeCode", true));
            this.projectDetailEdit21.Enabled = false;
            this.projectDetailEdit21.Location = new System.Drawing.Point(662, 36);
            this.projectDetailEdit21.Name = "textEdit9";
            this.projectDetailEdit21.Size = new System.Drawing.Size(142, 20);
            this.projectDetailEdit21.StyleController = this.projectInfoLayout;
            this.projectDetailEdit21.TabIndex = 8;
            // 
            // locationDataLayout
            // 
            this.locationDataLayout.Controls.Add(this.locationEdit01);
            this.locationDataLayout.Controls.Add(this.locationEdit02);
            this.locationDataLayout.Controls.Add(this.locationEdit03);
            this.locationDataLayout.Controls.Add(this.locationEdit04);
            this.locationDataLayout.Controls.Add(this.locationEdit05);
            this.locationDataLayout.Controls.Add(this.locationEdit06);
            this.locationDataLayout.Controls.Add(this.locationEdit07);
            this.locationDataLayout.Controls.Add(this.locationEdit08);
            this.locationDataLayout.Controls.Add(this.locationEdit09);
            this.locationDataLayout.Controls.Add(this.locationEdit10);
            this.locationDataLayout.Controls.Add(this.locationEdit11);
            this.locationDataLayout.Controls.Add(this.locationEdit12);
            this.locationDataLayout.Controls.Add(this.locationEdit13);
            this.locationDataLayout.Controls.Add(this.locationEdit14);
            this.locationDataLayout.Controls.Add(this.locationCheckEdit01);
            this.locationDataLayout.Controls.Add(this.locationCheckEdit02);
            this.locationDataLayout.DataSource = this.locationBindingSource;
            this.locationDataLayout.Location = new System.Drawing.Point(24, 216);
            this.locationDataLayout.Name = "dataLayoutControl2";
            this.locationDataLayout.Root = this.locationGroup;
            this.locationDataLayout.Size = new System.Drawing.Size(768, 147);
            this.locationDataLayout.TabIndex = 31;
            this.locationDataLayout.Text = "dataLayoutControl2";
            // 
            // locationEdit01
            // 
            this.locationEdit01.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locationBindingSource, "Revision", true));
            this.locationEdit01.Location = new System.Drawing.Point(130, 84);
            this.locationEdit01.Name = "textEdit17";
            this.locationEdit01.Size = new System.Drawing.Size(253, 20);
            this.locationEdit01.StyleController = this.locationDataLayout;
            this.locationEdit01.TabIndex = 4;
            // 
            // locationBindingSource
            // 
            this.locationBindingSource.AllowNew = false;
            this.locationBindingSource.DataSource = typeof(AldaVio.ProjectFileFunctions.ProjectLocatorFile);
            // 
            // locationEdit02
            // 
            this.locationEdit02.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locationBindingSource, "DateTimeCreation", true));
            this.locationEdit02.Location = new System.Drawing.Point(505, 84);
            this.locationEdit02.Name = "textEdit16";
            this.locationEdit02.Size = new System.Drawing.Size(251, 20);
            this.locationEdit02.StyleController = this.locationDataLayout;
            this.locationEdit02.TabIndex = 5;
            // 
            // locationEdit03
            // 
            this.locationEdit03.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locationBindingSource, "DateTimeDue", true));
            this.locationEdit03.Location = new System.Drawing.Point(130, 12);
            this.locationEdit03.Name = "textEdit15";
            this.locationEdit03.Size = new System.Drawing.Size(253, 20);
            this.locationEdit03.StyleController = this.locationDataLayout;
            this.locationEdit03.TabIndex = 6;
            // 
            // locationEdit04
            // 
            this.locationEdit04.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locationBindingSource, "ProjectNo", true));
            this.locationEdit04.Location = new System.Drawing.Point(505, 12);
            this.locationEdit04.Name = "textEdit14";
            this.locationEdit04.Size = new System.Drawing.Size(251, 20);
            this.locationEdit04.StyleController = this.locationDataLayout;
            this.locationEdit04.TabIndex = 7;
            // 
            // locationEdit05
            // 
            this.locationEdit05.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locationBindingSource, "NoPanel", true));
            this.locationEdit05.Location = new System.Drawing.Point(505, 36);
            this.locationEdit05.Name = "textEdit13";
            this.locationEdit05.Size = new System.Drawing.Size(251, 20);
            this.locationEdit05.StyleController = this.locationDataLayout;
            this.locationEdit05.TabIndex = 8;
            // 
            // locationEdit06
            // 
            this.locationEdit06.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(763886), this.locationBindingSource, StringTable.StringLookup.XZMojP307J9(763908), true));
            this.locationEdit06.Location = new System.Drawing.Point(130, 36);
            this.locationEdit06.Name = StringTable.StringLookup.XZMojP307J9(763934);
            this.locationEdit06.Size = new System.Drawing.Size(253, 20);
            this.locationEdit06.StyleController = this.locationDataLayout;
            this.locationEdit06.TabIndex = 9;
            // 
            // locationEdit07
            // 
            this.locationEdit07.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(763976), this.locationBindingSource, StringTable.StringLookup.XZMojP307J9(763998), true));
            this.locationEdit07.Location = new System.Drawing.Point(130, 60);
            this.locationEdit07.Name = StringTable.StringLookup.XZMojP307J9(764024);
            this.locationEdit07.Size = new System.Drawing.Size(626, 20);
            this.locationEdit07.StyleController = this.locationDataLayout;
            this.locationEdit07.TabIndex = 10;
            // 
            // locationEdit08
            // 
            this.locationEdit08.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(764046), this.locationBindingSource, StringTable.StringLookup.XZMojP307J9(764068), true));
            this.locationEdit08.Location = new System.Drawing.Point(130, 108);
            this.locationEdit08.Name = StringTable.StringLookup.XZMojP307J9(764096);
            this.locationEdit08.Size = new System.Drawing.Size(626, 20);
            this.locationEdit08.StyleController = this.locationDataLayout;
            this.locationEdit08.TabIndex = 11;
            // 
            // locationEdit09
            // 
            this.locationEdit09.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(764140), this.locationBindingSource, StringTable.StringLookup.XZMojP307J9(764162), true));
            this.locationEdit09.Location = new System.Drawing.Point(130, 132);
            this.locationEdit09.Name = StringTable.StringLookup.XZMojP307J9(764190);
            this.locationEdit09.Size = new System.Drawing.Size(626, 20);
            this.locationEdit09.StyleController = this.locationDataLayout;
            this.locationEdit09.TabIndex = 12;
            // 
            // locationEdit10
            // 
            this.locationEdit10.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(764234), this.locationBindingSource, StringTable.StringLookup.XZMojP307J9(764256), true));
            this.locationEdit10.Location = new System.Drawing.Point(130, 156);
            this.locationEdit10.Name = StringTable.StringLookup.XZMojP307J9(764284);
            this.locationEdit10.Size = new System.Drawing.Size(626, 20);
            this.locationEdit10.StyleController = this.locationDataLayout;
            this.locationEdit10.TabIndex = 13;
            // 
            // locationEdit11
            // 
            this.locationEdit11.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(764328), this.locationBindingSource, StringTable.StringLookup.XZMojP307J9(764350), true));
            this.locationEdit11.Location = new System.Drawing.Point(130, 180);
            this.locationEdit11.Name = StringTable.StringLookup.XZMojP307J9(764378);
            this.locationEdit11.Size = new System.Drawing.Size(253, 20);
            this.locationEdit11.StyleController = this.locationDataLayout;
            this.locationEdit11.TabIndex = 14;
            // 
            // locationEdit12
            // 
            this.locationEdit12.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(764422), this.locationBindingSource, StringTable.StringLookup.XZMojP307J9(764444), true));
            this.locationEdit12.Location = new System.Drawing.Point(505, 180);
            this.locationEdit12.Name = StringTable.StringLookup.XZMojP307J9(764480);
            this.locationEdit12.Size = new System.Drawing.Size(251, 20);
            this.locationEdit12.StyleController = this.locationDataLayout;
            this.locationEdit12.TabIndex = 15;
            // 
            // locationEdit13
            // 
            this.locationEdit13.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(764532), this.locationBindingSource, StringTable.StringLookup.XZMojP307J9(764554), true));
            this.locationEdit13.Location = new System.Drawing.Point(130, 204);
            this.locationEdit13.Name = StringTable.StringLookup.XZMojP307J9(764590);
            this.locationEdit13.Size = new System.Drawing.Size(253, 20);
            this.locationEdit13.StyleController = this.locationDataLayout;
            this.locationEdit13.TabIndex = 16;
            // 
            // locationEdit14
            // 
            this.locationEdit14.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(764642), this.locationBindingSource, StringTable.StringLookup.XZMojP307J9(764664), true));
            this.locationEdit14.Location = new System.Drawing.Point(505, 204);
            this.locationEdit14.Name = StringTable.StringLookup.XZMojP307J9(764706);
            this.locationEdit14.Size = new System.Drawing.Size(251, 20);
            this.locationEdit14.StyleController = this.locationDataLayout;
            this.locationEdit14.TabIndex = 17;
            // 
            // locationCheckEdit01
            // 
            this.locationCheckEdit01.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locationBindingSource, "IsLocked", true));
            this.locationCheckEdit01.Location = new System.Drawing.Point(12, 228);
            this.locationCheckEdit01.Name = "chkIsLocked";
            this.locationCheckEdit01.Properties.Caption = "Is Locked";
            this.locationCheckEdit01.Size = new System.Drawing.Size(744, 19);
            this.locationCheckEdit01.StyleController = this.locationDataLayout;
            this.locationCheckEdit01.TabIndex = 18;
            // 
            // locationCheckEdit02
            // 
            this.locationCheckEdit02.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locationBindingSource, "IsEplan", true));
            this.locationCheckEdit02.Location = new System.Drawing.Point(12, 251);
            this.locationCheckEdit02.Name = "chkIsEPLEcad";
            this.locationCheckEdit02.Properties.Caption = "Is Imported Project";
            this.locationCheckEdit02.Size = new System.Drawing.Size(744, 19);
            this.locationCheckEdit02.StyleController = this.locationDataLayout;
            this.locationCheckEdit02.TabIndex = 19;
            // 
            // locationGroup
            // 
            this.locationGroup.CustomizationFormText = "Root";
            this.locationGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.locationItem01,
            this.locationItem08,
            this.locationItem09,
            this.locationItem10,
            this.locationItem11,
            this.locationItem13,
            this.locationItem15,
            this.locationItem16,
            this.locationItem02,
            this.locationItem03,
            this.locationItem04,
            this.locationItem14,
            this.locationItem12,
            this.locationItem06,
            this.locationItem05,
            this.locationItem07});
            this.locationGroup.Location = new System.Drawing.Point(0, 0);
            this.locationGroup.Name = "Root";
            this.locationGroup.Size = new System.Drawing.Size(768, 282);
            this.locationGroup.Text = "Root";
            this.locationGroup.TextVisible = false;
            // 
            // locationItem01
            // 
            this.locationItem01.Control = this.locationEdit01;
            this.locationItem01.CustomizationFormText = "Comments";
            this.locationItem01.Location = new System.Drawing.Point(0, 72);
            this.locationItem01.Name = "layoutControlItem19";
            this.locationItem01.Size = new System.Drawing.Size(375, 24);
            this.locationItem01.Text = "Revision No.:";
            this.locationItem01.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem08
            // 
            this.locationItem08.Control = this.locationEdit08;
            this.locationItem08.CustomizationFormText = "Location";
            this.locationItem08.Location = new System.Drawing.Point(0, 96);
            this.locationItem08.Name = "layoutControlItem9";
            this.locationItem08.Size = new System.Drawing.Size(748, 24);
            this.locationItem08.Text = "Creation Date:";
            this.locationItem08.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem09
            // 
            this.locationItem09.Control = this.locationEdit09;
            this.locationItem09.CustomizationFormText = "Number of Panels";
            this.locationItem09.Location = new System.Drawing.Point(0, 120);
            this.locationItem09.Name = "layoutControlItem15";
            this.locationItem09.Size = new System.Drawing.Size(748, 24);
            this.locationItem09.Text = "Due Date:";
            this.locationItem09.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem10
            // 
            this.locationItem10.Control = this.locationEdit10;
            this.locationItem10.CustomizationFormText = "Client Name";
            this.locationItem10.Location = new System.Drawing.Point(0, 144);
            this.locationItem10.Name = "layoutControlItem16";
            this.locationItem10.Size = new System.Drawing.Size(748, 24);
            this.locationItem10.Text = "Project #:";
            this.locationItem10.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem11
            // 
            this.locationItem11.Control = this.locationEdit11;
            this.locationItem11.CustomizationFormText = "Extension No";
            this.locationItem11.Location = new System.Drawing.Point(0, 168);
            this.locationItem11.Name = "layoutControlItem17";
            this.locationItem11.Size = new System.Drawing.Size(375, 24);
            this.locationItem11.Text = "No.Panels:";
            this.locationItem11.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem13
            // 
            this.locationItem13.Control = this.locationEdit13;
            this.locationItem13.CustomizationFormText = "Project Name";
            this.locationItem13.Location = new System.Drawing.Point(0, 192);
            this.locationItem13.Name = "layoutControlItem18";
            this.locationItem13.Size = new System.Drawing.Size(375, 24);
            this.locationItem13.Text = "Project Name:";
            this.locationItem13.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem15
            // 
            this.locationItem15.Control = this.locationCheckEdit01;
            this.locationItem15.CustomizationFormText = "layoutControlItem20";
            this.locationItem15.Location = new System.Drawing.Point(0, 216);
            this.locationItem15.Name = "layoutControlItem20";
            this.locationItem15.Size = new System.Drawing.Size(748, 23);
            this.locationItem15.Text = "layoutControlItem20";
            this.locationItem15.TextSize = new System.Drawing.Size(0, 0);
            this.locationItem15.TextToControlDistance = 0;
            this.locationItem15.TextVisible = false;
            // 
            // locationItem16
            // 
            this.locationItem16.Control = this.locationCheckEdit02;
            this.locationItem16.CustomizationFormText = "layoutControlItem21";
            this.locationItem16.Location = new System.Drawing.Point(0, 239);
            this.locationItem16.Name = "layoutControlItem21";
            this.locationItem16.Size = new System.Drawing.Size(748, 23);
            this.locationItem16.Text = "layoutControlItem21";
            this.locationItem16.TextSize = new System.Drawing.Size(0, 0);
            this.locationItem16.TextToControlDistance = 0;
            this.locationItem16.TextVisible = false;
            // 
            // locationItem02
            // 
            this.locationItem02.Control = this.locationEdit02;
            this.locationItem02.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(766120);
            this.locationItem02.Location = new System.Drawing.Point(375, 72);
            this.locationItem02.Name = StringTable.StringLookup.XZMojP307J9(766148);
            this.locationItem02.Size = new System.Drawing.Size(373, 24);
            this.locationItem02.Text = StringTable.StringLookup.XZMojP307J9(766188);
            this.locationItem02.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem03
            // 
            this.locationItem03.Control = this.locationEdit03;
            this.locationItem03.CustomizationFormText = "layoutControlItem24";
            this.locationItem03.Location = new System.Drawing.Point(0, 0);
            this.locationItem03.Name = "layoutControlItem24";
            this.locationItem03.Size = new System.Drawing.Size(375, 24);
            this.locationItem03.Text = "DB Name:";
            this.locationItem03.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem04
            // 
            this.locationItem04.Control = this.locationEdit04;
            this.locationItem04.CustomizationFormText = "layoutControlItem25";
            this.locationItem04.Location = new System.Drawing.Point(375, 0);
            this.locationItem04.Name = "layoutControlItem25";
            this.locationItem04.Size = new System.Drawing.Size(373, 24);
            this.locationItem04.Text = "No,Modules:";
            this.locationItem04.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem14
            // 
            this.locationItem14.Control = this.locationEdit14;
            this.locationItem14.CustomizationFormText = "layoutControlItem26";
            this.locationItem14.Location = new System.Drawing.Point(375, 192);
            this.locationItem14.Name = "layoutControlItem26";
            this.locationItem14.Size = new System.Drawing.Size(373, 24);
            this.locationItem14.Text = "Cable Writer:";
            this.locationItem14.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem12
            // 
            this.locationItem12.Control = this.locationEdit12;
            this.locationItem12.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(766524);
            this.locationItem12.Location = new System.Drawing.Point(375, 168);
            this.locationItem12.Name = StringTable.StringLookup.XZMojP307J9(766562);
            this.locationItem12.Size = new System.Drawing.Size(373, 24);
            this.locationItem12.Text = StringTable.StringLookup.XZMojP307J9(766612);
            this.locationItem12.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem06
            // 
            this.locationItem06.Control = this.locationEdit06;
            this.locationItem06.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(766650);
            this.locationItem06.Location = new System.Drawing.Point(0, 24);
            this.locationItem06.Name = StringTable.StringLookup.XZMojP307J9(766678);
            this.locationItem06.Size = new System.Drawing.Size(375, 24);
            this.locationItem06.Text = StringTable.StringLookup.XZMojP307J9(766718);
            this.locationItem06.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem05
            // 
            this.locationItem05.Control = this.locationEdit05;
            this.locationItem05.CustomizationFormText = "layoutControlItem22";
            this.locationItem05.Location = new System.Drawing.Point(375, 24);
            this.locationItem05.Name = "layoutControlItem22";
            this.locationItem05.Size = new System.Drawing.Size(373, 24);
            this.locationItem05.Text = "System Name:";
            this.locationItem05.TextSize = new System.Drawing.Size(114, 13);
            // 
            // locationItem07
            // 
            this.locationItem07.Control = this.locationEdit07;
            this.locationItem07.CustomizationFormText = "layoutControlItem28";
            this.locationItem07.Location = new System.Drawing.Point(0, 48);
            this.locationItem07.Name = "layoutControlItem28";
            this.locationItem07.Size = new System.Drawing.Size(748, 24);
            this.locationItem07.Text = "Type";
            this.locationItem07.TextSize = new System.Drawing.Size(114, 13);
            // 
            // projectDetailEdit22
            // 
            this.projectDetailEdit22.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(766934), this.projectInfoBindingSource, StringTable.StringLookup.XZMojP307J9(766956), true));
            this.projectDetailEdit22.Enabled = false;
            this.projectDetailEdit22.Location = new System.Drawing.Point(127, 60);
            this.projectDetailEdit22.Name = StringTable.StringLookup.XZMojP307J9(766988);
            this.projectDetailEdit22.Size = new System.Drawing.Size(278, 20);
            this.projectDetailEdit22.StyleController = this.projectInfoLayout;
            this.projectDetailEdit22.TabIndex = 9;
            // 
            // projectDetailEdit23
            // 
            this.projectDetailEdit23.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(767036), this.projectInfoBindingSource, StringTable.StringLookup.XZMojP307J9(767058), true));
            this.projectDetailEdit23.Location = new System.Drawing.Point(524, 60);
            this.projectDetailEdit23.Name = StringTable.StringLookup.XZMojP307J9(767088);
            this.projectDetailEdit23.Size = new System.Drawing.Size(280, 20);
            this.projectDetailEdit23.StyleController = this.projectInfoLayout;
            this.projectDetailEdit23.TabIndex = 10;
            // 
            // projectDetailEdit24
            // 
            this.projectDetailEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "ProjectNo", true));
            this.projectDetailEdit24.Location = new System.Drawing.Point(0, 0);
            this.projectDetailEdit24.Name = "textEdit18";
            this.projectDetailEdit24.Size = new System.Drawing.Size(0, 20);
            this.projectDetailEdit24.StyleController = this.projectInfoLayout;
            this.projectDetailEdit24.TabIndex = 11;
            // 
            // projectDetailEdit25
            // 
            this.projectDetailEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "ExtensionNo", true));
            this.projectDetailEdit25.Location = new System.Drawing.Point(0, 0);
            this.projectDetailEdit25.Name = "txtProjectName";
            this.projectDetailEdit25.Size = new System.Drawing.Size(0, 20);
            this.projectDetailEdit25.StyleController = this.projectInfoLayout;
            this.projectDetailEdit25.TabIndex = 15;
            // 
            // projectDetailEdit26
            // 
            this.projectDetailEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "ProjectName", true));
            this.projectDetailEdit26.Location = new System.Drawing.Point(0, 0);
            this.projectDetailEdit26.Name = "txtLocation";
            this.projectDetailEdit26.Size = new System.Drawing.Size(0, 20);
            this.projectDetailEdit26.StyleController = this.projectInfoLayout;
            this.projectDetailEdit26.TabIndex = 16;
            // 
            // projectDetailLayout
            // 
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit01);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit02);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit03);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit04);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit05);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit06);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit07);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit08);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit09);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit10);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit11);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit12);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit13);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit14);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit15);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit16);
            this.projectDetailLayout.Controls.Add(this.projectDetailEdit17);
            this.projectDetailLayout.DataSource = this.projectDetailBindingSource;
            this.projectDetailLayout.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.projectDetailItem01,
            this.projectDetailItem02});
            this.projectDetailLayout.Location = new System.Drawing.Point(24, 216);
            this.projectDetailLayout.Name = "dataLayoutControl3";
            this.projectDetailLayout.Root = this.projectDetailGroup;
            this.projectDetailLayout.Size = new System.Drawing.Size(768, 147);
            this.projectDetailLayout.TabIndex = 0;
            this.projectDetailLayout.Text = "Titanium";
            // 
            // projectDetailEdit01
            // 
            this.projectDetailEdit01.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(767432), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(767454), true));
            this.projectDetailEdit01.Location = new System.Drawing.Point(109, 12);
            this.projectDetailEdit01.Name = StringTable.StringLookup.XZMojP307J9(767480);
            this.projectDetailEdit01.Size = new System.Drawing.Size(267, 20);
            this.projectDetailEdit01.StyleController = this.projectDetailLayout;
            this.projectDetailEdit01.TabIndex = 4;
            // 
            // projectDetailBindingSource
            // 
            this.projectDetailBindingSource.DataMember = StringTable.StringLookup.XZMojP307J9(767522);
            this.projectDetailBindingSource.DataSource = this.projectInfoBindingSource;
            // 
            // projectDetailEdit02
            // 
            this.projectDetailEdit02.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(767590), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(767612), true));
            this.projectDetailEdit02.Location = new System.Drawing.Point(477, 12);
            this.projectDetailEdit02.Name = StringTable.StringLookup.XZMojP307J9(767638);
            this.projectDetailEdit02.Size = new System.Drawing.Size(279, 20);
            this.projectDetailEdit02.StyleController = this.projectDetailLayout;
            this.projectDetailEdit02.TabIndex = 5;
            // 
            // projectDetailEdit03
            // 
            this.projectDetailEdit03.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(767680), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(767702), true));
            this.projectDetailEdit03.Location = new System.Drawing.Point(109, 36);
            this.projectDetailEdit03.Name = StringTable.StringLookup.XZMojP307J9(767730);
            this.projectDetailEdit03.Size = new System.Drawing.Size(267, 20);
            this.projectDetailEdit03.StyleController = this.projectDetailLayout;
            this.projectDetailEdit03.TabIndex = 6;
            // 
            // projectDetailEdit04
            // 
            this.projectDetailEdit04.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(767774), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(767796), true));
            this.projectDetailEdit04.Location = new System.Drawing.Point(477, 36);
            this.projectDetailEdit04.Name = StringTable.StringLookup.XZMojP307J9(767820);
            this.projectDetailEdit04.Properties.Mask.EditMask = StringTable.StringLookup.XZMojP307J9(767860);
            this.projectDetailEdit04.Size = new System.Drawing.Size(279, 20);
            this.projectDetailEdit04.StyleController = this.projectDetailLayout;
            this.projectDetailEdit04.TabIndex = 7;
            // 
            // projectDetailEdit05
            // 
            this.projectDetailEdit05.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(767916), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(767938), true));
            this.projectDetailEdit05.Location = new System.Drawing.Point(109, 60);
            this.projectDetailEdit05.Name = StringTable.StringLookup.XZMojP307J9(767966);
            this.projectDetailEdit05.Size = new System.Drawing.Size(267, 20);
            this.projectDetailEdit05.StyleController = this.projectDetailLayout;
            this.projectDetailEdit05.TabIndex = 8;
            // 
            // projectDetailEdit06
            // 
            this.projectDetailEdit06.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768010), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(768032), true));
            this.projectDetailEdit06.Location = new System.Drawing.Point(477, 60);
            this.projectDetailEdit06.Name = StringTable.StringLookup.XZMojP307J9(768064);
            this.projectDetailEdit06.Size = new System.Drawing.Size(279, 20);
            this.projectDetailEdit06.StyleController = this.projectDetailLayout;
            this.projectDetailEdit06.TabIndex = 9;
            // 
            // projectDetailEdit07
            // 
            this.projectDetailEdit07.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768112), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(768134), true));
            this.projectDetailEdit07.Location = new System.Drawing.Point(109, 84);
            this.projectDetailEdit07.Name = StringTable.StringLookup.XZMojP307J9(768168);
            this.projectDetailEdit07.Size = new System.Drawing.Size(267, 20);
            this.projectDetailEdit07.StyleController = this.projectDetailLayout;
            this.projectDetailEdit07.TabIndex = 10;
            // 
            // projectDetailEdit08
            // 
            this.projectDetailEdit08.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768218), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(768240), true));
            this.projectDetailEdit08.Location = new System.Drawing.Point(477, 84);
            this.projectDetailEdit08.Name = StringTable.StringLookup.XZMojP307J9(768274);
            this.projectDetailEdit08.Size = new System.Drawing.Size(279, 20);
            this.projectDetailEdit08.StyleController = this.projectDetailLayout;
            this.projectDetailEdit08.TabIndex = 11;
            // 
            // projectDetailEdit09
            // 
            this.projectDetailEdit09.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768324), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(768346), true));
            this.projectDetailEdit09.Location = new System.Drawing.Point(109, 108);
            this.projectDetailEdit09.Name = StringTable.StringLookup.XZMojP307J9(768372);
            this.projectDetailEdit09.Size = new System.Drawing.Size(267, 20);
            this.projectDetailEdit09.StyleController = this.projectDetailLayout;
            this.projectDetailEdit09.TabIndex = 12;
            // 
            // projectDetailEdit10
            // 
            this.projectDetailEdit10.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768414), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(768436), true));
            this.projectDetailEdit10.Location = new System.Drawing.Point(666, 108);
            this.projectDetailEdit10.Name = StringTable.StringLookup.XZMojP307J9(768474);
            this.projectDetailEdit10.Properties.Mask.EditMask = StringTable.StringLookup.XZMojP307J9(768528);
            this.projectDetailEdit10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.projectDetailEdit10.Size = new System.Drawing.Size(90, 20);
            this.projectDetailEdit10.StyleController = this.projectDetailLayout;
            this.projectDetailEdit10.TabIndex = 14;
            // 
            // projectDetailEdit11
            // 
            this.projectDetailEdit11.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768570), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(768592), true));
            this.projectDetailEdit11.Location = new System.Drawing.Point(109, 132);
            this.projectDetailEdit11.Name = StringTable.StringLookup.XZMojP307J9(768606);
            this.projectDetailEdit11.Size = new System.Drawing.Size(267, 20);
            this.projectDetailEdit11.StyleController = this.projectDetailLayout;
            this.projectDetailEdit11.TabIndex = 15;
            // 
            // projectDetailEdit12
            // 
            this.projectDetailEdit12.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768628), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(768650), true));
            this.projectDetailEdit12.Location = new System.Drawing.Point(477, 132);
            this.projectDetailEdit12.Name = StringTable.StringLookup.XZMojP307J9(768664);
            this.projectDetailEdit12.Size = new System.Drawing.Size(279, 20);
            this.projectDetailEdit12.StyleController = this.projectDetailLayout;
            this.projectDetailEdit12.TabIndex = 16;
            // 
            // projectDetailEdit13
            // 
            this.projectDetailEdit13.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768686), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(768708), true));
            this.projectDetailEdit13.Location = new System.Drawing.Point(109, 156);
            this.projectDetailEdit13.Name = StringTable.StringLookup.XZMojP307J9(768722);
            this.projectDetailEdit13.Size = new System.Drawing.Size(267, 20);
            this.projectDetailEdit13.StyleController = this.projectDetailLayout;
            this.projectDetailEdit13.TabIndex = 17;
            // 
            // projectDetailEdit14
            // 
            this.projectDetailEdit14.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768744), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(768766), true));
            this.projectDetailEdit14.Location = new System.Drawing.Point(477, 108);
            this.projectDetailEdit14.Name = StringTable.StringLookup.XZMojP307J9(768794);
            this.projectDetailEdit14.Size = new System.Drawing.Size(88, 20);
            this.projectDetailEdit14.StyleController = this.projectDetailLayout;
            this.projectDetailEdit14.TabIndex = 13;
            // 
            // projectDetailEdit15
            // 
            this.projectDetailEdit15.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768838), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(768860), true));
            this.projectDetailEdit15.Location = new System.Drawing.Point(0, 0);
            this.projectDetailEdit15.Name = StringTable.StringLookup.XZMojP307J9(768882);
            this.projectDetailEdit15.Size = new System.Drawing.Size(0, 20);
            this.projectDetailEdit15.StyleController = this.projectDetailLayout;
            this.projectDetailEdit15.TabIndex = 18;
            // 
            // projectDetailEdit16
            // 
            this.projectDetailEdit16.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768920), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(768942), true));
            this.projectDetailEdit16.Location = new System.Drawing.Point(477, 156);
            this.projectDetailEdit16.Name = StringTable.StringLookup.XZMojP307J9(768956);
            this.projectDetailEdit16.Size = new System.Drawing.Size(279, 20);
            this.projectDetailEdit16.StyleController = this.projectDetailLayout;
            this.projectDetailEdit16.TabIndex = 19;
            // 
            // projectDetailEdit17
            // 
            this.projectDetailEdit17.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(768978), this.projectDetailBindingSource, StringTable.StringLookup.XZMojP307J9(769000), true));
            this.projectDetailEdit17.Location = new System.Drawing.Point(0, 0);
            this.projectDetailEdit17.Name = StringTable.StringLookup.XZMojP307J9(769008);
            this.projectDetailEdit17.Size = new System.Drawing.Size(0, 20);
            this.projectDetailEdit17.StyleController = this.projectDetailLayout;
            this.projectDetailEdit17.TabIndex = 20;
            // 
            // projectDetailItem01
            // 
            this.projectDetailItem01.Control = this.projectDetailEdit15;
            this.projectDetailItem01.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(769032);
            this.projectDetailItem01.Location = new System.Drawing.Point(0, 0);
            this.projectDetailItem01.Name = StringTable.StringLookup.XZMojP307J9(769054);
            this.projectDetailItem01.Size = new System.Drawing.Size(0, 0);
            this.projectDetailItem01.Text = StringTable.StringLookup.XZMojP307J9(769090);
            this.projectDetailItem01.TextSize = new System.Drawing.Size(50, 20);
            this.projectDetailItem01.TextToControlDistance = 5;
            // 
            // projectDetailItem02
            // 
            this.projectDetailItem02.Control = this.projectDetailEdit17;
            this.projectDetailItem02.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(769112);
            this.projectDetailItem02.Location = new System.Drawing.Point(0, 0);
            this.projectDetailItem02.Name = StringTable.StringLookup.XZMojP307J9(769120);
            this.projectDetailItem02.Size = new System.Drawing.Size(0, 0);
            this.projectDetailItem02.Text = StringTable.StringLookup.XZMojP307J9(769142);
            this.projectDetailItem02.TextSize = new System.Drawing.Size(50, 20);
            this.projectDetailItem02.TextToControlDistance = 5;
            // 
            // projectDetailGroup
            // 
            this.projectDetailGroup.CustomizationFormText = "layoutControlGroup9";
            this.projectDetailGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.projectDetailItem03,
            this.projectDetailItem04,
            this.projectDetailItem05,
            this.projectDetailItem06,
            this.projectDetailItem07,
            this.projectDetailItem08,
            this.projectDetailItem09,
            this.projectDetailItem10,
            this.projectDetailItem11,
            this.projectDetailItem12,
            this.projectDetailItem13,
            this.projectDetailItem14,
            this.projectDetailItem15,
            this.projectDetailItem16,
            this.projectDetailItem17});
            this.projectDetailGroup.Location = new System.Drawing.Point(0, 0);
            this.projectDetailGroup.Name = StringTable.StringLookup.XZMojP307J9(769192);
            this.projectDetailGroup.Size = new System.Drawing.Size(768, 188);
            this.projectDetailGroup.Text = "Titanium";
            this.projectDetailGroup.TextVisible = false;
            // 
            // projectDetailItem03
            // 
            this.projectDetailItem03.Control = this.projectDetailEdit01;
            this.projectDetailItem03.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(769276);
            this.projectDetailItem03.Location = new System.Drawing.Point(0, 0);
            this.projectDetailItem03.Name = StringTable.StringLookup.XZMojP307J9(769302);
            this.projectDetailItem03.Size = new System.Drawing.Size(368, 24);
            this.projectDetailItem03.Text = StringTable.StringLookup.XZMojP307J9(769342);
            this.projectDetailItem03.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem04
            // 
            this.projectDetailItem04.Control = this.projectDetailEdit03;
            this.projectDetailItem04.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(769368);
            this.projectDetailItem04.Location = new System.Drawing.Point(0, 24);
            this.projectDetailItem04.Name = StringTable.StringLookup.XZMojP307J9(769396);
            this.projectDetailItem04.Size = new System.Drawing.Size(368, 24);
            this.projectDetailItem04.Text = StringTable.StringLookup.XZMojP307J9(769438);
            this.projectDetailItem04.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem05
            // 
            this.projectDetailItem05.Control = this.projectDetailEdit05;
            this.projectDetailItem05.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(769466);
            this.projectDetailItem05.Location = new System.Drawing.Point(0, 48);
            this.projectDetailItem05.Name = StringTable.StringLookup.XZMojP307J9(769494);
            this.projectDetailItem05.Size = new System.Drawing.Size(368, 24);
            this.projectDetailItem05.Text = StringTable.StringLookup.XZMojP307J9(769536);
            this.projectDetailItem05.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem06
            // 
            this.projectDetailItem06.Control = this.projectDetailEdit07;
            this.projectDetailItem06.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(769564);
            this.projectDetailItem06.Location = new System.Drawing.Point(0, 72);
            this.projectDetailItem06.Name = StringTable.StringLookup.XZMojP307J9(769598);
            this.projectDetailItem06.Size = new System.Drawing.Size(368, 24);
            this.projectDetailItem06.Text = StringTable.StringLookup.XZMojP307J9(769646);
            this.projectDetailItem06.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem07
            // 
            this.projectDetailItem07.Control = this.projectDetailEdit09;
            this.projectDetailItem07.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(769680);
            this.projectDetailItem07.Location = new System.Drawing.Point(0, 96);
            this.projectDetailItem07.Name = StringTable.StringLookup.XZMojP307J9(769706);
            this.projectDetailItem07.Size = new System.Drawing.Size(368, 24);
            this.projectDetailItem07.Text = StringTable.StringLookup.XZMojP307J9(769746);
            this.projectDetailItem07.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem08
            // 
            this.projectDetailItem08.Control = this.projectDetailEdit11;
            this.projectDetailItem08.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(769772);
            this.projectDetailItem08.Location = new System.Drawing.Point(0, 120);
            this.projectDetailItem08.Name = StringTable.StringLookup.XZMojP307J9(769786);
            this.projectDetailItem08.Size = new System.Drawing.Size(368, 24);
            this.projectDetailItem08.Text = StringTable.StringLookup.XZMojP307J9(769814);
            this.projectDetailItem08.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem09
            // 
            this.projectDetailItem09.Control = this.projectDetailEdit13;
            this.projectDetailItem09.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(769828);
            this.projectDetailItem09.Location = new System.Drawing.Point(0, 144);
            this.projectDetailItem09.Name = StringTable.StringLookup.XZMojP307J9(769842);
            this.projectDetailItem09.Size = new System.Drawing.Size(368, 24);
            this.projectDetailItem09.Text = StringTable.StringLookup.XZMojP307J9(769870);
            this.projectDetailItem09.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem10
            // 
            this.projectDetailItem10.Control = this.projectDetailEdit02;
            this.projectDetailItem10.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(769884);
            this.projectDetailItem10.Location = new System.Drawing.Point(368, 0);
            this.projectDetailItem10.Name = StringTable.StringLookup.XZMojP307J9(769910);
            this.projectDetailItem10.Size = new System.Drawing.Size(380, 24);
            this.projectDetailItem10.Text = StringTable.StringLookup.XZMojP307J9(769950);
            this.projectDetailItem10.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem11
            // 
            this.projectDetailItem11.Control = this.projectDetailEdit04;
            this.projectDetailItem11.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(769976);
            this.projectDetailItem11.Location = new System.Drawing.Point(368, 24);
            this.projectDetailItem11.Name = StringTable.StringLookup.XZMojP307J9(770000);
            this.projectDetailItem11.Size = new System.Drawing.Size(380, 24);
            this.projectDetailItem11.Text = StringTable.StringLookup.XZMojP307J9(770038);
            this.projectDetailItem11.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem12
            // 
            this.projectDetailItem12.Control = this.projectDetailEdit06;
            this.projectDetailItem12.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(770062);
            this.projectDetailItem12.Location = new System.Drawing.Point(368, 48);
            this.projectDetailItem12.Name = StringTable.StringLookup.XZMojP307J9(770094);
            this.projectDetailItem12.Size = new System.Drawing.Size(380, 24);
            this.projectDetailItem12.Text = StringTable.StringLookup.XZMojP307J9(770140);
            this.projectDetailItem12.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem13
            // 
            this.projectDetailItem13.Control = this.projectDetailEdit08;
            this.projectDetailItem13.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(770172);
            this.projectDetailItem13.Location = new System.Drawing.Point(368, 72);
            this.projectDetailItem13.Name = StringTable.StringLookup.XZMojP307J9(770206);
            this.projectDetailItem13.Size = new System.Drawing.Size(380, 24);
            this.projectDetailItem13.Text = StringTable.StringLookup.XZMojP307J9(770254);
            this.projectDetailItem13.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem14
            // 
            this.projectDetailItem14.Control = this.projectDetailEdit12;
            this.projectDetailItem14.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(770288);
            this.projectDetailItem14.Location = new System.Drawing.Point(368, 120);
            this.projectDetailItem14.Name = StringTable.StringLookup.XZMojP307J9(770302);
            this.projectDetailItem14.Size = new System.Drawing.Size(380, 24);
            this.projectDetailItem14.Text = StringTable.StringLookup.XZMojP307J9(770330);
            this.projectDetailItem14.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem15
            // 
            this.projectDetailItem15.Control = this.projectDetailEdit16;
            this.projectDetailItem15.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(770344);
            this.projectDetailItem15.Location = new System.Drawing.Point(368, 144);
            this.projectDetailItem15.Name = StringTable.StringLookup.XZMojP307J9(770358);
            this.projectDetailItem15.Size = new System.Drawing.Size(380, 24);
            this.projectDetailItem15.Text = StringTable.StringLookup.XZMojP307J9(770386);
            this.projectDetailItem15.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem16
            // 
            this.projectDetailItem16.Control = this.projectDetailEdit14;
            this.projectDetailItem16.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(770400);
            this.projectDetailItem16.Location = new System.Drawing.Point(368, 96);
            this.projectDetailItem16.Name = StringTable.StringLookup.XZMojP307J9(770428);
            this.projectDetailItem16.Size = new System.Drawing.Size(189, 24);
            this.projectDetailItem16.Text = StringTable.StringLookup.XZMojP307J9(770470);
            this.projectDetailItem16.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailItem17
            // 
            this.projectDetailItem17.Control = this.projectDetailEdit10;
            this.projectDetailItem17.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(770498);
            this.projectDetailItem17.Location = new System.Drawing.Point(557, 96);
            this.projectDetailItem17.Name = StringTable.StringLookup.XZMojP307J9(770536);
            this.projectDetailItem17.Size = new System.Drawing.Size(191, 24);
            this.projectDetailItem17.Text = StringTable.StringLookup.XZMojP307J9(770588);
            this.projectDetailItem17.TextSize = new System.Drawing.Size(93, 13);
            // 
            // projectDetailEdit27
            // 
            this.projectDetailEdit27.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(770626), this.projectInfoBindingSource, StringTable.StringLookup.XZMojP307J9(770648), true));
            this.projectDetailEdit27.Location = new System.Drawing.Point(127, 110);
            this.projectDetailEdit27.Name = StringTable.StringLookup.XZMojP307J9(770662);
            this.projectDetailEdit27.Size = new System.Drawing.Size(158, 20);
            this.projectDetailEdit27.StyleController = this.projectInfoLayout;
            this.projectDetailEdit27.TabIndex = 17;
            // 
            // projectDetailEdit28
            // 
            this.projectDetailEdit28.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(770692), this.projectInfoBindingSource, StringTable.StringLookup.XZMojP307J9(770714), true));
            this.projectDetailEdit28.Location = new System.Drawing.Point(404, 110);
            this.projectDetailEdit28.Name = StringTable.StringLookup.XZMojP307J9(770728);
            this.projectDetailEdit28.Size = new System.Drawing.Size(400, 20);
            this.projectDetailEdit28.StyleController = this.projectInfoLayout;
            this.projectDetailEdit28.TabIndex = 18;
            // 
            // projectDetailEdit29
            // 
            this.projectDetailEdit29.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(770758), this.projectInfoBindingSource, StringTable.StringLookup.XZMojP307J9(770780), true));
            this.projectDetailEdit29.Location = new System.Drawing.Point(127, 134);
            this.projectDetailEdit29.Name = StringTable.StringLookup.XZMojP307J9(770794);
            this.projectDetailEdit29.Size = new System.Drawing.Size(158, 20);
            this.projectDetailEdit29.StyleController = this.projectInfoLayout;
            this.projectDetailEdit29.TabIndex = 19;
            // 
            // projectDetailEdit30
            // 
            this.projectDetailEdit30.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "NoPanel", true));
            this.projectDetailEdit30.Location = new System.Drawing.Point(0, 0);
            this.projectDetailEdit30.Name = "txtNoPanel";
            this.projectDetailEdit30.Size = new System.Drawing.Size(0, 20);
            this.projectDetailEdit30.StyleController = this.projectInfoLayout;
            this.projectDetailEdit30.TabIndex = 20;
            // 
            // projectDetailEdit31
            // 
            this.projectDetailEdit31.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(770930), this.projectInfoBindingSource, StringTable.StringLookup.XZMojP307J9(770952), true));
            this.projectDetailEdit31.Location = new System.Drawing.Point(404, 134);
            this.projectDetailEdit31.Name = StringTable.StringLookup.XZMojP307J9(770966);
            this.projectDetailEdit31.Size = new System.Drawing.Size(400, 20);
            this.projectDetailEdit31.StyleController = this.projectInfoLayout;
            this.projectDetailEdit31.TabIndex = 21;
            // 
            // projectDetailEdit32
            // 
            this.projectDetailEdit32.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(770996), this.projectInfoBindingSource, StringTable.StringLookup.XZMojP307J9(771018), true));
            this.projectDetailEdit32.Location = new System.Drawing.Point(127, 158);
            this.projectDetailEdit32.Name = StringTable.StringLookup.XZMojP307J9(771032);
            this.projectDetailEdit32.Size = new System.Drawing.Size(158, 20);
            this.projectDetailEdit32.StyleController = this.projectInfoLayout;
            this.projectDetailEdit32.TabIndex = 22;
            // 
            // projectDateEdit
            // 
            this.projectDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "DateTimeDue", true));
            this.projectDateEdit.EditValue = null;
            this.projectDateEdit.Enabled = false;
            this.projectDateEdit.Location = new System.Drawing.Point(603, 84);
            this.projectDateEdit.Name = "dateEdit1";
            this.projectDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.projectDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.projectDateEdit.Size = new System.Drawing.Size(201, 20);
            this.projectDateEdit.StyleController = this.projectInfoLayout;
            this.projectDateEdit.TabIndex = 25;
            // 
            // projectCheckEdit01
            // 
            this.projectCheckEdit01.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "IsReport", true));
            this.projectCheckEdit01.Enabled = false;
            this.projectCheckEdit01.Location = new System.Drawing.Point(12, 84);
            this.projectCheckEdit01.Name = "chkTitanium";
            this.projectCheckEdit01.Properties.Caption = "Titanium";
            this.projectCheckEdit01.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.projectCheckEdit01.Size = new System.Drawing.Size(135, 19);
            this.projectCheckEdit01.StyleController = this.projectInfoLayout;
            this.projectCheckEdit01.TabIndex = 27;
            // 
            // projectComboBox
            // 
            this.projectComboBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectInfoBindingSource, "Subtype_fk", true));
            this.projectComboBox.Enabled = false;
            this.projectComboBox.Location = new System.Drawing.Point(404, 84);
            this.projectComboBox.Name = "cmbSubTypes";
            this.projectComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.projectComboBox.Size = new System.Drawing.Size(80, 20);
            this.projectComboBox.StyleController = this.projectInfoLayout;
            this.projectComboBox.TabIndex = 28;
            // 
            // projectDetailItem18
            // 
            this.projectDetailItem18.Control = this.projectDetailEdit24;
            this.projectDetailItem18.CustomizationFormText = "Client Name";
            this.projectDetailItem18.Location = new System.Drawing.Point(0, 0);
            this.projectDetailItem18.Name = "layoutControlItem12";
            this.projectDetailItem18.Size = new System.Drawing.Size(0, 0);
            this.projectDetailItem18.Text = "Client Name";
            this.projectDetailItem18.TextSize = new System.Drawing.Size(50, 20);
            this.projectDetailItem18.TextToControlDistance = 5;
            // 
            // projectDetailItem19
            // 
            this.projectDetailItem19.Control = this.projectDetailEdit25;
            this.projectDetailItem19.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(771464);
            this.projectDetailItem19.Location = new System.Drawing.Point(0, 0);
            this.projectDetailItem19.Name = StringTable.StringLookup.XZMojP307J9(771482);
            this.projectDetailItem19.Size = new System.Drawing.Size(0, 0);
            this.projectDetailItem19.Text = StringTable.StringLookup.XZMojP307J9(771514);
            this.projectDetailItem19.TextSize = new System.Drawing.Size(50, 20);
            this.projectDetailItem19.TextToControlDistance = 5;
            // 
            // projectDetailItem20
            // 
            this.projectDetailItem20.Control = this.projectDetailEdit26;
            this.projectDetailItem20.CustomizationFormText = "Location";
            this.projectDetailItem20.Location = new System.Drawing.Point(0, 0);
            this.projectDetailItem20.Name = "layoutControlItem13";
            this.projectDetailItem20.Size = new System.Drawing.Size(0, 0);
            this.projectDetailItem20.Text = "layoutControlItem13";
            this.projectDetailItem20.TextSize = new System.Drawing.Size(50, 20);
            this.projectDetailItem20.TextToControlDistance = 5;
            // 
            // projectDetailItem21
            // 
            this.projectDetailItem21.Control = this.projectDetailEdit30;
            this.projectDetailItem21.CustomizationFormText = "Number of Panels";
            this.projectDetailItem21.Location = new System.Drawing.Point(0, 0);
            this.projectDetailItem21.Name = "layoutControlItem14";
            this.projectDetailItem21.Size = new System.Drawing.Size(0, 0);
            this.projectDetailItem21.Text = "Number of Panels:";
            this.projectDetailItem21.TextSize = new System.Drawing.Size(50, 20);
            this.projectDetailItem21.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.projectDetailItem22,
            this.projectDetailItem23,
            this.projectDetailItem24,
            this.projectDetailItem25,
            this.projectDetailItem27,
            this.projectDetailItem28,
            this.projectDetailItem29,
            this.projectDetailItem30,
            this.projectDetailItem31,
            this.projectDetailItem32,
            this.projectDetailItem33,
            this.projectDetailItem34,
            this.projectDetailItem35,
            this.projectDetailItem36,
            this.projectDetailItem26,
            this.checkOutButtonItem,
            this.projectTabbedGroup,
            this.locationNoteItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(816, 387);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // projectDetailItem22
            // 
            this.projectDetailItem22.Control = this.projectDetailEdit18;
            this.projectDetailItem22.CustomizationFormText = "Extension No";
            this.projectDetailItem22.Location = new System.Drawing.Point(0, 0);
            this.projectDetailItem22.Name = "layoutControlItemGeneral";
            this.projectDetailItem22.Size = new System.Drawing.Size(275, 24);
            this.projectDetailItem22.Text = "Extension No:";
            this.projectDetailItem22.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem23
            // 
            this.projectDetailItem23.Control = this.cmbTemplates;
            this.projectDetailItem23.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(771880);
            this.projectDetailItem23.Location = new System.Drawing.Point(0, 24);
            this.projectDetailItem23.Name = StringTable.StringLookup.XZMojP307J9(771928);
            this.projectDetailItem23.Size = new System.Drawing.Size(275, 24);
            this.projectDetailItem23.Text = StringTable.StringLookup.XZMojP307J9(771990);
            this.projectDetailItem23.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem24
            // 
            this.projectDetailItem24.Control = this.projectDetailEdit22;
            this.projectDetailItem24.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(772038);
            this.projectDetailItem24.Location = new System.Drawing.Point(0, 48);
            this.projectDetailItem24.Name = StringTable.StringLookup.XZMojP307J9(772070);
            this.projectDetailItem24.Size = new System.Drawing.Size(397, 24);
            this.projectDetailItem24.Text = StringTable.StringLookup.XZMojP307J9(772116);
            this.projectDetailItem24.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem25
            // 
            this.projectDetailItem25.Control = this.projectCheckEdit01;
            this.projectDetailItem25.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(772148);
            this.projectDetailItem25.Location = new System.Drawing.Point(0, 72);
            this.projectDetailItem25.Name = StringTable.StringLookup.XZMojP307J9(772172);
            this.projectDetailItem25.Size = new System.Drawing.Size(139, 26);
            this.projectDetailItem25.Text = StringTable.StringLookup.XZMojP307J9(772210);
            this.projectDetailItem25.TextSize = new System.Drawing.Size(0, 0);
            this.projectDetailItem25.TextToControlDistance = 0;
            this.projectDetailItem25.TextVisible = false;
            // 
            // projectDetailItem27
            // 
            this.projectDetailItem27.Control = this.projectDetailEdit27;
            this.projectDetailItem27.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(772234);
            this.projectDetailItem27.Location = new System.Drawing.Point(0, 98);
            this.projectDetailItem27.Name = StringTable.StringLookup.XZMojP307J9(772248);
            this.projectDetailItem27.Size = new System.Drawing.Size(277, 24);
            this.projectDetailItem27.Text = StringTable.StringLookup.XZMojP307J9(772276);
            this.projectDetailItem27.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem28
            // 
            this.projectDetailItem28.Control = this.projectDetailEdit29;
            this.projectDetailItem28.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(772312);
            this.projectDetailItem28.Location = new System.Drawing.Point(0, 122);
            this.projectDetailItem28.Name = StringTable.StringLookup.XZMojP307J9(772326);
            this.projectDetailItem28.Size = new System.Drawing.Size(277, 24);
            this.projectDetailItem28.Text = StringTable.StringLookup.XZMojP307J9(772354);
            this.projectDetailItem28.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem29
            // 
            this.projectDetailItem29.Control = this.projectDetailEdit32;
            this.projectDetailItem29.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(772390);
            this.projectDetailItem29.Location = new System.Drawing.Point(0, 146);
            this.projectDetailItem29.Name = StringTable.StringLookup.XZMojP307J9(772404);
            this.projectDetailItem29.Size = new System.Drawing.Size(277, 24);
            this.projectDetailItem29.Text = StringTable.StringLookup.XZMojP307J9(772432);
            this.projectDetailItem29.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem30
            // 
            this.projectDetailItem30.Control = this.projectDetailEdit19;
            this.projectDetailItem30.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(772468);
            this.projectDetailItem30.Location = new System.Drawing.Point(275, 0);
            this.projectDetailItem30.Name = StringTable.StringLookup.XZMojP307J9(772494);
            this.projectDetailItem30.Size = new System.Drawing.Size(521, 24);
            this.projectDetailItem30.Text = StringTable.StringLookup.XZMojP307J9(772534);
            this.projectDetailItem30.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem31
            // 
            this.projectDetailItem31.Control = this.projectDetailEdit20;
            this.projectDetailItem31.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(772560);
            this.projectDetailItem31.Location = new System.Drawing.Point(275, 24);
            this.projectDetailItem31.Name = StringTable.StringLookup.XZMojP307J9(772586);
            this.projectDetailItem31.Size = new System.Drawing.Size(260, 24);
            this.projectDetailItem31.Text = StringTable.StringLookup.XZMojP307J9(772626);
            this.projectDetailItem31.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem32
            // 
            this.projectDetailItem32.Control = this.projectDetailEdit21;
            this.projectDetailItem32.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(772652);
            this.projectDetailItem32.Location = new System.Drawing.Point(535, 24);
            this.projectDetailItem32.Name = StringTable.StringLookup.XZMojP307J9(772680);
            this.projectDetailItem32.Size = new System.Drawing.Size(261, 24);
            this.projectDetailItem32.Text = StringTable.StringLookup.XZMojP307J9(772722);
            this.projectDetailItem32.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem33
            // 
            this.projectDetailItem33.Control = this.projectDetailEdit23;
            this.projectDetailItem33.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(772750);
            this.projectDetailItem33.Location = new System.Drawing.Point(397, 48);
            this.projectDetailItem33.Name = StringTable.StringLookup.XZMojP307J9(772780);
            this.projectDetailItem33.Size = new System.Drawing.Size(399, 24);
            this.projectDetailItem33.Text = StringTable.StringLookup.XZMojP307J9(772824);
            this.projectDetailItem33.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem34
            // 
            this.projectDetailItem34.Control = this.projectComboBox;
            this.projectDetailItem34.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(772854);
            this.projectDetailItem34.Location = new System.Drawing.Point(277, 72);
            this.projectDetailItem34.Name = StringTable.StringLookup.XZMojP307J9(772882);
            this.projectDetailItem34.Size = new System.Drawing.Size(199, 26);
            this.projectDetailItem34.Text = StringTable.StringLookup.XZMojP307J9(772924);
            this.projectDetailItem34.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem35
            // 
            this.projectDetailItem35.Control = this.projectDetailEdit28;
            this.projectDetailItem35.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(772952);
            this.projectDetailItem35.Location = new System.Drawing.Point(277, 98);
            this.projectDetailItem35.Name = StringTable.StringLookup.XZMojP307J9(772966);
            this.projectDetailItem35.Size = new System.Drawing.Size(519, 24);
            this.projectDetailItem35.Text = StringTable.StringLookup.XZMojP307J9(772994);
            this.projectDetailItem35.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem36
            // 
            this.projectDetailItem36.Control = this.projectDetailEdit31;
            this.projectDetailItem36.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(773030);
            this.projectDetailItem36.Location = new System.Drawing.Point(277, 122);
            this.projectDetailItem36.Name = StringTable.StringLookup.XZMojP307J9(773044);
            this.projectDetailItem36.Size = new System.Drawing.Size(519, 24);
            this.projectDetailItem36.Text = StringTable.StringLookup.XZMojP307J9(773072);
            this.projectDetailItem36.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectDetailItem26
            // 
            this.projectDetailItem26.Control = this.projectDateEdit;
            this.projectDetailItem26.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(773108);
            this.projectDetailItem26.Location = new System.Drawing.Point(476, 72);
            this.projectDetailItem26.Name = StringTable.StringLookup.XZMojP307J9(773148);
            this.projectDetailItem26.Size = new System.Drawing.Size(320, 26);
            this.projectDetailItem26.Text = StringTable.StringLookup.XZMojP307J9(773202);
            this.projectDetailItem26.TextSize = new System.Drawing.Size(111, 13);
            // 
            // checkOutButtonItem
            // 
            this.checkOutButtonItem.Control = this.checkOutButton;
            this.checkOutButtonItem.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(773242);
            this.checkOutButtonItem.Location = new System.Drawing.Point(139, 72);
            this.checkOutButtonItem.Name = StringTable.StringLookup.XZMojP307J9(773282);
            this.checkOutButtonItem.Size = new System.Drawing.Size(138, 26);
            this.checkOutButtonItem.Text = StringTable.StringLookup.XZMojP307J9(773322);
            this.checkOutButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.checkOutButtonItem.TextToControlDistance = 0;
            this.checkOutButtonItem.TextVisible = false;
            // 
            // projectTabbedGroup
            // 
            this.projectTabbedGroup.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(773362);
            this.projectTabbedGroup.Location = new System.Drawing.Point(0, 170);
            this.projectTabbedGroup.Name = StringTable.StringLookup.XZMojP307J9(773404);
            this.projectTabbedGroup.SelectedTabPage = this.projectTabGroup03;
            this.projectTabbedGroup.SelectedTabPageIndex = 1;
            this.projectTabbedGroup.Size = new System.Drawing.Size(796, 197);
            this.projectTabbedGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.projectTabGroup01,
            this.projectTabGroup03,
            this.projectTabGroup04,
            this.projectTabGroup05});
            this.projectTabbedGroup.Text = StringTable.StringLookup.XZMojP307J9(773446);
            // 
            // projectTabGroup03
            // 
            this.projectTabGroup03.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(773488);
            this.projectTabGroup03.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.projectTabItem01});
            this.projectTabGroup03.Location = new System.Drawing.Point(0, 0);
            this.projectTabGroup03.Name = StringTable.StringLookup.XZMojP307J9(773530);
            this.projectTabGroup03.Size = new System.Drawing.Size(772, 151);
            this.projectTabGroup03.Text = StringTable.StringLookup.XZMojP307J9(773572);
            this.projectTabGroup03.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // projectTabItem01
            // 
            this.projectTabItem01.Control = this.projectGrid;
            this.projectTabItem01.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(773610);
            this.projectTabItem01.Location = new System.Drawing.Point(0, 0);
            this.projectTabItem01.Name = StringTable.StringLookup.XZMojP307J9(773650);
            this.projectTabItem01.Size = new System.Drawing.Size(772, 151);
            this.projectTabItem01.Text = StringTable.StringLookup.XZMojP307J9(773690);
            this.projectTabItem01.TextSize = new System.Drawing.Size(0, 0);
            this.projectTabItem01.TextToControlDistance = 0;
            this.projectTabItem01.TextVisible = false;
            // 
            // projectTabGroup01
            // 
            this.projectTabGroup01.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(773730);
            this.projectTabGroup01.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.notesMemoItem});
            this.projectTabGroup01.Location = new System.Drawing.Point(0, 0);
            this.projectTabGroup01.Name = StringTable.StringLookup.XZMojP307J9(773772);
            this.projectTabGroup01.Size = new System.Drawing.Size(772, 151);
            this.projectTabGroup01.Text = StringTable.StringLookup.XZMojP307J9(773814);
            this.projectTabGroup01.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.projectTabGroup01.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // notesMemoItem
            // 
            this.notesMemoItem.Control = this.projectDetailLayout;
            this.notesMemoItem.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(773842);
            this.notesMemoItem.Location = new System.Drawing.Point(0, 0);
            this.notesMemoItem.Name = StringTable.StringLookup.XZMojP307J9(773882);
            this.notesMemoItem.Size = new System.Drawing.Size(772, 151);
            this.notesMemoItem.Text = StringTable.StringLookup.XZMojP307J9(773922);
            this.notesMemoItem.TextSize = new System.Drawing.Size(0, 0);
            this.notesMemoItem.TextToControlDistance = 0;
            this.notesMemoItem.TextVisible = false;
            // 
            // projectTabGroup04
            // 
            this.projectTabGroup04.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(773962);
            this.projectTabGroup04.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.relatedProjectsItem});
            this.projectTabGroup04.Location = new System.Drawing.Point(0, 0);
            this.projectTabGroup04.Name = StringTable.StringLookup.XZMojP307J9(774004);
            this.projectTabGroup04.Size = new System.Drawing.Size(772, 151);
            this.projectTabGroup04.Text = StringTable.StringLookup.XZMojP307J9(774046);
            // 
            // relatedProjectsItem
            // 
            this.relatedProjectsItem.Control = this.relatedProjectsControl;
            this.relatedProjectsItem.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(774082);
            this.relatedProjectsItem.Location = new System.Drawing.Point(0, 0);
            this.relatedProjectsItem.Name = StringTable.StringLookup.XZMojP307J9(774122);
            this.relatedProjectsItem.Size = new System.Drawing.Size(772, 151);
            this.relatedProjectsItem.Text = StringTable.StringLookup.XZMojP307J9(774162);
            this.relatedProjectsItem.TextSize = new System.Drawing.Size(0, 0);
            this.relatedProjectsItem.TextToControlDistance = 0;
            this.relatedProjectsItem.TextVisible = false;
            // 
            // projectTabGroup05
            // 
            this.projectTabGroup05.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(774202);
            this.projectTabGroup05.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.locationItem17});
            this.projectTabGroup05.Location = new System.Drawing.Point(0, 0);
            this.projectTabGroup05.Name = StringTable.StringLookup.XZMojP307J9(774240);
            this.projectTabGroup05.Size = new System.Drawing.Size(772, 151);
            this.projectTabGroup05.Text = StringTable.StringLookup.XZMojP307J9(774282);
            // 
            // locationItem17
            // 
            this.locationItem17.Control = this.locationDataLayout;
            this.locationItem17.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(774320);
            this.locationItem17.Location = new System.Drawing.Point(0, 0);
            this.locationItem17.Name = StringTable.StringLookup.XZMojP307J9(774362);
            this.locationItem17.Size = new System.Drawing.Size(772, 151);
            this.locationItem17.Text = StringTable.StringLookup.XZMojP307J9(774404);
            this.locationItem17.TextSize = new System.Drawing.Size(0, 0);
            this.locationItem17.TextToControlDistance = 0;
            this.locationItem17.TextVisible = false;
            // 
            // locationNoteItem
            // 
            this.locationNoteItem.Control = this.locationNoteEdit;
            this.locationNoteItem.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(774446);
            this.locationNoteItem.Location = new System.Drawing.Point(277, 146);
            this.locationNoteItem.Name = StringTable.StringLookup.XZMojP307J9(774488);
            this.locationNoteItem.Size = new System.Drawing.Size(519, 24);
            this.locationNoteItem.Text = StringTable.StringLookup.XZMojP307J9(774530);
            this.locationNoteItem.TextSize = new System.Drawing.Size(111, 13);
            // 
            // projectImages
            // 
            this.projectImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // projectGridLayout
            // 
            this.projectGridLayout.Controls.Add(this.projectInfoLayout);
            this.projectGridLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectGridLayout.Location = new System.Drawing.Point(0, 51);
            this.projectGridLayout.Name = "layoutControl1";
            this.projectGridLayout.Root = this.projectGridLayoutGroup;
            this.projectGridLayout.Size = new System.Drawing.Size(840, 411);
            this.projectGridLayout.TabIndex = 5;
            this.projectGridLayout.Text = "layoutControl1";
            // 
            // projectGridLayoutGroup
            // 
            this.projectGridLayoutGroup.CustomizationFormText = "layoutControlGroup8";
            this.projectGridLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.projectGridLayoutItem});
            this.projectGridLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.projectGridLayoutGroup.Name = "layoutControlGroup8";
            this.projectGridLayoutGroup.Size = new System.Drawing.Size(840, 411);
            this.projectGridLayoutGroup.Text = "layoutControlGroup8";
            this.projectGridLayoutGroup.TextVisible = false;
            // 
            // projectGridLayoutItem
            // 
            this.projectGridLayoutItem.Control = this.projectInfoLayout;
            this.projectGridLayoutItem.CustomizationFormText = "General";
            this.projectGridLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.projectGridLayoutItem.Name = "layoutControlItem8";
            this.projectGridLayoutItem.Size = new System.Drawing.Size(820, 391);
            this.projectGridLayoutItem.Text = "General";
            this.projectGridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.projectGridLayoutItem.TextToControlDistance = 0;
            this.projectGridLayoutItem.TextVisible = false;
            // 
            // projectTabGroup02
            // 
            this.projectTabGroup02.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(774942);
            this.projectTabGroup02.Location = new System.Drawing.Point(0, 298);
            this.projectTabGroup02.Name = StringTable.StringLookup.XZMojP307J9(774984);
            this.projectTabGroup02.OptionsItemText.TextToControlDistance = 5;
            this.projectTabGroup02.Size = new System.Drawing.Size(815, 146);
            this.projectTabGroup02.Text = StringTable.StringLookup.XZMojP307J9(775026);
            // 
            // locationNoteBindingSource
            // 
            this.locationNoteBindingSource.DataSource = typeof(Workspace);
            // 
            // frmProjectInfoGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(840, 490);
            this.Controls.Add(this.projectGridLayout);
            this.Name = "frmProjectInfoGrid";
            this.Text = "Project";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Controls.SetChildIndex(this.projectGridLayout, 0);
            ((System.ComponentModel.ISupportInitialize)(this.projectInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectInfoLayout)).EndInit();
            this.projectInfoLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locationNoteEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.revisionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectCardView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationDataLayout)).EndInit();
            this.locationDataLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationCheckEdit01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationCheckEdit02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailLayout)).EndInit();
            this.projectDetailLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailEdit32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectCheckEdit01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDetailItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOutButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabbedGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabGroup03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabItem01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabGroup01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabGroup04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relatedProjectsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabGroup05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationNoteItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGridLayout)).EndInit();
            this.projectGridLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.projectGridLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGridLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectTabGroup02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationNoteBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource projectInfoBindingSource;
        private DevExpress.XtraDataLayout.DataLayoutControl projectInfoLayout;
        private DevExpress.XtraEditors.TextEdit locationNoteEdit;
        private ucRelatedProjects relatedProjectsControl;
        private DevExpress.XtraGrid.GridControl projectGrid;
        private System.Windows.Forms.BindingSource revisionsBindingSource;
        private DevExpress.XtraGrid.Views.Card.CardView projectCardView;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn01;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn02;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn03;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn04;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn05;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn06;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit notesMemoEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView projectGridView;
        private DevExpress.XtraEditors.SimpleButton checkOutButton;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit18;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit19;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTemplates;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit20;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit21;
        private DevExpress.XtraDataLayout.DataLayoutControl locationDataLayout;
        private DevExpress.XtraEditors.TextEdit locationEdit01;
        private System.Windows.Forms.BindingSource locationBindingSource;
        private DevExpress.XtraEditors.TextEdit locationEdit02;
        private DevExpress.XtraEditors.TextEdit locationEdit03;
        private DevExpress.XtraEditors.TextEdit locationEdit04;
        private DevExpress.XtraEditors.TextEdit locationEdit05;
        private DevExpress.XtraEditors.TextEdit locationEdit06;
        private DevExpress.XtraEditors.TextEdit locationEdit07;
        private DevExpress.XtraEditors.TextEdit locationEdit08;
        private DevExpress.XtraEditors.TextEdit locationEdit09;
        private DevExpress.XtraEditors.TextEdit locationEdit10;
        private DevExpress.XtraEditors.TextEdit locationEdit11;
        private DevExpress.XtraEditors.TextEdit locationEdit12;
        private DevExpress.XtraEditors.TextEdit locationEdit13;
        private DevExpress.XtraEditors.TextEdit locationEdit14;
        private DevExpress.XtraEditors.CheckEdit locationCheckEdit01;
        private DevExpress.XtraEditors.CheckEdit locationCheckEdit02;
        private DevExpress.XtraLayout.LayoutControlGroup locationGroup;
        private DevExpress.XtraLayout.LayoutControlItem locationItem01;
        private DevExpress.XtraLayout.LayoutControlItem locationItem08;
        private DevExpress.XtraLayout.LayoutControlItem locationItem09;
        private DevExpress.XtraLayout.LayoutControlItem locationItem10;
        private DevExpress.XtraLayout.LayoutControlItem locationItem11;
        private DevExpress.XtraLayout.LayoutControlItem locationItem13;
        private DevExpress.XtraLayout.LayoutControlItem locationItem15;
        private DevExpress.XtraLayout.LayoutControlItem locationItem16;
        private DevExpress.XtraLayout.LayoutControlItem locationItem02;
        private DevExpress.XtraLayout.LayoutControlItem locationItem03;
        private DevExpress.XtraLayout.LayoutControlItem locationItem04;
        private DevExpress.XtraLayout.LayoutControlItem locationItem14;
        private DevExpress.XtraLayout.LayoutControlItem locationItem12;
        private DevExpress.XtraLayout.LayoutControlItem locationItem06;
        private DevExpress.XtraLayout.LayoutControlItem locationItem05;
        private DevExpress.XtraLayout.LayoutControlItem locationItem07;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit22;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit23;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit24;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit25;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit26;
        private DevExpress.XtraDataLayout.DataLayoutControl projectDetailLayout;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit01;
        private System.Windows.Forms.BindingSource projectDetailBindingSource;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit02;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit03;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit04;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit05;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit06;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit07;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit08;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit09;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit10;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit11;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit12;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit13;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit14;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit15;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit16;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit17;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem01;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem02;
        private DevExpress.XtraLayout.LayoutControlGroup projectDetailGroup;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem03;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem04;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem05;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem06;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem07;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem08;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem09;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem10;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem11;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem12;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem13;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem14;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem15;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem16;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem17;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit27;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit28;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit29;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit30;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit31;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit32;
        private DevExpress.XtraEditors.DateEdit projectDateEdit;
        private DevExpress.XtraEditors.CheckEdit projectCheckEdit01;
        private DevExpress.XtraEditors.ComboBoxEdit projectComboBox;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem18;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem19;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem20;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem22;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem23;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem24;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem25;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem27;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem28;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem29;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem30;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem31;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem32;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem33;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem34;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem35;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem36;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem26;
        private DevExpress.XtraLayout.LayoutControlItem checkOutButtonItem;
        private DevExpress.XtraLayout.TabbedControlGroup projectTabbedGroup;
        private DevExpress.XtraLayout.LayoutControlGroup projectTabGroup03;
        private DevExpress.XtraLayout.LayoutControlItem projectTabItem01;
        private DevExpress.XtraLayout.LayoutControlGroup projectTabGroup01;
        private DevExpress.XtraLayout.LayoutControlItem notesMemoItem;
        private DevExpress.XtraLayout.LayoutControlGroup projectTabGroup04;
        private DevExpress.XtraLayout.LayoutControlItem relatedProjectsItem;
        private DevExpress.XtraLayout.LayoutControlGroup projectTabGroup05;
        private DevExpress.XtraLayout.LayoutControlItem locationItem17;
        private DevExpress.XtraLayout.LayoutControlItem locationNoteItem;
        private DevExpress.Utils.ImageCollection projectImages;
        private DevExpress.XtraLayout.LayoutControl projectGridLayout;
        private DevExpress.XtraLayout.LayoutControlGroup projectGridLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem projectGridLayoutItem;
        private DevExpress.XtraLayout.LayoutControlGroup projectTabGroup02;
        private System.Windows.Forms.BindingSource locationNoteBindingSource;
    }
}
