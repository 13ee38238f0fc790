/*
 * Drives the program's library grids, equipment library, block builder, report designer, bill of
 * materials and import tool against databases made fresh in a temporary folder. Each test gets a
 * workspace from NewWorkspace, which builds the global library database from the shipped schema,
 * registers EntitySpaces connections under unique names and creates local permissions with the
 * ADMIN group. Project tests then add a project database in the same folder through OpenProject or
 * BlockBuilder. Windows are shown and pumped with Application.DoEvents, their private fields are
 * read through Field, and modal dialogs are answered by a 200 ms Timer whose ticks run inside the
 * dialog's own message loop. Dispose closes every open form before it deletes the folder.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;
using AldaVio.Permissions.DAL;
using EntitySpaces.Interfaces;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// The global libraries, the equipment library, reports, bill of materials and the import tool,
    /// opened as their commands open them on a workspace that stands past the start: a global
    /// library database made from the shipped schema, local permissions with the "ADMIN" group.
    /// </summary>
    public class LibraryTests : IDisposable
    {
        /// <summary>
        /// The GUID gives each instance its own folder. xUnit builds one instance per test, so no
        /// test sees the databases, CSV files or reports another test wrote.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVio.LibraryTests." + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The constructor runs before every test, so the provider factory and the folder are ready
        /// before NewWorkspace opens any collection.
        /// </summary>
        public LibraryTests()
        {
            // EntitySpaces creates its data providers through this static factory, so it must be
            // set before any collection is loaded or saved. Every instance sets it again, and all
            // tests share the one value.
            esProviderFactory.Factory = new EntitySpaces.Loader.esDataProviderFactory();
            // The folder must exist before DatabaseSchema.EnsureDatabase creates Global.vdb in it
            // and before the tests write their CSV and report files there.
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// Cleanup runs in a set order: forms are disposed, then pending messages and finalizers
        /// are run, and only then are the folder and its databases removed.
        /// </summary>
        public void Dispose()
        {
            // Controls left to the finalizer are freed while the display is still open.
            foreach (Form open in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
                open.Dispose();
            // Three rounds of pumping, collecting and waiting for finalizers. Messages posted by
            // the disposed forms are handled, and objects released in one round can let others be
            // finalized in the next.
            for (int i = 0; i < 3; i++)
            {
                Application.DoEvents();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            // The folder is deleted recursively along with the databases, CSV files and .repx
            // report written in it. The Exists check covers a folder that is already gone.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>
        /// Registers a VistaDB connection in the static esConfigSettings list and returns it, so
        /// collections can be built on it or have their connection name set to it.
        /// </summary>
        private static esConnectionElement Connect(string name, string connectionString)
        {
            esConnectionElement e = new esConnectionElement();
            // The name passed in gets a 32-character GUID suffix, for example
            // "aldaVio_connection_vista" followed by 32 hex digits. Connections are added to a
            // process-wide list that nothing here clears, so each test needs a name no earlier
            // test used.
            e.Name = name + Guid.NewGuid().ToString("N");
            e.ConnectionString = connectionString;
            e.Provider = "EntitySpaces.Provider.VistaDB";
            e.ProviderClass = "DataProvider";
            // Dynamic SQL with the default metadata key means queries are built at run time
            // against the schema the database was made from.
            e.SqlAccessType = esSqlAccessType.DynamicSql;
            e.ProviderMetadataKey = "esDefault";
            // The element is added before it is returned, so every collection created on it can
            // find it by name.
            esConfigSettings.ConnectionInfo.Connections.Add(e);
            return e;
        }

        /// <summary>A manufacturer saved in the global library.</summary>
        private static Manufacturers SavedManufacturer(Workspace ws, string name)
        {
            // The manufacturer is saved at once. The returned entity stays in its collection, so a
            // caller can change it and save again through GetCollection, as the cable type test
            // does with Belden.
            ManufacturersCollection manufacturers = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            Manufacturers manufacturer = manufacturers.AddNew();
            manufacturer.ManufacturerName = name;
            manufacturers.Save();
            return manufacturer;
        }

        /// <summary>What the Workspace constructor sets up for the library forms, with security off.</summary>
        private Workspace NewWorkspace()
        {
            // Bare gives a workspace without its constructor's setup. The following steps fill in
            // only what the library forms read.
            Workspace ws = TestWorkspace.Bare();
            // An empty array rather than null, for code that reads the command line arguments.
            ws.CommandLineArgs = new string[0];
            ws.Settings = new Settings(ws);
            ws.Identity = new Identity(ws);
            // The group name and the administrator flag are set together. The ADMIN group created
            // at the end of this method matches MyGroup, so rights lookups find rows for it.
            ws.Identity.MyGroup = "ADMIN";
            ws.IsAdministrator = true;
            DataAccess data = new DataAccess(ws);
            // The DataAccess instance is stored in the private myDataAccess field. ws.DataAccess
            // later returns it, as OpenProject and the permissions test rely on.
            TestWorkspace.Set(ws, "myDataAccess", data);
            string global = Path.Combine(folder, "Global.vdb");
            // Creates Global.vdb from the global schema inside this test's folder, so each test
            // starts with an empty library.
            DatabaseSchema.EnsureDatabase(global, DatabaseSchema.Global);
            // Exclusive=false lets the file be opened by more than one connection at a time, and
            // the library forms and the test's own collections both open it.
            ws.GlobalEquipmentConnection = Connect("aldaVio_connection_vista", string.Format("DataBase={0};Exclusive=false", global));
            // The DataAccess collections are pointed at the same global connection the tests use,
            // so rows saved by the tests are the rows the forms load.
            data.SetGlobalCollectionConnections(ws.GlobalEquipmentConnection);
            ws.GlobalCommunityConnection = data.GetCommunityConnection();
            // Permissions go to their own file, Permissions.vdb, beside the global library, under
            // a connection name of their own.
            esConnectionElement permissions = Connect("aldaVio_permissions_vista", "DataBase=" + Path.Combine(folder, "Permissions.vdb"));
            data.PermissionsFunctions = new PermissionsFunctions(permissions);
            // The group is created after PermissionsFunctions is attached, on the local
            // permissions database this workspace reads.
            data.PermissionsFunctions.CreateGroup("ADMIN", "IsAdmin");
            return ws;
        }

        [Fact]
        public void TheManufacturersGridListsAndSavesTheLibrary()
        {
            Workspace ws = NewWorkspace();
            ManufacturersCollection manufacturers = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            Manufacturers acme = manufacturers.AddNew();
            acme.ManufacturerName = "Acme";
            // ManufacturerID is given alongside the name before the first save.
            acme.ManufacturerID = "Acme";
            manufacturers.Save();

            using (frmManuGrid grid = new frmManuGrid(ws))
            {
                // Show followed by DoEvents lets the form's load handlers run and bind the grid
                // before its Collection is read.
                grid.Show();
                Application.DoEvents();
                // Collection is typed loosely on the form and is cast to the manufacturers
                // collection it holds. Exactly the one saved row must be listed.
                ManufacturersCollection shown = (ManufacturersCollection)grid.Collection;
                Assert.Single(shown);
                // The web site is typed into its cell, as a person edits it.
                DataGridView cells = grid.grid.Controls.OfType<DataGridView>().Single();
                // The column is found by its bound property name, spelled "ManfacturerWebSite" as
                // on the entity, rather than by position, so a change in column order does not
                // move the edit.
                cells.CurrentCell = cells.Rows[0].Cells[cells.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "ManfacturerWebSite").Index];
                // BeginEdit, then text in the editing control, then EndEdit. This is the path a
                // keyboard edit takes, and EndEdit pushes the value into the bound Manufacturers
                // row before Save.
                cells.BeginEdit(true);
                cells.EditingControl.Text = "acme.example";
                cells.EndEdit();
                grid.Save();
            }
            // A new collection reads from the database, so the assertion checks the stored value
            // and not the copy still held by the form.
            manufacturers = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            manufacturers.LoadAll();
            Assert.Equal("acme.example", manufacturers[0].ManfacturerWebSite);
        }

        /// <summary>
        /// Each grid type is built with the workspace as its only constructor argument. Every
        /// library table is seeded with exactly one row, so whichever table a grid shows, it must
        /// list one item.
        /// </summary>
        [Theory]
        [InlineData(typeof(frmSignalTypes))]
        [InlineData(typeof(frmConnectorsGrid))]
        [InlineData(typeof(frmCableTypesGrid))]
        [InlineData(typeof(frmColorCodesGrid))]
        [InlineData(typeof(frmEquipmentLibraryGrid))]
        public void EachLibraryGridListsItsTable(Type gridType)
        {
            Workspace ws = NewWorkspace();
            SignalTypesCollection signals = new SignalTypesCollection(ws.GlobalEquipmentConnection);
            signals.AddNew().SignalType = "AUDIO";
            signals.Save();
            ConnectorsCollection connectors = new ConnectorsCollection(ws.GlobalEquipmentConnection);
            connectors.AddNew().Connector = "XLR";
            connectors.Save();
            CableTypesCollection cables = new CableTypesCollection(ws.GlobalEquipmentConnection);
            cables.AddNew().CableDescription = "Mic cable";
            cables.Save();
            ColorCodesCollection colors = new ColorCodesCollection(ws.GlobalEquipmentConnection);
            colors.AddNew().CCName = "EIA";
            colors.Save();
            // The manufacturer is saved before the equipment, so FKManufacturer refers to a row
            // that already exists when the equipment is saved.
            Manufacturers acme = SavedManufacturer(ws, "Acme");
            EquipmentCollection equipment = new EquipmentCollection(ws.GlobalEquipmentConnection);
            Equipment amplifier = equipment.AddNew();
            amplifier.FKManufacturer = acme.ManuGUID;
            amplifier.EquipmentName = "AMP-2";
            equipment.Save();

            // Every grid under test derives from GridFormBase, whose Collection and Save are all
            // this test needs. Activator passes ws to the constructor that takes a Workspace.
            using (AldaVio.GridFormBase.GridFormBase grid = (AldaVio.GridFormBase.GridFormBase)Activator.CreateInstance(gridType, ws))
            {
                grid.Show();
                Application.DoEvents();
                // Collection is cast to IList so Single works for any of the five collection
                // types.
                Assert.Single((System.Collections.IList)grid.Collection);
                // Save is called with nothing changed, so saving an untouched grid must not throw.
                grid.Save();
            }
        }

        [Fact]
        public void ALibraryGridAddsACancelsAndSavesNewRows()
        {
            Workspace ws = NewWorkspace();
            using (frmConnectorsGrid grid = new frmConnectorsGrid(ws))
            {
                grid.Show();
                Application.DoEvents();
                // The navigator's + on an empty grid, twice, and the second row cancelled.
                grid.mainGridView.AddNewRow();
                ((Connectors)grid.mainGridView.GetFocusedRow()).Connector = "XLR";
                // A second new row is added while the first is still uncommitted. Both are in the
                // collection until one is cancelled.
                grid.mainGridView.AddNewRow();
                Assert.Equal(2, grid.Collection.Count);
                // Cancelling acts on the focused row, which is the second new row. That leaves the
                // XLR connector as the only item.
                grid.mainGridView.CancelUpdateCurrentRow();
                Assert.Single((System.Collections.IList)grid.Collection);
                grid.Save();
            }
            // Reloaded from the database: only the one row kept in the grid was written.
            ConnectorsCollection connectors = new ConnectorsCollection(ws.GlobalEquipmentConnection);
            connectors.LoadAll();
            Assert.Equal("XLR", connectors.Single().Connector);
        }

        [Fact]
        public void ALibraryGridsCancelChangesAfterNewRowsShowsTheStoredRowsAgain()
        {
            Workspace ws = NewWorkspace();
            SignalTypesCollection signals = new SignalTypesCollection(ws.GlobalEquipmentConnection);
            signals.AddNew().SignalType = "AUDIO";
            signals.Save();
            using (frmSignalTypes grid = new frmSignalTypes(ws))
            {
                grid.Show();
                Application.DoEvents();
                // The grid control wraps a standard DataGridView. It is the only one among its
                // child controls, and the test drives rows through it directly.
                DataGridView cells = grid.grid.Controls.OfType<DataGridView>().Single();
                // Two rows added and the first of them clicked, then removed with the navigator's - or not, then Cancel Changes.
                foreach (bool remove in new[] { true, false })
                {
                    // Each pass adds two rows on top of the stored AUDIO row, so rows 1 and 2 are
                    // new and the grid's placeholder row follows them.
                    grid.mainGridView.AddNewRow();
                    ((SignalTypes)grid.mainGridView.GetFocusedRow()).SignalType = "L79Y1";
                    grid.mainGridView.AddNewRow();
                    ((SignalTypes)grid.mainGridView.GetFocusedRow()).SignalType = "L79Y2";
                    // Row 1 is the first of the two new rows, since row 0 is the stored AUDIO row.
                    // DoEvents lets the change of current row reach the binding before the minus
                    // button acts.
                    cells.CurrentCell = cells.Rows[1].Cells[0];
                    Application.DoEvents();
                    // The navigator is the FlowLayoutPanel inside the grid control, and its minus
                    // button is the one whose text is "-". In the second pass nothing is removed,
                    // so Cancel Changes must undo both added rows itself.
                    if (remove)
                        grid.grid.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "-").PerformClick();
                    Application.DoEvents();
                    // undoItem is the Cancel Changes command. After it both the collection and the
                    // displayed rows must be back to what is stored.
                    grid.undoItem.PerformClick();
                    Application.DoEvents();
                    Assert.Equal(new[] { "AUDIO" }, grid.Collection.Cast<SignalTypes>().Select(s => s.SignalType));
                    // The grid must show AUDIO and then only the blank placeholder for new rows,
                    // which maps to null here because it has no bound item.
                    Assert.Equal(new object[] { "AUDIO", null }, cells.Rows.Cast<DataGridViewRow>().Select(r => r.IsNewRow ? null : ((SignalTypes)r.DataBoundItem).SignalType));
                }
                grid.Save();
            }
            // The same collection object is loaded again from the database, proving the Save after
            // the two cancelled passes wrote nothing but AUDIO.
            signals.LoadAll();
            Assert.Equal("AUDIO", signals.Single().SignalType);
        }

        [Fact]
        public void ANewCableTypesBoxesAreBoundToColumnsItSaves()
        {
            Workspace ws = NewWorkspace();
            using (frmNewCableType form = new frmNewCableType(ws))
            {
                // Only bindings whose source is the form's cableTypesBindingSource are checked.
                // Boxes bound to other sources are skipped.
                BindingSource cableType = Field<BindingSource>(form, "cableTypesBindingSource");
                // Every control in the layout is walked. Each binding must name a property that
                // TypeDescriptor finds on CableTypes, otherwise the assertion fails with that
                // field's name as its message.
                foreach (Control box in Field<Control>(form, "layoutControl1").Controls)
                    foreach (Binding binding in box.DataBindings)
                        if (binding.DataSource == cableType)
                            Assert.True(TypeDescriptor.GetProperties(typeof(CableTypes))[binding.BindingMemberInfo.BindingField] != null, binding.BindingMemberInfo.BindingField);
            }
            // Part number, colour and capacity are saved directly, then read back through a new
            // collection, so each of these columns must round-trip its text unchanged, including
            // "140.0 amp".
            CableTypesCollection cables = new CableTypesCollection(ws.GlobalEquipmentConnection);
            CableTypes cat6 = cables.AddNew();
            cat6.CablePartNumber = "PN-100";
            cat6.CableColor = "Blue";
            cat6.CableCapacity = "140.0 amp";
            cables.Save();
            cables = new CableTypesCollection(ws.GlobalEquipmentConnection);
            cables.LoadAll();
            Assert.Equal(new[] { "PN-100", "Blue", "140.0 amp" }, new[] { cables[0].CablePartNumber, cables[0].CableColor, cables[0].CableCapacity });
        }

        [Fact]
        public void ANewCableTypeKeepsTheTypeStillBeingTypedWhenSaveIsClicked()
        {
            Workspace ws = NewWorkspace();
            Manufacturers belden = SavedManufacturer(ws, "Belden");
            // The manufacturer needs an ID and the DisplayInCableTypes flag, so the form's lookup
            // can offer it by the value "BEL". The entity is saved a second time through the
            // collection it came from.
            belden.ManufacturerID = "BEL";
            belden.DisplayInCableTypes = true;
            belden.GetCollection().Save();
            TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
            using (frmNewCableType form = new frmNewCableType(ws))
            {
                form.Show();
                Application.DoEvents();
                // The lookup is selected before its value is set, as a user would focus it. The
                // cable type box is then selected and typed into, and that text is never committed
                // by a focus change.
                Field<Control>(form, "gluManufacturerID").Select();
                Field<DevExpress.XtraEditors.LookUpEdit>(form, "gluManufacturerID").EditValue = "BEL";
                Field<Control>(form, "teCableType").Select();
                Field<Control>(form, "teCableType").Text = "CAT6";
                // A bar button takes no focus: the box is still being edited.
                Field<DevExpress.XtraBars.BarButtonItem>(form, "bbSave").PerformClick();
            }
            CableTypesCollection types = new CableTypesCollection(ws.GlobalEquipmentConnection);
            types.LoadAll();
            // The one saved row must combine the chosen manufacturer ID and the typed type, giving
            // "BEL CAT6".
            Assert.Equal("BEL CAT6", types.Single().ManufacturerID + " " + types.Single().CableType);
        }

        [Fact]
        public void AConnectionPointsBoxesAreBoundToTheProjectSettingsTheyKeep()
        {
            // The workspace is built inline. This test only reads the form's data bindings and
            // never shows the form.
            using (frmAddConnectionPoint form = new frmAddConnectionPoint(NewWorkspace()))
            {
                // The tag name, signal type and connector type boxes (Gap and Triangle Base have no setting).
                foreach (string box in new[] { "txtPortName", "cbSignalType", "cbConnName" })
                {
                    // The first binding of each box names the property it is bound to. That
                    // property must exist on ProjectSettings, and the assertion message is the
                    // property name.
                    string member = Field<Control>(form, box).DataBindings[0].BindingMemberInfo.BindingField;
                    Assert.True(TypeDescriptor.GetProperties(typeof(ProjectSettings))[member] != null, member);
                }
            }
        }

        [Fact]
        public void ATypedConductorCountIsTheNumberEntered()
        {
            // As the color codes grid asks it: the number typed, then OK, with no other field left.
            using (frmInputNumber count = new frmInputNumber("Conductor count", "Enter number of conductors to add", 0))
            {
                // Setting Text on the NumericUpDown is how typed digits arrive. SelectedValue must
                // then give 4 without the control losing focus, starting from the initial value 0.
                Field<NumericUpDown>(count, "numValue").Text = "4";
                Assert.Equal(4, count.SelectedValue);
            }
        }

        [Fact]
        public void TheColorCodesGridAddsAsManyConductorsAsAskedNumberedFromOne()
        {
            Workspace ws = NewWorkspace();
            // The grids that show the library are told of the new rows through the main window.
            TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
            // The grid and the timer are disposed together when the test ends. The timer must
            // outlive the click that opens the dialogs.
            using (frmColorCodesGrid grid = new frmColorCodesGrid(ws))
            using (Timer user = new Timer { Interval = 200 })
            {
                grid.Show();
                Application.DoEvents();
                // As the user answers the new group's two boxes: a name, then 3 conductors, OK each time.
                user.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f =>
                {
                    // The name dialog gets the group name "EIA". Any other modal dialog is taken
                    // to be the number prompt and gets 3.
                    if (f is frmNameAndDesc)
                        Field<TextBox>(f, "txtName").Text = "EIA";
                    else
                        Field<NumericUpDown>(f, "numValue").Text = "3";
                    f.DialogResult = DialogResult.OK;
                });
                // The timer is started before the click, because the click returns only after the
                // modal dialogs it opens are closed.
                user.Start();
                grid.newItem.PerformClick();
            }
            ColorCodesCollection colors = new ColorCodesCollection(ws.GlobalEquipmentConnection);
            colors.LoadAll();
            // The conductor numbers are stored as text. With 3 entered they must be "1", "2", "3",
            // one row per conductor in the EIA group and none missing or repeated.
            Assert.Equal(new[] { "1", "2", "3" }, colors.Cast<ColorCodes>().Where(c => c.CCName == "EIA").Select(c => c.ConductorNumber).OrderBy(n => n));
        }

        /// <summary>A project opened on the workspace, its database made from the shipped schema (as Commands.OpenProject connects it).</summary>
        private void OpenProject(Workspace ws)
        {
            // TestWorkspace.OpenProject creates the project database in this test's folder. Its
            // connection is then handed to DataAccess, so the project collections the forms read
            // use it.
            ws.DataAccess.SetProjectCollectionsConnections(TestWorkspace.OpenProject(ws, folder));
        }

        /// <summary>
        /// Reads a non-public instance field by name through reflection and casts it to T. GetField
        /// with these flags does not return a private field declared on a base class, and a name it
        /// cannot find makes the call throw.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void TheEquipmentLibraryShowsAManufacturersEquipment()
        {
            Workspace ws = NewWorkspace();
            // One manufacturer with two items. Only the amplifier gets an input, so the port list
            // can be checked per item.
            Manufacturers acme = SavedManufacturer(ws, "Acme");
            EquipmentCollection equipment = new EquipmentCollection(ws.GlobalEquipmentConnection);
            Equipment amplifier = equipment.AddNew();
            amplifier.FKManufacturer = acme.ManuGUID;
            amplifier.EquipmentName = "AMP-2";
            Equipment mixer = equipment.AddNew();
            mixer.FKManufacturer = acme.ManuGUID;
            mixer.EquipmentName = "MIX-2";
            amplifier.InputsCollectionByFKEquip.AddNew().Name = "IN1";
            equipment.Save();

            // Tips are turned off before the library opens, so no tip window appears over it.
            ws.Settings.UserSettings.LibraryShowTips = false;
            // ShowEquipmentLibrary opens the window and stores it in ws.EquipmentLibrary, which
            // the test then owns and disposes.
            Commands.ShowEquipmentLibrary(ws);
            using (frmEquipmentLibrary library = ws.EquipmentLibrary)
            {
                Application.DoEvents();
                Assert.True(library.Visible);
                // The window title carries the focused item's name. AMP-2 is the first item, so it
                // is shown on opening.
                Assert.Contains("AMP-2", library.Text);
                DevExpress.XtraVerticalGrid.VGridControl details = Field<DevExpress.XtraVerticalGrid.VGridControl>(library, "equipmentDetailGrid");
                // The details show the maker the query joined, a column of the list and not of the item.
                Assert.Equal("Acme", details.Rows["ManufacturerName"].Properties.Value);
                // Its list's navigator pages; it adds no blank item (new items come from the wizard).
                Assert.False(Field<DevExpress.XtraGrid.GridControl>(library, "equipmentGrid").EmbeddedNavigator.Buttons.Append.Visible);
                // The equipment list sits in its layout item, below the search boxes, not over them.
                Assert.True(Field<Control>(library, "mainTabs").Top >= 100);
                // The row focused in the list is the item shown and edited; a search shows the first item it finds.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(library, "equipmentGridView").FocusedRowHandle = 1;
                Application.DoEvents();
                Assert.Contains("MIX-2", library.Text);
                Assert.Equal(1, details.FocusedRecord);
                // It lists its own ports alone: the amplifier's input is not the mixer's.
                Assert.Equal(0, Field<BindingSource>(library, "inputsBindingSource").Count);
                // A name search for "ZZ" matches neither item, so the list's binding source must
                // end up empty.
                Field<Control>(library, "nameTextEdit").Text = "ZZ";
                Field<DevExpress.XtraEditors.SimpleButton>(library, "acceptButton").PerformClick();
                Assert.Equal(0, Field<BindingSource>(library, "equipmentBindingSource").Count);
                // A search that finds nothing leaves the details empty.
                Assert.Null(details.Rows["EquipmentName"].Properties.Value);
                // "AMP" matches AMP-2 but not MIX-2, and the title follows the first match.
                Field<Control>(library, "nameTextEdit").Text = "AMP";
                Field<DevExpress.XtraEditors.SimpleButton>(library, "acceptButton").PerformClick();
                Assert.Contains("AMP-2", library.Text);
                // A type still being typed into the item's details is saved by the file menu's Save, a click that takes no focus.
                details.FocusedRow = details.Rows["EquipmentType"];
                details.ShowEditor();
                ((DataGridView)details.Controls[0]).EditingControl.Text = "Amplifier";
                Field<DevExpress.XtraBars.BarItem>(library, "saveBarItem").PerformClick();
                // A new collection reads the stored rows. The amplifier is picked out by name, so
                // the mixer's untouched row does not affect the check.
                EquipmentCollection saved = new EquipmentCollection(ws.GlobalEquipmentConnection);
                saved.LoadAll();
                Assert.Equal("Amplifier", saved.Single(item => item.EquipmentName == "AMP-2").EquipmentType);
                // Reloaded with fewer rows than the list's position, as the library finds a saved item.
                Field<BindingSource>(library, "equipmentBindingSource").Position = 1;
                EquipmentQuery amplifierOnly = new EquipmentQuery();
                amplifierOnly.Where(amplifierOnly.EquipmentName == "AMP-2");
                Field<EquipmentCollection>(library, "equipmentCollection").Load(amplifierOnly);
                // After loading one row the position must be 0, the only valid row, rather than
                // staying at 1.
                Assert.Equal(0, Field<BindingSource>(library, "equipmentBindingSource").Position);
            }
        }

        [Fact]
        public void TheEquipmentLibraryOpenedEmptyShowsTheDetailsOfItemsMadeAfter()
        {
            Workspace ws = NewWorkspace();
            ws.Settings.UserSettings.LibraryShowTips = false;
            // The library is opened while the global database holds no equipment at all.
            Commands.ShowEquipmentLibrary(ws);
            using (frmEquipmentLibrary library = ws.EquipmentLibrary)
            {
                Application.DoEvents();
                // The item is saved after the window is already open. Only the search below can
                // bring it into the list.
                EquipmentCollection equipment = new EquipmentCollection(ws.GlobalEquipmentConnection);
                Equipment amplifier = equipment.AddNew();
                amplifier.FKManufacturer = SavedManufacturer(ws, "Acme").ManuGUID;
                amplifier.EquipmentName = "AMP-2";
                equipment.Save();
                Field<Control>(library, "nameTextEdit").Text = "AMP";
                Field<DevExpress.XtraEditors.SimpleButton>(library, "acceptButton").PerformClick();
                // The details grid must show the found item, so a library opened on an empty list
                // still binds its details to later results.
                Assert.Equal("AMP-2", Field<DevExpress.XtraVerticalGrid.VGridControl>(library, "equipmentDetailGrid").Rows["EquipmentName"].Properties.Value);
            }
        }

        [Fact]
        public void AddingPortsToEquipmentNeedsTheRightToEditIt()
        {
            Workspace ws = NewWorkspace();
            // The amplifier is saved before the permissions change, so the item exists and opening
            // the library can list it.
            EquipmentCollection equipment = new EquipmentCollection(ws.GlobalEquipmentConnection);
            Equipment amplifier = equipment.AddNew();
            amplifier.FKManufacturer = SavedManufacturer(ws, "Acme").ManuGUID;
            amplifier.EquipmentName = "AMP-2";
            equipment.Save();
            // A PRO user outside the administrators, whose group may add equipment but not edit it,
            // in the program's permissions database, which the rights are read from.
            TestWorkspace.Set(ws, "mAppMode", AppModes.PRO);
            ws.IsAdministrator = false;
            ws.Identity.MyGroup = "AddOnly";
            // This is the program's permissions connection, not the local one NewWorkspace
            // created, which is why the test removes its rows again in finally.
            esConnectionElement permissions = ws.DataAccess.GetPermissionConnection();
            new PermissionsFunctions(permissions).CreateGroup("AddOnly", "IsAdmin");
            // Setting the connection name makes the collection run against the permissions
            // connection above. The query then loads only the AddOnly group's rows.
            PermissionsCollection rows = new PermissionsCollection();
            rows.es.Connection.Name = permissions.Name;
            rows.Query.Where(rows.Query.GroupName == "AddOnly");
            rows.Query.Load();
            try
            {
                // The Equipment row of the group loses its edit right. Adding stays as the group
                // was created with it.
                rows.Cast<AldaVio.Permissions.DAL.Permissions>().Single(r => r.Name == "Equipment").AllowEdit = false;
                rows.Save();
                ws.Settings.UserSettings.LibraryShowTips = false;
                Commands.ShowEquipmentLibrary(ws);
                using (frmEquipmentLibrary library = ws.EquipmentLibrary)
                using (Timer user = new Timer { Interval = 200 })
                {
                    Application.DoEvents();
                    System.Collections.Generic.List<Form> shown = new System.Collections.Generic.List<Form>();
                    // Every modal window that opens is recorded and closed. There must be exactly
                    // one, and it must not be the ports dialog.
                    user.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { shown.Add(f); f.Close(); });
                    user.Start();
                    // browseButton is the path that would add ports to the focused item. Without
                    // the right to edit, a refusal appears instead.
                    Field<DevExpress.XtraEditors.SimpleButton>(library, "browseButton").PerformClick();
                    // The refusal is shown, and not the ports dialog.
                    Assert.IsNotType<frmAddPorts>(Assert.Single(shown));
                }
            }
            finally
            {
                // The group leaves the permissions database as it was.
                rows.MarkAllAsDeleted();
                // MarkAllAsDeleted followed by Save deletes every AddOnly row. This runs in
                // finally, so it happens even when an assertion above fails.
                rows.Save();
            }
        }

        [Fact]
        public void TheDefaultBlockSettingsReadBackWithTheirDescriptorPlaces()
        {
            // As a project's default block settings are saved and read again for each block.
            DisplayPropertyInfo saved = new DisplayPropertyInfo(new DisplayPropertyInfo(PresetModes.Default).ToString());
            // The default preset is turned into its saved string form and parsed again, as a
            // project stores it. The block must read the same descriptor places from the parsed
            // copy.
            CreateBlock block = new CreateBlock(TestWorkspace.Bare());
            block.InitDescriptorPositions(saved);
            // The expected places and offsets are what the default preset holds after the round
            // trip: three descriptor places, a horizontal offset of 0.25 and a vertical spacing of
            // 0.3.
            Assert.Equal(new object[] { 13, 11, 12, 0.25, 0.3 }, new object[] { block.liSysname, block.liManufacturer, block.liEquipmentName, block.DescriptorHOffset, block.DescriptorVSpacing });
        }

        [Fact]
        public void TheLibrarysBuiltInBlockSettingsLeaveTheirUnplacedDescriptorsOut()
        {
            // The equipment library inserts with this preset, whose descriptors hold no place.
            CreateBlock block = new CreateBlock(TestWorkspace.Bare());
            // With this preset the system name and USER4 places read as -1, while the offset and
            // spacing stay at 0.25 and 0.3, as in the default preset.
            block.InitDescriptorPositions(new DisplayPropertyInfo(PresetModes.DefaultValues));
            Assert.Equal(new object[] { -1, -1, 0.25, 0.3 }, new object[] { block.liSysname, block.liUser4, block.DescriptorHOffset, block.DescriptorVSpacing });
        }

        [Fact]
        public void DefaultBlockSettingsEditedFromBlankKeepTheEditWhenReadBack()
        {
            // After Reset Default Display the library edits settings read from the blank project setting;
            // Save Default Display writes them, and the next project open reads them again (ProjectUpgrader).
            DisplayPropertyInfo edited = new DisplayPropertyInfo(string.Empty);
            // The width is set on settings parsed from an empty string. Writing them out and
            // parsing again must give back 700, not the value an empty string starts with.
            edited.BodyWidth = 700;
            Assert.Equal(700, new DisplayPropertyInfo(edited.ToString()).BodyWidth);
        }

        [Fact]
        public void DefaultBlockSettingsSavedUnderADecimalCommaReadBackUnderADecimalPoint()
        {
            // A project's settings saved on a German system and opened on an English one.
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // Under de-DE, culture-sensitive formatting writes 2.5 as "2,5". The value is
                // saved under that culture and parsed under en-US, where the comma is not the
                // decimal mark.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                DisplayPropertyInfo edited = new DisplayPropertyInfo(string.Empty);
                edited.TextHeight = 2.5;
                string saved = edited.ToString();
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                // The parse must still give 2.5 exactly, so the saved string has to read back the
                // same under either culture.
                Assert.Equal(2.5, new DisplayPropertyInfo(saved).TextHeight);
            }
            finally
            {
                // The thread's culture is restored in finally, so later tests on this thread do
                // not run under en-US when they started otherwise.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AnEquipmentBlockPlacedInADrawingCarriesItsEquipment()
        {
            // As the library's insert button places a functional block, which the system-name and
            // cable jobs then read back from the insert's extended data.
            Workspace ws = NewWorkspace();
            VectorDraw.Professional.vdObjects.vdDocument doc = new VectorDraw.Professional.vdObjects.vdDocument();
            // The first of the two placed blocks is ZZ-404. Its system is read from the insert and
            // then its library equipment from the system.
            VectorDraw.Professional.vdFigures.vdInsert insert = TwoEquipmentBlocks(ws, doc)[0];
            Equipment amplifier = new Utilities(ws).GetEquipmentFromSystem(new Utilities(ws).GetSystemFromInsert(insert, doc));
            // The first reference in the insert's extended data must hold the equipment's GUID in
            // its default string form.
            Assert.Equal(amplifier.EquipmentGUID.ToString(), XDataFunctions.GetWCDB_REF_1(insert));
            // A second one in the same drawing takes the next block name.
            Assert.NotNull(doc.Blocks.FindName("Acme_AMP-2_0"));
            // Both blocks use the same manufacturer and equipment, so their block names differ
            // only by the trailing counter, _0 and then _1.
            Assert.NotNull(doc.Blocks.FindName("Acme_AMP-2_1"));
            // Its user fields stand under the tags they are read by, beside its one alias.
            Assert.Equal(new[] { "ALIAS", "USER1", "USER2", "USER3", "USER4" }, insert.Attributes.Cast<VectorDraw.Professional.vdFigures.vdAttrib>()
                .Select(a => a.TagString.ToUpper()).Where(t => t == "ALIAS" || t.StartsWith("USER")).OrderBy(t => t).ToArray());
            // Making a block the program's own maps its attributes to the tags such a block carries.
            using (frmAttributeMapper mapper = new frmAttributeMapper(ws))
            {
                // Column 2 of the mapper grid is the combo whose items are the tags a program
                // block carries. Every non-empty item must be found on the placed insert.
                DataGridViewComboBoxColumn mapsTo = (DataGridViewComboBoxColumn)Field<DataGridView>(mapper, "grid").Columns[2];
                foreach (string tag in mapsTo.Items.Cast<string>().Where(t => t.Length > 0))
                    Assert.True(insert.Attributes.FindTagName(tag) != null, tag);
            }
        }

        /// <summary>Systems saved in the project, each a name and its location.</summary>
        private static void SavedSystems(Workspace ws, params string[] nameLocationPairs)
        {
            // One collection gathers all the given systems, and a single Save writes them.
            AldaVio.ProjectFile.DAL.SystemsCollection systems = new AldaVio.ProjectFile.DAL.SystemsCollection(ws.CurrentProjectConnection, "-");
            // Arguments are read in pairs: even indexes are names and odd ones locations. An odd
            // count makes the last pair's location read throw IndexOutOfRangeException.
            for (int i = 0; i < nameLocationPairs.Length; i += 2)
            {
                AldaVio.ProjectFile.DAL.Systems system = systems.AddNew();
                system.Sysname = nameLocationPairs[i];
                system.Location = nameLocationPairs[i + 1];
            }
            systems.Save();
        }

        [Fact]
        public void TheAutoBlockListsTheProjectsSystemsByNameAndLocation()
        {
            Workspace ws = NewWorkspace();
            OpenProject(ws);
            // The systems are saved in the order SW1 then AMP1, but the list must show AMP1 first,
            // each item displayed as name and location joined by "|".
            SavedSystems(ws, "SW1", "ROOMB", "AMP1", "ROOMA");
            using (frmAutoBlock form = new frmAutoBlock(ws))
            {
                form.Show();
                Application.DoEvents();
                CheckedListBox systems = Field<CheckedListBox>(form, "listBox_systems");
                Assert.Equal(new[] { "AMP1|ROOMA", "SW1|ROOMB" }, systems.Items.Cast<object>().Select(systems.GetItemText).ToArray());
            }
        }

        [Fact]
        public void TheRackBuilderOffersARackForEachLocationItsSystemsStandIn()
        {
            Workspace ws = NewWorkspace();
            OpenProject(ws);
            // Three systems stand in two locations. ROOMA holds two of them and must still appear
            // only once among the offered racks.
            SavedSystems(ws, "AMP1", "ROOMA", "SW1", "ROOMB", "AMP2", "ROOMA");
            using (frmRackBuilder form = new frmRackBuilder(ws))
            {
                form.Show();
                Application.DoEvents();
                DevExpress.XtraEditors.CheckedListBoxControl racks = Field<DevExpress.XtraEditors.CheckedListBoxControl>(form, "lstLocations");
                // The items' values are the location names in sorted order, one entry per
                // location.
                Assert.Equal(new[] { "ROOMA", "ROOMB" }, racks.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => i.Value).ToArray());
            }
        }

        [Fact]
        public void AConnectionPointsChosenSignalTypeIsKeptInTheProjectSettings()
        {
            Workspace ws = NewWorkspace();
            SignalTypesCollection types = new SignalTypesCollection(ws.GlobalEquipmentConnection);
            // The signal type is stored through its Type property. It is the only row, so index 0
            // of the box selects it.
            types.AddNew().Type = "Video";
            types.Save();
            using (frmAddConnectionPoint form = new frmAddConnectionPoint(ws))
            {
                form.Show();
                Application.DoEvents();
                DevExpress.XtraEditors.LookUpEdit signalType = Field<DevExpress.XtraEditors.LookUpEdit>(form, "cbSignalType");
                // The lookup's inner ComboBox is driven directly, as a click in the list would be.
                // DoValidate then commits the choice as leaving the box does.
                signalType.Controls.OfType<ComboBox>().Single().SelectedIndex = 0;
                // Leaving the box writes it back to the setting it was read from.
                signalType.DoValidate();
                Field<DevExpress.XtraEditors.SimpleButton>(form, "btnOk").PerformClick();
                Assert.Equal("Video", form.SignalType);
                // After OK both the form's result and the project setting it is bound to must be
                // "Video".
                Assert.Equal("Video", ws.Settings.ProjectSettings.acpDefaultSignaltype);
            }
        }

        /// <summary>The block builder of a new drawing of a project, as the library's insert button makes it, and a library amplifier.</summary>
        private CreateBlock BlockBuilder(Workspace ws, VectorDraw.Professional.vdObjects.vdDocument doc, out Equipment amplifier)
        {
            // The project database is created but, unlike OpenProject, its connection is not
            // handed to the DataAccess collections. Block building reads the workspace's project
            // connection itself.
            TestWorkspace.OpenProject(ws, folder);
            EquipmentCollection equipment = new EquipmentCollection(ws.GlobalEquipmentConnection);
            amplifier = equipment.AddNew();
            // The GUID is assigned before saving, so the amplifier returned through the out
            // parameter carries the key the placed blocks refer to.
            amplifier.EquipmentGUID = Guid.NewGuid();
            amplifier.EquipmentName = "AMP-2";
            amplifier.FKManufacturer = SavedManufacturer(ws, "Acme").ManuGUID;
            equipment.Save();
            // New gives the document its empty drawing state. A bare Control is set as
            // ActionControl because block creation works on a document that has one.
            doc.New();
            doc.ActionControl = new Control();
            CreateBlock block = new CreateBlock(ws);
            block.Document = doc;
            // Library edit mode is on for every block built here, as when the library's insert
            // button places one.
            block.LibEditMode = true;
            return block;
        }

        /// <summary>Two library blocks placed in a drawing of a project, as the library's insert button places them.</summary>
        private VectorDraw.Professional.vdFigures.vdInsert[] TwoEquipmentBlocks(Workspace ws, VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            Equipment amplifier;
            CreateBlock block = BlockBuilder(ws, doc, out amplifier);
            DisplayPropertyInfo pi = new DisplayPropertyInfo(PresetModes.Default);
            // The default preset is switched to the functional block mode for both placements.
            pi.CreationMode = CreationModes.FunctionalBlock;
            var placed = new VectorDraw.Professional.vdFigures.vdInsert[2];
            // ZZ-404 is a name no project system gets in these tests, while AMP-1 is the name the
            // system check saves. Both stand in RM1 at elevation 2.
            string[] names = { "ZZ-404", "AMP-1" };
            for (int i = 0; i < 2; i++)
            {
                AldaVio.ProjectFile.DAL.Systems system = new AldaVio.ProjectFile.DAL.Systems();
                system.Sysname = names[i];
                system.Location = "RM1";
                system.Elevation = "2";
                // The two blocks are placed 20 units apart, at x 10 and x 30 with y 10, with no
                // inputs or outputs selected.
                placed[i] = block.CreateBlockInDrawing(false, new VectorDraw.Geometry.gPoint(10 + 20 * i, 10), null, true, pi, system, amplifier,
                    new System.Collections.Generic.List<Inputs>(), new System.Collections.Generic.List<Outputs>());
            }
            return placed;
        }

        [Fact]
        public void ATriangleBlocksOutputsAllStandAtItsVoltLine()
        {
            // Two outputs on the triangle: the lower one lies below the volt line it attaches to.
            Workspace ws = NewWorkspace();
            Equipment amplifier;
            CreateBlock block = BlockBuilder(ws, new VectorDraw.Professional.vdObjects.vdDocument(), out amplifier);
            DisplayPropertyInfo pi = new DisplayPropertyInfo(PresetModes.Default);
            // Stock shape 1 is the triangle. Two inputs and two outputs are selected so there is a
            // lower output to check.
            pi.StockShapeNumber = 1;
            var inputs = new[] { "IN1", "IN2" }.Select(n => new Inputs { Name = n, IsSelected = true }).ToList();
            var outputs = new[] { "OUT1", "OUT2" }.Select(n => new Outputs { Name = n, IsSelected = true }).ToList();
            VectorDraw.Professional.vdFigures.vdInsert insert = block.CreateBlockInDrawing(false, new VectorDraw.Geometry.gPoint(0, 0), null, true, pi,
                new AldaVio.ProjectFile.DAL.Systems { Sysname = "AMP1", Location = "RM1" }, amplifier, inputs, outputs);
            // Every output connection point definition, tagged CP_OUT..., must have x 5.0 after
            // rounding to six decimals. The lower output may not drift off the volt line.
            Assert.Equal(new[] { 5.0, 5.0 }, insert.Block.Entities.OfType<VectorDraw.Professional.vdFigures.vdAttribDef>()
                .Where(a => a.TagString.StartsWith("CP_OUT")).Select(a => Math.Round(a.InsertionPoint.x, 6)).ToArray());
        }

        [Fact]
        public void ATitleStripBlockTornAtItsTopAndLeftWavesThoseSides()
        {
            // Stock shape 4 with the torn top and torn left options: each of the two sides bows one way, then the other.
            Workspace ws = NewWorkspace();
            Equipment amplifier;
            CreateBlock block = BlockBuilder(ws, new VectorDraw.Professional.vdObjects.vdDocument(), out amplifier);
            DisplayPropertyInfo pi = new DisplayPropertyInfo(PresetModes.Default);
            // Stock shape 4 with torn top and torn left, each with bulge factor 25.
            pi.StockShapeNumber = 4;
            pi.TearTop = pi.TearLeftSide = true;
            pi.TopBulgeFactor = pi.LeftBulgeFactor = 25;
            var inputs = new[] { "IN1", "IN2" }.Select(n => new Inputs { Name = n, IsSelected = true }).ToList();
            VectorDraw.Professional.vdFigures.vdInsert insert = block.CreateBlockInDrawing(false, new VectorDraw.Geometry.gPoint(0, 0), null, true, pi,
                new AldaVio.ProjectFile.DAL.Systems { Sysname = "AMP1", Location = "RM1" }, amplifier, inputs, new System.Collections.Generic.List<Outputs>());
            // The first polyline's vertex bulges: four straight vertices, then -0.25, 0.25, -0.25,
            // 0.25 for the two torn sides, then a straight closing vertex. Bulges are rounded to
            // six decimals before comparing.
            Assert.Equal(new[] { 0, 0, 0, 0, -0.25, 0.25, -0.25, 0.25, 0 }, insert.Block.Entities.OfType<VectorDraw.Professional.vdFigures.vdPolyline>()
                .First().VertexList.Select(v => Math.Round(v.Bulge, 6)).ToArray());
        }

        [Fact]
        public void AnEquipmentBlocksSystemAndEquipmentAreReadFromItsTags()
        {
            // As AssignSysName and EditBlockInPlace read a placed block, find its library equipment
            // and write the assigned name back.
            Workspace ws = NewWorkspace();
            VectorDraw.Professional.vdObjects.vdDocument doc = new VectorDraw.Professional.vdObjects.vdDocument();
            // The second block is AMP-1. Its system must read back the name, the equipment's
            // manufacturer and name, and the location and elevation it was placed with.
            VectorDraw.Professional.vdFigures.vdInsert insert = TwoEquipmentBlocks(ws, doc)[1];
            Utilities utilities = new Utilities(ws);
            AldaVio.ProjectFile.DAL.Systems system = utilities.GetSystemFromInsert(insert, doc);
            Assert.Equal(new[] { "AMP-1", "Acme", "AMP-2", "RM1", "2" }, new[] { system.Sysname, system.Manufacturer, system.EquipmentName, system.Location, system.Elevation });
            Assert.Equal("AMP-2", utilities.GetEquipmentFromSystem(system).EquipmentName);
            // Name and location are changed and written into the drawing, then read again. The
            // elevation, not changed, must stay "2".
            system.Sysname = "AMP-7";
            system.Location = "RM3";
            utilities.UpdateSystemInDrawing(insert, system);
            system = utilities.GetSystemFromInsert(insert, doc);
            Assert.Equal(new[] { "AMP-7", "RM3", "2" }, new[] { system.Sysname, system.Location, system.Elevation });
        }

        [Fact]
        public void TheSystemNameCheckListsABlockWhoseNameTheProjectLacks()
        {
            // As DrawingSysNameErrorCheck's Check reads the drawing's blocks against the project.
            Workspace ws = NewWorkspace();
            VectorDraw.Professional.vdObjects.vdDocument doc = new VectorDraw.Professional.vdObjects.vdDocument();
            TwoEquipmentBlocks(ws, doc);
            // The second constructor argument differs from the "-" and "/" used elsewhere and is
            // passed as it stands.
            AldaVio.ProjectFile.DAL.SystemsCollection systems = new AldaVio.ProjectFile.DAL.SystemsCollection(ws.CurrentProjectConnection, ".");
            AldaVio.ProjectFile.DAL.Systems amp = systems.AddNew();
            amp.Sysname = "AMP-1";
            // AMP-1 is saved unavailable, so only ZZ-404 is missing from the project.
            amp.Available = false;
            systems.Save();
            // The check returns one entry for each of the two blocks. The one without a DBRef is
            // ZZ-404, whose name gets the mismatch text appended.
            AldaVio.ProjectFile.DAL.SystemsCollection checkedSystems = new Utilities(ws).GetSystemsErrorsFromDrawing(doc);
            Assert.Equal(2, checkedSystems.Count);
            Assert.StartsWith("ZZ-404- System Name Does Not Match", checkedSystems.Single(s => string.IsNullOrEmpty(s.DBRef)).Sysname);
        }

        [Fact]
        public void TheNewEquipmentWizardSavesWhatItsBoxesHold()
        {
            Workspace ws = NewWorkspace();
            Manufacturers acme = SavedManufacturer(ws, "Acme");

            Commands.ShowEquipmentWizard(ws);
            // The wizard is found among the open forms, and there must be exactly one.
            frmNewEquipmentWizard wizard = Application.OpenForms.OfType<frmNewEquipmentWizard>().Single();
            Application.DoEvents();
            DevExpress.XtraWizard.WizardControl pages = Field<DevExpress.XtraWizard.WizardControl>(wizard, "wizardControl");
            // Next is the wizard control's own private nextButton, reached through Field on the
            // WizardControl rather than on the form.
            Button next = Field<Button>(pages, "nextButton");
            Field<Control>(wizard, "manufacturerLookUp").Select();
            // The lookup's value is the manufacturer's GUID, not its name.
            Field<DevExpress.XtraEditors.LookUpEdit>(wizard, "manufacturerLookUp").EditValue = acme.ManuGUID;
            // The type box lists the manufacturer's types (none yet) and is left with none picked, the abbreviation box empty.
            Field<Control>(wizard, "typeLookUp").Select();
            Field<Control>(wizard, "requiredTextBox2").Select();
            Field<Control>(wizard, "nameEdit").Select();
            // Focus is moved through the type and abbreviation boxes without values, and must end
            // inside the name box.
            Assert.True(Field<Control>(wizard, "nameEdit").ContainsFocus);
            // Each box is selected before its text is set, so focus leaves the previous box as a
            // user's tabbing would.
            foreach (string[] box in new[] { new[] { "nameEdit", "AMP-2" }, new[] { "requiredTextBox2", "AMP" }, new[] { "requiredTextBox3", "Audio" } })
            {
                Field<Control>(wizard, box[0]).Select();
                Field<Control>(wizard, box[0]).Text = box[1];
            }
            // The description is required: Next stays on the first page.
            next.PerformClick();
            Assert.Same(Field<object>(wizard, "welcomePage"), pages.SelectedPage);
            Field<Control>(wizard, "fourthTextEdit").Select();
            Field<Control>(wizard, "fourthTextEdit").Text = "Power amplifier";
            // Next is selected first, so the description box loses focus and commits its text
            // before the click.
            next.Select();
            // Two Next clicks take the wizard past its pages to the point where the item is saved.
            next.PerformClick();
            next.PerformClick();

            EquipmentCollection equipment = new EquipmentCollection(ws.GlobalEquipmentConnection);
            equipment.LoadAll();
            Equipment amplifier = equipment.Single();
            // The stored item must hold every box's value, and its manufacturer is read through
            // the foreign key relation.
            Assert.Equal(new[] { "AMP-2", "AMP", "Audio", "Power amplifier", "Acme" },
                new[] { amplifier.EquipmentName, amplifier.Abbreviation, amplifier.Category, amplifier.EquipmentDescription, amplifier.UpToManufacturersByFKManufacturer.ManufacturerName });
        }

        [Fact]
        public void ANewReportIsBoundToTheProjectsCables()
        {
            Workspace ws = NewWorkspace();
            OpenProject(ws);
            // The cable is saved before the report window opens, so the data the report binds to
            // already holds C-001.
            AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection, "/");
            cables.AddNew().CableNo = "C-001";
            cables.Save();

            using (frmReports reports = new frmReports(ws))
            {
                reports.Show();
                Application.DoEvents();
                DevExpress.XtraReports.UI.XtraReport report = Field<DevExpress.XtraReports.UserDesigner.XRDesignPanel>(reports, "designPanel").Report;
                Assert.IsType<BlankReport>(report);
                // The new report's data source is a BindingSource over the workspace's DataAccess
                // object itself, so the report reads the same collections the program uses.
                Assert.Same(ws.DataAccess, ((BindingSource)report.DataSource).DataSource);
                Assert.Equal("C-001", ws.DataAccess.CablesCollection[0].CableNo);
                // The report is disposed explicitly, apart from the window that shows it.
                report.Dispose();
            }
        }

        [Fact]
        public void TheLabelsTabListsTheBlankLabelsThenTheCheckedCables()
        {
            Workspace ws = NewWorkspace();
            OpenProject(ws);
            AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection, "/");
            cables.AddNew().CableNo = "C-001";
            cables.AddNew().CableNo = "C-002";
            cables.Save();

            using (frmReports reports = new frmReports(ws))
            {
                reports.Show();
                Application.DoEvents();
                // A cable report, as the designer's data member makes it; the labels tab lists its cables, all checked.
                Field<BlankReport>(reports, "currentReport").DataMember = "Cables";
                Field<DevExpress.XtraLayout.TabbedControlGroup>(reports, "tabbedControlGroup1").SelectedTabPage = Field<DevExpress.XtraLayout.LayoutControlGroup>(reports, "layoutControlGroup2");
                // One blank label is to be built ahead of the cables, printed once.
                Field<DevExpress.XtraEditors.SpinEdit>(reports, "ConstructLabels").Value = 1;
                Field<DevExpress.XtraEditors.SpinEdit>(reports, "TotalCopies").Value = 1;
                Field<DevExpress.XtraEditors.SimpleButton>(reports, "btnCreateReport").PerformClick();
                // After Create Report the cable collection holds the blank label as a row with a
                // null number, then both saved cables in order.
                Assert.Equal(new[] { null, "C-001", "C-002" }, ws.DataAccess.CablesCollection.Select(c => c.CableNo).ToArray());
            }
        }

        [Fact]
        public void AReportMadeWithTheWizardIsSavedAndOpenedAgain()
        {
            Workspace ws = NewWorkspace();
            OpenProject(ws);
            string file = Path.Combine(folder, "Cables.repx");
            using (frmReports reports = new frmReports(ws))
            {
                reports.Show();
                Application.DoEvents();
                using (Timer finish = new Timer { Interval = 200 })
                {
                    // The wizard's page is answered as a person would: the project's cables.
                    finish.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f =>
                    {
                        // The wizard's page has a single ListBox. Selecting CablesCollection and
                        // returning OK stands in for choosing the project's cables.
                        f.Controls.OfType<ListBox>().Single().SelectedItem = "CablesCollection";
                        f.DialogResult = DialogResult.OK;
                    });
                    finish.Start();
                    // NewWithWizard returns only after the timer closes the modal wizard.
                    reports.NewWithWizard();
                }
                DevExpress.XtraReports.UserDesigner.XRDesignPanel panel = Field<DevExpress.XtraReports.UserDesigner.XRDesignPanel>(reports, "designPanel");
                panel.FileName = file;
                // The design panel saves the report to the .repx file through its own Save
                // command.
                panel.ExecCommand(DevExpress.XtraReports.UserDesigner.ReportCommand.SaveFile);
            }
            // This constructor opens the saved file. The reopened report must keep
            // CablesCollection as its data member.
            using (frmReports reports = new frmReports(ws, file))
            {
                reports.Show();
                Application.DoEvents();
                Assert.Equal("CablesCollection", Field<DevExpress.XtraReports.UserDesigner.XRDesignPanel>(reports, "designPanel").Report.DataMember);
            }
        }

        [Fact]
        public void TheBillOfMaterialsCountsTheProjectsEquipmentAndTotalsEachCableTypesLengths()
        {
            Workspace ws = NewWorkspace();
            OpenProject(ws);
            AldaVio.ProjectFile.DAL.SystemsCollection systems = new AldaVio.ProjectFile.DAL.SystemsCollection(ws.CurrentProjectConnection, "/");
            foreach (string name in new[] { "AMP1", "AMP2", "AMP3" })
            {
                AldaVio.ProjectFile.DAL.Systems amplifier = systems.AddNew();
                amplifier.Sysname = name;
                amplifier.Manufacturer = "Acme";
                amplifier.EquipmentName = "AMP-2";
            }
            // A system without a maker, as the import tool builds at a cable's end, is skipped; the rest of the bill is built.
            systems.AddNew().Sysname = "TV1";
            systems.Save();
            AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection, "/");
            // Lengths per type: 9317 gets 12 + 30 = 42 and 1505A gets 7. The destination
            // connectors are BNC twice and XLR once.
            foreach (var run in new[] { Tuple.Create("9317", 12, "XLR"), Tuple.Create("9317", 30, "BNC"), Tuple.Create("1505A", 7, "BNC") })
            {
                AldaVio.ProjectFile.DAL.Cables cable = cables.AddNew();
                cable.CableType = run.Item1;
                cable.Length = run.Item2;
                cable.DestConn = run.Item3;
            }
            // A type whose cables have no length gets quantity 0.
            cables.AddNew().CableType = "RG6";
            cables.Save();
            // A length with a fraction is refused, as the import tool finds when it sets one.
            Assert.ThrowsAny<Exception>(() => cables[0].SetColumn("Length", "6.5"));

            using (frmBOM bom = new frmBOM(ws))
            {
                bom.Show();
                Application.DoEvents();
                // A sheet name is given and all three sections are checked, so the bill covers
                // systems, cables and connectors.
                Field<DevExpress.XtraEditors.ButtonEdit>(bom, "txtBOMSheet").Text = "Sheet1";
                Field<DevExpress.XtraEditors.CheckEdit>(bom, "chkSystems").Checked = true;
                Field<DevExpress.XtraEditors.CheckEdit>(bom, "chkCables").Checked = true;
                Field<DevExpress.XtraEditors.CheckEdit>(bom, "chkConnectors").Checked = true;
                using (Timer ok = new Timer { Interval = 200 })
                {
                    // The "generated" message box is closed as a person would.
                    ok.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                    ok.Start();
                    // A second Generate in the same window builds the same bill again.
                    Field<DevExpress.XtraEditors.SimpleButton>(bom, "cmdGenerate").PerformClick();
                    Field<DevExpress.XtraEditors.SimpleButton>(bom, "cmdGenerate").PerformClick();
                }
                // Close must dispose the window, not only hide it.
                Field<DevExpress.XtraBars.BarButtonItem>(bom, "btnClose").PerformClick();
                Assert.True(bom.IsDisposed);
            }
            AldaVio.ProjectFile.DAL.BOMDetailCollection lines = new AldaVio.ProjectFile.DAL.BOMDetailCollection(ws.CurrentProjectConnection);
            lines.LoadAll();
            // Connectors: BNC and XLR at the destination ends; the ends with none are counted 0.
            string[] bill = { " 0", " 0", "1505A 7", "9317 42", "AMP-2 3", "BNC 2", "RG6 0", "XLR 1" };
            // The expected bill is every line twice, one set for each Generate click, compared
            // after sorting. For example the three AMP-2 systems count 3, and TV1 without a maker
            // adds no equipment line.
            Assert.Equal(bill.Concat(bill).OrderBy(l => l), lines.Cast<AldaVio.ProjectFile.DAL.BOMDetail>().Select(l => l.Item + " " + l.Qty).OrderBy(l => l));
        }

        [Fact]
        public void TheImportToolsFirstChoiceStaysChosenWhenClickedAndFilterMapsTheFilesColumns()
        {
            Workspace ws = NewWorkspace();
            OpenProject(ws);
            string csv = Path.Combine(folder, "columns.csv");
            // The header names V1 and V2 are among the names the first choice offers, and Cable is
            // not.
            File.WriteAllText(csv, "V1,V2,Cable\na,b,W1\nc,d,W2\n");

            using (AldaVio.ImportTools.frmImportTool tool = new AldaVio.ImportTools.frmImportTool(ws))
            {
                tool.Show();
                Application.DoEvents();
                // A click on the first choice, chosen when the tool opens, as its box gets it.
                DevExpress.XtraEditors.CheckEdit first = Field<DevExpress.XtraEditors.CheckEdit>(tool, "ImportSystemRowsCheck");
                // OnClick is protected, so it is called through reflection on the CheckEdit's
                // inner CheckBox. A click on a choice that is already chosen must leave it chosen.
                typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(first.Controls.OfType<CheckBox>().Single(), new object[] { EventArgs.Empty });
                Assert.True(first.Checked);
                DevExpress.XtraWizard.WizardControl wizard = Field<DevExpress.XtraWizard.WizardControl>(tool, "importWizard");
                // SetNextPage must succeed twice: from the choice page to the file page, and from
                // the file page once a path is given.
                Assert.True(wizard.SetNextPage());
                Field<DevExpress.XtraEditors.ButtonEdit>(tool, "filePathEdit").Text = csv;
                Assert.True(wizard.SetNextPage());
                // The names the first choice offers map to themselves, the others are marked special.
                Field<DevExpress.XtraEditors.SimpleButton>(tool, "clearButton").PerformClick();
                // After Clear, each map row pairs a file column with its target. V1 and V2 map to
                // themselves, and Cable is marked SPCL.
                Assert.Equal(new[] { "V1 V1", "V2 V2", "Cable SPCL" }, Field<System.Data.DataTable>(tool, "FieldMap").Rows.Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1]).ToArray());
            }
        }

        [Fact]
        public void TheCableImportBuildsCablesAndTheirSystemsAndSkipsARowWithoutANumber()
        {
            Workspace ws = NewWorkspace();
            OpenProject(ws);
            TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
            // A new project's formats, as frmNewProject makes them.
            new SysNameHelper(ws).CreateDefaultFormat(ws);
            new CableNumberHelper(ws).CreateDefaultFormat(ws);
            string csv = Path.Combine(folder, "cables.csv");
            // Three data rows: W1 is complete, the second has no cable number, and W2 has the
            // fractional length 6.5, which a whole-number length column refuses.
            File.WriteAllText(csv, "CableNo;From_SysName;From_Location;To_SysName;Length\nW1;RK1;ROOM1;TV1;12\n;RK2;;TV2;5\nW2;RK1;ROOM1;SP1;6.5\n");

            using (AldaVio.ImportTools.frmImportTool tool = new AldaVio.ImportTools.frmImportTool(ws))
            {
                tool.Show();
                Application.DoEvents();
                Field<DevExpress.XtraEditors.CheckEdit>(tool, "ImportCablesAndSystemsCheck").Checked = true;
                DevExpress.XtraWizard.WizardControl wizard = Field<DevExpress.XtraWizard.WizardControl>(tool, "importWizard");
                Assert.True(wizard.SetNextPage());
                Field<DevExpress.XtraEditors.ButtonEdit>(tool, "filePathEdit").Text = csv;
                // The file uses semicolons, so the delimiter is set before leaving the file page.
                Field<DevExpress.XtraEditors.ComboBoxEdit>(tool, "delimiterCombo").Text = ";";
                // Leaving the file page reads the file: its headers become the rows to map.
                Assert.True(wizard.SetNextPage());
                System.Data.DataTable map = Field<System.Data.DataTable>(tool, "FieldMap");
                Assert.Equal(new object[] { "CableNo", "From_SysName", "From_Location", "To_SysName", "Length" }, map.Rows.Cast<System.Data.DataRow>().Select(r => r[0]).ToArray());
                Assert.Equal(3, Field<System.Data.DataTable>(tool, "importRows").Rows.Count);
                // The headers named as the cable import offers them map to themselves.
                Field<DevExpress.XtraEditors.SimpleButton>(tool, "clearButton").PerformClick();
                Assert.True(wizard.SetNextPage());
                Assert.True(wizard.SetNextPage());
                // The import writes its log as it runs, so the test waits up to 20 rounds of 100
                // ms, about two seconds, for the first entry.
                for (int i = 0; i < 20 && Field<DevExpress.XtraEditors.ListBoxControl>(tool, "LogList").ItemCount == 0; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
                DevExpress.XtraEditors.ListBoxControl log = Field<DevExpress.XtraEditors.ListBoxControl>(tool, "LogList");
                Assert.Contains("Field CableNo is empty. It has been assigned to Cable No: 1. Import finished with some errors.", log.Items.Cast<object>().Select(o => o.ToString()));
                Assert.Contains("Import of the field Length failed.", log.Items.Cast<object>().Select(o => o.ToString()));
                // Back from the last page shows Next again.
                Assert.True(wizard.SetNextPage());
                Assert.True(wizard.SetPreviousPage());
                Assert.Equal("Next >", Field<Button>(wizard, "nextButton").Text);
            }
            // Only W1 and W2 are stored. W2's length is empty because 6.5 failed, and the row
            // without a number adds no cable.
            AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection, "/");
            cables.LoadAll();
            // Each cable holds the systems its row found or built at its ends.
            Assert.Equal(new[] { "W1 12 RK1 ROOM1 TV1", "W2  RK1 ROOM1 SP1" }, cables.Cast<AldaVio.ProjectFile.DAL.Cables>().Select(c => c.CableNo + " " + c.Length + " " + c.SRCSys + " " + c.SRCLoc + " " + c.DestSys).OrderBy(c => c).ToArray());
            AldaVio.ProjectFile.DAL.SystemsCollection systems = new AldaVio.ProjectFile.DAL.SystemsCollection(ws.CurrentProjectConnection, "/");
            systems.LoadAll();
            // The systems are those of the two stored cables. RK1 appears once though both cables
            // start at it, and RK2 and TV2 from the skipped row are absent.
            Assert.Equal(new[] { "RK1", "SP1", "TV1" }, systems.Cast<AldaVio.ProjectFile.DAL.Systems>().Select(x => x.Sysname).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void TheCableAndEquipmentDataCheckReportsAnEndSystemAlreadyInTheProjectAndNotANewOne()
        {
            Workspace ws = NewWorkspace();
            OpenProject(ws);
            new SysNameHelper(ws).CreateDefaultFormat(ws);
            new CableNumberHelper(ws).CreateDefaultFormat(ws);
            AldaVio.ProjectFile.DAL.SystemsCollection systems = new AldaVio.ProjectFile.DAL.SystemsCollection(ws.CurrentProjectConnection, "/");
            // RK1 already exists in the project before the import, while TV1 and SP1 do not.
            systems.AddNew().Sysname = "RK1";
            systems.Save();
            // Both rows share RK1 as their source and have different destinations, so only the
            // source end is a system already in the project.
            using (AldaVio.ImportTools.frmImportTool tool = CableAndEquipmentImportAtItsMapping(ws, "Cable Number,From System Name,To System Name,From Manufacturer,From Equipment,Manufacturer,Equipment\nW1,RK1,TV1,ACME,RK-1,ACME,TV-1\nW2,RK1,SP1,ACME,RK-1,ACME,SP-1\n"))
            {
                Assert.True(Field<DevExpress.XtraWizard.WizardControl>(tool, "importWizard").SetNextPage());
                // The data check, as checkTimer's tick runs it.
                typeof(AldaVio.ImportTools.frmImportTool).GetMethod("OnCheckTimerTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tool, new object[] { null, EventArgs.Empty });
                string[] messages = Field<DevExpress.XtraEditors.ListBoxControl>(tool, "lstDxfMsg").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                Assert.Contains("From SysName RK1 Is Also Present in Another Equipment.", messages);
                // No message about a destination system may appear, because TV1 and SP1 are new.
                Assert.DoesNotContain(messages, m => m.StartsWith("To SysName"));
            }
        }

        /// <summary>The import tool's third choice, taken as a person takes it up to its field mapping, on a file of the given text.</summary>
        private AldaVio.ImportTools.frmImportTool CableAndEquipmentImportAtItsMapping(Workspace ws, string text)
        {
            // The file is always named ports.csv and is overwritten on each call, so the tool
            // reads only the text given in that call.
            string csv = Path.Combine(folder, "ports.csv");
            File.WriteAllText(csv, text);
            // The tool is left open and returned. Callers dispose it themselves or leave it to
            // Dispose, which disposes every open form.
            AldaVio.ImportTools.frmImportTool tool = new AldaVio.ImportTools.frmImportTool(ws);
            tool.Show();
            Application.DoEvents();
            // The timer lives only while the choice is set, so it closes just the reminder that
            // setting the choice shows.
            using (Timer ok = new Timer { Interval = 200 })
            {
                // The choice's reminder about the log is closed as a person would.
                ok.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                ok.Start();
                Field<DevExpress.XtraEditors.CheckEdit>(tool, "ImportCablesAndEquipmentCheck").Checked = true;
            }
            DevExpress.XtraWizard.WizardControl wizard = Field<DevExpress.XtraWizard.WizardControl>(tool, "importWizard");
            Assert.True(wizard.SetNextPage());
            Field<DevExpress.XtraEditors.ButtonEdit>(tool, "filePathEdit").Text = csv;
            Assert.True(wizard.SetNextPage());
            // The headers named as this import reads them map to themselves.
            Field<DevExpress.XtraEditors.SimpleButton>(tool, "clearButton").PerformClick();
            System.Data.DataTable map = Field<System.Data.DataTable>(tool, "FieldMap");
            // Each map row's target must equal its file column, since every header already has a
            // name this import reads.
            Assert.Equal(map.Rows.Cast<System.Data.DataRow>().Select(r => r[0]), map.Rows.Cast<System.Data.DataRow>().Select(r => r[1]));
            return tool;
        }

        /// <summary>The import tool's third choice, run as a person runs it on a file of the given text.</summary>
        private DevExpress.XtraEditors.ListBoxControl RunCableAndEquipmentImport(Workspace ws, string text)
        {
            // Next twice from the mapping page starts the import. The tool stays open for the rest
            // of the test.
            AldaVio.ImportTools.frmImportTool tool = CableAndEquipmentImportAtItsMapping(ws, text);
            DevExpress.XtraWizard.WizardControl wizard = Field<DevExpress.XtraWizard.WizardControl>(tool, "importWizard");
            Assert.True(wizard.SetNextPage());
            Assert.True(wizard.SetNextPage());
            DevExpress.XtraEditors.ListBoxControl log = Field<DevExpress.XtraEditors.ListBoxControl>(tool, "LogList");
            // Waits up to 50 rounds of 100 ms, about five seconds, until the log shows a fatal
            // error or the completion line.
            for (int i = 0; i < 50 && !log.Items.Cast<object>().Any(o => o.ToString().Contains("fatal error") || o.ToString().StartsWith("Processing complete")); i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
            return log;
        }

        [Fact]
        public void TheCableAndEquipmentImportBuildsCablesTheirSystemsAndTheEquipmentsPorts()
        {
            Workspace ws = NewWorkspace();
            OpenProject(ws);
            TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
            new SysNameHelper(ws).CreateDefaultFormat(ws);
            new CableNumberHelper(ws).CreateDefaultFormat(ws);
            // The source ends' maker and equipment are in the library; the destination ends' are not, the maker written in mixed case.
            EquipmentCollection equipment = new EquipmentCollection(ws.GlobalEquipmentConnection);
            Equipment rack = equipment.AddNew();
            // The library holds ACME with RK-1, so the source ends resolve to an existing
            // manufacturer and item.
            rack.FKManufacturer = SavedManufacturer(ws, "ACME").ManuGUID;
            rack.EquipmentName = "RK-1";
            equipment.Save();
            // The header names every column the import reads: the cable, both ends' name,
            // location, maker and equipment, both ports and connectors, and the source signal
            // type.
            string header = "CABLE,SRCNAME,SRCLOCAT,SRCMANU,SRCEQUIP,DESTNAME,DESTLOCA,DESTMANU,DESTEQUIP,SRCPORT,DESTPORT,SRCCON,DESTCON,SRCTYPE\n";

            // A file without the maker and equipment columns is refused before anything is written.
            DevExpress.XtraEditors.ListBoxControl log = RunCableAndEquipmentImport(ws, "CABLE,SRCNAME,DESTNAME\nW1,RK1,TV1\n");
            Assert.Contains("Unable to find the manufacturer and equipment columns needed to check for missing systems, this is a fatal error", log.Items.Cast<object>().Select(o => o.ToString()));
            AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection, "/");
            // LoadAll returns false when no rows are loaded, so the refused file wrote no cables.
            Assert.False(cables.LoadAll());

            log = RunCableAndEquipmentImport(ws, header + "W1,RK1,ROOM1,ACME,RK-1,TV1,ROOM2,Yolo73,yx-73,OUT1,IN1,BNC,BNC,VIDEO\nW2,RK1,ROOM1,ACME,RK-1,TV1,ROOM2,Yolo73,yx-73,OUT2,IN2,XLR,XLR,AUDIO\n");
            // The log must read exactly these three lines. RK1 and TV1 are added once each across
            // both rows, and one manufacturer and one equipment item are new.
            Assert.Equal(new[] { "Adding SYSTEM: RK1", "Adding SYSTEM: TV1", "Processing complete: 2 Cables, 1 Manufacturers, 1 Equipment, 2 input and 2 output ports added" }, log.Items.Cast<object>().Select(o => o.ToString()).ToArray());
            cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection, "/");
            cables.LoadAll();
            // Each cable holds the systems its row found or built at its ends.
            Assert.Equal(new[] { "W1 RK1 ROOM1 TV1 ROOM2", "W2 RK1 ROOM1 TV1 ROOM2" }, cables.Cast<AldaVio.ProjectFile.DAL.Cables>().Select(c => c.CableNo + " " + c.SRCSys + " " + c.SRCLoc + " " + c.DestSys + " " + c.DestLoc).OrderBy(c => c).ToArray());
            AldaVio.ProjectFile.DAL.SystemsCollection systems = new AldaVio.ProjectFile.DAL.SystemsCollection(ws.CurrentProjectConnection, "/");
            systems.LoadAll();
            // Each system keeps the maker and equipment from its row, as written in the file.
            Assert.Equal(new[] { "RK1 ACME RK-1", "TV1 Yolo73 yx-73" }, systems.Cast<AldaVio.ProjectFile.DAL.Systems>().Select(x => x.Sysname + " " + x.Manufacturer + " " + x.EquipmentName).OrderBy(x => x).ToArray());
            // The source ends' ports are outputs of the source equipment, the destination ends' inputs of the destination's.
            OutputsCollection outputs = new OutputsCollection(ws.GlobalEquipmentConnection);
            outputs.LoadAll();
            Assert.Equal(new[] { "OUT1 BNC VIDEO", "OUT2 XLR AUDIO" }, outputs.Cast<Outputs>().Select(p => p.Name + " " + p.Conn + " " + p.Type).OrderBy(p => p).ToArray());
            // Every output belongs to RK-1, the equipment already in the library.
            Assert.All(outputs.Cast<Outputs>(), p => Assert.Equal(rack.EquipmentGUID, p.FkEquipment));
            // The new maker is stored upper-cased and found again as written, as the databases kept in SQLite here compare text without case.
            ManufacturersCollection makers = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            // The query uses the upper-case name the maker is stored under and must find the row.
            makers.Query.Where(makers.Query.ManufacturerName == "YOLO73");
            Assert.True(makers.Query.Load());
            equipment = makers[0].EquipmentCollectionByFKManufacturer;
            // The new maker's equipment name is stored upper-cased too, YX-73, with the maker's ID
            // YOLO73.
            Assert.Equal(new[] { "YX-73 YOLO73" }, equipment.Cast<Equipment>().Select(e => e.EquipmentName + " " + e.ManufacturerID).ToArray());
            InputsCollection inputs = new InputsCollection(ws.GlobalEquipmentConnection);
            inputs.LoadAll();
            Assert.Equal(new[] { "IN1 BNC VIDEO", "IN2 XLR AUDIO" }, inputs.Cast<Inputs>().Select(p => p.Name + " " + p.Conn + " " + p.Type).OrderBy(p => p).ToArray());
            // Every input belongs to the newly made destination equipment.
            Assert.All(inputs.Cast<Inputs>(), p => Assert.Equal(equipment[0].EquipmentGUID, p.FKEquip));
            SignalTypesCollection signals = new SignalTypesCollection(ws.GlobalEquipmentConnection);
            signals.LoadAll();
            // The signal types VIDEO and AUDIO did not exist before, and both are created with
            // colour ffffff.
            Assert.Equal(new[] { "AUDIO ffffff", "VIDEO ffffff" }, signals.Cast<SignalTypes>().Select(t => t.SignalType + " " + t.Color).OrderBy(t => t).ToArray());
        }

        [Fact]
        public void TheBillOfMaterialsFilterDialogCancelledLeavesNoFilterAsItsBoxShows()
        {
            Workspace ws = NewWorkspace();
            OpenProject(ws);
            using (frmBOM bom = new frmBOM(ws))
            {
                bom.Show();
                Application.DoEvents();
                using (Timer cancel = new Timer { Interval = 200 })
                {
                    // A filter is made in the dialog, then the dialog is cancelled.
                    cancel.Tick += (s, e) => Application.OpenForms.OfType<frmfilter>().Where(f => f.Modal).ToList().ForEach(f =>
                    {
                        // A filter string is put into the dialog before it is cancelled, so the
                        // test proves it is dropped.
                        f.filterControl1.FilterString = "[User1] = 'W1'";
                        f.DialogResult = DialogResult.Cancel;
                    });
                    cancel.Start();
                    foreach (string box in new[] { "txtCablesFilter", "txtEquipmentFilter" })
                    {
                        DevExpress.XtraEditors.ButtonEdit filter = Field<DevExpress.XtraEditors.ButtonEdit>(bom, box);
                        // Button 1 of each filter box opens the filter dialog. After the cancel
                        // the box must stay empty.
                        filter.PerformClick(filter.Properties.Buttons[1]);
                        Assert.Equal("", filter.Text);
                    }
                }
                Field<DevExpress.XtraBars.BarButtonItem>(bom, "btnClose").PerformClick();
            }
            // After Close neither filter is stored in the project settings, and both stay null.
            Assert.Null(ws.Settings.ProjectSettings.BOMCablesFilterString);
            Assert.Null(ws.Settings.ProjectSettings.BOMEquipmentFilterString);
        }

        /// <summary>A mechanical front elevation of a library equipment placed in a new drawing of a project, drawn as the view rule and stencil name it.</summary>
        private VectorDraw.Professional.vdFigures.vdInsert PlacedMechanical(MechanicalViewRules rule, string stencil, int rows, out VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            // Each call builds a new workspace, project and drawing, so the two placements in the
            // pin test are independent.
            Workspace ws = NewWorkspace();
            Equipment terminal;
            doc = new VectorDraw.Professional.vdObjects.vdDocument();
            CreateBlock block = BlockBuilder(ws, doc, out terminal);
            // Height takes the given number of rows, with width 4 and depth 1, the numbers the pin
            // positions below are measured against.
            terminal.EquipmentHeight = rows;
            terminal.EquipmentWidth = 4;
            terminal.EquipmentDepth = 1;
            DisplayPropertyInfo pi = new DisplayPropertyInfo(PresetModes.Default);
            pi.CreationMode = CreationModes.MechanicalFrontElevation;
            pi.MechanicalViewRule = rule;
            // The stencil is chosen by its method name, as passed in. A null name is passed where
            // no stencil is drawn.
            pi.MechanicalStencil = new MechanicalStencilInfo { MethodName = stencil };
            return block.CreateBlockInDrawing(false, new VectorDraw.Geometry.gPoint(0, 0), null, true, pi,
                new AldaVio.ProjectFile.DAL.Systems { Sysname = "TB1", Location = "RM1" }, terminal, new System.Collections.Generic.List<Inputs>(), new System.Collections.Generic.List<Outputs>());
        }

        [Fact]
        public void ATerminalsPinsStandInThePinBandBesideItsInnerBox()
        {
            VectorDraw.Professional.vdObjects.vdDocument doc;
            // The left terminal's band is at its left edge; the alternative one's at its right edge (width 4).
            Assert.Equal(new[] { 0.375, 0.375 }, PlacedMechanical(MechanicalViewRules.CreateFromDimensions, "CreateX3StencilBasier", 1, out doc)
                .Block.Entities.OfType<VectorDraw.Professional.vdFigures.vdInsert>().Select(pin => pin.InsertionPoint.x).ToArray());
            // The alternative stencil's pins stand at 3.625, which is the width 4 minus 0.375, the
            // left stencil's pin x.
            Assert.Equal(new[] { 3.625, 3.625 }, PlacedMechanical(MechanicalViewRules.CreateFromDimensions, "CreateX3StencilBasier6U", 3, out doc)
                .Block.Entities.OfType<VectorDraw.Professional.vdFigures.vdInsert>().Select(pin => pin.InsertionPoint.x).ToArray());
        }

        [Fact]
        public void AMechanicalViewFromAMissingDrawingFileClosesItsUndoStep()
        {
            // The equipment names no drawing file, so nothing is placed.
            VectorDraw.Professional.vdObjects.vdDocument doc;
            // With this view rule and no drawing file named, nothing is placed, so the call
            // returns null.
            Assert.Null(PlacedMechanical(MechanicalViewRules.ShowDwginPath, null, 1, out doc));
            // Undo group depth 0 means every undo group the placement opened was closed again.
            Assert.Equal(0, doc.UndoHistory.GroupDepth);
        }

        [Fact]
        public void ABlockMadeTheProgramsOwnAgainGetsNoSecondCopyOfItsTags()
        {
            // As making a block the program's own gives the placed block's definition the program's tags once more.
            Workspace ws = NewWorkspace();
            VectorDraw.Professional.vdObjects.vdDocument doc = new VectorDraw.Professional.vdObjects.vdDocument();
            VectorDraw.Professional.vdFigures.vdInsert insert = TwoEquipmentBlocks(ws, doc)[0];
            CreateBlock block = new CreateBlock(ws);
            block.Document = doc;
            // The bounding box width is used, and descriptor places are set from the default
            // preset before adding attributes.
            block.UseBoundingBoxWidth = true;
            DisplayPropertyInfo pi = new DisplayPropertyInfo(PresetModes.Default);
            block.InitDescriptorPositions(pi);
            // The layer starts as null and is passed by reference for AddSysNameAttributes to fill
            // in.
            VectorDraw.Professional.vdPrimaries.vdLayer layer = null;
            // The system read from the placed insert is given again, together with placeholder
            // equipment and manufacturer entities named "0", for the placed block's definition.
            block.AddSysNameAttributes(pi, new Utilities(ws).GetSystemFromInsert(insert, doc), new Equipment { EquipmentName = "0" }, new Manufacturers { ManufacturerName = "0" }, pi.TextHeight, insert.Block, ref layer);
            // Each of the five tags must occur exactly once among the definition's attribute
            // definitions after the second add.
            foreach (string tag in new[] { "EquipName", "Model", "Directory", "IP_Address", "Subnet_Mask" })
                Assert.Single(insert.Block.Entities.OfType<VectorDraw.Professional.vdFigures.vdAttribDef>(), a => a.TagString == tag);
        }
    }
}
