/*
 * Lets the user choose project systems, signal types and symbol settings, then builds blocks for
 * those systems in the active drawing at a typed point. The systems list is filled in one of two
 * ways: straight from the project systems table, or, in cable mode, from the distinct source and
 * destination systems of the loaded cables. Two filter dialogs, one for systems and one for
 * cables, are kept for the life of the form. Their filter text is turned into project queries by a
 * small clause parser, and their menus are cut down to the operators that parser understands. The
 * build runs through a Utilities instance, which reports progress back to the form's progress bar
 * and can be flagged for cancellation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Geometry;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraEditors;
using AldaVio.Translation;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Filtering;
using AldaVio.BaseForms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using EntitySpaces.Interfaces;

namespace AldaVio
{
    /// <summary>
    /// Dialog form that collects every build input and hands it to
    /// Utilities.BuildProjectSystemsInDrawing. Load must run before any other handler, because it
    /// fills the signal type list and the filter dialogs' column lists.
    /// </summary>
    public class frmAutoBlock : XtraForm
    {
        // Variables
        private Utilities oUtilities;
        /// <summary>
        /// Signal types read from the global equipment database. Load sorts them by Type and copies
        /// them one by one into the styling checklist.
        /// </summary>
        private SignalTypesCollection _colSignalTypes = new SignalTypesCollection();
        private SystemsCollection _colProjectSystems;
        /// <summary>
        /// The systems collection currently bound to listBox_systems. loadSystems and loadCables
        /// each replace it with a new collection rather than changing it in place.
        /// </summary>
        private SystemsCollection _colGlobalSystems;
        /// <summary>
        /// Both filter dialogs are created once and reused, so a filter built in one opening is
        /// still there the next time that dialog is shown.
        /// </summary>
        private frmfilter _frmCblfilter = new frmfilter();
        private frmfilter _frmSysfilter = new frmfilter();
        /// <summary>
        /// Cables found by the last cable-mode load. Its metadata is also what prepareProjectTables
        /// reads to build the cable filter columns.
        /// </summary>
        private CablesCollection _colCables = new CablesCollection();
        /// <summary>
        /// Read by prepareSystemTable only for its column metadata, so the system filter dialog
        /// knows which columns to offer.
        /// </summary>
        private SystemsCollection _colFilteredSystems = new SystemsCollection();

        // Workspace
        private Workspace _oWorkspace;

        // Constructors
        public frmAutoBlock(Workspace ws)
        {
            // The designer controls must exist before the workspace icon and the translated title
            // are applied below.
            InitializeComponent();

            // The workspace supplies the project and equipment connections, the project settings
            // and the active drawing that every later step uses.
            this._oWorkspace = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Auto Block");
        }

        /// <summary>
        /// Startup order matters here. The signal types must be in the checklist before select-all
        /// runs, and the filter column lists must be built before either filter dialog can be
        /// opened.
        /// </summary>
        void frmAutoBlock_Load(object sender, EventArgs e)
        {
            // check type by default
            radioGroup_functionaldetaillevel.SelectedIndex = 0;

            // load global systems
            this.loadSystems(null);

            // The collection's connection is pointed at the global equipment database by name
            // before LoadAll. Without this it would read from its default connection instead.
            this._colSignalTypes.es.Connection.Name =
                this._oWorkspace.GlobalEquipmentConnection.Name;

            this._colSignalTypes.LoadAll();
            // Setting Filter to an ordered query makes enumeration return the signal types sorted
            // by Type, which is the order the checklist shows.
            this._colSignalTypes.Filter = this._colSignalTypes.AsQueryable().OrderBy(c => c.Type);

            // clear and reload sticking type list
            this.listBox_styling.Items.Clear();
            // Any data binding is dropped first, so the items added by hand below are the only
            // content of the list.
            this.listBox_styling.DataSource = null;
            // Each SignalTypes entity is added as its own item. simpleButton_autoblock_Click later
            // casts each item's Value back to SignalTypes.
            foreach (SignalTypes st in this._colSignalTypes)
            { this.listBox_styling.Items.Add(st); }

            // check all signal types by default
            this.simpleButton_settingselectall_Click(null, null);

            // prepare project file tables
            this.prepareProjectTables();

            // These two calls fill the column lists of the cable and system filter dialogs from
            // the project metadata.
            this.prepareSystemTable();
            // One handler serves both dialogs, so the same operator restrictions apply whether the
            // user is filtering cables or systems.
            _frmCblfilter.filterControl1.ShowFilterControlMenu += filterControl1_ShowFilterControlMenu;
            _frmSysfilter.filterControl1.ShowFilterControlMenu += filterControl1_ShowFilterControlMenu;

            _frmCblfilter.filterControl1.BeforeShowValueEditor += filterControl1_BeforeShowValueEditor;
            _frmSysfilter.filterControl1.BeforeShowValueEditor += filterControl1_BeforeShowValueEditor;
        }

        /// <summary>
        /// Index 3 is the mechanical front elevation mode. For that mode the signal type group and
        /// the size and placement group are disabled, because those inputs are not part of it.
        /// </summary>
        private void radioGroup_functionaldetaillevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A chained assignment, so both layout groups always get the same enabled state.
            this.groupControl_concept.Enabled =
                this.groupControl_otherfilters.Enabled =
                (this.radioGroup_functionaldetaillevel.SelectedIndex != 3);
        }

        
        /// <summary>
        /// Reloads the systems list from the project. A null query loads every system; otherwise
        /// only the systems matching the query are loaded.
        /// </summary>
        private void loadSystems(SystemsQuery sysquery)
        {

            // A new collection is built for each load, using the current project connection and
            // the project's location delimiter.
            _colGlobalSystems = new SystemsCollection(
                 this._oWorkspace.CurrentProjectConnection, 
                 this._oWorkspace.Settings.ProjectSettings.LocationDelimeter
            );

            // If we don't have a filter load all systems
            if (sysquery == null)
                _colGlobalSystems.LoadAll();
            else
                _colGlobalSystems.Load(sysquery);


            // The list shows the systems sorted by Sysname, whichever query loaded them.
            _colGlobalSystems.Filter = _colGlobalSystems.AsQueryable().OrderBy(c => c.Sysname);
            // Binding makes the Systems entities the list items. The build step then reads them
            // back from CheckedItems.
            this.listBox_systems.DataSource = _colGlobalSystems;
        }


        /// <summary>
        /// Subscribed by both filter dialogs in Load. With an empty body, value editors open
        /// unchanged.
        /// </summary>
        private void filterControl1_BeforeShowValueEditor(object sender, ShowValueEditorEventArgs e)
        {

        }

        // ##########################################################################
        #region FilteringForms

        private void filterControl1_ShowFilterControlMenu(object sender, ShowFilterControlMenuEventArgs e)
        {
            // Runs for both filter dialogs. It restricts what the user can pick so that the text
            // the dialog produces stays inside what GetSystemQuery and GetCableQuery can parse.
            switch (e.MenuType)
            {
                // Keeps only the clause types equals, greater, greater or equal, less, less or
                // equal and like. These match the six operator cases in the parsers, compared by
                // their localized captions.
                case FilterControlMenuType.Clause:
                    // The loop walks backwards so that RemoveAt(i) does not shift the items that
                    // have not been checked yet.
                    for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                    {
                        if (e.Menu.Items[i].Caption == Localizer.Active.GetLocalizedString(StringId.FilterClauseEquals) ||
                            e.Menu.Items[i].Caption == Localizer.Active.GetLocalizedString(StringId.FilterClauseGreater) ||
                            e.Menu.Items[i].Caption == Localizer.Active.GetLocalizedString(StringId.FilterClauseGreaterOrEqual) ||
                            e.Menu.Items[i].Caption == Localizer.Active.GetLocalizedString(StringId.FilterClauseLess) ||
                            e.Menu.Items[i].Caption == Localizer.Active.GetLocalizedString(StringId.FilterClauseLessOrEqual) ||
                            e.Menu.Items[i].Caption == Localizer.Active.GetLocalizedString(StringId.FilterClauseLike))
                        {
                            continue;
                        }
                        else
                        {
                            e.Menu.Items.RemoveAt(i);
                        }
                    }
                    break;
                // Cancelling the column menu keeps the user from changing the column through that
                // menu.
                case FilterControlMenuType.Column:
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Cable mode. Loads cables, collects the distinct source and destination system
        /// name/location pairs, and fills the systems list with the project systems that match
        /// those pairs.
        /// </summary>
        private void loadCables(CablesQuery oQuery)
        {

            // Collects the OR'ed name/location conditions, one for each distinct pair.
            SystemsQuery s_query = new SystemsQuery("tmpAlias");

            // Distinct pair strings from both ends of every cable. Its count is later compared
            // with the number of systems found.
            List<string> lstNamedPaths = new List<string>();

            // A null query stands for no filter, so every cable is loaded.
            if (oQuery == null)
                oQuery = new CablesQuery("tmpAlias");

            _colGlobalSystems = new SystemsCollection(
                   this._oWorkspace.CurrentProjectConnection,
                   this._oWorkspace.Settings.ProjectSettings.LocationDelimeter
            );

            _colCables = new CablesCollection(this._oWorkspace.CurrentProjectConnection);


            SystemsCollection colSyscables = new SystemsCollection(
                 this._oWorkspace.CurrentProjectConnection,
                 this._oWorkspace.Settings.ProjectSettings.LocationDelimeter
            );


            // The pair-building branch runs only when the cable load returns true. Otherwise the
            // else branch builds a different system query.
            if (_colCables.Load(oQuery))
            {
                // Example: cables from A|R1 to B|R2 and from A|R1 to C|R3 add A|R1, B|R2 and C|R3,
                // each only once.
                foreach (Cables c in this._colCables)
                {
                    // load source system
                    if (!lstNamedPaths.Contains(c.SrcSysNameLocationPair))
                        lstNamedPaths.Add(c.SrcSysNameLocationPair);

                    // load destination system
                    if (!lstNamedPaths.Contains(c.DestSysNameLocationPair))
                        lstNamedPaths.Add(c.DestSysNameLocationPair);
                }

          
            // Create query from named paths
                s_query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;
            // Each pair string is split on '|' into a system name and a location. A pair is only
            // added to the query when it splits into at least two parts and both the name and the
            // location are non-empty.
            foreach (string str in lstNamedPaths)
            {
                string[] s_Sysloc = str.Split('|');

                if (s_Sysloc.Count() != 0 && s_Sysloc.Count() != 1)
                    if (!string.IsNullOrEmpty(s_Sysloc[0]) && !string.IsNullOrEmpty(s_Sysloc[1]))
                        s_query.Where(s_query.Sysname == s_Sysloc[0] && s_query.Location == s_Sysloc[1]);
            }
            }
            else
            
                s_query.SelectAll().Where(s_query.Sysname == "");
            

            // With Or as the default conjunction, a system is loaded if it matches any one
            // name/location pair.
            colSyscables.Load(s_query);

            // Pairs that were skipped for an empty part are still counted in lstNamedPaths, so
            // they can also raise this message. Example: three distinct pairs but only two systems
            // found shows the warning.
            if (colSyscables.Count < lstNamedPaths.Count)
                MessageBox.Show("few systems are removed / missing from this project, contact your project administrator");

            // The cable-derived systems replace the bound list. From here on, checking and
            // building work on these systems just as they do in systems mode.
            this._colGlobalSystems = colSyscables;

            this._colGlobalSystems.Filter = this._colGlobalSystems.AsQueryable().OrderBy(c => c.Sysname);
            this.listBox_systems.DataSource = this._colGlobalSystems;
        }

        /// <summary>
        /// Checks the inputs, turns the form state into a DisplayPropertyInfo plus the selected
        /// signal types and systems, and then starts the build.
        /// </summary>
        private void simpleButton_autoblock_Click(object sender, EventArgs e)
        {
            // Resets the progress bar before a new run.
            this.progressBarControl_progress.EditValue = 0;

            // The run stops here when no system row is highlighted. The systems actually sent to
            // the build come from the checked items further down.
            if (this.listBox_systems.SelectedItems.Count == 0)
            {
                XtraMessageBox.Show(xlate.TR("Please select some systems from the list box."));
                return;
            }

            // A new Utilities is made for each run and stored in a field, so
            // simpleButton_Cancel_Click can reach the run that is in progress.
            this.oUtilities = new Utilities(this._oWorkspace);

            this.oUtilities.Progress += new ProgressHandler(oUtilities_Progress);

            // The location is typed as "x,y". Example: "120,300" gives x 120 and y 300. Only the
            // first two parts are read, and each must parse as a double.
            string[] arrXY = this.textEdit_location.Text.Split(',');
            if (arrXY.Length < 2)
            {
                XtraMessageBox.Show(xlate.TR("Please specify a correct point  for the symbol placement!"));
                return;
            }

            double x = 0;
            if (!double.TryParse(arrXY[0], out x))
            {
                XtraMessageBox.Show(xlate.TR("Please specify a correct point  for the symbol placement!"));
                return;
            }
            double y = 0;
            if (!double.TryParse(arrXY[1], out y))
            {
                XtraMessageBox.Show(xlate.TR("Please specify a correct point  for the symbol placement!"));
                return;
            }

            // The button is disabled only after every check has passed, so a failed check leaves
            // it enabled.
            this.simpleButton_autoblock.Enabled = false;

            gPoint placelocation = new gPoint(x, y);

            // When the project has no stored block settings, preset defaults are used. Otherwise
            // the stored string is used to build the display properties.
            string strDisplaySetup = this._oWorkspace.Settings.ProjectSettings.DefaultBlockSettings;
            DisplayPropertyInfo info;
            if (string.IsNullOrEmpty(strDisplaySetup))
                info = new DisplayPropertyInfo(PresetModes.DefaultValues);
            else
                info = new DisplayPropertyInfo(strDisplaySetup);

            // Update properties according to user selections
            switch (this.radioGroup_functionaldetaillevel.SelectedIndex)
            {
                case 0:
                    info.CreationMode = CreationModes.FunctionalBlock;
                    break;
                case 1:
                    info.CreationMode = CreationModes.ConceptLowDetail;
                    break;
                case 2:
                    info.CreationMode = CreationModes.ConceptHighDetail;
                    break;
                case 3:
                    info.CreationMode = CreationModes.MechanicalFrontElevation;
                    break;
                case 4:
                    info.CreationMode = CreationModes.MechanicalPlanView;
                    break;
            }
            // Parsed with the current culture and NumberStyles.Any. Text that does not parse
            // throws here, because Parse is used rather than TryParse.
            info.BodyWidth = double.Parse(this.dimEdit_bodywidth.Text, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo);
            info.PinSpacing = double.Parse(this.dimEdit_pinspacing.Text, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo);
            info.PinWidth = double.Parse(this.dimEdit_pinwidth.Text, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo);

            // Stickstypes
            SignalTypesCollection styling = new SignalTypesCollection();
            // Only checked signal types are attached. The cast works because Load added the
            // SignalTypes entities themselves as the item values.
            for (int i = 0; i <= this.listBox_styling.ItemCount - 1; i++)
            {
                if (this.listBox_styling.Items[i].CheckState == CheckState.Checked)
                {
                    styling.AttachEntity((SignalTypes)((ListBoxItem)this.listBox_styling.Items[i]).Value);
                }
            }

            // The project systems collection that is passed to the build.
            SystemsCollection _colProjectSysToInsert = new SystemsCollection(
                this._oWorkspace.CurrentProjectConnection,
                this._oWorkspace.Settings.ProjectSettings.LocationDelimeter
            );

            // The checked items are the Systems entities bound in loadSystems or loadCables, so
            // each one is attached as it is.
            foreach (Systems oSys in this.listBox_systems.CheckedItems)
            {
                // load the final project db collection
                _colProjectSysToInsert.AttachEntity(oSys);
            }

            

            // The pin limits are converted from the spin editors' values to int. The cable
            // checkbox, the point, the display info, the signal types and the place-signal option
            // are passed on as they are.
            this.oUtilities.BuildProjectSystemsInDrawing(
                _colProjectSysToInsert,
                this._oWorkspace.ActiveDrawing,
                Convert.ToInt32(this.spinEdit_highPinLimit.EditValue),
                Convert.ToInt32(this.spinEdit_lowPinLimit.EditValue),
                this.checkEdit_cable.Checked,
                placelocation,
                info,
                styling,
                this.checkBoxPlaceSignalOverSymbol.Checked
            );


            this.simpleButton_Cancel.Text = "Autoblock";
        }

        /// <summary>
        /// Receives progress from Utilities. An event whose value is above its maximum is ignored,
        /// so the bar is only ever given a value within its range.
        /// </summary>
        private void oUtilities_Progress(object sender, ProgressEventArgs e)
        {
            if (e.val > e.max)
                return;
            // Maximum is set before EditValue, so a value above the previous maximum is still
            // accepted.
            this.progressBarControl_progress.Properties.Maximum = e.max;
            this.progressBarControl_progress.EditValue = e.val;
            // Repaints the bar at once instead of waiting for the next paint cycle.
            this.progressBarControl_progress.Refresh();
        }

        /// <summary>
        /// Unchecks every signal type, so none are passed as styling to the build.
        /// </summary>
        private void simpleButton_settingclearall_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= this.listBox_styling.ItemCount - 1; i++)
            {
                this.listBox_styling.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Checks every signal type. Load also calls this, so every signal type starts out checked.
        /// </summary>
        private void simpleButton_settingselectall_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= this.listBox_styling.ItemCount - 1; i++)
            {
                this.listBox_styling.Items[i].CheckState = CheckState.Checked;
            }
        }


        /// <summary>
        /// If a build has been started, this sets its cancel flag. It then sets DialogResult to
        /// Cancel.
        /// </summary>
        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            if (this.oUtilities != null)
                this.oUtilities.bCancelCurrentOperation = true;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Subscribed to the properties-level ButtonClick of buttonEdit_filter. Its body is empty.
        /// </summary>
        private void ButtonEdit_filtered_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// The filter box has two buttons. The Combo button clears the active filter and reloads.
        /// The other button opens the filter dialog for the current mode, systems or cables.
        /// </summary>
        private void buttonEdit_filter_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                // The cable checkbox decides which filter dialog and which loader are used.
                if (!this.checkEdit_cable.Checked)
                {
                    _frmSysfilter.filterControl1.FilterString = null;
                    this.buttonEdit_filter.Text = null;
                    this.loadSystems(null);
                    return;
                }
                else
                {
                    _frmCblfilter.filterControl1.FilterString = null;
                    this.buttonEdit_filter.Text = null;
                   this.loadCables(null);
                    return;
                }

            }
            else
            {
                if (!this.checkEdit_cable.Checked)
                {
                    // When the dialog is confirmed with OK, its filter text is shown in the box
                    // and parsed into a query. Any other result clears the box and reloads without
                    // a filter.
                    if (DialogResult.OK == _frmSysfilter.ShowDialog())
                    {
                        this.buttonEdit_filter.Text = _frmSysfilter.filterControl1.FilterString;
                        this.loadSystems(GetSystemQuery());
                    }
                    else
                    {
                        this.buttonEdit_filter.Text = null;
                        this.loadSystems(null);
                    }
                }
                else
                {
                    // The same flow for cables. The parsed cable query picks which cables, and
                    // therefore which systems, end up in the list.
                    if (DialogResult.OK == _frmCblfilter.ShowDialog())
                    {
                        this.buttonEdit_filter.Text = _frmCblfilter.filterControl1.FilterString;
                        this.loadCables(GetCableQuery());
                    }
                    else
                    {
                        this.buttonEdit_filter.Text = null;
                        this.loadCables(null);
                    }
                }
            }
        }

        /// <summary>
        /// Switching mode clears both dialogs' filters and the shown filter text, then reloads the
        /// list for the new mode with no filter.
        /// </summary>
        private void checkEdit_filtercable_CheckedChanged(object sender, EventArgs e)
        {
            _frmSysfilter.filterControl1.FilterString = null;
            this.buttonEdit_filter.Text = null;
            _frmCblfilter.filterControl1.FilterString = null;

            if (!this.checkEdit_cable.Checked)
                this.loadSystems(null);
            else
                this.loadCables(null);
        }

        /// <summary>
        /// Turns the cable filter dialog's text into a CablesQuery, or returns null when there is
        /// no filter, which loadCables treats as load all. Example: "[CableNo] Like 'C1%' And
        /// [Length] &gt; '10'" gives the clauses CableNo Like "C1%" and Length GreaterThan "10".
        /// </summary>
        private CablesQuery GetCableQuery()
        {
            CablesQuery oCblQuery = new CablesQuery("returnalias");
            string strFilter = this._frmCblfilter.filterControl1.FilterString;

            if (string.IsNullOrEmpty(strFilter))
                return null;

            bool bisAnd = false;
            // Groups are split only when the filter text contains "and" in any letter case.
            // Otherwise the whole string is parsed as one clause, so any text after its first three
            // words is not used.
            bisAnd = strFilter.IndexOf("and", StringComparison.OrdinalIgnoreCase) >= 0;

            string[] strGrps;
            if (bisAnd)
            {
                // The split tokens are case-sensitive and remove the joining words. Each resulting
                // piece must be one "[Column] operator 'value'" clause.
                string[] strSplitter = { "Or", "AND", "And" };

                this._colFilteredSystems.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.And;

                strGrps = this._frmCblfilter.filterControl1.FilterString.Split
                    (strSplitter, StringSplitOptions.None);

            }
            else
                strGrps = new string[] { strFilter };

            
            foreach (string strGroup in strGrps)
            {
                string strNwGrp = strGroup.Trim();

                // Splitting the trimmed clause on spaces must give at least three tokens: the
                // column, the operator and the value.
                string[] strNwGroup = strNwGrp.Split(' ');

                // Brackets are removed from the column, so "[CableNo]" becomes "CableNo", the name
                // GetCblQueryItm looks up.
                string strCol = strNwGroup[0].Replace("[", "").Replace("]", "");
                string strOptr = strNwGroup[1];
                // Quotes are removed from the value, so "'C1%'" becomes "C1%". Only this third
                // token is used as the value.
                string strVal = strNwGroup[2].Replace("'", "");

                // Returns null for a column name it does not list. The filter columns are built
                // from the same metadata, so their names are expected to match.
                EntitySpaces.DynamicQuery.esQueryItem oQitem = GetCblQueryItm(strCol, oCblQuery);

                // The operator text must be one of the six kept by
                // filterControl1_ShowFilterControlMenu. Any other operator adds no clause.
                switch (strOptr)
                {
                    case "=":
                        bool bVal;
                        // A value that parses as a boolean, such as "True", is compared as a bool.
                        // Any other value is compared as a string.
                        if (bool.TryParse(strVal, out bVal))
                            oCblQuery.Where(oQitem.Equal(bVal));
                        else
                            oCblQuery.Where(oQitem.Equal(strVal));
                        break;

                    case "Like":
                        oCblQuery.Where(oQitem.Like(strVal));
                        break;

                    case ">":
                        // Comparison values are always passed as strings, even for numeric or date
                        // columns.
                        oCblQuery.Where(oQitem.GreaterThan(strVal));
                        break;

                    case ">=":
                        oCblQuery.Where(oQitem.GreaterThanOrEqual(strVal));
                        break;

                    case "<":
                        oCblQuery.Where(oQitem.LessThan(strVal));
                        break;

                    case "<=":
                        oCblQuery.Where(oQitem.LessThanOrEqual(strVal));
                        break;

                    default:
                        break;
                }

            }

            return oCblQuery;
        }

        /// <summary>
        /// Builds a SystemsQuery from the system filter dialog in the same way GetCableQuery does
        /// for cables. Null means no filter, which loadSystems treats as load all.
        /// </summary>
        private SystemsQuery GetSystemQuery()
        {
            SystemsQuery oSysQuery = new SystemsQuery("returnalias");

             string strFilter = this._frmSysfilter.filterControl1.FilterString;

            if (string.IsNullOrEmpty(strFilter))
                return null;

            bool bisAnd = false;
            // The "and" test is case-insensitive. When it matches, the text is split into clauses
            // as in GetCableQuery.
            bisAnd = strFilter.IndexOf("and", StringComparison.OrdinalIgnoreCase) >= 0;

            string[] strGrps;
            if (bisAnd)
            {
                string[] strSplitter = { "Or", "AND", "And" };

                // The clauses are joined with And, so a system must meet every clause. Example:
                // "[Sysname] = 'RACK1' And [Location] Like 'A%'" needs both to hold.
                oSysQuery.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.And;

                strGrps = this._frmSysfilter.filterControl1.FilterString.Split
                    (strSplitter, StringSplitOptions.None);
            }
            else
                strGrps = new string[] { strFilter };


            string strCol;
            string strOptr;
            string strVal;
            string strNwGrp;
            string[] strNwGroup;
            EntitySpaces.DynamicQuery.esQueryItem oQitem;
            bool bVal;


            foreach (string strGroup in strGrps)
            {
                strNwGrp = strGroup.Trim();
                strNwGroup = strNwGrp.Split(' ');

                // Brackets and quotes are removed as in GetCableQuery. "[Sysname] = 'RACK1'" gives
                // the column Sysname, the operator "=" and the value RACK1.
                strCol = strNwGroup[0].Replace("[", "").Replace("]", "");
                strOptr = strNwGroup[1];
                strVal = strNwGroup[2].Replace("'", "");

                // Maps the column name to its typed query item. An unknown name returns null.
                oQitem = GetQueryItm(strCol, oSysQuery);

                switch (strOptr)
                {
                    case "=":

                        // "True" and "False" are compared as booleans. Any other text, numbers
                        // included, is compared as a string.
                        if (bool.TryParse(strVal, out bVal))
                            oSysQuery.Where(oQitem.Equal(bVal));
                        else
                            oSysQuery.Where(oQitem.Equal(strVal));
                        break;

                    case "Like":
                        oSysQuery.Where(oQitem.Like(strVal));
                        break;

                    case ">":
                        oSysQuery.Where(oQitem.GreaterThan(strVal));
                        break;

                    case ">=":
                        oSysQuery.Where(oQitem.GreaterThanOrEqual(strVal));
                        break;

                    case "<":
                        oSysQuery.Where(oQitem.LessThan(strVal));
                        break;

                    case "<=":
                        oSysQuery.Where(oQitem.LessThanOrEqual(strVal));
                        break;

                    default:
                        break;
                }

            }

            return oSysQuery;
        }

        /// <summary>
        /// Maps a system column name to the matching item of the given query. The match is exact
        /// and case-sensitive. It returns null for an empty name or any name not listed.
        /// </summary>
        private EntitySpaces.DynamicQuery.esQueryItem GetQueryItm(string strFldName , SystemsQuery oQuery)
        {
            if (string.IsNullOrEmpty(strFldName))
                return null;

            switch (strFldName)
            {
                case "Alias":
                    return oQuery.Alias;
                case "Available":
                    return oQuery.Available;
                case "Conflict":
                    return oQuery.Conflict;
                case "CreatedOn":
                    return oQuery.CreatedOn;
                case "CurrentProjectRevision":
                    return oQuery.CurrentProjectRevision;
                case "DateAdded":
                    return oQuery.DateAdded;
                case "DateModified":
                    return oQuery.DateModified;
                case "Elevation":
                    return oQuery.Elevation;
                case "EquipID":
                    return oQuery.EquipID;
                case "EquipmentName":
                    return oQuery.EquipmentName;
                case "Flags":
                    return oQuery.Flags;
                case "IPAddress":
                    return oQuery.IPAddress;
                case "IsSequencial":
                    return oQuery.IsSequencial;
                case "Location":
                    return oQuery.Location;
                case "Manufacturer":
                    return oQuery.Manufacturer;
                case "ModifiedOn":
                    return oQuery.ModifiedOn;
                case "PowerConsumption":
                    return oQuery.PowerConsumption;
                case "PowerConsumptionUnit":
                    return oQuery.PowerConsumptionUnit;
                case "RepGUID":
                    return oQuery.RepGUID;
                case "SubnetMask":
                    return oQuery.SubnetMask;
                case "Sysname":
                    return oQuery.Sysname;
                case "SysNameGUID":
                    return oQuery.SysNameGUID;
                case "SysNameMask":
                    return oQuery.SysNameMask;
                case "User1":
                    return oQuery.User1;
                case "User2":
                    return oQuery.User2;
                case "User3":
                    return oQuery.User3;
                case "User4":
                    return oQuery.User4;
                case "Weight":
                    return oQuery.Weight;
                case "WeightUnit":
                    return oQuery.WeightUnit;
                default:
                    return null;
            }

        }

        /// <summary>
        /// Maps a cable column name to the matching item of the given query. The match is exact and
        /// case-sensitive. It returns null for an empty name or any unknown name.
        /// </summary>
        private EntitySpaces.DynamicQuery.esQueryItem GetCblQueryItm(string strFldName , CablesQuery oQuery)
        {
            if (string.IsNullOrEmpty(strFldName))
                return null;

            switch (strFldName)
            {
                case "Available":
                    return oQuery.Available;
                case "AvailableCores":
                    return oQuery.AvailableCores;
                case "CableGUID":
                    return oQuery.CableGUID;
                case "CableID":
                    return oQuery.CableID;
                case "CableMask":
                    return oQuery.CableMask;
                case "CableNo":
                    return oQuery.CableNo;
                case "CableNoPrefix":
                    return oQuery.CableNoPrefix;
                case "CableNoSuffix":
                    return oQuery.CableNoSuffix;
                case "CableType":
                    return oQuery.CableType;
                case "CableTypeManu":
                    return oQuery.CableTypeManu;
                case "CktDst":
                    return oQuery.CktDst;
                case "CktID":
                    return oQuery.CktID;
                case "CktNo":
                    return oQuery.CktNo;
                case "CktSrc":
                    return oQuery.CktSrc;
                case "CreatedBy":
                    return oQuery.CreatedBy;
                case "CreatedOn":
                    return oQuery.CreatedOn;
                case "DateModified":
                    return oQuery.DateModified;
                case "DateOriginated":
                    return oQuery.DateOriginated;
                case "DestConn":
                    return oQuery.DestConn;
                case "DestLoc":
                    return oQuery.DestLoc;
                case "DestPin":
                    return oQuery.DestPin;
                case "DestSys":
                    return oQuery.DestSys;
                case "DSTAlias":
                    return oQuery.DSTAlias;
                case "Integrator":
                    return oQuery.Integrator;
                case "Length":
                    return oQuery.Length;
                case "ModifiedOn":
                    return oQuery.ModifiedOn;
                case "MultiCore":
                    return oQuery.MultiCore;
                case "NamedPath":
                    return oQuery.NamedPath;
                case "ProjectRevision":
                    return oQuery.ProjectRevision;
                case "RepGUID":
                    return oQuery.RepGUID;
                case "ReplacedBY":
                    return oQuery.ReplacedBY;
                case "Sheet":
                    return oQuery.Sheet;
                case "SignalType":
                    return oQuery.SignalType;
                case "SRCAlias":
                    return oQuery.SRCAlias;
                case "SRCConn":
                    return oQuery.SRCConn;
                case "SRCLoc":
                    return oQuery.SRCLoc;
                case "SRCPin":
                    return oQuery.SRCPin;
                case "SRCSys":
                    return oQuery.SRCSys;
                case "User1":
                    return oQuery.User1;
                case "User2":
                    return oQuery.User2;
                case "User3":
                    return oQuery.User3;
                case "User4":
                    return oQuery.User4;
                default:
                    return null;
            }

        }

        /// <summary>
        /// Fills the system filter dialog's column list from the Systems metadata. Columns that are
        /// part of the primary key are skipped. Each column gets an editor chosen by its type.
        /// </summary>
        private void prepareSystemTable()
        {
            foreach (esColumnMetadata md in _colFilteredSystems.es.Meta.Columns)
            {
                if (!md.IsInPrimaryKey && md.Name.ToLower() != "")
                {
                    // Bool columns get a check editor and the Generic clause class. String,
                    // DateTime and int columns get text, date and spin editors with the String
                    // clause class. Columns of any other type are not offered.
                    if (md.Type == typeof(bool))
                        _frmSysfilter.filterControl1.FilterColumns.Add(new UnboundFilterColumn(md.Alias, md.Name, md.GetType(), new RepositoryItemCheckEdit(),
                                                                   FilterColumnClauseClass.Generic));

                    if (md.Type == typeof(string))
                        _frmSysfilter.filterControl1.FilterColumns.Add(new UnboundFilterColumn(md.Alias, md.Name, md.GetType(), new RepositoryItemTextEdit(),
                                                                   FilterColumnClauseClass.String));

                    if (md.Type == typeof(DateTime))
                        _frmSysfilter.filterControl1.FilterColumns.Add(new UnboundFilterColumn(md.Alias, md.Name, md.GetType(), new RepositoryItemDateEdit(),
                                                                   FilterColumnClauseClass.String));
                    if (md.Type == typeof(int))
                        _frmSysfilter.filterControl1.FilterColumns.Add(new UnboundFilterColumn(md.Alias, md.Name, md.GetType(), new RepositoryItemSpinEdit(),
                                                                   FilterColumnClauseClass.String));
                }
            }

            // The columns are sorted so the dialog lists them in a stable order.
            _frmSysfilter.filterControl1.FilterColumns.Sort();
        }

        /// <summary>
        /// Fills the cable filter dialog's column list from the Cables metadata, with the same
        /// type-to-editor rules as prepareSystemTable. Primary key columns are skipped.
        /// </summary>
        private void prepareProjectTables()
        {
            foreach (esColumnMetadata md in _colCables.es.Meta.Columns)
            {
                if (!md.IsInPrimaryKey)
                {
                    if (md.Type == typeof(bool))
                        _frmCblfilter.filterControl1.FilterColumns.Add(new UnboundFilterColumn(md.Alias, md.Name, md.GetType(), new RepositoryItemCheckEdit(),
                                                                   FilterColumnClauseClass.Generic));

                    if (md.Type == typeof(string))
                        _frmCblfilter.filterControl1.FilterColumns.Add(new UnboundFilterColumn(md.Alias, md.Name, md.GetType(), new RepositoryItemTextEdit(),
                                                                   FilterColumnClauseClass.String));

                    if (md.Type == typeof(DateTime))
                        _frmCblfilter.filterControl1.FilterColumns.Add(new UnboundFilterColumn(md.Alias, md.Name, md.GetType(), new RepositoryItemDateEdit(),
                                                                   FilterColumnClauseClass.String));

                    if (md.Type == typeof(int))
                        _frmCblfilter.filterControl1.FilterColumns.Add(new UnboundFilterColumn(md.Alias, md.Name, md.GetType(), new RepositoryItemSpinEdit(),
                                                                   FilterColumnClauseClass.String));

                }
            }

            // Sorted the same way as the system filter columns.
            _frmCblfilter.filterControl1.FilterColumns.Sort();
        }

        #endregion

        /// <summary>
        /// The four system buttons change the checked state of rows, and checked rows are what the
        /// build uses. This one checks every row.
        /// </summary>
        private void simpleButton_syselecAll_Click(object sender, EventArgs e)
        {
            this.listBox_systems.CheckAll();
        }

        private void simpleButton_sysclearall_Click(object sender, EventArgs e)
        {
            this.listBox_systems.UnCheckAll();
        }

        /// <summary>
        /// Checks only the highlighted rows. listBox_systems allows extended multi-selection.
        /// </summary>
        private void simpleButton_syselecsel_Click(object sender, EventArgs e)
        {
            this.listBox_systems.CheckSelectedItems();
        }

        /// <summary>
        /// Unchecks only the highlighted rows.
        /// </summary>
        private void simpleButton_sysclearsel_Click(object sender, EventArgs e)
        {
            this.listBox_systems.UnCheckSelectedItems();
        }

        // ############################################################

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when called from Dispose rather than from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer controls below are referenced by the handlers above. Renaming one in code
        /// without the designer breaks the event wiring in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_systems;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_settings;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_autoblock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_autoblock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_cancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_buttons;
        private DevExpress.XtraEditors.CheckedListBoxControl listBox_styling;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_styling;
        private DevExpress.XtraEditors.SimpleButton simpleButton_settingselectall;
        private DevExpress.XtraEditors.SimpleButton simpleButton_settingclearall;
        private DevExpress.XtraEditors.CheckEdit checkEdit_cable;
        private DevExpress.XtraEditors.SpinEdit spinEdit_highPinLimit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_highPinLimit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_cable;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_settings;
        private DevExpress.XtraLayout.LayoutControlGroup groupControl_concept;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_settingclearall;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_settingselectall;
        private DevExpress.XtraEditors.RadioGroup radioGroup_functionaldetaillevel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_detaillevel;
        private DevExpress.XtraEditors.SpinEdit dimEdit_bodywidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_bodywidth;
        private DevExpress.XtraEditors.SpinEdit dimEdit_pinwidth;
        private DevExpress.XtraEditors.SpinEdit dimEdit_pinspacing;
        private DevExpress.XtraLayout.LayoutControlGroup groupControl_otherfilters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_pinwidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_pinspacing;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lowPinLimit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_lowPinLimit;
        private DevExpress.XtraEditors.ButtonEdit textEdit_location;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_location;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_location;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl_progress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_progress;
        private DevExpress.XtraEditors.CheckEdit checkBoxPlaceSignalOverSymbol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_placesignal;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_filter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_filter;
        private DevExpress.XtraEditors.SimpleButton simpleButton_sysclearall;
        private DevExpress.XtraEditors.SimpleButton simpleButton_syselecAll;
        private DevExpress.XtraEditors.CheckedListBoxControl listBox_systems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_systems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_syselecAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_sysclearall;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_systems;
        private DevExpress.XtraEditors.SimpleButton simpleButton_sysclearsel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_syselecsel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_syselecsel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_sysclearsel;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem_header;

        /// <summary>
        /// The designer sets the spin defaults: low pin limit 10, high pin limit 24, body width
        /// 500, pin spacing 100 and pin width 200. The three size editors take whole numbers only,
        /// up to 65000. buttonEdit_filter is read-only and shows only its Combo and Glyph buttons.
        /// The detail radio group has four items with the first one selected.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoBlock));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.buttonEdit_filter = new DevExpress.XtraEditors.ButtonEdit();
            this.checkBoxPlaceSignalOverSymbol = new DevExpress.XtraEditors.CheckEdit();
            this.progressBarControl_progress = new DevExpress.XtraEditors.ProgressBarControl();
            this.textEdit_location = new DevExpress.XtraEditors.ButtonEdit();
            this.spinEdit_lowPinLimit = new DevExpress.XtraEditors.SpinEdit();
            this.dimEdit_pinwidth = new DevExpress.XtraEditors.SpinEdit();
            this.dimEdit_pinspacing = new DevExpress.XtraEditors.SpinEdit();
            this.dimEdit_bodywidth = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroup_functionaldetaillevel = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton_settingselectall = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_settingclearall = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_cable = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_highPinLimit = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_autoblock = new DevExpress.XtraEditors.SimpleButton();
            this.listBox_styling = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup_systems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_cable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_filter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup_settings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_highPinLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_settings = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl_concept = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_styling = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_settingclearall = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_settingselectall = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_detaillevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_otherfilters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_pinwidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_pinspacing = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_bodywidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_placesignal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_lowPinLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_location = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_location = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_autoblock = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_cancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_buttons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_progress = new DevExpress.XtraLayout.LayoutControlItem();
            this.listBox_systems = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.layoutControlItem_systems = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton_syselecAll = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem_syselecAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton_sysclearall = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem_sysclearall = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_systems = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleButton_syselecsel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem_syselecsel = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton_sysclearsel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem_sysclearsel = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem_header = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPlaceSignalOverSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl_progress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lowPinLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimEdit_pinwidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimEdit_pinspacing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimEdit_bodywidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_functionaldetaillevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_cable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_highPinLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_styling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_systems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_cable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_highPinLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_concept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_styling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_settingclearall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_settingselectall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_detaillevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_otherfilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_pinwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_pinspacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_bodywidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_placesignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_lowPinLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_location)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_location)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_autoblock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_buttons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_systems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_systems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_syselecAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_sysclearall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_systems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_syselecsel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_sysclearsel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem_header)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton_sysclearsel);
            this.layoutControl1.Controls.Add(this.simpleButton_syselecsel);
            this.layoutControl1.Controls.Add(this.simpleButton_sysclearall);
            this.layoutControl1.Controls.Add(this.simpleButton_syselecAll);
            this.layoutControl1.Controls.Add(this.listBox_systems);
            this.layoutControl1.Controls.Add(this.buttonEdit_filter);
            this.layoutControl1.Controls.Add(this.checkBoxPlaceSignalOverSymbol);
            this.layoutControl1.Controls.Add(this.progressBarControl_progress);
            this.layoutControl1.Controls.Add(this.textEdit_location);
            this.layoutControl1.Controls.Add(this.spinEdit_lowPinLimit);
            this.layoutControl1.Controls.Add(this.dimEdit_pinwidth);
            this.layoutControl1.Controls.Add(this.dimEdit_pinspacing);
            this.layoutControl1.Controls.Add(this.dimEdit_bodywidth);
            this.layoutControl1.Controls.Add(this.radioGroup_functionaldetaillevel);
            this.layoutControl1.Controls.Add(this.simpleButton_settingselectall);
            this.layoutControl1.Controls.Add(this.simpleButton_settingclearall);
            this.layoutControl1.Controls.Add(this.checkEdit_cable);
            this.layoutControl1.Controls.Add(this.spinEdit_highPinLimit);
            this.layoutControl1.Controls.Add(this.simpleButton_Cancel);
            this.layoutControl1.Controls.Add(this.simpleButton_autoblock);
            this.layoutControl1.Controls.Add(this.listBox_styling);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(727, 526);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "";
            // 
            // buttonEdit_filter
            // 
            this.buttonEdit_filter.Location = new System.Drawing.Point(24, 162);
            this.buttonEdit_filter.Name = "buttonEdit_filter";
            this.buttonEdit_filter.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonEdit_filter.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonEdit_filter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit_filter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.buttonEdit_filter.Properties.ReadOnly = true;
            this.buttonEdit_filter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEdit_filter.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit_filtered_ButtonClick);
            this.buttonEdit_filter.Size = new System.Drawing.Size(679, 19);
            this.buttonEdit_filter.StyleController = this.layoutControl1;
            this.buttonEdit_filter.TabIndex = 18;
            this.buttonEdit_filter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_filter_ButtonClick);
            // 
            // checkBoxPlaceSignalOverSymbol
            // 
            this.checkBoxPlaceSignalOverSymbol.Location = new System.Drawing.Point(36, 427);
            this.checkBoxPlaceSignalOverSymbol.Name = "checkBoxPlaceSignalOverSymbol";
            this.checkBoxPlaceSignalOverSymbol.Properties.Caption = "";
            this.checkBoxPlaceSignalOverSymbol.Size = new System.Drawing.Size(271, 19);
            this.checkBoxPlaceSignalOverSymbol.StyleController = this.layoutControl1;
            this.checkBoxPlaceSignalOverSymbol.TabIndex = 27;
            // 
            // progressBarControl_progress
            // 
            this.progressBarControl_progress.Location = new System.Drawing.Point(12, 474);
            this.progressBarControl_progress.Name = "progressBarControl_progress";
            this.progressBarControl_progress.Size = new System.Drawing.Size(703, 14);
            this.progressBarControl_progress.StyleController = this.layoutControl1;
            this.progressBarControl_progress.TabIndex = 26;
            // 
            // textEdit_location
            // 
            this.textEdit_location.EditValue = "";
            this.textEdit_location.Location = new System.Drawing.Point(99, 123);
            this.textEdit_location.Name = "textEdit_location";
            this.textEdit_location.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEdit_location.Size = new System.Drawing.Size(229, 20);
            this.textEdit_location.StyleController = this.layoutControl1;
            this.textEdit_location.TabIndex = 25;
            // 
            // spinEdit_lowPinLimit
            // 
            this.spinEdit_lowPinLimit.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_lowPinLimit.Location = new System.Drawing.Point(452, 147);
            this.spinEdit_lowPinLimit.Name = "spinEdit_lowPinLimit";
            this.spinEdit_lowPinLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lowPinLimit.Size = new System.Drawing.Size(251, 20);
            this.spinEdit_lowPinLimit.StyleController = this.layoutControl1;
            this.spinEdit_lowPinLimit.TabIndex = 24;
            // 
            // dimEdit_pinwidth
            // 
            this.dimEdit_pinwidth.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.dimEdit_pinwidth.Location = new System.Drawing.Point(86, 403);
            this.dimEdit_pinwidth.Name = "dimEdit_pinwidth";
            this.dimEdit_pinwidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dimEdit_pinwidth.Properties.IsFloatValue = false;
            this.dimEdit_pinwidth.Properties.Mask.EditMask = "";
            this.dimEdit_pinwidth.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.dimEdit_pinwidth.Size = new System.Drawing.Size(221, 20);
            this.dimEdit_pinwidth.StyleController = this.layoutControl1;
            this.dimEdit_pinwidth.TabIndex = 23;
            // 
            // dimEdit_pinspacing
            // 
            this.dimEdit_pinspacing.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.dimEdit_pinspacing.Location = new System.Drawing.Point(95, 379);
            this.dimEdit_pinspacing.Name = "dimEdit_pinspacing";
            this.dimEdit_pinspacing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dimEdit_pinspacing.Properties.IsFloatValue = false;
            this.dimEdit_pinspacing.Properties.Mask.EditMask = "";
            this.dimEdit_pinspacing.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.dimEdit_pinspacing.Size = new System.Drawing.Size(212, 20);
            this.dimEdit_pinspacing.StyleController = this.layoutControl1;
            this.dimEdit_pinspacing.TabIndex = 22;
            // 
            // dimEdit_bodywidth
            // 
            this.dimEdit_bodywidth.EditValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.dimEdit_bodywidth.Location = new System.Drawing.Point(96, 355);
            this.dimEdit_bodywidth.Name = "dimEdit_bodywidth";
            this.dimEdit_bodywidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dimEdit_bodywidth.Properties.IsFloatValue = false;
            this.dimEdit_bodywidth.Properties.Mask.EditMask = "";
            this.dimEdit_bodywidth.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.dimEdit_bodywidth.Size = new System.Drawing.Size(211, 20);
            this.dimEdit_bodywidth.StyleController = this.layoutControl1;
            this.dimEdit_bodywidth.TabIndex = 21;
            // 
            // radioGroup_functionaldetaillevel
            // 
            this.radioGroup_functionaldetaillevel.Location = new System.Drawing.Point(24, 187);
            this.radioGroup_functionaldetaillevel.Name = "radioGroup_functionaldetaillevel";
            this.radioGroup_functionaldetaillevel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "")});
            this.radioGroup_functionaldetaillevel.Size = new System.Drawing.Size(295, 132);
            this.radioGroup_functionaldetaillevel.StyleController = this.layoutControl1;
            this.radioGroup_functionaldetaillevel.TabIndex = 20;
            this.radioGroup_functionaldetaillevel.SelectedIndexChanged += new System.EventHandler(this.radioGroup_functionaldetaillevel_SelectedIndexChanged);
            // 
            // simpleButton_settingselectall
            // 
            this.simpleButton_settingselectall.Location = new System.Drawing.Point(542, 424);
            this.simpleButton_settingselectall.Name = "simpleButton_settingselectall";
            this.simpleButton_settingselectall.Size = new System.Drawing.Size(149, 22);
            this.simpleButton_settingselectall.StyleController = this.layoutControl1;
            this.simpleButton_settingselectall.TabIndex = 18;
            this.simpleButton_settingselectall.Text = "";
            this.simpleButton_settingselectall.Click += new System.EventHandler(this.simpleButton_settingselectall_Click);
            // 
            // simpleButton_settingclearall
            // 
            this.simpleButton_settingclearall.Location = new System.Drawing.Point(387, 424);
            this.simpleButton_settingclearall.Name = "simpleButton_settingclearall";
            this.simpleButton_settingclearall.Size = new System.Drawing.Size(151, 22);
            this.simpleButton_settingclearall.StyleController = this.layoutControl1;
            this.simpleButton_settingclearall.TabIndex = 17;
            this.simpleButton_settingclearall.Text = "";
            this.simpleButton_settingclearall.Click += new System.EventHandler(this.simpleButton_settingclearall_Click);
            // 
            // checkEdit_cable
            // 
            this.checkEdit_cable.Location = new System.Drawing.Point(24, 123);
            this.checkEdit_cable.Name = "checkEdit_cable";
            this.checkEdit_cable.Properties.Caption = "";
            this.checkEdit_cable.Size = new System.Drawing.Size(679, 19);
            this.checkEdit_cable.StyleController = this.layoutControl1;
            this.checkEdit_cable.TabIndex = 16;
            this.checkEdit_cable.CheckedChanged += new System.EventHandler(this.checkEdit_filtercable_CheckedChanged);
            // 
            // spinEdit_highPinLimit
            // 
            this.spinEdit_highPinLimit.EditValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinEdit_highPinLimit.Location = new System.Drawing.Point(142, 147);
            this.spinEdit_highPinLimit.Name = "spinEdit_highPinLimit";
            this.spinEdit_highPinLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_highPinLimit.Size = new System.Drawing.Size(187, 20);
            this.spinEdit_highPinLimit.StyleController = this.layoutControl1;
            this.spinEdit_highPinLimit.TabIndex = 15;
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(606, 492);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(109, 22);
            this.simpleButton_Cancel.StyleController = this.layoutControl1;
            this.simpleButton_Cancel.TabIndex = 11;
            this.simpleButton_Cancel.Text = "";
            this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
            // 
            // simpleButton_autoblock
            // 
            this.simpleButton_autoblock.Location = new System.Drawing.Point(497, 492);
            this.simpleButton_autoblock.Name = "simpleButton_autoblock";
            this.simpleButton_autoblock.Size = new System.Drawing.Size(105, 22);
            this.simpleButton_autoblock.StyleController = this.layoutControl1;
            this.simpleButton_autoblock.TabIndex = 10;
            this.simpleButton_autoblock.Text = "";
            this.simpleButton_autoblock.Click += new System.EventHandler(this.simpleButton_autoblock_Click);
            // 
            // listBox_styling
            // 
            this.listBox_styling.Location = new System.Drawing.Point(387, 203);
            this.listBox_styling.Name = "listBox_styling";
            this.listBox_styling.Size = new System.Drawing.Size(304, 217);
            this.listBox_styling.StyleController = this.layoutControl1;
            this.listBox_styling.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.layoutControlItem_autoblock,
            this.layoutControlItem_cancel,
            this.emptySpaceItem_buttons,
            this.layoutControlItem_progress,
            this.simpleLabelItem_header});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(727, 526);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 77);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup_systems;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(707, 385);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup_systems,
            this.layoutControlGroup_settings});
            this.tabbedControlGroup1.Text = "";
            // 
            // layoutControlGroup_systems
            // 
            this.layoutControlGroup_systems.CustomizationFormText = "";
            this.layoutControlGroup_systems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_cable,
            this.layoutControlItem_filter,
            this.layoutControlItem_systems,
            this.layoutControlItem_syselecAll,
            this.layoutControlItem_sysclearall,
            this.emptySpaceItem_systems,
            this.layoutControlItem_syselecsel,
            this.layoutControlItem_sysclearsel});
            this.layoutControlGroup_systems.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_systems.Name = "layoutControlGroup_systems";
            this.layoutControlGroup_systems.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.layoutControlGroup_systems.Size = new System.Drawing.Size(683, 339);
            this.layoutControlGroup_systems.Text = "";
            // 
            // layoutControlItem_cable
            // 
            this.layoutControlItem_cable.Control = this.checkEdit_cable;
            this.layoutControlItem_cable.CustomizationFormText = "";
            this.layoutControlItem_cable.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_cable.Name = "layoutControlItem_cable";
            this.layoutControlItem_cable.Size = new System.Drawing.Size(683, 23);
            this.layoutControlItem_cable.Text = "";
            this.layoutControlItem_cable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_cable.TextToControlDistance = 0;
            this.layoutControlItem_cable.TextVisible = false;
            // 
            // layoutControlItem_filter
            // 
            this.layoutControlItem_filter.Control = this.buttonEdit_filter;
            this.layoutControlItem_filter.CustomizationFormText = "";
            this.layoutControlItem_filter.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem_filter.Name = "layoutControlItem_filter";
            this.layoutControlItem_filter.Size = new System.Drawing.Size(683, 39);
            this.layoutControlItem_filter.Text = "";
            this.layoutControlItem_filter.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_filter.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlGroup_settings
            // 
            this.layoutControlGroup_settings.CustomizationFormText = "";
            this.layoutControlGroup_settings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_highPinLimit,
            this.emptySpaceItem_settings,
            this.groupControl_concept,
            this.layoutControlItem_detaillevel,
            this.groupControl_otherfilters,
            this.layoutControlItem_lowPinLimit,
            this.layoutControlItem_location,
            this.emptySpaceItem_location});
            this.layoutControlGroup_settings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_settings.Name = "layoutControlGroup_settings";
            this.layoutControlGroup_settings.Size = new System.Drawing.Size(683, 339);
            this.layoutControlGroup_settings.Text = "";
            // 
            // layoutControlItem_highPinLimit
            // 
            this.layoutControlItem_highPinLimit.Control = this.spinEdit_highPinLimit;
            this.layoutControlItem_highPinLimit.CustomizationFormText = "";
            this.layoutControlItem_highPinLimit.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_highPinLimit.Name = "layoutControlItem_highPinLimit";
            this.layoutControlItem_highPinLimit.Size = new System.Drawing.Size(309, 24);
            this.layoutControlItem_highPinLimit.Text = "";
            this.layoutControlItem_highPinLimit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_highPinLimit.TextSize = new System.Drawing.Size(113, 13);
            this.layoutControlItem_highPinLimit.TextToControlDistance = 5;
            // 
            // emptySpaceItem_settings
            // 
            this.emptySpaceItem_settings.CustomizationFormText = "";
            this.emptySpaceItem_settings.Location = new System.Drawing.Point(299, 48);
            this.emptySpaceItem_settings.Name = "emptySpaceItem_settings";
            this.emptySpaceItem_settings.Size = new System.Drawing.Size(52, 291);
            this.emptySpaceItem_settings.Text = "";
            this.emptySpaceItem_settings.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControl_concept
            // 
            this.groupControl_concept.CustomizationFormText = "";
            this.groupControl_concept.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_styling,
            this.layoutControlItem_settingclearall,
            this.layoutControlItem_settingselectall});
            this.groupControl_concept.Location = new System.Drawing.Point(351, 48);
            this.groupControl_concept.Name = "groupControl_concept";
            this.groupControl_concept.Size = new System.Drawing.Size(332, 291);
            this.groupControl_concept.Text = "";
            // 
            // layoutControlItem_styling
            // 
            this.layoutControlItem_styling.Control = this.listBox_styling;
            this.layoutControlItem_styling.CustomizationFormText = "";
            this.layoutControlItem_styling.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_styling.Name = "layoutControlItem_styling";
            this.layoutControlItem_styling.Size = new System.Drawing.Size(308, 221);
            this.layoutControlItem_styling.Text = "";
            this.layoutControlItem_styling.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_styling.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_styling.TextToControlDistance = 0;
            this.layoutControlItem_styling.TextVisible = false;
            // 
            // layoutControlItem_settingclearall
            // 
            this.layoutControlItem_settingclearall.Control = this.simpleButton_settingclearall;
            this.layoutControlItem_settingclearall.CustomizationFormText = "";
            this.layoutControlItem_settingclearall.Location = new System.Drawing.Point(0, 221);
            this.layoutControlItem_settingclearall.Name = "layoutControlItem_settingclearall";
            this.layoutControlItem_settingclearall.Size = new System.Drawing.Size(155, 26);
            this.layoutControlItem_settingclearall.Text = "";
            this.layoutControlItem_settingclearall.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_settingclearall.TextToControlDistance = 0;
            this.layoutControlItem_settingclearall.TextVisible = false;
            // 
            // layoutControlItem_settingselectall
            // 
            this.layoutControlItem_settingselectall.Control = this.simpleButton_settingselectall;
            this.layoutControlItem_settingselectall.CustomizationFormText = "";
            this.layoutControlItem_settingselectall.Location = new System.Drawing.Point(155, 221);
            this.layoutControlItem_settingselectall.Name = "layoutControlItem_settingselectall";
            this.layoutControlItem_settingselectall.Size = new System.Drawing.Size(153, 26);
            this.layoutControlItem_settingselectall.Text = "";
            this.layoutControlItem_settingselectall.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_settingselectall.TextToControlDistance = 0;
            this.layoutControlItem_settingselectall.TextVisible = false;
            // 
            // layoutControlItem_detaillevel
            // 
            this.layoutControlItem_detaillevel.Control = this.radioGroup_functionaldetaillevel;
            this.layoutControlItem_detaillevel.CustomizationFormText = "";
            this.layoutControlItem_detaillevel.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_detaillevel.Name = "layoutControlItem_detaillevel";
            this.layoutControlItem_detaillevel.Size = new System.Drawing.Size(299, 152);
            this.layoutControlItem_detaillevel.Text = "";
            this.layoutControlItem_detaillevel.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_detaillevel.TextSize = new System.Drawing.Size(53, 13);
            // 
            // groupControl_otherfilters
            // 
            this.groupControl_otherfilters.CustomizationFormText = "";
            this.groupControl_otherfilters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_pinwidth,
            this.layoutControlItem_pinspacing,
            this.layoutControlItem_bodywidth,
            this.layoutControlItem_placesignal});
            this.groupControl_otherfilters.Location = new System.Drawing.Point(0, 200);
            this.groupControl_otherfilters.Name = "groupControl_otherfilters";
            this.groupControl_otherfilters.Size = new System.Drawing.Size(299, 139);
            this.groupControl_otherfilters.Text = "";
            // 
            // layoutControlItem_pinwidth
            // 
            this.layoutControlItem_pinwidth.Control = this.dimEdit_pinwidth;
            this.layoutControlItem_pinwidth.CustomizationFormText = "";
            this.layoutControlItem_pinwidth.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_pinwidth.Name = "layoutControlItem_pinwidth";
            this.layoutControlItem_pinwidth.Size = new System.Drawing.Size(275, 24);
            this.layoutControlItem_pinwidth.Text = "";
            this.layoutControlItem_pinwidth.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_pinwidth.TextSize = new System.Drawing.Size(45, 13);
            this.layoutControlItem_pinwidth.TextToControlDistance = 5;
            // 
            // layoutControlItem_pinspacing
            // 
            this.layoutControlItem_pinspacing.Control = this.dimEdit_pinspacing;
            this.layoutControlItem_pinspacing.CustomizationFormText = "";
            this.layoutControlItem_pinspacing.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_pinspacing.Name = "layoutControlItem_pinspacing";
            this.layoutControlItem_pinspacing.Size = new System.Drawing.Size(275, 24);
            this.layoutControlItem_pinspacing.Text = "";
            this.layoutControlItem_pinspacing.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_pinspacing.TextSize = new System.Drawing.Size(54, 13);
            this.layoutControlItem_pinspacing.TextToControlDistance = 5;
            // 
            // layoutControlItem_bodywidth
            // 
            this.layoutControlItem_bodywidth.Control = this.dimEdit_bodywidth;
            this.layoutControlItem_bodywidth.CustomizationFormText = "";
            this.layoutControlItem_bodywidth.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_bodywidth.Name = "layoutControlItem_bodywidth";
            this.layoutControlItem_bodywidth.Size = new System.Drawing.Size(275, 24);
            this.layoutControlItem_bodywidth.Text = "";
            this.layoutControlItem_bodywidth.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_bodywidth.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem_bodywidth.TextToControlDistance = 5;
            // 
            // layoutControlItem_placesignal
            // 
            this.layoutControlItem_placesignal.Control = this.checkBoxPlaceSignalOverSymbol;
            this.layoutControlItem_placesignal.CustomizationFormText = "";
            this.layoutControlItem_placesignal.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem_placesignal.Name = "layoutControlItem_placesignal";
            this.layoutControlItem_placesignal.Size = new System.Drawing.Size(275, 23);
            this.layoutControlItem_placesignal.Text = "";
            this.layoutControlItem_placesignal.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_placesignal.TextToControlDistance = 0;
            this.layoutControlItem_placesignal.TextVisible = false;
            // 
            // layoutControlItem_lowPinLimit
            // 
            this.layoutControlItem_lowPinLimit.Control = this.spinEdit_lowPinLimit;
            this.layoutControlItem_lowPinLimit.CustomizationFormText = "";
            this.layoutControlItem_lowPinLimit.Location = new System.Drawing.Point(309, 24);
            this.layoutControlItem_lowPinLimit.Name = "layoutControlItem_lowPinLimit";
            this.layoutControlItem_lowPinLimit.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItem_lowPinLimit.Text = "";
            this.layoutControlItem_lowPinLimit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_lowPinLimit.TextSize = new System.Drawing.Size(114, 13);
            this.layoutControlItem_lowPinLimit.TextToControlDistance = 5;
            // 
            // layoutControlItem_location
            // 
            this.layoutControlItem_location.Control = this.textEdit_location;
            this.layoutControlItem_location.CustomizationFormText = "";
            this.layoutControlItem_location.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_location.Name = "layoutControlItem_location";
            this.layoutControlItem_location.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem_location.Text = "";
            this.layoutControlItem_location.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_location.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlItem_location.TextToControlDistance = 5;
            // 
            // emptySpaceItem_location
            // 
            this.emptySpaceItem_location.CustomizationFormText = "";
            this.emptySpaceItem_location.Location = new System.Drawing.Point(308, 0);
            this.emptySpaceItem_location.Name = "emptySpaceItem_location";
            this.emptySpaceItem_location.Size = new System.Drawing.Size(375, 24);
            this.emptySpaceItem_location.Text = "";
            this.emptySpaceItem_location.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_autoblock
            // 
            this.layoutControlItem_autoblock.Control = this.simpleButton_autoblock;
            this.layoutControlItem_autoblock.CustomizationFormText = "";
            this.layoutControlItem_autoblock.Location = new System.Drawing.Point(485, 480);
            this.layoutControlItem_autoblock.Name = "layoutControlItem_autoblock";
            this.layoutControlItem_autoblock.Size = new System.Drawing.Size(109, 26);
            this.layoutControlItem_autoblock.Text = "";
            this.layoutControlItem_autoblock.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_autoblock.TextToControlDistance = 0;
            this.layoutControlItem_autoblock.TextVisible = false;
            // 
            // layoutControlItem_cancel
            // 
            this.layoutControlItem_cancel.Control = this.simpleButton_Cancel;
            this.layoutControlItem_cancel.CustomizationFormText = "";
            this.layoutControlItem_cancel.Location = new System.Drawing.Point(594, 480);
            this.layoutControlItem_cancel.Name = "layoutControlItem_cancel";
            this.layoutControlItem_cancel.Size = new System.Drawing.Size(113, 26);
            this.layoutControlItem_cancel.Text = "";
            this.layoutControlItem_cancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_cancel.TextToControlDistance = 0;
            this.layoutControlItem_cancel.TextVisible = false;
            // 
            // emptySpaceItem_buttons
            // 
            this.emptySpaceItem_buttons.CustomizationFormText = "";
            this.emptySpaceItem_buttons.Location = new System.Drawing.Point(0, 480);
            this.emptySpaceItem_buttons.Name = "emptySpaceItem_buttons";
            this.emptySpaceItem_buttons.Size = new System.Drawing.Size(485, 26);
            this.emptySpaceItem_buttons.Text = "";
            this.emptySpaceItem_buttons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_progress
            // 
            this.layoutControlItem_progress.Control = this.progressBarControl_progress;
            this.layoutControlItem_progress.CustomizationFormText = "";
            this.layoutControlItem_progress.Location = new System.Drawing.Point(0, 462);
            this.layoutControlItem_progress.Name = "layoutControlItem_progress";
            this.layoutControlItem_progress.Size = new System.Drawing.Size(707, 18);
            this.layoutControlItem_progress.Text = "";
            this.layoutControlItem_progress.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_progress.TextToControlDistance = 0;
            this.layoutControlItem_progress.TextVisible = false;
            // 
            // listBox_systems
            // 
            this.listBox_systems.Location = new System.Drawing.Point(24, 185);
            this.listBox_systems.Name = "listBox_systems";
            this.listBox_systems.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_systems.Size = new System.Drawing.Size(679, 247);
            this.listBox_systems.StyleController = this.layoutControl1;
            this.listBox_systems.TabIndex = 28;
            // 
            // layoutControlItem_systems
            // 
            this.layoutControlItem_systems.Control = this.listBox_systems;
            this.layoutControlItem_systems.CustomizationFormText = "";
            this.layoutControlItem_systems.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem_systems.Name = "layoutControlItem_systems";
            this.layoutControlItem_systems.Size = new System.Drawing.Size(683, 251);
            this.layoutControlItem_systems.Text = "";
            this.layoutControlItem_systems.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_systems.TextToControlDistance = 0;
            this.layoutControlItem_systems.TextVisible = false;
            // 
            // simpleButton_syselecAll
            // 
            this.simpleButton_syselecAll.Location = new System.Drawing.Point(24, 436);
            this.simpleButton_syselecAll.Name = "simpleButton_syselecAll";
            this.simpleButton_syselecAll.Size = new System.Drawing.Size(158, 22);
            this.simpleButton_syselecAll.StyleController = this.layoutControl1;
            this.simpleButton_syselecAll.TabIndex = 29;
            this.simpleButton_syselecAll.Text = "";
            this.simpleButton_syselecAll.Click += new System.EventHandler(this.simpleButton_syselecAll_Click);
            // 
            // layoutControlItem_syselecAll
            // 
            this.layoutControlItem_syselecAll.Control = this.simpleButton_syselecAll;
            this.layoutControlItem_syselecAll.CustomizationFormText = "";
            this.layoutControlItem_syselecAll.Location = new System.Drawing.Point(0, 313);
            this.layoutControlItem_syselecAll.Name = "layoutControlItem_syselecAll";
            this.layoutControlItem_syselecAll.Size = new System.Drawing.Size(162, 26);
            this.layoutControlItem_syselecAll.Text = "";
            this.layoutControlItem_syselecAll.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_syselecAll.TextToControlDistance = 0;
            this.layoutControlItem_syselecAll.TextVisible = false;
            // 
            // simpleButton_sysclearall
            // 
            this.simpleButton_sysclearall.Location = new System.Drawing.Point(186, 436);
            this.simpleButton_sysclearall.Name = "simpleButton_sysclearall";
            this.simpleButton_sysclearall.Size = new System.Drawing.Size(136, 22);
            this.simpleButton_sysclearall.StyleController = this.layoutControl1;
            this.simpleButton_sysclearall.TabIndex = 30;
            this.simpleButton_sysclearall.Text = "";
            this.simpleButton_sysclearall.Click += new System.EventHandler(this.simpleButton_sysclearall_Click);
            // 
            // layoutControlItem_sysclearall
            // 
            this.layoutControlItem_sysclearall.Control = this.simpleButton_sysclearall;
            this.layoutControlItem_sysclearall.CustomizationFormText = "";
            this.layoutControlItem_sysclearall.Location = new System.Drawing.Point(162, 313);
            this.layoutControlItem_sysclearall.Name = "layoutControlItem_sysclearall";
            this.layoutControlItem_sysclearall.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem_sysclearall.Text = "";
            this.layoutControlItem_sysclearall.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_sysclearall.TextToControlDistance = 0;
            this.layoutControlItem_sysclearall.TextVisible = false;
            // 
            // emptySpaceItem_systems
            // 
            this.emptySpaceItem_systems.CustomizationFormText = "";
            this.emptySpaceItem_systems.Location = new System.Drawing.Point(555, 313);
            this.emptySpaceItem_systems.Name = "emptySpaceItem_systems";
            this.emptySpaceItem_systems.Size = new System.Drawing.Size(128, 26);
            this.emptySpaceItem_systems.Text = "";
            this.emptySpaceItem_systems.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleButton_syselecsel
            // 
            this.simpleButton_syselecsel.Location = new System.Drawing.Point(326, 436);
            this.simpleButton_syselecsel.Name = "simpleButton_syselecsel";
            this.simpleButton_syselecsel.Size = new System.Drawing.Size(121, 22);
            this.simpleButton_syselecsel.StyleController = this.layoutControl1;
            this.simpleButton_syselecsel.TabIndex = 31;
            this.simpleButton_syselecsel.Text = "";
            this.simpleButton_syselecsel.Click += new System.EventHandler(this.simpleButton_syselecsel_Click);
            // 
            // layoutControlItem_syselecsel
            // 
            this.layoutControlItem_syselecsel.Control = this.simpleButton_syselecsel;
            this.layoutControlItem_syselecsel.CustomizationFormText = "";
            this.layoutControlItem_syselecsel.Location = new System.Drawing.Point(302, 313);
            this.layoutControlItem_syselecsel.Name = "layoutControlItem_syselecsel";
            this.layoutControlItem_syselecsel.Size = new System.Drawing.Size(125, 26);
            this.layoutControlItem_syselecsel.Text = "";
            this.layoutControlItem_syselecsel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_syselecsel.TextToControlDistance = 0;
            this.layoutControlItem_syselecsel.TextVisible = false;
            // 
            // simpleButton_sysclearsel
            // 
            this.simpleButton_sysclearsel.Location = new System.Drawing.Point(451, 436);
            this.simpleButton_sysclearsel.Name = "simpleButton_sysclearsel";
            this.simpleButton_sysclearsel.Size = new System.Drawing.Size(124, 22);
            this.simpleButton_sysclearsel.StyleController = this.layoutControl1;
            this.simpleButton_sysclearsel.TabIndex = 32;
            this.simpleButton_sysclearsel.Text = "";
            this.simpleButton_sysclearsel.Click += new System.EventHandler(this.simpleButton_sysclearsel_Click);
            // 
            // layoutControlItem_sysclearsel
            // 
            this.layoutControlItem_sysclearsel.Control = this.simpleButton_sysclearsel;
            this.layoutControlItem_sysclearsel.CustomizationFormText = "";
            this.layoutControlItem_sysclearsel.Location = new System.Drawing.Point(427, 313);
            this.layoutControlItem_sysclearsel.Name = "layoutControlItem_sysclearsel";
            this.layoutControlItem_sysclearsel.Size = new System.Drawing.Size(128, 26);
            this.layoutControlItem_sysclearsel.Text = "";
            this.layoutControlItem_sysclearsel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_sysclearsel.TextToControlDistance = 0;
            this.layoutControlItem_sysclearsel.TextVisible = false;
            // 
            // simpleLabelItem_header
            // 
            this.simpleLabelItem_header.AppearanceItemCaption.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem_header.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem_header.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem_header.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.simpleLabelItem_header.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleLabelItem_header.CustomizationFormText = resources.GetString("simpleLabelItem_header.CustomizationFormText");
            this.simpleLabelItem_header.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem_header.MinSize = new System.Drawing.Size(54, 24);
            this.simpleLabelItem_header.Name = "simpleLabelItem_header";
            this.simpleLabelItem_header.Size = new System.Drawing.Size(707, 77);
            this.simpleLabelItem_header.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem_header.Text = resources.GetString("simpleLabelItem_header.Text");
            this.simpleLabelItem_header.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem_header.TextSize = new System.Drawing.Size(50, 20);
            // 
            // frmAutoBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 526);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmAutoBlock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmAutoBlock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPlaceSignalOverSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl_progress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lowPinLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimEdit_pinwidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimEdit_pinspacing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimEdit_bodywidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_functionaldetaillevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_cable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_highPinLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_styling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_systems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_cable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_highPinLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_concept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_styling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_settingclearall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_settingselectall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_detaillevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_otherfilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_pinwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_pinspacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_bodywidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_placesignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_lowPinLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_location)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_location)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_autoblock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_buttons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_systems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_systems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_syselecAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_sysclearall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_systems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_syselecsel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_sysclearsel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem_header)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
