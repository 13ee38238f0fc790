/*
 * Adds cable segments to the circuit being built and moves the navigation position when a proposed
 * row is focused. The include handler turns each selected pair of from/to pins into one OR'd
 * filter. It loads the matching cables ordered by core number, stamps each with a strand number, a
 * reversal flag and a zero-based circuit ordinal, and attaches the new ones to fakeCablesCol. The
 * focus handler reads that ordinal back and turns it into the one-based NavCurrent before calling
 * DoNavigation, so both handlers depend on the same ordinal convention.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraLayout;

using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Generics;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;

using DevExpress.XtraEditors.Controls; 

using AldaVio.ProjectFile.DAL;
using AldaVio.BaseForms;
using AldaVio.Interfaces;

using DevExpress.XtraGrid.Views.Layout;

using GALVAVIK.Utils;

namespace AldaVio.CMS.MIBETO.Core
{
    public partial class frmNewCircuit : XtraForm,IGlobalDrawingSettingsChanged
    {

        private void butIncludeBBSegment_Click(object sender, EventArgs e)
        {
            // amount is the number of pin pairs; fromArr and toArr are indexed up to amount - 1,
            // so both grids need at least that many selected rows.
            int amount = System.Convert.ToInt32(spinCount.EditValue);

            NavMax += 1;

            AldaVio.ProjectFile.DAL.CablesCollection tempCablesCol = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);

            AldaVio.ProjectFile.DAL.CablesQuery query = new AldaVio.ProjectFile.DAL.CablesQuery();
            // With Or as the default conjunction, each Where added in the loop becomes an
            // alternative, so one Load returns the cables for every pin pair.
            query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;

            int[] fromArr = gvFrom.GetSelectedRows();
            int[] toArr = gvTo.GetSelectedRows();
            string fromPin = null;
            string toPin = null;

            bool isreversed = false;

            if (toArr.Length > 0)
            {
                // An empty CableNumber on the first selected destination row marks the whole batch
                // as reversed, and the flag applies to every pair.
                isreversed = String.IsNullOrEmpty(gvTo.GetRowCellDisplayText(toArr[0], "CableNumber"));
            }

            AldaVio.ProjectFile.DAL.SystemsCollection sysc = new AldaVio.ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
            sysc.LoadAll();

            AldaVio.ProjectFile.DAL.Systems toEquip = sysc.FindByPrimaryKey((Guid)lueSystemsAtDest.EditValue);

            for (int i = 0; i < amount; i++)
            {
                fromPin = gvFrom.GetRowCellDisplayText(fromArr[i], "Name");
                toPin = gvTo.GetRowCellDisplayText(toArr[i], "Name");

                Systems fromEquip = beFromEquip.EditValue as Systems;

                if (!isreversed)
                {
                    query.Where(new object[] {
                        query.SRCSys == fromEquip.Sysname &&
                    query.SRCLoc == fromEquip.Location &&
                    query.DestSys == toEquip.Sysname &&
                    query.DestLoc == toEquip.Location &&
                    query.SRCPin == fromPin &&
                    query.DestPin == toPin});
                }
                else
                {
                    // In a reversed batch the roles swap: the source equipment and pin are matched
                    // against the Dest columns and the destination against the SRC columns.
                    query.Where(new object[] {
                        query.DestSys == fromEquip.Sysname &&
                    query.DestLoc == fromEquip.Location &&
                    query.SRCSys == toEquip.Sysname &&
                    query.SRCLoc == toEquip.Location &&
                    query.DestPin == fromPin &&
                    query.SRCPin == toPin});
                }
            }

            // Ordering by core number makes the strand counter j follow core order.
            query.OrderBy(query.CoreNumber, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);

            int j = 0;

            if (tempCablesCol.Load(query))
            {
                foreach (AldaVio.ProjectFile.DAL.Cables cable in tempCablesCol)
                {
                    cable.IsSDReversed = isreversed;
                    cable.CktStrandNumber = j;
                    // The ordinal is stored zero-based; the focus handler adds 1 back to get
                    // NavCurrent.
                    cable.CktOrdinal = navCurrent - 1;
                    if (!fakeCablesCol.Contains(cable))
                    {
                        // The second test holds whenever amount is positive. For example, with 5
                        // entries and amount 2, the first new cable copies its FiberMode to entry
                        // 3.
                        if ((fakeCablesCol.Count - amount) >= 0 && fakeCablesCol.Count > (fakeCablesCol.Count - amount))
                        {
                            fakeCablesCol[fakeCablesCol.Count - amount].FiberMode = cable.FiberMode;
                        }
                        fakeCablesCol.AttachEntity(cable);
                    }
                                       
                    j++;
                }
            }

            // Refreshes the bound preview grid before navigation so it shows the attached cables.
            PreviewCablesColBSManual.ResetBindings(false);
            DoNavigation();
                       
            this.Invalidate(true);
        }

        private void gvProposedManual_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (freezeGridEvents) return;            
            // Negative handles, such as group rows, carry no CktOrdinal.
            if (e.FocusedRowHandle < 0) return;
            
            int navCurrent = 1;
            string cktOrdinal = gvProposedManual.GetRowCellDisplayText(e.FocusedRowHandle, "CktOrdinal");
            
            // If the text doesn't parse, TryParse sets navCurrent to 0, so NavCurrent becomes 1;
            // the initial 1 is always overwritten. This local shadows the navCurrent member used
            // by the include handler.
            int.TryParse(cktOrdinal, out navCurrent);
            
            // Turns the zero-based ordinal back into a one-based position: ordinal 2 gives
            // NavCurrent 3.
            this.NavCurrent = navCurrent+1;
            DoNavigation();            
        }


    }
}
