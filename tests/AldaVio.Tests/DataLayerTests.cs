/*
 * Checks the data layer against real database files in a temporary folder, one fresh folder per
 * test instance, which Dispose deletes. Each test builds its own connection element: NewProject
 * makes the project template and copies it, as a new project is made, while the other two tests
 * register global-library and permissions connections in the shared EntitySpaces connection list
 * under GUID-suffixed names. The tests then write rows through the generated collections, reload
 * them in new collections through Query.Load, and assert on lookups, foreign-key navigation and
 * permission flags.
 */
using System;
using System.IO;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;
using AldaVio.Permissions.DAL;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Interfaces;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// The data layer: the project and global library databases made from the shipped schemas and
    /// connected as the program does (frmNewProject.CopyFileDatabaseTemplate and
    /// Commands.OpenProject; DataAccess.GetGlobalConnection), written and read through the table classes.
    /// </summary>
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name keeps test instances from sharing database files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVio.Tests." + Guid.NewGuid().ToString("N"));

        public DataLayerTests()
        {
            // The provider factory is set before any collection is made, since the collections
            // reach their database through it.
            esProviderFactory.Factory = new EntitySpaces.Loader.esDataProviderFactory();
        }

        public void Dispose()
        {
            // Directory.Delete throws on a missing folder, so the folder is only deleted when
            // something was written to it.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>A new project's database, copied from the template and connected as OpenProject does.</summary>
        private esConnectionElement NewProject()
        {
            // The template is made under a Templates subfolder and then copied, so the project
            // file starts as a byte copy of the template, not as a schema run on it.
            string template = Path.Combine(folder, "Templates", "ProjectTemplate.vdb3");
            DatabaseSchema.EnsureDatabase(template, DatabaseSchema.Project);
            string database = Path.Combine(folder, "Plant1.vdb3");
            // Overwrite is true so a leftover file of the same name cannot make the copy fail.
            File.Copy(template, database, true);
            return TestWorkspace.ProjectConnection(database);
        }

        [Fact]
        public void CableSavedInANewProjectIsFoundByItsLocation()
        {
            esConnectionElement project = NewProject();
            CablesCollection cables = new CablesCollection(project, "/");
            Cables cable = cables.AddNew();
            cable.CableNo = "C-001";
            cable.SRCSys = "RACK1";
            cable.SRCLoc = "ROOM1";
            cable.SRCEl = "2";
            cable.DestLoc = "ROOM2";
            cables.Save();

            // As Utilities.UpdateLocationsInCablesTable looks cables up.
            CablesCollection found = new CablesCollection(project, "/");
            // The lookup reloads through a new collection, so the match comes from the saved row,
            // not from the entity still held in memory.
            found.Query.Where(new object[] { found.Query.SRCLoc == "ROOM1" });
            Assert.True(found.Query.Load());
            Assert.Single(found);
            Assert.Equal("C-001", found[0].CableNo);
            // CableGUID is never set by the test, so a non-null value shows that saving filled the
            // key in.
            Assert.NotNull(found[0].CableGUID);
            // The qualified source location is expected to join SRCLoc "ROOM1" and SRCEl "2" with
            // a slash.
            Assert.Equal("ROOM1/2", found[0].QualifiedSrcLocation);

            CablesCollection none = new CablesCollection(project, "/");
            none.Query.Where(new object[] { none.Query.DestLoc == "ROOM1" });
            // Load returns false when no row matches: the only cable has DestLoc "ROOM2".
            Assert.False(none.Query.Load());
        }

        [Fact]
        public void EquipmentAddedToTheGlobalLibraryBelongsToItsManufacturer()
        {
            // As DataAccess.GetGlobalConnection(false) makes the global library's connection.
            string global = Path.Combine(folder, "Global.vdb");
            Assert.True(DatabaseSchema.EnsureDatabase(global, DatabaseSchema.Global));
            esConnectionElement library = new esConnectionElement();
            // The GUID suffix keeps this registration from clashing with other tests' entries in
            // the shared connection list.
            library.Name = "aldaVio_connection_vista" + Guid.NewGuid().ToString("N");
            library.ConnectionString = string.Format("DataBase={0};Exclusive=false", global);
            library.Provider = "EntitySpaces.Provider.VistaDB";
            library.ProviderClass = "DataProvider";
            library.SqlAccessType = esSqlAccessType.DynamicSql;
            library.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(library);

            // As Utilities adds a system's manufacturer (when missing) and its equipment.
            ManufacturersCollection manufacturers = new ManufacturersCollection(library);
            manufacturers.Query.Where(manufacturers.Query.ManufacturerName == "Acme");
            // A false Load here shows the new library starts with no "Acme" manufacturer, the case
            // in which the manufacturer is added.
            Assert.False(manufacturers.Query.Load());
            Manufacturers acme = manufacturers.AddNew();
            acme.ManufacturerName = "Acme";
            acme.ManufacturerID = "Acme";
            manufacturers.Save();

            EquipmentCollection equipment = new EquipmentCollection(library);
            Equipment amplifier = equipment.AddNew();
            // The foreign key is copied from the manufacturer after its Save, and the navigation
            // checks below follow this key in both directions.
            amplifier.FKManufacturer = acme.ManuGUID;
            amplifier.ManufacturerID = acme.ManufacturerName;
            amplifier.EquipmentName = "AMP-2";
            equipment.Save();

            manufacturers = new ManufacturersCollection(library);
            manufacturers.Query.Where(manufacturers.Query.ManufacturerName == "Acme");
            Assert.True(manufacturers.Query.Load());
            // The equipment is read through the navigation property of the reloaded manufacturer,
            // not through the collection that saved it.
            EquipmentCollection ofAcme = manufacturers[0].EquipmentCollectionByFKManufacturer;
            Assert.Single(ofAcme);
            Assert.Equal("AMP-2", ofAcme[0].EquipmentName);
            Assert.Equal("Acme", ofAcme[0].UpToManufacturersByFKManufacturer.ManufacturerName);
            // The library is made once: a second start keeps it.
            Assert.False(DatabaseSchema.EnsureDatabase(global, DatabaseSchema.Global));
        }
    

        [Fact]
        public void AGroupsRightsReachTheGridsCollections()
        {
            // As DataAccess.GetPermissionConnection makes the local permissions database's
            // connection, and the workspace and setup wizard create the groups.
            esConnectionElement permissions = new esConnectionElement();
            permissions.Name = "aldaVio_permissions_vista" + Guid.NewGuid().ToString("N");
            // Unlike the library, this file is not made beforehand, and the connection string
            // names only the database file.
            permissions.ConnectionString = "DataBase=" + Path.Combine(folder, "Permissions.vdb");
            permissions.Provider = "EntitySpaces.Provider.VistaDB";
            permissions.ProviderClass = "DataProvider";
            permissions.SqlAccessType = esSqlAccessType.DynamicSql;
            permissions.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(permissions);
            PermissionsFunctions functions = new PermissionsFunctions(permissions);
            // Each group is created with one right; the collections below show how each right is
            // turned into grid flags.
            functions.CreateGroup("Readers", "CanReadOnlyDesigns");
            functions.CreateGroup("Admins", "IsAdmin");

            // As frmAddPorts applies the user's group to the signal types it shows.
            SignalTypesCollection read = new SignalTypesCollection();
            // The Readers group, with only CanReadOnlyDesigns, must leave the grid unable to add
            // or edit rows.
            functions.SetPermissionsOnCollection("Readers", read);
            Assert.False(read.AllowNew);
            Assert.False(read.AllowEdit);
            SignalTypesCollection admin = new SignalTypesCollection();
            // The Admins group, with IsAdmin, must allow adding and deleting.
            functions.SetPermissionsOnCollection("Admins", admin);
            Assert.True(admin.AllowNew);
            Assert.True(admin.AllowDelete);
        }
    }
}
