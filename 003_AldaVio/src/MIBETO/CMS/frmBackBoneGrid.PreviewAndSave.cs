using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using AldaVio;
using AldaVio.BaseForms;
using AldaVio.CommonPaths;
using AldaVio.Enums;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using VectorDraw.Professional.vdFigures;
using DevExpress.XtraGrid.Views.Base;
using System.Net.Mail;
using System.Net.Mime;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.Constants;
using VectorDraw.Geometry;

#if TDS
#endif

namespace AldaVio.MIBETO.CMS
{
    public partial class frmBackBoneGrid : FormBase, INeedsRefresh
    {
        private void frmBackBoneGrid_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cablesCol.IsDirty)
            {
                System.Windows.Forms.DialogResult res = XtraMessageBox.Show(this, xlate.TR("Would You Like to Save Your Changes"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                switch (res)
                {
                    case System.Windows.Forms.DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    case System.Windows.Forms.DialogResult.None:
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        return;
                    case System.Windows.Forms.DialogResult.OK:
                        break;
                    case DialogResult.Yes:
                        Save();
                        break;
                    default:
                        break;
                }
            }
            cmsSettings.SaveProjectSettings();
            if (!string.IsNullOrEmpty(layoutFile))
            {
                gvBackBone.SaveLayoutToXml(layoutFile);
            }
        }

        private void Save()
        {
            cablesCol.Save();
            bbSave.Enabled = cablesCol.IsDirty;
            bbUndo.Enabled = cablesCol.IsDirty;
        }

        private void ricboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void ricboStatus_EditValueChanging(object sender, ChangingEventArgs e)
        {
            Cables cbl = cablesCollectionBindingSource.Current as Cables;
            if (cbl == null) return;
            string s = e.NewValue.ToString();
            if (s.ToLower() == "dead")
            {
                if (cbl.CktID.HasValue)
                {
                    XtraMessageBox.Show("Cannot mark a cable as DEAD that is part of an existing Circuit.\nPlease remove the cable from the Circuit then change its status.");
                    e.Cancel = true;
                }
            }
        }

        private void ricboStatus_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                return;

            InputBoxes.InputBoxes inp = new InputBoxes.InputBoxes();
            string s = inp.GetUserStringInput(string.Empty, "New Status Item", "Enter a new status item");
            if (string.IsNullOrEmpty(s))
                return;

            ProjectSettingsCollection p = new ProjectSettingsCollection(workSpace.CurrentProjectConnection);
            var ps = p.AddNew();
            ps.SettingD = Guid.NewGuid();
            ps.SettingName = "DEFAULT_BB_STATUS";
            ps.SettingValue = s;
            p.Save();
            BindUpStatusCombo();
        }

