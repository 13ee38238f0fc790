// The program's own permissions data layer: the rights a group has on each table or function
// (one Permissions row per name and group), creating a group's rows, rebuilding them, and
// applying them to a collection before a grid shows it. Opening it creates a missing
// permissions database file from the schema.
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio
{
    [Flags]
    public enum PermissionsValues
    {
        AllowNone = 0,
        AllowNew = 1,
        AllowEdit = 2,
        AllowDelete = 4,
        AllowExecute = 8,
        AllowAll = 16
    }
}

namespace AldaVio.Permissions.DAL
{
    public class PermissionsFunctions
    {
        /// <summary>The names a group gets a row for: the tables of the project and global library databases.</summary>
        private static readonly string[] PermissionNames =
        {
            "Cables", "Systems", "Drawings", "Locations", "Circuits", "NamedPaths", "NextNumbers", "TodoList",
            "ProjectInfo", "ProjectSettings", "ProjectRevisions", "CableNoFormatMaster", "CableNoFormatDetail",
            "SysNameFormatMaster", "SysNameFormatDetail", "DiscrepancyReport", "Documents", "Customers",
            "Manufacturers", "Equipment", "Inputs", "Outputs", "SignalTypes", "CableTypes", "CablePairs",
            "ColorCodes", "Connectors", "PinOutProfiles", "Pins", "Kits", "Preferences", "Permissions"
        };

        private readonly esConnectionElement connection;

        /// <summary>Opens the permissions database of the connection, creating its file from the schema when it is missing.</summary>
        public PermissionsFunctions(esConnectionElement connection)
        {
            this.connection = connection;
            DatabaseSchema.EnsureDatabase(connection, DatabaseSchema.Permissions);
        }

        private PermissionsCollection NewCollection()
        {
            PermissionsCollection collection = new PermissionsCollection();
            collection.es.Connection.Name = connection.Name;
            return collection;
        }

        /// <summary>
        /// Adds the missing rows of a group, one per table. The rights name a template: one that
        /// speaks of reading ("CanReadOnlyDesigns") grants neither add, edit nor delete; any other
        /// ("IsAdmin", "AllEditablePermissions") grants all three.
        /// </summary>
        public void CreateGroup(string groupName, string rights)
        {
            bool allow = rights == null || rights.IndexOf("read", StringComparison.OrdinalIgnoreCase) < 0;
            PermissionsCollection existing = NewCollection();
            existing.Query.Where(existing.Query.GroupName == groupName);
            existing.Query.Load();
            foreach (string name in PermissionNames)
            {
                bool found = false;
                foreach (Permissions row in existing)
                    if (string.Equals(row.Name, name, StringComparison.OrdinalIgnoreCase))
                        found = true;
                if (found)
                    continue;
                Permissions permission = existing.AddNew();
                permission.Name = name;
                permission.GroupName = groupName;
                permission.AllowAddNew = allow;
                permission.AllowEdit = allow;
                permission.AllowDelete = allow;
            }
            existing.Save();
        }

        /// <summary>Adds the missing rows of a group with full rights.</summary>
        public void CreateDefaultPermissionGroupSet(string groupName)
        {
            CreateGroup(groupName, null);
        }

        /// <summary>
        /// Deletes every permissions row and writes them again: one row per table for each group
        /// that had rows, with the rights of its first row for that table (full rights where it
        /// had none).
        /// </summary>
        public void DropAndRebuildPermissions()
        {
            PermissionsCollection all = NewCollection();
            all.LoadAll();
            Dictionary<string, Dictionary<string, Permissions>> groups = new Dictionary<string, Dictionary<string, Permissions>>(StringComparer.OrdinalIgnoreCase);
            foreach (Permissions row in all)
            {
                string group = row.GroupName ?? string.Empty;
                if (!groups.ContainsKey(group))
                    groups[group] = new Dictionary<string, Permissions>(StringComparer.OrdinalIgnoreCase);
                if (row.Name != null && !groups[group].ContainsKey(row.Name))
                    groups[group][row.Name] = row;
            }
            List<object[]> rebuilt = new List<object[]>();
            foreach (KeyValuePair<string, Dictionary<string, Permissions>> group in groups)
            {
                List<string> names = new List<string>(PermissionNames);
                foreach (string name in group.Value.Keys)
                    if (!names.Exists(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)))
                        names.Add(name);
                foreach (string name in names)
                {
                    Permissions old;
                    group.Value.TryGetValue(name, out old);
                    rebuilt.Add(new object[] { group.Key, name, old == null || old.AllowAddNew != false, old == null || old.AllowEdit != false, old == null || old.AllowDelete != false });
                }
            }
            all.MarkAllAsDeleted();
            all.Save();
            PermissionsCollection fresh = NewCollection();
            foreach (object[] values in rebuilt)
            {
                Permissions permission = fresh.AddNew();
                permission.GroupName = (string)values[0];
                permission.Name = (string)values[1];
                permission.AllowAddNew = (bool)values[2];
                permission.AllowEdit = (bool)values[3];
                permission.AllowDelete = (bool)values[4];
            }
            fresh.Save();
        }

        /// <summary>Sets a collection's add, edit and delete rights from the group's row for its table; without a row it keeps full rights.</summary>
        public void SetPermissionsOnCollection(string groupName, esEntityCollectionBase collection)
        {
            ICollectionBaseCommon common = collection as ICollectionBaseCommon;
            if (common == null)
                return;
            PermissionsCollection rows = NewCollection();
            rows.Query.Where(rows.Query.Name == collection.es.Meta.Destination, rows.Query.GroupName == groupName);
            if (!rows.Query.Load())
                return;
            common.AllowNew = rows[0].AllowAddNew != false;
            common.AllowEdit = rows[0].AllowEdit != false;
            common.AllowDelete = rows[0].AllowDelete != false;
        }
    }
}
