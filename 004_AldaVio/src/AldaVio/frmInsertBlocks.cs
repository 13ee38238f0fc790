/*
 * Shows a dialog that picks a block from the active drawing, or a drawing file, and collects
 * insertion point, scale and rotation for it. Picking a block by name draws a preview into the
 * picture box, rendering a temporary insert off-screen into a bitmap. The three "use existing"
 * check boxes switch their spin editors off; the load handler runs them once so the editors match
 * the starting check states. Insert either accepts the chosen block name or first imports the
 * named file as a block, then closes with OK.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace AldaVio
{
	public partial class frmInsertBlocks : global::DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Takes the preview size from the picture box after InitializeComponent has laid it out,
		/// so every preview bitmap matches it. The drawing is captured once here and used for all
		/// preview lookups.
		/// </summary>
		public frmInsertBlocks(global::AldaVio.Workspace ws)
		{
			this.InitializeComponent();
			this.workspace = ws;
			this.Text = StringTable.StringLookup.XZMojP307J9(397024);
			base.Icon = this.workspace.ProgramIcon;
			this.previewWidth = this.pictureBox1.Width;
			this.previewHeight = this.pictureBox1.Height;
			this.document = this.workspace.ActiveDrawing;
		}

		private void frmInsertBlocks_Load(object sender, global::System.EventArgs e)
		{
			this.LoadBlocks();
			// Called with null arguments only to sync enabled states; ceInsertion starts checked,
			// so the insertion spins start disabled.
			this.ceInsertion_CheckedChanged(null, null);
			this.ceRotation_CheckedChanged(null, null);
			this.ceScale_CheckedChanged(null, null);
		}

		/// <summary>
		/// Lists only visible, undeleted, non-xref blocks with a non-blank name, sorted, and
		/// selects the first. Setting SelectedIndex raises SelectedIndexChanged, which draws the
		/// first preview.
		/// </summary>
		private void LoadBlocks()
		{
			this.cboBlock.Properties.Items.Clear();
			foreach (global::VectorDraw.Professional.vdPrimaries.vdBlock vdBlock in this.workspace.ActiveDrawing.Blocks)
			{
				if (vdBlock.VisibleOnForms && !vdBlock.Deleted && !vdBlock.IsXref && vdBlock.Name.Trim() != "")
				{
					this.cboBlock.Properties.Items.Add(vdBlock.Name);
				}
			}
			this.cboBlock.Properties.Sorted = true;
			this.cboBlock.SelectedIndex = 0;
		}

		/// <summary>
		/// Finds the block by the combo text; a file path or unknown name finds none and clears the
		/// preview.
		/// </summary>
		private void cboBlock_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			Bitmap bitmap = new global::System.Drawing.Bitmap(this.previewWidth, this.previewHeight);
			global::VectorDraw.Professional.vdPrimaries.vdBlock vdBlock = this.document.Blocks.FindName(this.cboBlock.Text);
			if (vdBlock == null)
			{
				this.pictureBox1.Image = null;
				return;
			}
			GDIPlusRender gdiplusRender = new VectorDraw.Render.GDIPlusRender(null);
			gdiplusRender.graphics = global::System.Drawing.Graphics.FromImage(bitmap);
			gdiplusRender.UpperLeft = new global::System.Drawing.Point(0, 0);
			gdiplusRender.Width = this.previewWidth;
			gdiplusRender.Height = this.previewHeight;
			// These view values are placeholders; they are replaced below once the block's extents
			// are known.
			gdiplusRender.ViewSize = (double)this.previewHeight;
			gdiplusRender.ViewCenter = new gPoint((double)gdiplusRender.Width / 2.0, (double)gdiplusRender.Height / 2.0);
			gdiplusRender.Init();
			gdiplusRender.StartDraw(false);
			gdiplusRender.Clear(this.document.Palette.Background);
			vdGdiPenStyle vdGdiPenStyle = new vdGdiPenStyle();
			vdGdiPenStyle.LineType = this.document.LineTypes.Solid.GetgrLineType();
			vdGdiPenStyle.color = global::System.Drawing.Color.Black;
			gdiplusRender.PushPenstyle(vdGdiPenStyle);
			vdInsert vdInsert = new global::VectorDraw.Professional.vdFigures.vdInsert();
			// The insert is tied to the document without being added to it, so the preview leaves
			// the drawing unchanged.
			vdInsert.SetUnRegisterDocument(this.document);
			vdInsert.setDocumentDefaults();
			vdInsert.Block = vdBlock;
			vdInsert.CreateDefaultAttributes();
			double height = vdInsert.BoundingBox.Height;
			double width = vdInsert.BoundingBox.Width;
			double num = global::System.Math.Max(height, width);
			vdInsert.InsertionPoint = new gPoint(0.0, 0.0, 0.0);
			// Zooms to the larger extent plus a quarter margin: a block 40 wide and 20 high gives
			// a view size of 50, centred on the box midpoint.
			gdiplusRender.ViewSize = num * 5.0 / 4.0;
			gdiplusRender.ViewCenter = new global::VectorDraw.Geometry.gPoint(vdInsert.BoundingBox.MidPoint);
			vdInsert.Update();
			vdInsert.Invalidate();
			vdInsert.Draw(gdiplusRender);
			gdiplusRender.PopPenstyle();
			gdiplusRender.EndDraw();
			// The Graphics is disposed here, but the bitmap stays alive because the picture box
			// now owns it.
			gdiplusRender.graphics.Dispose();
			gdiplusRender.graphics = null;
			this.pictureBox1.Image = bitmap;
		}

		private void BrowseForFile(object sender, global::DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			global::System.Windows.Forms.OpenFileDialog openFileDialog = new global::System.Windows.Forms.OpenFileDialog();
			openFileDialog.DefaultExt = StringTable.StringLookup.XZMojP307J9(397052);
			openFileDialog.Filter = StringTable.StringLookup.XZMojP307J9(397062);
			openFileDialog.Multiselect = false;
			// Cancelling leaves the combo text as it was.
			if (openFileDialog.ShowDialog() == global::System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}
			this.cboBlock.Text = openFileDialog.FileName;
		}

		private void btnInsert_Click(object sender, global::System.EventArgs e)
		{
			// Text ending in the extension from the string table is treated as a file path and
			// imported; any other text is taken as a block name as is.
			if (!string.IsNullOrEmpty(this.cboBlock.Text) && this.cboBlock.Text.ToLower().EndsWith(StringTable.StringLookup.XZMojP307J9(397164)))
			{
				if (string.IsNullOrEmpty(this.cboBlock.Text))
				{
					global::DevExpress.XtraEditors.XtraMessageBox.Show(StringTable.StringLookup.XZMojP307J9(397174));
					return;
				}
				if (!global::System.IO.File.Exists(this.cboBlock.Text))
				{
					global::DevExpress.XtraEditors.XtraMessageBox.Show(StringTable.StringLookup.XZMojP307J9(397238));
					return;
				}
				// On success the combo text becomes the imported block's name, so callers read a
				// block name whatever was typed or browsed.
				global::VectorDraw.Professional.vdPrimaries.vdBlock vdBlock = this.workspace.ActiveDrawing.Blocks.AddFromFile(this.cboBlock.Text, this.ceImportAllProperties.Checked);
				if (vdBlock != null)
				{
					this.cboBlock.Text = vdBlock.Name;
				}
				else
				{
					global::DevExpress.XtraEditors.XtraMessageBox.Show(StringTable.StringLookup.XZMojP307J9(397282));
					return;
				}
			}
			// Setting DialogResult closes the modal form.
			base.DialogResult = global::System.Windows.Forms.DialogResult.OK;
		}

		private void btnCancel_Click(object sender, global::System.EventArgs e)
		{
			base.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// Checked means the existing insertion point is kept, so the coordinates cannot be edited;
		/// Y and Z copy the X state.
		/// </summary>
		private void ceInsertion_CheckedChanged(object sender, global::System.EventArgs e)
		{
			this.spinXIns.Enabled = !this.ceInsertion.Checked;
			this.spinYins.Enabled = this.spinXIns.Enabled;
			this.spinZIns.Enabled = this.spinXIns.Enabled;
		}

		private void ceScale_CheckedChanged(object sender, global::System.EventArgs e)
		{
			this.spinXScale.Enabled = !this.ceScale.Checked;
			this.spinYScale.Enabled = this.spinXScale.Enabled;
			this.spinZScale.Enabled = this.spinXScale.Enabled;
		}

		private void ceRotation_CheckedChanged(object sender, global::System.EventArgs e)
		{
			this.spinRot.Enabled = !this.ceRotation.Checked;
		}

		private void cboBlock_ButtonClick(object sender, global::DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The Glyph button is the Browse button added in the designer.
			if (e.Button.Kind == global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
			{
				this.BrowseForFile(null, null);
				// Import-all is enabled only when the drawing already has a block named like the
				// file, e.g. a file bolt with any extension needs a block named bolt.
				global::VectorDraw.Professional.vdPrimaries.vdBlock vdBlock = this.workspace.ActiveDrawing.Blocks.FindName(global::System.IO.Path.GetFileNameWithoutExtension(this.cboBlock.Text));
				this.ceImportAllProperties.Enabled = vdBlock != null;
			}
		}

		private global::AldaVio.Workspace workspace;

		private int previewWidth;

		private int previewHeight;

		private global::VectorDraw.Professional.vdObjects.vdDocument document;
	}
}
