/*
 * Checks the wizard's text fields as each editor validates, and fills the path and manufacturer
 * fields from their buttons. Each Validating handler passes one editor and its limit (50
 * characters, 255 for the path) to ValidateEquipmentName or ValidateMaxLength, which set a
 * critical error on dxErrorProvider1 or clear it. The name check also needs a manufacturer chosen,
 * because its duplicate search looks only at that manufacturer's equipment through equipmentList.
 */
using AldaVio.CommonPaths;
using AldaVio.Translation;

namespace AldaVio
{
	using System.IO;

	public partial class frmNewEquipmentWizard : DevExpress.XtraEditors.XtraForm
	{
		#region
		/// <summary>
		/// The checks run in order and stop at the first failure: blank text, then too long, then
		/// no manufacturer, then a name already stored. The length test counts the untrimmed text,
		/// but the search uses trimmed text, so "  Pump  " is measured as 8 characters and searched
		/// as "Pump".
		/// </summary>
		private bool ValidateEquipmentName(DevExpress.XtraEditors.BaseEdit editor, int maxLength)
		{
			if (editor.Text == null || editor.Text.Trim().Length == 0)
			{
				this.dxErrorProvider1.SetError(editor, xlate.TR("Text should not be empty!"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
				return false;
			}
			if (editor.Text.Length > maxLength)
			{
				this.dxErrorProvider1.SetError(editor, string.Format(xlate.TR("Max. number of characters in this field is: {0}!"), maxLength.ToString()), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
				return false;
			}

			// With no manufacturer there is nothing to search against, so this returns false
			// without setting or clearing any error text.
			if (this.manufacturerLookUp.EditValue == null) return false;

			AldaVio.GlobalDataAccess.EquipmentQuery q = new AldaVio.GlobalDataAccess.EquipmentQuery();
			// EditValue must hold a boxed Guid here, since the cast throws for any other type.
			// Name and manufacturer must match together, so the same name under another
			// manufacturer passes.
			q.Where(q.EquipmentName == editor.Text.Trim(), q.FKManufacturer == ((System.Guid)this.manufacturerLookUp.EditValue));
			if (this.equipmentList.Load(q))
			{
				this.dxErrorProvider1.SetError(editor,
										  xlate.TR
											  (
											   "The name that you have entered for this equipment already exists in the database. Please enter another name!"
											   ), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
				return false;
			}
			else
				this.dxErrorProvider1.SetError(editor, "");

			return true;
		}

		/// <summary>
		/// Only the length is tested, so empty text passes, and a pass clears any earlier error on
		/// the editor.
		/// </summary>
		private bool ValidateMaxLength(DevExpress.XtraEditors.BaseEdit editor, int maxLength)
		{
			if (editor.Text.Length > maxLength)
			{
				this.dxErrorProvider1.SetError(editor,
										  string.Format
											  (
											   xlate.TR("Max. number of characters in this field is: {0}!"),
											   maxLength.ToString()), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
				return false;
			}
			else
				this.dxErrorProvider1.SetError(editor, "");

			return true;
		}

		private void OnNameEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.ValidateEquipmentName(this.nameEdit, 50);
		}

		private void OnSecondTextEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.ValidateMaxLength(this.requiredTextBox2, 50);
		}

		private void OnThirdTextEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.ValidateMaxLength(this.requiredTextBox3, 50);
		}

		private void OnPathEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.ValidateMaxLength(this.browseButtonEdit, 255);
		}

		private void OnFirstEditValidatingNoOp(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void OnFourthTextEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.ValidateMaxLength(this.fourthTextEdit, 50);
		}

		private void OnSecondEditValidatingNoOp(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void OnFirstEventNoOp(object sender, System.EventArgs e)
		{
		}

		private void OnPathBrowseClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			string supportPath;
			string sourcePath;
			string targetVDF;

			supportPath = Paths.GetSupportPath("App");
			targetVDF = Path.Combine(supportPath, xlate.TR(BrandingInfo.WorkspaceProductName + ".xml"));
			VectorDraw.ExDialogs.OpenPreviewDialog dialog = new VectorDraw.ExDialogs.OpenPreviewDialog(0, targetVDF, null, false);

			dialog.Show(this.Handle);
			// SelectedPath is an array. No entries means nothing was picked, and the editor keeps
			// its old value.
			if (dialog.SelectedPath.Length == 0)
			{
				return;
			}
			sourcePath = dialog.SelectedPath[0];

			// Every case-sensitive occurrence of the support folder path is replaced by the
			// literal marker, so the stored value no longer contains that folder.
			sourcePath = sourcePath.Replace(supportPath, "..express;");

			this.browseButtonEdit.EditValue = sourcePath;
		}

		private void OnManufacturerButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Presses on button 0 are ignored here. Every other button opens the manufacturer
			// dialog.
			if (e.Button.Index == 0) return;

			AldaVio.frmNewManufacturer manufacturerForm;
			AldaVio.GlobalDataAccess.ManufacturersCollection manufacturers;

			manufacturerForm = new frmNewManufacturer(this.appWorkspace);
			manufacturers = new AldaVio.GlobalDataAccess.ManufacturersCollection(this.appWorkspace.GlobalEquipmentConnection);
			// AddNew creates a blank record in this collection. Handing it to EditedManufacturer
			// fills the dialog's editors from it, and OK there saves it.
			manufacturers.LoadAll();
			manufacturerForm.EditedManufacturer = manufacturers.AddNew();
			manufacturerForm.ShowDialog();
		}

		private void OnSecondEventNoOp(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
