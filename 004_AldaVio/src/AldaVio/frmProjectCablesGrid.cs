/*
 * Shows a project's cables in an editable grid, with detail tabs, drop-down editors filled from
 * the project and global equipment databases, and a preview that draws the selected cables as a
 * layered directed graph. Load calls FillCableNameList, which binds a freshly loaded
 * CablesCollection to the grid. It also wires the column editors and locks or unlocks the source
 * and destination columns, depending on expert mode. Grid edits raise collection_ListChanged,
 * which records each edited cable in lbChanges. Save writes the collection and can then push those
 * cables into every drawing. When the form is opened on another project's connection, connProject
 * is set and the grid is read-only.
 */
using System;
using System.Windows.Forms;
using AldaVio.Delegates;
using AldaVio.HelperClasses;
using Documents = AldaVio.ProjectFile.DAL.Documents;
using DocumentsCollection = AldaVio.ProjectFile.DAL.DocumentsCollection;
using AldaVio.ProjectFile.DAL;	using System.Collections;	using System.ComponentModel;	using System.Data;	using AldaVio.Forms;	using AldaVio.Translation;	using DevExpress.XtraGrid.Views.Grid;	using DevExpress.XtraGrid.Views.Base;	using System.Reflection;	using EntitySpaces.Interfaces;	using System.Collections.Generic;	using VectorDraw.Professional.vdObjects;	using VectorDraw.Actions;	using AldaVio.GlobalDataAccess;	using DevExpress.XtraEditors.Repository;	using DevExpress.XtraLayout;	using System.Linq;	using System.Drawing;	using System.Text;	using DevExpress.XtraBars;	using DevExpress.XtraGrid.Columns;
namespace AldaVio
{
	public partial class frmProjectCablesGrid : GridFormEx, INeedsRefresh
	{	
		#region variable list
		/// <summary>
		/// Workspace passed to the constructors; supplies the connections, settings, identity and
		/// main form used throughout.
		/// </summary>
		private	Workspace				Application;
		/// <summary>
		/// Set only by the constructor that takes a project locator connection; when non-null,
		/// FillCableNameList shows that project's cables read-only instead of the current
		/// project's.
		/// </summary>
		private esConnectionElement				connProject;
		/// <summary>
		/// Reused instance: FillNamedPathsCollection loads all paths into it to fill the path
		/// combo, and gridView1_CellValueChanged reloads it with a single-path query.
		/// </summary>
		private NamedPathsCollection					namedPathsCollection = new NamedPathsCollection();
		/// <summary>
		/// The collection most recently loaded for the grid. DoShowAll, DoSearch and
		/// FillCableNameList each replace it, and the popup handlers read its Query only to get
		/// column field names.
		/// </summary>
		private CablesCollection				cableCollection;
		private List<Cables>							cablesWithoutLocations = new List<Cables>();

		/// <summary>
		/// Translated caption saved at construction; the Refreshed handler puts it back, removing
		/// the pending-changes marker that NeedsRefresh appends.
		/// </summary>
		private string				titleText;
		#endregion

		/// <summary>
		/// Builds the editable form for the current project. It adds the settings control that the
		/// preview uses and sets up the toolbar: Tool1 runs the create-missing-systems routine and
		/// Tool2 attaches a document to the current cable.
		/// </summary>
		public frmProjectCablesGrid(Workspace ws)
		{
			InitializeComponent();
			Application = ws;
			this.Icon = Application.ProgramIcon;
			this.Text = AldaVio.Translation.xlate.TR("Cables");
			titleText = Text;
			this.Refreshed +=new WCGenericEventHandler(frmProjectCables_Refreshed);
			this.ShowSearchBox = true;
			this.ShowExplanationText = true;
			this.ShowChangesList = true;
			// Preview uses the selected grid rows, so this hint tells the user to select before
			// switching to the Preview tab.
			this.ExplanationText = "*** Select one or more cables in the grid and click the Preview tab to view the cables in a Directed Graph";

			// add in the settings control
			ucSettings = new ucFrmProjectCablesSettings();
			ucSettings.InitControl(Application);
			// The settings control goes into the settings group; GeneratePreview and
			// DisplaySettingsPanel both return early when ucSettings is null.
			LayoutControlItem item = groupSettings.AddItem("Results", ucSettings);
			item.TextLocation = DevExpress.Utils.Locations.Right;
			item.TextVisible = false;
			// remove the grid snap for the cable tag drawing symbol
			TheDoc.GripSnap = false;

			// Tools 3 and 4 stay hidden; only the two overridden tool handlers below have work to
			// do.
			bsiTools.Visibility = BarItemVisibility.Always;
			bbiTool2.Visibility = BarItemVisibility.Always;
			bbiTool3.Visibility = BarItemVisibility.Never;
			bbiTool4.Visibility = BarItemVisibility.Never;
			bbiTool1.Caption = "Connect";
			bbiTool2.Caption = "Attach Document";
			addManyItem.Visibility = BarItemVisibility.Always;
			expertModeItem.Visibility = BarItemVisibility.Always;
		}

	    /// <summary>
	    /// Reloads every cable of the current project sorted by cable number. It clears Collection
	    /// before assigning it, so the base class sees a new binding even when the reference would
	    /// otherwise be compared as unchanged.
	    /// </summary>
	    public override void DoShowAll()
	    {
			cableCollection = new CablesCollection();
			cableCollection.es.Connection.Name = Application.CurrentProjectConnection.Name;
			cableCollection.LoadAll();

			// Filter with an OrderBy here sorts the bound rows rather than narrowing them.
			cableCollection.Filter = cableCollection.AsQueryable().OrderBy(c => c.CableNo);

			this.Collection = null;
			this.Collection = this.cableCollection;

			base.DoShowAll();
	    }

		/// <summary>
		/// Replaces the grid contents with cables where any listed text column contains p. The
		/// query uses an Or conjunction, so each Where call widens the match instead of narrowing
		/// it.
		/// </summary>
		public override void DoSearch(string p)
		{
			// Unsaved edits would be lost when the collection is replaced below, so the user is
			// asked first. Cancel aborts the search, Yes saves, and No proceeds and drops the
			// edits from view.
			if (Collection.IsDirty)
			{
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Changes have been made in the cables grid, and have not been saved\r\nSave your changes now?", "Save Changes in Cables Grid", MessageBoxButtons.YesNoCancel);
				switch(result)
				{
					case DialogResult.None:
						break;
					case DialogResult.OK:
						break;
					case DialogResult.No:
						break;
					case DialogResult.Cancel:
						return;
					case DialogResult.Yes:
						this.Collection.Save();
						break;
					default:
						break;
				}
			}

			// The SQL LIKE pattern wraps the term in wildcards, so for p = "A1" the pattern is
			// "%A1%" and any value containing A1 matches.
			string s = String.Format("%{0}%", p);

			cableCollection = new CablesCollection();
			cableCollection.es.Connection.Name = Application.CurrentProjectConnection.Name;
			// The conjunction must be set before the Where calls so that every condition is joined
			// with OR.
			cableCollection.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;
			cableCollection.Query.SelectAll();
			cableCollection.Query.Where(cableCollection.Query.CableNo.Like(s));
			cableCollection.Query.Where(cableCollection.Query.SRCSys.Like(s));
			cableCollection.Query.Where(cableCollection.Query.SRCPin.Like(s));
			cableCollection.Query.Where(cableCollection.Query.SRCLoc.Like(s));
			cableCollection.Query.Where(cableCollection.Query.SRCConn.Like(s));
			cableCollection.Query.Where(cableCollection.Query.SRCAlias.Like(s));
			cableCollection.Query.Where(cableCollection.Query.DestSys.Like(s));
			cableCollection.Query.Where(cableCollection.Query.DestPin.Like(s));
			cableCollection.Query.Where(cableCollection.Query.DestLoc.Like(s));
			cableCollection.Query.Where(cableCollection.Query.DestConn.Like(s));
			cableCollection.Query.Where(cableCollection.Query.DSTAlias.Like(s));

			cableCollection.Query.Where(cableCollection.Query.SignalType.Like(s));
			cableCollection.Query.Where(cableCollection.Query.CableType.Like(s));
			cableCollection.Query.Where(cableCollection.Query.CableTypeManu.Like(s));

			cableCollection.Query.Where(cableCollection.Query.ModifiedOn.Like(s));
			cableCollection.Query.Where(cableCollection.Query.CreatedOn.Like(s));
			cableCollection.Query.Where(cableCollection.Query.Integrator.Like(s));

			cableCollection.Query.Where(cableCollection.Query.User1.Like(s));
			cableCollection.Query.Where(cableCollection.Query.User2.Like(s));
			cableCollection.Query.Where(cableCollection.Query.User3.Like(s));
			cableCollection.Query.Where(cableCollection.Query.User4.Like(s));

			cableCollection.Query.Load();
			// SetOlds marks the freshly loaded rows as the baseline, so they do not count as
			// changes.
			cableCollection.SetOlds();

			cableCollection.Filter = cableCollection.AsQueryable().OrderBy(c => c.CableNo);

			this.Collection = null;
			this.Collection = this.cableCollection;
		}

