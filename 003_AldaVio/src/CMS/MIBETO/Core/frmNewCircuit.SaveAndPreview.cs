/*
 * Saves a circuit and its working cable collection (fakeCablesCol) to the project database, drives
 * the tab-switch and preview logic, and keeps the circuit numbering counter. BuildIt is the save
 * entry point. In edit mode it hands off to UpdateIt; otherwise it creates a new Circuits row.
 * Both paths then stamp each working cable with the circuit's number, ends and GUID, and either
 * merge it into its stored row or insert it, all inside one esTransactionScope. The CKT row in
 * NextNumbers is shared state: GetNextCktNumber reads and seeds it when the form is cleared, and
 * BuildIt advances it through UpdateNextCktNumber during a create. Switching to the preview tab
 * redraws vdPrev from the working cables, and ClearDoc and GetGlobalUserDrawingSettings restore
 * the document's look from user settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.Interfaces;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ProjectFile.DAL;
using InputBoxes;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using AldaVio.HelperClasses;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace AldaVio.CMS.MIBETO.Core
{
	public partial class frmNewCircuit : DevExpress.XtraEditors.XtraForm, IGlobalDrawingSettingsChanged
	{
		/// <summary>
		/// Edit-mode save: copies the form fields onto CircuitToEdit, unlinks the cables already
		/// tied to it, then writes every cable in fakeCablesCol back under this circuit. Unlike
		/// BuildIt it leaves CktNO and the end locations as they were.
		/// </summary>
		private void UpdateIt()
		{
			// Complete is reached only when every save below succeeds. An exception, such as the
			// one thrown for a missing cable row, leaves the scope without it and the work is
			// rolled back.
			using (esTransactionScope tx = new esTransactionScope())
			{
				CablesCollection savedCables = null;

				// The checkbox picks the end name: either the master system lookup's display text
				// or the Sysname of the item chosen in the CFE editor.
				if (ceUseSrcSys.Checked)
				{
					CircuitToEdit.CktSrc = lueMasterSrcSys.Text;
				}
				else
				{
					CircuitToEdit.CktSrc = SourceCFEItem.Sysname;
				}

				if (ceUseDestSys.Checked)
				{
					CircuitToEdit.CktDst = lueMasterDestSys.Text;
				}
				else
				{
					CircuitToEdit.CktDst = DestinationCFEItem.Sysname;
				}

				CircuitToEdit.CktStrandCount = spinCount.Text;
				CircuitToEdit.Owner = lueCustomer.Text;

				// A blank date editor stores the current moment rather than null.
				if (deInservice.EditValue != null)
				{
					CircuitToEdit.InServiceDate = (DateTime)deInservice.EditValue;
				}
				else
				{
					CircuitToEdit.InServiceDate = DateTime.Now;
				}

				CircuitToEdit.CktDescription = cboITSystem.Text;

				// Existing links are cleared before the model is rewritten. Backbone cables stay
				// in the database but lose their circuit fields, while jumper and horizontal
				// cables are marked for deletion. A null flag skips its test. Cables still present
				// in fakeCablesCol are stamped with this circuit again by the loop below.
				foreach (Cables cb in CircuitToEdit.CablesCollectionByCktID)
				{
					if (cb.IsBackbone.HasValue)
					{
						if (cb.IsBackbone.Value)
						{
							cb.CktID = null;
							cb.CktNo = null;
							cb.CktOrdinal = null;
							cb.CktStrandNumber = null;
						}
					}

					if (cb.IsJumper.HasValue)
					{
						if (cb.IsJumper.Value)
						{
							cb.MarkAsDeleted();
						}
					}

					if (cb.IsHorizontal.HasValue)
					{
						if (cb.IsHorizontal.Value)
						{
							cb.MarkAsDeleted();
						}
					}
				}

				CircuitToEdit.Save();

				foreach (AldaVio.ProjectFile.DAL.Cables fakeCable in fakeCablesCol)
				{
					fakeCable.CktNo = CircuitToEdit.CktNO;
					fakeCable.CktSrc = CircuitToEdit.CktSrc;
					fakeCable.CktDst = CircuitToEdit.CktDst;
					fakeCable.CktID = CircuitToEdit.CktGUID;

					// A non-null CableGUID marks a cable loaded from the database. The stored row
					// is fetched by that key and every non-key column is copied onto it from the
					// working entity, so Save updates that row instead of inserting a second one.
					// An unmatched GUID throws and aborts the whole transaction.
					if (fakeCable.CableGUID != null)
					{
						//it already exists in the database
						savedCables = new ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
						savedCables.Query.Where(savedCables.Query.CableGUID == fakeCable.CableGUID);
						if (!savedCables.Query.Load())
						{
							throw new System.NullReferenceException("Can't find primary key for existing cable");
						}
						Cables savedCable = savedCables[0];

						foreach (esColumnMetadata meta in fakeCable.es.Meta.Columns)
						{
							if (!meta.IsInPrimaryKey)
								savedCable.SetColumn(meta.PropertyName, fakeCable.GetColumn(meta.PropertyName));
						}
						savedCable.CktID = CircuitToEdit.CktGUID;
						savedCables.Save();
					}
					else
					{//the cable is new, and we are just populating
						// Cables without a GUID are attached to a fresh collection so that its
						// Save inserts them.
						savedCables = new ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
						savedCables.AttachEntity(fakeCable);
						savedCables.Save();
					}
				}

				tx.Complete();

				workSpace.DataAccess.EmitNeedsRefresh();
			}
		}

		/// <summary>
		/// Saves the circuit. Edit mode goes to UpdateIt. Otherwise a new circuit with a fresh GUID
		/// is added and saved before its cables, because each cable is stamped with that circuit's
		/// number and GUID.
		/// </summary>
		private void BuildIt()
		{
			if (this.FormMode == FormModes.Edit)
			{
				this.UpdateIt();
				return;
			}

			using (esTransactionScope tx = new esTransactionScope())
			{
				CablesCollection savedCables = null;
				CircuitsCollection outCollection = new CircuitsCollection(workSpace.CurrentProjectConnection);
				AldaVio.ProjectFile.DAL.Circuits newCkt = outCollection.AddNew();

				AldaVio.ProjectFile.DAL.Systems srcSystem = null,dstSystem = null;

				newCkt.CktNO = beCircuitName.Text;
				newCkt.CktGUID = Guid.NewGuid();

				// With a master system, the location comes from the Systems row looked up by the
				// lookup's EditValue. If that lookup returns null, the location stays unset.
				if (ceUseSrcSys.Checked)
				{
					newCkt.CktSrc = lueMasterSrcSys.Text;
					srcSystem = GetSystemsFromID((Guid)lueMasterSrcSys.EditValue);

					if (srcSystem != null)
						newCkt.CktSrcLocation = srcSystem.Location;
				}
				else
				{
					newCkt.CktSrc = SourceCFEItem.Sysname;
					newCkt.CktSrcLocation = SourceCFEItem.Location;
				}

				if (ceUseDestSys.Checked)
				{
					newCkt.CktDst = lueMasterDestSys.Text;
					dstSystem = GetSystemsFromID((Guid)lueMasterDestSys.EditValue);
					 
					if (dstSystem != null)
						newCkt.CktDstLocation = dstSystem.Location;
				}
				else
				{
					newCkt.CktDst = DestinationCFEItem.Sysname;
					newCkt.CktDstLocation = DestinationCFEItem.Location;
				}

				newCkt.CktStrandCount = spinCount.Text;
				newCkt.Owner = lueCustomer.Text;

				if (deInservice.EditValue != null)
				{
					newCkt.InServiceDate = (DateTime)deInservice.EditValue;
				}
				else
				{
					newCkt.InServiceDate = DateTime.Now;
				}

				newCkt.CktDescription = cboITSystem.Text;

				// New circuits take their initial status from the project-level default.
				newCkt.Status = cmsSettings.ProjectLevelSettings.cmscktDefaultNewStatus;
				outCollection.Save();

				foreach (AldaVio.ProjectFile.DAL.Cables fakeCable in fakeCablesCol)
				{
					fakeCable.CktNo = newCkt.CktNO;
					fakeCable.CktSrc = newCkt.CktSrc;
					fakeCable.CktDst = newCkt.CktDst;
					fakeCable.CktID = newCkt.CktGUID;

					// Same merge-or-insert rule as in UpdateIt.
					if (fakeCable.CableGUID != null)
					{
						//it already exists in the database
						savedCables = new ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
						savedCables.Query.Where(savedCables.Query.CableGUID == fakeCable.CableGUID);
						if (!savedCables.Query.Load())
						{
							throw new System.NullReferenceException("Can't find primary key for existing cable");
						}
						Cables savedCable = savedCables[0];

						foreach (esColumnMetadata meta in fakeCable.es.Meta.Columns)
						{
							if (!meta.IsInPrimaryKey)
								savedCable.SetColumn(meta.PropertyName, fakeCable.GetColumn(meta.PropertyName));
						}

						savedCable.CktID = newCkt.CktGUID;
						savedCables.Save();
					}
					else
					{//the cable is new, and we are just populating
						savedCables = new ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
						savedCables.AttachEntity(fakeCable);
						savedCables.Save();
					}
				}

				// The counter advances only when NextNumber is positive. For example, 1005 from
				// butClearAll_Click is stored as 1006. It is written inside the transaction, so it
				// rolls back with the circuit.
				if (NextNumber > 0)
				{
					NextNumber = NextNumber + 1;
					UpdateNextCktNumber((int)NextNumber);
				}

				tx.Complete();

				workSpace.DataAccess.EmitNeedsRefresh();
			}
		}

		private void butCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void tabbedControlGroup1_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e)
		{
			if (e.Page.Name.ToLower() == "grouppreview")
			{
				//auto preview, so clear out what has been painted and paint a new model
				//based on what is selected in the quick fill grid. Auto schematic peculiarities like device spacing, hiding elements and such
				//won't show, but the generous page size will fit.

				//but, we won't bother previewing if there's nothing in the current model

				if (fakeCablesCol.Count == 0)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("Nothing to preview. Please add jumpers, backbone segments, etc.");
					e.Cancel = true;
					return;
				}

				// The overlay is switched off on the preview and auto pages and on only for the
				// manual page.
				this.graphicalOverlay1.Enabled = false;
				ClearDoc();

				AldaVio.MIBETO.CMS.CircuitBuilder cb = new AldaVio.MIBETO.CMS.CircuitBuilder(workSpace);
				// CircuitBuilder draws into the vdPrev document that ClearDoc has just reset,
				// labelled with the circuit name from the form.
				AldaVio.ProjectFile.DAL.CablesCollection clone = fakeCablesCol.Clone<CablesCollection>();

				using (HourGlass hg = new HourGlass())
				{
					cb.BuildIt(clone, vdPrev.BaseControl.ActiveDocument, beCircuitName.Text);
				}
			}
			else if (e.Page.Name.ToLower() == "groupmanual")
			{
				this.graphicalOverlay1.Enabled = true;
			}
			else if (e.Page.Name.ToLower() == "groupauto")
			{
				//make sure we've defined a circuit-to-equip

				this.graphicalOverlay1.Enabled = false;

				if (string.IsNullOrEmpty(lueSystemsAtDest.Text))
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("Please jumper to equipment for the first link before using the Find function.");
					e.Cancel = true;
					return;
				}

				// The last row of the manual grid is taken as the end of the chain, and the switch
				// is cancelled if it is not a Cables entity. Its CktOrdinal seeds the starting
				// ordinal for the automatic search, and the destination equipment becomes the
				// first system.
				Cables lastCable = gvProposedManual.GetRow(gvProposedManual.RowCount - 1) as Cables;
				if (lastCable == null)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("Please jumper to equipment for the first link before using the Find function.");
					e.Cancel = true;
					return;
				}

				lueFirstSys.EditValue = lueSystemsAtDest.EditValue;

				cablesColBSLeft.DataSource = null;
				cboUsePassNumber.Properties.Items.Clear();
				spinStartingOrdinal.EditValue = lastCable.CktOrdinal;
			}
		}

		#region IGlobalDrawingSettingsChanged Members

		/// <summary>
		/// Callback of IGlobalDrawingSettingsChanged; reloads the user drawing settings into the
		/// preview document.
		/// </summary>
		public void SettingsChanged()
		{
			this.GetGlobalUserDrawingSettings();
		}

		#endregion

		/// <summary>
		/// Applies user colors and sizes to the preview document and reads the connector-mismatch
		/// warning flag. One vdColor is reused, with each FromString overwriting the previous
		/// color. Any failure, such as a non-numeric PickSize for Int32.Parse, is swallowed by the
		/// empty catch, and every later step, including the warning flag, is skipped.
		/// </summary>
		private void GetGlobalUserDrawingSettings()
		{
			try
			{
				vdColor color = new vdColor();
				color.Palette = new vdPalette();
				color.FromString(SettingsUtilities.DrawingSettings.GetUserDrawingSetting("BackGround"));
				vdPrev.BaseControl.ActiveDocument.Palette.Background = color.SystemColor;
				vdPrev.BaseControl.ActiveDocument.GlobalRenderProperties.PickSize = Int32.Parse(SettingsUtilities.DrawingSettings.GetUserDrawingSetting("PickSize"));
				vdPrev.BaseControl.ActiveDocument.GlobalRenderProperties.AxisSize = Int32.Parse(SettingsUtilities.DrawingSettings.GetUserDrawingSetting("CrossSize"));
				vdPrev.BaseControl.ActiveDocument.GlobalRenderProperties.GripSize = Int32.Parse(SettingsUtilities.DrawingSettings.GetUserDrawingSetting("GripSize"));
				color.FromString(SettingsUtilities.DrawingSettings.GetUserDrawingSetting("GripColor"));
				vdPrev.BaseControl.ActiveDocument.GlobalRenderProperties.GripColor = color.SystemColor;
				color.FromString(SettingsUtilities.DrawingSettings.GetUserDrawingSetting("OSnapColor"));
				vdPrev.BaseControl.ActiveDocument.GlobalRenderProperties.OsnapColor = color.SystemColor;

				vdPrev.BaseControl.ActiveDocument.CommandAction.RegenAll();

				// The default string is "True". bool.TryParse sets outres to false when the text
				// is not a boolean, so a value like "yes" turns the warning off rather than
				// keeping the initial true.
				string res = SettingsUtilities.GetProjectSetting(SettingsPaths.CMS, "CMS_WARN_CONNECTOR_MISMATCH", true.ToString());
				bool outres = true;
				bool.TryParse(res, out outres);

				this.warnConnectorMismatch = outres;
			}
			catch { ;}
		}

		/// <summary>
		/// Resets the preview to a new empty document, then applies user settings and AldaVio
		/// defaults so they act on that new document.
		/// </summary>
		private void ClearDoc()
		{
			vdPrev.BaseControl.EnsureDocument();
			vdPrev.BaseControl.ActiveDocument.New();

			GetGlobalUserDrawingSettings();
			ValidateDwg.EnsureAldaVioDefaults(vdPrev.BaseControl.ActiveDocument, AldaVio.CommonPaths.Paths.GetSupportPath("%BLOCKS%"));

			vdPropertyGrid1.SelectedObject = vdPrev.BaseControl.ActiveDocument;
			vdPrev.BaseControl.ActiveDocument.ShowUCSAxis = false;
		}

		/// <summary>
		/// Empties the working cable model and resets navigation to a single step, leaving the
		/// circuit name and master systems in place.
		/// </summary>
		private void butClearCables_Click(object sender, EventArgs e)
		{
			lueSystemsAtDest.EditValue = null;
			outputsCollectionBindingSource.DataSource = null;
			beFromEquip.EditValue = null;
			outputsCollectionBindingSource.DataSource = null;

			if (this.FormMode == FormModes.Edit)
			{
				//we have real cables attached - detach
				for (int i = fakeCablesCol.Count - 1; i >= 0; i--)
				{
					// Iterating from the end keeps the indexes valid while each DetachEntity
					// removes an item.
					fakeCablesCol.DetachEntity(fakeCablesCol[i]);
				}
			}
			else
			{
				// A new circuit's cables are flagged as deleted in the collection instead of
				// detached.
				fakeCablesCol.MarkAllAsDeleted();
			}

			// Rebinding refreshes the manual grid. The master source handler then re-runs as if
			// the source had been picked again.
			PreviewCablesColBSManual.ResetBindings(false);

			//on clear its as if you re-selected the master source, 
			lueMasterSrcSys_EditValueChanged(null,null);

			NavCurrent = 1;
			NavMax = 1;

			DoNavigation();
		}

		/// <summary>
		/// Resets the whole form for a new circuit. A fresh number is read from the counter and
		/// formatted, then butClearCables_Click clears the cables and the CFE ends are dropped.
		/// </summary>
		private void butClearAll_Click(object sender, EventArgs e)
		{
			lueMasterSrcSys.EditValue = null;
			lueMasterDestSys.EditValue = null;
			beFromEquip.EditValue = null;
			lueSystemsAtDest.EditValue = null;
			int digitsToPad = 3;

			// TryParse leaves 0 on failure, so the default of 3 is set again.
			if (!int.TryParse(workSpace.Settings.ProjectSettings.LeadingZeros, out digitsToPad))
			{
				digitsToPad = 3;
			}

			NextNumber = GetNextCktNumber();
			// The number is left-padded and placed into the project's circuit number format. For
			// example, 7 with 3 digits becomes "007"; PadLeft never truncates, so 12345 stays
			// "12345".
			beCircuitName.Text = string.Format(cmsSettings.ProjectLevelSettings.cmsCircuitNumberFormat, NextNumber.ToString().PadLeft(digitsToPad, '0'));
			this.butClearCables_Click(null, null);
			beDestCFE.EditValue = null;
			beSrcCFE.EditValue = null;
			SourceCFEItem = null;
			DestinationCFEItem = null;
		}

		/// <summary>
		/// Writes the CKT counter. When no CKT row exists, a new one is seeded from the "Starting
		/// Cable Number" setting (default "1001") and the passed value is not used. Convert.ToInt32
		/// throws if that setting is not numeric.
		/// </summary>
		private void UpdateNextCktNumber(int next)
		{
			NextNumbersCollection nums = new NextNumbersCollection(workSpace.CurrentProjectConnection);
			nums.Query.Where(nums.Query.SequenceKey == "CKT");
			if (!nums.Query.Load())
			{
				NextNumbers num = nums.AddNew();
				num.SequenceKey = "CKT";
				num.NumberID = new Guid();
				string startingNum = SettingsUtilities.GetProjectSetting(SettingsPaths.Project, "Starting Cable Number", "1001", workSpace);
				int startNum = System.Convert.ToInt32(startingNum);
				num.NextNumber = startNum;
				nums.Save();
			}
			else
			{
				nums[0].NextNumber = next;
			}

			nums.Save();
		}

		/// <summary>
		/// Reads the CKT counter without advancing it, creating the row on first use. For example,
		/// with no row and the default setting it creates the row and returns 1001.
		/// NextNumber.Value throws if the stored row holds null.
		/// </summary>
		private long GetNextCktNumber()
		{
			NextNumbersCollection nums = new NextNumbersCollection(workSpace.CurrentProjectConnection);
			nums.Query.Where(nums.Query.SequenceKey == "CKT");
			if (!nums.Query.Load())
			{
				//this is the first workarea run, so set it up to the current
				//base cable number
				NextNumbers num = nums.AddNew();
				num.SequenceKey = "CKT";
				num.NumberID = Guid.NewGuid();
				string res = SettingsUtilities.GetProjectSetting(SettingsPaths.Project, "Starting Cable Number", "1001", workSpace);
				int startNum = System.Convert.ToInt32(res);
				num.NextNumber = startNum;
				nums.Save();
			}

			return nums[0].NextNumber.Value;
		}

		private void gvFrom_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			// Repaints the form and all child controls when the grid selection changes; the
			// top-row handler below does the same when the grid scrolls.
			this.Invalidate(true);
		}

		private void gvFrom_TopRowChanged(object sender, EventArgs e)
		{
			this.Invalidate(true);
		}
	}
}
