/*
 * Steps a circuit-building form through its proposed cable list one page at a time and rebinds the
 * source and destination pin grids to match the current page. The page number (NavCurrent, bounded
 * by navMin and NavMax) and the page size (spinCount) give a start row in gvProposedManual. On a
 * middle page the cables on that page drive the source system, its output pins, the far system and
 * its input pins. Past the last proposed cable the last destination becomes the new source, and
 * existing cables from its selected pins are looked up to chain the next hop. When no such cable
 * exists, the form is reset for manual cable entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using CSScriptLibrary;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using EntitySpaces.DynamicQuery;
using VDraw = VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Render;
using AldaVio.BaseForms;
using AldaVio.Core;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
using GALVAVIK.Utils;

namespace AldaVio.CMS.MIBETO.Core
{
    /// <summary>
    /// This is the main Circuit definition form that launches from the main
    /// screen toolbar. Important functions are covered here.
    /// </summary>
    public partial class frmNewCircuit : XtraForm, IGlobalDrawingSettingsChanged
    {
        #region "Navigation controls (Prev and Next buttons), and animation"
        /// <summary>
        /// Called after the page number changes. It clamps the page, sets the Prev/Next and header
        /// editors, then takes either the past-the-end path (isLastCables) or the in-list path.
        /// Both paths end by rebinding outputsCollectionBindingSource and
        /// inputsCollectionBindingSource, setting CurrentCable and turning the cable-editing
        /// buttons on or off.
        /// </summary>
        private void DoNavigation()
        {
            // Kept off while the grids and lookups are rebound, and switched back on at the end.
            graphicalOverlay1.Enabled = false;
            // Set when the page lies past the end of the proposed list, either because NavCurrent
            // is beyond NavMax or because the page's last row is past the grid's last row.
            bool isLastCables = false;
            // Track the NavCurrent --> whenn next goes beyond What we have, stop and behave.
            if (NavCurrent >= this.NavMax + 1)
            {
                // Writes the backing field directly, so NavCurrent settles at one page beyond
                // NavMax, the page used to continue the circuit from its last destination.
                this.navCurrent = this.navMax + 1;
                isLastCables = true;
                this.butNext.Enabled = false;
            }
            else if (NavCurrent <= NavMax)
            {
                this.butNext.Enabled = true;
            }

            // Lower clamp. Unlike the upper clamp, it goes through the property setter.
            if (NavCurrent <= navMin) // we are at 0. Disable premature further decreases.
            {
                NavCurrent = this.navMin;
            }

            // Prev works only from the second page on. For example, with navMin 0, pages 0 and 1
            // both leave it disabled.
            this.butPrev.Enabled = (navCurrent > this.navMin + 1);
            // The circuit name and master source system can be edited only while going back is
            // impossible, which keeps the first page's header fixed once the user has moved on.
            this.beCircuitName.Enabled = !this.butPrev.Enabled;
            this.lueMasterSrcSys.Enabled = this.beCircuitName.Enabled;
            // Automatic options only make sense once at least one proposed cable exists.
            this.groupAuto.Enabled = this.gvProposedManual.RowCount > 0;

            // Shows the page number as the starting ordinal.
            this.spinStartingOrdinal.EditValue = navCurrent;
            // Number of cables shown per page. It sets both the page stride and how many pins are
            // matched per page.
            int cableCount = Convert.ToInt32(this.spinCount.EditValue);
            int scanIndex = 0;
            // Page N starts at row (N - 1) * cableCount. For example, page 3 with 4 cables per
            // page starts at row 8 and covers rows 8 to 11. Page 0 and below start at row 0.
            if (NavCurrent > 0)
            {
                scanIndex = NavCurrent * cableCount - cableCount;
            }

            // The page's last row index, N * cableCount - 1, is compared with the last grid row.
            // For example, with 10 rows, page 3 of size 4 ends at row 11, which is past row 9, so
            // it is treated as the last page.
            if (navCurrent * cableCount - 1 > gvProposedManual.RowCount - 1)
            {
                isLastCables = true;
            }

            int[] rowHandles = null;
            int[] rowHandlesBounds = null;

            List<string> pinsDest = new List<string>();

            // Each predicate starts as always-false and is widened with one OR per pin name, so an
            // empty pin list filters out every row.
            Expression<Func<GlobalDataAccess.Inputs, bool>> inputsPredicate = PredicateBuilder.False<GlobalDataAccess.Inputs>();
            Expression<Func<GlobalDataAccess.Outputs, bool>> outputsPredicate = PredicateBuilder.False<GlobalDataAccess.Outputs>();
            // On the past-the-end path, true means the destination pins already carry a cable
            // number, so cables are searched by their destination end. On the in-list path, it
            // means the page's first cable is source/destination reversed. In both cases it
            // decides whether SRC or Dest fields count as the near end.
            bool hasSameCableNumberHere = false;

            // Past-the-end path: continue the circuit from the system currently shown as the
            // destination.
            if (isLastCables)
            {
                pinsDest = new List<string>();
                // Selections from the previous page: rows of the proposed list and pins in the
                // destination grid.
                rowHandles = this.gvProposedManual.GetSelectedRows();
                rowHandlesBounds = this.gvTo.GetSelectedRows();
                // With fewer proposed rows selected than a page holds, there is no full page to
                // chain from. The destination side is cleared and manual building (jumper,
                // horizontal segment, length) is switched on, with Next disabled.
                if (cableCount > rowHandles.Length)
                {
                    inputsCollectionBindingSource.DataSource = null;
                    lueSystemsAtDest.Enabled = true;
                    lueSystemsAtDest.EditValue = null;

                    CurrentCable = null;
                    butIncludeBBSegment.Enabled = false;
                    butVirtualJumper.Enabled = false;
                    butAddJumper.Enabled = true;
                    butHSegment.Enabled = true;
                    spinLength.Enabled = true;
                    butNext.Enabled = false;
                }
                else
                {
                    // Parent equipment
                    Systems parietEquipSys = beFromEquip.EditValue as Systems;
                    // All systems are loaded so that the destination lookup's key can be resolved
                    // to a Systems object.
                    SystemsCollection systemsFrom2 = new SystemsCollection(workSpace.CurrentProjectConnection);
                    systemsFrom2.LoadAll();

                    Systems dest = systemsFrom2.FindByPrimaryKey((Guid)lueSystemsAtDest.EditValue);
                    // The previous destination becomes the new source equipment. parietEquipSys
                    // keeps the old source so a cable leading straight back to it can be detected
                    // later.
                    beFromEquip.EditValue = dest;
                    // Collects the names of the selected destination pins. These are now the
                    // outgoing pins of the new source.
                    for (int i = 0; i <= rowHandlesBounds.Length - 1; i++)
                    {
                        if (rowHandlesBounds.Length > 0)
                        {
                            // A single non-empty CableNumber on any selected destination pin is
                            // enough to switch the search to the destination end of existing
                            // cables.
                            if ((!string.IsNullOrEmpty(this.gvTo.GetRowCellDisplayText(rowHandlesBounds[i], "CableNumber")))
                                && hasSameCableNumberHere == false)
                            {
                                hasSameCableNumberHere = true;
                            }
                        }

                        string outputName2 = this.gvTo.GetRowCellDisplayText(rowHandlesBounds[i], "Name");
                        pinsDest.Add(outputName2);
                    }

                    SystemsCollection systemsFrom1 = new SystemsCollection(workSpace.CurrentProjectConnection);
                    systemsFrom1.LoadAll();

                    // Resolves the same destination key again. This system is the one whose
                    // outputs fill the source grid.
                    Systems finalFrom = systemsFrom1.FindByPrimaryKey((Guid)lueSystemsAtDest.EditValue);
                    if (systemsFrom1 == null)
                    {
                        if ((this.SourceCFEItem != null) && (!string.IsNullOrEmpty(this.SourceCFEItem.Sysname)))
                        {
                            finalFrom = this.SourceCFEItem;
                        }
                    }

                    // Without a source system the outputs grid is emptied and the rest of this
                    // branch is skipped.
                    if (finalFrom == null)
                    {
                        outputsCollectionBindingSource.DataSource = null;
                    }
                    else
                    {
                        // The output pins of the new source are filtered to those selected on the
                        // previous page and sorted by name.
                        OutputsCollection outputsFrom = this.GetOutputsCollectionFromSysName(finalFrom);
                        outputsPredicate = PredicateBuilder.False<GlobalDataAccess.Outputs>();
                        // Each lambda captures the temp of its own loop pass (C# 5 and later), so
                        // every selected pin name ends up in the OR chain.
                        foreach (string temp in pinsDest)
                        {
                            outputsPredicate = outputsPredicate.Or(o => o.Name == temp);
                        }
                        outputsFrom.Filter = outputsFrom.AsQueryable().Where(outputsPredicate).OrderBy(o => o.Name);

                        // If none of the carried-over pin names exist as outputs, every output of
                        // the system is shown instead, unfiltered but still sorted by name.
                        if (outputsFrom.Count == 0)
                        {
                            outputsFrom.Filter = null;

                            outputsFrom.Filter = outputsFrom.AsQueryable().OrderBy(o => o.Name);

                            this.outputsCollectionBindingSource.DataSource = outputsFrom;
                            ExtendGVFromData(finalFrom);
                            gvFrom.SelectAll();
                        }
                        else
                        {
                            // FixOutputConnectors runs only when the filter matched something. The
                            // unfiltered fallback is bound as is.
                            outputsFrom = this.FixOutputConnectors(outputsFrom, finalFrom);

                            this.outputsCollectionBindingSource.DataSource = outputsFrom;
                            ExtendGVFromData(finalFrom);
                            gvFrom.SelectAll();
                        }

                        // Looks for existing cables that already leave (or arrive at) the new
                        // source system, to work out where the circuit goes next.
                        CablesCollection cableCollection = new CablesCollection(this.workSpace.CurrentProjectConnection);

                        // This is the destination system that was just moved into beFromEquip.
                        Systems parentSys = beFromEquip.EditValue as Systems;
                        // Unnumbered pins: match cables whose source is this system. Numbered
                        // pins: match cables whose destination is this system.
                        if (!hasSameCableNumberHere)
                        {
                            // The location compared is either the plain Location or the
                            // QualifiedLocation, depending on the project's UseV7Locations
                            // setting. The same choice is made for both cable directions.
                            if (workSpace.Settings.ProjectSettings.UseV7Locations)
                            {
                                cableCollection.Query.Where(cableCollection.Query.SRCSys == parentSys.Sysname &&
                                                            cableCollection.Query.SRCLoc == parentSys.Location);
                            }
                            else
                            {
                                cableCollection.Query.Where(cableCollection.Query.SRCSys == parentSys.Sysname &&
                                                            cableCollection.Query.SRCLoc == parentSys.QualifiedLocation);
                            }
                        }
                        else
                        {
                            if (workSpace.Settings.ProjectSettings.UseV7Locations)
                            {
                                cableCollection.Query.Where(cableCollection.Query.DestSys == parentSys.Sysname &&
                                                            cableCollection.Query.DestLoc == parentSys.Location);
                            }
                            else
                            {
                                cableCollection.Query.Where(cableCollection.Query.DestSys == parentSys.Sysname &&
                                                            cableCollection.Query.DestLoc == parentSys.QualifiedLocation);
                            }
                        }
                        // Load returns false when no cable matched the system and location. That
                        // case falls through to the manual-entry reset at the end of this branch.
                        if (cableCollection.Query.Load())
                        {
                            // Narrows the loaded cables to those on the selected pins, using
                            // SRCPin or DestPin to match the search direction, ordered by
                            // CktOrdinal so that index 0 is the lowest ordinal.
                            Expression<Func<Cables, bool>> predicate = PredicateBuilder.False<Cables>();

                            foreach (string temp in pinsDest)
                            {
                                if (!hasSameCableNumberHere)
                                {
                                    predicate = predicate.Or(o => o.SRCPin == temp);
                                }
                                else
                                {
                                    predicate = predicate.Or(o => o.DestPin == temp);
                                }
                            }
                            cableCollection.Filter = cableCollection.AsQueryable().Where(predicate).OrderBy(o => o.CktOrdinal);

                            // The chain stops when no cable remains on these pins, or when the
                            // highest-ordinal cable has the same CableNo as the row just before
                            // this page (scanIndex - 1), meaning it is the cable already proposed.
                            // The destination is then cleared for manual entry.
                            if ((cableCollection.Count == 0) || (cableCollection[cableCollection.Count - 1].CableNo == gvProposedManual.GetRowCellDisplayText(scanIndex - 1, "CableNo")))
                            {
                                inputsCollectionBindingSource.DataSource = null;
                                lueSystemsAtDest.Enabled = true;
                                lueSystemsAtDest.EditValue = null;

                                CurrentCable = null;
                                butIncludeBBSegment.Enabled = false;
                                butVirtualJumper.Enabled = false;
                                butAddJumper.Enabled = true;
                                butHSegment.Enabled = true;
                                this.spinLength.Enabled = true;
                            }
                            else
                            {
                                // The next system is the far end of the lowest-ordinal matching
                                // cable: its Dest pair when searching by source, or its SRC pair
                                // when searching by destination.
                                systemsFrom2 = new SystemsCollection(this.workSpace.CurrentProjectConnection);
                                dest = null;
                                if (!hasSameCableNumberHere)
                                {
                                    systemsFrom2 = systemsFrom2.QueryBySysNameLocation(cableCollection[0].DestSys, cableCollection[0].DestLoc);
                                }
                                else
                                {
                                    systemsFrom2 = systemsFrom2.QueryBySysNameLocation(cableCollection[0].SRCSys, cableCollection[0].SRCLoc);
                                }

                                // If the lookup finds nothing, DestinationCFEItem is used when it
                                // is set. Otherwise the first system returned is taken.
                                if ((systemsFrom2 == null) && (DestinationCFEItem != null))
                                {
                                    dest = DestinationCFEItem;
                                }
                                else
                                {
                                    dest = (systemsFrom2 == null) ? null : systemsFrom2[0];
                                }
                                if (dest == null)
                                {
                                    inputsCollectionBindingSource.DataSource = null;
                                }
                                else
                                {
                                    // A far end that Equals the system this step started from
                                    // would send the circuit back, so it is treated as a dead end
                                    // and the form resets for manual entry.
                                    if ((dest).Equals(parietEquipSys))
                                    {
                                        inputsCollectionBindingSource.DataSource = null;
                                        this.lueSystemsAtDest.Enabled = true;
                                        lueSystemsAtDest.EditValue = null;
                                        CurrentCable = null;
                                        butIncludeBBSegment.Enabled = false;
                                        butVirtualJumper.Enabled = false;
                                        butAddJumper.Enabled = true;
                                        this.spinLength.Enabled = true;
                                        butHSegment.Enabled = true;
                                    }
                                    else
                                    {
                                        // Selecting the far system in the destination lookup
                                        // before binding its inputs keeps the lookup and the grid
                                        // showing the same system.
                                        lueSystemsAtDest.EditValue = dest.SysNameGUID;

                                        InputsCollection inputsTo = this.GetInputsCollectionFromSysName(dest);

                                        inputsPredicate = PredicateBuilder.False<GlobalDataAccess.Inputs>();
                                        // Input pins are filtered to the far-end pin of every
                                        // matching cable: DestPin when searching from the source,
                                        // SRCPin when searching from the destination.
                                        foreach (Cables cable in cableCollection)
                                        {
                                            string temp = "";
                                            if (!hasSameCableNumberHere)
                                            {
                                                temp = cable.DestPin;
                                            }
                                            else
                                            {
                                                temp = cable.SRCPin;
                                            }
                                            inputsPredicate = inputsPredicate.Or(o => o.Name == temp);
                                        }
                                        inputsTo.Filter = inputsTo.AsQueryable().Where(inputsPredicate).OrderBy(o => o.Name);

                                        // Unlike the in-list path, FixInputConnectors is applied
                                        // here even when dest is DestinationCFEItem.
                                        inputsTo = FixInputConnectors(inputsTo, dest);

                                        this.inputsCollectionBindingSource.DataSource = inputsTo;
                                        ExtendGVToData(dest);
                                        gvTo.SelectAll();

                                        // The lowest-ordinal matching cable becomes the current
                                        // cable. The destination lookup is then locked so it
                                        // cannot drift away from that cable.
                                        CurrentCable = cableCollection[0];

                                        lueSystemsAtDest.Enabled = false;

                                        // Backbone button rules: a backbone cable with a CktID
                                        // enables the virtual jumper. A backbone cable without one
                                        // enables including a backbone segment. Non-backbone
                                        // cables and an unset flag disable both.
                                        if (CurrentCable.IsBackbone.HasValue)
                                        {
                                            if (CurrentCable.IsBackbone.HasValue)
                                            {
                                                if (CurrentCable.IsBackbone.Value)
                                                {
                                                    if (CurrentCable.CktID.HasValue)
                                                    {
                                                        butIncludeBBSegment.Enabled = false;
                                                        butVirtualJumper.Enabled = true;
                                                    }
                                                    else //if no template
                                                    {
                                                        butIncludeBBSegment.Enabled = true;
                                                        butVirtualJumper.Enabled = false;
                                                    }
                                                }
                                                else
                                                {
                                                    butIncludeBBSegment.Enabled = false;
                                                    butVirtualJumper.Enabled = false;
                                                }
                                            }
                                            else
                                            {
                                                butIncludeBBSegment.Enabled = false;
                                                butVirtualJumper.Enabled = false;
                                            }
                                        }
                                        else
                                        {
                                            butIncludeBBSegment.Enabled = false;
                                            butVirtualJumper.Enabled = false;
                                        }
                                        // Repaints the form and its child controls to show the new
                                        // binding.
                                        this.Invalidate(true);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No existing cable leaves the new source, so the destination is
                            // cleared and manual cable building is enabled.
                            lueSystemsAtDest.EditValue = null;
                            CurrentCable = null;
                            lueSystemsAtDest.Enabled = true;
                            butIncludeBBSegment.Enabled = false;
                            butVirtualJumper.Enabled = false;
                            butAddJumper.Enabled = true;

                            this.spinLength.Enabled = true;
                            butHSegment.Enabled = true;
                            this.Invalidate(true);
                        }
                    }
                }
            }
            else
            {
                // In-list path: the first cable of the page drives both ends. GetRow returns null
                // when scanIndex is not a valid row.
                Cables cableAtRow = gvProposedManual.GetRow(scanIndex) as Cables;
                // Held true while the page's selection is cleared and rebuilt, and cleared once
                // the selection is read back.
                freezeGridEvents = true;
                // No cable at the page start: clear the selection and enable manual building.
                if (cableAtRow == null)
                {
                    gvProposedManual.ClearSelection();
                    CurrentCable = null;
                    lueSystemsAtDest.Enabled = true;
                    butIncludeBBSegment.Enabled = false;
                    butVirtualJumper.Enabled = false;
                    butAddJumper.Enabled = true;
                    spinLength.Enabled = true;
                    butHSegment.Enabled = true;
                }
                else
                {
                    gvProposedManual.ClearSelection();
                    // Selects the page's rows inclusively. For example, scanIndex 8 and 4 cables
                    // select rows 8 to 11.
                    int k = scanIndex + cableCount - 1;
                    gvProposedManual.SelectRange(scanIndex, k);
                    // Lets pending window messages run before the selected row handles are read
                    // back.
                    Application.DoEvents();
                    rowHandles = this.gvProposedManual.GetSelectedRows();
                    // Only an explicit true IsSDReversed flips the page. Null and false both keep
                    // the SRC side as the near end.
                    if (cableAtRow.IsSDReversed.HasValue)
                    {
                        if (cableAtRow.IsSDReversed.Value)
                        {
                            hasSameCableNumberHere = cableAtRow.IsSDReversed.Value;
                        }
                    }
                    freezeGridEvents = false;
                    #region "Add Parent System? Move this first."
                    SystemsCollection systemsFrom = new SystemsCollection(this.workSpace.CurrentProjectConnection);
                    systemsFrom.LoadAll();

                    Systems parent = null;
                    // The near-end system (SRC pair, or Dest pair when reversed) is searched among
                    // all systems and shown as the source equipment. If it is not found,
                    // SourceCFEItem is shown.
                    if (!hasSameCableNumberHere)
                    {
                        parent = systemsFrom.FindSysNameLocationPair(cableAtRow.SRCSys, cableAtRow.SRCLoc);
                        if (parent == null)
                        {
                            beFromEquip.EditValue = SourceCFEItem; //mostly for sandbox
                        }
                        else
                        {
                            beFromEquip.EditValue = parent;
                        }
                    }
                    else
                    {
                        parent = systemsFrom.FindSysNameLocationPair(cableAtRow.DestSys, cableAtRow.DestLoc);
                        if (parent == null)
                        {
                            beFromEquip.EditValue = SourceCFEItem; //mostly for sandbox
                        }
                        else
                        {
                            beFromEquip.EditValue = parent;
                        }
                    }
                    // Last fallback, so the source equipment editor is not left empty when
                    // possible.
                    if (beFromEquip.EditValue == null) //FALLBACK AND LAST RESORT
                    {
                        beFromEquip.EditValue = SourceCFEItem;
                    }
                    #endregion

                    // Collects the near-end pin of each selected row. These pins become the
                    // outputs shown on the source side.
                    for (int i = 0; i <= rowHandles.Length - 1; i++)
                    {
                        string temp;
                        if (!hasSameCableNumberHere)
                        {
                            temp = this.gvProposedManual.GetRowCellDisplayText(rowHandles[i], "SRCPin");
                        }
                        else
                        {
                            temp = this.gvProposedManual.GetRowCellDisplayText(rowHandles[i], "DestPin");
                        }
                        pinsDest.Add(temp);
                    }

                    // The near-end system is queried by name and location again, this time to pick
                    // the system whose outputs are bound.
                    systemsFrom = new SystemsCollection(this.workSpace.CurrentProjectConnection);
                    if (!hasSameCableNumberHere)
                    {
                        systemsFrom = systemsFrom.QueryBySysNameLocation(cableAtRow.SRCSys, cableAtRow.SRCLoc);
                    }
                    else
                    {
                        systemsFrom = systemsFrom.QueryBySysNameLocation(cableAtRow.DestSys, cableAtRow.DestLoc);
                    }

                    Systems finalFrom = null;
                    // SourceCFEItem replaces a failed lookup only when it has a Sysname equal to
                    // the cable's near-end system name. In every other case the first query result
                    // is used, or null when the query returns nothing.
                    if ((systemsFrom == null) && (SourceCFEItem != null) && (!string.IsNullOrEmpty(SourceCFEItem.Sysname)))
                    {
                        if (SourceCFEItem.Sysname == ((hasSameCableNumberHere) ? cableAtRow.DestSys : cableAtRow.SRCSys))
                        {
                            finalFrom = SourceCFEItem;
                        }
                        else
                        {
                            finalFrom = (systemsFrom == null) ? null : systemsFrom[0];
                        }
                    }
                    else
                    {
                        finalFrom = (systemsFrom == null) ? null : systemsFrom[0];
                    }

                    if (finalFrom == null)
                    {
                        outputsCollectionBindingSource.DataSource = null;
                    }
                    else
                    {
                        // outputsPredicate is still the always-false seed on this path, so only
                        // the page's pin names are matched.
                        OutputsCollection outputsFrom = this.GetOutputsCollectionFromSysName(finalFrom);
                        foreach (string temp in pinsDest)
                        {
                            outputsPredicate = outputsPredicate.Or(o => o.Name == temp);
                        }
                        outputsFrom.Filter = outputsFrom.AsQueryable().Where(outputsPredicate).OrderBy(o => o.Name);

                        #region "Fix Out Connectors"
                        // FixOutputConnectors runs only for systems from the database.
                        // SourceCFEItem itself, compared by reference, is bound unchanged.
                        if (!object.ReferenceEquals(finalFrom, SourceCFEItem))
                        {
                            outputsFrom = this.FixOutputConnectors(outputsFrom, finalFrom);
                        }
                        #endregion
                        outputsCollectionBindingSource.DataSource = outputsFrom;
                        ExtendGVFromData(finalFrom);
                        gvFrom.SelectAll();

                        systemsFrom = new SystemsCollection(this.workSpace.CurrentProjectConnection);
                        // A cable with no far-end system name leaves the destination side as it
                        // was. Only the source side is rebound in that case.
                        string otherEndSys = hasSameCableNumberHere ? cableAtRow.SRCSys : cableAtRow.DestSys;
                        if (!string.IsNullOrEmpty(otherEndSys))
                        {
                            if (!hasSameCableNumberHere)
                            {
                                systemsFrom = systemsFrom.QueryBySysNameLocation(cableAtRow.DestSys, cableAtRow.DestLoc);
                            }
                            else
                            {
                                systemsFrom = systemsFrom.QueryBySysNameLocation(cableAtRow.SRCSys, cableAtRow.SRCLoc);
                            }
                            // As on the source side, DestinationCFEItem is used when the far-end
                            // lookup returns nothing.
                            if ((systemsFrom == null) && (DestinationCFEItem != null))
                            {
                                finalFrom = DestinationCFEItem;
                            }
                            else
                            {
                                finalFrom = (systemsFrom == null) ? null : systemsFrom[0];
                            }

                            if (finalFrom == null)
                            {
                                inputsCollectionBindingSource.DataSource = null;
                            }
                            else
                            {
                                // Points the destination lookup at the far system before binding
                                // its inputs.
                                lueSystemsAtDest.EditValue = finalFrom.SysNameGUID;

                                InputsCollection inputsTo = this.GetInputsCollectionFromSysName(finalFrom);
                                // Rebuilds the pin list with the far-end pin of each cable on the
                                // page: DestPin normally, SRCPin when reversed.
                                pinsDest = new List<string>();
                                if (!hasSameCableNumberHere)
                                {
                                    // Reads exactly cableCount row handles from rowHandles, which
                                    // comes from the range selected above.
                                    for (int i = 0; i <= cableCount - 1; i++)
                                    {
                                        string outputName = this.gvProposedManual.GetRowCellDisplayText(rowHandles[i], "DestPin");
                                        pinsDest.Add(outputName);
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i <= cableCount - 1; i++)
                                    {
                                        string outputName = this.gvProposedManual.GetRowCellDisplayText(rowHandles[i], "SRCPin");
                                        pinsDest.Add(outputName);
                                    }
                                }
                                inputsTo = this.GetInputsCollectionFromSysName(finalFrom);

                                foreach (string temp in pinsDest)
                                {
                                    inputsPredicate = inputsPredicate.Or(o => o.Name == temp);
                                }
                                inputsTo.Filter = inputsTo.AsQueryable().Where(inputsPredicate).OrderBy(o => o.Name);
                                // FixInputConnectors is skipped when the far end is
                                // DestinationCFEItem itself, compared by reference.
                                if (!object.ReferenceEquals(finalFrom, DestinationCFEItem))
                                {
                                    inputsTo = FixInputConnectors(inputsTo, finalFrom);
                                }

                                inputsCollectionBindingSource.DataSource = inputsTo;
                                ExtendGVToData(finalFrom);
                                this.gvTo.SelectAll();
                                // The page's first cable becomes the current cable.
                                CurrentCable = cableAtRow;

                                // An existing cable is being shown, so jumper, horizontal segment,
                                // length and backbone segment start out disabled. The flags below
                                // may enable some of them again.
                                if (CurrentCable != null)
                                {
                                    butAddJumper.Enabled = false;
                                    butHSegment.Enabled = false;
                                    spinLength.Enabled = false;
                                    butIncludeBBSegment.Enabled = false;
                                }

                                // A non-backbone cable may have a backbone segment included. For a
                                // backbone cable the option stays off. A null flag leaves it
                                // disabled.
                                if (CurrentCable.IsBackbone.HasValue)
                                {
                                    if (CurrentCable.IsBackbone.Value)
                                    {
                                        butIncludeBBSegment.Enabled = false;
                                    }
                                    else
                                    {
                                        butIncludeBBSegment.Enabled = true;
                                    }
                                }
                                // Jumper flag: a jumper cable keeps Add Jumper and length
                                // disabled, a non-jumper enables both, and null leaves both
                                // disabled.
                                if (CurrentCable.IsJumper.HasValue)
                                {
                                    if (CurrentCable.IsJumper.Value)
                                    {
                                        butAddJumper.Enabled = false;
                                        this.spinLength.Enabled = false;
                                    }
                                    else
                                    {
                                        butAddJumper.Enabled = true;

                                        this.spinLength.Enabled = true;
                                    }
                                }
                                // Locks the destination while an existing cable is shown. Remove
                                // is available whenever the proposed list has rows.
                                lueSystemsAtDest.Enabled = false;
                                butRemove.Enabled = this.gvProposedManual.RowCount > 0;


                                // Switched on again at the end of the successful in-list path,
                                // before the repaint.
                                graphicalOverlay1.Enabled = true;
                                this.Invalidate();
                            }
                        }
                    }
                }
            }

            // Always reached at the end of the method, so the overlay is enabled again whichever
            // branch ran.
            graphicalOverlay1.Enabled = true;
        }
        #endregion
    }
}
