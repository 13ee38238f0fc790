/*
 * Event handlers for a form that edits named formats in one of two modes chosen by formatMode:
 * cable number formats or system name formats. The plus button of the format editor asks for a
 * name, checks the current project's database for that name, then asks for a pattern, adds a
 * record to the form's collection and saves it. The delete button asks for confirmation and marks
 * the format selected in formatLookUp as deleted. Grid handlers keep each part's value in step
 * with maskCodes, offer detailComboBox (filled by LoadDetailItems from the selected format's
 * fields) as the part-name editor, and re-run OnCableFormatSelectedValueChanged and BuildPreview
 * after other edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AldaVio.BaseForms;
using AldaVio.Enums;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using AldaVio.Translation;
using System.Text.RegularExpressions;

namespace AldaVio
{
    public partial class frmFormatCableNumbers : XtraForm
    {
        /// <summary>
        /// Handles the plus and delete buttons of the format editor; any other button kind does
        /// nothing.
        /// </summary>
        private void HandleFormatButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                #region new format
                InputBoxes.InputBoxes input = new InputBoxes.InputBoxes();

                string input_format_name = input.GetUserStringInput("ادخال كلمة مرجع جديد", "الرجاء ادخال كلمة مرجع جديد");
                // A null result ends the add before anything is queried or created; an empty
                // string is not null, so it goes on to the duplicate check.
                if (input_format_name == null)
                    return;

                if (this.formatMode == FormatModes.Cables)
                {
                    CableNoFormatMasterCollection tmpCableNoFormatMasterCollection = new CableNoFormatMasterCollection();
                    // Points the temporary query at the open project's connection, so the name
                    // check runs against that project's database.
                    tmpCableNoFormatMasterCollection.es.Connection.Name = this.projectWorkspace.CurrentProjectConnection.Name;
                    tmpCableNoFormatMasterCollection.Query.Where(tmpCableNoFormatMasterCollection.Query.FormatName == input_format_name);
                    // A true result from Load means a row with this name was found, so the add
                    // stops with a message.
                    if (tmpCableNoFormatMasterCollection.Query.Load())
                    {
                        XtraMessageBox.Show(this, xlate.TR("اسم الشكل موجود بالفعل، الرجاء تغيير الاسم والمحاولة مرة أخرى"));
                        return;
                    }

                    string input_format_text = input.GetUserStringInput("ادخال نمط جديد", "الرجاء ادخال نمط جديد");
                    if (input_format_text == null)
                        return;

                    // The new row goes into the form's own cableNoFormats collection, not the
                    // temporary one used for the check, and Save writes it out.
                    CableNoFormatMaster cableNoFormatMaster = this.cableNoFormats.AddNew();
                    cableNoFormatMaster.FormatName = input_format_name;
                    cableNoFormatMaster.FormatDescription = input_format_text;
                    this.cableNoFormats.Save();

                    return;

                }

                // Reached only in system name mode, because the cable branch returns before this
                // point.
                SysNameFormatMasterCollection tmp_sysNameFormatMasterCollection = new SysNameFormatMasterCollection();
                tmp_sysNameFormatMasterCollection.es.Connection.Name = this.projectWorkspace.CurrentProjectConnection.Name;
                tmp_sysNameFormatMasterCollection.Query.Where(tmp_sysNameFormatMasterCollection.Query.FormatName == input_format_name);
                if (tmp_sysNameFormatMasterCollection.Query.Load())
                {
                    XtraMessageBox.Show(this, xlate.TR("اسم الشكل موجود بالفعل، الرجاء تغيير الاسم والمحاولة مرة أخرى"));
                    return;
                }

                string inputFormatText = input.GetUserStringInput("ادخال نمط جديد", "الرجاء ادخال نمط جديد");
                if (inputFormatText == null)
                    return;

                SysNameFormatMaster sysNameFormatMaster = this.sysNameFormats.AddNew();
                sysNameFormatMaster.FormatName = input_format_name;
                sysNameFormatMaster.FormatDescription = inputFormatText;
                this.sysNameFormats.Save();
                #endregion
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // The confirmation text shows the format's display name from formatLookUp.Text,
                // while the lookup below uses its EditValue key.
                if (DialogResult.No == XtraMessageBox.Show(this, string.Format(xlate.TR("هل أنت واثق من حذف النمط {0}"), this.formatLookUp.Text), xlate.TR("الحذف"), MessageBoxButtons.YesNo))
                    return;

                if (this.formatMode == FormatModes.Cables)
                {
                    // EditValue is unboxed to a Guid, so a null selection fails at the cast; the
                    // found record is used without a null check.
                    CableNoFormatMaster cableNoFormatMaster = this.cableNoFormats.FindByPrimaryKey((System.Guid)this.formatLookUp.EditValue);
                    // Marks the record deleted in the collection; this handler does not call Save.
                    cableNoFormatMaster.MarkAsDeleted();
                }
                else
                {
                    SysNameFormatMaster sysNameFormatMaster = this.sysNameFormats.FindByPrimaryKey((System.Guid)this.formatLookUp.EditValue);
                    sysNameFormatMaster.MarkAsDeleted();
                }
            }
        }

        private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Choosing a part name copies its mapped value from maskCodes into FormatPartValue.
            // Any other column edit runs OnCableFormatSelectedValueChanged and then rebuilds the preview.
            if (e.Column.Name == "colFormatPartName")
            {
                this.gridView.SetRowCellValue(e.RowHandle, "FormatPartValue", this.maskCodes[e.Value.ToString()]);
            }
            else
            {
                this.OnCableFormatSelectedValueChanged();
                this.BuildPreview();
            }
        }

        /// <summary>
        /// Button handler for the part-name cell that copies the mapped value from maskCodes into
        /// FormatPartValue of the focused row.
        /// </summary>
        private void FillDescriptionFromCode(object sender, ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.gridView.GetFocusedRowCellDisplayText("FormatPartName").ToString()))
                return;
            // A name with no entry in maskCodes leaves FormatPartValue unchanged instead of
            // raising a lookup error.
            if (this.maskCodes.ContainsKey(this.gridView.GetFocusedRowCellDisplayText("FormatPartName").ToString()))
            {
                this.gridView.SetRowCellValue(this.gridView.FocusedRowHandle, "FormatPartValue", this.maskCodes[this.gridView.GetFocusedRowCellDisplayText("FormatPartName").ToString()]);
            } 
        }

        private void HandleNoAction(object sender, EventArgs e)
        {

        }

        #region private helpers

        /// <summary>
        /// Rebuilds detailComboBox from the detail rows of the format currently selected in
        /// formatLookUp, so the part-name editor only offers that format's fields.
        /// </summary>
        private void LoadDetailItems()
        {
            if (this.formatMode == FormatModes.Cables)
            {
                this.detailComboBox.Items.Clear();
                // Throws ArgumentNullException when no format in cableNoFormats has the selected
                // key.
                CableNoFormatMaster cableNoFormatMaster = this.cableNoFormats.FindByPrimaryKey((System.Guid)this.formatLookUp.EditValue);
                if (cableNoFormatMaster == null)
                {
                    throw new ArgumentNullException("cableNoFormatMaster");
                }
                foreach (CableNoFormatDetail cableNoFormatDetail in cableNoFormatMaster.CableNoFormatDetailCollectionByFKCableFormatMaster)
                {
                    // Cable mode leaves out the four $SN/$EN fields and empty fields, so they
                    // never appear in the combo box.
                    if (cableNoFormatDetail.Field == "$SNa" ||
                        cableNoFormatDetail.Field == "$SNb" ||
                        cableNoFormatDetail.Field == "$ENa" ||
                        cableNoFormatDetail.Field == "$ENb" ||
                        string.IsNullOrEmpty(cableNoFormatDetail.Field))
                        continue;
                    this.detailComboBox.Items.Add(cableNoFormatDetail.Field);
                }
            }
            else
            {
                this.detailComboBox.Items.Clear();
                SysNameFormatMaster sysNameFormatMaster = this.sysNameFormats.FindByPrimaryKey((System.Guid)this.formatLookUp.EditValue);
                if (sysNameFormatMaster == null)
                {
                    throw new ArgumentNullException("sysNameFormatMaster");
                }
                foreach (SysNameFormatDetail sysNameFormatDetail in sysNameFormatMaster.SysNameFormatDetailCollectionByFKSysNameFormatDetail)
                {
                    // System name mode leaves out $SY, $CM and $LV; unlike cable mode, empty
                    // fields are not skipped.
                    if (sysNameFormatDetail.Field == "$SY" ||
                    sysNameFormatDetail.Field == "$CM" ||
                    sysNameFormatDetail.Field == "$LV")
                        continue;

                    this.detailComboBox.Items.Add(sysNameFormatDetail.Field);
                }
            }
        }

        /// <summary>
        /// Refills the detail list each time the selected format changes.
        /// </summary>
        private void OnFormatSelectionChanged2(object sender, EventArgs e)
        {
            this.LoadDetailItems();            
        }

        /// <summary>
        /// Picks the editor for each part-name cell row by row; the column name is compared
        /// upper-cased, so its case does not matter.
        /// </summary>
        private void OnCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.Name.ToUpper() == "COLFORMATPARTNAME")
            {
                string formatPart = this.gridView.GetRowCellValue(e.RowHandle, "FormatPartName").ToString();
                switch (formatPart)
                {
                    // The four part names listed here get no detailComboBox editor; every other
                    // part name gets the combo box filled by LoadDetailItems.
                    case "ثابت":
                    case "عداد ارتفاع":
                    case "عداد عرض":
                    case "عداد كبير":
                        {
                            e.RepositoryItem = null;
                            break;
                        }
                    default:
                        e.RepositoryItem = this.detailComboBox;
                        break;
                }
            }
        }

        /// <summary>
        /// Checks the text in patternLabel by building a Regex from it; the instance is not kept.
        /// </summary>
        private void ValidatePattern(object sender, EventArgs e)
        {
            try
            {
                // The Regex constructor throws on an invalid pattern, and the exception message is
                // shown in the error box.
                Regex regex = new Regex(this.patternLabel.Text);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, string.Format(xlate.TR("التعبير الشرطى غير صالح، الرجاء التأكد من صحة التعبير، الخطأ {0}"), ex.Message));
                return;
            }
            // Reached only when construction succeeded.
            XtraMessageBox.Show(this, xlate.TR("التعبير الشرطى صالح للاستخدام"));
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            // This runs in the same order as a cell edit, with OnCableFormatSelectedValueChanged before BuildPreview.
            this.OnCableFormatSelectedValueChanged();
            this.BuildPreview();
        }

        #endregion             
    }
}
