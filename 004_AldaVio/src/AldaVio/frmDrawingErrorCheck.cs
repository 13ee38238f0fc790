/*
 * Shows a dialog that scans the active drawing for cables and lists them in a grid, with rows
 * coloured to flag problems. The check button clears the grid and runs a Utilities scan of
 * ws.ActiveDrawing, whose Progress events drive the progress bar, then binds the returned
 * CablesCollection. The Load handler adds colour conditions matching the legend boxes laid out in
 * InitializeComponent. The button in the first grid column zooms the drawing view to the entity
 * whose handle is in the focused row's EntHand field.
 */
namespace AldaVio
{
using System;
using System.Drawing;
using EntitySpaces.Core;
using System.Data;
using System.Windows.Forms;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

    public class frmDrawingErrorCheck: XtraForm {
        /// <summary>
        /// Workspace passed to the constructor; it supplies the icon, the active drawing and the
        /// context for every Utilities instance made here.
        /// </summary>
        private Workspace ws;
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnCheck;
        private SimpleButton btnClose;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridView gridView2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Sits between the grid and the scan result; btnCheck_Click swaps its DataSource on each
        /// run.
        /// </summary>
        private BindingSource bindingSource1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gridColumn14;
        private PictureBox picStartMissing;
        private ProgressBarControl progressBarControl1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private PictureBox picEndMissing;
        private LayoutControlItem layoutControlItem6;
        private PictureBox picConnectorMissing;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem7;
        private PictureBox picCableMissing;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem2;
		
		/// <summary>
		/// InitializeComponent must run first because it creates the controls; the Text set
		/// afterwards replaces the one assigned there.
		/// </summary>
		public frmDrawingErrorCheck(Workspace ws) {
			InitializeComponent();
			this.ws = ws;
			this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Drawing Error Check");
		}
		
        void frmDrawingErrorCheck_Load(object sender, EventArgs e)
        {
            // Yellow matches picCableMissing and is applied when IsCableMissing is above zero.
            StyleFormatCondition condition_0 = new StyleFormatCondition(FormatConditionEnum.Expression);
            condition_0.Expression = "[IsCableMissing] > 0";
            condition_0.Appearance.BackColor = Color.Yellow;
            condition_0.Appearance.Options.UseBackColor = true;
            gridView1.FormatConditions.Add(condition_0);
            // Each Equal condition below compares its column with "0" and sets ApplyToRow, so a
            // row with IsStartMissing equal to 0 is painted Bisque, matching picStartMissing.
            condition_0 = new StyleFormatCondition(FormatConditionEnum.Equal);
            condition_0.Column = gridView1.Columns["IsStartMissing"];
            condition_0.Value1 = "0";
            condition_0.Appearance.BackColor = Color.Bisque;
            condition_0.Appearance.ForeColor = Color.Black;
            condition_0.Appearance.Options.UseForeColor = true;
            condition_0.Appearance.Options.UseBackColor = true;
            condition_0.ApplyToRow = true;
            gridView1.FormatConditions.Add(condition_0);
            condition_0 = new StyleFormatCondition(FormatConditionEnum.Equal);
            condition_0.Column = gridView1.Columns["IsEndMissing"];
            condition_0.Value1 = "0";
            condition_0.Appearance.BackColor = Color.AliceBlue;
            condition_0.Appearance.Options.UseBackColor = true;
            condition_0.Appearance.ForeColor = Color.Black;
            condition_0.Appearance.Options.UseForeColor = true;
            condition_0.ApplyToRow = true; 
            gridView1.FormatConditions.Add(condition_0);
            condition_0 = new StyleFormatCondition(FormatConditionEnum.Equal); 
            condition_0.Column = gridView1.Columns["IsConnectorPresent"];
            condition_0.Value1 = "0";
            condition_0.Appearance.BackColor = Color.Plum;
            condition_0.Appearance.Options.UseBackColor = true;
            condition_0.Appearance.ForeColor = Color.Black;
            condition_0.Appearance.Options.UseForeColor = true;
            condition_0.ApplyToRow = true;
            gridView1.FormatConditions.Add(condition_0);
            gridView1.Columns["IsCableMissing"].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            gridView1.Columns["EntHand"].Width = 100;
            gridView1.Columns["IsCableMissing"].OptionsColumn.AllowEdit = true;
            gridView1.Columns["EntHand"].OptionsColumn.AllowFocus = true;
            // The view is read-only, and rows cannot be added or deleted; the auto filter row lets
            // the user narrow the result list.
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
         }
        
