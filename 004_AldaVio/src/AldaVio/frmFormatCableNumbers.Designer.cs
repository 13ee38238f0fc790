using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace AldaVio
{
	public partial class frmFormatCableNumbers : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Initializes the Form and all its components.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFormatCableNumbers));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.valueLabel = new DevExpress.XtraEditors.LabelControl();
			this.previewLabel = new DevExpress.XtraEditors.LabelControl();
			this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.addButton = new DevExpress.XtraEditors.SimpleButton();
			this.patternLabel = new DevExpress.XtraEditors.LabelControl();
			this.maskLabel = new DevExpress.XtraEditors.LabelControl();
			this.clearButton = new DevExpress.XtraEditors.SimpleButton();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.acceptButton = new DevExpress.XtraEditors.SimpleButton();
			this.applyButton = new DevExpress.XtraEditors.SimpleButton();
			this.detailGrid = new DevExpress.XtraGrid.GridControl();
			this.cableNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.repository = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
			this.cableComboEditor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.descriptionComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.detailComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.browseButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.guidColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.sortColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.maskColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.sampleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.orderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rowColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.startColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.endColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.widthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lengthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.countColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.prefixColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.suffixColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.formatLookUp = new DevExpress.XtraEditors.LookUpEdit();
			this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.formatLookUpItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.gridItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.buttonSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
			this.gridSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
			this.descriptionItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.bottomSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
			this.memoItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.memoSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
			this.helpItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.sampleItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.spacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
			this.addItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.addSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
			this.previewGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.previewItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.columnsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.columnsItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.labelItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.previewLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.valueLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.exportMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.importMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sysNameBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cableNoBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cableComboEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.descriptionComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.detailComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.browseButtonEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.formatLookUp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.formatLookUpItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonSpacer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSpacer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.descriptionItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomSpacer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoSpacer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sampleItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spacerItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addSpacer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.previewGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.previewItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.columnsGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.columnsItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.previewLabelItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueLabelItem)).BeginInit();
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sysNameBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.valueLabel);
			this.layoutControl.Controls.Add(this.previewLabel);
			this.layoutControl.Controls.Add(this.memoEdit);
			this.layoutControl.Controls.Add(this.addButton);
			this.layoutControl.Controls.Add(this.patternLabel);
			this.layoutControl.Controls.Add(this.maskLabel);
			this.layoutControl.Controls.Add(this.clearButton);
			this.layoutControl.Controls.Add(this.okButton);
			this.layoutControl.Controls.Add(this.acceptButton);
			this.layoutControl.Controls.Add(this.applyButton);
			this.layoutControl.Controls.Add(this.detailGrid);
			this.layoutControl.Controls.Add(this.formatLookUp);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 24);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.rootGroup;
			this.layoutControl.Size = new System.Drawing.Size(661, 409);
			this.layoutControl.TabIndex = 0;
			this.layoutControl.Text = "layoutControl";
			// 
			// valueLabel
			// 
			this.valueLabel.Location = new System.Drawing.Point(98, 67);
			this.valueLabel.Name = "valueLabel";
			this.valueLabel.Size = new System.Drawing.Size(488, 20);
			this.valueLabel.StyleController = this.layoutControl;
			this.valueLabel.TabIndex = 18;
			this.valueLabel.Text = "labelControl1";
			// 
			// previewLabel
			// 
			this.previewLabel.Location = new System.Drawing.Point(98, 43);
			this.previewLabel.Name = "previewLabel";
			this.previewLabel.Size = new System.Drawing.Size(488, 20);
			this.previewLabel.StyleController = this.layoutControl;
			this.previewLabel.TabIndex = 15;
			this.previewLabel.Text = "labelControl1";
			// 
			// memoEdit
			// 
			this.memoEdit.EditValue = resources.GetString("LHwuTwYro0.EditValue");
			this.memoEdit.Location = new System.Drawing.Point(12, 120);
			this.memoEdit.Name = "memoEdit";
			this.memoEdit.Properties.LinesCount = 5;
			this.memoEdit.Size = new System.Drawing.Size(550, 107);
			this.memoEdit.StyleController = this.layoutControl;
			this.memoEdit.TabIndex = 13;
			this.memoEdit.EditValueChanged += new System.EventHandler(this.OnNoOp);
			// 
			// addButton
			// 
			this.addButton.Location = new System.Drawing.Point(282, 375);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(75, 22);
			this.addButton.StyleController = this.layoutControl;
			this.addButton.TabIndex = 12;
			this.addButton.Text = "IMPORTIEREN";
			this.addButton.Click += new System.EventHandler(this.ValidatePattern);
			// 
			// patternLabel
			// 
			this.patternLabel.Location = new System.Drawing.Point(12, 115);
			this.patternLabel.Name = "patternLabel";
			this.patternLabel.Size = new System.Drawing.Size(586, 20);
			this.patternLabel.StyleController = this.layoutControl;
			this.patternLabel.TabIndex = 11;
			this.patternLabel.Text = "labelControl1";
			// 
			// maskLabel
			// 
			this.maskLabel.Location = new System.Drawing.Point(12, 91);
			this.maskLabel.Name = "maskLabel";
			this.maskLabel.Size = new System.Drawing.Size(586, 20);
			this.maskLabel.StyleController = this.layoutControl;
			this.maskLabel.TabIndex = 10;
			this.maskLabel.Text = "labelControl1";
			// 
			// clearButton
			// 
			this.clearButton.Location = new System.Drawing.Point(590, 180);
			this.clearButton.Name = "clearButton";
			this.clearButton.Size = new System.Drawing.Size(59, 29);
			this.clearButton.StyleController = this.layoutControl;
			this.clearButton.TabIndex = 9;
			this.clearButton.Text = "HINZUFÜGEN";
			this.clearButton.Click += new System.EventHandler(this.OnMoveUpClick);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(531, 375);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(55, 22);
			this.okButton.StyleController = this.layoutControl;
			this.okButton.TabIndex = 8;
			this.okButton.Text = "HILFE";
			this.okButton.Click += new System.EventHandler(this.OnCancelClick);
			// 
			// acceptButton
			// 
			this.acceptButton.Location = new System.Drawing.Point(472, 375);
			this.acceptButton.Name = "acceptButton";
			this.acceptButton.Size = new System.Drawing.Size(55, 22);
			this.acceptButton.StyleController = this.layoutControl;
			this.acceptButton.TabIndex = 7;
			this.acceptButton.Text = "OK";
			this.acceptButton.Click += new System.EventHandler(this.OnOkClick);
			// 
			// applyButton
			// 
			this.applyButton.Location = new System.Drawing.Point(590, 213);
			this.applyButton.Name = "applyButton";
			this.applyButton.Size = new System.Drawing.Size(59, 29);
			this.applyButton.StyleController = this.layoutControl;
			this.applyButton.TabIndex = 6;
			this.applyButton.Text = "ÄNDERN";
			this.applyButton.Click += new System.EventHandler(this.OnMoveDownClick);
			// 
			// detailGrid
			// 
			this.detailGrid.DataSource = this.cableNoBindingSource;
			this.detailGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.detailGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.detailGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.detailGrid.EmbeddedNavigator.Buttons.First.Visible = false;
			this.detailGrid.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.detailGrid.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.detailGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.detailGrid.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.detailGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.detailGrid.ExternalRepository = this.repository;
			this.detailGrid.Location = new System.Drawing.Point(12, 149);
			this.detailGrid.MainView = this.gridView;
			this.detailGrid.Name = "detailGrid";
			this.detailGrid.Size = new System.Drawing.Size(574, 222);
			this.detailGrid.TabIndex = 5;
			this.detailGrid.UseEmbeddedNavigator = true;
			this.detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																  this.gridView});
			// 
			// cableNoBindingSource
			// 
			this.cableNoBindingSource.DataSource =  typeof(AldaVio.ProjectFile.DAL.CableNoFormatDetailCollection);
			// 
			// repository
			// 
			this.repository.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																	  this.cableComboEditor,
																	  this.descriptionComboBox,
																	  this.detailComboBox,
																	  this.browseButtonEdit});
			// 
			// cableComboEditor
			// 
			this.cableComboEditor.AutoHeight = false;
			this.cableComboEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cableComboEditor.Items.AddRange(new object[] {
												   "{xkt}",
												   "{verb}",
												   "{zydw}",
												   "{SysName}",
												   "{xh}",
												   "{dec}",
												   "{Length}",
												   "{FELDEINTRITT}",
												   "{FELDAUSTRITT}",
												   "{COUNTER}",
												   "{Formel:x}",
												   "{Section1}",
												   "{Section2}",
												   "{Section3}",
												   "{0_5Section1}",
												   "{0_5Section2}",
												   "{0_5Section3}",
												   "{1_0Section1}",
												   "{1_0Section2}",
												   "{1_0Section3}"});
			this.cableComboEditor.Name = "cableComboEditor";
			this.cableComboEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// descriptionComboBox
			// 
			this.descriptionComboBox.AutoHeight = false;
			this.descriptionComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																	   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.descriptionComboBox.Items.AddRange(new object[] {
												  "{zydw}",
												  "{SysName}",
												  "{dec}",
												  "{Length}",
												  "{FELDEINTRITT}",
												  "{FELDAUSTRITT}",
												  "{Section1}",
												  "{Section2}",
												  "{Section3}",
												  "{0_5Section1}",
												  "{0_5Section2}",
												  "{0_5Section3}"});
			this.descriptionComboBox.Name = "descriptionComboBox";
			this.descriptionComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// detailComboBox
			// 
			this.detailComboBox.AutoHeight = false;
			this.detailComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																	   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.detailComboBox.Name = "detailComboBox";
			this.detailComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// browseButtonEdit
			// 
			this.browseButtonEdit.AutoHeight = false;
			this.browseButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																	   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.browseButtonEdit.Name = "browseButtonEdit";
			this.browseButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.FillDescriptionFromCode);
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																	 this.nameColumn,
																	 this.descriptionColumn,
																	 this.selectedColumn,
																	 this.guidColumn,
																	 this.sortColumn,
																	 this.maskColumn,
																	 this.sampleColumn,
																	 this.orderColumn,
																	 this.rowColumn,
																	 this.startColumn,
																	 this.endColumn,
																	 this.widthColumn,
																	 this.lengthColumn,
																	 this.countColumn,
																	 this.prefixColumn,
																	 this.suffixColumn});
			this.gridView.GridControl = this.detailGrid;
			this.gridView.Name = "gridView";
			this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.OnCustomRowCellEdit);
			this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.OnFormClosing);
			this.gridView.EndSorting += new System.EventHandler(this.OnRefreshRequested);
			this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
			this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnRowObjectEvent);
			this.gridView.RowCountChanged += new System.EventHandler(this.OnFormatSelectionChanged2);
			// 
			// nameColumn
			// 
			this.nameColumn.Caption = "KAT. NUMMER";
			this.nameColumn.FieldName = "";
			this.nameColumn.Name = "nameColumn";
			this.nameColumn.Visible = true;
			this.nameColumn.VisibleIndex = 0;
			// 
			// descriptionColumn
			// 
			this.descriptionColumn.Caption = "GRUPPE";
			this.descriptionColumn.FieldName = "";
			this.descriptionColumn.Name = "descriptionColumn";
			this.descriptionColumn.Visible = true;
			this.descriptionColumn.VisibleIndex = 1;
			// 
			// selectedColumn
			// 
			this.selectedColumn.Caption = "FARBE";
			this.selectedColumn.FieldName = "";
			this.selectedColumn.Name = "selectedColumn";
			this.selectedColumn.Visible = true;
			this.selectedColumn.VisibleIndex = 2;
			// 
			// guidColumn
			// 
			this.guidColumn.Caption = "BESCHREIBUNG 1";
			this.guidColumn.FieldName = "dec";
			this.guidColumn.Name = "guidColumn";
			this.guidColumn.Visible = true;
			this.guidColumn.VisibleIndex = 3;
			// 
			// sortColumn
			// 
			this.sortColumn.Caption = "BESCHREIBUNG 2";
			this.sortColumn.FieldName = "";
			this.sortColumn.Name = "sortColumn";
			this.sortColumn.Visible = true;
			this.sortColumn.VisibleIndex = 4;
			// 
			// maskColumn
			// 
			this.maskColumn.Caption = "DURCHMESSER";
			this.maskColumn.FieldName = "";
			this.maskColumn.Name = "maskColumn";
			this.maskColumn.Visible = true;
			this.maskColumn.VisibleIndex = 5;
			// 
			// sampleColumn
			// 
			this.sampleColumn.Caption = "QUERSCHNITT1";
			this.sampleColumn.FieldName = "";
			this.sampleColumn.Name = "sampleColumn";
			this.sampleColumn.Visible = true;
			this.sampleColumn.VisibleIndex = 6;
			// 
			// orderColumn
			// 
			this.orderColumn.Caption = "QUERSCHNITT2";
			this.orderColumn.FieldName = "";
			this.orderColumn.Name = "orderColumn";
			this.orderColumn.Visible = true;
			this.orderColumn.VisibleIndex = 7;
			// 
			// rowColumn
			// 
			this.rowColumn.Caption = "QUERSCHNITT3";
			this.rowColumn.FieldName = "";
			this.rowColumn.Name = "rowColumn";
			this.rowColumn.Visible = true;
			this.rowColumn.VisibleIndex = 8;
			// 
			// startColumn
			// 
			this.startColumn.Caption = "QUERSCHNITT1¨_5";
			this.startColumn.FieldName = "";
			this.startColumn.Name = "startColumn";
			this.startColumn.Visible = true;
			this.startColumn.VisibleIndex = 9;
			// 
			// endColumn
			// 
			this.endColumn.Caption = "QUERSCHNITT2¨_5";
			this.endColumn.FieldName = "";
			this.endColumn.Name = "endColumn";
			this.endColumn.Visible = true;
			this.endColumn.VisibleIndex = 10;
			// 
			// widthColumn
			// 
			this.widthColumn.Caption = "QUERSCHNITT3¨_5";
			this.widthColumn.FieldName = "";
			this.widthColumn.Name = "widthColumn";
			this.widthColumn.Visible = true;
			this.widthColumn.VisibleIndex = 11;
			// 
			// lengthColumn
			// 
			this.lengthColumn.Caption = "QUERSCHNITT1¨_0";
			this.lengthColumn.FieldName = "";
			this.lengthColumn.Name = "lengthColumn";
			this.lengthColumn.Visible = true;
			this.lengthColumn.VisibleIndex = 12;
			// 
			// countColumn
			// 
			this.countColumn.Caption = "QUERSCHNITT2¨_0";
			this.countColumn.FieldName = "";
			this.countColumn.Name = "countColumn";
			this.countColumn.Visible = true;
			this.countColumn.VisibleIndex = 13;
			// 
			// prefixColumn
			// 
			this.prefixColumn.Caption = "QUERSCHNITT3¨_0";
			this.prefixColumn.FieldName = "";
			this.prefixColumn.Name = "prefixColumn";
			this.prefixColumn.Visible = true;
			this.prefixColumn.VisibleIndex = 14;
			// 
			// suffixColumn
			// 
			this.suffixColumn.Caption = "LÄNGE";
			this.suffixColumn.FieldName = "";
			this.suffixColumn.Name = "suffixColumn";
			this.suffixColumn.Visible = true;
			this.suffixColumn.VisibleIndex = 15;
			// 
			// formatLookUp
			// 
			this.formatLookUp.Location = new System.Drawing.Point(98, 12);
			this.formatLookUp.Name = "formatLookUp";
			this.formatLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																	  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
																	  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "Holen Sie sich einen Wert aus Ihrem Wert empfohlen von", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false),
																	  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
			this.formatLookUp.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.HandleFormatButtonClick);
			this.formatLookUp.Size = new System.Drawing.Size(488, 20);
			this.formatLookUp.StyleController = this.layoutControl;
			this.formatLookUp.TabIndex = 4;
			this.formatLookUp.EditValueChanged += new System.EventHandler(this.OnFormatSelectionChanged);
			// 
			// rootGroup
			// 
			this.rootGroup.CustomizationFormText = "rootGroup";
			this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
																   this.formatLookUpItem,
																   this.gridItem,
																   this.buttonSpacer,
																   this.gridSpacer,
																   this.descriptionItem,
																   this.bottomSpacer,
																   this.memoItem,
																   this.memoSpacer,
																   this.helpItem,
																   this.sampleItem,
																   this.spacerItem,
																   this.addItem,
																   this.addSpacer,
																   this.previewGroup,
																   this.columnsGroup,
																   this.previewLabelItem,
																   this.valueLabelItem});
			this.rootGroup.Location = new System.Drawing.Point(0, 0);
			this.rootGroup.Name = "rootGroup";
			this.rootGroup.Size = new System.Drawing.Size(661, 409);
			this.rootGroup.Text = "rootGroup";
			this.rootGroup.TextVisible = false;
			// 
			// formatLookUpItem
			// 
			this.formatLookUpItem.Control = this.formatLookUp;
			this.formatLookUpItem.CustomizationFormText = "PUNKTNUMMER MIT PUNKTEN TRENNEN";
			this.formatLookUpItem.FillControlToClientArea = false;
			this.formatLookUpItem.Location = new System.Drawing.Point(0, 0);
			this.formatLookUpItem.MaxSize = new System.Drawing.Size(0, 31);
			this.formatLookUpItem.MinSize = new System.Drawing.Size(148, 31);
			this.formatLookUpItem.Name = "formatLookUpItem";
			this.formatLookUpItem.Size = new System.Drawing.Size(578, 31);
			this.formatLookUpItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.formatLookUpItem.Text = "KABELNUMMER";
			this.formatLookUpItem.TextSize = new System.Drawing.Size(82, 13);
			// 
			// gridItem
			// 
			this.gridItem.Control = this.detailGrid;
			this.gridItem.CustomizationFormText = "LayoutControlItem2";
			this.gridItem.Location = new System.Drawing.Point(0, 137);
			this.gridItem.Name = "gridItem";
			this.gridItem.Size = new System.Drawing.Size(578, 226);
			this.gridItem.Text = "LayoutControlItem2";
			this.gridItem.TextSize = new System.Drawing.Size(0, 0);
			this.gridItem.TextToControlDistance = 0;
			this.gridItem.TextVisible = false;
			// 
			// buttonSpacer
			// 
			this.buttonSpacer.CustomizationFormText = "buttonSpacer";
			this.buttonSpacer.Location = new System.Drawing.Point(578, 158);
			this.buttonSpacer.MaxSize = new System.Drawing.Size(63, 0);
			this.buttonSpacer.MinSize = new System.Drawing.Size(63, 10);
			this.buttonSpacer.Name = "buttonSpacer";
			this.buttonSpacer.Size = new System.Drawing.Size(63, 10);
			this.buttonSpacer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.buttonSpacer.Text = "buttonSpacer";
			this.buttonSpacer.TextSize = new System.Drawing.Size(0, 0);
			// 
			// gridSpacer
			// 
			this.gridSpacer.CustomizationFormText = "gridSpacer";
			this.gridSpacer.Location = new System.Drawing.Point(349, 363);
			this.gridSpacer.Name = "gridSpacer";
			this.gridSpacer.Size = new System.Drawing.Size(111, 26);
			this.gridSpacer.Text = "gridSpacer";
			this.gridSpacer.TextSize = new System.Drawing.Size(0, 0);
			// 
			// descriptionItem
			// 
			this.descriptionItem.Control = this.applyButton;
			this.descriptionItem.CustomizationFormText = "LayoutControlItem6";
			this.descriptionItem.Location = new System.Drawing.Point(578, 201);
			this.descriptionItem.MaxSize = new System.Drawing.Size(63, 33);
			this.descriptionItem.MinSize = new System.Drawing.Size(63, 33);
			this.descriptionItem.Name = "descriptionItem";
			this.descriptionItem.Size = new System.Drawing.Size(63, 33);
			this.descriptionItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.descriptionItem.Text = "LayoutControlItem6";
			this.descriptionItem.TextSize = new System.Drawing.Size(0, 0);
			this.descriptionItem.TextToControlDistance = 0;
			this.descriptionItem.TextVisible = false;
			// 
			// bottomSpacer
			// 
			this.bottomSpacer.CustomizationFormText = "bottomSpacer";
			this.bottomSpacer.Location = new System.Drawing.Point(578, 234);
			this.bottomSpacer.MaxSize = new System.Drawing.Size(63, 0);
			this.bottomSpacer.MinSize = new System.Drawing.Size(63, 10);
			this.bottomSpacer.Name = "bottomSpacer";
			this.bottomSpacer.Size = new System.Drawing.Size(63, 129);
			this.bottomSpacer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.bottomSpacer.Text = "bottomSpacer";
			this.bottomSpacer.TextSize = new System.Drawing.Size(0, 0);
			// 
			// memoItem
			// 
			this.memoItem.Control = this.clearButton;
			this.memoItem.CustomizationFormText = "LayoutControlItem8";
			this.memoItem.Location = new System.Drawing.Point(578, 168);
			this.memoItem.MaxSize = new System.Drawing.Size(63, 33);
			this.memoItem.MinSize = new System.Drawing.Size(63, 33);
			this.memoItem.Name = "memoItem";
			this.memoItem.Size = new System.Drawing.Size(63, 33);
			this.memoItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.memoItem.Text = "LayoutControlItem8";
			this.memoItem.TextSize = new System.Drawing.Size(0, 0);
			this.memoItem.TextToControlDistance = 0;
			this.memoItem.TextVisible = false;
			// 
			// memoSpacer
			// 
			this.memoSpacer.CustomizationFormText = "memoSpacer";
			this.memoSpacer.Location = new System.Drawing.Point(578, 0);
			this.memoSpacer.MaxSize = new System.Drawing.Size(63, 0);
			this.memoSpacer.MinSize = new System.Drawing.Size(63, 10);
			this.memoSpacer.Name = "memoSpacer";
			this.memoSpacer.Size = new System.Drawing.Size(63, 158);
			this.memoSpacer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.memoSpacer.Text = "memoSpacer";
			this.memoSpacer.TextSize = new System.Drawing.Size(0, 0);
			// 
			// helpItem
			// 
			this.helpItem.Control = this.okButton;
			this.helpItem.CustomizationFormText = "LayoutControlItem11";
			this.helpItem.Location = new System.Drawing.Point(519, 363);
			this.helpItem.Name = "helpItem";
			this.helpItem.Size = new System.Drawing.Size(59, 26);
			this.helpItem.Text = "LayoutControlItem11";
			this.helpItem.TextSize = new System.Drawing.Size(0, 0);
			this.helpItem.TextToControlDistance = 0;
			this.helpItem.TextVisible = false;
			// 
			// sampleItem
			// 
			this.sampleItem.Control = this.acceptButton;
			this.sampleItem.CustomizationFormText = "LayoutControlItem12";
			this.sampleItem.Location = new System.Drawing.Point(460, 363);
			this.sampleItem.Name = "sampleItem";
			this.sampleItem.Size = new System.Drawing.Size(59, 26);
			this.sampleItem.Text = "LayoutControlItem12";
			this.sampleItem.TextSize = new System.Drawing.Size(0, 0);
			this.sampleItem.TextToControlDistance = 0;
			this.sampleItem.TextVisible = false;
			// 
			// spacerItem
			// 
			this.spacerItem.CustomizationFormText = "spacerItem";
			this.spacerItem.Location = new System.Drawing.Point(578, 363);
			this.spacerItem.MaxSize = new System.Drawing.Size(63, 0);
			this.spacerItem.MinSize = new System.Drawing.Size(63, 10);
			this.spacerItem.Name = "spacerItem";
			this.spacerItem.Size = new System.Drawing.Size(63, 26);
			this.spacerItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.spacerItem.Text = "spacerItem";
			this.spacerItem.TextSize = new System.Drawing.Size(0, 0);
			// 
			// addItem
			// 
			this.addItem.Control = this.addButton;
			this.addItem.CustomizationFormText = "LayoutControlItem4";
			this.addItem.Location = new System.Drawing.Point(270, 363);
			this.addItem.Name = "addItem";
			this.addItem.Size = new System.Drawing.Size(79, 26);
			this.addItem.Text = "LayoutControlItem4";
			this.addItem.TextSize = new System.Drawing.Size(0, 0);
			this.addItem.TextToControlDistance = 0;
			this.addItem.TextVisible = false;
			// 
			// addSpacer
			// 
			this.addSpacer.CustomizationFormText = "addSpacer";
			this.addSpacer.Location = new System.Drawing.Point(0, 363);
			this.addSpacer.Name = "addSpacer";
			this.addSpacer.Size = new System.Drawing.Size(270, 26);
			this.addSpacer.Text = "addSpacer";
			this.addSpacer.TextSize = new System.Drawing.Size(0, 0);
			// 
			// previewGroup
			// 
			this.previewGroup.CustomizationFormText = "previewGroup";
			this.previewGroup.ExpandButtonVisible = true;
			this.previewGroup.Expanded = false;
			this.previewGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
																	  this.previewItem});
			this.previewGroup.Location = new System.Drawing.Point(0, 108);
			this.previewGroup.Name = "previewGroup";
			this.previewGroup.Size = new System.Drawing.Size(578, 29);
			this.previewGroup.Text = "FORMATIERUNG AUS DEM KABELSCHILD AUSWÄHLEN";
			// 
			// previewItem
			// 
			this.previewItem.Control = this.memoEdit;
			this.previewItem.CustomizationFormText = "previewItem";
			this.previewItem.FillControlToClientArea = false;
			this.previewItem.Location = new System.Drawing.Point(0, 0);
			this.previewItem.MaxSize = new System.Drawing.Size(0, 111);
			this.previewItem.MinSize = new System.Drawing.Size(21, 111);
			this.previewItem.Name = "previewItem";
			this.previewItem.Size = new System.Drawing.Size(554, 111);
			this.previewItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.previewItem.Text = "KABELSCHILDINHALT";
			this.previewItem.TextSize = new System.Drawing.Size(0, 0);
			this.previewItem.TextToControlDistance = 0;
			this.previewItem.TextVisible = false;
			// 
			// columnsGroup
			// 
			this.columnsGroup.CustomizationFormText = "columnsGroup";
			this.columnsGroup.ExpandButtonVisible = true;
			this.columnsGroup.Expanded = false;
			this.columnsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
																	  this.columnsItem,
																	  this.labelItem});
			this.columnsGroup.Location = new System.Drawing.Point(0, 79);
			this.columnsGroup.Name = "columnsGroup";
			this.columnsGroup.Size = new System.Drawing.Size(578, 29);
			this.columnsGroup.Text = "AUS DER KABELNUMMER AUSWÄHLEN";
			// 
			// columnsItem
			// 
			this.columnsItem.Control = this.maskLabel;
			this.columnsItem.CustomizationFormText = "LayoutControlItem9";
			this.columnsItem.Location = new System.Drawing.Point(0, 0);
			this.columnsItem.MinSize = new System.Drawing.Size(74, 24);
			this.columnsItem.Name = "columnsItem";
			this.columnsItem.Size = new System.Drawing.Size(590, 24);
			this.columnsItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.columnsItem.Text = "LayoutControlItem9";
			this.columnsItem.TextSize = new System.Drawing.Size(0, 0);
			this.columnsItem.TextToControlDistance = 0;
			this.columnsItem.TextVisible = false;
			// 
			// labelItem
			// 
			this.labelItem.Control = this.patternLabel;
			this.labelItem.CustomizationFormText = "LayoutControlItem13";
			this.labelItem.Location = new System.Drawing.Point(0, 24);
			this.labelItem.MinSize = new System.Drawing.Size(74, 24);
			this.labelItem.Name = "labelItem";
			this.labelItem.Size = new System.Drawing.Size(590, 24);
			this.labelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.labelItem.Text = "LayoutControlItem13";
			this.labelItem.TextSize = new System.Drawing.Size(0, 0);
			this.labelItem.TextToControlDistance = 0;
			this.labelItem.TextVisible = false;
			// 
			// previewLabelItem
			// 
			this.previewLabelItem.Control = this.previewLabel;
			this.previewLabelItem.CustomizationFormText = "LayoutControlItem16";
			this.previewLabelItem.Location = new System.Drawing.Point(0, 31);
			this.previewLabelItem.MinSize = new System.Drawing.Size(74, 24);
			this.previewLabelItem.Name = "previewLabelItem";
			this.previewLabelItem.Size = new System.Drawing.Size(578, 24);
			this.previewLabelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.previewLabelItem.Text = "LayoutControlItem16";
			this.previewLabelItem.TextSize = new System.Drawing.Size(82, 13);
			// 
			// valueLabelItem
			// 
			this.valueLabelItem.Control = this.valueLabel;
			this.valueLabelItem.CustomizationFormText = "LayoutControlItem17";
			this.valueLabelItem.Location = new System.Drawing.Point(0, 55);
			this.valueLabelItem.MinSize = new System.Drawing.Size(74, 24);
			this.valueLabelItem.Name = "valueLabelItem";
			this.valueLabelItem.Size = new System.Drawing.Size(578, 24);
			this.valueLabelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.valueLabelItem.Text = "LayoutControlItem17";
			this.valueLabelItem.TextSize = new System.Drawing.Size(82, 13);
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																this.fileMenu,
																this.helpMenu,
																this.importMenu,
																this.saveMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(661, 24);
			this.menuStrip.TabIndex = 1;
			this.menuStrip.Text = "menuStrip1";
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																		  this.editMenu,
																		  this.viewMenu,
																		  this.toolsMenu});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Size = new System.Drawing.Size(37, 20);
			this.fileMenu.Text = "Datei";
			// 
			// editMenu
			// 
			this.editMenu.Name = "editMenu";
			this.editMenu.Size = new System.Drawing.Size(148, 22);
			this.editMenu.Text = "Öffnen";
			this.editMenu.Click += new System.EventHandler(this.HandleNoAction);
			// 
			// viewMenu
			// 
			this.viewMenu.Name = "viewMenu";
			this.viewMenu.Size = new System.Drawing.Size(148, 22);
			this.viewMenu.Text = "Speichern unter...";
			this.viewMenu.Click += new System.EventHandler(this.OnSaveClicked);
			// 
			// toolsMenu
			// 
			this.toolsMenu.Name = "toolsMenu";
			this.toolsMenu.Size = new System.Drawing.Size(148, 22);
			this.toolsMenu.Text = "Als Standard Setzen";
			this.toolsMenu.Click += new System.EventHandler(this.OnCloseClicked);
			// 
			// helpMenu
			// 
			this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																		  this.exportMenu});
			this.helpMenu.Name = "helpMenu";
			this.helpMenu.Size = new System.Drawing.Size(39, 20);
			this.helpMenu.Text = "Bebrig";
			// 
			// exportMenu
			// 
			this.exportMenu.Name = "exportMenu";
			this.exportMenu.Size = new System.Drawing.Size(103, 22);
			this.exportMenu.Text = "Entfernen";
			this.exportMenu.Click += new System.EventHandler(this.OnCancelClicked);
			// 
			// importMenu
			// 
			this.importMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																		  this.optionsMenu,
																		  this.closeMenuItem});
			this.importMenu.Name = "importMenu";
			this.importMenu.Size = new System.Drawing.Size(48, 20);
			this.importMenu.Text = "Export";
			// 
			// optionsMenu
			// 
			this.optionsMenu.Name = "optionsMenu";
			this.optionsMenu.Size = new System.Drawing.Size(269, 22);
			this.optionsMenu.Text = "Excel Format1 (Kabel&(von)&(nach)&0_5/1_0)";
			this.optionsMenu.Click += new System.EventHandler(this.OnImportClicked);
			// 
			// closeMenuItem
			// 
			this.closeMenuItem.Name = "closeMenuItem";
			this.closeMenuItem.Size = new System.Drawing.Size(269, 22);
			this.closeMenuItem.Text = "Advanced Designer for Report";
			this.closeMenuItem.Click += new System.EventHandler(this.OnValidatePatternClick);
			// 
			// saveMenuItem
			// 
			this.saveMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																		  this.openMenuItem});
			this.saveMenuItem.Name = "saveMenuItem";
			this.saveMenuItem.Size = new System.Drawing.Size(44, 20);
			this.saveMenuItem.Text = "Hilfe";
			// 
			// openMenuItem
			// 
			this.openMenuItem.Name = "openMenuItem";
			this.openMenuItem.Size = new System.Drawing.Size(113, 22);
			this.openMenuItem.Text = "Hilfethema";
			this.openMenuItem.Click += new System.EventHandler(this.OnFormatSourceChanged);
			// 
			// sysNameBindingSource
			// 
			this.sysNameBindingSource.DataSource =  typeof(AldaVio.ProjectFile.DAL.SysNameFormatDetailCollection);
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog1";
			// 
			// frmFormatCableNumbers
			// 
			this.AcceptButton = this.acceptButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(661, 433);
			this.Controls.Add(this.layoutControl);
			this.Controls.Add(this.menuStrip);
			this.HelpButton = true;
			this.MainMenuStrip = this.menuStrip;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFormatCableNumbers";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Formatierung für Schild, Kabeldownloadnummer";
			this.Load += new System.EventHandler(this.LoadFormats);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cableNoBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cableComboEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.descriptionComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.detailComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.browseButtonEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.formatLookUp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.formatLookUpItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonSpacer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSpacer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.descriptionItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomSpacer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoSpacer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sampleItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spacerItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addSpacer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.previewGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.previewItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.columnsGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.columnsItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.previewLabelItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueLabelItem)).EndInit();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sysNameBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
