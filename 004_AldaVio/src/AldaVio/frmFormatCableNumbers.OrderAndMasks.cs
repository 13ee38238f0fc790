/*
 * Lets the user reorder the detail rows of a naming format, builds the format's mask strings from
 * those rows, and on OK saves the format and offers to carry the mask over to stored records.
 * formatMode chooses between cable number formats and system name formats, and each method has one
 * branch per mode that does the same work on its own entity types. formatLookUp.EditValue holds
 * the Guid key of the selected master. OnCableFormatSelectedValueChanged writes the FormatMask
 * properties that OnOkClick later compares with stored cables or systems, using originalFormatName
 * and selectedFormatMask. The row moves only swap "Order" values, which then drive the order in
 * which the mask pieces are joined.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using VectorDraw.Geometry;

using VectorDraw.Professional.ActionCollectionObjects;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;

using AldaVio.Delegates;
using AldaVio.Enums;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

#endregion // using directives

namespace AldaVio
{
  public partial class frmFormatCableNumbers : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Moves every selected row one place up (direction true) or down (false) by swapping "Order"
    /// values with the neighbour and re-sorting on "Order".
    /// </summary>
    private void MoveSelectedRows(GridView gv, bool direction)
    {
      // Handles of the selected rows, recorded before any swap, so the selection can be put back
      // one row further on after the re-sort.
      List<int> SelectedRowsHandles = new List<int>();

      if (direction == true)
      {
        // This pass only gathers handles. It refuses the whole move before any Order value changes
        // when the top row is selected. With nothing selected, nothing is swapped, but the view is
        // still re-sorted.
        for (int i = 0; i <= gv.RowCount - 1; i++)
        {
          if (i == 0 && gv.IsRowSelected(i))
            return; //first row selected

          if (gv.IsRowSelected(i) == true)
            SelectedRowsHandles.Add(i);
        }

        // Walking bottom-up carries the upper neighbour's Order through a block of adjacent
        // selected rows. Example: rows 1,2,3 hold Orders 1,2,3 with rows 2 and 3 selected. i=3
        // gives rows 2,3 the values 3,2, then i=2 gives rows 1,2 the values 3,1. The rows now hold
        // 3,1,2, so the sort yields rows 2,3,1.
        for (int i = gv.RowCount - 1; i >= 0; i--)
        {
          if (i == 0 && gv.IsRowSelected(i))
            return; //first row selected

          if (gv.IsRowSelected(i) == true)
          {
            // Example: with row 3 selected, rows 3 and 2 swap their Order values, so the
            // ascending sort swaps them.
            object order = gv.GetRowCellValue(i - 1, "Order");
            gv.SetRowCellValue(i - 1, "Order", gv.GetRowCellValue(i, "Order"));
            gv.SetRowCellValue(i, "Order", order);
          }
        }

        try
        {
          // Clearing SortInfo drops any other sort column so Order alone decides the row order.
          // EndSort sits in finally so the view leaves its sort-update state even if setting the
          // sort throws.
          gv.SortInfo.Clear();
          gv.BeginSort();
          gv.Columns["Order"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }
        finally
        {
          gv.EndSort();
        }

        // After the sort, each moved row sits one handle higher, so handle n-1 is reselected.
        gv.ClearSelection();
        foreach (int n in SelectedRowsHandles)
          gv.SelectRow(n - 1);
      }
      else
      {
        for (int i = 0; i <= gv.RowCount - 1; i++)
        {
          if (i == gv.RowCount - 1 && gv.IsRowSelected(i))
            return; //last row selected

          if (gv.IsRowSelected(i) == true)
            SelectedRowsHandles.Add(i);
        }

        // Walking top-down carries the lower neighbour's Order up through a selected block.
        // Example: rows 0 to 3 hold Orders 0 to 3 with rows 1 and 2 selected. i=1 sets rows 1,2 to
        // 2,1, then i=2 sets rows 2,3 to 3,1. The rows hold 0,2,3,1 and sort as rows 0,3,1,2.
        for (int i = 0; i <= gv.RowCount - 1; i++)
        {
          // If the last row is selected, moving down is refused. The loop above already refuses it
          // before any Order value changes.
          if (i == gv.RowCount - 1 && gv.IsRowSelected(i))
            return; //last row selected

          if (gv.IsRowSelected(i) == true)
          {
            object order = gv.GetRowCellValue(i + 1, "Order");
            gv.SetRowCellValue(i + 1, "Order", gv.GetRowCellValue(i, "Order"));
            gv.SetRowCellValue(i, "Order", order);
          }
        }

        try
        {
          gv.SortInfo.Clear();
          gv.BeginSort();

          gv.Columns["Order"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }
        finally
        {
          gv.EndSort();
        }

        gv.ClearSelection();

        // Moved rows now sit one handle lower, so handle n+1 is reselected.
        foreach (int n in SelectedRowsHandles)
          gv.SelectRow(n + 1);
      }
    }


    /// <summary>
    /// Both buttons act on the form's main gridView.
    /// </summary>
    private void OnMoveUpClick(object sender, EventArgs e)
    {
      MoveSelectedRows(gridView, true);
    }

    private void OnMoveDownClick(object sender, EventArgs e)
    {
      MoveSelectedRows(gridView, false);
    }


    /// <summary>
    /// Rebuilds both mask strings of the selected format from its detail rows, stores them on the
    /// master and shows them in the two labels.
    /// </summary>
    private void OnCableFormatSelectedValueChanged()
    {
      // As the selection handler does, no format chosen leaves nothing to build.
      if (formatLookUp.EditValue == null)
        return;
      // sbSimple collects the bracketed form and sbComplex only the Format values.
      StringBuilder sbSimple = new StringBuilder();
      StringBuilder sbComplex = new StringBuilder();

      if (formatMode == FormatModes.Cables)
      {
        // EditValue is cast to Guid and looked up as a primary key. A key without a loaded master
        // throws ArgumentException.
        CableNoFormatMaster cableformat = cableNoFormats.FindByPrimaryKey((Guid)formatLookUp.EditValue);
        if (cableformat == null)
          throw new System.ArgumentException("Masterobject should not be null !");
        CableNoFormatDetailCollection detailCollection = cableformat.CableNoFormatDetailCollectionByFKCableFormatMaster;
        // The Order-ascending filter is set on the detail collection before the loop walks it, so
        // the pieces are joined in Order sequence.
        detailCollection.Filter = from d in cableformat.CableNoFormatDetailCollectionByFKCableFormatMaster.AsQueryable() orderby d.Order ascending select d;

        foreach (CableNoFormatDetail detail in cableformat.CableNoFormatDetailCollectionByFKCableFormatMaster)
        {
          // A detail with a real Field (not empty and not "(n/a)" in any letter case) adds
          // [Field=Format]; any other detail adds only its Format. Example: Field "Loc" with
          // Format "##", then Field "(N/A)" with Format "-", give sbSimple "[Loc=##]-" and
          // sbComplex "##-".
          if (!string.IsNullOrEmpty(detail.Field) && detail.Field.ToLower() != "(n/a)")
          {
            sbSimple.Append("[");
            sbSimple.Append(detail.Field);
            sbSimple.Append("=");
            sbSimple.Append(detail.Format);
            sbSimple.Append("]");

            sbComplex.Append(detail.Format);
          }
          else
          {
            sbSimple.Append(detail.Format);
            sbComplex.Append(detail.Format);
          }
        }

        // FormatMaskSimple receives the Format-only text and FormatMaskComplex the bracketed text.
        // OnOkClick matches stored records against FormatMaskSimple.
        cableformat.FormatMaskSimple = sbComplex.ToString();
        cableformat.FormatMaskComplex = sbSimple.ToString();
      }
      else
      {
        // Same build for system name formats, using the SysName entities.
        SysNameFormatMaster sysNameformat = sysNameFormats.FindByPrimaryKey((Guid)formatLookUp.EditValue);
        if (sysNameformat == null)
          throw new System.ArgumentException("Masterobject should not be null !");
        SysNameFormatDetailCollection detailCollection = sysNameformat.SysNameFormatDetailCollectionByFKSysNameFormatDetail;
        detailCollection.Filter = from d in sysNameformat.SysNameFormatDetailCollectionByFKSysNameFormatDetail.AsQueryable() orderby d.Order ascending select d;

        foreach (SysNameFormatDetail detail in sysNameformat.SysNameFormatDetailCollectionByFKSysNameFormatDetail)
        {
          if (!string.IsNullOrEmpty(detail.Field) && detail.Field.ToLower() != "(n/a)")
          {
            sbSimple.Append("[");
            sbSimple.Append(detail.Field);
            sbSimple.Append("=");
            sbSimple.Append(detail.Format);
            sbSimple.Append("]");

            sbComplex.Append(detail.Format);
          }
          else
          {
            sbSimple.Append(detail.Format);
            sbComplex.Append(detail.Format);
          }
        }

        sysNameformat.FormatMaskSimple = sbComplex.ToString();
        sysNameformat.FormatMaskComplex = sbSimple.ToString();
      }

      // maskLabel shows the Format-only string and patternLabel the bracketed one, each inside an
      // orange color tag.
      maskLabel.Text = string.Format(xlate.TR("(Zeigt <color=orange>%1%</color> mit den aktuellen Formatierungseinstellungen an."), sbComplex.ToString());
      patternLabel.Text = string.Format(xlate.TR("      (Angezeigter XML Code:  <color=orange>%1%</color>)"), sbSimple.ToString());

    }

    private void OnCancelClick(object sender, EventArgs e)
    {
      // Closes with a Cancel result and saves nothing.
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// Offers to save pending edits, may rewrite records that still carry the previously selected
    /// mask, reports a changed format name, then closes.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
      if (formatMode == FormatModes.Cables)
      {
        // With no format selected the click does nothing and the form stays open.
        if (formatLookUp.EditValue == null)
          return;

        CableNoFormatMaster cableformat = cableNoFormats.FindByPrimaryKey((Guid)formatLookUp.EditValue);
        if (cableformat == null)
          throw new System.ArgumentException("Masterobject should not be null !");

        // The save prompt appears only when the master collection or this master's details hold
        // unsaved changes.
        if (cableNoFormats.IsDirty || cableformat.CableNoFormatDetailCollectionByFKCableFormatMaster.IsDirty)
        {
          DialogResult res = XtraMessageBox.Show(this, xlate.TR("ACHTUNG!\n Es wurden noch nicht gespeicherte Änderungen an den CableNo-Masks gefunden. Möchten Sie diese jetzt speichern?"), xlate.TR("Ungespeicherte Maskeneinstellungen"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
          switch (res)
          {
            // Cancel returns with the form still open. No calls Close, but the method still runs
            // the mask checks below.
            case DialogResult.Cancel:              
              return;
            case DialogResult.No:
              Close();
              break;
            case DialogResult.Yes:
              // EndEdit commits the binding source's pending edit. Details without a master key
              // get this master's FormatGUID, then the masters are saved before the details.
              cableNoBindingSource.EndEdit();
              foreach (CableNoFormatDetail detail in cableformat.CableNoFormatDetailCollectionByFKCableFormatMaster)
              {
                if (detail.FKCableFormatMaster == null)
                  detail.FKCableFormatMaster = cableformat.FormatGUID;
              }
              cableNoFormats.Save();
              cableformat.CableNoFormatDetailCollectionByFKCableFormatMaster.Save();
              break;
          }
        }

        // When the name is unchanged, any cable whose CableMask differs from the current
        // FormatMaskSimple leads to the offer to update.
        if (cableformat.FormatName == originalFormatName)
        {
          CablesCollection cables = new CablesCollection();
          // Setting the connection name runs the query against the current project's database.
          cables.es.Connection.Name = projectWorkspace.CurrentProjectConnection.Name;
          cables.Query.Where(cables.Query.CableMask != cableformat.FormatMaskSimple);
          if (cables.Query.Load())
          {
            string strMsg = xlate.TR("Bei den gefundenen Kabeln mit der alten Maske fehlen bestimmte Datenbankfelder,\noder die Masken beschreiben einen Format-Pfad zu einem bestimmten Datenbankfeld.\n\nBei der Übernahme der neuen Maske wurden diese Kabel nicht gefunden und daher auch nicht an die neue Maske angepasst. Um dies jetzt automatisch nachträglich zu tun, klicken Sie bitte auf 'JA'. Wenn Sie die Kabel nicht anpassen wollen, klicken Sie bitte auf 'NEIN'.");
            if (DialogResult.Yes == XtraMessageBox.Show(strMsg, xlate.TR("Alte Masken gefunden!"), MessageBoxButtons.YesNo))
            {
              cables = new CablesCollection();
              cables.es.Connection.Name = projectWorkspace.CurrentProjectConnection.Name;
              // The rewrite loads only cables whose mask equals selectedFormatMask, not every
              // cable the first query found. One Save writes the batch, then EmitNeedsRefresh
              // signals that views need a refresh.
              cables.Query.Where(cables.Query.CableMask == this.selectedFormatMask);
              if (cables.Query.Load())
              {
                foreach (Cables cable in cables)
                {
                  cable.CableMask = cableformat.FormatMaskSimple;
                }
                cables.Save();
                XtraMessageBox.Show(string.Format(xlate.TR("Es wurden %1% Kabel an die neue Maske angepasst."), cables.Count));
                projectWorkspace.DataAccess.EmitNeedsRefresh();
              }
            }
          }
        }

        // A changed name only shows a notice and raises OnAfterProjectSysNameFormatChanged with
        // the new name; no cable is rewritten here.
        if (cableformat.FormatName != this.originalFormatName)
        {
          XtraMessageBox.Show(xlate.TR("Das Kabelnummernformat wurde geändert. Drehen Sie nun alle vorhandenen Kabel neu, um den neuen Namen anzuwenden."));
          projectWorkspace.OnAfterProjectSysNameFormatChanged(new WCGenericEventArgs("wc.sys.maskpropertyenumvalueschanged", cableformat.FormatName));
        }

        // Both masks are written to the console before the form closes.
        System.Console.WriteLine(cableformat.FormatMaskSimple);
        System.Console.WriteLine(cableformat.FormatMaskComplex);
        Close();
      }
      else
      {
        if (formatLookUp.EditValue == null)
          return;

        SysNameFormatMaster sysNameformat = sysNameFormats.FindByPrimaryKey((Guid)formatLookUp.EditValue);
        if (sysNameformat == null)
          throw new System.ArgumentException("Masterobject should not be null !");

        // Unlike the cable branch, this prompt appears every time without a dirty check, and Yes
        // saves the details before the masters.
        DialogResult res = XtraMessageBox.Show(this, xlate.TR("ACHTUNG!\n Es wurden noch nicht gespeicherte Änderungen an den CableNo-Masks gefunden. Möchten Sie diese jetzt speichern?"), xlate.TR("Ungespeicherte Maskeneinstellungen"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        switch (res)
        {
          case DialogResult.Cancel:              
            return;
          case DialogResult.No:
            Close();
            break;
          case DialogResult.Yes:
            sysNameformat.SysNameFormatDetailCollectionByFKSysNameFormatDetail.Save();
            sysNameFormats.Save();
            break;
        }

        if (sysNameformat.FormatName == this.originalFormatName)
        {
          // SystemsCollection takes the connection and the location delimiter in its constructor;
          // the query then mirrors the cable check on SysNameMask.
          SystemsCollection cables = new SystemsCollection(this.projectWorkspace.CurrentProjectConnection, projectWorkspace.Settings.ProjectSettings.LocationDelimeter);
          cables.Query.Where(cables.Query.SysNameMask != sysNameformat.FormatMaskSimple);
          if (cables.Query.Load())
          {
            string strMsg = xlate.TR("Bei den gefundenen Systemnamen mit der alten Maske fehlen bestimmte Datenbankfelder,\noder die Masken beschreiben einen Format-Pfad zu einem bestimmten Datenbankfeld.\n\nBei der Übernahme der neuen Maske wurden diese Systemnamen nicht gefunden und daher auch nicht an die neue Maske angepasst. Um dies jetzt automatisch nachträglich zu tun, klicken Sie bitte auf 'JA'. Wenn Sie die Systemnamen nicht anpassen wollen, klicken Sie bitte auf 'NEIN'.");
            if (DialogResult.Yes == XtraMessageBox.Show(strMsg, xlate.TR("Alte Masken gefunden!"), MessageBoxButtons.YesNo))
            {
              // Here the connection name is also set explicitly after construction.
              cables = new SystemsCollection(this.projectWorkspace.CurrentProjectConnection, projectWorkspace.Settings.ProjectSettings.LocationDelimeter);
              cables.es.Connection.Name = projectWorkspace.CurrentProjectConnection.Name;
              cables.Query.Where(cables.Query.SysNameMask == this.selectedFormatMask);
              if (cables.Query.Load())
              {
                foreach (Systems cable in cables)
                {
                  cable.SysNameMask = sysNameformat.FormatMaskSimple;
                }
                cables.Save();

                XtraMessageBox.Show(string.Format(xlate.TR("Es wurden %1% Systemnamen an die neue Maske angepasst."), cables.Count));
                projectWorkspace.DataAccess.EmitNeedsRefresh();
              }
            }
          }
        }

        if (sysNameformat.FormatName != this.originalFormatName)
        {
          XtraMessageBox.Show(xlate.TR("Das Systemnamenformat wurde geändert. Formatieren Sie nun alle vorhandenen Systemnamen nach, um den neuen Namen anzuwenden."));
          // Same notice as for cables, raised with a different event key and the new system name
          // format.
          projectWorkspace.OnAfterProjectSysNameFormatChanged(new WCGenericEventArgs("sys.xml.sysformattodefault", sysNameformat.FormatName));
        }

        System.Console.WriteLine(sysNameformat.FormatMaskSimple);
        System.Console.WriteLine(sysNameformat.FormatMaskComplex);
        Close();
      }
    }
  }
}
