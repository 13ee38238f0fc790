/*
 * Shows every row of the project's discrepancy report table in the shared grid form, loaded when
 * the form loads. The constructor hides the changes list and the save-as, new and edit bar items.
 * The load handler reads the rows through the current project's connection, turns on the
 * auto-filter row, and hides the two GUID key columns.
 */
using System;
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
	public class frmProjectDiscrepencies : global::AldaVio.GridFormBase.GridFormBase
	{
		private global::AldaVio.Workspace m_WS;

		public frmProjectDiscrepencies(global::AldaVio.Workspace ws)
		{
			InitializeComponent();
			this.m_WS = ws;
			
			this.Text = xlate.TR("Locations with Values Longer than 50 characters");
			this.Icon = ws.ProgramIcon;
			this.ShowChangesList = false;
			this.bbiSaveAs.Visibility = BarItemVisibility.Never;
			this.newItem.Visibility = BarItemVisibility.Never;
			this.editMenuItem.Visibility = BarItemVisibility.Never;
		}
		
		
		private void frmProjectLocationsGrid_Load(object sender, System.EventArgs e)
		{
			this.Application = this.m_WS;
			
			AldaVio.ProjectFile.DAL.DiscrepancyReportCollection collection = new AldaVio.ProjectFile.DAL.DiscrepancyReportCollection();
			// The connection name is set before LoadAll, so the query runs against the open
			// project's database.
			collection.es.Connection.Name = this.m_WS.CurrentProjectConnection.Name;
			
			collection.LoadAll();
			this.Collection = collection;
			this.mainGridView.OptionsView.ShowAutoFilterRow = true;
			// Columns are found by the query's column names cast to string. These lookups need the
			// grid to already have columns built from the collection assigned just above.
			this.mainGridView.Columns[(string)collection.Query.RepGUID].Visible = false;
			this.mainGridView.Columns[(string)collection.Query.DiscrepGUID].Visible = false;
		}
		
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
			this.SuspendLayout();
			//
			// frmProjectDiscrepencies
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(706, 302);
			this.Name = "frmProjectDiscrepencies";
			this.Text = "Subsystem Locations";
			this.Load += new System.EventHandler(this.frmProjectLocationsGrid_Load);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		// components for the grid designer
		IContainer components;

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
