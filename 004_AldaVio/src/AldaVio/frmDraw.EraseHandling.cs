/*
 * Keeps the project database in step when figures are erased from the drawing.
 * HandleEntityDeleting acts only on cable polylines and on panel, terminal-strip, junction-box and
 * junction-block inserts that carry an entity type in their XData. A figure with no database
 * reference only loses its row in the unassigned cables or systems table. A linked figure brings
 * up frmValidateDeletion first; the shared ApplyToAll and ValidateDeletionResult fields let one
 * answer serve every later figure. The HardDelete setting chooses between blanking the row and
 * deleting it, and AssignCableNumber wraps cable assignment in the same FreezePropertyGridUpdate
 * guard.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using wcControls;

using GALVAVIK.Utils;
using AldaVio.Interfaces;
using AldaVio.BaseForms;
using AldaVio.Find;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
	public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, Contracts.IDrawingHost, IIsDirtySaveAndClose
	{
		/// <summary>
		/// Runs once per erased figure. If the user answers Cancel, it sets eraseFiguresRegen to
		/// true and returns without changing any data.
		/// </summary>
		private void HandleEntityDeleting(object sender, ref bool eraseFiguresRegen)
		{
			// This history entry is added on every call, even when the figure turns out to carry
			// no entity type and nothing else happens.
			application.Commands.AppendHistory(xlate.TR("Object(s) Deleted from Drawing"));

			FreezePropertyGridUpdate = true;
			string entityType = null;
			string dbRef = null;

			if( sender is VectorDraw.Professional.vdFigures.vdPolyline )
			{
				VectorDraw.Professional.vdFigures.vdPolyline ln;
				AldaVio.ProjectFile.DAL.UnassignedCablesCollection uacColl;
				frmValidateDeletion md;
				ProjectFile.DAL.CablesQuery cq;
				ProjectFile.DAL.CablesCollection cc, mcc;
				ProjectFile.DAL.Cables c;
				int id;
				Guid g;

				ln = (VectorDraw.Professional.vdFigures.vdPolyline)sender;
				entityType = XDataFunctions.GetWCEntity_Type(ln);
				// A figure with no entity type leaves here, before the data refresh at the end.
				if (string.IsNullOrEmpty(entityType))
					return;

				// ToLower makes the entity type check case-insensitive, so "WC_Cable" matches too.
				if( entityType.ToLower() == "wc_cable" || entityType.ToLower() == "wc_annotation_cable")
				{
					// An empty DB_REF_1 means the cable was never linked to a cable record, so
					// only its unassigned-cable row can exist.
					dbRef = XDataFunctions.GetWCDB_REF_1(ln);

					if (string.IsNullOrEmpty(dbRef))
					{
						if (DrawingsItem == null) return;
						// Without a drawing record or with relational data switched off, there is
						// no unassigned row to find.
						if (!application.Settings.ProjectSettings.MaintainRelationalData) return;

						uacColl = new UnassignedCablesCollection();
						uacColl.es.Connection.Name = application.CurrentProjectConnection.Name;
						uacColl.Query
							.Where(	uacColl.Query.Handle == ln.Handle.ToStringValue(), 
									uacColl.Query.FKDrawing == DrawingsItem.DrawingGUID
								  );
						// Load returns true only when a row matched this handle and drawing; only
						// the first matching row is deleted.
						if ( uacColl.Query.Load() )
						{
							application.Commands.AppendHistory(xlate.TR("Relational data altered, Cable removed from Unassigned Cables list."));
							uacColl[0].MarkAsDeleted();
							uacColl.Save();
						}
					}
					else
					{
						md = new frmValidateDeletion(application);
						md.MessageText = xlate.TR("This object is part of a connection and the relational data will need to be changed.\rAre you sure you want to delete it?");
						// After the user picks "apply to all", the dialog is not shown again and
						// the stored ValidateDeletionResult is reused for each later deleted figure.
						if (!ApplyToAll)
						{
							ValidateDeletionResult = md.ShowDialog();
							ApplyToAll = md.ApplyToAll;
						}
						if (ValidateDeletionResult == DialogResult.Cancel)
						{
							eraseFiguresRegen = true;
							return;
						}

						// Any answer other than Yes or Cancel leaves the database as it is, but
						// the bubble-text removal below still runs.
						if (ValidateDeletionResult == DialogResult.Yes)
						{
							// For a _CCS close set, dbRef can hold either form of key. For
							// example, "42" parses as an int and is matched against CableID, while
							// a GUID string is matched against CableGUID. Text that is neither
							// sets queryIsValid to false, and no load is tried.
							if (XDataFunctions.GetWCCloseSet(ln).EndsWith("_CCS"))
							{
								cq = new ProjectFile.DAL.CablesQuery();
								id = 0;
								bool queryIsValid = true;

								if (int.TryParse(dbRef, out id))
								{
									cq.Where(cq.CableID == id);
								}
								else
								{
									try
									{
										g = new Guid(dbRef);
										cq.Where(cq.CableGUID == g);
									}
									catch { queryIsValid = false; }
								}

								// The collection is created and loaded inside the condition, so cc
								// is only used after a row was found.
								if (queryIsValid && (cc = new AldaVio.ProjectFile.DAL.CablesCollection(application.CurrentProjectConnection)).Load(cq))
								{
									// The soft delete writes the translated "N/A" into every
									// source and destination field, sets Available, and marks the
									// cable's sysname and drawing link rows for deletion before
									// saving.
									if (!application.Settings.ProjectSettings.HardDelete) // soft delete, set unavailable
									{
										Console.WriteLine(cc[0].CableNo);
										cc[0].SRCAlias = xlate.TR("N/A");
										cc[0].SRCConn = xlate.TR("N/A");
										cc[0].SRCLoc = xlate.TR("N/A");
										cc[0].SRCPin = xlate.TR("N/A");
										cc[0].SRCSys = xlate.TR("N/A");
										cc[0].DestConn = xlate.TR("N/A");
										cc[0].DestLoc = xlate.TR("N/A");
										cc[0].DestPin = xlate.TR("N/A");
										cc[0].DestSys = xlate.TR("N/A");
										cc[0].DSTAlias = xlate.TR("N/A");
										cc[0].Available = true;

										cc[0].SysnamesCablesSysnamesCollectionByCableID.MarkAllAsDeleted();
										cc[0].CablesDrawingsCablesCollectionByCableID.MarkAllAsDeleted();
										cc.Save();
										application.Commands.AppendHistory(string.Format(xlate.TR("Relational data altered, Cable Number association removed from {0}"), cc[0].CableNo));
									}
									else // hard delete, remove entuirely
									{
										application.Commands.AppendHistory(string.Format(xlate.TR("Relational data altered, Cable {0} completely removed from project database."), cc[0].CableNo));
										cc.MarkAllAsDeleted();
										cc.Save();
									}
								}
							}
							else if (XDataFunctions.GetWCCloseSet(ln).EndsWith("_CS") || XDataFunctions.GetWCCloseSet(ln).EndsWith("_CCS"))
							{
								// For a _CS close set the whole cable table is loaded and the
								// cable is found by primary key. Here dbRef must be a GUID string,
								// because new Guid throws on any other text.
								mcc = new ProjectFile.DAL.CablesCollection(application.CurrentProjectConnection);
								mcc.LoadAll();

								if (!string.IsNullOrEmpty(dbRef))
								{
									c = mcc.FindByPrimaryKey(new Guid(dbRef));
									if (c != null)
									{
										if (!application.Settings.ProjectSettings.HardDelete) // soft delete, set unavailable
										{
											Console.WriteLine(c.CableNo);
											c.SRCAlias = xlate.TR("N/A");
											c.SRCConn = xlate.TR("N/A");
											c.SRCLoc = xlate.TR("N/A");
											c.SRCPin = xlate.TR("N/A");
											c.SRCSys = xlate.TR("N/A");
											c.DestConn = xlate.TR("N/A");
											c.DestLoc = xlate.TR("N/A");
											c.DestPin = xlate.TR("N/A");
											c.DestSys = xlate.TR("N/A");
											c.DSTAlias = xlate.TR("N/A");
											c.Available = true;

											c.SysnamesCablesSysnamesCollectionByCableID.MarkAllAsDeleted();
											c.CablesDrawingsCablesCollectionByCableID.MarkAllAsDeleted();
											// Saving goes through the collection that owns c,
											// which is mcc.
											c.GetCollection().Save();
											application.Commands.AppendHistory(string.Format(xlate.TR("Relational data altered,  Cable Number association removed from {0}"), c.CableNo));

										}
										else // hard delete, remove entuirely
										{
											application.Commands.AppendHistory(string.Format(xlate.TR("Relational data altered, Cable {0} completely removed from project database."), c.CableNo));
											c.MarkAsDeleted();
											c.GetCollection().Save();
										}
									}
								}
							}
						}
					}

					#region delete the text and mark off the cable as unused
					// This step runs for every cable figure that gets past the earlier returns,
					// whether or not it had a database link.
					DrawCableFunctions dcf = new DrawCableFunctions(application);
					try
					{
						// DB_REF_4 holds the cable number text used to find the bubble texts at
						// both ends of the cable. If it is empty, the method returns before the
						// refresh at the end.
						string handleCableNumber = XDataFunctions.GetWCDB_REF_4(ln);
						if( string.IsNullOrEmpty(handleCableNumber) )
							return;

						DrawCableInfo info = new DrawCableInfo(handleCableNumber);
						vdSelection sel = dcf.GetCableBubbleTexts(vdScrollableControl1.BaseControl.ActiveDocument, ln, info, GripsToInclude.Both);
						// Events on the selection are frozen while each bubble text is flagged
						// Deleted and updated, then turned back on.
						sel.FreezeEvents = true;
						foreach(vdFigure fig in sel)
						{
							fig.Deleted = true;
							fig.Update();
						}

						sel.FreezeEvents = false;
					}
					finally
					{
						// dcf is disposed even when the bubble-text lookup throws.
						dcf.Dispose();
					}

					#endregion
				}
			}
			else if ( sender is VectorDraw.Professional.vdFigures.vdInsert)
			{
				VectorDraw.Professional.vdFigures.vdInsert insert;
				AldaVio.ProjectFile.DAL.UnassignedSystemsCollection uasColl;
				frmValidateDeletion md;

				insert = (VectorDraw.Professional.vdFigures.vdInsert)sender;
				entityType = XDataFunctions.GetWCEntity_Type(insert);

				if(!string.IsNullOrEmpty(entityType) &&
				   (entityType.ToLower() == "wc_panel" ||
				    entityType.ToLower() == "wc_terminal_strip" ||
				    entityType.ToLower() == "wc_junction_box" ||
				    entityType.ToLower() == "wc_junction_block"))
				{
					// Inserts keep their system key in DB_REF_2, not in DB_REF_1 as cables do.
					dbRef = XDataFunctions.GetWCDB_REF_2(insert);

					if( string.IsNullOrEmpty(dbRef) )
					{
						// just delete it, nothing to say

						uasColl = new AldaVio.ProjectFile.DAL.UnassignedSystemsCollection();
						// The unassigned-system row is matched by figure handle and drawing GUID.
						// This needs an open project connection, relational data turned on and a
						// known drawing record.
						if (application.CurrentProjectConnection != null && application.Settings.ProjectSettings.MaintainRelationalData)
						{
							uasColl.es.Connection.Name = application.CurrentProjectConnection.Name;

							if (DrawingsItem != null)
							{
								uasColl.Query.Where(uasColl.Query.FigureHandle == insert.Handle.ToStringValue(), uasColl.Query.FKDrawing == DrawingsItem.DrawingGUID);
								if (uasColl.Query.Load())
								{
									application.Commands.AppendHistory(string.Format(xlate.TR("Relational data altered, unassigned system {0} {1} removed from database"), uasColl[0].Manufacturer, uasColl[0].EquipmentName)); 
									uasColl[0].MarkAsDeleted();
									uasColl.Save();
								}
							}
						}
					}
					else
					{
						md = new frmValidateDeletion(application);
						md.MessageText = xlate.TR("This object is part of a connection and the relational data will need to be changed.\rAre you sure you want to delete it?");
						if (ApplyToAll == false)
						{
							ValidateDeletionResult = md.ShowDialog();
							ApplyToAll = md.ApplyToAll;
							
						}
						if (ValidateDeletionResult == DialogResult.Cancel)
						{
							// This path clears the property grid freeze before returning on
							// Cancel.
							FreezePropertyGridUpdate = false;
							eraseFiguresRegen = true;
							return;
						}

						if (ValidateDeletionResult == DialogResult.Yes)
						{
							string closeSet = XDataFunctions.GetWCCloseSet(insert);
							// An insert with no close set is linked but has no known removal rule,
							// so no database row changes.
							if(!string.IsNullOrEmpty(closeSet))
							{
								// For an _SS close set the system row is looked up by its key, the
								// dbRef the insert carries.
								if( XDataFunctions.GetWCCloseSet(insert).EndsWith("_SS") )
								{
									ProjectFile.DAL.SystemsCollection sColl = new ProjectFile.DAL.SystemsCollection( application.CurrentProjectConnection, 
																														application.Settings.ProjectSettings.LocationDelimeter );
									sColl.Query.Where( sColl.Query.SysNameGUID == new Guid( dbRef ) );
									if( sColl.Query.Load() )
									{
										// The soft delete keeps the system row but marks it
										// Available and overwrites its descriptive fields with
										// "N/A".
										if (!application.Settings.ProjectSettings.HardDelete)
										{
											sColl[0].Available = true;
											sColl[0].Alias = xlate.TR("N/A");
											sColl[0].Elevation = xlate.TR("N/A");
											sColl[0].Location = xlate.TR("N/A");
											sColl[0].Manufacturer = xlate.TR("N/A");
											sColl[0].EquipmentName = xlate.TR("N/A");
											sColl.Save();

											application.Commands.AppendHistory(string.Format(xlate.TR("Relational data altered, system {0} marked as unavailable."), sColl[0].Sysname));
										}
										else
										{
											application.Commands.AppendHistory(string.Format(xlate.TR("Relational data altered, system {0} removed from project database"), sColl[0].Sysname));
											sColl.MarkAllAsDeleted();
											sColl.Save();
										}
									}
								}
								else if( XDataFunctions.GetWCCloseSet(insert).EndsWith("_S") || XDataFunctions.GetWCCloseSet(insert).EndsWith("_SD") )
								{
									// For _S and _SD close sets the whole systems table is loaded
									// and the row is found by primary key.
									ProjectFile.DAL.SystemsCollection sColl = new ProjectFile.DAL.SystemsCollection( application.CurrentProjectConnection, 
																														application.Settings.ProjectSettings.LocationDelimeter );
									sColl.LoadAll();

									if( !string.IsNullOrEmpty( dbRef ) )
									{
										ProjectFile.DAL.Systems s = sColl.FindByPrimaryKey( new Guid( dbRef ) );
										if( s != null )
										{
											if (!application.Settings.ProjectSettings.HardDelete)
											{
												s.Available = true;
												s.Alias = xlate.TR("N/A");
												s.Elevation = xlate.TR("N/A");
												s.Location = xlate.TR("N/A");
												s.Manufacturer = xlate.TR("N/A");
												s.EquipmentName = xlate.TR("N/A");
												sColl.Save();

												application.Commands.AppendHistory(string.Format(xlate.TR("Relational data altered, system {0} marked unavailable."), s.Sysname));
											}
											else
											{
												application.Commands.AppendHistory(string.Format(xlate.TR("Relational data altered, system {0} removed from project database"), s.Sysname));
												s.MarkAsDeleted();
												s.GetCollection().Save();
											}
										}
									}
								}
							}
						}
					}                    
				}
			}

			// The property grid freeze ends here only for calls that reach the end of the method.
			FreezePropertyGridUpdate = false;

			// Views that read project data are told to reload after any changes made above.
			application.DataAccess.EmitNeedsRefresh();
		}

		/// <summary>
		/// Property grid updates stay frozen while AssignCablesToSelection runs with a null second
		/// argument over the selected figures.
		/// </summary>
		public virtual void AssignCableNumber(vdSelection sel)
		{
			FreezePropertyGridUpdate = true;

			AssignCablesToSelection(sel, null);

			FreezePropertyGridUpdate = false;
		}
	}
}
