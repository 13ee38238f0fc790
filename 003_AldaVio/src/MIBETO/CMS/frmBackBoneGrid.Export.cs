/*
 * Produces exports of the backbone view. Export writes the active vector drawing to a file, taking
 * its name, format, overwrite and time-stamp choices from per-user project settings, and can first
 * run a compiled C# post-process script on the document. The other export handlers write the grid
 * view gvBackBone to HTML, XLS, text or XML through ExportTo, then offer to open the result. The
 * rest of the class handles the form around that grid: status-bar text that clears itself on a
 * timer, editors enabled by checkboxes, a colour picker, master-detail child views, and attaching
 * a file as a document to the selected cable.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraExport;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Export;
using csscript;
using CSScriptLibrary;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.ViewInfo;
using AldaVio.Translation;
using HourGlass = AldaVio.HelperClasses.HourGlass;

namespace AldaVio.MIBETO.CMS
{
    public partial class frmBackBoneGrid : AldaVio.BaseForms.FormBase, INeedsRefresh
    {
        #region Export Methods

        /// <summary>
        /// Export runs in this order: build the script's string arguments, read the settings,
        /// settle on an output file name, run the optional post-process script, then save the
        /// document. A script failure or a cancelled dialog returns before anything is saved.
        /// </summary>
        void Export()
        {
            // The script gets only the title in normal display mode. In riser-diagram mode it also
            // gets the campus and building names shown in the combo boxes, in that order.
            string[] p = null;

            if(cmsSettings.ProjectLevelSettings.BackboneDisplayMode != BackBoneDisplayModes.RiserDiagram)
            {
                p = new string[1];
               p[0] = cmsSettings.ProjectLevelSettings.cmsbbTitleText;
           }
            else
            {
                p = new string[3];
                p[0] = cmsSettings.ProjectLevelSettings.cmsbbTitleText;
                p[1] = this.cboCampus.Text  ;
                p[2] = this.cboBuilding.Text;
            }

            // Each flag is read with "True" as its default, so a missing setting counts as true.
            // bool.TryParse leaves the flag false when the stored text is not a valid boolean.
            SettingsPaths path = SettingsPaths.UserLocalDocumentAndSettings;

            string key = "AlwaysAskOutput";
            string cur = AldaVio.SettingsUtilities.GetProjectSetting(path, key, (true).ToString(), workSpace);
            bool AlwaysAskOutput = false;
            bool.TryParse(cur, out AlwaysAskOutput);
                

            key = "MakeITSYSFolders";
            cur = AldaVio.SettingsUtilities.GetProjectSetting(path, key, (true).ToString(), workSpace);
            bool MakeITSYSFolders = false;
            bool.TryParse(cur, out MakeITSYSFolders);

            key = "AlwaysOverWrite";
            cur = AldaVio.SettingsUtilities.GetProjectSetting(path, key, (true).ToString(), workSpace);
            bool AlwaysOverWrite = false;
            bool.TryParse(cur, out AlwaysOverWrite);

            key = "DateStamp";
            cur = AldaVio.SettingsUtilities.GetProjectSetting(path, key, (true).ToString(), workSpace);
            bool ExportDateStamp = false;
            bool.TryParse(cur, out ExportDateStamp);

            // The output folder defaults to the project's Drawings subfolder, and the format
            // defaults to dwg when nothing is stored.
            string sDefaultOutPath = Path.Combine(workSpace.CurrentProjectLocation.ProjectPath, "Drawings");

            string outPath = AldaVio.SettingsUtilities.GetProjectSetting(path, "OutputPath", sDefaultOutPath, workSpace);
            string outFormat = AldaVio.SettingsUtilities.GetProjectSetting(path, "SelectedFormat", "dwg");

            string outName = Path.Combine(outPath, string.Format(cmsSettings.ProjectLevelSettings.cmsOutputBackboneFormatString,""));

             // Builds a 14-digit stamp: a four-digit year, then month, day, hour, minute and
             // second, each padded to two digits (month 3 becomes "03", so the stamp takes a
             // yyyyMMddHHmmss form).
             int yr = DateTime.Now.Year;
            string Year = yr.ToString();
           int monthOfYear = DateTime.Now.Month;
            string MonthOfYear = monthOfYear.ToString().PadLeft(2, '0');
           int dayOfMonth = DateTime.Now.Day;
            string DayOfMonth = dayOfMonth.ToString().PadLeft(2, '0');
           int hour = DateTime.Now.Hour;
            string Hour = hour.ToString().PadLeft(2, '0');
           int minute = DateTime.Now.Minute;
            string Minute = minute.ToString().PadLeft(2, '0');
           int second = DateTime.Now.Second;
            string Second = second.ToString().PadLeft(2, '0');
            string sTimeStamp = Year + MonthOfYear + DayOfMonth + Hour + Minute + Second;

            // The stamp is joined to the base name with a space before any extension is added.
            if (ExportDateStamp) outName += " " + sTimeStamp;

            // ChangeExtension replaces whatever follows the last dot of the file name with the
            // chosen format, or adds the extension if the name has no dot.
            outName = Path.ChangeExtension(outName, outFormat) ;

            // Clearing lastError here keeps a message from an earlier export from being shown for
            // this save.
            bool tryAgain = true;
            lastError = null;
			
			// The version passes by reference into the save dialog, so a choice made there reaches
			// the SaveAs call below. Without the dialog it stays at DWG2007.
			string version = "DWG2007";
            // use the dialog
            while (tryAgain)
            {
                // An empty name from the dialog means the user cancelled, and the export stops
                // with nothing written.
                if (AlwaysAskOutput)
                {
                    outName = GetSaveAsDialog( ref version, outName );
                    if (string.IsNullOrEmpty(outName)) return;
                }

                // The loop ends as soon as the chosen name does not exist. An existing file is
                // deleted, either silently under AlwaysOverWrite or after the user clicks Yes.
                if (!File.Exists(outName)) break;

                if (AlwaysOverWrite)
                {
                    File.Delete(outName);
                    break;
                }
                else 
                if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show(
                    "A file with that name exists.\nClick Yes to overwrite it, click No to rename the file", "File Exists", MessageBoxButtons.YesNo))
                {
                   File.Delete(outName);
                   break;
                }

                // When the user clicks No, the dialog is turned on so the next pass asks for a new
                // name. The loop repeats until a free name is chosen, an overwrite is accepted, or
                // the dialog is cancelled.
                AlwaysAskOutput = true;
            }

            // During the save, failures reported by the drawing document come through
            // ActiveDocument_GenericError into lastError. The handler is detached again after the
            // save.
            this.wcScrollableControl1.BaseControl.ActiveDocument.GenericError += new VectorDraw.Professional.vdObjects.vdDocument.GenericErrorEventHandler(ActiveDocument_GenericError);

            // Settings are reloaded from the workspace here, so the post-process options come from
            // the latest stored project settings, not the copy the title was read from.
            cmsSettings = new CMSSettings( workSpace );

            string postProc = cmsSettings.ProjectLevelSettings.ExportBackbonePostProcScriptPath;

            // An empty script path, a missing file, a read error or an empty script each show a
            // message and end the export before saving.
            if( cmsSettings.ProjectLevelSettings.UseBackboneExportPostProcess)
            {
                if(string.IsNullOrEmpty(cmsSettings.ProjectLevelSettings.ExportBackbonePostProcScriptPath))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(
                        "Post Process Script file is null.\n" +
                        "Open Project>Settings[Export Setting]\n" +
                        "And set the file path or disable Post Processing.\n\nExport Failed.")); return;
                }

                if(!File.Exists(cmsSettings.ProjectLevelSettings.ExportBackbonePostProcScriptPath))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(
                        "Cannot find Post Process Script file at:\n{0}\n\nExport Failed.", postProc)); return;
                }

                TextReader scriptStream = new StreamReader(cmsSettings.ProjectLevelSettings.ExportBackbonePostProcScriptPath);
                string script = null;
                try
                {
                    script = scriptStream.ReadToEnd();
                }
                catch (System.Exception err)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(
                        "Post Process Script file at:\n{0}\n\n" +
                        "Failed to read with the following exception\n{1}", 
                        postProc, err.ToString()));
                    return;
                }
                if (string.IsNullOrEmpty(script))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(
                        "Post Process Script file at:\n" +
                        "{0}\n" +
                        "Is null.\n\nExport Failed.", postProc));
                    return;
                }
                try
                {
                    // CSScript compiles the script text. GetStaticMethod finds a static method
                    // named Run in any class whose parameters match the types of the sample
                    // arguments: the workspace, the string array and the active document. The
                    // delegate is then called with those same values, so the script can change the
                    // document before it is saved.
                    CSScriptLibrary.MethodDelegate m = 
                        CSScript.LoadCode(script).GetStaticMethod("*.Run", 
                        workSpace,
                       p ,
                        this.wcScrollableControl1.BaseControl.ActiveDocument);

                    m(
                        workSpace,
                        p,
                        this.wcScrollableControl1.BaseControl.ActiveDocument);
                }
                catch (csscript.CompilerException err)
                {
                    // CompilerException is caught before the general Exception, so compile errors
                    // are listed one per line. Any other exception is treated as a failure while
                    // the script runs.
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(
                        "Post Processing Script Compilation failed with the following errors:\n{0}",
                        ReportCompilerError(err)));
                    return;

                }
                catch (System.Exception err)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(
                        "Post Processing Script Execution failed with the following errors:\n{0}",
                        ReportException(err)));
                    return;
                }
            }

            // SaveAs writes the file under the chosen name and version. When it reports failure,
            // the last message from the document's error event is shown if there is one, and a
            // generic message otherwise.
            if( !this.wcScrollableControl1.BaseControl.ActiveDocument.SaveAs( outName, null, version ) )
            {
                if( !string.IsNullOrEmpty( lastError ) )
                    DevExpress.XtraEditors.XtraMessageBox.Show(lastError);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Write Failed");
            }

            // The status bar shows the result for 6000 ms before SetSBText's timer restores its
            // default caption. The same text is added to the command-line history.
            SetSBText(string.Format("Created new file: {0}", outName), 6000);
            this.workSpace.MainForm.TheCommandLine.AppendHistory(string.Format("Created new file: {0}", outName));
            this.wcScrollableControl1.BaseControl.ActiveDocument.GenericError -= new VectorDraw.Professional.vdObjects.vdDocument.GenericErrorEventHandler(ActiveDocument_GenericError);
        }
        /// <summary>
        /// Returns the full exception text, including type, message and stack trace, for the
        /// failure message box.
        /// </summary>
        string ReportException(Exception err)
        {
            return err.ToString();
        }
        /// <summary>
        /// Reads the compiler error list that csscript stores under the "Errors" key of the
        /// exception's Data. It writes one line per entry as "(line,column): error|warning number:
        /// text", for example "(12,5): error CS0103: The name 'x' does not exist".
        /// </summary>
        string ReportCompilerError(CompilerException e)
        {
            System.CodeDom.Compiler.CompilerErrorCollection errors =
                (System.CodeDom.Compiler.CompilerErrorCollection)e.Data["Errors"];

            StringBuilder sb = new StringBuilder();
            foreach (System.CodeDom.Compiler.CompilerError error in errors)
                sb.AppendLine(string.Format("({0},{1}): {2} {3}: {4}",
                    error.Line, error.Column, error.IsWarning ? "warning" : "error",
                    error.ErrorNumber, error.ErrorText));
            return sb.ToString();
        }

        /// <summary>
        /// Keeps only the latest error from the drawing document, formatted as "ERROR:
        /// member-message". Export reads it when SaveAs fails.
        /// </summary>
        void ActiveDocument_GenericError(object sender, string Membername, string errormessage)
        {
            lastError = string.Format("ERROR: {0}-{1}", Membername, errormessage);
        }
        #endregion
        #region form members
        /// <summary>
        /// Shows a status message and arms timerResetSB with the given duration in milliseconds.
        /// Calling it again before the timer fires replaces the message and sets the new interval.
        /// </summary>
        private void SetSBText(string s, int dur)
        {
            this.StatusBarText.Caption = s;
            this.StatusBarText.Refresh();
            timerResetSB.Interval = dur;
            timerResetSB.Enabled = true;
        }
        /// <summary>
        /// The timer fires once: it disables itself, then restores the status bar's default
        /// "Information:" caption.
        /// </summary>
        private void timerResetSB_Tick(object sender, System.EventArgs e)
        {
            timerResetSB.Enabled = false;
            this.StatusBarText.Caption = "Information:";
            this.StatusBarText.Refresh();
        }

        /// <summary>
        /// A fixed backbone colour applies only when colouring by signal is off, so its editor is
        /// disabled while the box is checked.
        /// </summary>
        private void ceColorBySignal_CheckedChanged(object sender, EventArgs e)
        {
            this.beBackboneColor.Enabled = !this.ceColorBySignal.Checked;
        }

        /// <summary>
        /// The title-block editors (text, offset, height, time stamp, position) are usable only
        /// while the title block is shown.
        /// </summary>
        private void ceShowTitleBlock_CheckedChanged(object sender, EventArgs e)
        {
            this.beTitle.Enabled = this.ceShowTitleBlock.Checked;
            this.speTitleOffset.Enabled = this.ceShowTitleBlock.Checked;
            this.spinTitleTextHeight.Enabled = this.ceShowTitleBlock.Checked;
            this.ceTimeStamp.Enabled = this.ceShowTitleBlock.Checked;
            this.spotTitlePosition.Enabled = this.ceShowTitleBlock.Checked;
        }

        /// <summary>
        /// The system-name rotation, text height and offset editors follow the show-system-names
        /// checkbox.
        /// </summary>
        private void ceShowSysNames_CheckedChanged(object sender, EventArgs e)
        {
            this.reSysNameRotationAngle.Enabled = this.ceShowSysNames.Checked;
            this.spinSysNameTextHeight.Enabled  = this.ceShowSysNames.Checked;
            this.speSysNameOffset.Enabled       = this.ceShowSysNames.Checked;
        }
        /// <summary>
        /// Can serve any ButtonEdit holding a vdColor. An empty editor starts from light green, and
        /// a palette is created when the colour has none, before the colour dialog opens.
        /// </summary>
        private void beMarkerColor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit be= sender as DevExpress.XtraEditors.ButtonEdit;
            if (be == null) return;

            VectorDraw.Professional.vdObjects.vdColor mklt = be.EditValue as VectorDraw.Professional.vdObjects.vdColor;
            if (mklt == null) mklt = new VectorDraw.Professional.vdObjects.vdColor(Color.LightGreen);
            if (mklt.Palette == null) mklt.Palette = new VectorDraw.Professional.vdObjects.vdPalette();

            VectorDraw.Professional.Dialogs.frmColor  frmC= 
                new VectorDraw.Professional.Dialogs.frmColor(mklt, false, false); 
             frmC.StartPosition = FormStartPosition.CenterParent;

             // Cancel leaves the editor's value unchanged. On OK the editor gets a clone of the
             // colour given to the dialog, not that same instance.
             if (DialogResult.Cancel == frmC.ShowDialog())
            { return; }

             be.EditValue = (VectorDraw.Professional.vdObjects.vdColor)mklt.Clone();
        }
        /// <summary>
        /// Rebinds the settings editors to the settings object, so the editors show the values it
        /// currently holds.
        /// </summary>
        private void butReset_Click(object sender, EventArgs e)
        {
            this.projectSettingsBindingSource.DataSource= this.cmsSettings.ProjectLevelSettings;
        }

        /// <summary>
        /// Handles clicks on the hyperlink file-name column of the Documents detail view. It reads
        /// the focused row of whichever view has focus and does nothing unless that row is a
        /// Documents record.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            GridView gridView = this.gridBackBones.FocusedView as GridView;
            AldaVio.ProjectFile.DAL.Documents doc = gridView.GetRow(gridView.FocusedRowHandle) as AldaVio.ProjectFile.DAL.Documents;

            if (doc == null) return;
            AldaVio.HelperClasses.BlobLauncher.LaunchBlob(doc);
        }
       
        /// <summary>
        /// Attaches a file to the selected cable as a new Documents record, then reloads the cable
        /// list. Without a selected cable it only shows a prompt.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AldaVio.ProjectFile.DAL.Cables Cable = this.cablesCollectionBindingSource.Current as AldaVio.ProjectFile.DAL.Cables;
            if (Cable == null) { DevExpress.XtraEditors.XtraMessageBox.Show("Please select an item in the list"); return; }

            frmAttachDocument  frmAttachDocument = new frmAttachDocument(this.workSpace);
             if (DialogResult.Cancel == frmAttachDocument.ShowDialog()) return;

            // The new record is created in a collection on the current project connection, linked
            // to the cable by its GUID, and given a fresh GUID key. It keeps the file name, the
            // full source path, the user and the description.
            AldaVio.ProjectFile.DAL.DocumentsCollection Documents = new AldaVio.ProjectFile.DAL.DocumentsCollection(this.workSpace.CurrentProjectConnection);
            AldaVio.ProjectFile.DAL.Documents newDocument = Documents.AddNew();

            newDocument.CreatedBy = this.workSpace.Identity.MyUser;
            newDocument.Description = frmAttachDocument.Description;
            newDocument.Name = Path.GetFileName(frmAttachDocument.FileName );
            newDocument.Origin= frmAttachDocument.FileName ;

            newDocument.FKCables = Cable.CableGUID;
            newDocument.PKDoc = System.Guid.NewGuid();

            // The HourGlass is disposed in finally, so it goes away even if reading the file or
            // saving throws.
            AldaVio.HelperClasses.HourGlass hgl = new AldaVio.HelperClasses.HourGlass();
            try
            {
                {
                    // The whole file is read into one byte array whose size is the stream length,
                    // and stored as the document blob.
                    using(FileStream fs = new FileStream(frmAttachDocument.FileName, FileMode.Open))
                    {
                        byte[] blob = new byte[fs.Length];
                        fs.Read(blob, 0, blob.Length);
                        newDocument.DocumentBlob =  blob;
                    }
                }

                Documents.Save();

                // After saving, every cable is reloaded on the same connection name and sorted by
                // CableNo. The binding source is rebound, so the grid and its detail views show
                // the new document.
                AldaVio.ProjectFile.DAL.CablesCollection Cables = new AldaVio.ProjectFile.DAL.CablesCollection();
                Cables.es.Connection.Name = this.workSpace.CurrentProjectConnection.Name;
                Cables.LoadAll();

                Cables.Filter= Cables.AsQueryable().OrderBy(o => o.CableNo).AsQueryable();
                this.cablesCollectionBindingSource.DataSource = Cables;
            }
            finally { if (hgl != null) hgl.Dispose(); }
        }
        #endregion

        #region Export And Import Routines
        /// <summary>
        /// Runs the same attach-document sequence as barButtonItem1_ItemClick for the toolbar's
        /// Tool1 button: a selected cable is required, the file is stored as a blob, and the cable
        /// list is reloaded sorted by CableNo.
        /// </summary>
        public override void OnTool1Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AldaVio.ProjectFile.DAL.Cables Cable = this.cablesCollectionBindingSource.Current as AldaVio.ProjectFile.DAL.Cables;
            if (Cable == null) { DevExpress.XtraEditors.XtraMessageBox.Show("Please select an item in the list"); return; }

            frmAttachDocument  frmAttachDocument = new frmAttachDocument(this.workSpace);
             if (DialogResult.Cancel == frmAttachDocument.ShowDialog()) return;

            AldaVio.ProjectFile.DAL.DocumentsCollection Documents = new AldaVio.ProjectFile.DAL.DocumentsCollection(this.workSpace.CurrentProjectConnection);
            AldaVio.ProjectFile.DAL.Documents newDocument = Documents.AddNew();

            newDocument.CreatedBy = this.workSpace.Identity.MyUser;
            newDocument.Description = frmAttachDocument.Description;
            newDocument.Name = Path.GetFileName(frmAttachDocument.FileName );
            newDocument.Origin= frmAttachDocument.FileName ;

            newDocument.FKCables = Cable.CableGUID;
            newDocument.PKDoc = System.Guid.NewGuid();

            AldaVio.HelperClasses.HourGlass hgl = new AldaVio.HelperClasses.HourGlass();
            try
            {
                {
                    using(FileStream fs = new FileStream(frmAttachDocument.FileName, FileMode.Open))
                    {
                        byte[] blob = new byte[fs.Length];
                        fs.Read(blob, 0, blob.Length);
                        newDocument.DocumentBlob =  blob;
                    }
                }

                Documents.Save();

                AldaVio.ProjectFile.DAL.CablesCollection Cables = new AldaVio.ProjectFile.DAL.CablesCollection();
                Cables.es.Connection.Name = this.workSpace.CurrentProjectConnection.Name;
                Cables.LoadAll();

                Cables.Filter= Cables.AsQueryable().OrderBy(o => o.CableNo).AsQueryable();
                this.cablesCollectionBindingSource.DataSource = Cables;
            }
            finally { if (hgl != null) hgl.Dispose(); }
        }
        /// <summary>
        /// Builds the detail views of the backbone grid. Each view is registered in the grid's
        /// LevelTree under a relation name, and the grid uses that name to find the child rows of
        /// each cable record.
        /// </summary>
        void SetupChildren()
        {
            GridView[] views = new GridView[4];

            // Turning column auto-width off lets the master view keep its own column widths and
            // scroll sideways instead of squeezing all columns into the grid's width.
            this.gvBackBone.OptionsView.ColumnAutoWidth = false;

            string[] viewTables = new string[] { "CableConductorsCollectionByCableID", "CablesDrawingsCablesCollectionByCableID", "DocumentsCollectionByFKCables", "SysnamesCablesSysnamesCollectionByCableID" };
            // Only indices 0 to 2 run, giving views for conductors, drawings and documents. Each
            // view gets detail tabs and tooltips, hides the group panel, fills its columns from
            // the data, and is added to the level tree.
            for (int i = 0; i < 3; i++)
            {
                views[i] = new GridView(this.gridBackBones);
                views[i].OptionsDetail.ShowDetailTabs = true;
                views[i].OptionsDetail.EnableDetailToolTip = true;
                views[i].OptionsView.ShowGroupPanel = false;
                views[i].PopulateColumns();
                this.gridBackBones.LevelTree.Nodes.Add(viewTables[i], views[i]);
                if (i == 0)
                {
                    #region 

                    // AddField adds a column bound to the named field, and VisibleIndex sets the
                    // left-to-right order, starting at 0.
                    views[i].Columns.AddField("ColorCode").VisibleIndex = 0;
                    views[i].Columns.AddField("Conductor").VisibleIndex = 1;
                    views[i].Columns.AddField("Conn1").VisibleIndex = 2;
                    views[i].Columns.AddField("Conn1JumperedTo").VisibleIndex = 3;
                    views[i].Columns.AddField("Conn2").VisibleIndex = 4;
                    views[i].Columns.AddField("Conn2JumperedTo").VisibleIndex = 5;
                    views[i].Columns.AddField("DetailSheet").VisibleIndex = 6;
                    views[i].Columns.AddField("Function1").VisibleIndex = 7;
                    views[i].Columns.AddField("Function2").VisibleIndex = 8;
                    views[i].Columns.AddField("Gauge").VisibleIndex = 9;
                    views[i].Columns.AddField("Notes").VisibleIndex = 10;
                    views[i].Columns.AddField("PairColorCode").VisibleIndex = 11;
                    views[i].Columns.AddField("PairNumber").VisibleIndex = 12;
                    views[i].Columns.AddField("Pin1").VisibleIndex = 13;
                    views[i].Columns.AddField("Pin2").VisibleIndex = 14;
                    views[i].Columns.AddField("TerminationMethod1").VisibleIndex = 15;
                    views[i].Columns.AddField("TerminationMethod2").VisibleIndex = 16;

                    #endregion

                    views[i].ViewCaption = "Conductors Collection";
                }

                else if (i == 1) 
                {
                    #region
                    views[i].Columns.AddField("FigureHandle").VisibleIndex  = 0;
                    views[i].Columns.AddField("CableNo").VisibleIndex       = 1;
                    views[i].Columns.AddField("SrcSys").VisibleIndex        = 2;
                    views[i].Columns.AddField("SrcPin").VisibleIndex        = 3;
                    views[i].Columns.AddField("DestSys").VisibleIndex       = 4;
                    views[i].Columns.AddField("DestPin").VisibleIndex       = 5;
                    #endregion

                    views[i].ViewCaption = "Drawings Collection";
                }
                else if (i == 2) 
                {
                    #region
                    views[i].Columns.AddField("Name").VisibleIndex = 0;
                    views[i].Columns.AddField("Description").VisibleIndex = 1;
                    views[i].Columns.AddField("DocumentSize").VisibleIndex = 2;
                    views[i].Columns.AddField("CreatedBy").VisibleIndex = 3;
                    views[i].Columns.AddField("CreatedOn").VisibleIndex = 4;
                    views[i].Columns.AddField("ModifiedOn").VisibleIndex = 5;

                    // The document file name is shown through repositoryItemHyperLinkEdit1, so
                    // clicking it opens the stored blob. Name and the creation and modification
                    // columns are read-only.
                    GridColumn Name = views[i].Columns["Name"];
                    Name.Caption = "File Name";
                    Name.ColumnEdit = this.repositoryItemHyperLinkEdit1;
                    Name.OptionsColumn.ReadOnly= true;

                    GridColumn CreatedBy = views[i].Columns["CreatedBy"];
                    CreatedBy.OptionsColumn.ReadOnly = true;

                    GridColumn CreatedOn = views[i].Columns["CreatedOn"];
                    CreatedOn.OptionsColumn.ReadOnly = true;

                    GridColumn ModifiedOn = views[i].Columns["ModifiedOn"];
                    ModifiedOn.OptionsColumn.ReadOnly = true;
                    #endregion

                    views[i].ViewCaption = "Documents Collection";
                }
                else if (i == 3) 
                {
                    #region 

                    views[i].Columns.AddField("FigureHandle").VisibleIndex= 0;
                    views[i].Columns.AddField("SrcSys").VisibleIndex=       1;
                    views[i].Columns.AddField("SrcPin").VisibleIndex=       2;
                    views[i].Columns.AddField("DestSys").VisibleIndex=      3;
                    views[i].Columns.AddField("DestPin").VisibleIndex=      4;
                    views[i].Columns.AddField("DrawingName").VisibleIndex=  5;
                    #endregion

                    views[i].ViewCaption = "SysNames Collection";
                }
            
            }
        }
        #endregion
        #region INeedsRefresh Members
        /// <summary>
        /// Each export-menu handler asks for a file name, exports gvBackBone with the matching
        /// DevExpress provider, then offers to open the file. An empty name from the dialog skips
        /// the export.
        /// </summary>
        public override void OnExportHTMLClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string fileName = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
            if (fileName != "")
            {
                ExportTo(new ExportHtmlProvider(fileName));
                OpenFile(fileName);
            }
        }
        public override void OnExportXLSClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string fileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
            if (fileName != "")
            {
                ExportTo(new ExportXlsProvider(fileName));
                OpenFile(fileName);
            }
        }
        public override void OnExportTextClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string fileName = ShowSaveFileDialog("Text Document", "Text Files|*.txt");
            if (fileName != "")
            {
                ExportTo(new ExportTxtProvider(fileName));
                OpenFile(fileName);
            }
        }
        public override void OnExportXMLClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string fileName = ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
            if (fileName != "")
            {
                ExportTo(new ExportXmlProvider(fileName));
                OpenFile(fileName);
            }
        }

        /// <summary>
        /// Asks whether to open the exported file. On Yes it starts the file through the shell's
        /// Open verb, so the application registered for its extension opens it. A failure to start
        /// shows an error box.
        /// </summary>
        private void OpenFile(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Do you want to open this file?","Export To...",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Open the file.
                    using (Process proc = new Process())
                    {
                        proc.StartInfo.FileName = fileName;
                        proc.StartInfo.Verb = "Open";
                        proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        proc.Start();
                    }
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Cannot find an application on your system suitable for openning the file with exported data.", "AldaVio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // barEditItem1 is set back to 0 after every export, whether or not the file was
            // opened.
            barEditItem1.EditValue = 0;
        }
        /// <summary>
        /// Exports gvBackBone through the given provider with a wait cursor. The form is refreshed
        /// first so it repaints before the blocking export starts.
        /// </summary>
        private void ExportTo(IExportProvider provider)
        {
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            FindForm().Refresh();
            // ExpandAll is set to false on the export link, so the export does not expand every
            // row first. Progress events go to Export_Progress only while the export runs.
            BaseExportLink link = this.gvBackBone.CreateExportLink(provider);
            (link as GridViewExportLink).ExpandAll = false;
            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(Export_Progress);
            link.ExportTo(true);
            // Disposing the provider after the export ends its use of the output file before
            // OpenFile may launch it. The previous cursor is then restored.
            provider.Dispose();
            link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler( Export_Progress );
            Cursor.Current = currentCursor;
        }
        #endregion
    }
}
