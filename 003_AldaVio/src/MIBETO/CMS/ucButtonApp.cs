/*
 * Shows a fixed panel of buttons. When a button is clicked, its handler first stores a command
 * string in that button's Tag. It then builds a frmTip in a mode that matches the button and, if
 * "Show Hints" is ticked and the tip reports it can show, opens it as a modal dialog. Unless that
 * dialog is cancelled, the click is passed on to ButtonClick subscribers with the button as
 * sender, so they can read its Tag. InitControl supplies the workspace every frmTip receives and
 * loads the hint setting, and each toggle of the check box saves that setting again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace AldaVio.MIBETO.CMS 
{
	public class ucButtonApp : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Backing delegate for ButtonClick; the click handlers invoke it directly instead of going
		/// through OnButtonClick.
		/// </summary>
		private System.EventHandler buttonClickHandlers; 
		private Workspace workSpace;

		/// <summary>
		/// Both accessors read the current delegate, build a combined or reduced one, and store it
		/// only if the field still holds what was read; otherwise they retry with the value
		/// CompareExchange returned, so concurrent subscribers do not overwrite each other.
		/// </summary>
		public event System.EventHandler ButtonClick {
			add {
				System.EventHandler handler1;
				System.EventHandler comparand = buttonClickHandlers;
				do {
					handler1 = comparand;
					System.EventHandler handler2 = (System.EventHandler) System.Delegate.Combine(handler1, value);
					comparand = System.Threading.Interlocked.CompareExchange(ref this.buttonClickHandlers, handler2, handler1);
				}
				while (comparand != handler1) ;
			}
			remove {
				System.EventHandler handler1;
				System.EventHandler comparand = buttonClickHandlers;
				do {
					handler1 = comparand;
					// Delegate.Remove yields null once the last handler is removed, which is why
					// every invocation below checks for null first.
					System.EventHandler handler2 = (System.EventHandler) System.Delegate.Remove(handler1, value);
					comparand = System.Threading.Interlocked.CompareExchange(ref this.buttonClickHandlers, handler2, handler1);
				}
				while (comparand != handler1) ;			
			}
		}
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public DevExpress.XtraEditors.SimpleButton butAddEquip;
		public DevExpress.XtraEditors.SimpleButton butDefineIO;
		public DevExpress.XtraEditors.SimpleButton butAddBackBone;
		public DevExpress.XtraEditors.SimpleButton butModifyBBStatus;
		public DevExpress.XtraEditors.SimpleButton butRemoveBackBone;
		public DevExpress.XtraEditors.SimpleButton butAddCircuit;
		public DevExpress.XtraEditors.SimpleButton butModCirc;
		public DevExpress.XtraEditors.SimpleButton butRemoveCirc;
		public DevExpress.XtraEditors.SimpleButton butCADPreviewCircGrid;
		public DevExpress.XtraEditors.SimpleButton butReports;
		public DevExpress.XtraEditors.SimpleButton butCablesDatabase;
		private DevExpress.XtraEditors.SimpleButton butAddCAbleType;
		private DevExpress.XtraEditors.CheckEdit ceShowTips;
		private DevExpress.XtraEditors.GroupControl groupControl1;
				
		public ucButtonApp()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.DoubleBuffered = true; // Reduce flicker
            // Project-dependent buttons start disabled until the host calls
            // EnableProjectControls(true).
            this.EnableProjectControls(false);
		}

		public void InitControl(Workspace ws)
		{						
			// Until this runs, every frmTip is constructed with a null workspace.
			workSpace = ws;			

            // The stored string defaults to "True"; bool.Parse accepts "True" or "False" in any
            // case and throws FormatException on other text. If the stored value differs from the
            // designer default of true, setting Checked raises CheckedChanged, which writes the
            // same value straight back.
            ceShowTips.Checked = bool.Parse(SettingsUtilities.GetProjectSetting(SettingsPaths.USER_SETTINGS_FOLDER_CMS, "cms_startup_show_tips", true.ToString()));
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucButtonApp));
            this.butAddEquip = new DevExpress.XtraEditors.SimpleButton();
            this.butDefineIO = new DevExpress.XtraEditors.SimpleButton();
            this.butAddBackBone = new DevExpress.XtraEditors.SimpleButton();
            this.butModifyBBStatus = new DevExpress.XtraEditors.SimpleButton();
            this.butRemoveBackBone = new DevExpress.XtraEditors.SimpleButton();
            this.butAddCircuit = new DevExpress.XtraEditors.SimpleButton();
            this.butModCirc = new DevExpress.XtraEditors.SimpleButton();
            this.butRemoveCirc = new DevExpress.XtraEditors.SimpleButton();
            this.butCADPreviewCircGrid = new DevExpress.XtraEditors.SimpleButton();
            this.butReports = new DevExpress.XtraEditors.SimpleButton();
            this.butCablesDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.butAddCAbleType = new DevExpress.XtraEditors.SimpleButton();
            this.ceShowTips = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowTips.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // butAddEquip
            // 
            this.butAddEquip.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butAddEquip.Location = new System.Drawing.Point(121, 37);
            this.butAddEquip.Name = "butAddEquip";
            this.butAddEquip.Size = new System.Drawing.Size(71, 47);
            this.butAddEquip.TabIndex = 0;
            this.butAddEquip.Text = "Add";
            this.butAddEquip.Click += new System.EventHandler(this.butAddEquip_Click);
            // 
            // butDefineIO
            // 
            this.butDefineIO.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butDefineIO.Location = new System.Drawing.Point(228, 37);
            this.butDefineIO.Name = "butDefineIO";
            this.butDefineIO.Size = new System.Drawing.Size(71, 47);
            this.butDefineIO.TabIndex = 1;
            this.butDefineIO.Text = "Define I/O";
            this.butDefineIO.Click += new System.EventHandler(this.butDefineIO_Click);
            // 
            // butAddBackBone
            // 
            this.butAddBackBone.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butAddBackBone.Appearance.Options.UseTextOptions = true;
            this.butAddBackBone.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.butAddBackBone.Location = new System.Drawing.Point(546, 37);
            this.butAddBackBone.Name = "butAddBackBone";
            this.butAddBackBone.Size = new System.Drawing.Size(71, 47);
            this.butAddBackBone.TabIndex = 2;
            this.butAddBackBone.Text = "Add Backbone";
            this.butAddBackBone.Click += new System.EventHandler(this.butAddBackBone_Click);
            // 
            // butModifyBBStatus
            // 
            this.butModifyBBStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butModifyBBStatus.Appearance.Options.UseTextOptions = true;
            this.butModifyBBStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.butModifyBBStatus.Location = new System.Drawing.Point(548, 156);
            this.butModifyBBStatus.Name = "butModifyBBStatus";
            this.butModifyBBStatus.Size = new System.Drawing.Size(71, 47);
            this.butModifyBBStatus.TabIndex = 3;
            this.butModifyBBStatus.Text = "Modify Backbone Status";
            this.butModifyBBStatus.Click += new System.EventHandler(this.butModifyBBStatus_Click);
            // 
            // butRemoveBackBone
            // 
            this.butRemoveBackBone.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butRemoveBackBone.Appearance.Options.UseTextOptions = true;
            this.butRemoveBackBone.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.butRemoveBackBone.Location = new System.Drawing.Point(655, 156);
            this.butRemoveBackBone.Name = "butRemoveBackBone";
            this.butRemoveBackBone.Size = new System.Drawing.Size(71, 47);
            this.butRemoveBackBone.TabIndex = 4;
            this.butRemoveBackBone.Text = "Remove Backbone";
            this.butRemoveBackBone.Click += new System.EventHandler(this.butRemoveBackBone_Click);
            // 
            // butAddCircuit
            // 
            this.butAddCircuit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butAddCircuit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.butAddCircuit.Location = new System.Drawing.Point(268, 245);
            this.butAddCircuit.Name = "butAddCircuit";
            this.butAddCircuit.Size = new System.Drawing.Size(71, 47);
            this.butAddCircuit.TabIndex = 5;
            this.butAddCircuit.Text = "Add Circuit";
            this.butAddCircuit.Click += new System.EventHandler(this.butAddCircuit_Click);
            // 
            // butModCirc
            // 
            this.butModCirc.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butModCirc.Appearance.Options.UseTextOptions = true;
            this.butModCirc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.butModCirc.AutoWidthInLayoutControl = true;
            this.butModCirc.ImageIndex = 0;
            this.butModCirc.Location = new System.Drawing.Point(268, 364);
            this.butModCirc.Name = "butModCirc";
            this.butModCirc.Size = new System.Drawing.Size(71, 47);
            this.butModCirc.TabIndex = 6;
            this.butModCirc.Text = "Modify Circuit Status";
            this.butModCirc.Click += new System.EventHandler(this.butModCirc_Click);
            // 
            // butRemoveCirc
            // 
            this.butRemoveCirc.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butRemoveCirc.Appearance.Options.UseTextOptions = true;
            this.butRemoveCirc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.butRemoveCirc.Location = new System.Drawing.Point(385, 365);
            this.butRemoveCirc.Name = "butRemoveCirc";
            this.butRemoveCirc.Size = new System.Drawing.Size(71, 47);
            this.butRemoveCirc.TabIndex = 7;
            this.butRemoveCirc.Text = "Remove Circuit";
            this.butRemoveCirc.Click += new System.EventHandler(this.butRemoveCirc_Click);
            // 
            // butCADPreviewCircGrid
            // 
            this.butCADPreviewCircGrid.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butCADPreviewCircGrid.Appearance.Options.UseTextOptions = true;
            this.butCADPreviewCircGrid.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.butCADPreviewCircGrid.Location = new System.Drawing.Point(655, 301);
            this.butCADPreviewCircGrid.Name = "butCADPreviewCircGrid";
            this.butCADPreviewCircGrid.Size = new System.Drawing.Size(71, 47);
            this.butCADPreviewCircGrid.TabIndex = 8;
            this.butCADPreviewCircGrid.Text = "CAD Preview/ Circuit Grid";
            this.butCADPreviewCircGrid.Click += new System.EventHandler(this.butCADPreviewCircGrid_Click);
            // 
            // butReports
            // 
            this.butReports.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butReports.Location = new System.Drawing.Point(655, 245);
            this.butReports.Name = "butReports";
            this.butReports.Size = new System.Drawing.Size(71, 47);
            this.butReports.TabIndex = 9;
            this.butReports.Text = "Reports";
            this.butReports.Click += new System.EventHandler(this.butReports_Click);
            // 
            // butCablesDatabase
            // 
            this.butCablesDatabase.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butCablesDatabase.Appearance.Options.UseTextOptions = true;
            this.butCablesDatabase.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.butCablesDatabase.Location = new System.Drawing.Point(654, 358);
            this.butCablesDatabase.Name = "butCablesDatabase";
            this.butCablesDatabase.Size = new System.Drawing.Size(71, 47);
            this.butCablesDatabase.TabIndex = 22;
            this.butCablesDatabase.Text = "Cables Database";
            this.butCablesDatabase.Click += new System.EventHandler(this.butCablesDatabase_Click);
            // 
            // butAddCAbleType
            // 
            this.butAddCAbleType.Appearance.Options.UseTextOptions = true;
            this.butAddCAbleType.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.butAddCAbleType.Location = new System.Drawing.Point(388, 37);
            this.butAddCAbleType.Name = "butAddCAbleType";
            this.butAddCAbleType.Size = new System.Drawing.Size(71, 47);
            this.butAddCAbleType.TabIndex = 23;
            this.butAddCAbleType.Text = "Add Cable-Type";
            this.butAddCAbleType.Click += new System.EventHandler(this.butAddCAbleType_Click);
            // 
            // ceShowTips
            // 
            this.ceShowTips.EditValue = true;
            this.ceShowTips.Location = new System.Drawing.Point(20, 32);
            this.ceShowTips.Name = "ceShowTips";
            this.ceShowTips.Properties.Caption = "Show Hints";
            this.ceShowTips.Size = new System.Drawing.Size(75, 19);
            this.ceShowTips.TabIndex = 24;
            this.ceShowTips.CheckedChanged += new System.EventHandler(this.ceShowTips_CheckedChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ceShowTips);
            this.groupControl1.Location = new System.Drawing.Point(23, 364);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(116, 65);
            this.groupControl1.TabIndex = 25;
            // 
            // ucButtonApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.butAddCAbleType);
            this.Controls.Add(this.butCablesDatabase);
            this.Controls.Add(this.butReports);
            this.Controls.Add(this.butCADPreviewCircGrid);
            this.Controls.Add(this.butRemoveCirc);
            this.Controls.Add(this.butModCirc);
            this.Controls.Add(this.butAddCircuit);
            this.Controls.Add(this.butRemoveBackBone);
            this.Controls.Add(this.butModifyBBStatus);
            this.Controls.Add(this.butAddBackBone);
            this.Controls.Add(this.butDefineIO);
            this.Controls.Add(this.butAddEquip);
            this.DoubleBuffered = true;
            this.Name = "ucButtonApp";
            this.Size = new System.Drawing.Size(781, 450);
            ((System.ComponentModel.ISupportInitialize)(this.ceShowTips.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		public virtual void OnButtonClick(object sender, System.EventArgs e)
		{
		}

		#region Button Events
		/// <summary>
		/// Template for the click handlers below. The Tag is assigned before anything else so
		/// subscribers see it. Cancel on the tip stops the command; any other result, or no dialog
		/// at all, forwards the click.
		/// </summary>
		private void butAddEquip_Click(object sender, System.EventArgs e)
		{
			butAddEquip.Tag = "ShowEquipmentLibrary";
						
			frmTip o = new frmTip(workSpace); 
			o.SelectedMode = frmTip.DisplayModes.eq_add;
			
			if (ceShowTips.Checked == true && o.CanShow() == true)
				if (o.ShowDialog() == DialogResult.Cancel)
					return;

			// The field is null when nobody has subscribed.
			if (buttonClickHandlers != null)
				buttonClickHandlers(sender,e);
		}
		/// <summary>
		/// Shares the Tag used by Add, so a subscriber that must tell the two apart has to compare
		/// the sender itself.
		/// </summary>
		private void butDefineIO_Click(object sender, System.EventArgs e)
		{
			butDefineIO.Tag = "ShowEquipmentLibrary";

            frmTip o = new frmTip(workSpace); 
            o.SelectedMode = frmTip.DisplayModes.eq_io;
			
            if (ceShowTips.Checked == true && o.CanShow() == true)
				if (o.ShowDialog() == DialogResult.Cancel)
					return;

			if (buttonClickHandlers != null)
				buttonClickHandlers(sender,e);
		}
		private void butAddBackBone_Click(object sender, System.EventArgs e)
		{
			butAddBackBone.Tag = "AddBackboneSegment";
            
            frmTip o = new frmTip(workSpace);
            o.SelectedMode = frmTip.DisplayModes.bb_add;
			
            if (ceShowTips.Checked == true && o.CanShow() == true)
				if (o.ShowDialog() == DialogResult.Cancel)
					return;

			if (buttonClickHandlers!=null) 
				buttonClickHandlers(sender,e);
		}

		/// <summary>
		/// Modify and Remove Backbone both set "ShowBackbonesGrid" and differ only in the tip mode.
		/// </summary>
		private void butModifyBBStatus_Click(object sender, System.EventArgs e)
		{
			butModifyBBStatus.Tag = "ShowBackbonesGrid";

            frmTip o = new frmTip(workSpace);
            o.SelectedMode = frmTip.DisplayModes.bb_mod;
			
            if (ceShowTips.Checked == true && o.CanShow() == true)
				if (o.ShowDialog() == DialogResult.Cancel)
					return;

			if (buttonClickHandlers != null)
				buttonClickHandlers(sender, e);
		}

		private void butRemoveBackBone_Click(object sender, System.EventArgs e)
		{
			butRemoveBackBone.Tag = "ShowBackbonesGrid";

            frmTip o = new frmTip(workSpace);
            o.SelectedMode = frmTip.DisplayModes.bb_del;
			
            if (ceShowTips.Checked == true && o.CanShow() == true)
                if (o.ShowDialog() == DialogResult.Cancel)
					return;

			if (buttonClickHandlers != null)
				buttonClickHandlers(sender, e);
		}

		private void butAddCircuit_Click(object sender, System.EventArgs e)
		{
			butAddCircuit.Tag = "AddCircuit";
						
            frmTip o = new frmTip(workSpace);
            o.SelectedMode = frmTip.DisplayModes.cc_add;
			
            if (ceShowTips.Checked == true && o.CanShow() == true)
				if (o.ShowDialog() == DialogResult.Cancel)
					return;

			if (buttonClickHandlers != null)
				buttonClickHandlers(sender,e);
		}
		
		/// <summary>
		/// Modify Circuit, Remove Circuit and CAD Preview all use "ShowCircuitsGridCMS".
		/// </summary>
		private void butModCirc_Click(object sender, System.EventArgs e)
		{
			butModCirc.Tag = "ShowCircuitsGridCMS";
	
            frmTip o = new frmTip(workSpace);
            o.SelectedMode = frmTip.DisplayModes.cc_mod;
			
            if (ceShowTips.Checked == true && o.CanShow() == true)
				if (o.ShowDialog() == DialogResult.Cancel)
					return;

			if (buttonClickHandlers != null)
				buttonClickHandlers(sender,e);
		}

		private void butRemoveCirc_Click(object sender, System.EventArgs e)
		{
			butRemoveCirc.Tag = "ShowCircuitsGridCMS";

            frmTip o = new frmTip(workSpace); 
            o.SelectedMode = frmTip.DisplayModes.cc_del;
			
            if (ceShowTips.Checked == true && o.CanShow() == true)
				if (o.ShowDialog() == DialogResult.Cancel)
					return;

			if (buttonClickHandlers != null)
				buttonClickHandlers(sender,e);
		}

		/// <summary>
		/// Sets no Tag and never raises ButtonClick; the dialog result is ignored, so showing the
		/// tip is the only effect.
		/// </summary>
		private void butReports_Click(object sender, System.EventArgs e)
		{
			frmTip o = new frmTip(workSpace);
            o.SelectedMode = frmTip.DisplayModes.rep;

            if (ceShowTips.Checked == true && o.CanShow() == true)
				o.ShowDialog();
		}


		private void butCADPreviewCircGrid_Click(object sender, System.EventArgs e)
		{
			butCADPreviewCircGrid.Tag = "ShowCircuitsGridCMS";
						
			frmTip o = new frmTip(workSpace); 
			o.SelectedMode = frmTip.DisplayModes.cc_grid;
			
			if (ceShowTips.Checked == true && o.CanShow() == true)
				if (o.ShowDialog() == DialogResult.Cancel)
					return;

			if (buttonClickHandlers != null)
				buttonClickHandlers(sender,e);
		}

		private void butCablesDatabase_Click(object sender, System.EventArgs e)
		{
			butCablesDatabase.Tag = "ShowProjectCablesGrid";

            frmTip o = new frmTip(workSpace);
            o.SelectedMode = frmTip.DisplayModes.cables_db;
			
            if (ceShowTips.Checked == true && o.CanShow() == true)
				if (o.ShowDialog() == DialogResult.Cancel)
					return;

			if (buttonClickHandlers != null)
				buttonClickHandlers(sender,e);
		}

		/// <summary>
		/// This button is not touched by EnableProjectControls, so it stays enabled whether or not
		/// a project is open.
		/// </summary>
		private void butAddCAbleType_Click(object sender, System.EventArgs e)
		{
			butAddCAbleType.Tag = "ShowCableTypesGrid";

            frmTip o = new frmTip(workSpace);
            o.SelectedMode = frmTip.DisplayModes.cabletypes_grid;
			
            if (ceShowTips.Checked == true && o.CanShow() == true)
				if (o.ShowDialog() == DialogResult.Cancel)
					return;

			if (buttonClickHandlers != null)
				buttonClickHandlers(sender,e);
		}

		/// <summary>
		/// Saves the setting on every toggle, including the toggle InitControl can cause.
		/// </summary>
		private void ceShowTips_CheckedChanged(object sender, System.EventArgs e)
		{
            SettingsUtilities.SetProjectSetting(SettingsPaths.USER_SETTINGS_FOLDER_CMS, "cms_startup_show_tips", ceShowTips.Checked.ToString()); 
		}
		#endregion

		/// <summary>
		/// Toggles nine buttons together. Add, Define I/O and Add Cable-Type keep whatever state
		/// they already have.
		/// </summary>
		public void EnableProjectControls(bool en)
		{            
			butAddBackBone.Enabled = en;
			butAddCircuit.Enabled = en;
			butCablesDatabase.Enabled=en;
			butCADPreviewCircGrid.Enabled=en;
			butModCirc.Enabled=en;
			butModifyBBStatus.Enabled=en;
			butRemoveBackBone.Enabled=en;
			butRemoveCirc.Enabled=en;
            butReports.Enabled = en;
		}

        
	}
}
