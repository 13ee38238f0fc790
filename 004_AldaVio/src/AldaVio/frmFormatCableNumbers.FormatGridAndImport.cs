/*
 * Edits cable number formats or naming schemes in one shared grid, and `formatMode` picks which of
 * the two the form works on. When the lookup selection changes, the chosen master's detail rows
 * are sorted by `Order` and bound to the grid. Columns are then hidden and given editors for that
 * mode, `SelectedFormat` is set on the masters, and captions and the preview are rebuilt. Save and
 * cancel look up the same master again from the lookup's Guid, then persist or reject its details
 * and the master collection. Import registers a temporary connection to another project file,
 * syncs its masters and details into the current project, shows the counts, then removes the
 * connection.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using AldaVio.Enums;
using AldaVio.ES.Common;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;

namespace AldaVio
{
	public partial class frmFormatCableNumbers : XtraForm
	{
		/// <summary>
		/// Handler for a new lookup selection. With no selection it returns before touching the
		/// grid. A Guid that matches no loaded master throws before any rebinding, so the grid
		/// keeps showing the previous format.
		/// </summary>
		private void OnFormatSelectionChanged(object sender, EventArgs e)
		{

			#region Detail Maps Total loop
			if (this.formatMode == AldaVio.Enums.FormatModes.Cables)
			{
				#region  Detail Maps Total loop for Cable Numbers  

				#region Set cableNoFormat 
				if (this.formatLookUp.EditValue == null)
					return;

				// `EditValue` is unboxed to `Guid`, so the lookup's value must be a primary key
				// from `cableNoFormats`.
				CableNoFormatMaster cableNoFormat = this.cableNoFormats.FindByPrimaryKey(
					(System.Guid)this.formatLookUp.EditValue);


				if (cableNoFormat == null)
					throw new ArgumentNullException("Definition Error: Cable Format Not defined!");
				#endregion

				#region Load Cable No Format

				// The filter sorts the detail rows by `Order` before binding, so rows stored with
				// Orders 3, 1, 2 appear in the grid as 1, 2, 3.
				CableNoFormatDetailCollection cnfdc = cableNoFormat.CableNoFormatDetailCollectionByFKCableFormatMaster;

				((esEntityCollection<AldaVio.ProjectFile.DAL.CableNoFormatDetail>)cnfdc).Filter = ((from c in System.Linq.Queryable.AsQueryable<AldaVio.ProjectFile.DAL.CableNoFormatDetail>(cableNoFormat.CableNoFormatDetailCollectionByFKCableFormatMaster)
																									   orderby c.Order
																									   select c));
				#endregion

				#region Bind data to grid
				// As in the naming-scheme branch, the grid makes its columns from the detail type.
				this.gridView.Columns.Clear();
				// Both sources are cleared and then reassigned, after `Columns.Clear`, so the grid
				// builds its columns again from the detail type. `ConfigureCableNoColumns` must
				// run after this, because it looks the new columns up by name.
				this.cableNoBindingSource.DataSource = null;
				this.cableNoBindingSource.DataSource = cableNoFormat.CableNoFormatDetailCollectionByFKCableFormatMaster;
				this.detailGrid.DataSource = null;
				this.detailGrid.DataSource = this.cableNoBindingSource;
				this.ConfigureCableNoColumns();
				#endregion

				#region Set Radio Button

				// Sets `SelectedFormat` true on each master whose `FormatGUID` equals the chosen
				// one under nullable equality. Both null counts as equal, one null as unequal, and
				// otherwise the values are compared. If the chosen master's `FormatGUID` is null,
				// every master with a null `FormatGUID` is marked true as well.
				foreach (CableNoFormatMaster cnfm in this.cableNoFormats)
				{
					System.Guid? formatGUID = cnfm.FormatGUID;
					System.Guid? formatGUID2 = cableNoFormat.FormatGUID;
					cnfm.SelectedFormat = new bool?(formatGUID.HasValue == formatGUID2.HasValue && (!formatGUID.HasValue || formatGUID.GetValueOrDefault() == formatGUID2.GetValueOrDefault()));
				}

				#endregion
				#endregion
			}
			else
			{
				#region  Detail Maps Total loop for Naming Schemes

				#region Set scheme
				if (this.formatLookUp.EditValue == null)
					return;

				// As in the cable branch, a null `EditValue` returns early, and the value must be
				// a key from `sysNameFormats`.
				SysNameFormatMaster scheme = this.sysNameFormats.FindByPrimaryKey((System.Guid)this.formatLookUp.EditValue);

				if (scheme == null)
					throw new ArgumentNullException("Definition Error: Naming Scheme Not defined!");
				#endregion

				#region Load Naming Scheme Details
				SysNameFormatDetailCollection sfdc = scheme.SysNameFormatDetailCollectionByFKSysNameFormatDetail;

				((esEntityCollection<AldaVio.ProjectFile.DAL.SysNameFormatDetail>)sfdc).Filter = ((from c in System.Linq.Queryable.AsQueryable<AldaVio.ProjectFile.DAL.SysNameFormatDetail>(scheme.SysNameFormatDetailCollectionByFKSysNameFormatDetail)
																								   orderby c.Order
																								   select c));
				#endregion

				#region Bind data to grid
				// Unlike the cable branch, the detail collection is bound straight to the grid
				// with no binding source in between.
				this.gridView.Columns.Clear();
				this.detailGrid.DataSource = null;
				this.detailGrid.DataSource = scheme.SysNameFormatDetailCollectionByFKSysNameFormatDetail;
				this.ConfigureSysNameColumns();
				#endregion

				#region Set Radio Button

				// Same selection marking as for cable formats, applied to the naming scheme
				// masters.
				foreach (SysNameFormatMaster schm in this.sysNameFormats)
				{
					SysNameFormatMaster cniScheme = schm;
					System.Guid? formatGUID = schm.FormatGUID;
					System.Guid? formatGUID2 = scheme.FormatGUID;
					cniScheme.SelectedFormat = new bool?(formatGUID.HasValue == formatGUID2.HasValue && (!formatGUID.HasValue || formatGUID.GetValueOrDefault() == formatGUID2.GetValueOrDefault()));
				}

				#endregion
				#endregion
			}
			#endregion

			// Runs for both modes, after the new columns exist, so captions and the preview follow
			// the freshly bound rows.
			ApplyColumnCaptions();

			BuildPreview();
		}

		/// <summary>
		/// Expects every named column to exist in the grid built from `SysNameFormatDetail`.
		/// `DataType` gets `descriptionComboBox` here, whereas cable mode uses `cableComboEditor`.
		/// `NumberAccessType` gets `detailComboBox`, a column that cable mode does not touch.
		/// </summary>
		private void ConfigureSysNameColumns()
		{
			#region grid Hidden Columns
			this.gridView.Columns["AutogenerateNumber"].Visible = false;
			this.gridView.Columns["DefaultValue"].Visible = false;
			this.gridView.Columns["Enabled"].Visible = false;
			this.gridView.Columns["EnvironmentVariable"].Visible = false;
			this.gridView.Columns["FKFormatMaster"].Visible = false;
			this.gridView.Columns["FKSignalType"].Visible = false;
			this.gridView.Columns["Format"].Visible = false;
			this.gridView.Columns["NumberActiveDigit"].Visible = false;
			this.gridView.Columns["NumberFormatType"].Visible = false;
			this.gridView.Columns["NumberStep"].Visible = false;
			this.gridView.Columns["OptionsCount"].Visible = false;
			this.gridView.Columns["OptionsList"].Visible = false;
			#endregion
			#region grid ColumnEditors
			this.gridView.Columns["DataType"].ColumnEdit = this.descriptionComboBox;
			this.gridView.Columns["NumberAccessType"].ColumnEdit = this.detailComboBox;
			this.gridView.Columns["AutogeneratePostFix"].ColumnEdit = this.browseButtonEdit;
			#endregion
		}

		/// <summary>
		/// Column setup for `CableNoFormatDetail`. Here `AutogenerateNumber` takes `detailComboBox`
		/// rather than being hidden as in naming-scheme mode, while `AutogeneratePostFix` takes the
		/// same browse editor in both modes.
		/// </summary>
		private void ConfigureCableNoColumns()
		{
			#region grid Hidden Columns
			this.gridView.Columns["AutogenerateNumberPostFix"].Visible = false;
			this.gridView.Columns["AutogeneratePrefix"].Visible = false;
			this.gridView.Columns["EnvironmentVariable"].Visible = false;
			this.gridView.Columns["FKCableFormatMaster"].Visible = false;
			this.gridView.Columns["FKDiscipline"].Visible = false;
			this.gridView.Columns["FKSignalType"].Visible = false;
			this.gridView.Columns["Format"].Visible = false;
			this.gridView.Columns["NumberActiveDigit"].Visible = false;
			this.gridView.Columns["NumberFormatType"].Visible = false;
			this.gridView.Columns["NumberStep"].Visible = false;
			this.gridView.Columns["OptionsCount"].Visible = false;
			this.gridView.Columns["OptionsList"].Visible = false;
			#endregion

			#region grid ColumnEditors

			this.gridView.Columns["DataType"].ColumnEdit = this.cableComboEditor;
			this.gridView.Columns["AutogenerateNumber"].ColumnEdit = this.detailComboBox;
			this.gridView.Columns["AutogeneratePostFix"].ColumnEdit = this.browseButtonEdit;

			#endregion
		}

		private void OnCloseClicked(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Needs a lookup value, because unboxing a null `EditValue` to `Guid` throws before any
		/// save. A Guid with no matching master throws an `ArgumentException` and nothing is saved.
		/// </summary>
		private void OnSaveClicked(object sender, EventArgs e)
		{
			#region cable Numbers loop

			if (this.formatMode == AldaVio.Enums.FormatModes.Cables)
			{
				CableNoFormatMaster cableNoFormat = cableNoFormats.FindByPrimaryKey((System.Guid)this.formatLookUp.EditValue);

				if (cableNoFormat == null)
					throw new ArgumentException("cableNoFormat is nothing");

				// The detail rows of the selected format are saved first, then the whole master
				// collection, which includes the `SelectedFormat` flags set on the other masters.
				cableNoFormat.CableNoFormatDetailCollectionByFKCableFormatMaster.Save();
				cableNoFormats.Save();
			}

			#endregion
			#region naming schemes loop

			else
			{
				AldaVio.ProjectFile.DAL.SysNameFormatMaster schemeFormat = this.sysNameFormats.FindByPrimaryKey((System.Guid)this.formatLookUp.EditValue);

				if (schemeFormat == null)
					throw new ArgumentException("schemeFormat is nothing");

				// Same order as in cable mode: the scheme's detail rows first, then all naming
				// scheme masters.
				schemeFormat.SysNameFormatDetailCollectionByFKSysNameFormatDetail.Save();
				this.sysNameFormats.Save();
			}

			#endregion

		}
		/// <summary>
		/// Discards unsaved edits on the selected master only, under the same Guid precondition as
		/// save. Cable mode rejects the detail rows, the master entity and the master collection.
		/// Naming mode rejects the detail rows and the master collection.
		/// </summary>
		private void OnCancelClicked(object sender, EventArgs e)
		{
			if (formatMode == AldaVio.Enums.FormatModes.Cables)
			{
				CableNoFormatMaster cableNoFormat = cableNoFormats.FindByPrimaryKey((System.Guid)this.formatLookUp.EditValue);

				if (cableNoFormat == null)
					throw new ArgumentException("cableNoFormat is nothing");

				cableNoFormat.CableNoFormatDetailCollectionByFKCableFormatMaster.RejectChanges();
				cableNoFormat.RejectChanges();
				cableNoFormats.RejectChanges();
			}
			else
			{
				AldaVio.ProjectFile.DAL.SysNameFormatMaster schemeFormat = this.sysNameFormats.FindByPrimaryKey((System.Guid)this.formatLookUp.EditValue);

				if (schemeFormat == null)
					throw new ArgumentException("schemeFormat is nothing");

				schemeFormat.SysNameFormatDetailCollectionByFKSysNameFormatDetail.RejectChanges();
				this.sysNameFormats.RejectChanges();
			}

			// Redraws the grid so it shows the restored values rather than the edited ones.
			this.detailGrid.RefreshDataSource();
		}

		private void OnImportClicked(object sender, EventArgs e)
		{
			// The dialog offers only Yes and No, so anything other than No goes on with the
			// import.
			DialogResult dr = XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR("Import can add new Naming Schemes and Formats in your project file.  No existing Naming Schemes or Formats will be automatically deleted.  If you wish to import Schemes and Formats from another project into the active project file, click Yes."), AldaVio.Translation.xlate.TR("Import from Project File"), MessageBoxButtons.YesNo);

			if (dr == DialogResult.No)
				return;

			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "AldaVio Project File (*.wfd)|*.wfd";
			ofd.Multiselect = false;
			ofd.Title = AldaVio.Translation.xlate.TR("Select Project File with Schemes you wish to Import.");

			if (ofd.ShowDialog() == DialogResult.Cancel)
				return;

			// A null result means the chosen file could not be loaded as a project locator. The
			// user is told, and no connection is registered.
			ProjectLocatorFile plf = AldaVio.ProjectFileFunctions.ProjectFileOperations.LoadFromFile(ofd.FileName);

			if (plf == null)
			{
				XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR("Project file not available."));
				return;
			}

			// Stops an import from the project that is already open, compared by the full path of
			// the locator file.
			if (plf.FullName == this.projectWorkspace.CurrentProjectLocation.FullName)
			{
				XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR("You can't import Schemes that are in the current project!  Please select another project file and try again."));
				return;
			}

			#region create esConnectionElement
			// Builds a connection entry from the chosen project's settings and adds it to the
			// global EntitySpaces connection list. The collections below can then reach it by its
			// name.
			esConnectionElement import = new esConnectionElement();
			string connectionInfo = null;
			if (plf.UseFileBasedDatabase == true)
			{
				// A file-based project is reached through the VistaDB ADO.NET provider, with the
				// data source built from the database folder and file name.
				connectionInfo = "Data Source=" + Path.Combine(plf.DatabasePath, plf.DatabaseFileName);
				import.Name = "ImportFormatConnection";
				import.ConnectionString = connectionInfo;
				import.Provider = "VistaDB.ADONET";
				import.ProviderClass = "DataProvider";
				import.SqlAccessType = esSqlAccessType.DynamicSQL;
				import.ProviderMetadataKey = "esDefault";
				esConfigSettings.ConnectionInfo.Connections.Add(import);
			}

			else
			{
				// A server-based project uses `System.Data.SqlClient`, with its connection string
				// built from the locator by `Commands.BuildConnectionString`.
				connectionInfo = Commands.BuildConnectionString(plf);
				import.Name = "ProjectConnection";
				import.ConnectionString = connectionInfo;
				import.Provider = "System.Data.SqlClient";
				import.ProviderClass = "DataProvider";
				import.SqlAccessType = esSqlAccessType.DynamicSQL;
				import.DatabaseVersion = "2000";
				import.ProviderMetadataKey = "esDefault";
				esConfigSettings.ConnectionInfo.Connections.Add(import);
			}
			#endregion


			#region Naming Schemes import/update
			// Each collection gets its connection name before `LoadAll`, and that name decides
			// whether it reads the imported project or the current one.
			SysNameFormatMasterCollection nsfmcImport = new SysNameFormatMasterCollection();
			nsfmcImport.es.Connection.Name = import.Name;
			nsfmcImport.LoadAll();

			SysNameFormatMasterCollection nsfmcCurrent = new SysNameFormatMasterCollection();
			nsfmcCurrent.es.Connection.Name = this.projectWorkspace.CurrentProjectConnection.Name;
			nsfmcCurrent.LoadAll();

			SysNameFormatDetailCollection nfdcImport = new SysNameFormatDetailCollection();
			nfdcImport.es.Connection.Name = import.Name;
			nfdcImport.LoadAll();

			SysNameFormatDetailCollection nfdcCurrent = new SysNameFormatDetailCollection();
			nfdcCurrent.es.Connection.Name = this.projectWorkspace.CurrentProjectConnection.Name;
			nfdcCurrent.LoadAll();

			// Syncs masters and details separately, each with `ThereToHere` and `ThereWins`,
			// taking the import collection as the other side and the current collection as here.
			SyncStats formatSync = nsfmcCurrent.Sync(nsfmcImport, SyncDirection.ThereToHere, ConflictDirective.ThereWins, null, null);
			SyncStats formatDetailSync = nfdcCurrent.Sync(nfdcImport, SyncDirection.ThereToHere, ConflictDirective.ThereWins, null, null);
			#endregion

			#region Cable No Formats Import/Update
			// Cable number masters and details are loaded from the import connection the same way
			// as the naming schemes above.
			CableNoFormatMasterCollection cfmcImport = new CableNoFormatMasterCollection();
			cfmcImport.es.Connection.Name = import.Name;
			cfmcImport.LoadAll();

			CableNoFormatDetailCollection cfdcImport = new CableNoFormatDetailCollection();
			cfdcImport.es.Connection.Name = import.Name;
			cfdcImport.LoadAll();

			CableNoFormatDetailCollection cfdcCurrent = new CableNoFormatDetailCollection();
			cfdcCurrent.es.Connection.Name = this.projectWorkspace.CurrentProjectConnection.Name;
			cfdcCurrent.LoadAll();

			CableNoFormatMasterCollection cfmcCurrent = new CableNoFormatMasterCollection(this.projectWorkspace.CurrentProjectConnection);

			SyncStats cableFormatSync = cfmcCurrent.Sync(cfmcImport, SyncDirection.ThereToHere, ConflictDirective.ThereWins, null, null);
			SyncStats cableFormatDetailSync = cfdcCurrent.Sync(cfdcImport, SyncDirection.ThereToHere, ConflictDirective.ThereWins, null, null);

			#endregion

			StringBuilder sb = new StringBuilder();
			// Both figures on each line are `RecordsAddedHere`: the first from the master sync,
			// the second from the detail sync. For example, 2 masters and 7 details added gives
			// "Cable Numbering Added: 2.  Cable Numbering Updated: 7."
			sb.AppendLine(string.Format(AldaVio.Translation.xlate.TR("Cable Numbering Added: {0}.  Cable Numbering Updated: {1}."),
				cableFormatSync.RecordsAddedHere.ToString(),
				cableFormatDetailSync.RecordsAddedHere.ToString()));
			sb.AppendLine();
			sb.AppendLine(string.Format(AldaVio.Translation.xlate.TR("Naming Schemes Added: {0}.  Naming Schemes Updated: {1}."),
				formatSync.RecordsAddedHere.ToString(),
				formatDetailSync.RecordsAddedHere.ToString()));
			sb.AppendLine();
			sb.Append(AldaVio.Translation.xlate.TR("Click OK to Continue."));

			XtraMessageBox.Show(this, sb.ToString());

			// Removes the temporary connection entry once the summary has been shown.
			esConfigSettings.ConnectionInfo.Connections.Remove(import);
		}

		private void OnFormClosing(object sender, CancelEventArgs e)
		{

		}

		private void OnRowObjectEvent(object sender, RowObjectEventArgs e)
		{

		}
	}
}
