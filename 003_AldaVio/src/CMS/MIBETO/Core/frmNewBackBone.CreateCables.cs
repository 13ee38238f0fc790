/*
 * Creates backbone cable records that link a run of output connectors on one panel to a run of
 * input connectors on another, or rewires the free cores of an existing backbone cable.
 * BindSysCols fills the From and To panel pickers, which can be narrowed by location and are
 * sorted by system name. DoIt validates the form and finds the chosen start connector on each
 * panel. It then walks the cable's cores in order, giving each core the next output and the next
 * input, and marks a core "Available"/SPARE once either connector list runs out. All inserts or
 * updates happen inside one esTransactionScope, after which the panel views are refreshed and a
 * refresh is emitted.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using InputBoxes;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using GALVAVIK.Utils;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.MIBETO.CMS;
using AldaVio.ProjectFile.DAL;

#endregion

namespace AldaVio.CMS.MIBETO.Core
{
    public partial class frmNewBackBone : XtraForm, IGlobalDrawingSettingsChanged
    {
        /// <summary>
        /// Loads two separate system collections, one per side, so each picker has its own list. An
        /// empty location box loads every system; otherwise only systems whose Location equals the
        /// box text are loaded.
        /// </summary>
        private void BindSysCols()
        {
            var lc = new SystemsCollection(workSpace.CurrentProjectConnection);
            var lc2 = new SystemsCollection(workSpace.CurrentProjectConnection);
            if (string.IsNullOrEmpty(cboFromLoc.Text))
                lc.LoadAll();
            else
            {
                lc.Query.Where(lc.Query.Location == cboFromLoc.Text);
                lc.Query.Load();
            }

            if (string.IsNullOrEmpty(cboToLoc.Text))
                lc2.LoadAll();
            else
            {
                lc2.Query.Where(lc2.Query.Location == cboToLoc.Text);
                lc2.Query.Load();
            }

            // Filter gives each collection a view sorted by Sysname, so both pickers list panels
            // alphabetically.
            lc.Filter = lc.AsQueryable<Systems>().OrderBy(o => o.Sysname);
            lc2.Filter = lc2.AsQueryable<Systems>().OrderBy(o => o.Sysname);
            // Each binding source is cleared before it gets its new collection.
            // ResetBindings(false) then makes bound controls reread their values without reloading
            // metadata.
            systemsCollectionBindingSourceFrom.DataSource = null;
            SystemsCollectionBindingSourceTo.DataSource = null;
            systemsCollectionBindingSourceFrom.DataSource = lc;
            SystemsCollectionBindingSourceTo.DataSource = lc2;
            systemsCollectionBindingSourceFrom.ResetBindings(false);
            SystemsCollectionBindingSourceTo.ResetBindings(false);
        }

        /// <summary>
        /// Returns true only after cables have been saved. Any failed check returns false, mostly
        /// after a message box, but an empty row selection in either grid returns false without a
        /// message.
        /// </summary>
        private bool DoIt()
        {
            if (!beBackboneID.DoValidate())
            {
                return false;
            }

            var pfe = PreflightErrorChecks();
            if (!string.IsNullOrEmpty(pfe))
            {
                XtraMessageBox.Show(pfe);
                return false;
            }

            var ctypesCollection = new CableTypesCollection(workSpace.GlobalEquipmentConnection);
            ctypesCollection.LoadAll();
            CableTypes cableTypes = null;

            var coreCount = 0;
            var outs = gvOuts.GetSelectedRows();
            if (outs.Length == 0)
            {
                return false;
            }

            var ins = gvIns.GetSelectedRows();
            if (ins.Length == 0)
            {
                return false;
            }

            // outIns is the smaller of the two selection counts. For example, 4 selected outputs
            // and 6 selected inputs give 4, so in new mode every pair with index 4 or higher
            // becomes spare.
            var outIns = -1;
            if (outs.Length <= ins.Length)
            {
                outIns = outs.Length;
            }
            else
            {
                outIns = ins.Length;
            }

            Guid cguID;
            // Only new mode needs a cable type. coreCount is set to its pair count here and
            // reported in the final status message.
            if (OptNew.Checked)
            {
                if (cboCT.EditValue == null)
                {
                    XtraMessageBox.Show("Please select a cable type");
                    return false;
                }

                cguID = (Guid) cboCT.EditValue;
                cableTypes = GetCableTypesFromGuid(cguID);
                if (cableTypes == null)
                {
                    XtraMessageBox.Show("Please select a cable type");
                    return false;
                }

                coreCount = cableTypes.CablePairsCollectionByFKCableType.Count;
            }

            var frmsys = GetSystemsFromID((Guid) lueFromSys.EditValue);
            if (frmsys == null)
            {
                XtraMessageBox.Show("Please select the From Panel ID");
                return false;
            }

            var tosys = GetSystemsFromID((Guid) lueToSys.EditValue);
            if (tosys == null)
            {
                XtraMessageBox.Show("Please select the To Panel ID");
                return false;
            }

            var cCollection = new CablesCollection(workSpace.CurrentProjectConnection);
            // con holds the To panel's inputs and fsconn holds the From panel's outputs. Both are
            // indexed in step below.
            var con = GetInputsCollectionFromSysName(tosys);
            var fsconn = GetOutputsCollectionFromSysName(frmsys);
            if (con == null)
            {
                XtraMessageBox.Show("No inputs defined for the panel");
                return false;
            }

            if (fsconn == null)
            {
                XtraMessageBox.Show("No outputs defined for the panel");
                return false;
            }

            lblStatus.Caption = "Adding cables to the cables database";
            lblStatus.Refresh();
            var fromRowNum = -1;
            var toRowNum = -1;
            // Finds the index of the start connector by exact Name match. The first match wins,
            // and the index stays -1 if nothing matches.
            for (var x = 0; x <= fsconn.Count - 1; x++)
            {
                if (fsconn[x].Name == beFromStart.Text)
                {
                    fromRowNum = x;
                    break;
                }
            }

            for (var x = 0; x <= con.Count - 1; x++)
            {
                if (con[x].Name == beToStart.Text)
                {
                    toRowNum = x;
                    break;
                }
            }

            if (fromRowNum == -1 || toRowNum == -1)
            {
                XtraMessageBox.Show("Please select a valid start connector for both panels");
                return false;
            }

            // Sorting the pairs by PairNumber fixes the order the loop below walks them, so the
            // lowest pair number takes the start connector.
            if (cableTypes != null)
            {
                var cpCollection = cableTypes.CablePairsCollectionByFKCableType;
                cpCollection.Filter = cpCollection.AsQueryable<CablePairs>().OrderBy(o => o.PairNumber);
            }

            var pcount = 0;
            string ava = "Available";
            // Every save inside this scope commits together only if Complete is reached; an
            // exception before that leaves nothing committed.
            using (var scope = new esTransactionScope())
            {
                if (OptNew.Checked)
                {
                    // Each pair of the cable type becomes one new Cables entity. Both connector
                    // indexes advance by one per pair, whether or not the pair was wired.
                    for (var z = 0; z <= cableTypes.CablePairsCollectionByFKCableType.Count - 1; z++)
                    {
                        var cp = cableTypes.CablePairsCollectionByFKCableType[z];
                        repositoryItemProgressBar1.Maximum = coreCount;

                        pcount++;
                        // sp marks a pair past the smaller selection count. With outIns = 4, pairs
                        // z = 0..3 can be wired and z = 4 onward are spare.
                        var sp = z >= outIns;
                        barEditItem1.EditValue = pcount;
                        barEditItem1.Refresh();
                        Application.DoEvents();
                        var c = new Cables();
                        c.CableTypeManu = cableTypes.ManufacturerID;
                        c.CableType = cableTypes.CableType;
                        // The backbone ID is left-padded with zeros to five characters ("42"
                        // becomes "00042") and passed into the project-level format. CableNo then
                        // appends "." and the pair colour code padded to three characters ("7"
                        // becomes "007").
                        c.CableNoPrefix = string.Format(cmsSettings.ProjectLevelSettings.cmsBackboneNumberFormat,
                            beBackboneID.Text.ToString().PadLeft(5, '0'), null);
                        c.CableNo = c.CableNoPrefix + "." + cp.PairColorCode.PadLeft(3, '0');
                        c.CoreNumber = cp.PairNumber;

                        // Both sides use the same three-part test, so source and destination are
                        // either both wired or both set to "Available". Location and elevation are
                        // copied for both panels in either case.
                        if (fromRowNum > fsconn.Count - 1 || toRowNum > con.Count - 1 || sp)
                        {
                            c.SRCSys = ava;
                            c.SRCPin = ava;
                            c.SRCConn = ava;
                            c.SignalType = ava;
                        }
                        else
                        {
                            c.SRCSys = frmsys.Sysname;
                            c.SRCPin = fsconn[fromRowNum].Name;
                            c.SRCConn = fsconn[fromRowNum].Conn;
                            c.SignalType = fsconn[fromRowNum].Type;
                            c.SRCAlias = frmsys.Alias;
                        }

                        c.SRCLoc = frmsys.Location;
                        c.SRCEl = frmsys.Elevation;
                        if (toRowNum > con.Count - 1 || fromRowNum > fsconn.Count - 1 || sp)
                        {
                            c.DestSys = ava;
                            c.DestPin = ava;
                            c.DestConn = ava;
                        }
                        else
                        {
                            c.DestSys = tosys.Sysname;
                            c.DestPin = con[toRowNum].Name;
                            c.DestConn = con[toRowNum].Conn;
                            c.DSTAlias = tosys.Alias;
                        }

                        c.DestLoc = tosys.Location;
                        c.DestEl = tosys.Elevation;
                        // A core with either end set to "Available" is SPARE and stays flagged as
                        // available. A wired core takes the form's default backbone status and is
                        // no longer available.
                        if (c.DestSys == ava || c.SRCSys == ava)
                        {
                            c.Status = "SPARE";
                            c.AvailableCores = true;
                        }
                        else
                        {
                            c.Status = defaultBBStatus;
                            c.AvailableCores = false;
                        }

                        c.IsBackbone = true;
                        c.FiberMode = cp.FiberMode;
                        // AttachEntity only adds the entity to cCollection; nothing is written
                        // until Save below.
                        cCollection.AttachEntity(c);
                        fromRowNum++;
                        toRowNum++;
                    }

                    // Stores the next backbone number as this ID plus one, so ID 41 records 42.
                    // Convert.ToInt32 throws if the ID text is not numeric, which happens inside
                    // the scope before Save.
                    var i = Convert.ToInt32(beBackboneID.Text);
                    i++;
                    UpdateNextBackboneNumber(i);
                    cCollection.Save();
                }
                else
                {
                    // Reuse mode loads only the cores of the cable whose prefix matches the
                    // lueCables selection and that are still flagged AvailableCores. They are
                    // ordered by core number, so the remaining free cores are filled from the
                    // lowest core upward.
                    var cables = new CablesCollection(@workSpace.CurrentProjectConnection);
                    cables.Query.es.DefaultConjunction = esConjunction.And;
                    cables.Query.Where(cables.Query.CableNoPrefix == lueCables.EditValue.ToString());
                    cables.Query.Where(cables.Query.AvailableCores == true);
                    cables.Query.OrderBy(cables.Query.CableNoPrefix.Ascending, cables.Query.CoreNumber.Ascending);
                    cables.Query.Load();
                    // In this mode coreCount is the number of inputs on the To panel minus one.
                    // This is the figure reported in the status message.
                    coreCount = con.Count - 1;
                    foreach (Cables cable in cables)
                    {
                        repositoryItemProgressBar1.Maximum = cables.Count - 1;
                        pcount++;

                        barEditItem1.EditValue = pcount;
                        barEditItem1.Refresh();
                        Application.DoEvents();
                        // This mode has no selection-count limit. A core becomes spare only when
                        // either connector index has passed the end of its list.
                        if (fromRowNum > fsconn.Count - 1 || toRowNum > con.Count - 1)
                        {
                            cable.SRCSys = ava;
                            cable.SRCPin = ava;
                            cable.SRCConn = ava;
                            cable.SignalType = ava;
                        }
                        else
                        {
                            cable.SRCSys = frmsys.Sysname;
                            cable.SRCPin = fsconn[fromRowNum].Name;
                            cable.SRCConn = fsconn[fromRowNum].Conn;
                            cable.SignalType = fsconn[fromRowNum].Type;
                            cable.SRCAlias = frmsys.Alias;
                        }

                        if (toRowNum > con.Count - 1 || fromRowNum > fsconn.Count - 1)
                        {
                            cable.DestSys = ava;
                            cable.DestPin = ava;
                            cable.DestConn = ava;
                        }
                        else
                        {
                            cable.DestSys = tosys.Sysname;
                            cable.DestPin = con[toRowNum].Name;
                            cable.DestConn = con[toRowNum].Conn;
                            cable.DSTAlias = tosys.Alias;
                        }

                        // Uses the same spare rule as new mode. A core that is wired now drops out
                        // of AvailableCores, so a later reuse of this cable skips it.
                        if (cable.DestSys == ava || cable.SRCSys == ava)
                        {
                            cable.Status = "SPARE";
                            cable.AvailableCores = true;
                        }
                        else
                        {
                            cable.Status = defaultBBStatus;
                            cable.AvailableCores = false;
                        }

                        fromRowNum++;
                        toRowNum++;
                    }

                    cables.Save();
                }

                // Complete marks the transaction to commit when the scope is disposed at the end
                // of the using block.
                scope.Complete();
            }

            // These calls run after the transaction scope has been disposed. The handlers are
            // invoked with null arguments, and a needs-refresh event is emitted afterwards.
            lueFromSys_EditValueChanged(null, null);
            lueToSys_EditValueChanged(null, null);
            lblStatus.Caption = string.Format("Added {0} backbone cables to the cables database", coreCount.ToString());
            lblStatus.Refresh();
            workSpace.DataAccess.EmitNeedsRefresh();
            return true;
        }
    }
}
