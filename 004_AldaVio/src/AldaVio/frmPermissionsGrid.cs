/*
 * A Windows Forms grid editor for permission records, built on a shared grid base form. The
 * constructor keeps the workspace, sets the icon and translates the caption and controls. On load,
 * administrators get every permission record, while others get only those for their own group. The
 * collection is handed to the base grid, identifying columns are hidden or made read-only, and
 * adding and deleting rows is switched off, with editing also switched off for non-administrators.
 */
using System;
using AldaVio.Permissions.DAL;


namespace AldaVio
{
	public class frmPermissionsGrid : AldaVio.GridFormBase.GridFormBase
	{
		
		
		private Workspace workspace;
		
		PermissionsCollection permissions;
		
		private System.ComponentModel.IContainer components;

		public frmPermissionsGrid(Workspace ws)
		{
			InitializeComponent();
			workspace = ws;
			Icon = ws.ProgramIcon;
			Text = AldaVio.Translation.xlate.TR("Permissions Editor");
			AldaVio.Translation.xlate.xLateForm(this);
		}
			
		private void frmPermissionsGrid_Load(object sender, EventArgs e)
			{
				
				if (workspace.IsAdministrator)
				{
					permissions = workspace.DataAccess.GetAllPermissionsCollection();
				}
				else
				{
					permissions = workspace.DataAccess.GetMyPermissionsCollection(workspace.Identity.MyGroup);
				}
				
				try
				{
					Application = workspace;
					Collection = permissions;

				}
				catch (Exception)
				{
					throw;
				}
				
				// Hide columns to prevent user modifies
				mainGridView.Columns[permissions.Query.PermGUID.ToString()].Visible = false;
				// These column lookups run after Collection is assigned, and take their names from
				// the collection's query fields.
				mainGridView.Columns[permissions.Query.GroupName.ToString()].OptionsColumn.ReadOnly = true;
				mainGridView.Columns[permissions.Query.Name.ToString()].OptionsColumn.ReadOnly = true;
				mainGridView.Columns[permissions.Query.GroupName.ToString()].OptionsColumn.AllowEdit = false;
				mainGridView.Columns[permissions.Query.Name.ToString()].OptionsColumn.AllowEdit = false;
				mainGridView.Columns["PermGuid"].Visible = false;
				mainGridView.Columns["ObjectType"].OptionsColumn.ReadOnly = true;
				
				// Prevent user from modification
				if (workspace.IsAdministrator == false)
				{
					permissions.AllowEdit = false;
				}
				
				// This holds for administrators too, so only existing rows can be edited.
				permissions.AllowDelete = false;
				permissions.AllowNew = false;
			}
		
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// frmPermissionsGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(503, 264);
			this.Name = "frmPermissionsGrid";
			this.Load += new System.EventHandler(this.frmPermissionsGrid_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
