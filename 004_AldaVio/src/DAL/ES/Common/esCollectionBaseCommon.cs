// The program's own shared EntitySpaces helpers (AldaVio.ES.Common): the base of every generated
// collection. It holds the rights of ICollectionBaseCommon (also shown to data binding through
// IBindingList) and Sync, which merges the rows of the same table read from another database.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ES.Common
{
    [Serializable]
    public abstract class esCollectionBaseCommon<T> : esEntityCollection<T>, ICollectionBaseCommon, IBindingList
        where T : esEntity, new()
    {
        private bool allowEdit = true;
        private bool allowNew = true;
        private bool allowDelete = true;

        protected esCollectionBaseCommon()
        {
        }

        protected esCollectionBaseCommon(esConnectionElement connection)
            : base(connection)
        {
        }

        [Browsable(false)]
        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; }
        }

        [Browsable(false)]
        public bool AllowNew
        {
            get { return allowNew; }
            set { allowNew = value; }
        }

        [Browsable(false)]
        public bool AllowDelete
        {
            get { return allowDelete; }
            set { allowDelete = value; }
        }

        bool IBindingList.AllowEdit
        {
            get { return allowEdit; }
        }

        bool IBindingList.AllowNew
        {
            get { return allowNew; }
        }

        bool IBindingList.AllowRemove
        {
            get { return allowDelete; }
        }

        /// <summary>
        /// Merges this collection (here) with the rows of the same table in another collection
        /// (there), matched by primary key: a row found on one side only is added to the other as
        /// the direction allows, and a row that differs is resolved by the conflict directive
        /// (ABORT stops at the first conflict). Both sides are saved. The two last arguments are
        /// collections that receive the rows in conflict on each side; they may be null.
        /// </summary>
        public SyncStats Sync(esEntityCollection<T> there, SyncDirection direction, ConflictDirective directive, esEntityCollection<T> hereConflicts, esEntityCollection<T> thereConflicts)
        {
            SyncStats stats = new SyncStats(this.es.Meta.Destination);
            List<esColumnMetadata> keys = this.es.Meta.Columns.PrimaryKeys;
            Dictionary<string, T> hereRows = new Dictionary<string, T>();
            foreach (T row in this)
                hereRows[KeyOf(row, keys)] = row;
            Dictionary<string, T> thereRows = new Dictionary<string, T>();
            foreach (T row in there)
                thereRows[KeyOf(row, keys)] = row;

            bool toHere = direction != SyncDirection.HereToThere;
            bool toThere = direction != SyncDirection.ThereToHere;
            foreach (KeyValuePair<string, T> pair in thereRows)
            {
                T mine;
                if (!hereRows.TryGetValue(pair.Key, out mine))
                {
                    if (toHere)
                    {
                        CopyColumns(pair.Value, this.AddNew());
                        stats.RecordsAddedHere++;
                    }
                    continue;
                }
                if (SameColumns(mine, pair.Value))
                    continue;
                stats.Conflicts++;
                if (hereConflicts != null)
                    CopyColumns(mine, hereConflicts.AddNew());
                if (thereConflicts != null)
                    CopyColumns(pair.Value, thereConflicts.AddNew());
                if (directive == ConflictDirective.ABORT)
                    break;
                if (directive == ConflictDirective.ThereWins && toHere)
                {
                    CopyColumns(pair.Value, mine);
                    stats.RecordsUpdatedHere++;
                }
                else if (directive == ConflictDirective.HereWins && toThere)
                {
                    CopyColumns(mine, pair.Value);
                    stats.RecordsUpdatedThere++;
                }
            }
            if (toThere)
            {
                foreach (KeyValuePair<string, T> pair in hereRows)
                {
                    if (!thereRows.ContainsKey(pair.Key))
                    {
                        CopyColumns(pair.Value, there.AddNew());
                        stats.RecordsAddedThere++;
                    }
                }
            }
            if (this.IsDirty)
                this.Save();
            if (there.IsDirty)
                there.Save();
            return stats;
        }

        private static string KeyOf(T row, List<esColumnMetadata> keys)
        {
            List<string> parts = new List<string>();
            foreach (esColumnMetadata key in keys)
                parts.Add(Convert.ToString(row.GetColumn(key.Name)));
            return string.Join("\u0001", parts.ToArray());
        }

        private static bool SameColumns(T a, T b)
        {
            foreach (esColumnMetadata column in a.es.Meta.Columns)
            {
                object x = a.GetColumn(column.Name);
                object y = b.GetColumn(column.Name);
                if (x is byte[] && y is byte[])
                {
                    if (Convert.ToBase64String((byte[])x) != Convert.ToBase64String((byte[])y))
                        return false;
                }
                else if (!Equals(x, y))
                {
                    return false;
                }
            }
            return true;
        }

        private static void CopyColumns(esEntity from, esEntity to)
        {
            foreach (esColumnMetadata column in from.es.Meta.Columns)
                to.SetColumn(column.Name, from.GetColumn(column.Name));
        }
    }
}
