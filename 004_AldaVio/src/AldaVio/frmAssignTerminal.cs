/*
 * Lets the user pick a financial system for a selected drawing insert (or a group of inserts) and
 * assign one of that system's equipment input and output ports to each one. InitForm records the
 * insert or selection, loads all systems into the lookup and picks a starting system.
 * UpdateWiresFromSysname then binds both port grids to that system's equipment, and
 * ReflectConnectedLines marks the rows that already have cables. On OK,
 * SafeAssignPortsUsingSysname writes system, equipment and port attributes onto each insert. When
 * relational data is kept, it also repoints the stored cable records and the system-to-figure
 * links in the project database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using VectorDraw.Professional.vdFigures;
using VistaDB.Provider;
using DevExpress.XtraGrid.Columns;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using AldaVio.Translation;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraEditors.Controls;

namespace AldaVio
{
  public partial class frmAssignTerminal : DevExpress.XtraEditors.XtraForm
    {
   /// <summary>
   /// The insert's INPUT attribute, or null when it has none; null disables the input grid and
   /// skips input assignment. The OK handler re-reads it for each insert in a group.
   /// </summary>
   private vdAttrib myInputAttribute = null;
    /// <summary>
    /// The insert's OUTPUT attribute, with the same role for the output grid and output assignment.
    /// </summary>
    private vdAttrib myOutputAttribute = null;
    private Workspace m_ws = null;
    Utilities Util = null;
    /// <summary>
    /// Equipment of the selected system; its input and output collections are what the two grids
    /// show.
    /// </summary>
    Equipment m_TheEquipment = null;
    /// <summary>
    /// The financial system currently chosen in the lookup, copied from
    /// systemsBindingSource.Current by UpdateWiresFromSysname.
    /// </summary>
    private Systems m_myAssignedSystem = null;
    public Systems SystemToWorkWith
    {
      get { return m_myAssignedSystem; }
      set { m_myAssignedSystem = value; }
    }
    /// <summary>
    /// Set by InitForm(sel, doc) to whether every insert in the selection uses the same block.
    /// </summary>
    bool CheckAll = false;
    private vdDocument m_doc = null;
    private vdInsert m_insert;
    /// <summary>
    /// Non-null only when the form was opened for a selection; it switches OK to assign consecutive
    /// rows to each insert, and it sets the size of the row ranges the selection timers pick.
    /// </summary>
    vdSelection m_sel = null;
    /// <summary>
    /// Set by SafeAssignPortsUsingSysname when a required port is not selected; it stops the OK
    /// loop and keeps the dialog open.
    /// </summary>
    private bool m_assignAborted = false;
    
    /// <summary>
    /// Needs a workspace for its icon, project connection and settings; InitForm must be called
    /// before the dialog is shown.
    /// </summary>
    public frmAssignTerminal(Workspace ws)
      : base()
    {
      CheckAll = true;
      InitializeComponent();
      m_ws = ws;
      this.Icon = m_ws.ProgramIcon;
      this.Text = xlate.TR("Hardware Port Assignment");
      Util = new Utilities(m_ws);
      this.lookUpSystem.Properties.NullText = xlate.TR("Select a Financial System");
      xlate.xLateForm(this);
      
    }

    /// <summary>
    /// Rebuilds the port grids for the current system; its signature fits an EventHandler.
    /// </summary>
    void frmAssignTerminal_Disposed(object sender, EventArgs e)
    {
      UpdateWiresFromSysname();
    }

    /// <summary>
    /// Rebinds both port grids to the equipment of the system at systemsBindingSource.Current, then
    /// overlays cable state. It returns early with the grids unchanged when there is no current
    /// system, and it clears them when the system has no equipment.
    /// </summary>
    void UpdateWiresFromSysname()
    {
      // Focused and selected rows share a translucent blue (alpha 60), so a multi-row range looks
      // uniform.
      this.grdInputView.OptionsSelection.EnableAppearanceFocusedCell = true;
      this.grdInputView.OptionsSelection.EnableAppearanceFocusedRow = true;
      this.grdInputView.OptionsSelection.InvertSelection = false;
      this.grdInputView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.grdInputView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.grdInputView.Appearance.FocusedRow.BackColor = Color.FromArgb(60, 0, 0, 240);
      this.grdInputView.Appearance.SelectedRow.BackColor = Color.FromArgb(60, 0, 0, 240);
      this.grdOutputView.OptionsSelection.EnableAppearanceFocusedCell = true;
      this.grdOutputView.OptionsSelection.EnableAppearanceFocusedRow = true;
      this.grdOutputView.OptionsSelection.InvertSelection = false;
      this.grdOutputView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.grdOutputView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.grdOutputView.Appearance.FocusedRow.BackColor = Color.FromArgb(60, 0, 0, 240);
      this.grdOutputView.Appearance.SelectedRow.BackColor = Color.FromArgb(60, 0, 0, 240);
 

      // When the lookup list is empty there is no system, so the grids keep what they already
      // show.
      if (systemsBindingSource.Current == null)
      {
        return;
      }
      m_myAssignedSystem = (Systems)systemsBindingSource.Current;
      if (m_myAssignedSystem == null)
      {
        DisplayToolbarMessage("Please open or create a Financial System");
        return;
      }
      // A system that resolves to no equipment cannot offer ports, so both grids are unbound
      // below.
      m_TheEquipment = Util.GetEquipmentFromSystem(m_myAssignedSystem);
      
      if (m_TheEquipment == null)
      {
        DisplayToolbarMessage("The Financial System chosen is not valid.");
        InputsCollectionBindingSource.DataSource = null;
        OutputsCollectionBindingSource.DataSource = null;
        return;
      }
      // Sorting by Name fixes the row order, which the OK handler relies on when it assigns
      // consecutive rows to the inserts of a group.
      m_TheEquipment.InputsCollectionByFKEquip.Filter = m_TheEquipment.InputsCollectionByFKEquip.AsQueryable().OrderBy(rp => rp.Name);
      m_TheEquipment.OutputsCollectionByFkEquipment.Filter = m_TheEquipment.OutputsCollectionByFkEquipment.AsQueryable().OrderBy(rp=>rp.Name);

      //// * * FOr Reason that I dont know is going to be plague me, I need to turn OFF AllowEdit for lookups folks work better.
      m_TheEquipment.InputsCollectionByFKEquip.AllowEdit = false;
      m_TheEquipment.OutputsCollectionByFkEquipment.AllowEdit = false;

      // The grids are unbound and then rebound to the collections of the newly chosen equipment.
      InputsCollectionBindingSource.DataSource = null;
      OutputsCollectionBindingSource.DataSource = null;
      InputsCollectionBindingSource.DataSource = m_TheEquipment.InputsCollectionByFKEquip;
      OutputsCollectionBindingSource.DataSource = m_TheEquipment.OutputsCollectionByFkEquipment;
      // Runs after rebinding so the port counts checked there belong to the new equipment.
      colorGrids();
      // Lets the grids finish processing the new binding before ReflectConnectedLines reads rows
      // by index.
      Application.DoEvents();
      // Writes hint text and PreAssignState into the bound rows; InvalidateRows then repaints them
      // so the designer's format conditions recolour them (1 yellow, 2 red).
      ReflectConnectedLines();
      grdInputView.InvalidateRows();
      grdOutputView.InvalidateRows();
    }

    /// <summary>
    /// Marks each port row that a stored cable uses: 1 for an unassigned cable and 2 for an
    /// assigned one. Outputs are matched on the cable's source pin and inputs on its destination
    /// pin. The assigned pass runs after the unassigned pass for each side, so a row matched by
    /// both ends at state 2 with the assigned hint. Rows are matched by comparing the displayed
    /// Name with the pin, and each cable marks only the first matching row.
    /// </summary>
    void ReflectConnectedLines()
    {
      UnassignedCablesCollection wiResults = new UnassignedCablesCollection();
      wiResults.es.Connection.Name = m_ws.CurrentProjectConnection.Name;

      // With no system name, none of the four passes run and no row is marked.
      if (String.IsNullOrEmpty(m_myAssignedSystem.Sysname))
        return;

    
      // Unassigned cables are filtered by system name only, while assigned cables below also
      // filter by location.
      wiResults.Query.Where(wiResults.Query.SRCSys == m_myAssignedSystem.Sysname);
      if (wiResults.Query.Load())
      {  
        foreach (UnassignedCables item in wiResults)
        { 
          for (int i = 0; i <= grdOutputView.RowCount - 1; i++)
          {
            string myPortName = grdOutputView.GetRowCellDisplayText(i, OutputColumnName.FieldName);
            // For example, a cable whose source pin equals the Name shown on output row 3 sets
            // that row's CellValue to the hint and its PreAssignState to 1.
            if (myPortName == item.SRCPin)
            {
              string cellHint = String.Format("{0}: {1} - {2}", xlate.TR("Unassigned Cable"), item.DestSys, item.DestPin);
              grdOutputView.SetRowCellValue(i,  OutputCellValue.FieldName, cellHint);
              grdOutputView.SetRowCellValue(i, preAssignState.FieldName, 1);
              break;
            }
          }
        }
      }
      //See if any assigned from our lines...
      //New query from Cables...
      CablesCollection wsResults = new CablesCollection();
      // Second pass on outputs: assigned cables whose source is this system.
      wsResults.es.Connection.Name = m_ws.CurrentProjectConnection.Name;
      // V7-style locations compare the plain Location; otherwise QualifiedLocation is used. The
      // same choice is made in every cable query in this file.
      if (m_ws.Settings.ProjectSettings.UseV7Locations)
        wsResults.Query.Where(wsResults.Query.SRCSys == m_myAssignedSystem.Sysname && wsResults.Query.SRCLoc == m_myAssignedSystem.Location);
      else
        wsResults.Query.Where(wsResults.Query.SRCSys == m_myAssignedSystem.Sysname && wsResults.Query.SRCLoc == m_myAssignedSystem.QualifiedLocation);

      if (wsResults.Query.Load())
      {
        foreach (Cables item in wsResults)
        {
          for (int i = 0; i <= grdOutputView.RowCount - 1; i++)
          {
            string myPortName = grdOutputView.GetRowCellDisplayText(i, OutputColumnName.FieldName);
            if (myPortName == item.SRCPin)
            {
              string cellHint = String.Format("Assigned Cable #{0}: {1} - {2} - {3}", item.CableNo, item.DestSys, item.DestPin, item.QualifiedDestLocation);
              grdOutputView.SetRowCellValue(i, OutputCellValue.FieldName, cellHint);
              grdOutputView.SetRowCellValue(i, preAssignState.FieldName, 2);
              break;
            }
          }
        }
      }
      //////DO the same for the "destination"
      /////Unassigned that is connected to me
  
      wiResults = new UnassignedCablesCollection();
      // Third pass: unassigned cables whose destination is this system mark input rows.
      wiResults.es.Connection.Name = m_ws.CurrentProjectConnection.Name;
      wiResults.Query.Where(wiResults.Query.DestSys == m_myAssignedSystem.Sysname);
      if (wiResults.Query.Load())
      {
        foreach (UnassignedCables item in wiResults)
        {
          for (int i = 0; i <= grdInputView.RowCount - 1; i++)
          {
            string myPortName = grdInputView.GetRowCellDisplayText(i, InputColumnName.FieldName);
            if (myPortName == item.DestPin)
            {
              string cellHint = String.Format("{0}: {1} - {2}", xlate.TR("Unassigned Cable"), item.SRCSys, item.SRCPin);
              grdInputView.SetRowCellValue(i, InputCellValue.FieldName, cellHint);
              grdInputView.SetRowCellValue(i, preAssignInputState.FieldName, 1);
              break;
            }
          }
        }
      }
      // Fourth pass: assigned cables ending at this system mark input rows with state 2.
      wsResults = new CablesCollection();
      wsResults.es.Connection.Name = m_ws.CurrentProjectConnection.Name;
      if (m_ws.Settings.ProjectSettings.UseV7Locations)
        wsResults.Query.Where(wsResults.Query.DestSys == m_myAssignedSystem.Sysname && wsResults.Query.DestLoc == m_myAssignedSystem.Location);
      else
        wsResults.Query.Where(wsResults.Query.DestSys == m_myAssignedSystem.Sysname && wsResults.Query.DestLoc == m_myAssignedSystem.QualifiedLocation);

      if (wsResults.Query.Load())
      {
        foreach (Cables item in wsResults)
        {
          for (int i = 0; i <= grdInputView.RowCount - 1; i++)
          {
            string myPortName = grdInputView.GetRowCellDisplayText(i, InputColumnName.FieldName);
            if (myPortName == item.DestPin)
            {
              string cellHint = String.Format("Assigned Cable #{0}: {1} - {2} - {3}", item.CableNo, item.SRCSys, item.SRCPin, item.QualifiedSrcLocation);
              grdInputView.SetRowCellValue(i, InputCellValue.FieldName, cellHint);
              grdInputView.SetRowCellValue(i, preAssignInputState.FieldName, 2);
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Paints a grid's empty area Tomato when the insert has that attribute but the equipment has
    /// no ports of that kind, and white otherwise. It is only called after m_TheEquipment is known
    /// to be non-null.
    /// </summary>
    void colorGrids()
    {
      if (myInputAttribute != null)
      {
        if (m_TheEquipment.InputsCollectionByFKEquip .Count > 0 )
          grdInputView.PaintAppearance.Empty.BackColor = Color.White;
        else
          grdInputView.PaintAppearance.Empty.BackColor = Color.Tomato ;
      }
      else
        grdInputView.PaintAppearance.Empty.BackColor = Color.White;

      if (myOutputAttribute != null)
      {
        if (m_TheEquipment.OutputsCollectionByFkEquipment.Count > 0)
          grdOutputView.PaintAppearance.Empty.BackColor = Color.White;
        else
          grdOutputView.PaintAppearance.Empty.BackColor = Color.Tomato;
      }
      else
        grdOutputView.PaintAppearance.Empty.BackColor = Color.White;
    }

    /// <summary>
    /// Both grids use row multi-select so the selection timers can pick a block of rows, one per
    /// insert.
    /// </summary>
    private void frmAssignTerminal_Load(object sender, EventArgs e)
    {
      grdInputView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect ;
      grdInputView .OptionsSelection .MultiSelect = true;
      grdOutputView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
      grdOutputView.OptionsSelection.MultiSelect = true;
      // Starts timer1 (one-shot) so the cable overlay runs again once the form has loaded.
      timer1.Enabled = true;
    }

    /// <summary>
    /// Entry point for a selection of inserts. The first item must be an insert, and it serves as
    /// the template for the attributes, grids and initial system; m_sel is kept for the per-insert
    /// loop on OK.
    /// </summary>
    public void InitForm(vdSelection sel, vdDocument doc)
    {
      if ((sel[0] as vdInsert) == null)
      {
        throw new ArgumentException("Check Insert Object");
      }
      m_doc = doc;
        this.CheckAll = CheckSelection(sel);
      m_sel = sel;
      InitForm((sel[0] as VectorDraw.Professional.vdFigures.vdInsert), doc);
    }

    /// <summary>
    /// Returns false if there's one that is not the same.
    /// </summary>
    /// <returns></returns>
    static bool CheckSelection(vdSelection sel)
    {
      // Returns true when every insert in the selection has the same block name as the first item;
      // items that are not inserts are ignored.
      string SelectedName = null;
      if (sel[0] is VectorDraw.Professional.vdFigures.vdInsert)
      {
          VectorDraw.Professional.vdFigures.vdInsert TestInsert = (VectorDraw.Professional.vdFigures.vdInsert)sel[0];
          SelectedName = TestInsert.Block.Name;
      }

      foreach (vdFigure item in sel)
      {
        if (item is VectorDraw.Professional.vdFigures.vdInsert)
        {
          VectorDraw.Professional.vdFigures.vdInsert TestInsert = (VectorDraw.Professional.vdFigures.vdInsert)item;
          if (TestInsert.Block.Name != SelectedName)
            return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Entry point for one insert: finds its INPUT, OUTPUT and LC_ROW attributes, loads all systems
    /// and chooses the starting one. The choice is, in order: the persisted system when the insert
    /// is marked JOB_SYS; then the system already recorded on the insert; then the lookup's current
    /// item. It ends by binding the grids to that system.
    /// </summary>
    public void InitForm(VectorDraw.Professional.vdFigures.vdInsert Insert, vdDocument doc)
    {
      m_doc = doc;
      m_insert = Insert;
      //Find existing atts
      myInputAttribute = Insert.Attributes.FindTagName("INPUT");
      myOutputAttribute = Insert.Attributes.FindTagName("OUTPUT");
      vdAttrib myRowAttribute = Insert.Attributes.FindTagName("LC_ROW");    
      // A grid whose attribute is missing is disabled, because the insert has no slot for that
      // port.
      if (myInputAttribute == null)
        grdInput.Enabled = false;
      if (myOutputAttribute == null)
        grdOutput.Enabled = false;

      // This collection is filtered below to look up systems, while the lookup is bound to the
      // separately loaded wsFilteredCollection, so those filters do not change the list it shows.
      SystemsCollection myAllSystemsCollection = new SystemsCollection(m_ws.CurrentProjectConnection, m_ws.Settings.ProjectSettings.LocationDelimeter);
      myAllSystemsCollection.LoadAll();
      myAllSystemsCollection.Filter = myAllSystemsCollection.AsQueryable().OrderBy(myProps => myProps.Sysname);

    

      SystemsCollection wsFilteredCollection = new SystemsCollection(m_ws.CurrentProjectConnection, m_ws.Settings.ProjectSettings.LocationDelimeter);
      wsFilteredCollection.LoadAll();
      wsFilteredCollection.Filter = myAllSystemsCollection.AsQueryable().OrderBy(myProps => myProps.Sysname);
    

      this.systemsBindingSource.DataSource = null;
      this.systemsBindingSource.DataSource = wsFilteredCollection;
      //the guid is to make sure its connected to the right system table.
      string RegistryGUID = m_ws.Settings.ProjectSettings.PersistTerminalGUID;
      // A non-empty stored value that is not a valid GUID makes the Guid constructor throw a
      // FormatException.
      System.Guid persistGUID = Guid.Empty;
      if (!String.IsNullOrEmpty(RegistryGUID))
        persistGUID = new System.Guid(RegistryGUID);

      // The persisted choice is used only for inserts whose LC_ROW is "job_sys" in any case;
      // SafeAssignPortsUsingSysname writes JOB_SYS there.
      if ((persistGUID != Guid.Empty) && myRowAttribute != null &&
          myRowAttribute.ValueString.ToLower() == "job_sys")
      {
        myAllSystemsCollection.Filter = myAllSystemsCollection.AsQueryable().Where(rp => rp.SysNameGUID == persistGUID);
        // The stored GUID is used only when exactly one loaded system has it; either way the
        // filter is cleared again.
        if (myAllSystemsCollection.Count == 1)
        {
          myAllSystemsCollection.Filter = null;
          // Setting EditValue raises EditValueChanged, which moves the lookup's current item and
          // refreshes the grids through iFiltered.
          lookUpSystem.EditValue = persistGUID;
          this.checkPersist.Checked = true;
        }
        else
          myAllSystemsCollection.Filter = null;
      }
      else
      {
        m_myAssignedSystem = Util.GetSystemFromInsert(Insert, m_doc);

        if (m_myAssignedSystem != null)
        {
          // Matches on both Sysname and Location, since a name alone may occur at several
          // locations.
          Systems wsCollection = myAllSystemsCollection.FindSysNameLocationPair(m_myAssignedSystem.Sysname, m_myAssignedSystem.Location);
          if (wsCollection != null)
          {
            lookUpSystem.EditValue = wsCollection.SysNameGUID;
            this.lookUpSystem.Text = wsCollection.Sysname;
          }
        }
        else if (systemsBindingSource.Current != null)
      lookUpSystem.EditValue = ((Systems)systemsBindingSource.Current).SysNameGUID;
      }
      this.checkBox1.Checked = m_ws.Settings.ProjectSettings.TerminalSelectionTracks;
      // Runs even when no EditValue was set, so the grids always reflect the current item of the
      // lookup.
      UpdateWiresFromSysname();
    }

    /// <summary>
    /// OK handler. For a group, insert i gets the row i places below the first selected row of each
    /// grid. For example, three inserts with input row 4 selected first receive rows 4, 5 and 6. On
    /// success it stores the persist and tracking options and closes with OK; if a required port
    /// was not selected it re-enables the buttons and stays open.
    /// </summary>
    private void simpleButton6_Click(object sender, EventArgs e)
    {
      // Both buttons stay disabled while the assignment runs, so it cannot be started twice.
      btnOK.Enabled = false;
      btnCancel.Enabled = false;
      m_assignAborted = false;
      if (m_sel != null)
      {
        // Whether a grid is used is decided once, from the attributes of the insert InitForm saw.
        bool DoInput = myInputAttribute != null;
        bool DoOutput = myOutputAttribute != null;

        // Falls back to row 0 when nothing is selected or the grid is not used.
        int iSelectedRowI = (DoInput && grdInputView.SelectedRowsCount > 0) ? grdInputView.GetSelectedRows()[0] : 0;
        int iSelectedRowO = (DoOutput && grdOutputView.SelectedRowsCount > 0) ? grdOutputView.GetSelectedRows()[0] : 0;
        
       for (int i = 0; i <= m_sel.Count -1 && !m_assignAborted; i++)
       {
         Inputs TheInput = null;
         Outputs TheOutput = null;
        
         if (m_sel[i] is VectorDraw.Professional.vdFigures.vdInsert)
         {
           VectorDraw.Professional.vdFigures.vdInsert myInsert = (VectorDraw.Professional.vdFigures.vdInsert)m_sel[i];
          // Each insert's own attributes are read here, because SafeAssignPortsUsingSysname
          // decides from them what to clone and write.
          myInputAttribute = myInsert.Attributes.FindTagName("INPUT");
          myOutputAttribute = myInsert.Attributes.FindTagName("OUTPUT");
          // In hardware-only mode no rows are taken, so the ports stay null and each insert keeps
          // the port names it already records.
          if (checkHardwareOnly.Checked)
          {
            SafeAssignPortsUsingSysname(myInsert, TheInput, TheOutput);
          }
          else
          {
        if (DoInput) TheInput = (Inputs)grdInputView.GetRow(iSelectedRowI + i);
         if (DoOutput) TheOutput =(Outputs)grdOutputView.GetRow(iSelectedRowO + i);
         SafeAssignPortsUsingSysname(myInsert, TheInput, TheOutput);
       }
     }
       }
      }
      else
      {
        // A single insert takes the focused row of each grid through its binding source.
        SafeAssignPortsUsingSysname(m_insert, (Inputs)InputsCollectionBindingSource.Current, (Outputs)OutputsCollectionBindingSource.Current);
      }
      if (m_assignAborted)
      {
        btnOK.Enabled = true;
        btnCancel.Enabled = true;
        return;
      }

      //Save persist
      if (checkPersist.Checked)
      {
        // Stores the lookup's value (the system GUID) as text so InitForm can preselect it next
        // time; unchecking clears it.
        m_ws.Settings.ProjectSettings.PersistTerminalGUID = lookUpSystem.EditValue.ToString();
      }
      else 
      {
        m_ws.Settings.ProjectSettings.PersistTerminalGUID = "";
      }
       m_ws.Settings.ProjectSettings.TerminalSelectionTracks = this.checkBox1.Checked;
      m_ws.Settings.SaveProjectSettings();
      
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    /// <summary>
    /// Writes the chosen system and equipment onto one insert, plus its ports unless hardware-only
    /// is checked. When relational data is kept, it then repoints the stored cables attached to the
    /// insert and binds the figure to the system. The insert's old INPUT and OUTPUT values are
    /// cloned before being overwritten, because those old port names are what find the cables to
    /// update.
    /// </summary>
    void SafeAssignPortsUsingSysname(VectorDraw.Professional.vdFigures.vdInsert Insert, Inputs TheInput, Outputs TheOutput)
    {
   
      vdAttrib MyClone = null;
      vdAttrib MyCloneOut = null;
      PortDescriptionInfo portDescription = null;
      PortDescriptionInfo portDescriptionOut = null;
      string _theInputName = String.Empty;
      string _theOutputName = String.Empty;

      // Read before any attribute is written below, so it reflects what the insert recorded on
      // entry; an insert with no system throws.
      Systems selectedSystem = Util.GetSystemFromInsert(Insert, Insert.Document);
      if (selectedSystem == null)
        throw new NullReferenceException("Please select a valid module.");

      if (!checkHardwareOnly.Checked)
      {
      // A missing selection aborts only this call; the caller sees m_assignAborted and stops.
      if (myInputAttribute != null)
      {
        if (grdInputView.SelectedRowsCount < 1)
        {
          DevExpress .XtraEditors .XtraMessageBox .Show(this, xlate.TR("Please select at least one Input port in order to complete the assignment" ));
          m_assignAborted = true;
          return;
        }
      }

      if (myOutputAttribute != null)
      {
        if (grdOutputView.SelectedRowsCount < 1)
        {
          DevExpress .XtraEditors .XtraMessageBox .Show(this, xlate.TR("Please select at least one Output port in order to complete the assignment" ));
          m_assignAborted = true;
          return;
        }
      }
      }
            //Set Hardware info.....
      Util.SafeSetAttributeValue(Insert, "LC_FINSYS", this.SystemToWorkWith.Sysname);
      // Equipment details come from m_TheEquipment, and system details come from SystemToWorkWith,
      // which is the same field as m_myAssignedSystem.
      Util.SafeSetAttributeValue(Insert, "LC_TYPE",  m_TheEquipment.UpToManufacturersByFKManufacturer.ManufacturerName);
      Util.SafeSetAttributeValue(Insert, "LC_MODEL", m_TheEquipment.EquipmentName);
      Util.SafeSetAttributeValue(Insert, "COMP_TAG", this.SystemToWorkWith.Alias);
      Util.SafeSetAttributeValue(Insert, "LOCATION", SystemToWorkWith.QualifiedLocation);
      Util.SafeSetAttributeValue(Insert, "EQUIP_GUID", m_TheEquipment.EquipmentGUID.ToString());
      Util.SafeSetAttributeValue(Insert, "LC_CLASS", m_TheEquipment.EquipmentDescription);
      // Marks the insert so InitForm will offer the persisted system for it next time.
      Util.SafeSetAttributeValue(Insert, "LC_ROW",  "JOB_SYS");

    
    // The format string uses {1} for the lookup's system and {0} for the system read from the
    // insert.
    if (checkHardwareOnly.Checked)
      DisplayToolbarMessage(String.Format(xlate.TR("Financial System [{1}] assigned to Hardware entity [{0}]"), selectedSystem.Sysname, m_myAssignedSystem.Sysname));

     string theValue = String.Empty;
     if (myInputAttribute != null)
     {
         // The clone keeps the attribute's value from before the writes below;
         // portDescription.Name gives the old input port name.
         MyClone = (vdAttrib)myInputAttribute.Clone(m_doc);
        portDescription = new PortDescriptionInfo(MyClone, null);
        if (!checkHardwareOnly.Checked)
        {
          // The INPUT value joins name, connector and type with tildes, e.g. name A, conn B and
          // type C give "A~B~C".
          theValue = TheInput.Name + "~" + TheInput.Conn + "~" + TheInput.Type;
          _theInputName = TheInput.Name;
          Util.SafeSetAttributeValue(Insert, "INPUT", theValue);
          Util.SafeSetAttributeValue(Insert, "INPUT_PORT", TheInput.Name);
          Util.SafeSetAttributeValue(Insert, "INPUT_CONN", TheInput.Conn);
          Util.SafeSetAttributeValue(Insert, "INPUT_TYPE", TheInput.Type);
        }
        else
          _theInputName = portDescription.Name;
      }

      // The output side mirrors the input side: clone the old value, then write the new port or
      // keep the old name in hardware-only mode.
      if (myOutputAttribute != null)
      {
          MyCloneOut = (vdAttrib)myOutputAttribute.Clone(m_doc);
          portDescriptionOut = new PortDescriptionInfo(MyCloneOut, null);
          if (!checkHardwareOnly.Checked)
          {
            theValue = TheOutput.Name + "~" + TheOutput.Conn + "~" + TheOutput.Type;
            _theOutputName = TheOutput.Name;
            Util.SafeSetAttributeValue(Insert, "OUTPUT", theValue);
            Util.SafeSetAttributeValue(Insert, "OUTPUT_PORT", TheOutput.Name);
            Util.SafeSetAttributeValue(Insert, "OUTPUT_CONN", TheOutput.Conn);
            Util.SafeSetAttributeValue(Insert, "OUTPUT_TYPE", TheOutput.Type);
          }
          else

            _theOutputName = portDescriptionOut.Name;
        }
      // Update then Invalidate refresh the insert's stored data and redraw it with the new
      // attributes.
      Insert.Update();
      Insert.Invalidate();
      if (!checkHardwareOnly.Checked)
        DisplayToolbarMessage(String.Format(xlate.TR("Financial System [{0}] Assigned to Hardware [{1}] [{2}] {3}"), m_myAssignedSystem.Sysname, _theInputName, _theOutputName, Insert.Handle .ToStringValue()));

      //And Always attach....

      frmDraw currentForm = (frmDraw)(m_doc.ActionControl.FindForm());

      // Without relational data only the drawing attributes change; nothing below touches the
      // database.
      if (!m_ws.Settings.ProjectSettings.MaintainRelationalData)
        return;

      // When no cables are attached to the insert, the method returns here, so the figure is not
      // bound to the system either.
      CablesCollection wiCollection = Util.GetwcCablesListFromInsert(Insert, m_ws.ActiveDrawing);
      if (wiCollection.Count == 0)
        return;

      // Remove Unassigned cables that might have been added when the drawing was opened      
            UnassignedCablesCollection unassignedCablesCollection = new UnassignedCablesCollection();
            unassignedCablesCollection.es.Connection.Name = m_ws.CurrentProjectConnection.Name;
      // Every unassigned cable row of the drawing is loaded once; each cable below deletes its own
      // rows through a temporary filter.
      unassignedCablesCollection.Query.Where(unassignedCablesCollection.Query.FKDrawing == currentForm.DrawingsItem.DrawingGUID);
      unassignedCablesCollection.Query.Load();

      CablesCollection wsCounterParts = new CablesCollection(m_ws.CurrentProjectConnection);
      bool ApiMade = false;

      CablesQuery qry = new CablesQuery();


      // For each attached cable, the stored cable ending at the insert's old system and old input
      // port is repointed to the new system and input. The cable starting at the old output port
      // is repointed in the same way. ApiMade records whether either update happened.
      foreach (Cables item in wiCollection)
      {
        wsCounterParts = new CablesCollection(m_ws.CurrentProjectConnection);
        ApiMade = false;
        // The input side applies only when the insert had an INPUT attribute and the cable has a
        // source system.
        if (MyClone != null)
          if (!string.IsNullOrEmpty(item.SRCSys))
        {
        // The match uses the cable's own source and the old destination (selectedSystem and the
        // pre-assignment port name).
        qry = new CablesQuery();
        if (m_ws.Settings.ProjectSettings.UseV7Locations)
        qry.Where(qry.SRCSys == item.SRCSys, qry.SRCLoc == item.SRCLoc, qry.SRCPin == item.SRCPin, qry.DestSys == selectedSystem.Sysname, qry.DestPin == portDescription.Name);
        else
        {
        qry.Where(qry.SRCSys == item.SRCSys, qry.SRCLoc == item.QualifiedSrcLocation, qry.SRCPin == item.SRCPin, qry.DestSys == selectedSystem.Sysname, qry.DestPin == portDescription.Name);
        }
        if (wsCounterParts.Load(qry))
        {
          DialogResult testResult = DialogResult.Yes;

          if (testResult == DialogResult.Yes)
          {
           // Only the first matching record is rewritten.
           wsCounterParts[0].DestSys = m_myAssignedSystem.Sysname;
            wsCounterParts[0].DestPin = _theInputName;
            // V7 locations also carry elevation; otherwise only the qualified location is stored.
            if (m_ws.Settings.ProjectSettings.UseV7Locations)
            {
            wsCounterParts[0].DestLoc = m_myAssignedSystem.Location;
            wsCounterParts[0].DestEl = m_myAssignedSystem.Elevation;
            }
            else
            {
            wsCounterParts[0].DestLoc = m_myAssignedSystem.QualifiedLocation;
            }
            wsCounterParts[0].DSTAlias = m_myAssignedSystem.Alias;
           wsCounterParts.Save();
           ApiMade = true;
           DisplayToolbarMessage(String.Format(xlate.TR("Updated Cable {0} Src Pin."), wsCounterParts[0].CableNo));
          }
            }
        }
        // The output side is symmetric: it finds the stored cable from the old system and old
        // output port to this cable's destination, then rewrites its source.
        if (MyCloneOut != null)
          if (!string.IsNullOrEmpty( item.DestSys))
        {
          wsCounterParts = new CablesCollection(m_ws.CurrentProjectConnection);
          qry = new CablesQuery();
          if (m_ws .Settings .ProjectSettings .UseV7Locations )
            qry.Where(qry.SRCSys == selectedSystem.Sysname, qry.SRCLoc == selectedSystem.Location, qry.SRCPin == portDescriptionOut.Name, qry.DestSys == item.DestSys, qry.DestLoc == item.DestLoc, qry.DestPin == item.DestPin);
          else
            qry.Where(qry.SRCSys == selectedSystem.Sysname, qry.SRCLoc == selectedSystem.QualifiedLocation, qry.SRCPin == portDescriptionOut.Name, qry.DestSys == item.DestSys, qry.DestLoc == item .QualifiedDestLocation , qry.DestPin == item.DestPin);

          if (wsCounterParts.Load(qry))
        {
          DialogResult testResult = DialogResult.Yes;
          if (testResult == DialogResult.Yes)
          {
            wsCounterParts[0].SRCSys = m_myAssignedSystem.Sysname;
            if (m_ws.Settings.ProjectSettings.UseV7Locations)
            {
            wsCounterParts[0].SRCLoc = m_myAssignedSystem.Location;
            wsCounterParts[0].SRCEl = m_myAssignedSystem.Elevation;
            }
            else
            {
            wsCounterParts[0].SRCLoc = m_myAssignedSystem.QualifiedLocation;
            }
            wsCounterParts[0].SRCPin = _theOutputName;
            wsCounterParts[0].SRCAlias = m_myAssignedSystem.Alias;
           wsCounterParts.Save();
           ApiMade = true;
           DisplayToolbarMessage(String.Format(xlate.TR("Updated Cable {0} Dest Pin.") , wsCounterParts[0].CableNo));
            }
      }
      }

        // In both branches the cable's unassigned rows for this drawing are deleted. When no
        // stored cable was updated, the cable is added back through the drawing form, so it is
        // listed as unassigned once more.
        if (!ApiMade)
        {
          Expression<Func<UnassignedCables, bool>> UnassignedFilter = PredicateBuilder.True<UnassignedCables>();
          UnassignedFilter = UnassignedFilter.And(p => p.Handle == item.Handle);
          UnassignedFilter = UnassignedFilter.And(o => o.FKDrawing  == currentForm.DrawingsItem.DrawingGUID);
          unassignedCablesCollection.Filter = unassignedCablesCollection.AsQueryable().Where(UnassignedFilter);
          // Only the filtered rows are marked as deleted; clearing the filter afterwards restores
          // the full set for the next cable.
          unassignedCablesCollection.MarkAllAsDeleted();
          unassignedCablesCollection.Save();
          unassignedCablesCollection.Filter = null;
          currentForm.AddUnassignedCable(item);
          DisplayToolbarMessage(xlate.TR("Bound Cable & Figure Unassigned"));
        }
        else
        {
          Expression<Func<UnassignedCables, bool>> UnassignedFilter = PredicateBuilder.True<UnassignedCables>();
          UnassignedFilter = UnassignedFilter.And(p => p.Handle == item.Handle);
          UnassignedFilter = UnassignedFilter.And(o => o.FKDrawing  == currentForm.DrawingsItem.DrawingGUID);
          unassignedCablesCollection.Filter = unassignedCablesCollection.AsQueryable().Where(UnassignedFilter);
          unassignedCablesCollection.MarkAllAsDeleted();
          unassignedCablesCollection.Save();
          unassignedCablesCollection.Filter = null;
        }
 
      }

        //And Bind....
        SysnamesDrawingsSysnamesCollection sysNamesCollection = new SysnamesDrawingsSysnamesCollection();
        // Links this drawing and figure handle to the chosen system in the project database.
        sysNamesCollection.es.Connection.Name = m_ws.CurrentProjectConnection.Name;
        SysnamesDrawingsSysnames wsNames = sysNamesCollection.AddNew();
        wsNames.DrawingID = currentForm.DrawingsItem.DrawingGUID;
        wsNames.DrawingName = currentForm.DrawingsItem.DrawingName;
        wsNames.FigureHandle = Insert.Handle.ToStringValue();
        wsNames.SysName = SystemToWorkWith.Sysname;
        wsNames.SysNameID = SystemToWorkWith.SysNameGUID;
        wsNames.GetCollection().Save();

        //And Clean
        UnassignedSystemsCollection unAssignedSystemCollection = new UnassignedSystemsCollection();
        // The figure is now bound, so any unassigned-system rows for it in this drawing are
        // removed.
        unAssignedSystemCollection.es.Connection.Name = m_ws.CurrentProjectConnection.Name;
        unAssignedSystemCollection.Query.Where(unAssignedSystemCollection.Query.FKDrawing == currentForm.DrawingsItem.DrawingGUID, unAssignedSystemCollection.Query.FigureHandle == wsNames.FigureHandle);
        if (unAssignedSystemCollection.Query.Load())
        {
          unAssignedSystemCollection.MarkAllAsDeleted();
          unAssignedSystemCollection.Save();
        }
        DisplayToolbarMessage(xlate.TR("Updated Relational Data"));
    }

    private void lookUpSystem_EditValueChanged(object sender, EventArgs e)
    {

      // The lookup's value is a system GUID; the binding source is moved to that system before the
      // grids refresh.
      iFiltered(((Guid)lookUpSystem.EditValue));
      
    }

    /// <summary>
    /// Walks systemsBindingSource from the first item until it finds the wanted GUID, then
    /// refreshes the grids from that current item. For example, with five systems and the match at
    /// position 2, it checks 0 and 1, moves to 2 and refreshes. If no system matches, it stops at
    /// the last item without refreshing.
    /// </summary>
    void iFiltered(Guid wantedOne)
    {
      systemsBindingSource.MoveFirst();
      do
      {
        Systems ws = (Systems)systemsBindingSource.Current;
        if (ws.SysNameGUID.Equals(wantedOne))
        {
          UpdateWiresFromSysname();
          return;
        }
        // Stops at the last item instead of calling MoveNext past the end.
        if (systemsBindingSource.Position >= systemsBindingSource.Count - 1)
          return;
        systemsBindingSource.MoveNext();
      } while (systemsBindingSource.Position < systemsBindingSource.Count);

    }

    private void timer1_Tick_1(object sender, EventArgs e)
    {
      // One-shot: the timer turns itself off before doing any work.
      timer1.Enabled = false;
      ReflectConnectedLines();
      // Opens and immediately closes the lookup's dropdown.
      this.lookUpSystem.ShowPopup();
      this.lookUpSystem.ClosePopup();
    }

    private void grdInputView_SelectionChanged_1(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      
    }

    private void grdInputView_TopRowChanged(object sender, EventArgs e)
    {
      
    }

    /// <summary>
    /// The old selection is cleared at once, and the new one is applied by timer2 after this event
    /// returns.
    /// </summary>
    private void grdInputView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      grdInputView.ClearSelection();
      timer2.Enabled = true;
    }

    /// <summary>
    /// Handles only the Plus button, which creates a new system. It first loops until a selected
    /// system name format with at least one detail exists, opening the format editor each time one
    /// is missing; cancelling the editor ends without creating anything. Afterwards the systems are
    /// reloaded so the new one appears in the lookup.
    /// </summary>
    private void lookUpSystem_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind != ButtonPredefines.Plus)
        return;

      SysNameFormatMasterCollection formatCollection = new SysNameFormatMasterCollection();
      while (true)
      {
        formatCollection.es.Connection.Name = m_ws.CurrentProjectConnection.Name;
        formatCollection.Query.Where(formatCollection.Query.SelectedFormat == true);
        if (!formatCollection.Query.Load())
        {
          DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("No System Name format is selected. Please select one first."));
          frmFormatCableNumbers formatForm = new frmFormatCableNumbers(m_ws, AldaVio.Enums.FormatModes.SysNames);
          if (formatForm.ShowDialog() == DialogResult.Cancel)
            return;
          continue;
        }
        if (formatCollection[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.Count >= 1)
          break;

        DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("The selected System Name format has no details. Please define them first."));
        frmFormatCableNumbers detailForm = new frmFormatCableNumbers(m_ws, AldaVio.Enums.FormatModes.SysNames);
        if (detailForm.ShowDialog() == DialogResult.Cancel)
          return;
      }

      frmAssignSysNamesEx assignForm = new frmAssignSysNamesEx(m_ws);
      assignForm.InitNew(null, null);
      assignForm.ShowDialog();
      // When the saved system name differs from the generated number, the sequence number that was
      // taken is reverted.
      if (assignForm.SystemToWorkWith.Sysname != assignForm.newNumber)
        assignForm.helper.RevertNextNumber(assignForm.helper.TheSeqenceKey, assignForm.helper.RevertToThis);

      SystemsCollection refreshedSystems = new SystemsCollection(m_ws.CurrentProjectConnection, m_ws.Settings.ProjectSettings.LocationDelimeter);
      refreshedSystems.LoadAll();
      refreshedSystems.Filter = refreshedSystems.AsQueryable().OrderBy(myProps => myProps.Sysname);
      systemsBindingSource.DataSource = null;
      systemsBindingSource.DataSource = refreshedSystems;
    }

    /// <summary>
    /// Selects input rows starting at the focused one: one row for a single insert, or one row per
    /// insert for a group. For example, row 2 focused with three inserts selects rows 2 to 4, which
    /// needs at least five rows. With tracking on and a range selected, it focuses the output row
    /// with the same Name, or else the same index; that focus change then selects the output range
    /// through timer3.
    /// </summary>
    private void timer2_Tick(object sender, EventArgs e)
    {
      timer2.Enabled = false;
      bool rangeSelected = false;
      if (m_sel != null)
      {
        int lastRow = grdInputView.FocusedRowHandle + m_sel.Count - 1;
        if (grdInputView.RowCount - 1 >= lastRow)
        {
          grdInputView.SelectRange(grdInputView.FocusedRowHandle, grdInputView.FocusedRowHandle + m_sel.Count - 1);
          rangeSelected = true;
        }
        else
          DevExpress.XtraEditors.XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR("Not enough 'Input' ports to assign to selected group."));
      }
      else
        grdInputView.SelectRow(grdInputView.FocusedRowHandle);

      if (this.checkBox1.Checked)
      {
        if (rangeSelected)
        {
          int index = grdInputView.FocusedRowHandle;
          bool FoundIt = false;
          for (int i = 0; i <= grdOutputView.RowCount - 1; i++)
          {
            // Rows are matched by displayed Name, so tracking works even when the two lists differ
            // in length or order.
            if (grdInputView.GetRowCellDisplayText(index, InputColumnName.FieldName) == grdOutputView.GetRowCellDisplayText(i, OutputColumnName.FieldName))
            {
              grdOutputView.FocusedRowHandle = i;
              FoundIt = true;
              break;
            }
          }
          //Default to same  index in other view
          if (!FoundIt && grdOutputView.RowCount - 1 >= index)
          {
            grdOutputView.FocusedRowHandle = index;
          }
        }
      }
    }

    /// <summary>
    /// Like the input grid: clear the selection now and let timer3 apply the new one.
    /// </summary>
    private void grdOutputView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      grdOutputView.ClearSelection();
      timer3.Enabled = true;
    }

    /// <summary>
    /// Output counterpart of timer2, without the tracking step.
    /// </summary>
    private void timer3_Tick(object sender, EventArgs e)
    {
      timer3.Enabled = false;
      if (m_sel != null)
      {
        int lastRow = grdOutputView.FocusedRowHandle + m_sel.Count - 1;
        if (grdOutputView.RowCount - 1 >= lastRow)
        {
          grdOutputView.SelectRange(grdOutputView.FocusedRowHandle, grdOutputView.FocusedRowHandle + m_sel.Count - 1);
          return;
        }
        DevExpress.XtraEditors.XtraMessageBox.Show("Not enough 'Output' ports to assign to selected group.");
        return;
      }
      else
      {
        grdOutputView.SelectRow(grdOutputView.FocusedRowHandle);
      }
    }

    /// <summary>
    /// Shows a message in the status bar and appends it to the command history; an empty message
    /// shows a generic error text and is not added to the history.
    /// </summary>
    void DisplayToolbarMessage(string theMessage)
    {
      if (string.IsNullOrEmpty(theMessage))
        barStaticItem2.Caption = xlate.TR("Error Executing Command");
      else
      {
      barStaticItem2.Caption = theMessage;
      // Lets the status bar repaint before the remaining work in the caller continues.
      Application.DoEvents();
        //Add to history...
      m_ws.Commands.AppendHistory(theMessage);
      }
      this.barStaticItem2.Refresh();
    }

    /// <summary>
    /// Hardware-only mode needs no port choice, so both port groups and the tracking option are
    /// disabled while it is checked.
    /// </summary>
    private void checkHardwareOnly_CheckedChanged(object sender, EventArgs e)
    {
      layoutControlGroup4.Enabled = !checkHardwareOnly.Checked;
      layoutControlGroup5.Enabled = !checkHardwareOnly.Checked;
      checkBox1.Enabled = !checkHardwareOnly.Checked;
    }
  }
}
