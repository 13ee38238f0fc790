using DevExpress.XtraLayout;

namespace AldaVio
{
	public partial class frmInsertBlocks : global::DevExpress.XtraEditors.XtraForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new global::DevExpress.Utils.SerializableAppearanceObject();
			this.layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
			this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
			this.btnInsert = new global::DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new global::DevExpress.XtraEditors.SimpleButton();
			this.ceRotation = new global::DevExpress.XtraEditors.CheckEdit();
			this.ceScale = new global::DevExpress.XtraEditors.CheckEdit();
			this.spinRot = new global::DevExpress.XtraEditors.SpinEdit();
			this.spinXScale = new global::DevExpress.XtraEditors.SpinEdit();
			this.spinYScale = new global::DevExpress.XtraEditors.SpinEdit();
			this.spinZScale = new global::DevExpress.XtraEditors.SpinEdit();
			this.ceInsertion = new global::DevExpress.XtraEditors.CheckEdit();
			this.cboBlock = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.spinXIns = new global::DevExpress.XtraEditors.SpinEdit();
			this.spinYins = new global::DevExpress.XtraEditors.SpinEdit();
			this.spinZIns = new global::DevExpress.XtraEditors.SpinEdit();
			this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemBlock = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.groupInsertion = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemInsZ = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemInsY = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemInsX = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemUseInsertion = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.groupScale = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemScaleZ = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemScaleY = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemScaleX = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemUseScale = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.groupRotation = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemRotation = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemUseRotation = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceButtons = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutItemInsert = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemCancel = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceBottom = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceSeparator = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutItemPreview = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.ceImportAllProperties = new global::DevExpress.XtraEditors.CheckEdit();
			this.layoutItemImportAll = new global::DevExpress.XtraLayout.LayoutControlItem();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ceRotation.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ceScale.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinRot.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinXScale.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinYScale.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinZScale.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ceInsertion.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.cboBlock.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinXIns.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinYins.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinZIns.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemBlock).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.groupInsertion).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemInsZ).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemInsY).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemInsX).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemUseInsertion).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.groupScale).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemScaleZ).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemScaleY).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemScaleX).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemUseScale).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.groupRotation).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemRotation).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemUseRotation).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceButtons).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemInsert).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemCancel).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceBottom).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceSeparator).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemPreview).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ceImportAllProperties.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemImportAll).BeginInit();
			base.SuspendLayout();
			this.layoutControl1.Controls.Add(this.ceImportAllProperties);
			this.layoutControl1.Controls.Add(this.pictureBox1);
			this.layoutControl1.Controls.Add(this.btnInsert);
			this.layoutControl1.Controls.Add(this.btnCancel);
			this.layoutControl1.Controls.Add(this.ceRotation);
			this.layoutControl1.Controls.Add(this.ceScale);
			this.layoutControl1.Controls.Add(this.spinRot);
			this.layoutControl1.Controls.Add(this.spinXScale);
			this.layoutControl1.Controls.Add(this.spinYScale);
			this.layoutControl1.Controls.Add(this.spinZScale);
			this.layoutControl1.Controls.Add(this.ceInsertion);
			this.layoutControl1.Controls.Add(this.cboBlock);
			this.layoutControl1.Controls.Add(this.spinXIns);
			this.layoutControl1.Controls.Add(this.spinYins);
			this.layoutControl1.Controls.Add(this.spinZIns);
			this.layoutControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new global::System.Drawing.Size(493, 279);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			this.pictureBox1.Location = new global::System.Drawing.Point(307, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new global::System.Drawing.Size(174, 80);
			this.pictureBox1.TabIndex = 22;
			this.pictureBox1.TabStop = false;
			this.btnInsert.Location = new global::System.Drawing.Point(356, 245);
			this.btnInsert.Name = "InsertBtn";
			this.btnInsert.Size = new global::System.Drawing.Size(57, 22);
			this.btnInsert.StyleController = this.layoutControl1;
			this.btnInsert.TabIndex = 21;
			this.btnInsert.Text = "&Insert";
			this.btnInsert.Click += new global::System.EventHandler(this.btnInsert_Click);
			this.btnCancel.Location = new global::System.Drawing.Point(427, 245);
			this.btnCancel.Name = "Cancel";
			this.btnCancel.Size = new global::System.Drawing.Size(54, 22);
			this.btnCancel.StyleController = this.layoutControl1;
			this.btnCancel.TabIndex = 20;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
			this.ceRotation.Location = new global::System.Drawing.Point(345, 128);
			this.ceRotation.Name = "cbRot";
			this.ceRotation.Properties.Caption = "Use Existing Rotation";
			this.ceRotation.Size = new global::System.Drawing.Size(124, 19);
			this.ceRotation.StyleController = this.layoutControl1;
			this.ceRotation.TabIndex = 17;
			this.ceRotation.CheckedChanged += new global::System.EventHandler(this.ceRotation_CheckedChanged);
			this.ceScale.Location = new global::System.Drawing.Point(193, 128);
			this.ceScale.Name = "cbScale";
			this.ceScale.Properties.Caption = "Use Existing Scale";
			this.ceScale.Size = new global::System.Drawing.Size(124, 19);
			this.ceScale.StyleController = this.layoutControl1;
			this.ceScale.TabIndex = 16;
			this.ceScale.CheckedChanged += new global::System.EventHandler(this.ceScale_CheckedChanged);
			global::DevExpress.XtraEditors.SpinEdit spinEdit = this.spinRot;
			int[] array = new int[4];
			spinEdit.EditValue = new decimal(array);
			this.spinRot.Location = new global::System.Drawing.Point(378, 151);
			this.spinRot.Name = "nedRot";
			this.spinRot.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton()
				 });
			this.spinRot.Size = new global::System.Drawing.Size(91, 20);
			this.spinRot.StyleController = this.layoutControl1;
			this.spinRot.TabIndex = 15;
			global::DevExpress.XtraEditors.SpinEdit spinEdit2 = this.spinXScale;
			int[] array2 = new int[4];
			array2[0] = 1;
			spinEdit2.EditValue = new global::System.Decimal(array2);
			this.spinXScale.Location = new global::System.Drawing.Point(226, 151);
			this.spinXScale.Name = "nedYScale";
			this.spinXScale.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton()
				 });
			this.spinXScale.Size = new global::System.Drawing.Size(91, 20);
			this.spinXScale.StyleController = this.layoutControl1;
			this.spinXScale.TabIndex = 14;
			global::DevExpress.XtraEditors.SpinEdit spinEdit3 = this.spinYScale;
			int[] array3 = new int[4];
			array3[0] = 1;
			spinEdit3.EditValue = new global::System.Decimal(array3);
			this.spinYScale.Location = new global::System.Drawing.Point(226, 175);
			this.spinYScale.Name = "nedZScale";
			this.spinYScale.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton()
				 });
			this.spinYScale.Size = new global::System.Drawing.Size(91, 20);
			this.spinYScale.StyleController = this.layoutControl1;
			this.spinYScale.TabIndex = 13;
			global::DevExpress.XtraEditors.SpinEdit spinEdit4 = this.spinZScale;
			int[] array4 = new int[4];
			array4[0] = 1;
			spinEdit4.EditValue = new global::System.Decimal(array4);
			this.spinZScale.Location = new global::System.Drawing.Point(226, 199);
			this.spinZScale.Name = "nedScale";
			this.spinZScale.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton()
				 });
			this.spinZScale.Size = new global::System.Drawing.Size(91, 20);
			this.spinZScale.StyleController = this.layoutControl1;
			this.spinZScale.TabIndex = 12;
			this.ceInsertion.EditValue = true;
			this.ceInsertion.Location = new global::System.Drawing.Point(24, 128);
			this.ceInsertion.Name = "cbIns";
			this.ceInsertion.Properties.Caption = "Use Existing Insertion Point";
			this.ceInsertion.Size = new global::System.Drawing.Size(141, 19);
			this.ceInsertion.StyleController = this.layoutControl1;
			this.ceInsertion.TabIndex = 11;
			this.ceInsertion.CheckedChanged += new global::System.EventHandler(this.ceInsertion_CheckedChanged);
			this.cboBlock.Location = new global::System.Drawing.Point(45, 12);
			this.cboBlock.Name = "cbBlock";
			this.cboBlock.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
				 {
					new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
					new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse...", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject, "", null, null, true)
				 });
			this.cboBlock.Size = new global::System.Drawing.Size(258, 20);
			this.cboBlock.StyleController = this.layoutControl1;
			this.cboBlock.TabIndex = 4;
			this.cboBlock.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboBlock_ButtonClick);
			this.cboBlock.SelectedIndexChanged += new global::System.EventHandler(this.cboBlock_SelectedIndexChanged);
			global::DevExpress.XtraEditors.SpinEdit spinEdit5 = this.spinXIns;
			int[] array5 = new int[4];
			spinEdit5.EditValue = new global::System.Decimal(array5);
			this.spinXIns.Location = new global::System.Drawing.Point(57, 151);
			this.spinXIns.Name = "nedX";
			this.spinXIns.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton()
				 });
			this.spinXIns.Properties.EditValueChangedFiringMode = global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.spinXIns.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinXIns.Size = new global::System.Drawing.Size(108, 20);
			this.spinXIns.StyleController = this.layoutControl1;
			this.spinXIns.TabIndex = 8;
			global::DevExpress.XtraEditors.SpinEdit spinEdit6 = this.spinYins;
			int[] array6 = new int[4];
			spinEdit6.EditValue = new global::System.Decimal(array6);
			this.spinYins.Location = new global::System.Drawing.Point(57, 175);
			this.spinYins.Name = "nedY";
			this.spinYins.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton()
				 });
			this.spinYins.Properties.EditValueChangedFiringMode = global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.spinYins.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinYins.Size = new global::System.Drawing.Size(108, 20);
			this.spinYins.StyleController = this.layoutControl1;
			this.spinYins.TabIndex = 9;
			global::DevExpress.XtraEditors.SpinEdit spinEdit7 = this.spinZIns;
			int[] array7 = new int[4];
			spinEdit7.EditValue = new global::System.Decimal(array7);
			this.spinZIns.Location = new global::System.Drawing.Point(57, 199);
			this.spinZIns.Name = "nedZ";
			this.spinZIns.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton()
				 });
			this.spinZIns.Properties.EditValueChangedFiringMode = global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.spinZIns.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinZIns.Size = new global::System.Drawing.Size(108, 20);
			this.spinZIns.StyleController = this.layoutControl1;
			this.spinZIns.TabIndex = 10;
			this.layoutControlGroup1.CustomizationFormText = "Root";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
				 {
					this.layoutItemBlock,
					this.groupInsertion,
					this.groupScale,
					this.groupRotation,
					this.emptySpaceButtons,
					this.layoutItemInsert,
					this.layoutItemCancel,
					this.emptySpaceBottom,
					this.emptySpaceSeparator,
					this.emptySpaceItem1,
					this.layoutItemPreview,
					this.layoutItemImportAll
				 });
			this.layoutControlGroup1.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new global::System.Drawing.Size(493, 279);
			this.layoutControlGroup1.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Text = "Root";
			this.layoutControlGroup1.TextVisible = false;
			this.layoutItemBlock.Control = this.cboBlock;
			this.layoutItemBlock.CustomizationFormText = "Block :";
			this.layoutItemBlock.Location = new global::System.Drawing.Point(0, 0);
			this.layoutItemBlock.Name = "layoutItemBlock";
			this.layoutItemBlock.Size = new global::System.Drawing.Size(295, 24);
			this.layoutItemBlock.Text = "Block :";
			this.layoutItemBlock.TextSize = new global::System.Drawing.Size(29, 13);
			this.groupInsertion.CustomizationFormText = "layoutControlGroup3";
			this.groupInsertion.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
				 {
					this.layoutItemInsZ,
					this.layoutItemInsY,
					this.layoutItemInsX,
					this.layoutItemUseInsertion
				 });
			this.groupInsertion.Location = new global::System.Drawing.Point(0, 84);
			this.groupInsertion.Name = "layoutControlGroup3";
			this.groupInsertion.Size = new global::System.Drawing.Size(169, 139);
			this.groupInsertion.Text = "Insertion Point";
			this.layoutItemInsZ.Control = this.spinZIns;
			this.layoutItemInsZ.CustomizationFormText = "w:";
			this.layoutItemInsZ.Location = new global::System.Drawing.Point(0, 71);
			this.layoutItemInsZ.Name = "z:";
			this.layoutItemInsZ.Size = new global::System.Drawing.Size(145, 24);
			this.layoutItemInsZ.Text = "z :";
			this.layoutItemInsZ.TextSize = new global::System.Drawing.Size(29, 13);
			this.layoutItemInsY.Control = this.spinYins;
			this.layoutItemInsY.CustomizationFormText = "v:";
			this.layoutItemInsY.Location = new global::System.Drawing.Point(0, 47);
			this.layoutItemInsY.Name = "y:";
			this.layoutItemInsY.Size = new global::System.Drawing.Size(145, 24);
			this.layoutItemInsY.Text = "y :";
			this.layoutItemInsY.TextSize = new global::System.Drawing.Size(29, 13);
			this.layoutItemInsX.Control = this.spinXIns;
			this.layoutItemInsX.CustomizationFormText = "u:";
			this.layoutItemInsX.Location = new global::System.Drawing.Point(0, 23);
			this.layoutItemInsX.Name = "x:";
			this.layoutItemInsX.Size = new global::System.Drawing.Size(145, 24);
			this.layoutItemInsX.Text = "x :";
			this.layoutItemInsX.TextSize = new global::System.Drawing.Size(29, 13);
			this.layoutItemUseInsertion.Control = this.ceInsertion;
			this.layoutItemUseInsertion.CustomizationFormText = "layoutControlItem8";
			this.layoutItemUseInsertion.Location = new global::System.Drawing.Point(0, 0);
			this.layoutItemUseInsertion.Name = "layoutControlItem8";
			this.layoutItemUseInsertion.Size = new global::System.Drawing.Size(145, 23);
			this.layoutItemUseInsertion.Text = "layoutControlItem8";
			this.layoutItemUseInsertion.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutItemUseInsertion.TextToControlDistance = 0;
			this.layoutItemUseInsertion.TextVisible = false;
			this.groupScale.CustomizationFormText = "Scale";
			this.groupScale.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
				 {
					this.layoutItemScaleZ,
					this.layoutItemScaleY,
					this.layoutItemScaleX,
					this.layoutItemUseScale
				 });
			this.groupScale.Location = new global::System.Drawing.Point(169, 84);
			this.groupScale.Name = "Scale";
			this.groupScale.Size = new global::System.Drawing.Size(152, 139);
			this.groupScale.Text = "Scale";
			this.layoutItemScaleZ.Control = this.spinZScale;
			this.layoutItemScaleZ.CustomizationFormText = "w:";
			this.layoutItemScaleZ.Location = new global::System.Drawing.Point(0, 71);
			this.layoutItemScaleZ.Name = "z";
			this.layoutItemScaleZ.Size = new global::System.Drawing.Size(128, 24);
			this.layoutItemScaleZ.Text = "z :";
			this.layoutItemScaleZ.TextSize = new global::System.Drawing.Size(29, 13);
			this.layoutItemScaleY.Control = this.spinYScale;
			this.layoutItemScaleY.CustomizationFormText = "v:";
			this.layoutItemScaleY.Location = new global::System.Drawing.Point(0, 47);
			this.layoutItemScaleY.Name = "y";
			this.layoutItemScaleY.Size = new global::System.Drawing.Size(128, 24);
			this.layoutItemScaleY.Text = "y :";
			this.layoutItemScaleY.TextSize = new global::System.Drawing.Size(29, 13);
			this.layoutItemScaleX.Control = this.spinXScale;
			this.layoutItemScaleX.CustomizationFormText = "u:";
			this.layoutItemScaleX.Location = new global::System.Drawing.Point(0, 23);
			this.layoutItemScaleX.Name = "x";
			this.layoutItemScaleX.Size = new global::System.Drawing.Size(128, 24);
			this.layoutItemScaleX.Text = "x :";
			this.layoutItemScaleX.TextSize = new global::System.Drawing.Size(29, 13);
			this.layoutItemUseScale.Control = this.ceScale;
			this.layoutItemUseScale.CustomizationFormText = "layoutControlItem6";
			this.layoutItemUseScale.Location = new global::System.Drawing.Point(0, 0);
			this.layoutItemUseScale.Name = "layoutControlItem6";
			this.layoutItemUseScale.Size = new global::System.Drawing.Size(128, 23);
			this.layoutItemUseScale.Text = "layoutControlItem6";
			this.layoutItemUseScale.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutItemUseScale.TextToControlDistance = 0;
			this.layoutItemUseScale.TextVisible = false;
			this.groupRotation.CustomizationFormText = "Rotation";
			this.groupRotation.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
				 {
					this.layoutItemRotation,
					this.layoutItemUseRotation
				 });
			this.groupRotation.Location = new global::System.Drawing.Point(321, 84);
			this.groupRotation.Name = "Rotation";
			this.groupRotation.Size = new global::System.Drawing.Size(152, 139);
			this.groupRotation.Text = "Rotation";
			this.layoutItemRotation.Control = this.spinRot;
			this.layoutItemRotation.CustomizationFormText = "Rotation :";
			this.layoutItemRotation.Location = new global::System.Drawing.Point(0, 23);
			this.layoutItemRotation.Name = "layoutItemRotation";
			this.layoutItemRotation.Size = new global::System.Drawing.Size(128, 72);
			this.layoutItemRotation.Text = "Rotation :";
			this.layoutItemRotation.TextSize = new global::System.Drawing.Size(29, 13);
			this.layoutItemUseRotation.Control = this.ceRotation;
			this.layoutItemUseRotation.CustomizationFormText = "layoutControlItem9";
			this.layoutItemUseRotation.Location = new global::System.Drawing.Point(0, 0);
			this.layoutItemUseRotation.Name = "layoutControlItem9";
			this.layoutItemUseRotation.Size = new global::System.Drawing.Size(128, 23);
			this.layoutItemUseRotation.Text = "layoutControlItem9";
			this.layoutItemUseRotation.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutItemUseRotation.TextToControlDistance = 0;
			this.layoutItemUseRotation.TextVisible = false;
			this.emptySpaceButtons.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceButtons.Location = new global::System.Drawing.Point(405, 233);
			this.emptySpaceButtons.Name = "emptySpaceItem2";
			this.emptySpaceButtons.Size = new global::System.Drawing.Size(10, 26);
			this.emptySpaceButtons.Text = "emptySpaceItem2";
			this.emptySpaceButtons.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutItemInsert.Control = this.btnInsert;
			this.layoutItemInsert.CustomizationFormText = "layoutItemInsert";
			this.layoutItemInsert.Location = new global::System.Drawing.Point(344, 233);
			this.layoutItemInsert.Name = "layoutItemInsert";
			this.layoutItemInsert.Size = new global::System.Drawing.Size(61, 26);
			this.layoutItemInsert.Text = "layoutItemInsert";
			this.layoutItemInsert.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutItemInsert.TextToControlDistance = 0;
			this.layoutItemInsert.TextVisible = false;
			this.layoutItemCancel.Control = this.btnCancel;
			this.layoutItemCancel.CustomizationFormText = "layoutItemCancel";
			this.layoutItemCancel.Location = new global::System.Drawing.Point(415, 233);
			this.layoutItemCancel.Name = "layoutItemCancel";
			this.layoutItemCancel.Size = new global::System.Drawing.Size(58, 26);
			this.layoutItemCancel.Text = "layoutItemCancel";
			this.layoutItemCancel.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutItemCancel.TextToControlDistance = 0;
			this.layoutItemCancel.TextVisible = false;
			this.emptySpaceBottom.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceBottom.Location = new global::System.Drawing.Point(0, 233);
			this.emptySpaceBottom.Name = "emptySpaceItem3";
			this.emptySpaceBottom.Size = new global::System.Drawing.Size(344, 26);
			this.emptySpaceBottom.Text = "emptySpaceItem3";
			this.emptySpaceBottom.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceSeparator.CustomizationFormText = "emptySpaceItem4";
			this.emptySpaceSeparator.Location = new global::System.Drawing.Point(0, 223);
			this.emptySpaceSeparator.Name = "emptySpaceItem4";
			this.emptySpaceSeparator.Size = new global::System.Drawing.Size(473, 10);
			this.emptySpaceSeparator.Text = "emptySpaceItem4";
			this.emptySpaceSeparator.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new global::System.Drawing.Point(0, 47);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new global::System.Drawing.Size(295, 37);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutItemPreview.Control = this.pictureBox1;
			this.layoutItemPreview.CustomizationFormText = "layoutControlItem10";
			this.layoutItemPreview.Location = new global::System.Drawing.Point(295, 0);
			this.layoutItemPreview.Name = "layoutControlItem10";
			this.layoutItemPreview.Size = new global::System.Drawing.Size(178, 84);
			this.layoutItemPreview.Text = "layoutControlItem10";
			this.layoutItemPreview.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutItemPreview.TextToControlDistance = 0;
			this.layoutItemPreview.TextVisible = false;
			this.ceImportAllProperties.Location = new global::System.Drawing.Point(12, 36);
			this.ceImportAllProperties.Name = "ceImportAllProperties";
			this.ceImportAllProperties.Properties.Caption = "importAllProperties";
			this.ceImportAllProperties.Size = new global::System.Drawing.Size(291, 19);
			this.ceImportAllProperties.StyleController = this.layoutControl1;
			this.ceImportAllProperties.TabIndex = 23;
			this.layoutItemImportAll.Control = this.ceImportAllProperties;
			this.layoutItemImportAll.CustomizationFormText = "layoutItemImportAll";
			this.layoutItemImportAll.Location = new global::System.Drawing.Point(0, 24);
			this.layoutItemImportAll.Name = "layoutItemImportAll";
			this.layoutItemImportAll.Size = new global::System.Drawing.Size(295, 23);
			this.layoutItemImportAll.Text = "layoutItemImportAll";
			this.layoutItemImportAll.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutItemImportAll.TextToControlDistance = 0;
			this.layoutItemImportAll.TextVisible = false;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(493, 279);
			base.Controls.Add(this.layoutControl1);
			base.Name = "frmInsertBlocks";
			this.Text = "frmInsertBlocks";
			this.Load += new global::System.EventHandler(this.frmInsertBlocks_Load);
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ceRotation.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ceScale.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinRot.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinXScale.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinYScale.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinZScale.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ceInsertion.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.cboBlock.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinXIns.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinYins.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.spinZIns.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemBlock).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.groupInsertion).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemInsZ).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemInsY).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemInsX).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemUseInsertion).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.groupScale).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemScaleZ).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemScaleY).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemScaleX).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemUseScale).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.groupRotation).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemRotation).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemUseRotation).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceButtons).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemInsert).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemCancel).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceBottom).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceSeparator).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemPreview).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ceImportAllProperties.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutItemImportAll).EndInit();
			base.ResumeLayout(false);
		}

		private global::System.ComponentModel.IContainer components;

		private global::DevExpress.XtraLayout.LayoutControl layoutControl1;

		private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemBlock;

		private global::DevExpress.XtraLayout.LayoutControlGroup groupInsertion;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemInsZ;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemInsY;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemInsX;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemUseInsertion;

		private global::DevExpress.XtraLayout.LayoutControlGroup groupScale;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemScaleZ;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemScaleY;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemScaleX;

		private global::DevExpress.XtraLayout.LayoutControlGroup groupRotation;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemRotation;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemUseScale;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemUseRotation;

		private global::DevExpress.XtraEditors.SimpleButton btnInsert;

		private global::DevExpress.XtraEditors.SimpleButton btnCancel;

		private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceButtons;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemInsert;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;

		private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceBottom;

		private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceSeparator;

		private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private global::System.Windows.Forms.PictureBox pictureBox1;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemPreview;

		public global::DevExpress.XtraEditors.SpinEdit spinRot;

		public global::DevExpress.XtraEditors.SpinEdit spinXScale;

		public global::DevExpress.XtraEditors.SpinEdit spinYScale;

		public global::DevExpress.XtraEditors.SpinEdit spinZScale;

		public global::DevExpress.XtraEditors.ComboBoxEdit cboBlock;

		public global::DevExpress.XtraEditors.SpinEdit spinXIns;

		public global::DevExpress.XtraEditors.SpinEdit spinYins;

		public global::DevExpress.XtraEditors.SpinEdit spinZIns;

		public global::DevExpress.XtraEditors.CheckEdit ceInsertion;

		public global::DevExpress.XtraEditors.CheckEdit ceRotation;

		public global::DevExpress.XtraEditors.CheckEdit ceScale;

		private global::DevExpress.XtraEditors.CheckEdit ceImportAllProperties;

		private global::DevExpress.XtraLayout.LayoutControlItem layoutItemImportAll;
	}
}
