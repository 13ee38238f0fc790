/*
 * Shows a modal dialog with a picture, a list of drawings and a checkbox, and reports the choice
 * through DialogResult. OK comes from the OK button, from Enter (btnOK is the AcceptButton) or
 * from double-clicking the list; Cancel comes from the Cancel button. Nothing here adds items to
 * drawingList; it and cePersist are exposed so other code can fill them and read them after the
 * dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AldaVio
{
    public class frmSelectDrawing : global::DevExpress.XtraEditors.XtraForm
    {
        private Workspace workspace;

        private global::System.ComponentModel.IContainer components;

        private global::DevExpress.XtraLayout.LayoutControl layoutControl;

        private global::DevExpress.XtraLayout.LayoutControlGroup layoutRoot;

        private global::DevExpress.XtraEditors.SimpleButton btnOK;

        private global::DevExpress.XtraEditors.PictureEdit pictureEdit;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemPicture;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemOK;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemList;

        private global::DevExpress.XtraEditors.SimpleButton btnCancel;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;

        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceBottom;

        internal global::DevExpress.XtraEditors.ListBoxControl drawingList;

        private global::DevExpress.XtraLayout.SimpleLabelItem labelItem;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemUnused;

        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceLeft;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemPersist;

        public global::DevExpress.XtraEditors.CheckEdit cePersist;

        /// <summary>
        /// InitializeComponent creates the controls, so it has to run before the title and picture
        /// are assigned.
        /// </summary>
        public frmSelectDrawing(Workspace ws)
        {
            this.InitializeComponent();
            this.workspace = ws;
            this.Text = global::AldaVio.Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(558574));
            base.Icon = ws.ProgramIcon;
            global::AldaVio.Translation.xlate.xLateForm(this);
            this.pictureEdit.Image = global::AldaVio.Properties.Resources.zoZoynUYtH0;
        }

        private void btnOK_Click(object a, global::System.EventArgs b)
        {
            // On a modal form, setting DialogResult closes the form and hands this value back to
            // the caller of ShowDialog.
            base.DialogResult = global::System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object a, global::System.EventArgs b)
        {
            base.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
        }

        private void drawingList_DoubleClick(object a, global::System.EventArgs b)
        {
            // A double-click on the list closes the dialog the same way the OK button does.
            base.DialogResult = global::System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can be null here and needs this
            // check.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls live inside layoutControl, and layoutRoot's items set where each one sits.
        /// The BeginInit and SuspendLayout calls are matched by EndInit and ResumeLayout at the
        /// end, so the layout is applied once.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new global::DevExpress.XtraLayout.LayoutControl();
            this.cePersist = new global::DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new global::DevExpress.XtraEditors.SimpleButton();
            this.drawingList = new global::DevExpress.XtraEditors.ListBoxControl();
            this.btnOK = new global::DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit = new global::DevExpress.XtraEditors.PictureEdit();
            this.layoutRoot = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOK = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceBottom = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemPicture = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemList = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.labelItem = new global::DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceLeft = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemPersist = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUnused = new global::DevExpress.XtraLayout.LayoutControlItem();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControl).BeginInit();
            this.layoutControl.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.cePersist.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.drawingList).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureEdit.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutRoot).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemOK).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemCancel).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.emptySpaceBottom).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemPicture).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemList).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.labelItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.emptySpaceLeft).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemPersist).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemUnused).BeginInit();
            base.SuspendLayout();
            this.layoutControl.Controls.Add(this.cePersist);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Controls.Add(this.drawingList);
            this.layoutControl.Controls.Add(this.btnOK);
            this.layoutControl.Controls.Add(this.pictureEdit);
            this.layoutControl.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControl.Name = StringTable.StringLookup.XZMojP307J9(558606);
            this.layoutControl.OptionsView.AllowHotTrack = true;
            this.layoutControl.OptionsView.DrawItemBorders = true;
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new global::System.Drawing.Size(590, 313);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = StringTable.StringLookup.XZMojP307J9(558638);
            this.cePersist.Location = new global::System.Drawing.Point(233, 256);
            this.cePersist.Name = StringTable.StringLookup.XZMojP307J9(558670);
            this.cePersist.Properties.Caption = StringTable.StringLookup.XZMojP307J9(558692);
            this.cePersist.Size = new global::System.Drawing.Size(345, 19);
            this.cePersist.StyleController = (global::DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.cePersist.TabIndex = 8;
            this.btnCancel.Location = new global::System.Drawing.Point(479, 279);
            this.btnCancel.Name = StringTable.StringLookup.XZMojP307J9(558790);
            this.btnCancel.Size = new global::System.Drawing.Size(99, 22);
            this.btnCancel.StyleController = (global::DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = StringTable.StringLookup.XZMojP307J9(558810);
            this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
            this.drawingList.Location = new global::System.Drawing.Point(232, 29);
            this.drawingList.Name = StringTable.StringLookup.XZMojP307J9(558826);
            this.drawingList.Size = new global::System.Drawing.Size(346, 223);
            this.drawingList.StyleController = (global::DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.drawingList.TabIndex = 6;
            this.drawingList.DoubleClick += new global::System.EventHandler(this.drawingList_DoubleClick);
            this.btnOK.Location = new global::System.Drawing.Point(376, 279);
            this.btnOK.Name = StringTable.StringLookup.XZMojP307J9(558844);
            this.btnOK.Size = new global::System.Drawing.Size(99, 22);
            this.btnOK.StyleController = (global::DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = StringTable.StringLookup.XZMojP307J9(558856);
            this.btnOK.Click += new global::System.EventHandler(this.btnOK_Click);
            this.pictureEdit.EditValue = global::AldaVio.Properties.Resources.zoZoynUYtH0;
            this.pictureEdit.Location = new global::System.Drawing.Point(12, 12);
            this.pictureEdit.Name = StringTable.StringLookup.XZMojP307J9(558864);
            this.pictureEdit.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pictureEdit.Size = new global::System.Drawing.Size(216, 240);
            this.pictureEdit.StyleController = (global::DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.pictureEdit.TabIndex = 4;
            this.layoutRoot.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(558892);
            this.layoutRoot.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutItemOK, this.layoutItemCancel, this.emptySpaceBottom, this.layoutItemPicture, this.layoutItemList, this.labelItem, this.emptySpaceLeft, this.layoutItemPersist });
            this.layoutRoot.Location = new global::System.Drawing.Point(0, 0);
            this.layoutRoot.Name = StringTable.StringLookup.XZMojP307J9(558934);
            this.layoutRoot.Size = new global::System.Drawing.Size(590, 313);
            this.layoutRoot.Text = StringTable.StringLookup.XZMojP307J9(558946);
            this.layoutRoot.TextVisible = false;
            this.layoutItemOK.Control = (global::System.Windows.Forms.Control)this.btnOK;
            this.layoutItemOK.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(558958);
            this.layoutItemOK.Location = new global::System.Drawing.Point(364, 267);
            this.layoutItemOK.Name = StringTable.StringLookup.XZMojP307J9(558998);
            this.layoutItemOK.Size = new global::System.Drawing.Size(103, 26);
            this.layoutItemOK.Text = StringTable.StringLookup.XZMojP307J9(559038);
            this.layoutItemOK.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemOK.TextToControlDistance = 0;
            this.layoutItemOK.TextVisible = false;
            this.layoutItemCancel.Control = (global::System.Windows.Forms.Control)this.btnCancel;
            this.layoutItemCancel.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(559078);
            this.layoutItemCancel.Location = new global::System.Drawing.Point(467, 267);
            this.layoutItemCancel.Name = StringTable.StringLookup.XZMojP307J9(559118);
            this.layoutItemCancel.Size = new global::System.Drawing.Size(103, 26);
            this.layoutItemCancel.Text = StringTable.StringLookup.XZMojP307J9(559158);
            this.layoutItemCancel.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemCancel.TextToControlDistance = 0;
            this.layoutItemCancel.TextVisible = false;
            this.emptySpaceBottom.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(559198);
            this.emptySpaceBottom.Location = new global::System.Drawing.Point(0, 267);
            this.emptySpaceBottom.Name = StringTable.StringLookup.XZMojP307J9(559232);
            this.emptySpaceBottom.Size = new global::System.Drawing.Size(364, 26);
            this.emptySpaceBottom.Text = StringTable.StringLookup.XZMojP307J9(559266);
            this.emptySpaceBottom.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemPicture.Control = (global::System.Windows.Forms.Control)this.pictureEdit;
            this.layoutItemPicture.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(559300);
            this.layoutItemPicture.Location = new global::System.Drawing.Point(0, 0);
            this.layoutItemPicture.Name = StringTable.StringLookup.XZMojP307J9(559340);
            this.layoutItemPicture.Size = new global::System.Drawing.Size(220, 244);
            this.layoutItemPicture.Text = StringTable.StringLookup.XZMojP307J9(559380);
            this.layoutItemPicture.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemPicture.TextToControlDistance = 0;
            this.layoutItemPicture.TextVisible = false;
            this.layoutItemList.Control = (global::System.Windows.Forms.Control)this.drawingList;
            this.layoutItemList.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(559420);
            this.layoutItemList.Location = new global::System.Drawing.Point(220, 17);
            this.layoutItemList.Name = StringTable.StringLookup.XZMojP307J9(559460);
            this.layoutItemList.Size = new global::System.Drawing.Size(350, 227);
            this.layoutItemList.Text = StringTable.StringLookup.XZMojP307J9(559500);
            this.layoutItemList.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemList.TextToControlDistance = 0;
            this.layoutItemList.TextVisible = false;
            this.labelItem.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(559540);
            this.labelItem.Location = new global::System.Drawing.Point(220, 0);
            this.labelItem.Name = StringTable.StringLookup.XZMojP307J9(559644);
            this.labelItem.Size = new global::System.Drawing.Size(350, 17);
            this.labelItem.Text = StringTable.StringLookup.XZMojP307J9(559680);
            this.labelItem.TextSize = new global::System.Drawing.Size(230, 13);
            this.emptySpaceLeft.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(559784);
            this.emptySpaceLeft.Location = new global::System.Drawing.Point(0, 244);
            this.emptySpaceLeft.Name = StringTable.StringLookup.XZMojP307J9(559818);
            this.emptySpaceLeft.Size = new global::System.Drawing.Size(221, 23);
            this.emptySpaceLeft.Text = StringTable.StringLookup.XZMojP307J9(559852);
            this.emptySpaceLeft.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemPersist.Control = (global::System.Windows.Forms.Control)this.cePersist;
            this.layoutItemPersist.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(559886);
            this.layoutItemPersist.Location = new global::System.Drawing.Point(221, 244);
            this.layoutItemPersist.Name = StringTable.StringLookup.XZMojP307J9(559926);
            this.layoutItemPersist.Size = new global::System.Drawing.Size(349, 23);
            this.layoutItemPersist.Text = StringTable.StringLookup.XZMojP307J9(559966);
            this.layoutItemPersist.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutItemPersist.TextToControlDistance = 0;
            this.layoutItemPersist.TextVisible = false;
            this.layoutItemUnused.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(560006);
            this.layoutItemUnused.Location = new global::System.Drawing.Point(0, 0);
            this.layoutItemUnused.Name = StringTable.StringLookup.XZMojP307J9(560046);
            this.layoutItemUnused.Size = new global::System.Drawing.Size(501, 1);
            this.layoutItemUnused.Text = StringTable.StringLookup.XZMojP307J9(560086);
            this.layoutItemUnused.TextSize = new global::System.Drawing.Size(50, 20);
            this.layoutItemUnused.TextToControlDistance = 5;
            base.AcceptButton = (global::System.Windows.Forms.IButtonControl)this.btnOK;
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(590, 313);
            base.Controls.Add(this.layoutControl);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringTable.StringLookup.XZMojP307J9(560126);
            base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.StringLookup.XZMojP307J9(560162);
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControl).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.cePersist.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.drawingList).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureEdit.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutRoot).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemOK).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemCancel).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.emptySpaceBottom).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemPicture).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemList).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.labelItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.emptySpaceLeft).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemPersist).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutItemUnused).EndInit();
            base.ResumeLayout(false);
        }
    }
}
