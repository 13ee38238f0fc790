using System;
using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AldaVio.SettingsForm
{
    partial class ucMRU
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gcFileExists = new GridColumn();
            this.layoutControl1 = new LayoutControl();
            this.simpleButtonClearMenu = new SimpleButton();
            this.simpleButtonCleanNonexisting = new SimpleButton();
            this.simpleButtonRemove = new SimpleButton();
            this.spinMaxCapacity = new SpinEdit();
            this.gridCntl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new GridView();
            this.gcCaption = new GridColumn();
            this.gcFileName = new GridColumn();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.simpleLabelItem1 = new SimpleLabelItem();
            this.simpleLabelItem2 = new SimpleLabelItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlMaxCap = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.userSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mruItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxCapacity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCntl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMaxCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userSettingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gcFileExists
            // 
            this.gcFileExists.FieldName = ":`]#jh_V7ZybBl'i1oi]";
            this.gcFileExists.Name = "3D>ucX5:[\"";
            this.gcFileExists.OptionsColumn.AllowEdit = false;
            this.gcFileExists.OptionsColumn.ReadOnly = true;
            this.gcFileExists.Visible = true;
            this.gcFileExists.VisibleIndex = 2;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonClearMenu);
            this.layoutControl1.Controls.Add(this.simpleButtonCleanNonexisting);
            this.layoutControl1.Controls.Add(this.simpleButtonRemove);
            this.layoutControl1.Controls.Add(this.spinMaxCapacity);
            this.layoutControl1.Controls.Add(this.gridCntl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "+Bk[a}Sj!C";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(566, 375);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "7}O2#?";
            // 
            // simpleButtonClearMenu
            // 
            this.simpleButtonClearMenu.Location = new System.Drawing.Point(193, 341);
            this.simpleButtonClearMenu.Name = "<KR$9.'z%]%>R";
            this.simpleButtonClearMenu.Size = new System.Drawing.Size(84, 22);
            this.simpleButtonClearMenu.StyleController = this.layoutControl1;
            this.simpleButtonClearMenu.TabIndex = 9;
            this.simpleButtonClearMenu.Text = "[$>h$*+'z[bZdj{Ioj";
            this.simpleButtonClearMenu.Click += new System.EventHandler(this.OnMenuClearAllClicked);
            // 
            // simpleButtonCleanNonexisting
            // 
            this.simpleButtonCleanNonexisting.Location = new System.Drawing.Point(281, 341);
            this.simpleButtonCleanNonexisting.Name = "IQ[TKbX";
            this.simpleButtonCleanNonexisting.Size = new System.Drawing.Size(123, 22);
            this.simpleButtonCleanNonexisting.StyleController = this.layoutControl1;
            this.simpleButtonCleanNonexisting.TabIndex = 7;
            this.simpleButtonCleanNonexisting.Text = "X+_%vy{Tw+p.+D#=!&[vfz[H";
            this.simpleButtonCleanNonexisting.Click += new System.EventHandler(this.OnCleanNonexistingClicked);
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Location = new System.Drawing.Point(408, 341);
            this.simpleButtonRemove.Name = "dldp}%_3Bptcf";
            this.simpleButtonRemove.Size = new System.Drawing.Size(146, 22);
            this.simpleButtonRemove.StyleController = this.layoutControl1;
            this.simpleButtonRemove.TabIndex = 6;
            this.simpleButtonRemove.Text = "[[Ar\\|FoLmh6,72_V|zA6{(";
            this.simpleButtonRemove.Click += new System.EventHandler(this.OnRemoveSelectedClick);
            // 
            // spinMaxCapacity
            // 
            this.spinMaxCapacity.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMaxCapacity.Location = new System.Drawing.Point(205, 52);
            this.spinMaxCapacity.Name = ":Ar\\|FoL6,72O1Z+9P%Y>:o6{'?GsA5v/=P6z%97;3i1l.NWOL#?";
            this.spinMaxCapacity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxCapacity.Size = new System.Drawing.Size(349, 20);
            this.spinMaxCapacity.StyleController = this.layoutControl1;
            this.spinMaxCapacity.TabIndex = 5;
            this.spinMaxCapacity.EditValueChanged += new System.EventHandler(this.OnSpinValueChanged);
            // 
            // gridCntl
            // 
            this.gridCntl.Location = new System.Drawing.Point(12, 76);
            this.gridCntl.MainView = this.gridView1;
            this.gridCntl.Name = "\"*!.l'i1dlzr{Y9P";
            this.gridCntl.Size = new System.Drawing.Size(542, 261);
            this.gridCntl.TabIndex = 4;
            this.gridCntl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCaption,
            this.gcFileName,
            this.gcFileExists});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.gcFileExists;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = false;
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView1.GridControl = this.gridCntl;
            this.gridView1.Name = "9}O2#?u";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gcCaption
            // 
            this.gcCaption.FieldName = "BS]PkZNB_c^kl_";
            this.gcCaption.Name = ";n~}kZ";
            this.gcCaption.OptionsColumn.AllowEdit = false;
            this.gcCaption.OptionsColumn.ReadOnly = true;
            this.gcCaption.Visible = true;
            this.gcCaption.VisibleIndex = 1;
            // 
            // gcFileName
            // 
            this.gcFileName.FieldName = "`c]u?,k_E2";
            this.gcFileName.Name = "z}8JsA`";
            this.gcFileName.OptionsColumn.AllowEdit = false;
            this.gcFileName.OptionsColumn.ReadOnly = true;
            this.gcFileName.Visible = true;
            this.gcFileName.VisibleIndex = 0;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "k&J<'fj$?Nb%x}.Hmj";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlMaxCap,
            this.layoutControlItem4,
            this.emptySpaceItem3,
            this.layoutControlItem16,
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = ">?PpwloG|";
            this.layoutControlGroup2.Size = new System.Drawing.Size(566, 375);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "k&J<'f";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("7?\\#WPA", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.CustomizationFormText = "?');0k%&Omoz?mP<9K";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "&@&\".v;+'I#=2dvn<k2";
            this.simpleLabelItem1.Size = new System.Drawing.Size(546, 23);
            this.simpleLabelItem1.Text = "a%O'4@j!'i1o4.|t\"?a";
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(232, 19);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.CustomizationFormText = "0k%&o?<9o7'$9l\"z+,mB;$l6>6'v$7:%Mm ,";
            this.simpleLabelItem2.Location = new System.Drawing.Point(31, 23);
            this.simpleLabelItem2.Name = "!wHm|?pdn8gl_";
            this.simpleLabelItem2.Size = new System.Drawing.Size(515, 17);
            this.simpleLabelItem2.Text = "a%M8?pzb/)cp_(j{>83o#_V\rP[ri";
            this.simpleLabelItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(210, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "1j#$}>7]=``\"";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem2.Name = "(l'(j(k!&i1j/8-\"+2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(31, 17);
            this.emptySpaceItem2.Text = "2-\"#0";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridCntl;
            this.layoutControlItem2.CustomizationFormText = "m/6!>ye2P";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem2.Name = "=Pd;:XA6c:?sjQ@cx;~}";
            this.layoutControlItem2.Size = new System.Drawing.Size(546, 265);
            this.layoutControlItem2.Text = "w}}o|~q\"G@~";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlMaxCap
            // 
            this.layoutControlMaxCap.Control = this.spinMaxCapacity;
            this.layoutControlMaxCap.CustomizationFormText = "ohx}]5XL:k[<{*Xr-";
            this.layoutControlMaxCap.Location = new System.Drawing.Point(0, 40);
            this.layoutControlMaxCap.Name = "6}Oi0:Ul,^sqP&.";
            this.layoutControlMaxCap.Size = new System.Drawing.Size(546, 24);
            this.layoutControlMaxCap.Text = "Ax\\<Gj-P@(l.*0s)09";
            this.layoutControlMaxCap.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlMaxCap.TextSize = new System.Drawing.Size(188, 13);
            this.layoutControlMaxCap.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButtonRemove;
            this.layoutControlItem4.CustomizationFormText = "-*34,(\"\\/++/4%n`";
            this.layoutControlItem4.Location = new System.Drawing.Point(396, 329);
            this.layoutControlItem4.Name = "3Ex4q!y~D@c{";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem4.Text = "Go{Lt}4 '+p0";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "1j#$}%jL_lQ2i:";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 329);
            this.emptySpaceItem3.Name = "(l'(j(k!&i1j/3|*'4~";
            this.emptySpaceItem3.Size = new System.Drawing.Size(181, 26);
            this.emptySpaceItem3.Text = "-\\/4`g-1uB6CDdV";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.simpleButtonCleanNonexisting;
            this.layoutControlItem16.CustomizationFormText = "~S5wD,~&U*l(>REeQG@ H";
            this.layoutControlItem16.Location = new System.Drawing.Point(269, 329);
            this.layoutControlItem16.Name = "4,Yr&<ab Ym~s";
            this.layoutControlItem16.Size = new System.Drawing.Size(127, 26);
            this.layoutControlItem16.Text = "v\"zgpZK<<;p+{.x/";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.simpleButtonClearMenu;
            this.layoutControlItem5.CustomizationFormText = "/k'+*3m');v5i6;wM)xTUBL";
            this.layoutControlItem5.Location = new System.Drawing.Point(181, 329);
            this.layoutControlItem5.Name = "40./,,~Uo3+8fjD\"";
            this.layoutControlItem5.Size = new System.Drawing.Size(88, 26);
            this.layoutControlItem5.Text = "Be=XVTgCN(I1fu%\"d";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // userSettingsBindingSource
            // 
            this.userSettingsBindingSource.DataSource = typeof(Settings);
            // 
            // mruItemBindingSource
            // 
            this.mruItemBindingSource.DataSource = typeof(GALVAVIK.Utils.MRUItem);
            // 
            // ucMRU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "3`^$*\"y#=c=(%6>7cg";
            this.Size = new System.Drawing.Size(566, 375);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxCapacity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCntl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMaxCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userSettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruItemBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private LayoutControl layoutControl1;

        private SimpleButton simpleButtonClearMenu;
        private SimpleButton simpleButtonCleanNonexisting;
        private SimpleButton simpleButtonRemove;
        private SpinEdit spinMaxCapacity;
        private DevExpress.XtraGrid.GridControl gridCntl;
        private GridView gridView1;
        private LayoutControlGroup layoutControlGroup2;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlMaxCap;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem3;
        private GridColumn gcCaption;
        private GridColumn gcFileName;
        private GridColumn gcFileExists;
        private System.Windows.Forms.BindingSource userSettingsBindingSource;
        private System.Windows.Forms.BindingSource mruItemBindingSource;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem5;
    }
}
