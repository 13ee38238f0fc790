/*
 * Finds and replaces text in project data: a pair of methods locates a system's row in the systems
 * grid window, selects one cell and rewrites its string value with a regex, and a third applies
 * cable edits across the project's drawings. The grid replace relies on the zoom step having
 * cleared the selection and selected only the target cell. The drawing pass first edits drawings
 * already open in windows. It then opens the remaining files from the drawings table one at a time
 * into a scratch document, edits and saves each one, and builds a text report. Throughout, it
 * reports progress and checks a shared cancel flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.vdCollections;
using EntitySpaces.Core;


namespace AldaVio
{
  public partial class Utilities
  {
    #region Find & Replace

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ZoomShowSystemInDatabase(AldaVio.ProjectFile.DAL.Systems s, EntitySpaces.Interfaces.esColumnMetadata columnMeta)
    {
      // Returns false instead of throwing when the active child is not the systems grid after this
      // call.
      Commands.ShowProjectSystemsGrid(workspace);
      if (!(workspace.MainForm.ActiveMdiChild is frmProjectSystemsGrid))
        return false;
      frmProjectSystemsGrid projSyst = (frmProjectSystemsGrid)workspace.MainForm.ActiveMdiChild;
      if (projSyst == null)
        return false;
      projSyst.Focus();
      projSyst.gridView1.ClearSelection();
      int nRowIndex = -1;
      // The scan has no break, so if several rows carry the GUID the last one wins. For example,
      // matches at rows 2 and 5 leave nRowIndex at 5.
      for (int j = 0; j <= (projSyst.gridView1.RowCount - 1); j++)
      {
        Guid g = (Guid)projSyst.gridView1.GetRowCellValue(j, "SystemID");
        if (g == s.SysNameGUID)
          nRowIndex = j;
      }
      if (nRowIndex == -1)
        return false;
      // The column is looked up by the metadata column name. The cell is selected first, then its
      // row and column are scrolled into view.
      projSyst.gridView1.SelectCell(nRowIndex, projSyst.gridView1.Columns[columnMeta.Name]);
      projSyst.gridView1.MakeRowVisible(nRowIndex, true);
      projSyst.gridView1.MakeColumnVisible(projSyst.gridView1.Columns[columnMeta.Name]);
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool FindandReplaceInSystemsGrid(AldaVio.ProjectFile.DAL.Systems s, EntitySpaces.Interfaces.esColumnMetadata columnMeta, string searchString, string replaceString)
    {
      // Reusing the zoom leaves the target cell as the only selected cell, so the loop below
      // normally touches just that cell.
      if (ZoomShowSystemInDatabase(s, columnMeta) == false)
        return false;
      if (!(workspace.MainForm.ActiveMdiChild is frmProjectSystemsGrid))
        return false;
      frmProjectSystemsGrid projSyst = (frmProjectSystemsGrid)workspace.MainForm.ActiveMdiChild;
      if (projSyst == null)
        return false;
      // Cells whose value is not a string, including null, are left unchanged and not logged.
      foreach (DevExpress.XtraGrid.Views.Base.GridCell cell in projSyst.gridView1.GetSelectedCells())
      {
        string oldVal = null;
        object o = projSyst.gridView1.GetRowCellValue(cell.RowHandle, cell.Column);
        if (o is string)
        {
          string newVal = (string)o;
          oldVal = newVal;
          // replaceString is passed as a Regex replacement pattern, so sequences such as $1 or $$
          // in it are treated as substitutions rather than literal text.
          newVal = System.Text.RegularExpressions.Regex.Replace(newVal, GetCaseInsensitiveRegex(searchString), replaceString);
          projSyst.gridView1.SetRowCellValue(cell.RowHandle, cell.Column, newVal);
          // Forces the edited cell to repaint. Each change is then written to the command-line
          // history as old -> new.
          projSyst.gridView1.InvalidateRowCell(cell.RowHandle, cell.Column);
          workspace.MainForm.CommandLine.AppendHistory("Systems Grid: " + oldVal + " -> " + newVal);
        }
      }
      return true;
    }

    /// <summary>
    /// Returns the accumulated report text. Per-drawing failures are written into the report and do
    /// not stop the loop.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string FindAndReplaceCablesInAllDrawings(AldaVio.ProjectFile.DAL.CablesCollection modifiedCollection, EntitySpaces.Interfaces.esConnectionElement projectConnectionElement)
    {
      VectorDraw.Professional.Components.vdDocumentComponent tmpvDocument = new VectorDraw.Professional.Components.vdDocumentComponent();
      tmpvDocument.Document.OnProgress +=new ProgressEventHandler(ForwardDocumentProgress);
      if (messageHandler != null) messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Drawings", ""));
      StringBuilder sb = new StringBuilder();

      AldaVio.ProjectFile.DAL.DrawingsCollection drawingsCollection = new AldaVio.ProjectFile.DAL.DrawingsCollection(workspace.CurrentProjectConnection);

      List<AldaVio.ProjectFile.DAL.Drawings> ls = new List<AldaVio.ProjectFile.DAL.Drawings>();

      // Open drawings are edited in memory and remembered in ls, so the file pass below skips them
      // and does not reopen or overwrite a file that is open in a window.
      foreach (System.Windows.Forms.Form f in workspace.MainForm.MdiChildren)
      {
        if (f is frmDraw)
        {
          frmDraw fdraw = (frmDraw)f;
          AldaVio.ProjectFile.DAL.Drawings d = fdraw.DrawingsItem;
          if (d != null)
          {
            if (messageHandler != null) messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Writing to Drawings",
              string.Format(AldaVio.Translation.xlate.TR("Processing {0}..."), System.IO.Path.GetFileName(fdraw.vdScrollableControl1.BaseControl.ActiveDocument.FileName))));
            ls.Add(d);
            
            sb.AppendLine(FindAndReplaceACableInADrawing(modifiedCollection, fdraw.vdScrollableControl1.BaseControl.ActiveDocument));
          }
        }
      }

      AldaVio.ProjectFile.DAL.DiscrepancyReportCollection logErrorLog = new AldaVio.ProjectFile.DAL.DiscrepancyReportCollection();
      logErrorLog.es.Connection.Name = projectConnectionElement.Name;
      // Loads every drawing row, including excluded ones, which are filtered inside the loop.
      drawingsCollection.LoadAll();

      for (int i = 0; i <= drawingsCollection.Count - 1; i++)
      {
        // Cancelling stops before the next drawing; drawings already saved keep their changes.
        if (bCancelCurrentOperation == true)
          break;
        if (progressHandler != null)
          progressHandler(this, new ProgressEventArgs(drawingsCollection.Count - 1, i, null));

        if (System.IO.File.Exists(drawingsCollection[i].DrawingPath))
        {
          // A null ExcludeFromProject is stored as false before it is tested, so it counts as
          // included.
          if (drawingsCollection[i].ExcludeFromProject == null)
            drawingsCollection[i].ExcludeFromProject = false;
          if (drawingsCollection[i].ExcludeFromProject == true || ls.Contains(drawingsCollection[i]))
            continue;

          if (messageHandler != null) messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Writing to Drawings", string.Format(AldaVio.Translation.xlate.TR("Processing {0}..."), drawingsCollection[i].DrawingName)));
          // The previous scratch document is dropped and a collection is forced before each load,
          // so the last drawing's memory can be reclaimed.
          tmpvDocument = null;
          GC.Collect();
          tmpvDocument = new VectorDraw.Professional.Components.vdDocumentComponent();
          tmpvDocument.Document.EnsureDefaults();
          try
          {
            Application.DoEvents();
            // A drawing that fails to open gets a framed note and is not edited or saved.
            if (!vdxFcnv.ConversionUtilities.OpenDwg(tmpvDocument.Document, drawingsCollection[i].DrawingPath))
            {
              sb.AppendLine("--------------------------------------------------");
              sb.AppendLine(string.Format(AldaVio.Translation.xlate.TR("Drawing: {0} was unable to open."),System.IO.Path.GetFileName(drawingsCollection[i].DrawingPath)));
              sb.AppendLine("--------------------------------------------------");
              continue;
            }

            // Filling in an empty FileName makes the save below write back to the drawing's own
            // path.
            if (string.IsNullOrEmpty(tmpvDocument.Document.FileName))
            {
              tmpvDocument.Document.FileName = drawingsCollection[i].DrawingPath;
            }

            if (tmpvDocument.Document.PointStyleMode == 7)
              tmpvDocument.Document.PointStyleMode = 2;

          }
          catch (Exception ex)
          {
            sb.AppendLine("--------------------------------------------------");
            sb.AppendLine(string.Format(AldaVio.Translation.xlate.TR("FAILED To Open {0} Exception: {1}"),System.IO.Path.GetFileName( drawingsCollection[i].DrawingPath), ex.Message));
            sb.AppendLine("--------------------------------------------------");
            continue;
          }
            // Brackets this drawing's replacement results with start and end markers in the
            // report.
            sb.AppendLine("*Drawing - " + drawingsCollection[i].DrawingName);
            sb.AppendLine(FindAndReplaceACableInADrawing(modifiedCollection, tmpvDocument.Document));
            sb.AppendLine("*Drawing End****");
                    
            // Any non-empty text returned by the save is added to the report.
            string tmp = DrawingFileIO.DocumentSaver.SaveDrawing(workspace, tmpvDocument, tmpvDocument.Document.FileName);
            if (!string.IsNullOrEmpty(tmp))
            {
              sb.AppendLine(tmp);
            }

          
          }
        else
          sb.AppendLine(string.Format(AldaVio.Translation.xlate.TR("Drawing: {0} NOT FOUND!"), drawingsCollection[i].DrawingName));
      // This check runs on each pass of the loop and adds text only while the report is still
      // empty.
      if (sb.Length == 0)
        sb.AppendLine(string.Format("No Matches Found: {0}", drawingsCollection[i].DrawingName));
      }//End For
      // Clears the cancel flag so that the next operation starts uncancelled.
      bCancelCurrentOperation = false;
      if (messageHandler != null) messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Completed!", ""));
      // The final progress call sends a maximum of 100 with a current value of 0.
      if (progressHandler != null)
        progressHandler(this, new ProgressEventArgs(100, 0, null));

      return sb.ToString();
    }
    #endregion

  }
}