        private void GeneratePreview()
        {
            ClearDoc();
            cmsSettings.ProjectLevelSettings.cmsbbBackboneColorString = beBackboneColor.Text;
            cmsSettings.ProjectLevelSettings.cmsbbLocationMarkerColorString = beMarkerColor.Text;
            cmsSettings.ProjectLevelSettings.cmsbbTitleBlockPosition = (ObjectPositions)spotTitlePosition.EditValue ;
            cmsSettings.ProjectLevelSettings.cmsbbLocationMarkerTextOffset = speLocationMarkerTextOffset.Text;
            cmsSettings.ProjectLevelSettings.cmsbbTitleOffset = speTitleOffset.Text;
            cmsSettings.SaveProjectSettings();

       
                List<string> types = new List<string>();
                for (int i = 0; i <= cboSignalType.Properties.Items.Count - 1; i++)
                {
                    if (cboSignalType.Properties.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        if (cboSignalType.Properties.Items[i].Value != null)
                        {
                            types.Add(cboSignalType.Properties.Items[i].Value.ToString());
                        }
                    }
                }
                if (types.Count == 0)
                {
                    for (int i = 0; i <= cboSignalType.Properties.Items.Count - 1; i++)
                    {
                        if (cboSignalType.Properties.Items[i].Value != null)
                        {
                            types.Add(cboSignalType.Properties.Items[i].Value.ToString());
                        }
                    }
                }

                switch (cmsSettings.ProjectLevelSettings.BackboneDisplayMode)
                {
                    case BackBoneDisplayModes.FlatAllTo:
                        break;
                    case BackBoneDisplayModes.FlatAllFrom:
                        break;
                    case BackBoneDisplayModes.LayeredDigraph:
                        BackBoneMapper bm = new BackBoneMapper(workSpace);
                        bm.theDocument = this.wcScrollableControl1.BaseControl.ActiveDocument;
                        ApplySettings(bm);
                        bm.SignalTypes = types;
                        CablesCollection col = new CablesCollection(workSpace.CurrentProjectConnection);
                        BackBoneFinder bbf = new BackBoneFinder(workSpace);
                        bm.Progress += new ProgressHandler(bbf_Progress);
                        if (ceCurrentRecord.Checked)
                        {
                            Systems sys = this.cboStartingSys.EditValue as Systems;
                            if (sys == null) return;
                            bbf.SearchDepth = Convert.ToInt32(spinSearchDepth.EditValue);
                            bbf.MaxIterations = Convert.ToInt32(spinMaxIterations.EditValue);
                            bbf.Progress += new ProgressHandler(bbf_Progress);
                            bbf.FindBackbonesFromHere(sys, null);
                            if (bbf.VisitedBackbones.Count > 0)
                            {
                                foreach (Cables c in bbf.VisitedBackbones)
                                {
                                    col.AttachEntity(c);
                                }
                            }
                            bm.DoMap(col, bbf.VisitedLocations);
                        }
                        else if (ceLocations.Checked)
                        {
                            CablesQuery qry = new CablesQuery("q");
                            qry.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;
                            List<string> eligible = new List<string>();
                            foreach (CheckedListBoxItem item in cboLocations.Properties.Items)
                            {
                                if (item.CheckState == CheckState.Checked)
                                {
                                    Locations loc = item.Value as Locations;
                                    if (!string.IsNullOrEmpty(loc.QualifiedLocation))
                                    {
                                        qry.Where(qry.SRCLoc == loc.QualifiedLocation || qry.DestLoc == loc.QualifiedLocation);
                                        eligible.Add(loc.QualifiedLocation);
                                    }
                                }
                            }

                            qry.OrderBy(qry.CableNoPrefix, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
                            col.Load(qry);

                            List<string> cableNos = new List<string>();
                            CablesCollection cables = new CablesCollection();
                            foreach (Cables c in col)
                            {
                                if (!c.IsBackbone.HasValue) continue;
                                    if (c.IsBackbone.HasValue)
                                    {
                                        if (c.IsBackbone.Value  && !cableNos.Contains(c.CableNoPrefix))
                                        {
                                            cableNos.Add(c.CableNoPrefix);
                                            if (eligible.Contains(c.SRCLoc) && eligible.Contains(c.DestLoc)
                                                && !cables.Contains(c))
                                                cables.AttachEntity(c);
                                        }
                                    }
                                }
                            bm.DoMap(cables, eligible);
                        }
                        else
                        {
                            bm.DoMap(null, null);
                        }
                        bm.Progress -= new ProgressHandler(bbf_Progress);
                        bbf.Progress -= new ProgressHandler(bbf_Progress);
                        break;
                    case BackBoneDisplayModes.RiserDiagram:
                        if (string.IsNullOrEmpty(cboCampus.Text))
                        {
                            XtraMessageBox.Show("Please select a Campus");
                            return;
                        }
                        if (string.IsNullOrEmpty(cboBuilding.Text))
                        {
                            XtraMessageBox.Show("Please select a Building");
                            return;
                        }
                        RiserBuilder rb = new RiserBuilder(workSpace);
                        rb.Progress += new ProgressHandler(bbf_Progress);
                        rb.theDocument = this.wcScrollableControl1.BaseControl.ActiveDocument;
                        ApplyRiserSettings(rb);
                        rb.SignalTypes = types;
                        rb.DoRiser(cboCampus.Text,cboBuilding.Text);
                        rb.Progress -= new ProgressHandler(bbf_Progress);
                        break;
                }
            StatusBarText.Caption = "Information";
        }

        void bbf_Progress(object sender, ProgressEventArgs e)
        {
            StatusBarText.Caption = e.message;
            Application.DoEvents();
        }

        private void ApplyRiserSettings(RiserBuilder rb)
        {
            cmsSettings.ProjectLevelSettings.cmsbbriserApplyJumps = ceApplyJumps.Checked;
            cmsSettings.ProjectLevelSettings.cmsbbriserBodyColorString = beBodyColor.Text;
            cmsSettings.ProjectLevelSettings.cmsbbriserBodyWidth =Convert.ToInt32(spinBodyWidth.Text);
            cmsSettings.ProjectLevelSettings.cmsbbriserColSpacing = Convert.ToInt32(spinColSpacing.Text);
            cmsSettings.ProjectLevelSettings.cmsbbriserDescriptorLocations =beDescriptorLocations.Text;
            cmsSettings.ProjectLevelSettings.cmsbbriserMaxCols = Convert.ToInt32(spinMaxCols.Text);
            cmsSettings.ProjectLevelSettings.cmsbbriserMinimumRowHeight = Convert.ToInt32(spinMinRowHeight.Text);
            cmsSettings.SaveProjectSettings();

            rb.ApplyJumps = ceApplyJumps.Checked;
            rb.BackboneColor = ColorHelper.FromStringOrInt(beBackboneColor.Text);
            rb.BlockDisplayProperties.DescriptorLocations = beDescriptorLocations.Text;
            rb.BlockDisplayProperties.BodyPenWidth = Convert.ToInt32(spinBodyPenWidth.EditValue);
            rb.BlockDisplayProperties.BodyColor = (vdColor)beBodyColor.EditValue;
            rb.ColorBySignalType = ceColorBySignal.Checked;
            
            rb.ColumnSpacing =Convert.ToInt32(spinColSpacing.Text);
            rb.LocationMarkerColor = (vdColor)beMarkerColor.EditValue;
            rb.LocationTextHeight = Convert.ToInt32(spinMarkerTextHeight.Text); ;
            rb.MaxColumns = Convert.ToInt32(spinMaxCols.Text);
            rb.MinimumRowHeight = Convert.ToInt32(spinMinRowHeight.Text);
            rb.TerminalOffset = Convert.ToInt32(spinTerminalOffset.Text);
            rb.TitleText = beTitle.Text;
            rb.ShowTitleBlock = ceShowTitleBlock.Checked;
            rb.ShowTitleTimeStamp = ceTimeStamp.Checked;
            rb.TitleBlockOffset = this.speTitleOffset.EditValue as gPoint;
            rb.TitleBlockPosition = (ObjectPositions)spotTitlePosition.EditValue;
            rb.TitleBlockTextHeight = Convert.ToInt32(spinTitleTextHeight.EditValue);
            rb.ColorBySignalType = ceColorBySignal.Checked;
            rb.TitleBlockPosition = (ObjectPositions)spotTitlePosition.EditValue;
            rb.TitleBlockVar = new string[]{cboCampus.Text,cboBuilding.Text};
            rb.LocationMarkerLinetypeName = beLocationMarkerLT.Text;
            rb.LocationMarkerLineWeight = (VdConstLineWeight)beLocationMarkerLW.EditValue;
            rb.LocationMarkerTextOffset = speLocationMarkerTextOffset.EditValue as gPoint;
            rb.ShowUnresolvedRoutes = ceShowUnresolvedRoutes.Checked;
        }

        private void ApplySettings(BackBoneMapper bm)
        {
            bm.StatsFormatString = beTextFormat.Text;
            bm.ShowDotColor = ceDirectionalColoring.Checked;
            bm.ShowSysNames = ceShowSysNames.Checked;
            bm.SysNameTextRotationAngle = Convert.ToInt32(reSysNameRotationAngle.EditValue.ToString());
            bm.JunctionDotRadius = Convert.ToInt32(spinJuncDotRad.EditValue.ToString());
            bm.SysNameTextHeight = Convert.ToInt32(spinSysNameTextHeight.EditValue.ToString());
            bm.BackboneTextHeight = Convert.ToInt32(spinBBTxtHeight.EditValue.ToString());
            bm.LocationMarkerColor = AldaVio.ColorHelper.FromStringOrInt(beMarkerColor.Text);
            bm.RowSpacing = Convert.ToDouble(spinVSpace.EditValue.ToString());
            bm.SysNameLabelOffset = speSysNameOffset.EditValue as gPoint;
            bm.CenterLabelOffset = speCenterLabelOffset.EditValue as gPoint;
            bm.LocationMarkerSpacing = Convert.ToInt32(spinHSpace.EditValue.ToString());
            bm.LocationTextHeight = Convert.ToInt32(spinMarkerTextHeight.EditValue.ToString());
            bm.TitleText = beTitle.Text;
            bm.ShowTitleBlock = ceShowTitleBlock.Checked;
            bm.ShowTitleTimeStamp = ceTimeStamp.Checked;
            bm.TitleBlockOffset = speTitleOffset.EditValue as gPoint;
            bm.TitleBlockTextHeight = Convert.ToInt32(spinTitleTextHeight.EditValue);
            bm.ColorBySignalType = ceColorBySignal.Checked;
            bm.TitleBlockPosition = (ObjectPositions)spotTitlePosition.EditValue;
            bm.BackboneColor = AldaVio.ColorHelper.FromStringOrInt(beBackboneColor.Text);
            bm.IgnoreSameLocations = ceIgnoreSameLocations.Checked;
            bm.ShowCenterLabel = cmsSettings.ProjectLevelSettings.cmsbbShowCenterLabel;
        }

        private void ClearDoc()
        {
            if (cmsSettings.ProjectLevelSettings.UseExportTemplate)
            {
                this.wcScrollableControl1.BaseControl.EnsureDocument();
                if (File.Exists(cmsSettings.ProjectLevelSettings.ExportTemplatePath))
                {
                    bool res = this.wcScrollableControl1.BaseControl.ActiveDocument.TryOpen(cmsSettings.ProjectLevelSettings.ExportTemplatePath);
                    if (!res)
                    {
                        XtraMessageBox.Show("Open Template Failed");
                    }
                    else
                    {
                        GetGlobalUserDrawingSettings();
                        ValidateDwg.EnsureAldaVioDefaults(this.wcScrollableControl1.BaseControl.ActiveDocument, Paths.GetSupportPath("%BLOCKS%"));
                        this.wcScrollableControl1.BaseControl.ActiveDocument.SnapMode = false;
                    }
                }
                else
                {
                    XtraMessageBox.Show(String.Format("Template file not found at:\n{0}", cmsSettings.ProjectLevelSettings.ExportTemplatePath));
                    this.wcScrollableControl1.BaseControl.EnsureDocument();
                    wcScrollableControl1.BaseControl.ActiveDocument.New();
                    GetGlobalUserDrawingSettings();
                    ValidateDwg.EnsureAldaVioDefaults(this.wcScrollableControl1.BaseControl.ActiveDocument, Paths.GetSupportPath("%BLOCKS%"));
                    this.wcScrollableControl1.BaseControl.ActiveDocument.SnapMode = false;
                }
            }
            else
            {
                this.wcScrollableControl1.BaseControl.EnsureDocument();
                wcScrollableControl1.BaseControl.ActiveDocument.New();
                GetGlobalUserDrawingSettings();
                ValidateDwg.EnsureAldaVioDefaults(this.wcScrollableControl1.BaseControl.ActiveDocument, Paths.GetSupportPath("%BLOCKS%"));
                this.wcScrollableControl1.BaseControl.ActiveDocument.SnapMode = false;
            }
            this.wcScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut = this.wcScrollableControl1.BaseControl.ActiveDocument.Model;
            this.wcScrollableControl1.BaseControl.ActiveDocument.SnapMode = false;
        }

        private void GetGlobalUserDrawingSettings()
        {
            try
            {
                vdColor c = new vdColor();
                c.Palette = wcScrollableControl1.BaseControl.ActiveDocument.Palette;

                string s = workSpace.Settings.UserSettings.DrawingBackgroundColor;
                c.FromString(s);
                wcScrollableControl1.BaseControl.ActiveDocument.Palette.Background = c.SystemColor;

                wcScrollableControl1.BaseControl.ActiveDocument.GlobalRenderProperties.PickSize = workSpace.Settings.UserSettings.DrawingPickSize;
                wcScrollableControl1.BaseControl.ActiveDocument.GlobalRenderProperties.AxisSize = workSpace.Settings.UserSettings.DrawingCrossSize;
                wcScrollableControl1.BaseControl.ActiveDocument.GlobalRenderProperties.GripSize = workSpace.Settings.UserSettings.DrawingGripSize;
                
                c.FromString(workSpace.Settings.UserSettings.DrawingGripColor);
                wcScrollableControl1.BaseControl.ActiveDocument.GlobalRenderProperties.GripColor = c.SystemColor;

                c.FromString(workSpace.Settings.UserSettings.DrawingOSnapColor);
                wcScrollableControl1.BaseControl.ActiveDocument.GlobalRenderProperties.OsnapColor = c.SystemColor;

                wcScrollableControl1.BaseControl.ActiveDocument.MouseWheelZoomScale = EnumHelpers.GetMWZoomScaleFromString(workSpace.Settings.UserSettings.MWZoomScaleEx);
                wcScrollableControl1.BaseControl.ActiveDocument.CommandAction.RegenAll();
                wcScrollableControl1.BaseControl.ActiveDocument.ShowUCSAxis = false;
                wcScrollableControl1.BaseControl.ActiveDocument.SnapMode = false;
            }
            catch { }
        }

        private void butExport_Click(object sender, EventArgs e)
        {
            workSpace.Commands.SetStatusBarText(null);
            Export();
            workSpace.MainForm.TheProjectExplorer.RefreshNodes();
        }

     

        private void butCopytoClip_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            if (this.wcScrollableControl1.BaseControl.ActiveDocument.CommandAction.CmdClipCopy("ALL"))
            {

                XtraMessageBox.Show(this,xlate.TR("Copied all entities to clipboard. You may paste this into the active AldaVio drawing by clicking Ctrl+V\n\nPaste operations can take a long time as items are added to the database."));
            }
            else
            {
                XtraMessageBox.Show(this, xlate.TR("Copy to Clipboard failed."));
            }
        }

