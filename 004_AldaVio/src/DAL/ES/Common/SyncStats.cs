// The program's own shared EntitySpaces helpers (AldaVio.ES.Common): the directions, conflict
// rules, counts and progress events of a synchronisation between two databases.
using System;

namespace AldaVio.ES.Common
{
    /// <summary>
    /// Sync turns this into two flags: toHere is true unless the direction is HereToThere, and
    /// toThere is true unless it is ThereToHere. So Bidirectional allows adds and updates on both
    /// sides.
    /// </summary>
    public enum SyncDirection
    {
        Bidirectional,
        HereToThere,
        ThereToHere
    }

    /// <summary>
    /// ABORT leaves Sync's loop at the first row that differs, but changes made before it are still
    /// saved. HereWins and ThereWins write a row only when the direction allows writing to that
    /// side.
    /// </summary>
    public enum ConflictDirective
    {
        ABORT,
        HereWins,
        ThereWins
    }

    /// <summary>
    /// Sync names these counts after its collection's meta destination. Conflicts counts every
    /// differing row, including the one ABORT stops at.
    /// </summary>
    public class SyncStats
    {
        public SyncStats(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; private set; }

        public int RecordsAddedHere { get; set; }

        public int RecordsAddedThere { get; set; }

        public int RecordsUpdatedHere { get; set; }

        public int RecordsUpdatedThere { get; set; }

        public int Conflicts { get; set; }
    }

    public class DALProgressEventArgs : EventArgs
    {
        public DALProgressEventArgs(int maximum, int current, string message)
        {
            Maximum = maximum;
            Current = current;
            Message = message;
        }

        public int Maximum { get; private set; }

        public int Current { get; private set; }

        public string Message { get; private set; }
    }

    public delegate void DALSyncProgressHandler(object sender, DALProgressEventArgs e);
}
