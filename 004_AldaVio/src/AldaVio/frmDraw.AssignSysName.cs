/*
 * Assigns a system name to a block insert in the open drawing. It first runs permission,
 * saved-drawing and system-count checks, then takes the project-wide lock row. Equipment and panel
 * inserts go to AssignSysNameToTerminal; for other inserts it finds or creates the equipment
 * record and opens frmAssignSysNamesEx in new or edit mode. A confirmed dialog writes the system
 * back into the insert and, when relational data is kept, links the drawing's figure handle to the
 * system; edit mode can push the change to cables and other drawings. The lock row is shared by
 * every user of the project database, and the finally block releases it when this machine and user
 * hold it.
 */
using Contracts;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using EntitySpaces.DynamicQuery;
using InputBoxes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;
using VectorDraw.Serialize;
using AldaVio.BaseForms;
using AldaVio.ES.Common;
using AldaVio.Exceptions;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.Properties;
using AldaVio.Translation;

namespace AldaVio
{
  public partial class frmDraw : 
    Form,
    IGlobalDrawingSettingsChanged,
    IDrawingHost,
    IIsDirtySaveAndClose
  {
    /// <summary>
    /// Each early return before the try block leaves the lock row untouched, since no lock has been
    /// taken yet; returns inside the try still reach the finally block.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void AssignSysNameToInsert(vdInsert ins)
    {
      this.application.Commands.AppendHistory(xlate.TR("Get System Name from Drawing"));
      // The system-count cap applies only when AppMode is 0. For example, 25 loaded systems pass
      // and 26 stop the command.
      if (this.application.AppMode == 0)
      {
        SystemsCollection systemsCollection = new SystemsCollection(this.application.CurrentProjectConnection, this.application.Settings.ProjectSettings.LocationDelimeter);
        if (systemsCollection.LoadAll() && systemsCollection.Count > 25)
        {
          string TranslatedMessage = xlate.TR("You have added no more than 25 systems while disconnected, please connect to finish adding systems");
          new frmXLMess().Show(TranslatedMessage, xlate.TR("Please Connect To Server"));
          return;
        }
      }
      if (!UserPermissions.CanAddNew(this.application, "Add Systems to drawing from AssignSysNameToInsert"))
      {
        XtraMessageBox.Show(xlate.TR("cannot.add.to.database"));
        return;
      }
      // DrawingsItem supplies the DrawingGUID and DrawingName used in the relational rows further
      // down, so an unsaved drawing cannot continue.
      if (this.DrawingsItem == null)
      {
        XtraMessageBox.Show((IWin32Window) this, xlate.TR("drawing was not saved, please save the drawing"));
        return;
      }
      Systems systemFromInsert = this.utilities.GetSystemFromInsert(ins, this.vdScrollableControl1.BaseControl.ActiveDocument);
      if (systemFromInsert == null)
      {
        XtraMessageBox.Show((IWin32Window) this, xlate.TR("This drawing was not created using the AldaVio menu bar, to attach cables to systems please use the frames made for AldaVio."));
        return;
      }
      // The holder text is machine and user in the form "NAME (user)". The same user on the same
      // machine can therefore reclaim a lock it left behind.
      string lockMessage = string.Format("{0} ({1})", Environment.MachineName, Environment.UserName);
      LockSysCollection LCol = new LockSysCollection();
      LCol.es.Connection.Name = this.application.CurrentProjectConnection.Name;
      // The loop ends only when this caller holds the lock, or by returning when the user aborts
      // or chooses Ignore.
      while (true)
      {
        // When no lock row loads, the first row is created already locked with LockID 1. Because
        // of this, LCol has a row for the finally block to release.
        if (!LCol.LoadAll())
        {
          LockSys lockSys = LCol.AddNew();
          lockSys.LockSystems = new bool?(true);
          lockSys.LockedBy = lockMessage;
          lockSys.LockID = new int?(1);
          LCol.Save();
          break;
        }
        bool? lockSystems = LCol[0].LockSystems;
        // The lock is taken when the flag is null or false, or when the stored holder equals
        // lockMessage. Only a different holder with the flag true reaches the prompt.
        if (!lockSystems.HasValue || !lockSystems.Value || LCol[0].LockedBy == lockMessage)
        {
          LCol[0].LockSystems = new bool?(true);
          LCol[0].LockedBy = lockMessage;
          LCol.Save();
          break;
        }
        DialogResult dialogResult = XtraMessageBox.Show(string.Format("The system names in this project are locked by {0}, You can wait until they are unlocked", LCol[0].LockedBy), "Systems Are Locked", MessageBoxButtons.AbortRetryIgnore);
        if (dialogResult == DialogResult.Abort)
          return;
        // Retry loads the lock row again and repeats the same checks.
        if (dialogResult == DialogResult.Retry)
          continue;
        // Ignore is not supported: after the box says so, either answer returns, with the lock row
        // left as another user set it.
        if (dialogResult == DialogResult.Ignore)
        {
          XtraMessageBox.Show("Ignoring this warning and continuing without locking system names is not supported, this operation must be canceled", "Ignoring Warning, Operation Canceled", MessageBoxButtons.YesNo);
          return;
        }
        break;
      }
      try
      {
      Systems mechInsertLocationFromDwg = this.utilities.GetMechInsertLocationFromDWG(ins, this.vdScrollableControl1.BaseControl.ActiveDocument);
      bool isRack = false;
      // A mechanical insert location overrides the location and elevation read from the insert and
      // marks the system as a rack for the dialog.
      if (mechInsertLocationFromDwg != null)
      {
        systemFromInsert.Location = mechInsertLocationFromDwg.Location;
        systemFromInsert.Elevation = mechInsertLocationFromDwg.Elevation;
        isRack = true;
      }
      // An insert without an entity type ends the command here, and the finally block releases the
      // lock.
      if (XDataFunctions.GetWCEntity_Type(ins) == null)
        return;
      // The entity type is compared lower-cased, so "EQUIP" and "Panel" also go to
      // AssignSysNameToTerminal.
      if (XDataFunctions.GetWCEntity_Type(ins).ToLower() == "equip" || XDataFunctions.GetWCEntity_Type(ins).ToLower() == "panel")
      {
        this.AssignSysNameToTerminal(ins);
        return;
      }
      if (XDataFunctions.GetWCEntity_Type(ins).ToLower() == "layering")
        return;
      Equipment equipmentFromSystem;
      // If no equipment exists, the user may place the device. After a true SlurpInsert the lookup
      // runs again; after a false one the loop exits with equipmentFromSystem still null, and that
      // null is passed to the form.
      while (true)
      {
        equipmentFromSystem = this.utilities.GetEquipmentFromSystem(systemFromInsert);
        if (equipmentFromSystem != null)
          break;
        if (DialogResult.No == XtraMessageBox.Show((IWin32Window) this, "This drawing is orphanded,Would you like to place this device in the planning view?", xlate.TR("Place Device In Planning View"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
          return;
        if (!this.utilities.SlurpInsert(ins, this.vdScrollableControl1.BaseControl.ActiveDocument))
        {
          XtraMessageBox.Show((IWin32Window) this, "The device block was found and assigned with default properties, You will be able to edit its properties in the planning browser grid.");
          break;
        }
      }
      frmAssignSysNamesEx formAssignSysNamesEx = new frmAssignSysNamesEx(this.application);
      formAssignSysNamesEx.EquipMent = equipmentFromSystem;
      formAssignSysNamesEx.ShowAddManyButton = false;
      // PreFlightMessage is checked again after each format dialog closes. The loop repeats until
      // it returns an empty string; cancelling the format dialog ends the command.
      string str = formAssignSysNamesEx.PreFlightMessage();
      while (!string.IsNullOrEmpty(str))
      {
        XtraMessageBox.Show((IWin32Window) this, xlate.TR(str));
        using (frmFormatCableNumbers formFormatSysNames = new frmFormatCableNumbers(this.application, AldaVio.Enums.FormatModes.SysNames))
        {
          if (formFormatSysNames.ShowDialog() == DialogResult.Cancel)
            return;
        }
        str = formAssignSysNamesEx.PreFlightMessage();
      }
      // An empty system name, or "FLOATING" in any letter case, opens the dialog in new mode. Any
      // other name opens it in edit mode with the cables attached to the insert.
      if (string.IsNullOrEmpty(systemFromInsert.Sysname))
      {
        formAssignSysNamesEx.FormMode = frmAssignSysNamesEx.FormModes.NewWithBlock;
        formAssignSysNamesEx.InitNew(equipmentFromSystem, systemFromInsert);
      }
      else if (systemFromInsert.Sysname.ToUpper() == "FLOATING")
      {
        formAssignSysNamesEx.FormMode = frmAssignSysNamesEx.FormModes.NewWithBlock;
        formAssignSysNamesEx.InitNew(equipmentFromSystem, systemFromInsert);
      }
      else
      {
        formAssignSysNamesEx.FormMode = frmAssignSysNamesEx.FormModes.EditWithBlock;
        formAssignSysNamesEx.IncomingSystemForEdit = systemFromInsert;
        formAssignSysNamesEx.AttachedCables = this.utilities.GetwcCablesListFromInsert(ins, this.vdScrollableControl1.BaseControl.ActiveDocument);
        // Each time InitEdit fails, the user can cancel or let the system from the insert be saved
        // to the database. InitEdit is then tried again with the same system.
        while (!formAssignSysNamesEx.InitEdit(equipmentFromSystem, systemFromInsert))
        {
          if (DialogResult.Cancel == XtraMessageBox.Show(string.Format("Cannot find a system matching {0}, could you be missing the instance updater? you can click cancel and open the instance updater from the tools menu, or proceed with manual editing of the system below.", systemFromInsert.Sysname), "WARNING, System Not Found", MessageBoxButtons.OKCancel))
            return;
          // A missing mask is filled from the first row whose SelectedFormat is true. If no such
          // row loads, the mask stays empty.
          if (string.IsNullOrEmpty(systemFromInsert.SysNameMask))
          {
            SysNameFormatMasterCollection formatMasterCollection = new SysNameFormatMasterCollection();
            formatMasterCollection.es.Connection.Name = this.application.CurrentProjectConnection.Name;
            formatMasterCollection.Query.Where(new object[1]
            {
              (formatMasterCollection.Query.SelectedFormat == true)
            });
            if (formatMasterCollection.Query.Load())
              systemFromInsert.SysNameMask = formatMasterCollection[0].FormatMaskSimple;
          }
          SystemsCollection systemsCollection = new SystemsCollection(this.application.CurrentProjectConnection, this.application.Settings.ProjectSettings.LocationDelimeter);
          systemsCollection.AttachEntity(systemFromInsert);
          systemsCollection.Save();
        }
      }
      formAssignSysNamesEx.IsRack = isRack;
      // When the dialog returns Cancel, the reserved sequence number is handed back through
      // RevertNextNumber in the else branch.
      if (formAssignSysNamesEx.ShowDialog() != DialogResult.Cancel)
      {
        // The reserved number is also handed back when the saved name differs from newNumber,
        // since the sequence value went unused.
        if (formAssignSysNamesEx.SystemToWorkWith.Sysname != formAssignSysNamesEx.newNumber)
          formAssignSysNamesEx.helper.RevertNextNumber(formAssignSysNamesEx.helper.TheSeqenceKey, formAssignSysNamesEx.helper.RevertToThis);
        // The chosen system is written into the insert before any database bookkeeping.
        this.utilities.UpdateSystemInDrawing(ins, formAssignSysNamesEx.SystemToWorkWith);
        if (this.application.Settings.ProjectSettings.MaintainRelationalData)
        {
          UnassignedSystemsCollection systemsCollection1 = new UnassignedSystemsCollection();
          systemsCollection1.es.Connection.Name = this.application.CurrentProjectConnection.Name;
          // Rows marking this figure handle on this drawing as unassigned are deleted once the
          // figure carries a system.
          systemsCollection1.Query.Where(new object[2]
          {
            (systemsCollection1.Query.FKDrawing == this.DrawingsItem.DrawingGUID),
            (systemsCollection1.Query.FigureHandle == ins.Handle.ToStringValue())
          });
          if (systemsCollection1.Query.Load())
          {
            this.application.Commands.AppendHistory(xlate.TR("Removing Figure id from Unassigned Systems"));
            systemsCollection1.MarkAllAsDeleted();
            systemsCollection1.Save();
          }
          SysnamesDrawingsSysnamesCollection sdsCol = new SysnamesDrawingsSysnamesCollection();
          sdsCol.es.Connection.Name = this.application.CurrentProjectConnection.Name;
          // The link row is keyed on drawing GUID, figure handle and system GUID together.
          // Re-running the command on the same insert and system therefore adds no duplicate.
          sdsCol.Query.Where(new object[1]
          {
            sdsCol.Query.DrawingID == this.DrawingsItem.DrawingGUID && sdsCol.Query.FigureHandle == ins.Handle.ToStringValue() && sdsCol.Query.SysNameID == formAssignSysNamesEx.SystemToWorkWith.SysNameGUID
          });
          if (!sdsCol.Query.Load())
          {
            SysnamesDrawingsSysnames drawingsSysnames = sdsCol.AddNew();
            drawingsSysnames.DrawingID = this.DrawingsItem.DrawingGUID;
            drawingsSysnames.DrawingName = this.DrawingsItem.DrawingName;
            drawingsSysnames.FigureHandle = ins.Handle.ToStringValue();
            drawingsSysnames.SysName = formAssignSysNamesEx.SystemToWorkWith.Sysname;
            drawingsSysnames.SysNameID = formAssignSysNamesEx.SystemToWorkWith.SysNameGUID;
            drawingsSysnames.GetCollection().Save();
          }
        }
        // Only edit mode offers to propagate the change; new mode stops after the link row.
        if (formAssignSysNamesEx.FormMode == frmAssignSysNamesEx.FormModes.EditWithBlock)
        {
          DialogResult dialogResult = XtraMessageBox.Show((IWin32Window) this, string.Format(xlate.TR("Would you like to update the system names and locations on all other drawings where {0} appears?"), formAssignSysNamesEx.SystemToWorkWith.Sysname), xlate.TR("WARNING, FILE WILL NEED TO BE SAVED"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
          // The YesNo box makes Yes the only answer that reaches the update.
          if (dialogResult != DialogResult.No)
          {
            StringBuilder stringBuilder = new StringBuilder();
            // The report text is built from both updates: the cables database first, then every
            // drawing holding the system, passed in a one-item collection.
            stringBuilder.Append(this.utilities.UpdateSystemInCablesDB(formAssignSysNamesEx.SystemToWorkWith, true, null));
            SystemsCollection systemsCollection2 = new SystemsCollection(this.application.CurrentProjectConnection, this.application.Settings.ProjectSettings.LocationDelimeter);
            systemsCollection2.AttachEntity(formAssignSysNamesEx.SystemToWorkWith);
            stringBuilder.Append(this.utilities.UpdateSystemInAllDrawings(systemsCollection2, (string) null));
            // The report is shown, and the active document redrawn, only when either update
            // returned text.
            if (!string.IsNullOrEmpty(stringBuilder.ToString()))
            {
              using (frmStatusReport frmStatusReport = new frmStatusReport(this.application))
              {
                frmStatusReport.StatusText = stringBuilder.ToString();
                frmStatusReport.ShowDialog();
              }
              this.vdScrollableControl1.BaseControl.ActiveDocument.Redraw(true);
            }
          }
        }
      }
      else
        formAssignSysNamesEx.helper.RevertNextNumber(formAssignSysNamesEx.helper.TheSeqenceKey, formAssignSysNamesEx.helper.RevertToThis);
      }
      finally
      {
        // Clears both holder and flag, when this user holds the lock, so the next caller from any
        // machine takes it at the first check.
        if (LCol.Count > 0 && LCol[0].LockedBy == lockMessage)
        {
          LCol[0].LockedBy = (string) null;
          LCol[0].LockSystems = new bool?(false);
          LCol.Save();
        }
      }
    }
  }
}