        string GetSaveDlgFilterFormats()
        {
            string fileformats = "";
            string fileFormat = "";
            fileformats += "DWG 2007 (*.dwg)|*.dwg|";
            fileFormat += "?DXF2007";
            fileformats += "DWG 2004 (*.dwg)|*.dwg|";
            fileFormat += "?DXF2004";
            fileformats += "DWG 2000 (*.dwg)|*.dwg|";
            fileFormat += "?DXF2000";
            fileformats += "DWG 12 (*.dwg)|*.dwg|";
            fileFormat += "?DXF12";
            fileformats += "DXF 2004 (*.dxf)|*.dxf|";
            fileFormat += "?DXF2004";
            fileformats += "DXF 2000 (*.dxf)|*.dxf|";
            fileFormat += "?DXF2000";
            fileformats += "DXF 12 (*.dxf)|*.dxf|";
            fileFormat += "?DXF12";
            fileformats += "VDML (*.vdml)|*.vdml|";
            fileFormat += "?VDML";
            fileformats += "vdcl (*.vdcl)|*.vdcl|";
            fileFormat += "?VDCL";
            fileformats += "VDF (*.vdf)|*.vdf|";
            fileFormat += "?VDF";
            fileformats += "VDI (*.vdi)|*.vdi|";
            fileFormat += "?VDI";
            fileformats += "DGN 8 (*.dgn)|*.dgn|";
            fileFormat += "?DGN8";
            fileformats += "WMF (*.wmf)|*.wmf|";
            fileFormat += "?WMF";
            fileformats += "EMF (*.emf)|*.emf|";
            fileFormat += "?EMF";
            fileformats += "BMP (*.bmp)|*.bmp|";
            fileFormat += "?BMP";
            fileformats += "GIF (*.gif)|*.gif|";
            fileFormat += "?GIF";
            fileformats += "JPG (*.jpg)|*.jpg|";
            fileFormat += "?JPG";
            fileformats += "TIF (*.tif)|*.tif|";
            fileFormat += "?TIF";
            fileformats += "PNG (*.png)|*.png|";
            fileFormat += "?PNG";
            fileformats += "ICO (*.ico)|*.ico|";
            fileFormat += "?ICO";
            fileformats += "SVG (*.svg)|*.svg|";
            fileFormat += "?SVG";
            fileformats += "DWF (*.dwf)|*.dwf|";
            fileFormat += "?DWF";
            fileformats += "PDF (*.pdf)|*.pdf";
            fileFormat += "?PDF";
            return fileformats;
        }

