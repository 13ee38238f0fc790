/*
 * Edits the project's locations table in the shared grid form and pushes renamed locations into
 * drawings, the systems table and the cables table. Start loads the table through the project
 * connection, records the loaded values as the baseline with SetOlds, and makes the grid read-only
 * when the project info row is checked out. It also sets column visibility, captions, highlighting
 * and sorting from project settings. collection_ListChanged queues each edited row in lbChanges.
 * Save checks lengths, saves the collection and, once confirmed, sends each queued row's old and
 * new qualified location to Utilities before resetting the baseline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using EntitySpaces.Interfaces;

using AldaVio;
using AldaVio.Delegates;
using AldaVio.Find;
using AldaVio.Translation;

using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;
using VectorDraw.Serialize;
using VectorDraw.Actions;

using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

using GALVAVIK.Utils;
using AldaVio.ProjectFile.DAL;

using AldaVio.HelperClasses;

namespace AldaVio
{
	public class frmProjectLocationsGrid : global::AldaVio.GridFormBase.GridFormBase, INeedsRefresh
	{
		/// <summary>
		/// This is the same object that is assigned to Collection, kept with its concrete type so
		/// SetOlds can be called on it.
		/// </summary>
		AldaVio.ProjectFile.DAL.LocationsCollection m_LocationsCollection;
		private global::AldaVio.Workspace m_WS;

		public frmProjectLocationsGrid(global::AldaVio.Workspace ws)
		{
			InitializeComponent();
			this.m_WS = ws;
			
			this.Text = "Subsystem Locations";
			// The new bar item opens an add-location dialog instead of adding a grid row. Start
			// also sets NewItemRowPosition to None, so the grid shows no new-item row.
			this.newItem.ItemClick += new ItemClickEventHandler(bbiView_ItemClick);
			this.progressItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// Refresh reloads the rows, so SetOlds makes them the baseline again.
			this.Refreshed += (a, b) => this.m_LocationsCollection.SetOlds();
		}

		void bbiView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Pending edits are saved first, because Start replaces the collection.
			if(this.Collection != null && this.Collection.IsDirty)
			{
				Save();
				// If Save left the collection dirty, for example because the 50-character check
				// blocked it, the reload is skipped so the unsaved edits are not replaced.
				if(this.Collection.IsDirty) return;
			}
			
			frmAddLocation frm = new frmAddLocation(m_WS);
			frm.ShowDialog();
			
			// The table is reloaded whatever the dialog returned, so a location added there shows
			// up in the grid.
			Start();
		}
		
		private void frmProjectLocationsGrid_Load(object sender, System.EventArgs e)
		{
			this.Application = this.m_WS;
			
			this.ExplanationText = "This shows the project specific Locations table. Double clicking a location displays the Use of that location";
			
			Start();
		}
		
		private void Start()
		{
			// Each call builds a new collection, and the Refreshed handler set in the constructor
			// acts on whichever one was created last.
			this.m_LocationsCollection = new AldaVio.ProjectFile.DAL.LocationsCollection(this.m_WS.CurrentProjectConnection);
			this.mainGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
			this.m_LocationsCollection.LocationDelimeter = this.m_WS.Settings.ProjectSettings.LocationDelimeter;
			this.m_LocationsCollection.LoadAll();
			// SetOlds makes the loaded values the baseline that a rename is pushed from.
			this.m_LocationsCollection.SetOlds();
			this.Collection = this.m_LocationsCollection;
			
			AldaVio.ProjectFile.DAL.ProjectInfoCollection coll = new AldaVio.ProjectFile.DAL.ProjectInfoCollection(m_WS.CurrentProjectConnection);
			coll.LoadAll();
			// This requires at least one project info row, and the first row's CheckedOut must
			// have a value.
			if(coll[0].CheckedOut.Value == true)
			{
				this.ReadOnly = true;
			}
			else
			{
				this.ShowChangesList = true;
			}
			
			this.mainGridView.Columns["LocQualified"].Visible = false;
			this.mainGridView.Columns["LocationID"].Visible = false;
			this.mainGridView.Columns["LSortOrder"].Visible = false;
			this.mainGridView.Columns["LFlagged"].Visible = false;
			this.mainGridView.Columns["LocThreadTag"].Visible = false;
			this.mainGridView.Columns["IsNewLoc"].Visible = false;
			this.mainGridView.Columns["LUsed"].OptionsColumn.AllowEdit = false;
			this.mainGridView.Columns["LUsed"].OptionsColumn.ReadOnly = true;
			this.mainGridView.Columns["LDescr"].Caption = "Description";
			this.mainGridView.Columns["Campus"].Visible = m_WS.Settings.ProjectSettings.alEnableCampus;
			this.mainGridView.Columns["Building"].Visible = m_WS.Settings.ProjectSettings.alEnableBuilding;
			this.mainGridView.Columns["Floor"].Visible = m_WS.Settings.ProjectSettings.alEnableFloor;
			this.mainGridView.Columns["Room"].Visible = m_WS.Settings.ProjectSettings.alEnableRoom;
			this.mainGridView.Columns["Campus"].Caption = m_WS.Settings.ProjectSettings.alCampusCaption;
			this.mainGridView.Columns["Building"].Caption = m_WS.Settings.ProjectSettings.alBuildingCaption;
			this.mainGridView.Columns["Floor"].Caption = m_WS.Settings.ProjectSettings.alFloorCaption;
			this.mainGridView.Columns["Room"].Caption = m_WS.Settings.ProjectSettings.alRoomCaption;
			this.mainGridView.Columns["Rack"].Caption = m_WS.Settings.ProjectSettings.alRackCaption;
			
			DevExpress.XtraGrid.StyleFormatCondition condition = new DevExpress.XtraGrid.StyleFormatCondition(DevExpress.XtraGrid.FormatConditionEnum.Expression);
			condition.Column = this.mainGridView.Columns["LocationID"];
			// Rows whose IsNewLoc is true are painted white on red in the condition's column.
			condition.Expression = "IsNewLoc = true";
			condition.Appearance.BackColor = System.Drawing.Color.Red;
			condition.Appearance.ForeColor = System.Drawing.Color.White;
			condition.Appearance.Options.UseBackColor = true;
			condition.Appearance.Options.UseForeColor = true;
			this.mainGridView.FormatConditions.Add(condition);
			
			//Column sort	
			try
			{
				// BeginSort and EndSort batch the five sort changes. EndSort sits in finally so
				// the view is never left inside a sort batch, even when a column lookup throws.
				this.mainGridView.BeginSort();
				this.mainGridView.Columns["Campus"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
				this.mainGridView.Columns["Building"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
				this.mainGridView.Columns["Floor"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
				this.mainGridView.Columns["Room"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
				this.mainGridView.Columns["Rack"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			}
			catch
			{
				//If the table doesn't exist error is thrown on start so just reset.				
			}
			finally
			{
				this.mainGridView.EndSort();
			}
			
			this.mainGridView.OptionsView.ShowAutoFilterRow = true;
		}
		
		void INeedsRefresh.NeedsRefresh()
		{
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbChanges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// lbChanges
			// 
			this.lbChanges.Size = new System.Drawing.Size(155, 142);
			// 
			// frmProjectLocationsGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(706, 302);
			this.Name = "frmProjectLocationsGrid";
			this.ShowExplanationText = true;
			this.Text = "Subsystem Locations";
			this.Load += new System.EventHandler(this.frmProjectLocationsGrid_Load);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbChanges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		// components for the grid designer
		IContainer components;

		public override void collection_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
		    // Only item edits on a dirty collection are queued. Adds, deletes and resets are
		    // ignored here.
		    if (this.Collection.IsDirty == false) return;
		    if (e.ListChangedType != System.ComponentModel.ListChangedType.ItemChanged) return;
		    
			this.saveItem.Enabled = this.Collection.IsDirty;
			this.undoItem.Enabled = this.Collection.IsDirty;
			
			if(this.Collection is AldaVio.ProjectFile.DAL.LocationsCollection)
			{
				// e.NewIndex is the changed item's index in the bound collection.
				AldaVio.ProjectFile.DAL.Locations loc = (this.Collection as AldaVio.ProjectFile.DAL.LocationsCollection)[e.NewIndex];
				
				if(loc == null) return;
				// Removing and re-adding moves a row that is already queued to the end. Each
				// location therefore appears once, in order of its latest edit.
				if(this.lbChanges.Items.Contains(loc) == true)
				{
					this.lbChanges.Items.Remove(loc);
					this.lbChanges.Items.Add(loc);
				}
				else
				{
					this.lbChanges.Items.Add(loc);
				}
				
				this.mainGridView.InvalidateRows();
			}
		}
		
		public override void Save()
		{
			// Nothing is saved when any row's displayed QualifiedLocation is longer than 50
			// characters; for example, one row of 51 characters blocks the whole save.
			if(ValuesBelow50() == false)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Values longer than 50 not allowed");
				return;
			}
			
			// The database save happens before the question about drawings, so answering No keeps
			// the table edits but does not push them into drawings or other tables.
			this.Collection.Save();
			
			this.saveItem.Enabled = this.Collection.IsDirty;
			this.undoItem.Enabled = this.Collection.IsDirty;
			
			AldaVio.ProjectFile.DAL.LocationsCollection coll = null;
			if(this.Collection is AldaVio.ProjectFile.DAL.LocationsCollection)
			{
				coll = this.Collection as AldaVio.ProjectFile.DAL.LocationsCollection;
				
				//Eliminate all the blank requests
				if(this.lbChanges.Items.Count == 0) return;
				
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				for(int i = 0; i <= this.lbChanges.Items.Count - 1; i++)
				{
					AldaVio.ProjectFile.DAL.Locations loc = (AldaVio.ProjectFile.DAL.Locations)this.lbChanges.Items[i];
					if(loc == null) continue;
					sb.AppendLine(loc.ToString());
				}
				
				DialogResult res = DevExpress.XtraEditors.XtraMessageBox.Show(
					this,
					string.Format(
						xlate.TR("Do you want to replace the values in all the drawings with the following?\n{0}"), 
						sb.ToString()),
						xlate.TR("Confirm"),
						MessageBoxButtons.YesNo,
						System.Windows.Forms.MessageBoxIcon.Asterisk
				);
				
				switch (res)
				{
					case DialogResult.No:
						this.lbChanges.Items.Clear();
						// On No, the queue is dropped and the saved values become the new
						// baseline, so a later rename is measured from them.
						coll.SetOlds();	
					    return;
					case DialogResult.Yes:
						break;
				}
				
				Utilities u = new Utilities(m_WS);
				u.SBMessage += new WCGenericEventHandler(OnSBMessage);
				u.Progress += new ProgressHandler(OnProgress);
				
				//Build a list of all the modified drawings.
				System.Text.StringBuilder sbReport = new System.Text.StringBuilder();
				using(HourGlass hg = new HourGlass())
				{
					// The loop runs backwards so that RemoveAt(i) does not shift items still to be
					// processed. For each location, the old and new qualified names are passed to
					// three updates, and their returned text is collected for the report.
					for(int i = this.lbChanges.Items.Count - 1; i >= 0; i--)
					{
						AldaVio.ProjectFile.DAL.Locations loc = (AldaVio.ProjectFile.DAL.Locations)this.lbChanges.Items[i];
						if(loc == null) return;
						
						sbReport.Append(u.UpdateLocationInAllDrawings(loc.OldQualifiedLocation, loc.QualifiedLocation));
						sbReport.Append(u.UpdateLocationInSystemsTable(loc.OldQualifiedLocation, loc.QualifiedLocation));
						sbReport.Append(u.UpdateLocationsInCablesTable(loc.OldQualifiedLocation, loc.QualifiedLocation));
						this.lbChanges.Items.RemoveAt(i);
						
						u.SBMessage -= new WCGenericEventHandler(OnSBMessage);
						u.Progress -= new ProgressHandler(OnProgress);
					}
				}
				
				//Make the report
				if(!string.IsNullOrEmpty(sbReport.ToString()))
				{
					frmStatusReport sr = new frmStatusReport(this.m_WS);
					sr.StatusText = sbReport.ToString();
					sr.ShowDialog();	
				}
				
			}
			
			// The queue is cleared and SetOlds makes the current values the baseline, so the next
			// save does not push the same rename again.
			this.lbChanges.Items.Clear();
			coll.SetOlds();	
			
		}
		
		private bool ValuesBelow50()
		{
			// Row handles 0 to RowCount minus 1 address the rows in the view, and the check uses
			// their display text rather than the stored values.
			for (int i = 0; i < this.mainGridView.RowCount; i++)
			{
				if(mainGridView.GetRowCellDisplayText(i, "QualifiedLocation").Length > 50) return false;
			}
			
			return true;
		}

		private void OnProgress(object sender, ProgressEventArgs e)
		{
		}
		
		private void OnSBMessage(object sender, WCGenericEventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}
	}
}