      void btnCheck_Click(object sender, EventArgs e) {
          // Emptying the grid and pumping messages lets it repaint before the synchronous scan
          // below holds the UI thread.
          bindingSource1.DataSource = null;
          gridControl1.DataSource = bindingSource1;
          Application.DoEvents();
          Utilities u = new Utilities(ws);
          // Subscribing before the scan lets it report progress. Removing with a new delegate
          // works because delegates with the same target and method compare equal, so repeated
          // clicks do not pile up handlers.
          u.Progress += new ProgressHandler(show_progress);
          CablesCollection cols = u.GetCablesFromDrawing(ws.ActiveDrawing);
          bindingSource1.DataSource = cols;
          gridControl1.DataSource = bindingSource1;
          u.Progress -= new ProgressHandler(show_progress);
          // Resets the bar once the scan has returned.
          this.progressBarControl1.EditValue = 0;
          this.progressBarControl1.Refresh();
      }
        
     /// <summary>
     /// Takes the range from each event, so the scan may change the maximum between reports. For
     /// example, max 200 and val 50 fill a quarter of the bar. Refresh is needed because the UI
     /// thread is busy in the scan and would not otherwise repaint.
     /// </summary>
     void show_progress(object sender,ProgressEventArgs p) {
      
      this.progressBarControl1.Properties.Maximum = p.max;
      this.progressBarControl1.Properties.Minimum = 0;
      this.progressBarControl1.EditValue = p.val;
      this.progressBarControl1.Refresh();
      
     }
 