        internal string GetSaveAsDialog(ref string version, string DefaultPath)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = this.GetSaveDlgFilterFormats();
            string defaultPath = null;
            if (String.IsNullOrEmpty(DefaultPath))
            {
                defaultPath = wcScrollableControl1.BaseControl.ActiveDocument.FileName;
            }
            else
            {
                defaultPath = DefaultPath;
            }
            if (version == "")
            {
                version = wcScrollableControl1.BaseControl.ActiveDocument.Version.ToUpper();
            }
            saveFileDialog1.FileName = vdGlobals.GetFileNameWithoutExtension(DefaultPath);
            if (!string.IsNullOrEmpty(defaultPath))
            {
                if (Directory.Exists(Path.GetDirectoryName(defaultPath)))
                {
                    saveFileDialog1.InitialDirectory = defaultPath;
                }
                else if (Commands.IsActiveProject(workSpace, false))
                {
                    saveFileDialog1.InitialDirectory = workSpace.CurrentProjectLocation.ProjectPath + Path.DirectorySeparatorChar + xlate.TR("Drawings");
                }
            }
            else if (Commands.IsActiveProject(workSpace, false))
            {
                saveFileDialog1.InitialDirectory = workSpace.CurrentProjectLocation.ProjectPath + Path.DirectorySeparatorChar + xlate.TR("Drawings");
            }

            int idx = workSpace.Settings.UserSettings.SaveAsIndex;
            saveFileDialog1.FilterIndex = idx + 1;
            if (!string.IsNullOrEmpty(DefaultPath))
            {
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(DefaultPath);
            }
            saveFileDialog1.RestoreDirectory = true; //restore the dir each time
            DialogResult did = saveFileDialog1.ShowDialog(this);
            Application.DoEvents();
            if (did != System.Windows.Forms.DialogResult.OK)
            {
                return null;
            }
            else
            {
                switch (saveFileDialog1.FilterIndex)
                {
                    case 1:
                        version = "DWG2007";
                        break;
                    case 2:
                        version = "DWG2004";
                        break;
                    case 3:
                        version = "DWG2000";
                        break;
                    case 4:
                        version = "DWG12";
                        break;
                    case 5:
                        version = "DXF2004";
                        break;
                    case 6:
                        version = "DXF2000";
                        break;
                    case 7:
                        version = "DXF12";
                        break;
                    default:
                        version = "";
                        break;
                }

                return saveFileDialog1.FileName;
            }
        }       
    }
}
