/*
 * Part of a form that assigns cable cores to rows of an outputs grid (gvOuts) and an inputs grid
 * (gvIns). The user either picks a new cable type (OptNew with cboCT) or reuses the available
 * cores of an existing cable (OptReuse with lueCables). Picking a value sets SelectedCableType or
 * SelectedAvailableCablesCol and starts timerSelSet. Its tick selects a run of untagged rows in
 * both grids and summarises the result in lblCTInfo. After DoIt succeeds, cbApply_Click clears
 * that state, and the lookup helpers load systems, equipment inputs and outputs, cable types and
 * location lists from the project and global equipment connections.
 */
#region Using directives
using System;
using System.Linq;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using DevExpress.XtraGrid.Columns;
using VectorDraw.Professional.ActionUtilities;
using AldaVio.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Windows.Forms;

#endregion

namespace AldaVio.CMS.MIBETO.Core
{
	public partial class frmNewBackBone : DevExpress.XtraEditors.XtraForm, IGlobalDrawingSettingsChanged
	{
        private void timerSelSet_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes each enable produce a single tick.
            this.timerSelSet.Enabled = false;

            #region If from cable type is selected
            // The range length is the number of pairs of the cable type. For example, focused row
            // 4 with 6 pairs gives a last row index of 4 + 6 - 1 = 9.
            if (SelectedCableType != null)
            {
                //select them physically
                this.rangeOK = false;

                // end index = range start index + range coundt  = range end index - 1
                int loopIndex = this.gvOuts.FocusedRowHandle + SelectedCableType.CablePairsCollectionByFKCableType.Count - 1;
                // A negative handle means no data row is focused, so the method leaves before
                // touching the inputs grid or the label.
                if (gvOuts.FocusedRowHandle < 0)
                    return;

                // Selection runs from the focused row and stops at the range end or at the first
                // row whose TagString already has text, so only a contiguous block of untagged
                // rows is selected.
                for (int i = gvOuts.FocusedRowHandle; i <= gvOuts.RowCount - 1; i++)
                {
                    //at range end or empty reached
                    if (i > loopIndex || !string.IsNullOrEmpty(gvOuts.GetRowCellDisplayText(i, "TagString")))
                        break;
                    gvOuts.SelectRow(i);
                }

                loopIndex = this.gvIns.FocusedRowHandle + SelectedCableType.CablePairsCollectionByFKCableType.Count - 1;
                if (gvIns.FocusedRowHandle < 0)
                    return;

                for (int i = gvIns.FocusedRowHandle; i <= gvIns.RowCount - 1; i++)
                {
                    //at range end or empty reached
                    if (i > loopIndex || !string.IsNullOrEmpty(gvIns.GetRowCellDisplayText(i, "TagString")))
                        break;
                    gvIns.SelectRow(i);
                }
                // This branch takes the larger of the two selection counts as the number of cores
                // used. With 6 outputs and 4 inputs selected, count is 6.
                int count = -1;
                if (this.gvOuts.SelectedRowsCount >= this.gvIns.SelectedRowsCount)
                    count = this.gvOuts.SelectedRowsCount;
                else
                    count = this.gvIns.SelectedRowsCount;

                // This is the number of pairs left unused. For example, 8 pairs minus 6 used
                // leaves 2.
                int counter = SelectedCableType.CablePairsCollectionByFKCableType.Count - count;
                this.lblCTInfo.Text = string.Format(
                    "Cable Type Manufacturer = {0}\nPart Number = {1}\n{2}\nNumber of Cores = {3}\nCores to be used: {4}\nCores Marked Available: {5}",
                     SelectedCableType.ManufacturerID,
                     SelectedCableType.CableType,
                     SelectedCableType.CableDescription,
                     SelectedCableType.CableCoreNumber,
                     count.ToString(),
                     counter.ToString());

            }
            #endregion

