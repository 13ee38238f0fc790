/*
 * Reverses a drawn cable polyline and, for a cable with a database reference in an active project,
 * swaps the source and destination of its matching cable record. It also writes unassigned-cable
 * rows, built either from two ports or from an existing cable. ReverseVertexes takes the first
 * grip-selected entity and classifies it by its entity-type extended data. It then resolves the
 * ports at both end vertexes, then queries, edits and saves the record. Both AddUnassignedCable
 * overloads do nothing unless relational data is maintained. When they run, each saves one new row
 * tied to this drawing and signals a refresh.
 */
#region

using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using InputBoxes;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using VectorDraw.Serialize;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
using AldaVio.ProjectFile;

#endregion

namespace AldaVio
{
	public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, Contracts.IDrawingHost, IIsDirtySaveAndClose
	{
		/// <summary>
		/// Returns the chosen polyline, or null when nothing was selected or the first selected
		/// entity is not a polyline. The prompt is cleared before every return.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public vdPolyline ReverseVertexes()
		{
			vdPolyline vdPolyline = null;
            drawingDocument.Prompt(xlate.TR("Select a Cable:"));
            vdSelection gripSelection = GetGripSelection(true);
			if (gripSelection.Count > 0)
			{
				// Only the first entity in the selection is examined; any others are ignored.
				if (!(gripSelection[0] is vdPolyline))
				{
					XtraMessageBox.Show(this, xlate.TR("Please choose a Cable."));
					drawingDocument.Prompt(null);
					return vdPolyline;
				}
				vdPolyline = (vdPolyline)gripSelection[0];
				if (vdPolyline == null)
				{
					XtraMessageBox.Show(this, xlate.TR("Please choose a Cable."));
					drawingDocument.Prompt(null);
					return vdPolyline;
				}
			}
			// Reached with null when the selection was empty.
			if (vdPolyline == null)
			{
				drawingDocument.Prompt(null);
				return vdPolyline;
			}
			string wcEntityType = XDataFunctions.GetWCEntity_Type(vdPolyline);
	
			// A polyline without entity-type data is just reversed, with no database work.
			if (string.IsNullOrEmpty(wcEntityType))
			{
				vdPolyline.VertexList.Reverse();
				application.MainForm.CommandLine.AppendHistory(string.Format("{0} does not have a DWCType. Reversing vertexes.", new object[] { vdPolyline.Handle }));
			}
			else
			{
				// Only this type identifier is handled as a cable. Any other non-empty type
				// returns the polyline unchanged.
				if (wcEntityType.ToLower() == "{76176500-f184-441e-ba76-6e4f02262b70}")
				{
					// src and dest are both looked up with GetSRC, at the first and last vertex,
					// and are used to find the existing record. src2 and dest2 (the latter from
					// GetDest at the last vertex) supply the values written back.
					PortDescriptionInfo src = GetSrcDest.GetSRC(vdPolyline.VertexList[0], drawingDocument, utilities);
					PortDescriptionInfo dest = GetSrcDest.GetSRC(vdPolyline.VertexList[vdPolyline.VertexList.Count - 1], drawingDocument, utilities);
					PortDescriptionInfo src2 = GetSrcDest.GetSRC(vdPolyline.VertexList[0], drawingDocument, utilities);
					PortDescriptionInfo dest2 = GetSrcDest.GetDest(vdPolyline.VertexList[vdPolyline.VertexList.Count - 1], drawingDocument, utilities);
					// If either end has no port there is nothing to match against, so only the
					// geometry is reversed.
					if (dest == null || src == null)
					{
						vdPolyline.VertexList.Reverse();
						application.MainForm.CommandLine.AppendHistory(string.Format("Cable is not connected to a system on both ends. Reversing vertexes.", new object[0]));
					}
					else
					{
						string text = XDataFunctions.GetWCDB_REF_1(vdPolyline);
						// With an empty reference the polyline is left as it is: no reversal and
						// no log entry.
						if (!string.IsNullOrEmpty(text))
						{
							if (Commands.IsActiveProject(application, false))
							{
								CablesCollection cablesCollection = new CablesCollection(application.CurrentProjectConnection);
								// Under the V7 locations setting the match compares plain
								// Location; otherwise it compares QualifiedLocation. The
								// write-back below follows the same choice.
								if (application.Settings.ProjectSettings.UseV7Locations)
								{
									cablesCollection.Query.Where(new object[]
									{
										cablesCollection.Query.SRCSys == src.SystemRecord.Sysname && 
										cablesCollection.Query.SRCPin == src.Name && 
										cablesCollection.Query.SRCLoc == src.SystemRecord.Location && 
										cablesCollection.Query.DestSys == dest.SystemRecord.Sysname && 
										cablesCollection.Query.DestPin == dest.Name && 
										cablesCollection.Query.DestLoc == dest.SystemRecord.Location
									});
								}
								else
								{
									cablesCollection.Query.Where(new object[]
									{
										cablesCollection.Query.SRCSys == src.SystemRecord.Sysname && 
										cablesCollection.Query.SRCPin == src.Name && 
										cablesCollection.Query.SRCLoc == src.SystemRecord.QualifiedLocation && 
										cablesCollection.Query.DestSys == dest.SystemRecord.Sysname && 
										cablesCollection.Query.DestPin == dest.Name && 
										cablesCollection.Query.DestLoc == dest.SystemRecord.QualifiedLocation
									});
								}
								// Load returns true when at least one row matched; only the first
								// matching row is rewritten.
								if (cablesCollection.Query.Load())
								{

                                    // Source and destination are swapped to follow the reversed
                                    // vertex order. The port at the last vertex becomes the new
                                    // source and the port at the first vertex the new destination.
                                    // The signal type is taken from the new source side.
                                    cablesCollection[0].SRCSys = dest2.SystemRecord.Sysname;
									cablesCollection[0].SRCPin = dest2.Name;
									cablesCollection[0].SRCConn = dest2.Conn;
									cablesCollection[0].SignalType = dest2.Type;
									cablesCollection[0].SRCAlias = dest2.SystemRecord.Alias;
									// Elevations are copied only under V7 locations; otherwise
									// only the qualified locations change.
									if (application.Settings.ProjectSettings.UseV7Locations)
									{
										cablesCollection[0].SRCLoc = dest2.SystemRecord.Location;
										cablesCollection[0].SRCEl = dest2.SystemRecord.Elevation;
										cablesCollection[0].DestLoc = src2.SystemRecord.Location;
										cablesCollection[0].DestEl = src2.SystemRecord.Elevation;
									}
									else
									{
										cablesCollection[0].SRCLoc = dest2.SystemRecord.QualifiedLocation;
										cablesCollection[0].DestLoc = src2.SystemRecord.QualifiedLocation;
									}
                                    cablesCollection[0].DestSys = src2.SystemRecord.Sysname;
                                    cablesCollection[0].DestPin = src2.Name;
                                    cablesCollection[0].DestConn = src2.Conn;
                                    cablesCollection[0].DSTAlias = src2.SystemRecord.Alias;
									// The vertexes are reversed before Save runs. If Save throws,
									// the drawing is already reversed while the record is not.
									vdPolyline.VertexList.Reverse();
									cablesCollection.Save();
									application.DataAccess.EmitNeedsRefresh();
									application.MainForm.CommandLine.AppendHistory(string.Format("Updated Database for cable # {0}", cablesCollection[0].CableNo));
								}
								else
								{
									// No matching row, so only the geometry is reversed.
									application.MainForm.CommandLine.AppendHistory(string.Format("No record found in the database for this cable. Reversing vertexes.", new object[0]));
									vdPolyline.VertexList.Reverse();
								}
							}
							else
							{
								application.MainForm.CommandLine.AppendHistory(string.Format("No active Project. Reversing vertexes.", new object[0]));
								vdPolyline.VertexList.Reverse();
							}
						}
					}
				}
			}
			drawingDocument.Prompt(null);
			return vdPolyline;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ProcessInsert(vdInsert insert)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void AssignSysNameToTerminal(vdInsert insert)
		{
			application.Commands.AppendHistory(AldaVio.Translation.xlate.TR("Assign System Name to Terminal"));
			frmAssignTerminal frmAssignTerminal = new frmAssignTerminal(application);
			frmAssignTerminal.InitForm(insert, vdScrollableControl1.BaseControl.ActiveDocument);
			frmAssignTerminal.ShowDialog();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void AssignSysNameToTerminal(vdSelection sel)
		{
			application.Commands.AppendHistory(AldaVio.Translation.xlate.TR("Assign System Name to Terminal"));
			frmAssignTerminal frmAssignTerminal = new frmAssignTerminal(application);
			frmAssignTerminal.InitForm(sel, vdScrollableControl1.BaseControl.ActiveDocument);
			frmAssignTerminal.ShowDialog();

		}
		/// <summary>
		/// Builds one unassigned-cable row from two ports. Either port may be null, which leaves
		/// that side's columns unset. Locations are stored qualified here whatever the V7 setting,
		/// and the handle links the row to the drawn entity.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddUnassignedCable(PortDescriptionInfo pdiSrc, PortDescriptionInfo pdiDst, string handleString)
		{
			if (!application.Settings.ProjectSettings.MaintainRelationalData)
			{
				return;
			}
			application.MainForm.CommandLine.AppendHistory(string.Format("Adding Unassigned Cable with Handle: {0}", handleString));



			UnassignedCablesCollection unassignedCablesCollection = new UnassignedCablesCollection();
			// The new collection uses the current project's connection, by name, before the row is
			// added and saved.
			unassignedCablesCollection.es.Connection.Name = application.CurrentProjectConnection.Name;
			UnassignedCables unassignedCables = unassignedCablesCollection.AddNew();
			if (pdiDst != null)
			{
				unassignedCables.DestConn = pdiDst.Conn;
				unassignedCables.DestPin = pdiDst.Name;
				unassignedCables.DestSys = pdiDst.SystemRecord.Sysname;
				unassignedCables.DestSysLoc = pdiDst.SystemRecord.QualifiedLocation;
			}
			unassignedCables.Handle = handleString;
			if (pdiSrc != null)
			{
				unassignedCables.SignalType = pdiSrc.Type;
				unassignedCables.SRCConn = pdiSrc.Conn;
				unassignedCables.SRCPin = pdiSrc.Name;
				unassignedCables.SRCSys = pdiSrc.SystemRecord.Sysname;
				unassignedCables.SrcSysLoc = pdiSrc.SystemRecord.QualifiedLocation;
			}
			// Links the row to the drawing this form holds.
			unassignedCables.FKDrawing = DrawingsItem.DrawingGUID;
			unassignedCables.GetCollection().Save();
			application.DataAccess.EmitNeedsRefresh();
		}
		/// <summary>
		/// Copies an existing cable record into a new unassigned row. A cable with a null or empty
		/// handle is rejected with an exception before anything is logged or saved.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddUnassignedCable(Cables cable)
		{
			if (!application.Settings.ProjectSettings.MaintainRelationalData)
			{
				return;
			}
			if (string.IsNullOrEmpty(cable.Handle))
			{
				throw new NullReferenceException("A Cable must have a handle populated in order to create an orphaned cable.");
			}
			application.MainForm.CommandLine.AppendHistory(string.Format("Adding Unassigned Cable with Cable Number: {0}", cable.CableNo));
			UnassignedCablesCollection unassignedCablesCollection = new UnassignedCablesCollection();
			unassignedCablesCollection.es.Connection.Name = application.CurrentProjectConnection.Name;
			UnassignedCables unassignedCables = unassignedCablesCollection.AddNew();
			// The project's location delimiter is set on the cable before its qualified source and
			// destination locations are read below.
			cable.SetLocationDelimOnEntityOnly(application.Settings.ProjectSettings.LocationDelimeter);
			unassignedCables.DestConn = cable.DestConn;
			unassignedCables.DestPin = cable.DestPin;
			unassignedCables.DestSys = cable.DestSys;
			unassignedCables.DestSysLoc = cable.QualifiedDestLocation;
			unassignedCables.Handle = cable.Handle;
			unassignedCables.SignalType = cable.SignalType;
			unassignedCables.SRCConn = cable.SRCConn;
			unassignedCables.SRCPin = cable.SRCPin;
			unassignedCables.SRCSys = cable.SRCSys;
			unassignedCables.SrcSysLoc = cable.QualifiedSrcLocation;
			unassignedCables.FKDrawing = DrawingsItem.DrawingGUID;
			unassignedCables.GetCollection().Save();
			application.DataAccess.EmitNeedsRefresh();
		}

		private delegate void RefreshCallback();
	}

	/// <summary>
	/// Base for types that assign a cable number to a selection at a cursor position; subclasses
	/// supply the behavior.
	/// </summary>
	public abstract class AssignCableNoFunctions
	{
        public abstract void AssignCableNumber(vdSelection sel, gPoint cursorPos);
    }
}
