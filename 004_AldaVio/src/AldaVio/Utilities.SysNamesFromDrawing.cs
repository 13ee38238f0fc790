/*
 * Reads the system names tagged on figures in an open VectorDraw document, records them in the
 * project database, and offers helpers to locate a cable in the cables grid and edit its text.
 * SlurpSysNames gets the selected name-format mask, loads the stored systems and the drawing's
 * record, then walks the drawing's systems inside one esTransactionScope. Each system either
 * becomes an unassigned-figure row or a stored system linked to this drawing by figure handle.
 * FindandReplaceInCablesGrid first calls ZoomShowCableInDatabase to open the grid and select one
 * cell, then rewrites the selected cells using the pattern built by GetCaseInsensitiveRegex.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using VectorDraw.Actions;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Serialize;

using DevExpress.XtraEditors;

using VectorDraw.Geometry;

using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;

using AldaVio;
using AldaVio.Interfaces;

using AldaVio.ProjectFile.DAL;
using EntitySpaces.Interfaces;


using VistaDB.Provider;
using System.Reflection.Emit;
using InputBoxes;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace AldaVio
{
	#region Utilities
	public partial class Utilities
	{
		#region GetSysNamefromDrawing
		/// <summary>
		/// Will parse vdDocument symboltable for block names and related update proj database.
		/// </summary>
		/// <param name="doc"></param>
		/// <returns>Returns Error Message if exception occur insert otherwise return null</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string SlurpSysNames(vdDocument doc)
		{

			#region check
			// Null means success; any other value is the text shown to the caller.
			string CompletionMessage = null;
			#endregion

			// Only formats flagged as SelectedFormat are loaded; if Load returns false, the method
			// stops before touching the drawing.
			AldaVio.ProjectFile.DAL.SysNameFormatMasterCollection projectfilemasterformattypes = new AldaVio.ProjectFile.DAL.SysNameFormatMasterCollection(this.workspace.CurrentProjectConnection);
			AldaVio.ProjectFile.DAL.SysNameFormatMasterQuery projectfilemasterformattypesqry = new SysNameFormatMasterQuery();
			projectfilemasterformattypesqry.Where(projectfilemasterformattypesqry.SelectedFormat == true);
			if (projectfilemasterformattypes.Load(projectfilemasterformattypesqry) == false)
			{
				return AldaVio.Translation.xlate.TR(AldaVio.Core.StringsRepository.ThereIsNoSelectedSysnameTypesPleaseSelectSometypesFromSettingsMenuWithCaption);
			}

			// When several formats are selected, only the first one loaded supplies the mask given
			// to new systems.
			string sysNameMask= projectfilemasterformattypes[0].FormatMaskSimple;
			if (string.IsNullOrEmpty(sysNameMask))
			{
				return AldaVio.Translation.xlate.TR(AldaVio.Core.StringsRepository.NoMaskInSelectedFormatTemplatePleseSetM_Mask1InCurrentsysnameformattypes);
			}

            try
            {
                // All database writes below share this scope and are committed only when
                // scope.Complete runs after the loop.
                using (EntitySpaces.Interfaces.esTransactionScope scope = new EntitySpaces.Interfaces.esTransactionScope())
                {
                    AldaVio.ProjectFile.DAL.SystemsCollection dwgSystems = GetSystemsFromDrawing(doc);

                    // Both early returns inside the scope happen before anything has been written.
                    if (dwgSystems == null)
                    {
                        return AldaVio.Translation.xlate.TR(AldaVio.Core.StringsRepository.ThereIsNoEntityNamedWithSYSNAMEExtendedDataInThisDrawing);
                    }

                    // The handler is raised with the same string as both arguments here; the call
                    // after the scope raises it with two nulls.
                    if (messageHandler != null)
                        messageHandler(this, new Delegates.WCGenericEventArgs(AldaVio.Core.StringsRepository.SysNameNotFoundOnShematicForFigureOfficialMessage, AldaVio.Core.StringsRepository.SysNameNotFoundOnShematicForFigureOfficialMessage));

                    #region Pull in System Names from prj database systems
                    // Every stored system is loaded up front so each drawing system can be matched
                    // in memory by name and location.
                    AldaVio.ProjectFile.DAL.SystemsCollection database = new AldaVio.ProjectFile.DAL.SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);

                    // Systems whose name equals this translated value, ignoring case, are stored
                    // as unassigned figures instead of systems.
                    string strKNoSignal = AldaVio.Translation.xlate.TR(AldaVio.Core.StringsRepository.KNOSIGNALFROMOFFICIALTRANSLATION);

                    database.LoadAll();
                    #endregion

                    // Get The Current Drawing From the Database by the file name and path
                    // We Need To Find the DrawingID GUID From the OpenDocumen	
                    AldaVio.ProjectFile.DAL.DrawingsCollection drawingCol = new AldaVio.ProjectFile.DAL.DrawingsCollection(workspace.CurrentProjectConnection);
                    drawingCol.LoadAll();
                    // The drawing is matched by exact path equality with the document's file name;
                    // if several match, only the first is used.
                    drawingCol.Filter = drawingCol.AsQueryable().Where(drw => drw.DrawingPath == doc.FileName);
                    if (drawingCol.Count < 1)
                    {
                        return AldaVio.Translation.xlate.TR(AldaVio.Core.StringsRepository.ThisDrawingIsNotFoundInProjectFileDatabase);
                    }

                    AldaVio.ProjectFile.DAL.Drawings drawing = drawingCol[0];
                    // At Least one Drawing A			

                    AldaVio.ProjectFile.DAL.UnassignedSystemsCollection OldUnassignedSystems = drawing.UnassignedSystemsCollectionByFKDrawing;
                    // Clear these out As well will adding them back in later

                    if (OldUnassignedSystems.Count > 0)
                    {
                        // Existing unassigned rows for this drawing are deleted and saved before
                        // the loop, so this pass rebuilds them.
                        OldUnassignedSystems.MarkAllAsDeleted();
                        OldUnassignedSystems.Save();
                    }

                    // Now Parse Every Entity in the drawing to determine if any of them belong as a member of our system database
                    // Three Steps Here
                    // 1 Update Progress
                    // 2 Check For Match In DataBase
                    // 3 Write to Our Database		

                    int prog = 0;

                    foreach (var item in dwgSystems)
                    {
                        if (progressHandler != null)
                        {
                            // The maximum is Count - 1 and the value is the zero-based index, so
                            // with 5 systems the handler sees 0 through 4 against 4.
                            progressHandler(this, new ProgressEventArgs(dwgSystems.Count - 1, prog++, null));
                        }

                        // #1
                        if (item.Sysname.ToLower() == strKNoSignal.ToLower())
                        {
                            //KNOSIGNAL VALUE: We have to check for duplicated value on figurehandle
                            OldUnassignedSystems.Filter = null;
                            // The filter is cleared and then narrowed to rows with this figure's
                            // handle, so the Count below means rows already stored for this
                            // figure.
                            OldUnassignedSystems.Filter = OldUnassignedSystems.AsQueryable().Where(usys => usys.FigureHandle == item.Handle);

                            // A row is added only when none exists for this handle and the handle
                            // is not empty, so a figure is never recorded twice in one pass.
                            if (OldUnassignedSystems.Count == 0 && !string.IsNullOrEmpty(item.Handle))
                            {
                                //We did not found any figure with same handle in the database, we are saving new data
                                //Keep track of unassigned values
                                UnassignedSystems tmpUnassignedSystem = drawing.UnassignedSystemsCollectionByFKDrawing.AddNew();
                                tmpUnassignedSystem.EquipmentName = item.EquipmentName;
                                tmpUnassignedSystem.Manufacturer = item.Manufacturer;
                                tmpUnassignedSystem.FKDrawing = drawing.DrawingGUID;
                                tmpUnassignedSystem.EntityType = item.EntityType;
                                tmpUnassignedSystem.FigureHandle = item.Handle;
                                // Each unassigned row is saved as soon as it is filled in, within
                                // the transaction.
                                drawing.UnassignedSystemsCollectionByFKDrawing.Save();
                            }
                        }
                        else
                        {
                            // #2 Check For Match In DataBase
                            AldaVio.ProjectFile.DAL.Systems dbVersion = database.FindSysNameLocationPair(item.Sysname, item.Location);
                            
                            // We Need to save only if we can find hanlde, otherwise we are saving unnecesary data
                            if (item.EntityType.ToLower() != AldaVio.Core.StringsRepository.INSTANCENAME)
                            {
                                // #3 Write to Our Database				
                                OldUnassignedSystems.Filter = null;
                                // A figure that now carries a real system name must not stay
                                // listed as unassigned, so any row with its handle is deleted.
                                OldUnassignedSystems.Filter = OldUnassignedSystems.AsQueryable().Where(usys => usys.FigureHandle == item.Handle);
                                if(OldUnassignedSystems.Count > 0)
                                {
                                    OldUnassignedSystems.MarkAllAsDeleted();
                                    drawing.UnassignedSystemsCollectionByFKDrawing.Save();
                                }
                                if (dbVersion == null) //Whoops, we didn't find it.
                                {
                                    // A system missing from the database takes the mask of the
                                    // selected format before it is attached.
                                    item.SysNameMask = sysNameMask;

                                    // The new system is saved at once so that FindSysNameLocationPair
                                    // below can return it with its SysNameGUID and the drawing link can
                                    // point at it.
                                    database.AttachEntity(item); // Save The New Information To The Data base
                                    database.Save();                                       

                                    #region #4 Update Outie
                                    // The history line reports the new system by its name, using a
                                    // translated format string.
                                    workspace.MainForm.CommandLine.AppendHistory(string.Format(AldaVio.Translation.xlate.TR(AldaVio.Core.StringsRepository.ItemWasAddedToSystemsProjectDatabaseDueTo),item.Sysname));
                                    #endregion
                                    //Re Loop To Set dbVersion
                                    AldaVio.ProjectFile.DAL.Systems sysNameMatch = database.FindSysNameLocationPair(item.Sysname, item.Location);

                                    // No drawing link is made for a figure without a handle, even
                                    // though the system itself was saved.
                                    if (sysNameMatch != null && !string.IsNullOrEmpty(item.Handle))
                                    {
                                        // This guards the Guid casts below: the link is built only
                                        // when the GUID renders as non-empty text.
                                        if (!string.IsNullOrEmpty(sysNameMatch.SysNameGUID.ToString()))
                                        {
                                            AldaVio.ProjectFile.DAL.SysnamesDrawingsSysnames sysnamesDrawingsSysnames = drawing.SysnamesDrawingsSysnamesCollectionByDrawingID.AddNew();
                                            sysnamesDrawingsSysnames.DrawingID = (Guid)drawing.DrawingGUID;
                                            sysnamesDrawingsSysnames.SysNameID = (Guid)sysNameMatch.SysNameGUID;
                                            sysnamesDrawingsSysnames.FigureHandle = item.Handle;
                                            sysnamesDrawingsSysnames.DrawingName = drawing.DrawingName;
                                            sysnamesDrawingsSysnames.SysName = item.Sysname;
                                            // The new link is saved through the collection it was
                                            // added to.
                                            sysnamesDrawingsSysnames.GetCollection().Save();

                                            #region #5 Update Outie
                                            workspace.MainForm.CommandLine.AppendHistory(string.Format(AldaVio.Translation.xlate.TR(AldaVio.Core.StringsRepository.ConnectionBuildBetweenDrawingAndSysname),item.Sysname));
                                            #endregion
                                        }
                                    }
                                }
                                else
                                {
                                    // We need to delete old sysname drawing connection within same drawing
                                    if (!string.IsNullOrEmpty(item.Handle))
                                    {
                                        // Same guard as for a new system, applied to the existing
                                        // match before its GUID is used.
                                        if (!string.IsNullOrEmpty(dbVersion.SysNameGUID.ToString()))
                                        {
                                            drawing.SysnamesDrawingsSysnamesCollectionByDrawingID.Filter = null;
                                            // Links are narrowed to this figure handle and this
                                            // system, so a second pass over the same drawing finds
                                            // the link and adds nothing.
                                            drawing.SysnamesDrawingsSysnamesCollectionByDrawingID.Filter = drawing.SysnamesDrawingsSysnamesCollectionByDrawingID.AsQueryable().Where(snds => snds.FigureHandle == item.Handle).Where(snds => snds.SysNameID == dbVersion.SysNameGUID);

                                            if(drawing.SysnamesDrawingsSysnamesCollectionByDrawingID.Count == 0)
                                            {
                                                // Save The Drawing 	/// drawing
                                                AldaVio.ProjectFile.DAL.SysnamesDrawingsSysnames sysnamesDrawingsSysnames = drawing.SysnamesDrawingsSysnamesCollectionByDrawingID.AddNew();
                                                sysnamesDrawingsSysnames.DrawingID = drawing.DrawingGUID;
                                                sysnamesDrawingsSysnames.SysNameID = dbVersion.SysNameGUID;
                                                sysnamesDrawingsSysnames.FigureHandle = item.Handle;
                                                sysnamesDrawingsSysnames.DrawingName = drawing.DrawingName;
                                                sysnamesDrawingsSysnames.SysName = item.Sysname;
                                                // A failed save of this link is caught and ignored,
                                                // so the loop goes on with the next system and no
                                                // history line is written.
                                                try
                                                {
                                                    drawing.SysnamesDrawingsSysnamesCollectionByDrawingID.Save();
                                                    #region #6 Update Outie
                                                    workspace.MainForm.CommandLine.AppendHistory(string.Format(AldaVio.Translation.xlate.TR(AldaVio.Core.StringsRepository.ConnectiActionTheDrawingSetItemWasAddedToAldaVioInternrlBetween), item.Sysname));
                                                    #endregion
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }

                    }

                    // Complete is reached only if no exception was thrown inside the loop; then
                    // the result is set to null for success.
                    scope.Complete();
                    CompletionMessage = null;
                }//esTransactionScope

                if (progressHandler != null)
                {
                    // After the scope ends, progress is reported once more with 100 and 0.
                    progressHandler(this, new ProgressEventArgs(100, 0, null));
                }
                

                if (messageHandler != null)
                    messageHandler(this, new Delegates.WCGenericEventArgs(null, null));

            }
            catch (Exception pocket)
            {
                // Any exception, including one raised inside the scope, ends the method with its
                // message as the result; Complete has not run in that case.
                CompletionMessage = pocket.Message;
            }
            return CompletionMessage;

		}
		#endregion	
		
		#region SelectObjectinDatabaseandZoomToFigure
		/// <summary>
		/// Open CableGrid and Highlights the one entry that corresponds to a cable figure instance in the drawing file.
		/// </summary>
		/// <param name="c"></param>
		/// <param name="columnMeta"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public bool ZoomShowCableInDatabase(AldaVio.ProjectFile.DAL.Cables c,EntitySpaces.Interfaces.esColumnMetadata columnMeta)
        {
            // Here we force to load grid
            Commands.ShowProjectCablesGrid(workspace);
            // ShowProjectCablesGrid is expected to make the cables grid the active MDI child; if
            // something else is active, the search is abandoned.
            if ((!(workspace.MainForm.ActiveMdiChild is frmProjectCablesGrid)))
            {
                return false;
            }
         
            // We know we have at least one cable
            frmProjectCablesGrid Grid = (frmProjectCablesGrid)workspace.MainForm.ActiveMdiChild;

            if (Grid == null)
                return false;

            Grid.Focus();
            Grid.gridView1.ClearSelection();
            // Selection and the active filter are cleared so every row is searched and only the
            // cell chosen below stays selected.
            Grid.gridView1.ActiveFilter.Clear();

            int Rowhandle = -1;
            // search by row loop
            for (int i = 0; i <= Grid.gridView1.RowCount - 1; i++)
            {
                Guid GTmp = (Guid)Grid.gridView1.GetRowCellValue(i, "CableGUID");
                if (GTmp == c.CableGUID)
                {
                    Rowhandle = i; break;
                }
            }
           
            // A cable not present in the grid yields false and nothing is selected.
            if (Rowhandle == -1)
                return false;
                          

            // The column is looked up by the metadata name, so that grid column must exist under
            // the same name.
            Grid.gridView1.SelectCell(Rowhandle, Grid.gridView1.Columns[columnMeta.Name]);
            Grid.gridView1.MakeRowVisible(Rowhandle, true);
            Grid.gridView1.MakeColumnVisible(Grid.gridView1.Columns[columnMeta.Name]);

            return true;
        }
		#endregion	


        /// <summary>
        /// Replaces a string in a data column of projcable grid
        /// </summary>
        /// <param name="c">Cable that matches FigureHandle</param>
        /// <param name="columnMeta">Column where to replace the string</param>
        /// <param name="searchString">Search string</param>
        /// <param name="replaceString">Replace string</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool FindandReplaceInCablesGrid(AldaVio.ProjectFile.DAL.Cables c, EntitySpaces.Interfaces.esColumnMetadata columnMeta, string searchString,string replaceString)
        {
            #region Locate and Seelct Cell To Be Replaced
            // This call opens the grid and leaves exactly the target cell selected, which is what
            // the loop below edits.
            if (!ZoomShowCableInDatabase(c, columnMeta))
                return false;
            #endregion 

            if (!(workspace.MainForm.ActiveMdiChild is frmProjectCablesGrid))
            {
                return false;
            }

            // We know we have at least one cable
            frmProjectCablesGrid Grid = (frmProjectCablesGrid)workspace.MainForm.ActiveMdiChild;

            if (Grid == null)
                return false;

            // Normally only the one cell selected above is visited; cells whose value is not a
            // string are left unchanged.
            foreach (DevExpress.XtraGrid.Views.Base.GridCell grdCell in Grid.gridView1.GetSelectedCells())
            {
                string s = null, oldStr = null ;
                object objCellData = Grid.gridView1.GetRowCellValue(grdCell.RowHandle, grdCell.Column);
                if (objCellData is string)
                {
                    s = (string)objCellData;
                    
                    oldStr = s;
                    // Matching ignores the case of letters in searchString; replaceString is
                    // passed to Regex.Replace as a replacement pattern, so sequences such as $1
                    // are interpreted.
                    s = System.Text.RegularExpressions.Regex.Replace(s, GetCaseInsensitiveRegex(searchString), replaceString);

                    //OK SAVE THE DATA IN THE GRID
                    Grid.gridView1.SetRowCellValue(grdCell.RowHandle, grdCell.Column,s);
                    // The cell is invalidated so the grid repaints it with the new value at once.
                    Grid.gridView1.InvalidateRowCell(grdCell.RowHandle, grdCell.Column);

                    //OK and show it in the history
                    workspace.MainForm.CommandLine.AppendHistory("Column '" + oldStr + "' replaced with '" + s);

                }           
            }
            
            // True means the cell was found and processed, even if the search text did not occur
            // in it.
            return true;
            
        }



        /// <summary>
        /// Creates Regex for Find and Replace
        /// </summary>
        /// <param name="SearchText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetCaseInsensitiveRegex(string SearchText)
        {
            // Each character becomes a bracket class holding its lower and upper case form, so
            // "Ab" gives "[aA][bB]" and a digit such as 1 gives "[11]".
            StringBuilder returnedRegex = new StringBuilder();
            foreach (char c in SearchText.ToCharArray())
            {
                returnedRegex.Append('[');
                returnedRegex.Append(Char.ToLower(c));
                returnedRegex.Append(Char.ToUpper(c));
                returnedRegex.Append(']');
            }

            // Characters are placed into the classes as they are, without escaping.
            return returnedRegex.ToString();
        }
	}
	#endregion
}