            #region If selected available cables collection is loaded
            if (this.SelectedAvailableCablesCol != null)
            {
                // Here the range length is the number of available core records loaded for the
                // chosen cable prefix, not a cable type's pair count.
                int loopIndex = this.gvOuts.FocusedRowHandle + SelectedAvailableCablesCol.Count - 1;
                if (gvOuts.FocusedRowHandle < 0)
                    return;

                for (int i = gvOuts.FocusedRowHandle; i <= gvOuts.RowCount - 1; i++)
                {
                    //at range end or empty reached
                    if (i > loopIndex || !string.IsNullOrEmpty(gvOuts.GetRowCellDisplayText(i, "TagString")))
                        break;
                    gvOuts.SelectRow(i);
                }

                loopIndex = this.gvIns.FocusedRowHandle + SelectedAvailableCablesCol.Count - 1;
                if (gvIns.FocusedRowHandle < 0)
                    return;

                for (int i = gvIns.FocusedRowHandle; i <= gvIns.RowCount - 1; i++)
                {
                    //at range end or empty reached
                    if (i > loopIndex || !string.IsNullOrEmpty(gvIns.GetRowCellDisplayText(i, "TagString")))
                        break;
                    gvIns.SelectRow(i);
                }

                int count = -1;
                // Unlike the cable type branch, this one takes the smaller selection count. The
                // ending cable is therefore the last core both grids can use.
                if (this.gvOuts.SelectedRowsCount <= this.gvIns.SelectedRowsCount)
                    count = this.gvOuts.SelectedRowsCount;
                else
                    count = this.gvIns.SelectedRowsCount;

                int counter = SelectedAvailableCablesCol.Count - count;
                // SelectedAvailableCablesCol is assigned in lueCables_EditValueChanged only after
                // Load returns true, so from there it has at least one core. Because it is ordered
                // by core number, index 0 is the first core.
                string startCable = SelectedAvailableCablesCol[0].CableNo;
                string endCable = null;
                // With no rows selected, count is 0 and endCable stays null, which string.Format
                // renders as empty text.
                if (count > 0 && count - 1 < SelectedAvailableCablesCol.Count)
                    endCable = SelectedAvailableCablesCol[count - 1].CableNo;


                this.lblCTInfo.Text = string.Format(
                    "Cable Type Manufacturer = {0}\nPart Number = {1}\nAvailable Cores = {2}\nCores to be used: {3}\nCores Marked Available: {4}\nStarting At: {5}\nEnding At: {6}",
                     SelectedAvailableCablesCol[0].CableTypeManu,
                     SelectedAvailableCablesCol[0].CableType,
                     SelectedAvailableCablesCol.Count,
                     count.ToString(),
                     counter.ToString(), 
                     startCable,
                     endCable);

            }
            #endregion

        }