		/// <summary>
		/// Opens another project's cables for viewing. It stores that connection in connProject,
		/// which makes FillCableNameList take its read-only branch.
		/// </summary>
		public frmProjectCablesGrid(Workspace ws, AldaVio.ProjectFileFunctions.ProjectLocatorConnectionElement conn)
		{
			InitializeComponent();
			Application = ws;
			this.Icon = Application.ProgramIcon;
			this.Text = AldaVio.Translation.xlate.TR("Cables");
			titleText = Text;
			this.Refreshed += new WCGenericEventHandler(frmProjectCables_Refreshed);
			AldaVio.Translation.xlate.xLateForm(this);
			connProject = conn.ConnectionElement;
		}

		/// <summary>
		/// Refreshed fires after a reload; the saved title replaces any "(*Changes Pending*)"
		/// suffix.
		/// </summary>
		private void frmProjectCables_Refreshed(object sender, WCGenericEventArgs e)
		{
			this.Text = titleText;
		}

		/// <summary>
		/// Load order matters here. FillCableNameList must bind the collection before
		/// loadDetailViews adds detail levels, and translation runs after both so that it covers
		/// the columns they create.
		/// </summary>
		void frmProjectCables_Load(object sender, System.EventArgs e)
		{
			FillCableNameList(false);
			loadDetailViews();
			AldaVio.Translation.xlate.xLateForm(this);
			// loadDetailViews turns ColumnAutoWidth on, and this turns it back off for the main
			// view so that its many columns scroll horizontally.
			gridView1.OptionsView.ColumnAutoWidth = false;
			SettingsChanged();	
			theTabs.SelectedTabPage = groupGrid;
		}

