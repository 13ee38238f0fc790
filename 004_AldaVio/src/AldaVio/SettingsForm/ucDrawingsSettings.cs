/*
 * Moves drawing settings between a Workspace's settings objects and the editors laid out on this
 * control. GetSettings loads stored values into the editors, turning colour strings into vdColor
 * through ColorFromString and filling the two lists before selecting in them. SaveSettings reads
 * the editors back, writes colours through ColorToString and then calls Save on UserSettings.
 * RestoreDefaults writes fixed values, saves, and calls GetSettings so the editors show what was
 * just stored. Two CheckedChanged handlers react to the save-drawings and rulers checkboxes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdObjects;
using AldaVio.Translation;

namespace AldaVio.SettingsForm
{
    public partial class ucDrawingsSettings : XtraUserControl, ISettingsControlPanel
    {
        public ucDrawingsSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Spin edit values are decimals, and Convert.ToInt32 rounds them to the nearest integer,
        /// with halves going to the even one (2.5 becomes 2). AutoSaveDur is the only value written
        /// to ApplicationSettings, and Save is called only on UserSettings.
        /// </summary>
        public void SaveSettings(Workspace ws)
        {
            ws.Settings.UserSettings.DrawingBackgroundColor = ColorToString(picBackgroundColor.Color);
            ws.Settings.UserSettings.DrawingGripColor = ColorToString(picSelectGripColor.Color);
            ws.Settings.UserSettings.DrawingOSnapColor = ColorToString(picOSNAPMarkerColor.Color);
            ws.Settings.UserSettings.DrawingCrossSize = Convert.ToInt32(txtCursorAperture.EditValue);
            ws.Settings.UserSettings.DrawingGripSize = Convert.ToInt32(txtMiscGripSize.EditValue);
            ws.Settings.UserSettings.DrawingPickSize = Convert.ToInt32(txtPickApertureSize.EditValue);
            ws.Settings.UserSettings.DrawingShowLayoutTabs = chkShowLayouts.Checked;
            ws.Settings.UserSettings.DrawingShowPaperSpacePaper = chkShowPaperPaper.Checked;
            ws.Settings.UserSettings.ShowUCSAxis = chkShowUCS.Checked;
            ws.Settings.ApplicationSettings.AutoSaveDur = Convert.ToInt32(txtAutoSave.EditValue);
            ws.Settings.UserSettings.SaveDrawingAfter = chkSaveDrawing.Checked;
            // The zoom factor is stored as the combo's display text; GetSettings passes that text
            // to EnumHelpers to get an enum value back.
            ws.Settings.UserSettings.MWZoomScaleEx = cmbZoomWheelScaleFacor.Text;
            ws.Settings.UserSettings.ShowRuler = chkDrwingHasRulers.Checked;
            ws.Settings.UserSettings.RulerWidth = Convert.ToInt32(txtRulersThickness.EditValue);
            // SelectedIndex is -1 when nothing is selected, and that -1 is stored unchanged.
            ws.Settings.UserSettings.SaveAsIndex = cmbSaveAsIndex.SelectedIndex;
            ws.Settings.UserSettings.MouseTouchLogic = chkIsMouseTouchMode.Checked;
            ws.Settings.UserSettings.ClearDrawingSelectionAfterExec = chkAdjustWorkspaceUIHint.Checked;
            ws.Settings.UserSettings.Save();
        }

        public void GetSettings(Workspace ws)
        {
            string value = ws.Settings.UserSettings.DrawingBackgroundColor;
            // A null result (no comma in the stored text) leaves the editor's current colour in
            // place.
            vdColor color = ColorFromString(value);
            if (color != null)
            {
                picBackgroundColor.Color = color.SystemColor;
            }
            value = ws.Settings.UserSettings.DrawingGripColor;
            color = ColorFromString(value);
            if (color != null)
            {
                picSelectGripColor.Color = color.SystemColor;
            }
            value = ws.Settings.UserSettings.DrawingOSnapColor;
            color = ColorFromString(value);
            if (color != null)
            {
                picOSNAPMarkerColor.Color = color.SystemColor;
            }
            txtCursorAperture.EditValue = ws.Settings.UserSettings.DrawingCrossSize;
            value = ws.Settings.UserSettings.MWZoomScaleEx;
            cmbZoomWheelScaleFacor.EditValue = AldaVio.Enums.EnumHelpers.GetMWZoomScaleEnumFromString(value);
            txtMiscGripSize.EditValue = ws.Settings.UserSettings.DrawingGripSize;
            txtPickApertureSize.EditValue = ws.Settings.UserSettings.DrawingPickSize;
            chkShowLayouts.Checked = ws.Settings.UserSettings.DrawingShowLayoutTabs;
            chkShowPaperPaper.Checked = ws.Settings.UserSettings.DrawingShowPaperSpacePaper;
            txtAutoSave.EditValue = ws.Settings.ApplicationSettings.AutoSaveDur;
            chkShowUCS.Checked = ws.Settings.UserSettings.ShowUCSAxis;
            chkSaveDrawing.Checked = ws.Settings.UserSettings.SaveDrawingAfter;
            chkDrwingHasRulers.Checked = ws.Settings.UserSettings.ShowRuler;
            txtRulersThickness.Value = (decimal)ws.Settings.UserSettings.RulerWidth;
            // FillLists has to run before SelectedIndex is set, because the index is only
            // meaningful once the save-as list holds its entries.
            FillLists();
            cmbSaveAsIndex.SelectedIndex = ws.Settings.UserSettings.SaveAsIndex;
            chkIsMouseTouchMode.Checked = ws.Settings.UserSettings.MouseTouchLogic;
            chkAdjustWorkspaceUIHint.Checked = ws.Settings.UserSettings.ClearDrawingSelectionAfterExec;
        }

        /// <summary>
        /// The cross size default of 2000 equals txtCursorAperture's MaxValue, so it sits at the
        /// top of that editor's range. The call to GetSettings at the end reloads every editor from
        /// the values written here.
        /// </summary>
        public void RestoreDefaults(Workspace ws)
        {
            ws.Settings.UserSettings.DrawingBackgroundColor = StringTable.StringLookup.GetString(585066);
            ws.Settings.UserSettings.DrawingGripColor = StringTable.StringLookup.GetString(585096);
            ws.Settings.UserSettings.DrawingOSnapColor = StringTable.StringLookup.GetString(585118);
            ws.Settings.UserSettings.DrawingCrossSize = 2000;
            ws.Settings.UserSettings.DrawingGripSize = 10;
            ws.Settings.UserSettings.DrawingPickSize = 10;
            ws.Settings.UserSettings.DrawingShowLayoutTabs = true;
            ws.Settings.UserSettings.DrawingShowPaperSpacePaper = true;
            ws.Settings.UserSettings.ShowUCSAxis = false;
            ws.Settings.ApplicationSettings.AutoSaveDur = 10;
            ws.Settings.UserSettings.SaveDrawingAfter = true;
            ws.Settings.UserSettings.MWZoomScaleEx = StringTable.StringLookup.GetString(585144);
            ws.Settings.UserSettings.ShowRuler = true;
            ws.Settings.UserSettings.RulerWidth = 15;
            ws.Settings.UserSettings.SaveAsIndex = 0;
            ws.Settings.UserSettings.MouseTouchLogic = false;
            ws.Settings.UserSettings.Save();
            GetSettings(ws);
        }

        /// <summary>
        /// Both lists are cleared first, so repeated GetSettings calls, including the one from
        /// RestoreDefaults, do not add duplicate entries. The save-as list gets twelve entries, so
        /// indices 0 to 11 select an item. AddEnum adds one item for each member of the enum.
        /// </summary>
        private void FillLists()
        {
            cmbSaveAsIndex.Properties.Items.Clear();
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585160));
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585180));
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585200));
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585220));
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585240));
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585260));
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585276));
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585296));
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585316));
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585336));
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585356));
            cmbSaveAsIndex.Properties.Items.Add(StringTable.StringLookup.GetString(585376));
            cmbZoomWheelScaleFacor.Properties.Items.Clear();
            cmbZoomWheelScaleFacor.Properties.Items.AddEnum(typeof(AldaVio.Enums.MouseWheelZoomScaleFactors));
        }

        /// <summary>
        /// The two looked-up strings are removed from the text and the remainder is split on
        /// commas. Parts 0, 1 and 2 become red, green and blue, so "255,128,0" after stripping
        /// gives 255, 128 and 0. Fewer than three parts throws IndexOutOfRangeException.
        /// Convert.ToByte throws on text that is not numeric or on a value above 255. No alpha is
        /// read.
        /// </summary>
        private vdColor ColorFromString(string value)
        {
            vdColor color = null;
            if (value.Contains(','))
            {
                string text = value.Replace(StringTable.StringLookup.GetString(585392), "").Replace(StringTable.StringLookup.GetString(585398), "");
                string[] parts = text.Split(new char[] { ',' });
                color = new vdColor();
                color.Red = Convert.ToByte(parts[0]);
                color.Green = Convert.ToByte(parts[1]);
                color.Blue = Convert.ToByte(parts[2]);
            }
            return color;
        }

        /// <summary>
        /// Writes R, G and B between four looked-up strings. Alpha is not written.
        /// </summary>
        private static string ColorToString(Color color)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.StringLookup.GetString(585404));
            builder.Append(color.R.ToString());
            builder.Append(StringTable.StringLookup.GetString(585410));
            builder.Append(color.G.ToString());
            builder.Append(StringTable.StringLookup.GetString(585416));
            builder.Append(color.B.ToString());
            builder.Append(StringTable.StringLookup.GetString(585422));
            return builder.ToString();
        }

        /// <summary>
        /// CheckedChanged also fires when GetSettings changes Checked from code. Loading a stored
        /// false over a checked box therefore shows this message as well.
        /// </summary>
        private void chkSaveDrawing_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkSaveDrawing.Checked)
            {
                XtraMessageBox.Show(xlate.TR(StringTable.StringLookup.GetString(585428)));
            }
        }

        /// <summary>
        /// Keeps the thickness editor usable only while rulers are on. This also runs when
        /// GetSettings changes the checkbox.
        /// </summary>
        private void chkDrwingHasRulers_CheckedChanged(object sender, EventArgs e)
        {
            txtRulersThickness.Enabled = chkDrwingHasRulers.Checked;
        }
    }
}
