/*
 * Re-synchronizes one drawing insert with its system and equipment records in the project
 * database. The method checks permissions, an open drawing and the insert's system before it
 * claims the single lock row of the lock table. Everything after that runs in a try whose finally
 * frees the row, but only when this machine and user still own it. Inside, it makes sure an
 * equipment record exists and lets the user assign or edit the system name in a dialog. It then
 * writes the result back to the insert, optionally keeps the relational link tables current, and
 * can push a renamed tag to cables and all drawings.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Contracts;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using AldaVio.BaseForms;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
	public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, IDrawingHost, IIsDirtySaveAndClose
	{
		/// <summary>
		/// Synchronize the system info in the DB and the drawing.
		/// </summary>
		public void ReSyncEquipment(vdInsert ins)
		{
			// The history entry is written before the permission check, so denied attempts are
			// recorded too.
			application.Commands.AppendHistory( xlate.TR("Re-Sync Equipments for Panels to Cabinet Tags") );
			if (!UserPermissions.CanAddNew(application, "SYSTEM EQUIPMENT - EXT. CABINETS"))
			{
				XtraMessageBox.Show(xlate.TR("You don't have adequate rights to perform this function. Please check with your system administrator."));
				return;
			}

			// DrawingsItem later supplies the drawing GUID and name for the link-table rows, so
			// nothing can proceed without it.
			if (this.DrawingsItem == null)
			{
				XtraMessageBox.Show( this, xlate.TR("Please create and/or open a drawing."));
				return;
			}

			// Returning here or above needs no cleanup, because no lock has been taken yet.
			var sys = utilities.GetSystemFromInsert(ins, vdScrollableControl1.BaseControl.ActiveDocument);
			if (sys == null)
			{
				XtraMessageBox.Show(this, xlate.TR( "The insert either doesn't exist in the data,'\r\n'"+
					 "or it has no AldaVio EntityType XDATA."));
				return;
			}

			// A machine named PC1 and a user named ann give "PC1//ann". This string marks the lock
			// owner and is compared in the loop below and in the finally block.
			string CheckOutInfo = string.Format("{0}//{1}", Environment.MachineName, Environment.UserName);

			LockSysCollection lsc = new LockSysCollection();
			lsc.es.Connection.Name = application.CurrentProjectConnection.Name;
			// An empty table gets a new row with LockID 1 owned by us. A null or false flag is
			// claimed, and our own lock is saved again. A lock held by someone else asks the user
			// what to do.
			while (true)
			{
				// A false result means the lock table has no rows, so a fresh lock row is created
				// instead of reading lsc[0].
				if (!lsc.LoadAll())
				{
					var le = lsc.AddNew();
					le.LockSystems = true;
					le.LockedBy = CheckOutInfo;
					le.LockID = 1;
					lsc.Save();
					break;
				}

				if (lsc[0].LockSystems.HasValue)
				{
					if (lsc[0].LockSystems.Value)
					{
						if (lsc[0].LockedBy == CheckOutInfo)
						{
							lsc[0].LockSystems = true;
							lsc[0].LockedBy = CheckOutInfo;
							lsc.Save();
							break;
						}
						else
						{
							var dr = XtraMessageBox.Show( 
								string.Format("You can not reset systems (yet).\n\nThere is currently a lock on the system table by: [{0}].\n\n"+
										"Contact this person to find out why this table might be locked.", lsc[0].LockedBy), 
										 "AldaVio - Table Systems is Locked.", MessageBoxButtons.AbortRetryIgnore);

							switch (dr)
							{
								case DialogResult.Abort:
									return;

								case DialogResult.Retry:
									// Retry reloads the table, so a lock released in the meantime
									// is picked up on the next pass.
									continue;

								case DialogResult.Ignore:
									if (DialogResult.No == XtraMessageBox.Show("This is not the recommended way to handle this.\n\n"+
																			   "Should we continue?", "Ignore !",  MessageBoxButtons.YesNo))
										return;
									break;
							}
							// After Ignore the loop ends with the other user's lock left in place.
							// The finally block then does not clear it, because LockedBy differs
							// from CheckOutInfo.
							break;
						}
					}
					else
					{
						lsc[0].LockSystems = true;
						lsc[0].LockedBy = CheckOutInfo;
						lsc.Save();
						break;
					}
				}
				else
				{
					lsc[0].LockSystems = true;
					lsc[0].LockedBy = CheckOutInfo;
					lsc.Save();
					break;
				}
			}

			try
			{
			bool BoolHoldForConvert = false;
			// When the DWG gives the insert a mechanical location, it overrides the system's
			// location and elevation in memory, and the form later gets IsRack set to true.
			var rackSys = utilities.GetMechInsertLocationFromDWG(ins, vdScrollableControl1.BaseControl.ActiveDocument);
			if (rackSys != null)
			{
				sys.Location = rackSys.Location;
				sys.Elevation = rackSys.Elevation;
				BoolHoldForConvert = true;
			}

			// Inserts with no entity type, or of type fire/smoke damper in any case, end here
			// without changes; the finally block still releases the lock.
			if(XDataFunctions.GetWCEntity_Type(ins) == null)
				return;
			if (XDataFunctions.GetWCEntity_Type(ins).ToLower() == "fire/smoke damper")
				return;

			Equipment equipment;
			// The lookup is repeated after each successful SlurpInsert. It stops when a record is
			// found, the user declines, or SlurpInsert fails.
			for(;;)
			{
				equipment = utilities.GetEquipmentFromSystem(sys);
				if (equipment == null)
				{
					if (DialogResult.No == XtraMessageBox.Show(this, "You don't appear to have a record in the Equipment Tables...\n\n"+
																	 "Would you like to create a new Equipment Record ? If you've inherited this drawing from another user", 
																	 xlate.TR("Attention !!"), MessageBoxButtons.YesNo, MessageBoxIcon.Information))
						return;
					if (!utilities.SlurpInsert(ins, vdScrollableControl1.BaseControl.ActiveDocument))
					{
						XtraMessageBox.Show(this, "Not good.\n\nYou won't be allowed to modify a system without an accompanying Equipment Record.\n\nGive up");
						return;
					}
				}
				else
					break;
			}

			var frmEquipment = new frmAssignSysNamesEx(application) { EquipMent = equipment, ShowAddManyButton = false};

			var prefMessage = frmEquipment.PreFlightMessage();

			// A non-empty pre-flight message signals missing setup. The format dialog is shown
			// until the check passes or the user cancels.
			while (!string.IsNullOrEmpty(prefMessage))
			{
				XtraMessageBox.Show(this, xlate.TR(prefMessage));
				var ss = new frmFormatCableNumbers(application, AldaVio.Enums.FormatModes.SysNames);
				if (ss.ShowDialog() == DialogResult.Cancel)
					return;
				prefMessage = frmEquipment.PreFlightMessage();
			}

			// An empty name or "UNASSIGNED SYSTEM" (compared in upper case) opens the form as new;
			// any other name opens it for editing together with the insert's cables.
			if (string.IsNullOrEmpty(sys.Sysname))
			{
				frmEquipment.FormMode = frmAssignSysNamesEx.FormModes.NewWithBlock;
				frmEquipment.InitNew(equipment, sys);

			}
			else if (sys.Sysname.ToUpper() == "UNASSIGNED SYSTEM")
			{
				frmEquipment.FormMode = frmAssignSysNamesEx.FormModes.NewWithBlock;
				frmEquipment.InitNew(equipment, sys);
			}
			else
			{
				frmEquipment.FormMode = frmAssignSysNamesEx.FormModes.EditWithBlock;
				frmEquipment.IncomingSystemForEdit = sys;
				frmEquipment.AttachedCables = utilities.GetwcCablesListFromInsert(ins, vdScrollableControl1.BaseControl.ActiveDocument);

				// While InitEdit fails, the system is saved to the database and InitEdit is tried
				// again. A missing mask is first filled from the selected name format.
				while (!frmEquipment.InitEdit(equipment, sys))
				{
					//Missing system from sys_table
					if (DialogResult.Cancel == XtraMessageBox.Show(string.Format("There was a problem reading system info for\n[{0}] in the database...\n\nGive up ?", sys.Sysname), 
								"Odd Situation !", MessageBoxButtons.OKCancel))
						return;

					if (string.IsNullOrEmpty(sys.SysNameMask))
					{
						SysNameFormatMasterCollection sc = new SysNameFormatMasterCollection();
						sc.es.Connection.Name = application.CurrentProjectConnection.Name;
						sc.Query.Where(sc.Query.SelectedFormat == true);
						
						// Only the first row that matches the selected format is used.
						if (sc.Query.Load())
							sys.SysNameMask = sc[0].FormatMaskSimple;
					}

					var sysToSave = new SystemsCollection(application.CurrentProjectConnection, application.Settings.ProjectSettings.LocationDelimeter);
					sysToSave.AttachEntity(sys);
					sysToSave.Save();
				}
			}
			frmEquipment.IsRack = BoolHoldForConvert;

			if (frmEquipment.ShowDialog() != DialogResult.Cancel)
			{
				// When the saved name differs from the number the form reserved, the sequence is
				// reverted so that the reserved number is not consumed.
				if(frmEquipment.SystemToWorkWith.Sysname != frmEquipment.newNumber)
					frmEquipment.helper.RevertNextNumber( frmEquipment.helper.TheSeqenceKey, frmEquipment.helper.RevertToThis );


				utilities.UpdateSystemInDrawing(ins, frmEquipment.SystemToWorkWith);

				#region table functionality

				// Relational upkeep runs only when the project setting asks for it.
				if (application.Settings.ProjectSettings.MaintainRelationalData)
				{
					// delete any unassigned systems marked for deletion on convert
					UnassignedSystemsCollection usc = new UnassignedSystemsCollection();
					usc.es.Connection.Name = application.CurrentProjectConnection.Name;
					usc.Query.Where(usc.Query.FKDrawing == this.DrawingsItem.DrawingGUID,
						usc.Query.FigureHandle == ins.Handle.ToStringValue());

					// The temporary unassigned-system row for this drawing and insert handle is
					// removed once the system has been assigned.
					if (usc.Query.Load())
					{
						application.Commands.AppendHistory( xlate.TR("Delete temp record from Unassigned Systems on Re-Sync") );
						usc.MarkAllAsDeleted();
						usc.Save();
					}

					SysnamesDrawingsSysnamesCollection sdscol = new SysnamesDrawingsSysnamesCollection();
					sdscol.es.Connection.Name = application.CurrentProjectConnection.Name;

					sdscol.Query.Where(sdscol.Query.DrawingID == this.DrawingsItem.DrawingGUID &
							sdscol.Query.FigureHandle == ins.Handle.ToStringValue() &
							sdscol.Query.SysNameID == frmEquipment.SystemToWorkWith.SysNameGUID);

					// A link row is added only when none exists for this drawing, handle and
					// system GUID, so repeated re-syncs do not duplicate it.
					if (!sdscol.Query.Load())
					{
						SysnamesDrawingsSysnames sds = sdscol.AddNew();
						sds.DrawingID = this.DrawingsItem.DrawingGUID;
						sds.DrawingName = this.DrawingsItem.DrawingName;
						sds.FigureHandle = ins.Handle.ToStringValue();
						sds.SysName = frmEquipment.SystemToWorkWith.Sysname;
						sds.SysNameID = frmEquipment.SystemToWorkWith.SysNameGUID;
						sds.GetCollection().Save();
					}
				}

				#endregion

				// Propagation is offered only in edit mode, since only then can an existing tag
				// have changed.
				if (frmEquipment.FormMode == frmAssignSysNamesEx.FormModes.EditWithBlock)
				{
					//Update the DWG
					var dr = XtraMessageBox.Show(this, string.Format(xlate.TR("You have changed the system tag.\n\nShall we update all DWG's to reference this change?"),
					frmEquipment.SystemToWorkWith.Sysname), xlate.TR("System Tag Change"), MessageBoxButtons.YesNo, MessageBoxIcon.Information);

					// Any answer other than No runs the cable and drawing updates.
					if (dr != DialogResult.No)
					{
						var sb = new StringBuilder();
						sb.Append(utilities.UpdateSystemInCablesDB(frmEquipment.SystemToWorkWith, true, null));

						SystemsCollection sc = new SystemsCollection(application.CurrentProjectConnection, application.Settings.ProjectSettings.LocationDelimeter);
						sc.AttachEntity(frmEquipment.SystemToWorkWith);

						sb.Append(utilities.UpdateSystemInAllDrawings(sc, null));

						// The report and redraw happen only when one of the two updates returned
						// text.
						if (!string.IsNullOrEmpty(sb.ToString()))
						{
							var frm = new frmStatusReport(application) { StatusText = sb.ToString() };
							frm.ShowDialog();
							vdScrollableControl1.BaseControl.ActiveDocument.Redraw(true);
						}
					}
				}
			}
			else
			{
				//put back the saved sys name
				frmEquipment.helper.RevertNextNumber( frmEquipment.helper.TheSeqenceKey, frmEquipment.helper.RevertToThis );
			}

			}
			finally
			{
				// This frees the single lock row, when this user holds it, by clearing its owner and flag.
				if (lsc.Count > 0 && lsc[0].LockedBy == CheckOutInfo)
				{
					// Clearing the owner and the flag lets another user's lock loop claim the row
					// through the false-flag branch.
					lsc[0].LockedBy = null;
					lsc[0].LockSystems = false;
					lsc.Save();
				}
			}
		}
	}
}