		/// <summary>
		/// Loads and binds the cables, then sets up the grid columns. b is the expert-mode flag.
		/// When false, the system, location and alias columns of both ends are read-only and tinted
		/// linen. When true, they become editable and take the cable-number column's colours.
		/// </summary>
		private void FillCableNameList(bool b)
		{
			// This collection is built with the location delimiter. In the read-only branch it is
			// still used for its Query field names, but the grid binds to otherCables instead.
			cableCollection = new CablesCollection(Application.CurrentProjectConnection, Application.Settings.ProjectSettings.LocationDelimeter);
				try
				{
					base.Application = Application;
					
					// Current-project branch: the grid is editable unless the project is checked
					// out.
					if (connProject == null)
					{
						cableCollection.LoadAll();
						cableCollection.SetOlds();
						cableCollection.Filter = cableCollection.AsQueryable().OrderBy(c => c.CableNo);
						this.Collection = cableCollection;	
						// Removing the handler before adding it keeps a repeated call from
						// attaching NewItemHandler twice.
						newItem.ItemClick -= new ItemClickEventHandler(NewItemHandler);
						newItem.ItemClick += new ItemClickEventHandler(NewItemHandler);
						gridView1.OptionsView.ShowAutoFilterRow = true;
						FillNamedPathsCollection();

						// column edits
						gridView1.Columns[cableCollection.Query.CableTypeManu.ToString()].ColumnEdit	= manufacturerNameGridControl;

						gridView1.Columns[cableCollection.Query.CableType.ToString()].ColumnEdit			= cableTypeGridControl;
						gridView1.Columns[cableCollection.Query.SRCSys.ToString()].ColumnEdit				= systemNameGridControl;
						gridView1.Columns[cableCollection.Query.DestSys.ToString()].ColumnEdit			= systemNameGridControl;
						gridView1.Columns[cableCollection.Query.SRCPin.ToString()].ColumnEdit				= sourcePinNameGridControl;
						gridView1.Columns[cableCollection.Query.DestPin.ToString()].ColumnEdit			= destPinNameGridControl;
						gridView1.Columns[cableCollection.Query.NamedPath.ToString()].ColumnEdit			= pathNameGridControl;
						gridView1.Columns[cableCollection.Query.SignalType.ToString()].ColumnEdit			= signalTypeGridControl;
						gridView1.Columns[cableCollection.Query.SRCConn.ToString()].ColumnEdit			= connectorGridControl;
						gridView1.Columns[cableCollection.Query.DestConn.ToString()].ColumnEdit			= connectorGridControl;
						gridView1.Columns[cableCollection.Query.SRCLoc.ToString()].ColumnEdit			    = locationGridControl;
						gridView1.Columns[cableCollection.Query.DestLoc.ToString()].ColumnEdit			= locationGridControl;

						gridView1.Columns[cableCollection.Query.User1.ToString()].Caption					= "User Defined1";
						gridView1.Columns[cableCollection.Query.User2.ToString()].Caption					= "User Defined2";
						gridView1.Columns[cableCollection.Query.User3.ToString()].Caption					= "User Defined3";
						gridView1.Columns[cableCollection.Query.User4.ToString()].Caption					= "User Defined4";
						gridView1.Columns[cableCollection.Query.User5.ToString()].Caption					= "User Defined5";
						gridView1.Columns[cableCollection.Query.User6.ToString()].Caption					= "User Defined6";
						gridView1.Columns[cableCollection.Query.User7.ToString()].Caption					= "User Defined7";
						gridView1.Columns[cableCollection.Query.User8.ToString()].Caption					= "User Defined8";
						gridView1.Columns[cableCollection.Query.User9.ToString()].Caption					= "User Defined9";
						gridView1.Columns[cableCollection.Query.User10.ToString()].Caption					= "User Defined10";
						gridView1.Columns[cableCollection.Query.User11.ToString()].Caption					= "User Defined11";
						gridView1.Columns[cableCollection.Query.User12.ToString()].Caption					= "User Defined12";
						gridView1.Columns[cableCollection.Query.UserBool1.ToString()].Caption				= "Yes/No1";
						gridView1.Columns[cableCollection.Query.UserBool2.ToString()].Caption				= "Yes/No2";
						gridView1.Columns[cableCollection.Query.UserBool3.ToString()].Caption				= "Yes/No3";
						gridView1.Columns[cableCollection.Query.UserBool4.ToString()].Caption				= "Yes/No4";
						gridView1.Columns[cableCollection.Query.UserBool5.ToString()].Caption				= "Yes/No5";
						gridView1.Columns[cableCollection.Query.UserBool6.ToString()].Caption				= "Yes/No6";
						gridView1.Columns[cableCollection.Query.UserBool7.ToString()].Caption				= "Yes/No7";
						gridView1.Columns[cableCollection.Query.UserBool8.ToString()].Caption				= "Yes/No8";
						gridView1.Columns[cableCollection.Query.UserBool9.ToString()].Caption				= "Yes/No9";
						gridView1.Columns[cableCollection.Query.UserBool10.ToString()].Caption = "Yes/No10";
						gridView1.Columns[cableCollection.Query.UserBool11.ToString()].Caption = "Yes/No11";
						gridView1.Columns[cableCollection.Query.UserBool12.ToString()].Caption = "Yes/No12";
						gridView1.Columns[cableCollection.Query.UserInt1.ToString()].Caption				= "Value1";
						gridView1.Columns[cableCollection.Query.UserInt2.ToString()].Caption				= "Value2";
						gridView1.Columns[cableCollection.Query.UserInt3.ToString()].Caption				= "Value3";
						gridView1.Columns[cableCollection.Query.UserInt4.ToString()].Caption				= "Value4";
						gridView1.Columns[cableCollection.Query.UserInt5.ToString()].Caption				= "Value5";
						gridView1.Columns[cableCollection.Query.UserInt6.ToString()].Caption				= "Value6";
						gridView1.Columns[cableCollection.Query.UserInt7.ToString()].Caption				= "Value7";
						gridView1.Columns[cableCollection.Query.UserInt8.ToString()].Caption				= "Value8";
						gridView1.Columns[cableCollection.Query.UserInt9.ToString()].Caption				= "Value9";
						gridView1.Columns[cableCollection.Query.UserInt10.ToString()].Caption = "Value10";
						gridView1.Columns[cableCollection.Query.UserInt11.ToString()].Caption = "Value11";
						gridView1.Columns[cableCollection.Query.UserInt12.ToString()].Caption = "Value12";
						gridView1.CellValueChanged += new CellValueChangedEventHandler(gridView1_CellValueChanged);

						// The first ProjectInfo row decides check-out state; a checked-out project
						// opens read-only, with expert mode hidden and add-many disabled.
						ProjectInfoCollection prC = new ProjectInfoCollection(Application.CurrentProjectConnection);
						prC.LoadAll();
						if (prC[0].CheckedOut.Value == true)
						{
							ReadOnly = true;
							expertModeItem.Visibility = BarItemVisibility.Never;
							addManyItem.Enabled = false;
						}
					}
					else
					{
						// Other-project branch: loads that project's cables through its named
						// connection and always shows them read-only, with the project name in the
						// title.
						CablesCollection otherCables = new CablesCollection();
						otherCables.es.Connection.Name = connProject.Name;
						otherCables.LoadAll();
						cableCollection.Filter = cableCollection.AsQueryable().OrderBy(c => c.CableNo);
						this.Collection = otherCables;
						ReadOnly = true;
						this.Text = string.Format(AldaVio.Translation.xlate.TR("Cables - {0}"), connProject.Name.Trim());
						expertModeItem.Visibility = BarItemVisibility.Never;
						addManyItem.Enabled = false;
					}
				}
				catch(Exception)
				{
					throw;
				}
				// Identifier and prefix/suffix columns are hidden in both branches.
				gridView1.Columns[cableCollection.Query.RepGUID.ToString()].Visible = false;
				gridView1.Columns[cableCollection.Query.CableGUID.ToString()].Visible = false;
				gridView1.Columns[cableCollection.Query.CableGUID.ToString()].OptionsColumn.ReadOnly = true;
				gridView1.Columns[cableCollection.Query.CableID.ToString()].Visible = false;
				gridView1.Columns[cableCollection.Query.CableNoPrefix.ToString()].Visible = false;
				gridView1.Columns[cableCollection.Query.CableNoSuffix.ToString()].Visible = false;
				// Non-expert mode keeps the endpoint system, location and alias columns read-only,
				// because in this mode they are not meant to be edited directly in the grid.
				if(!b)
				{
					gridView1.Columns[cableCollection.Query.SRCSys.ToString()].AppearanceCell.BackColor = Color.Linen;
					gridView1.Columns[cableCollection.Query.SRCLoc.ToString()].AppearanceCell.BackColor  = Color.Linen;
					gridView1.Columns[cableCollection.Query.SRCAlias.ToString()].AppearanceCell.BackColor  = Color.Linen;
					gridView1.Columns[cableCollection.Query.DSTAlias.ToString()].AppearanceCell.BackColor  = Color.Linen;
					gridView1.Columns[cableCollection.Query.DestSys.ToString()].AppearanceCell.BackColor =	Color.Linen;
					gridView1.Columns[cableCollection.Query.DestLoc.ToString()].AppearanceCell.BackColor =	Color.Linen;
					gridView1.Columns[cableCollection.Query.SRCSys.ToString()].OptionsColumn.ReadOnly = true;
					gridView1.Columns[cableCollection.Query.SRCLoc.ToString()].OptionsColumn.ReadOnly = true;
					gridView1.Columns[cableCollection.Query.SRCAlias.ToString()].OptionsColumn.ReadOnly = true;
					gridView1.Columns[cableCollection.Query.DSTAlias.ToString()].OptionsColumn.ReadOnly = true;
					gridView1.Columns[cableCollection.Query.DestSys.ToString()].OptionsColumn.ReadOnly = true;
					gridView1.Columns[cableCollection.Query.DestLoc.ToString()].OptionsColumn.ReadOnly = true;
					gridView1.Columns[cableCollection.Query.CableNo.ToString()].AppearanceCell.ForeColor =Color.Black;
					gridView1.Columns[cableCollection.Query.SRCSys.ToString()].AppearanceCell.ForeColor =Color.Black;
					gridView1.Columns[cableCollection.Query.SRCPin.ToString()].AppearanceCell.ForeColor =Color.Black;
					gridView1.Columns[cableCollection.Query.SRCLoc.ToString()].AppearanceCell.ForeColor =Color.Black;
					gridView1.Columns[cableCollection.Query.SRCConn.ToString()].AppearanceCell.ForeColor =Color.Black;
					gridView1.Columns[cableCollection.Query.SRCAlias.ToString()].AppearanceCell.ForeColor =Color.Black;
					gridView1.Columns[cableCollection.Query.DSTAlias.ToString()].AppearanceCell.ForeColor =Color.Black;
					gridView1.Columns[cableCollection.Query.DestSys.ToString()].AppearanceCell.ForeColor =Color.Black;
					gridView1.Columns[cableCollection.Query.DestPin.ToString()].AppearanceCell.ForeColor =Color.Black;
					gridView1.Columns[cableCollection.Query.DestLoc.ToString()].AppearanceCell.ForeColor =Color.Black;
					gridView1.Columns[cableCollection.Query.DestConn.ToString()].AppearanceCell.ForeColor =Color.Black;
				}
				else
				{
					// Expert mode takes the default appearance from the cable-number column, which
					// is not recoloured in this block, so the unlocked columns match ordinary
					// cells.
					Color backColor = gridView1.Columns[cableCollection.Query.CableNo.ToString()].AppearanceCell.BackColor;
					Color foreColor = gridView1.Columns[cableCollection.Query.CableNo.ToString()].AppearanceCell.ForeColor;;
					gridView1.Columns[cableCollection.Query.SRCSys.ToString()].AppearanceCell.BackColor	= backColor;
					gridView1.Columns[cableCollection.Query.SRCLoc.ToString()].AppearanceCell.BackColor	= backColor;
					gridView1.Columns[cableCollection.Query.SRCAlias.ToString()].AppearanceCell.BackColor		= backColor;
					gridView1.Columns[cableCollection.Query.DSTAlias.ToString()].AppearanceCell.BackColor		= backColor;
					gridView1.Columns[cableCollection.Query.DestSys.ToString()].AppearanceCell.BackColor  =backColor;
					gridView1.Columns[cableCollection.Query.DestLoc.ToString()].AppearanceCell.BackColor  =backColor;
					gridView1.Columns[cableCollection.Query.SRCSys.ToString()].OptionsColumn.ReadOnly = false;
					gridView1.Columns[cableCollection.Query.SRCLoc.ToString()].OptionsColumn.ReadOnly = false;
					gridView1.Columns[cableCollection.Query.SRCAlias.ToString()].OptionsColumn.ReadOnly = false;
					gridView1.Columns[cableCollection.Query.DSTAlias.ToString()].OptionsColumn.ReadOnly = false;
					gridView1.Columns[cableCollection.Query.DestSys.ToString()].OptionsColumn.ReadOnly = false;
					gridView1.Columns[cableCollection.Query.DestLoc.ToString()].OptionsColumn.ReadOnly = false;
					gridView1.Columns[cableCollection.Query.CableNo.ToString()].AppearanceCell.ForeColor = foreColor;
					gridView1.Columns[cableCollection.Query.SRCSys.ToString()].AppearanceCell.ForeColor = foreColor;
					gridView1.Columns[cableCollection.Query.SRCPin.ToString()].AppearanceCell.ForeColor = foreColor;
					gridView1.Columns[cableCollection.Query.SRCLoc.ToString()].AppearanceCell.ForeColor = foreColor;
					gridView1.Columns[cableCollection.Query.SRCConn.ToString()].AppearanceCell.ForeColor = foreColor;
					gridView1.Columns[cableCollection.Query.SRCAlias.ToString()].AppearanceCell.ForeColor = foreColor;
					gridView1.Columns[cableCollection.Query.DSTAlias.ToString()].AppearanceCell.ForeColor = foreColor;
					gridView1.Columns[cableCollection.Query.DestSys.ToString()].AppearanceCell.ForeColor = foreColor;
					gridView1.Columns[cableCollection.Query.DestPin.ToString()].AppearanceCell.ForeColor = foreColor;
					gridView1.Columns[cableCollection.Query.DestLoc.ToString()].AppearanceCell.ForeColor = foreColor;
					gridView1.Columns[cableCollection.Query.DestConn.ToString()].AppearanceCell.ForeColor = foreColor;
				}
			gridView1.CellValueChanged += new CellValueChangedEventHandler(gridView1_CellValueChanged);
			FillNamedPathsCollection();
		    // The named-path column ends up using repositoryItemMainComboBox, whose items
		    // FillNamedPathsCollection has just refilled; this replaces the editor assigned
		    // earlier in the editable branch.
		    gridView1.Columns[cableCollection.Query.NamedPath.ToString()].ColumnEdit = repositoryItemMainComboBox;
		}

