// The program's own synchroniser of the data layer: merges two copies of a project database
// (for example one edited off-site) table by table, reporting its progress, and the choice of
// global library tables a user synchronises (a user setting).
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Runs an ordered list of per-table merges between a local and a remote connection, collects
    /// one SyncStats per table, and raises both progress events after each table.
    /// </summary>
    public class wcSynchronizer
    {
        /// <summary>
        /// Holds the single member Default.
        /// </summary>
        public enum GlobalTablesToSynchronize
        {
            Default
        }

        /// <summary>Raised once per table.</summary>
        public event DALSyncProgressHandler SyncProgressGross;

        /// <summary>Raised once per table with the rows added on each side.</summary>
        public event DALSyncProgressHandler SyncProgressFine;

        /// <summary>
        /// Signature shared by every closed SyncTable&lt;TCollection, TEntity&gt;, so
        /// SynchronizeAll can keep the generic per-table method in one array and call each entry
        /// the same way in a loop.
        /// </summary>
        private delegate SyncStats TableSync(esConnectionElement here, esConnectionElement there, esConnectionElement hereConflicts, esConnectionElement thereConflicts, SyncDirection direction, ConflictDirective directive);

        /// <summary>Merges every table of the project database at remote into the one at local (and back, as the direction allows).</summary>
        public List<SyncStats> SynchronizeAll(esConnectionElement local, esConnectionElement remote, esConnectionElement localConflicts, esConnectionElement remoteConflicts, SyncDirection direction, ConflictDirective directive)
        {
            // Array order is merge and report order: 20 entries, each a method-group conversion of
            // SyncTable closed over one collection and entity pair. Under ABORT a conflict stops
            // the loop, so tables placed later are then not merged at all.
            TableSync[] tables =
            {
                SyncTable<ProjectInfoCollection, ProjectInfo>, SyncTable<ProjectSettingsCollection, ProjectFile.DAL.ProjectSettings>,
                SyncTable<LocationsCollection, Locations>, SyncTable<SystemsCollection, Systems>,
                SyncTable<CablesCollection, Cables>, SyncTable<DrawingsCollection, Drawings>,
                SyncTable<CircuitsCollection, Circuits>, SyncTable<NamedPathsCollection, NamedPaths>,
                SyncTable<NextNumbersCollection, NextNumbers>, SyncTable<CableNoFormatMasterCollection, CableNoFormatMaster>,
                SyncTable<CableNoFormatDetailCollection, CableNoFormatDetail>, SyncTable<SysNameFormatMasterCollection, SysNameFormatMaster>,
                SyncTable<SysNameFormatDetailCollection, SysNameFormatDetail>, SyncTable<CablesDrawingsCablesCollection, CablesDrawingsCables>,
                SyncTable<SysnamesDrawingsSysnamesCollection, SysnamesDrawingsSysnames>, SyncTable<SysnamesCablesSysnamesCollection, SysnamesCablesSysnames>,
                SyncTable<CableConductorsCollection, CableConductors>, SyncTable<ProjectFile.DAL.DocumentsCollection, ProjectFile.DAL.Documents>,
                SyncTable<TodoListCollection, TodoList>, SyncTable<ProjectRevisionsCollection, ProjectRevisions>
            };
            List<SyncStats> result = new List<SyncStats>();
            // The index drives gross progress. After the third table, for example, the event
            // carries total 20 and current 3.
            for (int i = 0; i < tables.Length; i++)
            {
                // Local is always passed as here and remote as there; the conflict connections,
                // direction and directive pass through unchanged for every table.
                SyncStats stats = tables[i](local, remote, localConflicts, remoteConflicts, direction, directive);
                result.Add(stats);
                // The null checks let the loop run without subscribers, since invoking a null
                // event delegate would throw NullReferenceException.
                if (SyncProgressGross != null)
                    SyncProgressGross(this, new DALProgressEventArgs(tables.Length, i + 1, stats.TableName));
                // Reuses the progress arguments with total = rows added on both sides and current
                // = rows added here. For example, 5 added locally and 3 remotely gives (8, 5,
                // table name).
                if (SyncProgressFine != null)
                    SyncProgressFine(this, new DALProgressEventArgs(stats.RecordsAddedHere + stats.RecordsAddedThere, stats.RecordsAddedHere, stats.TableName));
                // Stats are stored and both events raised before this test, so the conflicting
                // table still appears in the result and in progress. Only the tables after it are
                // skipped; any other directive runs all tables whatever the conflict count.
                if (directive == ConflictDirective.ABORT && stats.Conflicts > 0)
                    break;
            }
            // One entry per table merged, in array order; the list is shorter than the array only
            // after an ABORT stop.
            return result;
        }

        /// <summary>
        /// Loads both sides with their rows, creates the conflict collections without rows, lets
        /// the local collection merge with the remote one through Sync, then saves only the
        /// conflict collections that changed.
        /// </summary>
        private static SyncStats SyncTable<TCollection, TEntity>(esConnectionElement here, esConnectionElement there, esConnectionElement hereConflicts, esConnectionElement thereConflicts, SyncDirection direction, ConflictDirective directive)
            where TCollection : esCollectionBaseCommon<TEntity>, new()
            where TEntity : esEntity, new()
        {
            // With a null connection Load returns null, and that null is passed on to Sync as it
            // is.
            TCollection mine = Load<TCollection>(here, true);
            TCollection theirs = Load<TCollection>(there, true);
            // Conflict collections start with no rows loaded, so anything in them after Sync was
            // added during this merge.
            TCollection mineConflicts = Load<TCollection>(hereConflicts, false);
            TCollection theirConflicts = Load<TCollection>(thereConflicts, false);
            // This method itself saves only the two conflict collections below; it writes nothing
            // to mine or theirs.
            SyncStats stats = mine.Sync(theirs, direction, directive, mineConflicts, theirConflicts);
            // The null test covers a missing conflict connection; the IsDirty test skips the save
            // when the merge recorded nothing there.
            if (mineConflicts != null && mineConflicts.IsDirty)
                mineConflicts.Save();
            if (theirConflicts != null && theirConflicts.IsDirty)
                theirConflicts.Save();
            return stats;
        }

        /// <summary>
        /// Returns null for a null connection; otherwise a new collection bound to the connection,
        /// filled with every row only when loadRows is true.
        /// </summary>
        private static TCollection Load<TCollection>(esConnectionElement connection, bool loadRows)
            where TCollection : esEntityCollectionBase, new()
        {
            if (connection == null)
                return null;
            TCollection collection = new TCollection();
            // Binds the collection to the connection by copying only its Name.
            collection.es.Connection.Name = connection.Name;
            if (loadRows)
                collection.LoadAll();
            return collection;
        }
    }
}