        private void OptReuse_CheckedChanged(object sender, EventArgs e)
        {
            // The two option buttons toggle which editors are usable: the reuse lookup in reuse
            // mode, and the backbone ID and cable type combo in new mode.
            this.lueCables.Enabled = this.OptReuse.Checked;

            this.beBackboneID.Enabled = this.OptNew.Checked;
            this.cboCT.Enabled = this.OptNew.Checked;
            this.lueCables.EditValue = null;

            // The list of cables with available cores is reloaded on every toggle, ordered by
            // prefix and then core number. Load returns false when nothing matches, which picks
            // the prompt text.
            CablesCollection availableCables = new CablesCollection(workSpace.CurrentProjectConnection);
            availableCables.Query.Where(availableCables.Query.AvailableCores == true);
            availableCables.Query.OrderBy(availableCables.Query.CableNoPrefix, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
            availableCables.Query.OrderBy(availableCables.Query.CoreNumber, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);

            if (availableCables.Query.Load())
            {
                this.lueCables.Properties.NullValuePrompt = "Please select and available core to start with";
            }
            else
            {
                this.lueCables.Properties.NullValuePrompt = "No available cables found";
            }
            // The binding source is assigned even when nothing loaded, so an earlier list does not
            // remain in the lookup.
            this.cablesCollectionBindingSource.DataSource = availableCables;

            // Clearing the other mode's selection keeps only one of the two blocks in
            // timerSelSet_Tick active.
            if (this.OptNew.Checked)
            {
                this.SelectedAvailableCablesCol = null;
            }

            if (this.OptReuse.Checked)
                this.SelectedCableType = null;

        }

        private void cbApply_Click(object sender, EventArgs e)
        {
            // The form is reset only when DoIt reports success. On failure the current selections
            // stay for another attempt.
            if (DoIt())
            {
                if (OptNew.Checked)
                {
                    // In new mode the form gets the next number. In reuse mode the handler is
                    // called directly to reload the available cores, since the ones just used are
                    // presumably no longer available; the handler ignores its null arguments.
                    ResetAndGetNextNumber();
                }
                else
                {
                    OptReuse_CheckedChanged(null, null);
                }

                this.SelectedAvailableCablesCol = null;

                this.barEditItem1.EditValue = 0;

                this.SelectedCableType = null;
                this.cboCT.EditValue = null;
                this.lblCTInfo.Text = "Cable Type Info";

            }
        }

        private void lueCables_EditValueChanged(object sender, EventArgs e)
        {
            // The timer is started before the null check, so clearing the lookup still triggers a
            // tick with whatever selection state remains.
            this.timerSelSet.Enabled = true;

            if (lueCables.EditValue == null)
            {
                this.SelectedAvailableCablesCol = null;
                return;
            }

            // Clearing the cable type makes the tick use only the available-cores branch.
            this.SelectedCableType = null;
            CablesCollection availableCables = new CablesCollection(workSpace.CurrentProjectConnection);
            // The lookup's EditValue is a cable number prefix. All available cores with that
            // prefix are loaded in core number order.
            availableCables.Query.Where(availableCables.Query.CableNoPrefix == lueCables.EditValue.ToString());
            availableCables.Query.Where(availableCables.Query.AvailableCores == true);
            availableCables.Query.OrderBy(availableCables.Query.CoreNumber, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);

            // If nothing loads, SelectedAvailableCablesCol keeps its previous value.
            if (availableCables.Query.Load())
            {
                this.SelectedAvailableCablesCol = availableCables;
            }

        }


		/// <summary>
		/// Loads the whole project systems table on each call, then looks up the key in memory.
		/// </summary>
		private AldaVio.ProjectFile.DAL.Systems GetSystemsFromID(Guid sysGuid)
		{
			AldaVio.ProjectFile.DAL.SystemsCollection sCol = new AldaVio.ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
			sCol.LoadAll();

			AldaVio.ProjectFile.DAL.Systems sys = sCol.FindByPrimaryKey(sysGuid);

			return sys;
		}

		private InputsCollection GetInputsCollectionFromSysName(AldaVio.ProjectFile.DAL.Systems sys)
		{
			ManufacturersCollection mCol = new ManufacturersCollection(workSpace.GlobalEquipmentConnection);
			// With an Or conjunction, a manufacturer matches when either its ID or its name equals
			// sys.Manufacturer. Only the first matching manufacturer is used.
			mCol.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;
			mCol.Query.Where(mCol.Query.ManufacturerID == sys.Manufacturer, mCol.Query.ManufacturerName == sys.Manufacturer);

			if(!mCol.Query.Load())
				return null;

			AldaVio.GlobalDataAccess.EquipmentQuery eq = new AldaVio.GlobalDataAccess.EquipmentQuery();
			eq.Where(eq.EquipmentName == sys.EquipmentName);
			// Returns null if that manufacturer has no equipment named sys.EquipmentName.
			// Otherwise the first matching equipment's inputs are used.
			if(!mCol[0].EquipmentCollectionByFKManufacturer.Load(eq))
				return null;

			InputsCollection ins = mCol[0].EquipmentCollectionByFKManufacturer[0].InputsCollectionByFKEquip;
			// Filter orders the loaded inputs by Name for display without another query.
			ins.Filter = ins.AsQueryable().OrderBy(o => o.Name);
			return ins;
		}

		private OutputsCollection GetOutputsCollectionFromSysName(AldaVio.ProjectFile.DAL.Systems sys)
		{
			ManufacturersCollection mCol = new ManufacturersCollection(workSpace.GlobalEquipmentConnection);
			// Same manufacturer and equipment lookup as for inputs, returning the equipment's
			// outputs ordered by Name.
			mCol.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;
			mCol.Query.Where(mCol.Query.ManufacturerID == sys.Manufacturer, mCol.Query.ManufacturerName == sys.Manufacturer);

			if(!mCol.Query.Load())
				return null;

			AldaVio.GlobalDataAccess.EquipmentQuery eq = new AldaVio.GlobalDataAccess.EquipmentQuery();
			eq.Where(eq.EquipmentName == sys.EquipmentName);
			if(!mCol[0].EquipmentCollectionByFKManufacturer.Load(eq))
				return null;

			OutputsCollection outs = mCol[0].EquipmentCollectionByFKManufacturer[0].OutputsCollectionByFkEquipment;
			outs.Filter = outs.AsQueryable().OrderBy(o => o.Name);
			return outs;
		}

		private CableTypes GetCableTypesFromGuid(Guid id)
		{
			CableTypesCollection ctCol = new CableTypesCollection(workSpace.GlobalEquipmentConnection);
			// Returns the first cable type with this GUID, or null when none loads.
			ctCol.Query.Where(ctCol.Query.CableTypeGUID == id);
			if(ctCol.Query.Load())
			{
				return ctCol[0];
			}
			
			return null;
		}

		//load some lookups
		private void LoadCombos()
		{
			CableTypesCollection ctcol = new CableTypesCollection(workSpace.GlobalEquipmentConnection);
			ctcol.LoadAll();
			// Cable types are listed ordered by manufacturer and then by type.
			ctcol.Filter = ctcol.AsQueryable().OrderBy(o => o.ManufacturerID).ThenBy(o => o.CableType);
			this.cableTypesCollectionBindingSource.DataSource = ctcol;

			//Fill from location and to location
			BindSysCols();
            // Loads distinct locations from the current project's systems, using the project
            // connection by name.
            SystemsCollection sCol = new SystemsCollection();
			sCol.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
			sCol.Query.es.Distinct = true;
			sCol.Query.Select(sCol.Query.Location);
			sCol.Query.Load();
			sCol.Filter = sCol.AsQueryable().OrderBy(o => o.Location);

			cboFromLoc.Properties.Items.Clear();
			// An empty first entry in each combo lets the user leave a location unset.
			cboFromLoc.Properties.Items.Add(string.Empty);
			cboToLoc.Properties.Items.Clear();
			cboToLoc.Properties.Items.Add(string.Empty);
			foreach(AldaVio.ProjectFile.DAL.Systems s in sCol)
			{
				// Empty locations are skipped so they don't duplicate the blank entry.
				if(!string.IsNullOrEmpty(s.Location))
				{
					cboFromLoc.Properties.Items.Add(s.Location); //fill ComboBox
					cboToLoc.Properties.Items.Add(s.Location);
				}
			}

		}
	}
}