		/// <summary>
		/// Creates a Systems record for every distinct source or destination system/location pair
		/// on any cable that has no matching system yet. Rows with an empty system or location are
		/// skipped. Elevation and alias come from the same cable row.
		/// </summary>
		private void bbiDoCreateMissingSystems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DialogResult result = 
				DevExpress.XtraEditors.XtraMessageBox.Show(
				"Are you sure you want to create all missing systems from our cables?",
				@"Create Missing Systems from Cables",
				MessageBoxButtons.YesNo);

			if (result == DialogResult.No)
			{
				return;
			}
			SystemsCollection systemsCollection = 
				new SystemsCollection(
				Application.CurrentProjectConnection, 
				Application.Settings.ProjectSettings.LocationDelimeter);
			systemsCollection.LoadAll();

			CablesCollection cin = 
				new CablesCollection(
				Application.CurrentProjectConnection, 
				Application.Settings.ProjectSettings.LocationDelimeter);
			CablesQuery cQuery = new CablesQuery();
			// Distinct over the four selected columns, so one cable row per distinct system,
			// location, elevation and alias combination is returned.
			cQuery.es.Distinct = true;
			cQuery.Select(cQuery.SRCSys, cQuery.SRCLoc, cQuery.SRCEl, cQuery.SRCAlias);
			int nCreated = 0;
			if (cin.Load(cQuery))
			{
				foreach (Cables ent in cin)
				{
					if (string.IsNullOrEmpty(ent.SRCSys)) { continue; }
					if (string.IsNullOrEmpty(ent.SRCLoc)) { continue; }
					Systems syx = systemsCollection.FindSysNameLocationPair(ent.SRCSys, ent.SRCLoc);
					if (syx == null)
					{
						Systems syNew = systemsCollection.AddNew();
						syNew.Sysname = ent.SRCSys;
						syNew.Location = ent.SRCLoc;
						syNew.Elevation = ent.SRCEl;
						syNew.Alias = ent.SRCAlias;
						nCreated++;
					}
				}
			}
			// Sources are saved before the destination pass; both passes search and add to the
			// same systemsCollection.
			systemsCollection.Save();
			// do the destination cables now
			cin = 
				new CablesCollection(
				Application.CurrentProjectConnection, 
				Application.Settings.ProjectSettings.LocationDelimeter);
			cQuery = new CablesQuery();
			cQuery.es.Distinct = true;
			cQuery.Select(cQuery.DestSys, cQuery.DestLoc, cQuery.DestEl, cQuery.DSTAlias);
			if (cin.Load(cQuery))
			{
				foreach (Cables ent in cin)
				{
					if (string.IsNullOrEmpty(ent.DestSys)) { continue; }
					if (string.IsNullOrEmpty(ent.DestLoc)) { continue; }
					Systems syx = systemsCollection.FindSysNameLocationPair(ent.DestSys, ent.DestLoc);
					if (syx == null)
					{
						Systems syNew = systemsCollection.AddNew();
						syNew.Sysname = ent.DestSys;
						syNew.Location = ent.DestLoc;
						syNew.Elevation = ent.DestEl;
						syNew.Alias = ent.DSTAlias;
						nCreated++;
					}
				}
			}
			systemsCollection.Save();
			// nCreated counts both passes, so a project with 2 new source and 1 new destination
			// systems reports "Created 3 missing systems".
			if (nCreated != 0)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Created {0} missing systems", nCreated.ToString()));
			}
			else
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("No missing systems - project is fine");
			}
		}

		/// <summary>
		/// Adds a cable through the new-cable dialog after a permission check. It attaches the
		/// result to the bound collection and saves it immediately, then tells other open views to
		/// refresh.
		/// </summary>
		void NewItemHandler(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!UserPermissions.CanAddNew(Application, "Add New Cable"))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(AldaVio.Translation.xlate.TR("Sorry, you dont have permission to add a new cable !"));
				return;
			}
			frmNewCable frmSys = new frmNewCable(Application);
			frmSys.StartPosition = FormStartPosition.CenterScreen;
			if (frmSys.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			cableCollection.AttachEntity(frmSys.CableToWorkWith);
			cableCollection.Save();
			// Tell everyone i made some changes 
			Application.DataAccess.EmitNeedsRefresh();	
		}

		/// <summary>
		/// Recalculates the cable length when a named path is chosen. The total is twice the
		/// service loop plus the path length, scaled by one plus the slop factor. For loop 5, path
		/// 40 and slop 0.1 that is (10 + 40) × 1.1 = 55, written to CableLengthMeters.
		/// </summary>
		void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Only an edit to the named-path column triggers a length update. The new value is
			// looked up as a NamedPath name, and the first matching path supplies the figures.
			if (e.Column.FieldName == cableCollection.Query.NamedPath.ToString())
			{
				object val = gridView1.GetRowCellValue(e.RowHandle, e.Column);
				if (val == null) return;
				if (string.IsNullOrEmpty(val.ToString())) return;
				NamedPathsQuery nQuery = new NamedPathsQuery();
				nQuery.Where(nQuery.NamedPath == val.ToString());
				// Load replaces the collection's contents with the query result, and returns false
				// when nothing matches, so an unknown path name leaves the length unchanged.
				if (!namedPathsCollection.Load(nQuery)) return;
				try
				{
					// Convert.ToInt32 rounds the result to the nearest whole number, and any
					// exception from the calculation or the cell write is caught and ignored.
					int nCableLengthTotal = Convert.ToInt32((namedPathsCollection[0].ServiceLoopLength*2 + namedPathsCollection[0].PathLength)*(1 + namedPathsCollection[0].SlopFactor));
					gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["CableLengthMeters"], nCableLengthTotal);
				}
				catch{}
			}
		}

		/// <summary>
		/// Fills the cable-type combo with the types of the manufacturer named in s, sorted by
		/// type. The list is cleared first, so an empty or unknown manufacturer leaves it empty.
		/// </summary>
		private void FillCableTypeCombo(string s)
		{
			cableTypeGridControl.Items.Clear();
			if (string.IsNullOrEmpty(s)) return;
			ManufacturersCollection manufacturersCollection = new ManufacturersCollection();
			manufacturersCollection.es.Connection.Name = Application.GlobalEquipmentConnection.Name;
			CableTypesCollection cableTyeCollection = new CableTypesCollection();
			cableTyeCollection.es.Connection.Name = Application.GlobalEquipmentConnection.Name;

			manufacturersCollection.Query.Where(manufacturersCollection.Query.ManufacturerName.Equal(s));
			if (manufacturersCollection.Query.Load())
			{
				// Only the first manufacturer with that name is used to pick cable types.
				cableTyeCollection.Query.Where(cableTyeCollection.Query.ManufacturerID.Equal(manufacturersCollection[0].ManufacturerID));
				cableTyeCollection.Query.Load();
				cableTyeCollection.Filter = cableTyeCollection.AsQueryable().OrderBy(c => c.CableType);
				for(int i=0;i<=cableTyeCollection.Count-1;i++)
				{
					cableTypeGridControl.Items.Add(cableTyeCollection[i].CableType);
				}
			}
		}

		/// <summary>
		/// Reloads all named paths of the current project into the shared collection and refills
		/// the path combo in path-name order. It then refills the signal-type, connector and
		/// location combos as well.
		/// </summary>
		private void FillNamedPathsCollection()
		{
			namedPathsCollection.es.Connection.Name = Application.CurrentProjectConnection.Name;
			namedPathsCollection.LoadAll();
			this.namedPathsCollection.Filter = namedPathsCollection.AsQueryable().OrderBy(c => c.NamedPath);

			repositoryItemMainComboBox.Items.Clear();
			foreach (NamedPaths namedPath in namedPathsCollection)
			{
				repositoryItemMainComboBox.Items.Add(namedPath.NamedPath);
			}
			// These subscriptions are added on every call, and the handlers they attach have empty
			// bodies.
			repositoryItemMainComboBox.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(pathNameGridControl_CloseUp);
			repositoryItemMainComboBox.SelectedIndexChanged +=new EventHandler(pathNameGridControl_SelectedIndexChanged);
			repositoryItemMainComboBox.Validating +=new CancelEventHandler(pathNameGridControl_Validating);
			repositoryItemMainComboBox.SelectedValueChanged +=new EventHandler(pathNameGridControl_SelectedValueChanged);
			repositoryItemMainComboBox.EditValueChanged +=new EventHandler(pathNameGridControl_EditValueChanged);

			FillSignalTypesComboBox();
			FillConnectorsComboBox();
			FillLocationsComboBox();

		}

		void pathNameGridControl_EditValueChanged(object sender, EventArgs e)
		{
		}

		void pathNameGridControl_SelectedValueChanged(object sender, EventArgs e)
		{
		}

		void pathNameGridControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		void pathNameGridControl_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		void pathNameGridControl_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
		{
		}

		/// <summary>
		/// Signal types come from the global equipment database in ascending order; empty names are
		/// skipped.
		/// </summary>
		private void FillSignalTypesComboBox()
		{
			SignalTypesCollection signalTypesCollection = new SignalTypesCollection(Application.GlobalEquipmentConnection);
			signalTypesCollection.Query.OrderBy(signalTypesCollection.Query.Type, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
			signalTypesCollection.Query.Load();
			signalTypeGridControl.Items.Clear();
			foreach (SignalTypes type in signalTypesCollection)
			{
				if (!string.IsNullOrEmpty(type.Type))
					signalTypeGridControl.Items.Add(type.Type);
			}
		}
		/// <summary>
		/// Connectors are loaded in ascending order from the global equipment database, and empty
		/// names are left out of the combo.
		/// </summary>
		private void FillConnectorsComboBox()
		{
			ConnectorsCollection connectorsCollection = new ConnectorsCollection(Application.GlobalEquipmentConnection);
			connectorsCollection.Query.OrderBy(connectorsCollection.Query.Connector, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
			connectorGridControl.Items.Clear();
			connectorsCollection.Query.Load();
			foreach (Connectors conn in connectorsCollection)
			{
				if (!string.IsNullOrEmpty(conn.Connector))
					connectorGridControl.Items.Add(conn.Connector);
			}
		}
		/// <summary>
		/// Qualified location names from the current project; empty ones are skipped and duplicates
		/// are added only once.
		/// </summary>
		private void FillLocationsComboBox()
		{
			locationGridControl.Items.Clear();
			LocationsCollection locationsCollection = new LocationsCollection(Application.CurrentProjectConnection);
			locationsCollection.LoadAll();
			foreach (Locations loc in locationsCollection)
			{
				if (!string.IsNullOrEmpty(loc.QualifiedLocation) && !locationGridControl.Items.Contains(loc.QualifiedLocation))
				{
					locationGridControl.Items.Add(loc.QualifiedLocation);
				}
			}
		}

		/// <summary>
		/// Called when another view reports data changes. The title gains a single "(*Changes
		/// Pending*)" marker, and read-only views are left unchanged.
		/// </summary>
		public void NeedsRefresh()
		{
			if (ReadOnly) return;
			if (this.Text.Contains(AldaVio.Translation.xlate.TR("(*Changes Pending*)"))) return;
			this.Text += AldaVio.Translation.xlate.TR("(*Changes Pending*)");
		}

		private void manufacturerNameGridControl_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{

		}
		/// <summary>
		/// The cable-type list depends on the focused row's manufacturer, so it is rebuilt each
		/// time the drop-down opens.
		/// </summary>
		private void cableTypeGridControl_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			FillCableTypeCombo(gridView1.GetFocusedRowCellDisplayText(cableCollection.Query.CableTypeManu.ToString()));
		}
		/// <summary>
		/// Lists only manufacturers flagged for display in cable types, sorted by name; the list is
		/// rebuilt on every popup.
		/// </summary>
		private void manufacturerNameGridControl_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			manufacturerNameGridControl.Items.Clear();
			ManufacturersCollection manufacturersCollection = new ManufacturersCollection();
			manufacturersCollection.es.Connection.Name = Application.GlobalEquipmentConnection.Name;
			manufacturersCollection.Query.Where(manufacturersCollection.Query.DisplayInCableTypes == true);
			manufacturersCollection.Query.Load();
			manufacturersCollection.Filter = manufacturersCollection.AsQueryable().OrderBy(c => c.ManufacturerName);
			foreach (Manufacturers man in manufacturersCollection)
			{
				manufacturerNameGridControl.Items.Add(man.ManufacturerName);
			}
		}
		/// <summary>
		/// Rebuilds the system list, sorted by name, each time it opens. Events are locked while
		/// the items are replaced and unlocked afterwards.
		/// </summary>
		private void systemNameGridControl_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			systemNameGridControl.LockEvents();
			systemNameGridControl.Items.Clear();
			SystemsCollection systemsCollection = new SystemsCollection(Application.CurrentProjectConnection, Application.Settings.ProjectSettings.LocationDelimeter);
			systemsCollection.LoadAll();

			systemsCollection.Filter = systemsCollection.AsQueryable().OrderBy(c => c.Sysname);
			foreach (Systems syst in systemsCollection)
				systemNameGridControl.Items.Add(syst.Sysname);
			systemNameGridControl.EndInit();
			systemNameGridControl.UnLockEvents();
		}

		/// <summary>
		/// Offers the output names of the equipment behind the focused row's source system. The
		/// chain runs from system name to its manufacturer to the equipment with that manufacturer
		/// and equipment name. If any step finds nothing, the cleared list stays empty, and the
		/// first match at each step is used.
		/// </summary>
		private void sourcePinNameGridControl_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			sourcePinNameGridControl.Items.Clear();
			EquipmentCollection equipmentCollection = new EquipmentCollection();
			equipmentCollection.es.Connection.Name = Application.GlobalEquipmentConnection.Name;
			SystemsCollection systemsCollection = new SystemsCollection(Application.CurrentProjectConnection, Application.Settings.ProjectSettings.LocationDelimeter);

			string s = gridView1.GetFocusedRowCellDisplayText(cableCollection.Query.SRCSys.ToString());
			if (string.IsNullOrEmpty(s))return;
			systemsCollection.Query.Where(systemsCollection.Query.Sysname == s);
			if (!systemsCollection.Query.Load()) return;

			ManufacturersCollection manufacturersCollection = new ManufacturersCollection();
			manufacturersCollection.es.Connection.Name = Application.GlobalEquipmentConnection.Name;
			manufacturersCollection.Query.Where(manufacturersCollection.Query.ManufacturerName == systemsCollection[0].Manufacturer);
			if (!manufacturersCollection.Query.Load()) return;

			equipmentCollection.Query.Where(
				equipmentCollection.Query.ManufacturerID == manufacturersCollection[0].ManufacturerID,
				equipmentCollection.Query.EquipmentName == systemsCollection[0].EquipmentName);
			if (!equipmentCollection.Query.Load()) return;

			foreach (Outputs output in equipmentCollection[0].OutputsCollectionByFkEquipment)
			{
				sourcePinNameGridControl.Items.Add(output.Name);
			}
		}

		/// <summary>
		/// Mirror of the source-pin popup for the destination system, but it lists the equipment's
		/// inputs instead of its outputs.
		/// </summary>
		private void destPinNameGridControl_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			destPinNameGridControl.Items.Clear();
			EquipmentCollection equipmentCollection = new EquipmentCollection();
			equipmentCollection.es.Connection.Name = Application.GlobalEquipmentConnection.Name;
			SystemsCollection systemsCollection = new SystemsCollection(Application.CurrentProjectConnection, Application.Settings.ProjectSettings.LocationDelimeter);

			string s = gridView1.GetFocusedRowCellDisplayText(cableCollection.Query.DestSys.ToString());
			if (string.IsNullOrEmpty(s))return;
			systemsCollection.Query.Where(systemsCollection.Query.Sysname == s);
			if (!systemsCollection.Query.Load()) return;

			ManufacturersCollection manufacturersCollection = new ManufacturersCollection();
			manufacturersCollection.es.Connection.Name = Application.GlobalEquipmentConnection.Name;
			manufacturersCollection.Query.Where(manufacturersCollection.Query.ManufacturerName == systemsCollection[0].Manufacturer);
			if (!manufacturersCollection.Query.Load()) return;
			equipmentCollection.Query.Where(
				equipmentCollection.Query.ManufacturerID == manufacturersCollection[0].ManufacturerID,
				equipmentCollection.Query.EquipmentName == systemsCollection[0].EquipmentName);
			if (!equipmentCollection.Query.Load()) return;

			foreach (Inputs input in equipmentCollection[0].InputsCollectionByFKEquip)
			{
				destPinNameGridControl.Items.Add(input.Name);
			}
		}

		private void connectorButtoEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
		}

		/// <summary>
		/// Tracks edited cables while the collection is dirty. Only ItemChanged events count, and
		/// e.NewIndex is the index of the edited row. A cable already in lbChanges is removed and
		/// added again, which moves it to the end so the list stays in order of latest edit.
		/// </summary>
		public override void collection_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			if (this.Collection.IsDirty)
			{
				if (e.ListChangedType != ListChangedType.ItemChanged) return;

				saveItem.Enabled = this.Collection.IsDirty;
				undoItem.Enabled = this.Collection.IsDirty;
				if (this.Collection is CablesCollection)
				{
					Cables cab = ((CablesCollection)this.Collection)[e.NewIndex] as Cables;
					if (cab == null) return;
					if (lbChanges.Items.Contains(cab))
					{
						lbChanges.Items.Remove(cab);
						lbChanges.Items.Add(cab);
					}
					else
					{
						lbChanges.Items.Add(cab);
					}
					gridView1.InvalidateRows();
				}
			}
		}

		/// <summary>
		/// Saves the bound collection, then offers to apply the cables listed in lbChanges to every
		/// drawing. Answering No clears the list and sets the current values as the baseline
		/// without touching drawings. Answering Yes runs the drawing update with progress and
		/// messages sent to the main window, and shows a report if it returned any text.
		/// </summary>
		public override void Save()
		{
			this.Collection.Save();
			saveItem.Enabled = this.Collection.IsDirty;
			undoItem.Enabled = this.Collection.IsDirty;

			CablesCollection cableCollection = null;
			if (this.Collection is CablesCollection)
			{
				cableCollection = this.Collection as CablesCollection ;
				// With no recorded changes there is nothing to push to drawings, so the method
				// ends after the database save.
				if (lbChanges.Items.Count == 0) return;
				System.Text.StringBuilder changedCables = new System.Text.StringBuilder();;
				for (int i=0;i<=lbChanges.Items.Count-1;i++)
				{
					Cables c = (Cables)lbChanges.Items[i];
					if (c == null) continue;
					changedCables.AppendLine(c.ToString());
				}
				DialogResult dres = DevExpress.XtraEditors.XtraMessageBox.Show(this,
					String.Format(AldaVio.Translation.xlate.TR("Changes to cables may have to be updated in the drawings.\r\n\r\nWould you like to promote these cable changes to all drawings now ?\r\n\r\n{0}"), 
					changedCables.ToString()), AldaVio.Translation.xlate.TR("About To Save Changes"),MessageBoxButtons.YesNo, MessageBoxIcon.Information);
				switch(dres)
				{
					case DialogResult.Yes:
						// proceed with drawing updates
						break;
					case DialogResult.No:
						lbChanges.Items.Clear();
						cableCollection.SetOlds();
						return;
					default:
						break;
				}
				StringBuilder builder = new StringBuilder();
				HourGlass glass = new HourGlass();
				try
				{
					Utilities l_utilities = new Utilities(this.Application);
					l_utilities.SBMessage +=new WCGenericEventHandler(l_utilities_SBMessage);
					l_utilities.Progress +=new ProgressHandler(l_utilities_Progress);
					CablesCollection l_col_Cable = new CablesCollection();
					// Only the cables listed in lbChanges go to the drawing update, gathered into
					// a separate collection.
					foreach (Cables l_replaced_cable in lbChanges.Items)// the changed collection
					{
						if (l_replaced_cable == null) return;
						l_col_Cable.AttachEntity(l_replaced_cable);
					}
					builder.Append(l_utilities.FindAndReplaceCablesInAllDrawings(l_col_Cable, this.Application.CurrentProjectConnection));
				}
				finally
				{
					if(glass!=null)
					{glass.Dispose();}
				}
				// A non-empty result from the drawing update is shown in a status report dialog.
				if(!string.IsNullOrEmpty(builder.ToString()))
				{
					frmStatusReport frm = new frmStatusReport(Application);
					frm.StatusText = builder.ToString();
					frm.ShowDialog();
				}
			}
			// Clearing the list and calling SetOlds makes the saved values the new baseline for
			// later change tracking.
			lbChanges.Items.Clear();
			cableCollection.SetOlds();
		}

		/// <summary>
		/// Forwards drawing-update progress to the application's progress display.
		/// </summary>
		void l_utilities_Progress(object sender, ProgressEventArgs e)
		{
			Application.Commands.SetProgress(e.max, e.val);
		}

		/// <summary>
		/// Drawing-update messages are appended to the main form's command-line history.
		/// </summary>
		private void l_utilities_SBMessage(object a, WCGenericEventArgs b)
		{
			Application.MainForm.CommandLine.AppendHistory(b.Value);
		}

		/// <summary>
		/// Draws the selected cables as a layered digraph in TheDoc. It clears what is already in
		/// the layout and redraws the empty document first. It then builds the graph with the
		/// current settings and zooms to the extents.
		/// </summary>
		public override void GeneratePreview(vdDocument doc)
		{
			SettingsChanged();
			base.GeneratePreview (doc);

			// const this just clears out any accidental double drawing of symbols
			TheDoc.ActiveLayOut.Entities.RemoveAll();
			TheDoc.ClearEraseItems();
			System.Windows.Forms.Application.DoEvents();
			TheDoc.Redraw(true);
			if (ucSettings == null)
			{
				return;
			}
			// Redraw stays off while the graph is built, and is turned back on only after the
			// zoom.
			TheDoc.DisableRedraw = true;
			CablesLayeredDigraph c = ucSettings.ApplySettings(new CablesLayeredDigraph(Application));

			c.theDocument = TheDoc;
			int nCablesWithLocationsMissing = 0;
			CablesCollection k = new CablesCollection();
			int[] selectedRows = gridView1.GetSelectedRows();
			// SelectedRowsCount bounds the loop over GetSelectedRows. Rows that are not Cables are
			// skipped, and cables missing a source or destination location are counted but still
			// added.
			for(int rows=0;rows<=gridView1.SelectedRowsCount-1;rows++)
			{
				Cables ent = gridView1.GetRow(selectedRows[rows]) as Cables;
				if (ent == null) continue;
				if (string.IsNullOrEmpty(ent.SRCLoc) || string.IsNullOrEmpty(ent.DestLoc))
				{
					nCablesWithLocationsMissing++;
				}
				k.AttachEntity(ent);
			}
			// The warning appears when nothing usable was selected or any selected cable lacks a
			// location; those cables are still passed to DoMap.
			if (k.Count == 0 || nCablesWithLocationsMissing > 0)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(
					String.Format("{0} Selected cable(s) missing Location information - They will not display this time", 
					nCablesWithLocationsMissing.ToString()));
			}
			c.DoMap(k, ucSettings.TheLocationsList);
			// "E" is the zoom-extents command, fitting the whole graph in view.
			TheDoc.CommandAction.Zoom("E", null, null);
			TheDoc.DisableRedraw = false;
			TheDoc.Redraw(true);
		}

		/// <summary>
		/// Tool1, captioned Connect in the constructor, runs the create-missing-systems routine.
		/// </summary>
		public override void OnTool1Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			bbiDoCreateMissingSystems_ItemClick(null, null);
		}

		/// <summary>
		/// Attaches a file to the current cable. The whole file is read into a Documents record
		/// linked by CableGUID and saved. The grid is then reloaded so the new document appears in
		/// the documentation detail tab.
		/// </summary>
		public override void OnTool2Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cables ent = bindingSource.Current as Cables;
			if (ent == null)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Select a record first...");
				return;
			}
			frmAttachDocument frm = new frmAttachDocument(Application);
			if (frm.ShowDialog() == DialogResult.Cancel) return;
			DocumentsCollection cc = new DocumentsCollection(Application.CurrentProjectConnection);
			Documents doc = cc.AddNew();
			doc.CreatedBy = Application.Identity.MyUser;
			doc.Description = frm.Description;
			doc.Name = System.IO.Path.GetFileName(frm.FileName);
			doc.Origin = frm.FileName;
			doc.FKCables = ent.CableGUID;
			doc.PKDoc = Guid.NewGuid();
			using (HourGlass glass = new HourGlass())
			{
				using (System.IO.FileStream s = new System.IO.FileStream(frm.FileName, System.IO.FileMode.Open))
				{
					// The buffer is sized to the full file length, so the entire file is held in
					// memory before saving.
					byte[] b = new byte[s.Length];
					s.Read(b, 0, b.Length);
					doc.DocumentBlob = b;
				}
				cc.Save();
				CablesCollection cbc = new CablesCollection();
				cbc.es.Connection.Name = Application.CurrentProjectConnection.Name;
				cbc.LoadAll();
				cbc.Filter = cbc.AsQueryable().OrderBy(c => c.CableNo);
				Collection = cbc;
			}
		}

		/// <summary>
		/// Opens the document in the focused detail view's current row; rows that are not Documents
		/// are ignored.
		/// </summary>
		public override void OnRepositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView tmpGrid = gridControl.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			Documents doc = tmpGrid.GetRow(tmpGrid.FocusedRowHandle) as Documents;
			if (doc == null) return;
			BlobLauncher.LaunchBlob(doc);
		}

		/// <summary>
		/// Registers four detail views under the level-tree keys in caption[]. In DevExpress these
		/// keys are matched against the data source's relation names, so changing a string stops
		/// that tab from binding. Each view gets a fixed column order and a view caption.
		/// </summary>
		private void loadDetailViews()
		{
			GridView[] viewArray = new GridView[4];
			gridView1.OptionsView.ColumnAutoWidth = true;
			string[] caption = new string[4];
			caption[0] = "GUID, Project, SrcEl, SinkEl";
			caption[1] = "Searchable Data";
			caption[2] = "Physical Data";
			caption[3] = "Documentation";
			for (int i = 0; i < 4; i++)
			{
				viewArray[i] = new GridView(gridControl);
				viewArray[i].OptionsDetail.ShowDetailTabs = true;
				viewArray[i].OptionsDetail.EnableDetailToolTip = true;
				viewArray[i].OptionsView.ShowGroupPanel = false;
				viewArray[i].PopulateColumns();
				gridControl.LevelTree.Nodes.Add(caption[i], viewArray[i]);
				if (i == 0)
				{
					viewArray[i].Columns.AddField("CABLEGUID").VisibleIndex = 0;
					viewArray[i].Columns.AddField("PROJFILEGUID").VisibleIndex = 1;
					viewArray[i].Columns.AddField("SRCEL").VisibleIndex = 2;
					viewArray[i].Columns.AddField("DESTEL").VisibleIndex = 3;
					viewArray[i].Columns.AddField("CREATEDON").VisibleIndex = 4;
					viewArray[i].Columns.AddField("CREATEDBY").VisibleIndex = 5;
					viewArray[i].Columns.AddField("MODIFIEDON").VisibleIndex = 6;
					viewArray[i].Columns.AddField("MODIFIEDBY").VisibleIndex = 7;
					viewArray[i].Columns.AddField("INTEGRATOR").VisibleIndex = 8;
					viewArray[i].Columns.AddField("USER1").VisibleIndex = 9;
					viewArray[i].Columns.AddField("USER2").VisibleIndex = 10;
					viewArray[i].Columns.AddField("USER3").VisibleIndex = 11;
					viewArray[i].Columns.AddField("USER4").VisibleIndex = 12;
					viewArray[i].Columns.AddField("REPEATER").VisibleIndex = 13;
					viewArray[i].Columns.AddField("USERBOOL1").VisibleIndex = 14;
					viewArray[i].Columns.AddField("USERBOOL2").VisibleIndex = 15;
					viewArray[i].Columns.AddField("REPGUID").VisibleIndex = 16;
					viewArray[i].ViewCaption = "SOURCE INFO";
				}
				else if (i == 1)
				{
					viewArray[i].Columns.AddField("CABLENOPREFIX").VisibleIndex = 0;
					viewArray[i].Columns.AddField("CABLENOSUFFIX").VisibleIndex = 1;
					viewArray[i].Columns.AddField("FROMINFO").VisibleIndex = 2;
					viewArray[i].Columns.AddField("TOINFO").VisibleIndex = 3;
					viewArray[i].Columns.AddField("SIGNALTYPE").VisibleIndex = 4;
					viewArray[i].Columns.AddField("ZSYMBOL").VisibleIndex = 5;
					viewArray[i].ViewCaption = "SIMPLE SEARCH";
				}
				else if (i == 2)
				{
					viewArray[i].Columns.AddField("CABLETYPE").VisibleIndex = 0;
					viewArray[i].Columns.AddField("CABLETYPEMANU").VisibleIndex = 1;
					viewArray[i].Columns.AddField("WIRESIZE").VisibleIndex = 2;
					viewArray[i].Columns.AddField("PROPDELAY").VisibleIndex = 3;
					viewArray[i].Columns.AddField("IMPEDANCE").VisibleIndex = 4;
					viewArray[i].Columns.AddField("CABLELENGTHMETERS").VisibleIndex = 5;
					// These lines index existing columns instead of adding them, so the named
					// fields must already be among the view's columns when the indexer runs.
					GridColumn c = viewArray[i].Columns["CABLEMASTERMAINTOC"]; 
					c.Caption = "Cable Master Main Summary";
					c.ColumnEdit = repositoryItemHyperLinkEdit2;
					c.OptionsColumn.ReadOnly = true;
					
					GridColumn c2 = viewArray[i].Columns["CABLEMASTERMAINPATH"]; 
					c2.OptionsColumn.ReadOnly = true;
					GridColumn c3 = viewArray[i].Columns["CABLETREEMAINPATH"]; 
					c3.OptionsColumn.ReadOnly = true;
					GridColumn c4 = viewArray[i].Columns["WSTREEMAINPATH"]; 
					c4.OptionsColumn.ReadOnly = true;

					viewArray[i].ViewCaption = "OTHER CABLE DATA";
				}
				#region DOCUMENTS
				else if (i == 3)
				{
					viewArray[i].Columns.AddField("NAME").VisibleIndex = 0;
					viewArray[i].Columns.AddField("ORIGIN").VisibleIndex = 1;
					viewArray[i].Columns.AddField("CREATEDON").VisibleIndex = 2;
					viewArray[i].Columns.AddField("MODIFIEDON").VisibleIndex = 3;
					viewArray[i].Columns.AddField("DESCRIPTION").VisibleIndex = 4;
					viewArray[i].Columns.AddField("CREATEDBY").VisibleIndex = 5;
					// OPENDOC also uses an existing column and is given the button editor that
					// launches the stored document.
					GridColumn c = viewArray[i].Columns["OPENDOC"];
					c.ColumnEdit = buttonEditRepository;
					viewArray[i].ViewCaption = "CABLE DOCUMENTATION";
				}
					#endregion
			}
		}

	    /// <summary>
	    /// The preview is allowed only when the form is shown and the application runs in
	    /// Enterprise, Pro or Trial mode. In any other mode the user gets a message and false is
	    /// returned.
	    /// </summary>
	    public override bool CanDisplay()
	    {
	        if (!IsFormShown)
	        {
	            return false;
	        }
            if (Application.AppMode == AppModes.ENTERPRISE || Application.AppMode == AppModes.PRO || Application.AppMode == AppModes.TRIAL)
            {
	            return true;
	        }
            DevExpress.XtraEditors.XtraMessageBox.Show("Sorry - This feature is not available in the current version");
	        return false;
	    }

	    /// <summary>
	    /// Passes the selected cables to the settings control so that its locations list reflects
	    /// the current selection before the preview is built.
	    /// </summary>
	    public override void DisplaySettingsPanel(DevExpress.XtraLayout.LayoutControlGroup groupPanel)
		{
			base.DisplaySettingsPanel (groupPanel);
			if (this.ucSettings == null)
			{
				return;
			}
			CablesCollection theCables = new CablesCollection();
			int[] selectedRows = gridView1.GetSelectedRows();
			for(int rows=0;rows<=gridView1.SelectedRowsCount-1;rows++)
			{
				Cables ent = gridView1.GetRow(selectedRows[rows]) as Cables;
				if (ent == null) continue;
				theCables.AttachEntity(ent);
			}
			ucSettings.TheCables = theCables;
			ucSettings.FillLocationsList();
		}

		/// <summary>
		/// Adds the requested number of blank cables, each with a new GUID, and saves them at once.
		/// For an input of 3 the loop runs with i = 0, 1 and 2. Other views are then told to
		/// refresh.
		/// </summary>
		public override void OnAddManyClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			frmInputNumber f = new frmInputNumber("Add Many Cables", "Number of cables to add", 1);
			if (f.ShowDialog() == DialogResult.Cancel) return;
			CablesCollection cin = new CablesCollection(Application.CurrentProjectConnection);
			for (int i=0; i <= f.SelectedValue-1; i++)
			{
				Cables en = cin.AddNew();
				en.CableGUID = Guid.NewGuid();
			}
			cin.Save();
			// Tell everyone i made some changes 
			Application.DataAccess.EmitNeedsRefresh();			
		}

		/// <summary>
		/// Switches the grid in or out of expert mode. Turning it on needs confirmation, and
		/// declining unchecks the item. Accepting saves first, because FillCableNameList reloads
		/// the collection and would drop pending edits. Turning it off reloads with the endpoint
		/// columns locked again.
		/// </summary>
		public override void OnExpertModeCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarCheckItem c = sender as DevExpress.XtraBars.BarCheckItem;
			if (c == null) return;
			if (c.Checked)
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show("Warning !\r\rThis view is for experienced users only.\r\rDo you want to continue ?", "Wire/CAD Warning", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					c.Checked = false;
					return;
				}
				this.Save();
				FillCableNameList(true);
			}
			else
			{
				FillCableNameList(false);
			}
		}
	}
}
