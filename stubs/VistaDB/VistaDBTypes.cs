// Stand-in for VistaDB (an embedded database): the shared types of its namespace VistaDB
// (column types, open modes, a cell value).
using System;

namespace VistaDB
{
    public enum VistaDBType
    {
        Unknown,
        Char,
        NChar,
        VarChar,
        NVarChar,
        Text,
        NText,
        TinyInt,
        SmallInt,
        Int,
        BigInt,
        Real,
        Float,
        Decimal,
        Money,
        SmallMoney,
        Bit,
        DateTime,
        SmallDateTime,
        Image,
        VarBinary,
        UniqueIdentifier,
        Timestamp
    }

    public enum VistaDBDatabaseOpenMode
    {
        ExclusiveReadWrite,
        ExclusiveReadOnly,
        NonexclusiveReadWrite,
        NonexclusiveReadOnly,
        SharedReadOnly
    }

    /// <summary>One cell of the current row.</summary>
    public interface IVistaDBValue
    {
        object Value { get; set; }
        bool IsNull { get; }
        Type SystemType { get; }
    }
}