     void ButtonEdit5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
     {
         // FocusedView may not be a GridView, and a null or empty EntHand means there is no entity
         // to show; in both cases nothing happens.
         GridView gridView = gridControl1.FocusedView as GridView;
         if (gridView == null)
         {
             return;
         }
         string entHand = (String)gridView.GetFocusedRowCellValue("EntHand");
         if(string.IsNullOrEmpty(entHand))
         {
             return;
         }
         Utilities u = new Utilities(ws);
         // The form hosting the active drawing's ActionControl supplies the DrawingsItem on which
         // the entity is zoomed.
         frmDraw frmDraw = (frmDraw)ws.ActiveDrawing.ActionControl.FindForm();
         u.ZoomShowWCEntity(entHand, frmDraw.DrawingsItem);
     }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, columns and layout, with their strings taken from StringTable
        /// lookups. BeginInit/EndInit and Suspend/ResumeLayout apply the settings as one batch.
        /// btnClose returns Cancel and is the form's CancelButton, so Esc also closes the dialog.
        /// The Load handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrawingErrorCheck));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridColumn12 = new GridColumn();
            this.layoutControl1 = new LayoutControl();
            this.picCableMissing = new PictureBox();
            this.picConnectorMissing = new PictureBox();
            this.picEndMissing = new PictureBox();
            this.progressBarControl1 = new ProgressBarControl();
            this.btnCheck = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.bindingSource1 = new BindingSource(this.components);
            this.gridView1 = new GridView();
            this.gridColumn13 = new GridColumn();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridView2 = new GridView();
            this.btnClose = new SimpleButton();
            this.picStartMissing = new PictureBox();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem8 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCableMissing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConnectorMissing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEndMissing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStartMissing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumn12
            // 
            this.gridColumn12.FieldName = StringTable.StringLookup.GetString(353384);
            this.gridColumn12.Name = StringTable.StringLookup.GetString(353398);
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 12;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.picCableMissing);
            this.layoutControl1.Controls.Add(this.picConnectorMissing);
            this.layoutControl1.Controls.Add(this.picEndMissing);
            this.layoutControl1.Controls.Add(this.progressBarControl1);
            this.layoutControl1.Controls.Add(this.btnCheck);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.picStartMissing);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = StringTable.StringLookup.GetString(353418);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(899, 394);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringTable.StringLookup.GetString(353450);
            // 
            // picCableMissing
            // 
            this.picCableMissing.BackColor = Color.Yellow;
            this.picCableMissing.Location = new Point(205, 336);
            this.picCableMissing.Name = StringTable.StringLookup.GetString(353482);
            this.picCableMissing.Size = new Size(20, 20);
            this.picCableMissing.TabIndex = 13;
            this.picCableMissing.TabStop = false;
            // 
            // picConnectorMissing
            // 
            this.picConnectorMissing.BackColor = Color.Plum;
            this.picConnectorMissing.Location = new Point(12, 362);
            this.picConnectorMissing.Name = StringTable.StringLookup.GetString(353508);
            this.picConnectorMissing.Size = new Size(20, 20);
            this.picConnectorMissing.TabIndex = 12;
            this.picConnectorMissing.TabStop = false;
            // 
            // picEndMissing
            // 
            this.picEndMissing.BackColor = Color.AliceBlue;
            this.picEndMissing.Location = new Point(117, 336);
            this.picEndMissing.Name = StringTable.StringLookup.GetString(353534);
            this.picEndMissing.Size = new Size(20, 22);
            this.picEndMissing.TabIndex = 11;
            this.picEndMissing.TabStop = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new Point(12, 314);
            this.progressBarControl1.Name = StringTable.StringLookup.GetString(353560);
            this.progressBarControl1.Size = new Size(875, 18);
            this.progressBarControl1.StyleController = this.layoutControl1;
            this.progressBarControl1.TabIndex = 9;
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new Point(600, 336);
            this.btnCheck.Name = StringTable.StringLookup.GetString(353602);
            this.btnCheck.Size = new Size(117, 22);
            this.btnCheck.StyleController = this.layoutControl1;
            this.btnCheck.TabIndex = 8;
            this.btnCheck.Text = StringTable.StringLookup.GetString(353632);
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.Location = new Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = StringTable.StringLookup.GetString(353668);
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new Size(875, 298);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(AldaVio.ProjectFile.DAL.CablesCollection);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn13,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn14});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = StringTable.StringLookup.GetString(353696);
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.VertScrollTipFieldName = StringTable.StringLookup.GetString(353718);
            // 
            // gridColumn13
            // 
            this.gridColumn13.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn13.FieldName = StringTable.StringLookup.GetString(353736);
            this.gridColumn13.Name = StringTable.StringLookup.GetString(353752);
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, StringTable.StringLookup.GetString(353774), -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((Image)(resources.GetObject(StringTable.StringLookup.GetString(353792)))), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = StringTable.StringLookup.GetString(353862);
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit5_ButtonClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = StringTable.StringLookup.GetString(353916);
            this.gridColumn1.Name = StringTable.StringLookup.GetString(353940);
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = StringTable.StringLookup.GetString(353970);
            this.gridColumn2.Name = StringTable.StringLookup.GetString(353988);
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 157;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = StringTable.StringLookup.GetString(354012);
            this.gridColumn3.Name = StringTable.StringLookup.GetString(354028);
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = StringTable.StringLookup.GetString(354050);
            this.gridColumn4.Name = StringTable.StringLookup.GetString(354066);
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = StringTable.StringLookup.GetString(354088);
            this.gridColumn5.Name = StringTable.StringLookup.GetString(354106);
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = StringTable.StringLookup.GetString(354130);
            this.gridColumn6.Name = StringTable.StringLookup.GetString(354146);
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = StringTable.StringLookup.GetString(354168);
            this.gridColumn7.Name = StringTable.StringLookup.GetString(354186);
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = StringTable.StringLookup.GetString(354210);
            this.gridColumn8.Name = StringTable.StringLookup.GetString(354228);
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = StringTable.StringLookup.GetString(354252);
            this.gridColumn9.Name = StringTable.StringLookup.GetString(354272);
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = StringTable.StringLookup.GetString(354298);
            this.gridColumn10.Name = StringTable.StringLookup.GetString(354316);
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = StringTable.StringLookup.GetString(354340);
            this.gridColumn11.Name = StringTable.StringLookup.GetString(354354);
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn14
            // 
            this.gridColumn14.FieldName = StringTable.StringLookup.GetString(354374);
            this.gridColumn14.Name = StringTable.StringLookup.GetString(354406);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = StringTable.StringLookup.GetString(354444);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(721, 336);
            this.btnClose.Name = StringTable.StringLookup.GetString(354466);
            this.btnClose.Size = new Size(166, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = StringTable.StringLookup.GetString(354484);
            // 
            // picStartMissing
            // 
            this.picStartMissing.BackColor = Color.Bisque;
            this.picStartMissing.Location = new Point(12, 336);
            this.picStartMissing.Name = StringTable.StringLookup.GetString(354498);
            this.picStartMissing.Size = new Size(20, 20);
            this.picStartMissing.TabIndex = 10;
            this.picStartMissing.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = StringTable.StringLookup.GetString(354524);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.layoutControlItem8});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = StringTable.StringLookup.GetString(354566);
            this.layoutControlGroup1.Size = new Size(899, 394);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = StringTable.StringLookup.GetString(354608);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.CustomizationFormText = StringTable.StringLookup.GetString(354650);
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = StringTable.StringLookup.GetString(354690);
            this.layoutControlItem1.Size = new Size(879, 302);
            this.layoutControlItem1.Text = StringTable.StringLookup.GetString(354730);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnClose;
            this.layoutControlItem2.CustomizationFormText = StringTable.StringLookup.GetString(354770);
            this.layoutControlItem2.Location = new Point(709, 324);
            this.layoutControlItem2.Name = StringTable.StringLookup.GetString(354810);
            this.layoutControlItem2.Size = new Size(170, 26);
            this.layoutControlItem2.Text = StringTable.StringLookup.GetString(354850);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnCheck;
            this.layoutControlItem3.CustomizationFormText = StringTable.StringLookup.GetString(354890);
            this.layoutControlItem3.Location = new Point(588, 324);
            this.layoutControlItem3.Name = StringTable.StringLookup.GetString(354930);
            this.layoutControlItem3.Size = new Size(121, 26);
            this.layoutControlItem3.Text = StringTable.StringLookup.GetString(354970);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = StringTable.StringLookup.GetString(355010);
            this.emptySpaceItem1.Location = new Point(298, 324);
            this.emptySpaceItem1.Name = StringTable.StringLookup.GetString(355044);
            this.emptySpaceItem1.Size = new Size(290, 26);
            this.emptySpaceItem1.Text = StringTable.StringLookup.GetString(355078);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.progressBarControl1;
            this.layoutControlItem4.CustomizationFormText = StringTable.StringLookup.GetString(355112);
            this.layoutControlItem4.Location = new Point(0, 302);
            this.layoutControlItem4.Name = StringTable.StringLookup.GetString(355152);
            this.layoutControlItem4.Size = new Size(879, 22);
            this.layoutControlItem4.Text = StringTable.StringLookup.GetString(355192);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.picStartMissing;
            this.layoutControlItem5.ControlAlignment = ContentAlignment.TopCenter;
            this.layoutControlItem5.CustomizationFormText = StringTable.StringLookup.GetString(355232);
            this.layoutControlItem5.Location = new Point(0, 324);
            this.layoutControlItem5.MaxSize = new Size(105, 24);
            this.layoutControlItem5.MinSize = new Size(105, 24);
            this.layoutControlItem5.Name = StringTable.StringLookup.GetString(355264);
            this.layoutControlItem5.Size = new Size(105, 26);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = StringTable.StringLookup.GetString(355304);
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem5.TextSize = new Size(77, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.picEndMissing;
            this.layoutControlItem6.CustomizationFormText = StringTable.StringLookup.GetString(355336);
            this.layoutControlItem6.Location = new Point(105, 324);
            this.layoutControlItem6.MaxSize = new Size(88, 26);
            this.layoutControlItem6.MinSize = new Size(88, 26);
            this.layoutControlItem6.Name = StringTable.StringLookup.GetString(355364);
            this.layoutControlItem6.Size = new Size(88, 26);
            this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = StringTable.StringLookup.GetString(355404);
            this.layoutControlItem6.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem6.TextSize = new Size(59, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.picConnectorMissing;
            this.layoutControlItem7.CustomizationFormText = StringTable.StringLookup.GetString(355432);
            this.layoutControlItem7.Location = new Point(0, 350);
            this.layoutControlItem7.MaxSize = new Size(587, 24);
            this.layoutControlItem7.MinSize = new Size(587, 24);
            this.layoutControlItem7.Name = StringTable.StringLookup.GetString(355472);
            this.layoutControlItem7.Size = new Size(587, 24);
            this.layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = StringTable.StringLookup.GetString(355512);
            this.layoutControlItem7.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem7.TextSize = new Size(558, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = StringTable.StringLookup.GetString(355758);
            this.emptySpaceItem2.Location = new Point(587, 350);
            this.emptySpaceItem2.Name = StringTable.StringLookup.GetString(355792);
            this.emptySpaceItem2.Size = new Size(292, 24);
            this.emptySpaceItem2.Text = StringTable.StringLookup.GetString(355826);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.picCableMissing;
            this.layoutControlItem8.CustomizationFormText = StringTable.StringLookup.GetString(355860);
            this.layoutControlItem8.Location = new Point(193, 324);
            this.layoutControlItem8.MaxSize = new Size(105, 24);
            this.layoutControlItem8.MinSize = new Size(105, 24);
            this.layoutControlItem8.Name = StringTable.StringLookup.GetString(355894);
            this.layoutControlItem8.Size = new Size(105, 26);
            this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = StringTable.StringLookup.GetString(355934);
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem8.TextSize = new Size(77, 13);
            // 
            // frmDrawingErrorCheck
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(899, 394);
            this.Controls.Add(this.layoutControl1);
            this.Name = StringTable.StringLookup.GetString(355968);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.StringLookup.GetString(356012);
            this.Load += new EventHandler(this.frmDrawingErrorCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCableMissing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConnectorMissing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEndMissing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStartMissing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
