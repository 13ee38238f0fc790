/*
 * Exports each ordinary block definition of the active drawing to its own .dwg file in a folder
 * the user picks, using the centre of the block's bounding box as the base point. The plugin hooks
 * grant permission unconditionally and keep no state, so the export method does all the work.
 */
using System;
using AldaVio.Interfaces;
using System.Windows.Forms;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Generics;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using VectorDraw.Serialize;


using DevExpress.XtraEditors;
using System.IO;
using VectorDraw.Professional.Components;




namespace AldaVio.AllBlockExtractor
{
    /// <summary>
    /// Summary description for MyPlugin.
    /// </summary>
    public class MyPlugin : IPluginCore
    {
        /// <summary>
        /// Returns true for every workspace and identity, so no caller is refused.
        /// </summary>
        public bool HasPermissionToRun(IWorkspace ws, Identity id)
        {
            return true;
        }

        /// <summary>
        /// Load and Unload are empty: the plugin holds nothing to set up or release.
        /// </summary>
        public void Load(IWorkspace ws)
        {
        }

        public void Unload(IWorkspace ws)
        {
        }
     
        

        

        #region ExtractAllInserts
        public static void ExtractAllInserts(Workspace ws)
        {
            if (Commands.IsActiveDrawing(ws, true) == false)
                return;

            FolderBrowserDialog fbd = new FolderBrowserDialog();

            if (DialogResult.Cancel == fbd.ShowDialog())
                return;

            string sFilePath = fbd.SelectedPath;

            // The counter starts at the block count and is decremented before each message, so
            // with 3 blocks the first message reports 2 left; skipped blocks are counted too.
            int i = ws.ActiveDrawing.Blocks.Count;
            try
            {
                foreach (vdBlock vdBlk in ws.ActiveDrawing.Blocks)
                {
                    i--;

                    ws.MainForm.TheCommandLine.AppendHistory(string.Format("Writing Block: {0} - there are {1} blocks left to convert", vdBlk.Name, i.ToString()));

                    // Skips xrefs, deleted blocks, and names beginning with "vdclip" in any letter
                    // case.
                    if (vdBlk.IsXref == false && vdBlk.Deleted == false && vdBlk.Name.ToLower().StartsWith("vdclip") == false)
                    {
                        Box bb = vdBlk.Entities.GetBoundingBox(true, false);
                        // The point is the centre of the box. For a 10 by 4 box with its lower-left
                        // corner at the origin it is (5, 2).
                        gPoint bCenter = new gPoint((bb.Min.x + bb.Max.x) / 2, (bb.Min.y + bb.Max.y) / 2);
                        // Each file is named after its block in the chosen folder.
                        ws.ActiveDrawing.CommandAction.CmdWriteBlock(vdBlk.Name,bCenter,Path.Combine(sFilePath , vdBlk.Name + ".dwg"));
                    }
                }
            }
            catch (Exception e)
            {
                // An exception ends the whole loop, so later blocks are not written, while files
                // already written remain.
                XtraMessageBox.Show("Error Writing All Blocks\n" + e.Message);
            }
        }
        #endregion
        
    }
}
