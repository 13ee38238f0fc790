namespace AldaVio.SettingsForm
{
    partial class ucDrawingsSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDrawingsSettings));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkIsMouseTouchMode = new DevExpress.XtraEditors.CheckEdit();
            this.cmbSaveAsIndex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtRulersThickness = new DevExpress.XtraEditors.SpinEdit();
            this.chkDrwingHasRulers = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaveDrawing = new DevExpress.XtraEditors.CheckEdit();
            this.txtMiscGripSize = new DevExpress.XtraEditors.SpinEdit();
            this.chkShowUCS = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowPaperPaper = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowLayouts = new DevExpress.XtraEditors.CheckEdit();
            this.pbAutoHideMode = new System.Windows.Forms.PictureBox();
            this.pbEnableProteus = new System.Windows.Forms.PictureBox();
            this.pbAutoHide = new System.Windows.Forms.PictureBox();
            this.txtPickApertureSize = new DevExpress.XtraEditors.SpinEdit();
            this.pbSwitchControl = new System.Windows.Forms.PictureBox();
            this.txtCursorAperture = new DevExpress.XtraEditors.SpinEdit();
            this.picOSNAPMarkerColor = new DevExpress.XtraEditors.ColorEdit();
            this.picSelectGripColor = new DevExpress.XtraEditors.ColorEdit();
            this.picBackgroundColor = new DevExpress.XtraEditors.ColorEdit();
            this.txtAutoSave = new DevExpress.XtraEditors.SpinEdit();
            this.applicationSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbZoomWheelScaleFacor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciAutoSaveDrawings = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGripColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApertureSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarkerColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBackgroundColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDrawingGripSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkAdjustWorkspaceUIHint = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMouseTouchMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaveAsIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRulersThickness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrwingHasRulers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveDrawing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiscGripSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowUCS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPaperPaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLayouts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutoHideMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnableProteus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutoHide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPickApertureSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSwitchControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCursorAperture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOSNAPMarkerColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectGripColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackgroundColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationSettingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZoomWheelScaleFacor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoSaveDrawings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGripColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApertureSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarkerColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBackgroundColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawingGripSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdjustWorkspaceUIHint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkAdjustWorkspaceUIHint);
            this.layoutControl1.Controls.Add(this.chkIsMouseTouchMode);
            this.layoutControl1.Controls.Add(this.cmbSaveAsIndex);
            this.layoutControl1.Controls.Add(this.txtRulersThickness);
            this.layoutControl1.Controls.Add(this.chkDrwingHasRulers);
            this.layoutControl1.Controls.Add(this.chkSaveDrawing);
            this.layoutControl1.Controls.Add(this.txtMiscGripSize);
            this.layoutControl1.Controls.Add(this.chkShowUCS);
            this.layoutControl1.Controls.Add(this.chkShowPaperPaper);
            this.layoutControl1.Controls.Add(this.chkShowLayouts);
            this.layoutControl1.Controls.Add(this.pbAutoHideMode);
            this.layoutControl1.Controls.Add(this.pbEnableProteus);
            this.layoutControl1.Controls.Add(this.pbAutoHide);
            this.layoutControl1.Controls.Add(this.txtPickApertureSize);
            this.layoutControl1.Controls.Add(this.pbSwitchControl);
            this.layoutControl1.Controls.Add(this.txtCursorAperture);
            this.layoutControl1.Controls.Add(this.picOSNAPMarkerColor);
            this.layoutControl1.Controls.Add(this.picSelectGripColor);
            this.layoutControl1.Controls.Add(this.picBackgroundColor);
            this.layoutControl1.Controls.Add(this.txtAutoSave);
            this.layoutControl1.Controls.Add(this.cmbZoomWheelScaleFacor);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(602, 324);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkIsMouseTouchMode
            // 
            this.chkIsMouseTouchMode.Location = new System.Drawing.Point(12, 293);
            this.chkIsMouseTouchMode.Name = "chkIsMouseTouchMode";
            this.chkIsMouseTouchMode.Properties.Caption = "Mouse / Touch ευαίσθητο";
            this.chkIsMouseTouchMode.Size = new System.Drawing.Size(209, 19);
            this.chkIsMouseTouchMode.StyleController = this.layoutControl1;
            this.chkIsMouseTouchMode.TabIndex = 24;
            // 
            // cmbSaveAsIndex
            // 
            this.cmbSaveAsIndex.Location = new System.Drawing.Point(473, 269);
            this.cmbSaveAsIndex.Name = "cmbSaveAsIndex";
            this.cmbSaveAsIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSaveAsIndex.Size = new System.Drawing.Size(117, 20);
            this.cmbSaveAsIndex.StyleController = this.layoutControl1;
            this.cmbSaveAsIndex.TabIndex = 23;
            // 
            // txtRulersThickness
            // 
            this.txtRulersThickness.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.txtRulersThickness.Location = new System.Drawing.Point(540, 222);
            this.txtRulersThickness.Name = "txtRulersThickness";
            this.txtRulersThickness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRulersThickness.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.txtRulersThickness.Size = new System.Drawing.Size(50, 20);
            this.txtRulersThickness.StyleController = this.layoutControl1;
            this.txtRulersThickness.TabIndex = 22;
            // 
            // chkDrwingHasRulers
            // 
            this.chkDrwingHasRulers.Location = new System.Drawing.Point(348, 222);
            this.chkDrwingHasRulers.Name = "chkDrwingHasRulers";
            this.chkDrwingHasRulers.Properties.Caption = "Πάχος χάρακα :";
            this.chkDrwingHasRulers.Size = new System.Drawing.Size(133, 19);
            this.chkDrwingHasRulers.StyleController = this.layoutControl1;
            this.chkDrwingHasRulers.TabIndex = 21;
            this.chkDrwingHasRulers.CheckedChanged += new System.EventHandler(this.chkDrwingHasRulers_CheckedChanged);
            // 
            // chkSaveDrawing
            // 
            this.chkSaveDrawing.Location = new System.Drawing.Point(12, 269);
            this.chkSaveDrawing.Name = "chkSaveDrawing";
            this.chkSaveDrawing.Properties.Caption = "Αποθήκευση όλων των σχεδίων";
            this.chkSaveDrawing.Size = new System.Drawing.Size(361, 19);
            this.chkSaveDrawing.StyleController = this.layoutControl1;
            this.chkSaveDrawing.TabIndex = 19;
            this.chkSaveDrawing.CheckedChanged += new System.EventHandler(this.chkSaveDrawing_CheckedChanged);
            // 
            // txtMiscGripSize
            // 
            this.txtMiscGripSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMiscGripSize.Location = new System.Drawing.Point(58, 115);
            this.txtMiscGripSize.Name = "txtMiscGripSize";
            this.txtMiscGripSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMiscGripSize.Properties.MaxValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.txtMiscGripSize.Size = new System.Drawing.Size(143, 20);
            this.txtMiscGripSize.StyleController = this.layoutControl1;
            this.txtMiscGripSize.TabIndex = 18;
            // 
            // chkShowUCS
            // 
            this.chkShowUCS.Location = new System.Drawing.Point(12, 222);
            this.chkShowUCS.Name = "chkShowUCS";
            this.chkShowUCS.Properties.Caption = "Εμφάνιση UCS άξονα";
            this.chkShowUCS.Size = new System.Drawing.Size(332, 19);
            this.chkShowUCS.StyleController = this.layoutControl1;
            this.chkShowUCS.TabIndex = 17;
            // 
            // chkShowPaperPaper
            // 
            this.chkShowPaperPaper.Location = new System.Drawing.Point(12, 246);
            this.chkShowPaperPaper.Name = "chkShowPaperPaper";
            this.chkShowPaperPaper.Properties.Caption = "Εμφάνιση PaperSpace";
            this.chkShowPaperPaper.Size = new System.Drawing.Size(578, 19);
            this.chkShowPaperPaper.StyleController = this.layoutControl1;
            this.chkShowPaperPaper.TabIndex = 16;
            // 
            // chkShowLayouts
            // 
            this.chkShowLayouts.Location = new System.Drawing.Point(12, 198);
            this.chkShowLayouts.Name = "chkShowLayouts";
            this.chkShowLayouts.Properties.Caption = "Εμφάνιση διάταξης";
            this.chkShowLayouts.Size = new System.Drawing.Size(332, 19);
            this.chkShowLayouts.StyleController = this.layoutControl1;
            this.chkShowLayouts.TabIndex = 15;
            // 
            // pbAutoHideMode
            // 
            this.pbAutoHideMode.Image = ((System.Drawing.Image)(resources.GetObject("pbAutoHideMode.Image")));
            this.pbAutoHideMode.Location = new System.Drawing.Point(490, 91);
            this.pbAutoHideMode.Name = "pbAutoHideMode";
            this.pbAutoHideMode.Size = new System.Drawing.Size(100, 44);
            this.pbAutoHideMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAutoHideMode.TabIndex = 14;
            this.pbAutoHideMode.TabStop = false;
            // 
            // pbEnableProteus
            // 
            this.pbEnableProteus.Image = global::AldaVio.Properties.Resources._2;
            this.pbEnableProteus.Location = new System.Drawing.Point(205, 139);
            this.pbEnableProteus.Name = "pbEnableProteus";
            this.pbEnableProteus.Size = new System.Drawing.Size(135, 55);
            this.pbEnableProteus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnableProteus.TabIndex = 12;
            this.pbEnableProteus.TabStop = false;
            // 
            // pbAutoHide
            // 
            this.pbAutoHide.Image = global::AldaVio.Properties.Resources.Auto_Hide_Mode;
            this.pbAutoHide.Location = new System.Drawing.Point(205, 91);
            this.pbAutoHide.Name = "pbAutoHide";
            this.pbAutoHide.Size = new System.Drawing.Size(138, 44);
            this.pbAutoHide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAutoHide.TabIndex = 10;
            this.pbAutoHide.TabStop = false;
            // 
            // txtPickApertureSize
            // 
            this.txtPickApertureSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPickApertureSize.Location = new System.Drawing.Point(430, 156);
            this.txtPickApertureSize.Name = "txtPickApertureSize";
            this.txtPickApertureSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPickApertureSize.Properties.MaxValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.txtPickApertureSize.Size = new System.Drawing.Size(50, 20);
            this.txtPickApertureSize.StyleController = this.layoutControl1;
            this.txtPickApertureSize.TabIndex = 9;
            // 
            // pbSwitchControl
            // 
            this.pbSwitchControl.Image = global::AldaVio.Properties.Resources._1;
            this.pbSwitchControl.Location = new System.Drawing.Point(487, 142);
            this.pbSwitchControl.Name = "pbSwitchControl";
            this.pbSwitchControl.Size = new System.Drawing.Size(100, 49);
            this.pbSwitchControl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSwitchControl.TabIndex = 13;
            this.pbSwitchControl.TabStop = false;
            // 
            // txtCursorAperture
            // 
            this.txtCursorAperture.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCursorAperture.Location = new System.Drawing.Point(129, 156);
            this.txtCursorAperture.Name = "txtCursorAperture";
            this.txtCursorAperture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCursorAperture.Properties.MaxValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.txtCursorAperture.Size = new System.Drawing.Size(72, 20);
            this.txtCursorAperture.StyleController = this.layoutControl1;
            this.txtCursorAperture.TabIndex = 8;
            // 
            // picOSNAPMarkerColor
            // 
            this.picOSNAPMarkerColor.EditValue = System.Drawing.Color.Empty;
            this.picOSNAPMarkerColor.Location = new System.Drawing.Point(412, 103);
            this.picOSNAPMarkerColor.Name = "picOSNAPMarkerColor";
            this.picOSNAPMarkerColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.picOSNAPMarkerColor.Size = new System.Drawing.Size(74, 20);
            this.picOSNAPMarkerColor.StyleController = this.layoutControl1;
            this.picOSNAPMarkerColor.TabIndex = 7;
            // 
            // picSelectGripColor
            // 
            this.picSelectGripColor.EditValue = System.Drawing.Color.Empty;
            this.picSelectGripColor.Location = new System.Drawing.Point(64, 91);
            this.picSelectGripColor.Name = "picSelectGripColor";
            this.picSelectGripColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.picSelectGripColor.Size = new System.Drawing.Size(137, 20);
            this.picSelectGripColor.StyleController = this.layoutControl1;
            this.picSelectGripColor.TabIndex = 6;
            // 
            // picBackgroundColor
            // 
            this.picBackgroundColor.EditValue = System.Drawing.Color.Empty;
            this.picBackgroundColor.Location = new System.Drawing.Point(436, 67);
            this.picBackgroundColor.Name = "picBackgroundColor";
            this.picBackgroundColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.picBackgroundColor.Size = new System.Drawing.Size(154, 20);
            this.picBackgroundColor.StyleController = this.layoutControl1;
            this.picBackgroundColor.TabIndex = 5;
            // 
            // txtAutoSave
            // 
            this.txtAutoSave.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.applicationSettingsBindingSource, "AutoSaveDur", true));
            this.txtAutoSave.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAutoSave.Location = new System.Drawing.Point(170, 67);
            this.txtAutoSave.Name = "txtAutoSave";
            this.txtAutoSave.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAutoSave.Properties.IsFloatValue = false;
            this.txtAutoSave.Properties.Mask.EditMask = "f0";
            this.txtAutoSave.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.txtAutoSave.Size = new System.Drawing.Size(173, 20);
            this.txtAutoSave.StyleController = this.layoutControl1;
            this.txtAutoSave.TabIndex = 4;
            // 
            // applicationSettingsBindingSource
            // 
            this.applicationSettingsBindingSource.DataSource = typeof(ApplicationSettings);
            // 
            // cmbZoomWheelScaleFacor
            // 
            this.cmbZoomWheelScaleFacor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbZoomWheelScaleFacor.Location = new System.Drawing.Point(471, 198);
            this.cmbZoomWheelScaleFacor.Name = "cmbZoomWheelScaleFacor";
            this.cmbZoomWheelScaleFacor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZoomWheelScaleFacor.Size = new System.Drawing.Size(119, 20);
            this.cmbZoomWheelScaleFacor.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Παράγοντας μετατόπισης με το scroll του ποντικιού";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Επιλέξτε την ποσότητα μετατόπισης της οθόνης όταν χρησιμοποιείτε το τροχό του πο" +
    "ντικιού";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "10% για ομαλή μετατόπιση της όθονης με μικρότερο βήμα,senssitivity από 25% και πα" +
    "νω\r\ngls 55% scrollbar γίνετε μη χρησιμοποιήσιμο\r\n";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.cmbZoomWheelScaleFacor.SuperTip = superToolTip1;
            this.cmbZoomWheelScaleFacor.TabIndex = 20;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem1,
            this.simpleSeparator1,
            this.emptySpaceItem1,
            this.lciAutoSaveDrawings,
            this.lciGripColor,
            this.layoutControlItem14,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.lciApertureSize,
            this.layoutControlItem3,
            this.lciMarkerColor,
            this.layoutControlItem6,
            this.lciBackgroundColor,
            this.layoutControlItem19,
            this.layoutControlItem7,
            this.lciDrawingGripSize,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem8,
            this.layoutControlItem18,
            this.layoutControlItem17,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(602, 324);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleLabelItem1.CustomizationFormText = "Αυτόματη αποθήκευση :";
            this.simpleLabelItem1.Location = new System.Drawing.Point(16, 23);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(0, 32);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(54, 32);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(566, 32);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "Παράμετροι :";
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleSeparator1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleSeparator1.CustomizationFormText = "simpleLabelItem2";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(582, 23);
            this.simpleSeparator1.Text = "Σχεδίαση :";
            this.simpleSeparator1.TextSize = new System.Drawing.Size(248, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(16, 32);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciAutoSaveDrawings
            // 
            this.lciAutoSaveDrawings.Control = this.txtAutoSave;
            this.lciAutoSaveDrawings.CustomizationFormText = "Αυτόματη αποθήκευση (min) \"0\" για άρνηση";
            this.lciAutoSaveDrawings.Location = new System.Drawing.Point(0, 55);
            this.lciAutoSaveDrawings.Name = "lciAutoSaveDrawings";
            this.lciAutoSaveDrawings.Size = new System.Drawing.Size(335, 24);
            this.lciAutoSaveDrawings.Text = "Αυτόματη αποθήκευση (min) \"0\" για άρνηση";
            this.lciAutoSaveDrawings.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciAutoSaveDrawings.TextSize = new System.Drawing.Size(153, 13);
            this.lciAutoSaveDrawings.TextToControlDistance = 5;
            // 
            // lciGripColor
            // 
            this.lciGripColor.Control = this.picSelectGripColor;
            this.lciGripColor.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciGripColor.CustomizationFormText = "Χρώμα επιλεγμένων";
            this.lciGripColor.FillControlToClientArea = false;
            this.lciGripColor.Location = new System.Drawing.Point(0, 79);
            this.lciGripColor.MinSize = new System.Drawing.Size(106, 24);
            this.lciGripColor.Name = "lciGripColor";
            this.lciGripColor.Size = new System.Drawing.Size(193, 24);
            this.lciGripColor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciGripColor.Text = "Χρώμα επιλεγμένων";
            this.lciGripColor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciGripColor.TextSize = new System.Drawing.Size(47, 13);
            this.lciGripColor.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtCursorAperture;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem14.CustomizationFormText = " Μέγεθος  Cursor:";
            this.layoutControlItem14.FillControlToClientArea = false;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 127);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(171, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(193, 59);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Μέγεθος σταυρόνηματος  :";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(112, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pbAutoHide;
            this.layoutControlItem1.CustomizationFormText = "NonHideMode";
            this.layoutControlItem1.Location = new System.Drawing.Point(193, 79);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(142, 48);
            this.layoutControlItem1.Text = "NonHideMode";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pbEnableProteus;
            this.layoutControlItem2.CustomizationFormText = "EnableProteus";
            this.layoutControlItem2.Location = new System.Drawing.Point(193, 127);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(139, 59);
            this.layoutControlItem2.Text = "EnableProteus";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciApertureSize
            // 
            this.lciApertureSize.Control = this.txtPickApertureSize;
            this.lciApertureSize.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciApertureSize.CustomizationFormText = " Μέγεθος Aperture:";
            this.lciApertureSize.FillControlToClientArea = false;
            this.lciApertureSize.Location = new System.Drawing.Point(332, 127);
            this.lciApertureSize.MinSize = new System.Drawing.Size(140, 24);
            this.lciApertureSize.Name = "lciApertureSize";
            this.lciApertureSize.Size = new System.Drawing.Size(140, 59);
            this.lciApertureSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciApertureSize.Text = " Μέγεθος σταυρονήματος:";
            this.lciApertureSize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciApertureSize.TextSize = new System.Drawing.Size(81, 13);
            this.lciApertureSize.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pbSwitchControl;
            this.layoutControlItem3.CustomizationFormText = "SwitchControl";
            this.layoutControlItem3.Location = new System.Drawing.Point(472, 127);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(110, 59);
            this.layoutControlItem3.Text = "SwitchControl";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // lciMarkerColor
            // 
            this.lciMarkerColor.Control = this.picOSNAPMarkerColor;
            this.lciMarkerColor.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciMarkerColor.CustomizationFormText = "Χρώμα ενεργών επιλογών";
            this.lciMarkerColor.FillControlToClientArea = false;
            this.lciMarkerColor.Location = new System.Drawing.Point(335, 79);
            this.lciMarkerColor.MinSize = new System.Drawing.Size(119, 24);
            this.lciMarkerColor.Name = "lciMarkerColor";
            this.lciMarkerColor.Size = new System.Drawing.Size(143, 48);
            this.lciMarkerColor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMarkerColor.Text = "Χρώμα ενεργών επιλογών";
            this.lciMarkerColor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciMarkerColor.TextSize = new System.Drawing.Size(60, 13);
            this.lciMarkerColor.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.pbAutoHideMode;
            this.layoutControlItem6.CustomizationFormText = "UCSIcon";
            this.layoutControlItem6.Location = new System.Drawing.Point(478, 79);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(104, 48);
            this.layoutControlItem6.Text = "UCSIcon";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // lciBackgroundColor
            // 
            this.lciBackgroundColor.Control = this.picBackgroundColor;
            this.lciBackgroundColor.CustomizationFormText = "Χρώμα Background";
            this.lciBackgroundColor.Location = new System.Drawing.Point(335, 55);
            this.lciBackgroundColor.Name = "lciBackgroundColor";
            this.lciBackgroundColor.Size = new System.Drawing.Size(247, 24);
            this.lciBackgroundColor.Text = "Χρώμα Background";
            this.lciBackgroundColor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciBackgroundColor.TextSize = new System.Drawing.Size(84, 13);
            this.lciBackgroundColor.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.chkShowLayouts;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chkShowUCS;
            this.layoutControlItem7.CustomizationFormText = "Εμφάνιση UCS άξονα";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItem7.Text = "Εμφάνιση UCS άξονα";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // lciDrawingGripSize
            // 
            this.lciDrawingGripSize.Control = this.txtMiscGripSize;
            this.lciDrawingGripSize.CustomizationFormText = "Μέγεθος επιλεγμένων ";
            this.lciDrawingGripSize.Location = new System.Drawing.Point(0, 103);
            this.lciDrawingGripSize.Name = "lciDrawingGripSize";
            this.lciDrawingGripSize.Size = new System.Drawing.Size(193, 24);
            this.lciDrawingGripSize.Text = "Μέγεθος στοιχείων σχεδίου ";
            this.lciDrawingGripSize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDrawingGripSize.TextSize = new System.Drawing.Size(41, 13);
            this.lciDrawingGripSize.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chkSaveDrawing;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 257);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(365, 24);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cmbZoomWheelScaleFacor;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(336, 186);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(246, 24);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(118, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.chkDrwingHasRulers;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(336, 210);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(137, 24);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chkShowPaperPaper;
            this.layoutControlItem8.CustomizationFormText = "Εμφάνιση PaperSpace";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(582, 23);
            this.layoutControlItem8.Text = "Εμφάνιση PaperSpace";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtRulersThickness;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(473, 210);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(109, 24);
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.cmbSaveAsIndex;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(365, 257);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(217, 24);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(91, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.chkIsMouseTouchMode;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 281);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(213, 23);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // chkAdjustWorkspaceUIHint
            // 
            this.chkAdjustWorkspaceUIHint.Location = new System.Drawing.Point(225, 293);
            this.chkAdjustWorkspaceUIHint.Name = "chkAdjustWorkspaceUIHint";
            this.chkAdjustWorkspaceUIHint.Properties.Caption = "Αυτόματη προσαρμογή εικονιδίων και γραμματοσειρών στο workspace";
            this.chkAdjustWorkspaceUIHint.Size = new System.Drawing.Size(365, 19);
            this.chkAdjustWorkspaceUIHint.StyleController = this.layoutControl1;
            this.chkAdjustWorkspaceUIHint.TabIndex = 25;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkAdjustWorkspaceUIHint;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(213, 281);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(369, 23);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // ucDrawingsSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucDrawingsSettings";
            this.Size = new System.Drawing.Size(602, 324);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMouseTouchMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaveAsIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRulersThickness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrwingHasRulers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveDrawing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiscGripSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowUCS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPaperPaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLayouts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutoHideMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnableProteus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutoHide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPickApertureSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSwitchControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCursorAperture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOSNAPMarkerColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectGripColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackgroundColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationSettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZoomWheelScaleFacor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoSaveDrawings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGripColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApertureSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarkerColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBackgroundColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDrawingGripSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdjustWorkspaceUIHint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit txtPickApertureSize;
        private DevExpress.XtraEditors.SpinEdit txtCursorAperture;
        private DevExpress.XtraEditors.ColorEdit picOSNAPMarkerColor;
        private DevExpress.XtraEditors.ColorEdit picSelectGripColor;
        private DevExpress.XtraEditors.ColorEdit picBackgroundColor;
        private DevExpress.XtraEditors.SpinEdit txtAutoSave;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciAutoSaveDrawings;
        private DevExpress.XtraLayout.LayoutControlItem lciBackgroundColor;
        private DevExpress.XtraLayout.LayoutControlItem lciGripColor;
        private DevExpress.XtraLayout.LayoutControlItem lciMarkerColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem lciApertureSize;
        private System.Windows.Forms.PictureBox pbSwitchControl;
        private System.Windows.Forms.PictureBox pbEnableProteus;
        private System.Windows.Forms.PictureBox pbAutoHide;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.PictureBox pbAutoHideMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit chkShowPaperPaper;
        private DevExpress.XtraEditors.CheckEdit chkShowLayouts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit chkShowUCS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SpinEdit txtMiscGripSize;
        private DevExpress.XtraLayout.LayoutControlItem lciDrawingGripSize;
        private DevExpress.XtraEditors.CheckEdit chkSaveDrawing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SpinEdit txtRulersThickness;
        private DevExpress.XtraEditors.CheckEdit chkDrwingHasRulers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSaveAsIndex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit chkIsMouseTouchMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbZoomWheelScaleFacor;
        private System.Windows.Forms.BindingSource applicationSettingsBindingSource;
        private DevExpress.XtraEditors.CheckEdit chkAdjustWorkspaceUIHint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    }
}
