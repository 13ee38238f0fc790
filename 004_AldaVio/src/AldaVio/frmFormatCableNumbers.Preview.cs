/*
 * Builds a live preview of the format picked in the lookup, either a system-name format or a
 * cable-number format depending on formatMode. BuildPreview orders the chosen format's detail rows
 * by Order, following the grid's first sort column direction. It appends each field's sample from
 * the shared fieldFormats table to the preview label, and the part of that sample matched by the
 * row's regex to the pattern label. Changing the format source reloads the detail items and then
 * rebuilds the preview. A separate button checks that the pattern text compiles as a regex.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AldaVio.Enums;
using AldaVio.ProjectFile.DAL;
using DevExpress.Data;
using DevExpress.XtraEditors;
using EntitySpaces.Core;


namespace AldaVio
{
    public partial class frmFormatCableNumbers : DevExpress.XtraEditors.XtraForm
    {
        #region Methods
        /// <summary>
        /// Both branches use the same steps on different tables, and a format key missing from its
        /// table throws rather than leaving stale labels.
        /// </summary>
        private void BuildPreview()
        {
            // As the selection handler does, no format chosen leaves nothing to preview.
            if (formatLookUp.EditValue == null)
                return;
            StringBuilder sbSentence = new StringBuilder();
            StringBuilder sbFormatRegex = new StringBuilder();

            if (formatMode == FormatModes.SysNames)
            {
                SysNameFormatMaster parent = sysNameFormats.FindByPrimaryKey((Guid)formatLookUp.EditValue);
                if (parent == null)
                    throw new ArgumentNullException("Can't Find Parent in DataBase in SysName");

                // The detail order follows the first grid sort column. With Orders 1, 2, 3 and a
                // descending sort, fields are appended 3, 2, 1. With no sort or an ascending sort,
                // they are appended 1, 2, 3.
                if (gridView.SortInfo.Count > 0)
                {
                    if (gridView.SortInfo[0].SortOrder == ColumnSortOrder.Ascending)
                        parent.SysNameFormatDetailCollectionByFKSysNameFormatDetail.Filter =
                          parent.SysNameFormatDetailCollectionByFKSysNameFormatDetail.OrderBy(x => x.Order).AsQueryable();
                    else
                        parent.SysNameFormatDetailCollectionByFKSysNameFormatDetail.Filter =
                            parent.SysNameFormatDetailCollectionByFKSysNameFormatDetail.OrderByDescending(x => x.Order).AsQueryable();
                }
                else
                    parent.SysNameFormatDetailCollectionByFKSysNameFormatDetail.Filter =
                            parent.SysNameFormatDetailCollectionByFKSysNameFormatDetail.OrderBy(x => x.Order).AsQueryable();


                foreach (SysNameFormatDetail child in parent.SysNameFormatDetailCollectionByFKSysNameFormatDetail)
                {
                    if (string.IsNullOrEmpty(child.Field))
                        continue;
                    // For this field the stored sample is replaced by the row's own Format text,
                    // so the preview shows the pattern itself. The change stays in fieldFormats
                    // for later calls.
                    if (child.Field.ToUpper() == "DEVICENAME")
                        fieldFormats[child.Field] = child.Format;
                    // A field with no sample in the help table (its keys are hidden strings) adds nothing.
                    if (!fieldFormats.ContainsKey(child.Field))
                        continue;
                    sbSentence.Append(fieldFormats[child.Field]);
                    // A row without a Format still adds its sample to the preview but adds nothing
                    // to the pattern.
                    if (string.IsNullOrEmpty(child.Format))
                        continue;
                    // An invalid Format makes the Regex constructor throw, which leaves
                    // BuildPreview before either label is updated. When the sample does not match,
                    // Match.ToString() is empty and nothing is appended.
                    Regex regex = new Regex(child.Format);
                    sbFormatRegex.Append(regex.Match(fieldFormats[child.Field]).ToString());

                }
            }
            else
            {
                CableNoFormatMaster parent = cableNoFormats.FindByPrimaryKey((Guid)formatLookUp.EditValue);
                if (parent == null)
                    throw new ArgumentNullException("Can't Find Parent in DataBase in Cable Format");

                if (gridView.SortInfo.Count > 0)
                {
                    if (gridView.SortInfo[0].SortOrder == ColumnSortOrder.Ascending)
                        parent.CableNoFormatDetailCollectionByFKCableFormatMaster.Filter =
                          parent.CableNoFormatDetailCollectionByFKCableFormatMaster.OrderBy(x => x.Order).AsQueryable();
                    else
                        parent.CableNoFormatDetailCollectionByFKCableFormatMaster.Filter =
                          parent.CableNoFormatDetailCollectionByFKCableFormatMaster.OrderByDescending(x => x.Order).AsQueryable();
                }
                else
                    parent.CableNoFormatDetailCollectionByFKCableFormatMaster.Filter =
                        parent.CableNoFormatDetailCollectionByFKCableFormatMaster.OrderBy(x => x.Order).AsQueryable();

                foreach (CableNoFormatDetail child in parent.CableNoFormatDetailCollectionByFKCableFormatMaster)
                {
                    if (string.IsNullOrEmpty(child.Field))
                        continue;
                    // Same replacement as for the device-name field in the system-name branch,
                    // here for the sheet cable name.
                    if (child.Field.ToUpper() == "SHEETCABLENAME")
                        fieldFormats[child.Field] = child.Format;
                    if (!fieldFormats.ContainsKey(child.Field))
                        continue;
                    sbSentence.Append(fieldFormats[child.Field]);
                    if (string.IsNullOrEmpty(child.Format))
                        continue;
                    Regex regex = new Regex(child.Format);
                    sbFormatRegex.Append(regex.Match(fieldFormats[child.Field]).ToString());
                }
            }
            // Both labels are set together at the end, so an exception earlier in the method
            // leaves both showing their previous text.
            previewLabel.Text = sbSentence.ToString();
            patternLabel.Text = sbFormatRegex.ToString();
        }


        private void OnFormatSourceChanged(object sender, EventArgs e)
        {

            // Reloads the detail items first, then rebuilds both labels from the current lookup
            // value and grid sort.
            LoadDetailItems();
            BuildPreview();
        }

        private void OnValidatePatternClick(object sender, EventArgs e)
        {
            // An empty pattern label, for example when no row had a Format, gets a prompt instead
            // of a regex test.
            if (string.IsNullOrEmpty(patternLabel.Text))
            {
                XtraMessageBox.Show(this,
                    AldaVio.Translation.xlate.TR("Insert a String to Test Expersentions"));
                return;
            }
            try
            {
                // Constructing the Regex is the whole test. The instance is discarded, and any
                // parse error is reported through the catch below.
                Regex theRegex = new Regex(patternLabel.Text);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,
                    string.Format(AldaVio.Translation.xlate.TR("Invalid Expression {0}"), exp.Message));
                return;
            }

            XtraMessageBox.Show(this,
                    AldaVio.Translation.xlate.TR("Valid Expression"));
        }

        /// <summary>
        /// Handler with an empty body, so the event it is wired to does nothing.
        /// </summary>
        private void OnNoOp(object sender, EventArgs e)
        {

        }
        #endregion

        #region Protected
        /// <summary>
        /// Managed components are released only when disposing is true, and the base form is
        /// disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
