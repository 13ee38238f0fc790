// The project database's table Cables, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class CablesMetadata : esMetadata
    {
        /// <summary>
        /// Constant names of every column of the Cables table, used by the metadata, the entity
        /// properties and the query items. Each value must equal the database column name exactly.
        /// The list keeps string sort order in places (User1, User10, User11, User12, User2), so
        /// find a column by its name, never by its position.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// CableGUID is the primary key column. The child collections on the entity match their
            /// own CableID columns against this value.
            /// </summary>
            public const string CableGUID = "CableGUID";
            public const string Available = "Available";
            public const string AvailableCores = "AvailableCores";
            /// <summary>
            /// CableID is a separate int column, not the key. The child tables' columns of the same
            /// name hold the Guid key instead.
            /// </summary>
            public const string CableID = "CableID";
            public const string CableMask = "CableMask";
            /// <summary>
            /// CableNo is the column FindByCableNumber filters on, and SetOlds copies it to
            /// OldCableNo before an edit.
            /// </summary>
            public const string CableNo = "CableNo";
            public const string CableNoPrefix = "CableNoPrefix";
            public const string CableType = "CableType";
            public const string CableTypeManu = "CableTypeManu";
            public const string CktDst = "CktDst";
            public const string CktID = "CktID";
            public const string CktNo = "CktNo";
            public const string CktOrdinal = "CktOrdinal";
            public const string CktSrc = "CktSrc";
            public const string CktStrandNumber = "CktStrandNumber";
            public const string CoreDataString = "CoreDataString";
            public const string CoreNumber = "CoreNumber";
            public const string DBRef = "DBRef";
            public const string DSTAlias = "DSTAlias";
            /// <summary>
            /// DestConn and DestPin are among the values SetOlds saves, so an edit can be compared
            /// against them afterwards.
            /// </summary>
            public const string DestConn = "DestConn";
            /// <summary>
            /// DestEl goes with DestLoc into QualifiedDestLocation, joined by the cable's location
            /// delimiter.
            /// </summary>
            public const string DestEl = "DestEl";
            public const string DestLoc = "DestLoc";
            public const string DestPin = "DestPin";
            /// <summary>
            /// DestSys and DestLoc make up DestSysNameLocationPair, joined by a vertical bar.
            /// </summary>
            public const string DestSys = "DestSys";
            public const string FiberMode = "FiberMode";
            public const string Handle = "Handle";
            public const string Integrator = "Integrator";
            public const string IsBackbone = "IsBackbone";
            public const string IsHorizontal = "IsHorizontal";
            public const string IsJumper = "IsJumper";
            public const string IsSDReversed = "IsSDReversed";
            public const string Length = "Length";
            public const string NamedPath = "NamedPath";
            public const string ProjectRevision = "ProjectRevision";
            public const string ReplacedBY = "ReplacedBY";
            public const string SRCAlias = "SRCAlias";
            public const string SRCConn = "SRCConn";
            /// <summary>
            /// SRCEl goes with SRCLoc into QualifiedSrcLocation, through Systems.Qualify with the
            /// delimiter.
            /// </summary>
            public const string SRCEl = "SRCEl";
            public const string SRCLoc = "SRCLoc";
            public const string SRCPin = "SRCPin";
            /// <summary>
            /// SRCSys and SRCLoc make up SrcSysNameLocationPair. For example, SRCSys "R1" and
            /// SRCLoc "L2" give "R1|L2".
            /// </summary>
            public const string SRCSys = "SRCSys";
            public const string Sheet = "Sheet";
            public const string SignalType = "SignalType";
            public const string Status = "Status";
            /// <summary>
            /// User1 to User12 are string columns. The UserInt and UserBool groups further down use
            /// the same numbering with int and bool types.
            /// </summary>
            public const string User1 = "User1";
            public const string User10 = "User10";
            public const string User11 = "User11";
            public const string User12 = "User12";
            public const string User2 = "User2";
            public const string User3 = "User3";
            public const string User4 = "User4";
            public const string User5 = "User5";
            public const string User6 = "User6";
            public const string User7 = "User7";
            public const string User8 = "User8";
            public const string User9 = "User9";
            /// <summary>
            /// UserInt1 sits among the string columns, apart from UserInt2 to UserInt12 at the end
            /// of the list.
            /// </summary>
            public const string UserInt1 = "UserInt1";
            public const string CableNoSuffix = "CableNoSuffix";
            public const string CreatedBy = "CreatedBy";
            /// <summary>
            /// The four date columns are typed DateTime, so their getters return DateTime?.
            /// </summary>
            public const string CreatedOn = "CreatedOn";
            public const string DateModified = "DateModified";
            public const string DateOriginated = "DateOriginated";
            public const string ModifiedOn = "ModifiedOn";
            public const string MultiCore = "MultiCore";
            /// <summary>
            /// RepGUID is a Guid column but is not part of the key.
            /// </summary>
            public const string RepGUID = "RepGUID";
            public const string UserBool1 = "UserBool1";
            public const string UserBool10 = "UserBool10";
            public const string UserBool11 = "UserBool11";
            public const string UserBool12 = "UserBool12";
            public const string UserBool2 = "UserBool2";
            public const string UserBool3 = "UserBool3";
            public const string UserBool4 = "UserBool4";
            public const string UserBool5 = "UserBool5";
            public const string UserBool6 = "UserBool6";
            public const string UserBool7 = "UserBool7";
            public const string UserBool8 = "UserBool8";
            public const string UserBool9 = "UserBool9";
            public const string UserInt10 = "UserInt10";
            public const string UserInt11 = "UserInt11";
            public const string UserInt12 = "UserInt12";
            public const string UserInt2 = "UserInt2";
            public const string UserInt3 = "UserInt3";
            public const string UserInt4 = "UserInt4";
            public const string UserInt5 = "UserInt5";
            public const string UserInt6 = "UserInt6";
            public const string UserInt7 = "UserInt7";
            public const string UserInt8 = "UserInt8";
            public const string UserInt9 = "UserInt9";
        }

        /// <summary>
        /// The single shared metadata object, created once by the private constructor. The entity
        /// and the query reach it through Meta().
        /// </summary>
        private static readonly CablesMetadata meta = new CablesMetadata();

        /// <summary>
        /// Registers the table name "Cables" and every column with its CLR type. Each type must
        /// agree with the getter type (Guid?, bool?, int?, string or DateTime?) and the query item
        /// type of the same column.
        /// </summary>
        private CablesMetadata()
            : base("Cables")
        {
            // CableGUID is the only column flagged with isInPrimaryKey in this table.
            AddColumn(ColumnNames.CableGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.Available, typeof(bool));
            AddColumn(ColumnNames.AvailableCores, typeof(bool));
            // Registered as int, so the getter returns int? and the query item carries
            // typeof(int), even though child tables use the name CableID for a Guid.
            AddColumn(ColumnNames.CableID, typeof(int));
            AddColumn(ColumnNames.CableMask, typeof(string));
            AddColumn(ColumnNames.CableNo, typeof(string));
            AddColumn(ColumnNames.CableNoPrefix, typeof(string));
            AddColumn(ColumnNames.CableType, typeof(string));
            AddColumn(ColumnNames.CableTypeManu, typeof(string));
            AddColumn(ColumnNames.CktDst, typeof(string));
            // CktID is typed Guid, unlike CktNo, CktOrdinal and CktStrandNumber, which are string
            // and int.
            AddColumn(ColumnNames.CktID, typeof(Guid));
            AddColumn(ColumnNames.CktNo, typeof(string));
            AddColumn(ColumnNames.CktOrdinal, typeof(int));
            AddColumn(ColumnNames.CktSrc, typeof(string));
            AddColumn(ColumnNames.CktStrandNumber, typeof(int));
            AddColumn(ColumnNames.CoreDataString, typeof(string));
            AddColumn(ColumnNames.CoreNumber, typeof(int));
            AddColumn(ColumnNames.DBRef, typeof(string));
            AddColumn(ColumnNames.DSTAlias, typeof(string));
            AddColumn(ColumnNames.DestConn, typeof(string));
            // Elevations are registered as strings, which is the form the qualified location
            // getters combine them in.
            AddColumn(ColumnNames.DestEl, typeof(string));
            AddColumn(ColumnNames.DestLoc, typeof(string));
            AddColumn(ColumnNames.DestPin, typeof(string));
            AddColumn(ColumnNames.DestSys, typeof(string));
            AddColumn(ColumnNames.FiberMode, typeof(string));
            AddColumn(ColumnNames.Handle, typeof(string));
            AddColumn(ColumnNames.Integrator, typeof(string));
            AddColumn(ColumnNames.IsBackbone, typeof(bool));
            AddColumn(ColumnNames.IsHorizontal, typeof(bool));
            AddColumn(ColumnNames.IsJumper, typeof(bool));
            AddColumn(ColumnNames.IsSDReversed, typeof(bool));
            // Length is an int column, so any fractional length would have to be rounded before it
            // is stored.
            AddColumn(ColumnNames.Length, typeof(int));
            AddColumn(ColumnNames.NamedPath, typeof(string));
            AddColumn(ColumnNames.ProjectRevision, typeof(string));
            AddColumn(ColumnNames.ReplacedBY, typeof(string));
            AddColumn(ColumnNames.SRCAlias, typeof(string));
            AddColumn(ColumnNames.SRCConn, typeof(string));
            AddColumn(ColumnNames.SRCEl, typeof(string));
            AddColumn(ColumnNames.SRCLoc, typeof(string));
            AddColumn(ColumnNames.SRCPin, typeof(string));
            AddColumn(ColumnNames.SRCSys, typeof(string));
            AddColumn(ColumnNames.Sheet, typeof(string));
            AddColumn(ColumnNames.SignalType, typeof(string));
            AddColumn(ColumnNames.Status, typeof(string));
            AddColumn(ColumnNames.User1, typeof(string));
            AddColumn(ColumnNames.User10, typeof(string));
            AddColumn(ColumnNames.User11, typeof(string));
            AddColumn(ColumnNames.User12, typeof(string));
            AddColumn(ColumnNames.User2, typeof(string));
            AddColumn(ColumnNames.User3, typeof(string));
            AddColumn(ColumnNames.User4, typeof(string));
            AddColumn(ColumnNames.User5, typeof(string));
            AddColumn(ColumnNames.User6, typeof(string));
            AddColumn(ColumnNames.User7, typeof(string));
            AddColumn(ColumnNames.User8, typeof(string));
            AddColumn(ColumnNames.User9, typeof(string));
            AddColumn(ColumnNames.UserInt1, typeof(int));
            // CableNoSuffix is registered after the string user columns, although its constant
            // name is grouped with CableNoPrefix elsewhere by meaning only.
            AddColumn(ColumnNames.CableNoSuffix, typeof(string));
            AddColumn(ColumnNames.CreatedBy, typeof(string));
            AddColumn(ColumnNames.CreatedOn, typeof(DateTime));
            AddColumn(ColumnNames.DateModified, typeof(DateTime));
            AddColumn(ColumnNames.DateOriginated, typeof(DateTime));
            AddColumn(ColumnNames.ModifiedOn, typeof(DateTime));
            // MultiCore and the UserBool columns that follow are bool, so a missing value reads as
            // null.
            AddColumn(ColumnNames.MultiCore, typeof(bool));
            AddColumn(ColumnNames.RepGUID, typeof(Guid));
            AddColumn(ColumnNames.UserBool1, typeof(bool));
            AddColumn(ColumnNames.UserBool10, typeof(bool));
            AddColumn(ColumnNames.UserBool11, typeof(bool));
            AddColumn(ColumnNames.UserBool12, typeof(bool));
            AddColumn(ColumnNames.UserBool2, typeof(bool));
            AddColumn(ColumnNames.UserBool3, typeof(bool));
            AddColumn(ColumnNames.UserBool4, typeof(bool));
            AddColumn(ColumnNames.UserBool5, typeof(bool));
            AddColumn(ColumnNames.UserBool6, typeof(bool));
            AddColumn(ColumnNames.UserBool7, typeof(bool));
            AddColumn(ColumnNames.UserBool8, typeof(bool));
            AddColumn(ColumnNames.UserBool9, typeof(bool));
            // UserInt10 to UserInt12 are registered before UserInt2, following the same string
            // sort as the constants.
            AddColumn(ColumnNames.UserInt10, typeof(int));
            AddColumn(ColumnNames.UserInt11, typeof(int));
            AddColumn(ColumnNames.UserInt12, typeof(int));
            AddColumn(ColumnNames.UserInt2, typeof(int));
            AddColumn(ColumnNames.UserInt3, typeof(int));
            AddColumn(ColumnNames.UserInt4, typeof(int));
            AddColumn(ColumnNames.UserInt5, typeof(int));
            AddColumn(ColumnNames.UserInt6, typeof(int));
            AddColumn(ColumnNames.UserInt7, typeof(int));
            AddColumn(ColumnNames.UserInt8, typeof(int));
            AddColumn(ColumnNames.UserInt9, typeof(int));
        }

        /// <summary>
        /// Static accessor returning the one shared metadata object.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esCables : esEntity
    {
        /// <summary>
        /// Entity reads and writes look up column names and types through this shared metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CablesMetadata.Meta(); }
        }

        /// <summary>
        /// Query backing field, null until the Query getter first runs.
        /// </summary>
        private CablesQuery query;

        /// <summary>
        /// Built on first read, passed to the base class's InitQuery, and cached. FindByCableNumber
        /// reads the collection's Query twice in one call and relies on getting the same object
        /// each time.
        /// </summary>
        public CablesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CablesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The return type is Guid?, so a cable whose key has not been set reads as null.
        /// </summary>
        public virtual Guid? CableGUID
        {
            get { return GetNullable<Guid>(CablesMetadata.ColumnNames.CableGUID); }
            set { SetColumn(CablesMetadata.ColumnNames.CableGUID, value); }
        }

        /// <summary>
        /// Available and AvailableCores are nullable bools, so callers see null rather than false
        /// when no value is stored.
        /// </summary>
        public virtual bool? Available
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.Available); }
            set { SetColumn(CablesMetadata.ColumnNames.Available, value); }
        }

        public virtual bool? AvailableCores
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.AvailableCores); }
            set { SetColumn(CablesMetadata.ColumnNames.AvailableCores, value); }
        }

        /// <summary>
        /// CableID is the int column, not the Guid key. Do not confuse it with the CableID columns
        /// of the child tables.
        /// </summary>
        public virtual int? CableID
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.CableID); }
            set { SetColumn(CablesMetadata.ColumnNames.CableID, value); }
        }

        /// <summary>
        /// CableMask is a plain string column, read through GetString like the other text columns.
        /// </summary>
        public virtual string CableMask
        {
            get { return GetString(CablesMetadata.ColumnNames.CableMask); }
            set { SetColumn(CablesMetadata.ColumnNames.CableMask, value); }
        }

        /// <summary>
        /// Compared by equality in FindByCableNumber. SetOlds copies this value to OldCableNo, so
        /// set it only after SetOlds when an edit is being tracked.
        /// </summary>
        public virtual string CableNo
        {
            get { return GetString(CablesMetadata.ColumnNames.CableNo); }
            set { SetColumn(CablesMetadata.ColumnNames.CableNo, value); }
        }

        /// <summary>
        /// CableNoPrefix and CableNoSuffix are stored as separate string columns from CableNo
        /// itself.
        /// </summary>
        public virtual string CableNoPrefix
        {
            get { return GetString(CablesMetadata.ColumnNames.CableNoPrefix); }
            set { SetColumn(CablesMetadata.ColumnNames.CableNoPrefix, value); }
        }

        public virtual string CableType
        {
            get { return GetString(CablesMetadata.ColumnNames.CableType); }
            set { SetColumn(CablesMetadata.ColumnNames.CableType, value); }
        }

        public virtual string CableTypeManu
        {
            get { return GetString(CablesMetadata.ColumnNames.CableTypeManu); }
            set { SetColumn(CablesMetadata.ColumnNames.CableTypeManu, value); }
        }

        public virtual string CktDst
        {
            get { return GetString(CablesMetadata.ColumnNames.CktDst); }
            set { SetColumn(CablesMetadata.ColumnNames.CktDst, value); }
        }

        /// <summary>
        /// The Guid? type of CktID follows its Guid registration in the metadata.
        /// </summary>
        public virtual Guid? CktID
        {
            get { return GetNullable<Guid>(CablesMetadata.ColumnNames.CktID); }
            set { SetColumn(CablesMetadata.ColumnNames.CktID, value); }
        }

        public virtual string CktNo
        {
            get { return GetString(CablesMetadata.ColumnNames.CktNo); }
            set { SetColumn(CablesMetadata.ColumnNames.CktNo, value); }
        }

        /// <summary>
        /// CktOrdinal and CktStrandNumber are int?, and each reads as null when no value is stored.
        /// </summary>
        public virtual int? CktOrdinal
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.CktOrdinal); }
            set { SetColumn(CablesMetadata.ColumnNames.CktOrdinal, value); }
        }

        public virtual string CktSrc
        {
            get { return GetString(CablesMetadata.ColumnNames.CktSrc); }
            set { SetColumn(CablesMetadata.ColumnNames.CktSrc, value); }
        }

        public virtual int? CktStrandNumber
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.CktStrandNumber); }
            set { SetColumn(CablesMetadata.ColumnNames.CktStrandNumber, value); }
        }

        public virtual string CoreDataString
        {
            get { return GetString(CablesMetadata.ColumnNames.CoreDataString); }
            set { SetColumn(CablesMetadata.ColumnNames.CoreDataString, value); }
        }

        /// <summary>
        /// CoreNumber is an int? column, separate from the string CoreDataString.
        /// </summary>
        public virtual int? CoreNumber
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.CoreNumber); }
            set { SetColumn(CablesMetadata.ColumnNames.CoreNumber, value); }
        }

        public virtual string DBRef
        {
            get { return GetString(CablesMetadata.ColumnNames.DBRef); }
            set { SetColumn(CablesMetadata.ColumnNames.DBRef, value); }
        }

        public virtual string DSTAlias
        {
            get { return GetString(CablesMetadata.ColumnNames.DSTAlias); }
            set { SetColumn(CablesMetadata.ColumnNames.DSTAlias, value); }
        }

        /// <summary>
        /// DestConn is one of the nine values SetOlds captures before a grid edit.
        /// </summary>
        public virtual string DestConn
        {
            get { return GetString(CablesMetadata.ColumnNames.DestConn); }
            set { SetColumn(CablesMetadata.ColumnNames.DestConn, value); }
        }

        /// <summary>
        /// Together with DestLoc, this feeds QualifiedDestLocation. The delimiter used is the
        /// entity's own, "-" unless a collection set another.
        /// </summary>
        public virtual string DestEl
        {
            get { return GetString(CablesMetadata.ColumnNames.DestEl); }
            set { SetColumn(CablesMetadata.ColumnNames.DestEl, value); }
        }

        /// <summary>
        /// DestLoc is used twice: in QualifiedDestLocation, and in DestSysNameLocationPair after
        /// DestSys and a vertical bar.
        /// </summary>
        public virtual string DestLoc
        {
            get { return GetString(CablesMetadata.ColumnNames.DestLoc); }
            set { SetColumn(CablesMetadata.ColumnNames.DestLoc, value); }
        }

        public virtual string DestPin
        {
            get { return GetString(CablesMetadata.ColumnNames.DestPin); }
            set { SetColumn(CablesMetadata.ColumnNames.DestPin, value); }
        }

        /// <summary>
        /// DestSys begins DestSysNameLocationPair. With DestSys "P1" and DestLoc "R2" the pair is
        /// "P1|R2"; if DestSys is null, string concatenation treats it as empty and gives "|R2".
        /// </summary>
        public virtual string DestSys
        {
            get { return GetString(CablesMetadata.ColumnNames.DestSys); }
            set { SetColumn(CablesMetadata.ColumnNames.DestSys, value); }
        }

        public virtual string FiberMode
        {
            get { return GetString(CablesMetadata.ColumnNames.FiberMode); }
            set { SetColumn(CablesMetadata.ColumnNames.FiberMode, value); }
        }

        public virtual string Handle
        {
            get { return GetString(CablesMetadata.ColumnNames.Handle); }
            set { SetColumn(CablesMetadata.ColumnNames.Handle, value); }
        }

        public virtual string Integrator
        {
            get { return GetString(CablesMetadata.ColumnNames.Integrator); }
            set { SetColumn(CablesMetadata.ColumnNames.Integrator, value); }
        }

        /// <summary>
        /// IsBackbone, IsHorizontal, IsJumper and IsSDReversed are all nullable bools; null is
        /// distinct from false.
        /// </summary>
        public virtual bool? IsBackbone
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.IsBackbone); }
            set { SetColumn(CablesMetadata.ColumnNames.IsBackbone, value); }
        }

        public virtual bool? IsHorizontal
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.IsHorizontal); }
            set { SetColumn(CablesMetadata.ColumnNames.IsHorizontal, value); }
        }

        public virtual bool? IsJumper
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.IsJumper); }
            set { SetColumn(CablesMetadata.ColumnNames.IsJumper, value); }
        }

        public virtual bool? IsSDReversed
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.IsSDReversed); }
            set { SetColumn(CablesMetadata.ColumnNames.IsSDReversed, value); }
        }

        /// <summary>
        /// An int? column; a null length stays distinct from zero.
        /// </summary>
        public virtual int? Length
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.Length); }
            set { SetColumn(CablesMetadata.ColumnNames.Length, value); }
        }

        public virtual string NamedPath
        {
            get { return GetString(CablesMetadata.ColumnNames.NamedPath); }
            set { SetColumn(CablesMetadata.ColumnNames.NamedPath, value); }
        }

        public virtual string ProjectRevision
        {
            get { return GetString(CablesMetadata.ColumnNames.ProjectRevision); }
            set { SetColumn(CablesMetadata.ColumnNames.ProjectRevision, value); }
        }

        public virtual string ReplacedBY
        {
            get { return GetString(CablesMetadata.ColumnNames.ReplacedBY); }
            set { SetColumn(CablesMetadata.ColumnNames.ReplacedBY, value); }
        }

        public virtual string SRCAlias
        {
            get { return GetString(CablesMetadata.ColumnNames.SRCAlias); }
            set { SetColumn(CablesMetadata.ColumnNames.SRCAlias, value); }
        }

        /// <summary>
        /// SRCConn is saved by SetOlds as OldSrcConn.
        /// </summary>
        public virtual string SRCConn
        {
            get { return GetString(CablesMetadata.ColumnNames.SRCConn); }
            set { SetColumn(CablesMetadata.ColumnNames.SRCConn, value); }
        }

        /// <summary>
        /// SRCEl pairs with SRCLoc in QualifiedSrcLocation.
        /// </summary>
        public virtual string SRCEl
        {
            get { return GetString(CablesMetadata.ColumnNames.SRCEl); }
            set { SetColumn(CablesMetadata.ColumnNames.SRCEl, value); }
        }

        /// <summary>
        /// SRCLoc appears in both QualifiedSrcLocation and SrcSysNameLocationPair, and SetOlds
        /// saves it as OldSrcLoc.
        /// </summary>
        public virtual string SRCLoc
        {
            get { return GetString(CablesMetadata.ColumnNames.SRCLoc); }
            set { SetColumn(CablesMetadata.ColumnNames.SRCLoc, value); }
        }

        /// <summary>
        /// SRCPin is saved by SetOlds as OldSrcPin.
        /// </summary>
        public virtual string SRCPin
        {
            get { return GetString(CablesMetadata.ColumnNames.SRCPin); }
            set { SetColumn(CablesMetadata.ColumnNames.SRCPin, value); }
        }

        /// <summary>
        /// SRCSys starts SrcSysNameLocationPair; if it is null, the pair begins with the bar.
        /// </summary>
        public virtual string SRCSys
        {
            get { return GetString(CablesMetadata.ColumnNames.SRCSys); }
            set { SetColumn(CablesMetadata.ColumnNames.SRCSys, value); }
        }

        public virtual string Sheet
        {
            get { return GetString(CablesMetadata.ColumnNames.Sheet); }
            set { SetColumn(CablesMetadata.ColumnNames.Sheet, value); }
        }

        public virtual string SignalType
        {
            get { return GetString(CablesMetadata.ColumnNames.SignalType); }
            set { SetColumn(CablesMetadata.ColumnNames.SignalType, value); }
        }

        public virtual string Status
        {
            get { return GetString(CablesMetadata.ColumnNames.Status); }
            set { SetColumn(CablesMetadata.ColumnNames.Status, value); }
        }

        /// <summary>
        /// First of the twelve free string columns, each read through GetString.
        /// </summary>
        public virtual string User1
        {
            get { return GetString(CablesMetadata.ColumnNames.User1); }
            set { SetColumn(CablesMetadata.ColumnNames.User1, value); }
        }

        public virtual string User10
        {
            get { return GetString(CablesMetadata.ColumnNames.User10); }
            set { SetColumn(CablesMetadata.ColumnNames.User10, value); }
        }

        public virtual string User11
        {
            get { return GetString(CablesMetadata.ColumnNames.User11); }
            set { SetColumn(CablesMetadata.ColumnNames.User11, value); }
        }

        public virtual string User12
        {
            get { return GetString(CablesMetadata.ColumnNames.User12); }
            set { SetColumn(CablesMetadata.ColumnNames.User12, value); }
        }

        public virtual string User2
        {
            get { return GetString(CablesMetadata.ColumnNames.User2); }
            set { SetColumn(CablesMetadata.ColumnNames.User2, value); }
        }

        public virtual string User3
        {
            get { return GetString(CablesMetadata.ColumnNames.User3); }
            set { SetColumn(CablesMetadata.ColumnNames.User3, value); }
        }

        public virtual string User4
        {
            get { return GetString(CablesMetadata.ColumnNames.User4); }
            set { SetColumn(CablesMetadata.ColumnNames.User4, value); }
        }

        public virtual string User5
        {
            get { return GetString(CablesMetadata.ColumnNames.User5); }
            set { SetColumn(CablesMetadata.ColumnNames.User5, value); }
        }

        public virtual string User6
        {
            get { return GetString(CablesMetadata.ColumnNames.User6); }
            set { SetColumn(CablesMetadata.ColumnNames.User6, value); }
        }

        public virtual string User7
        {
            get { return GetString(CablesMetadata.ColumnNames.User7); }
            set { SetColumn(CablesMetadata.ColumnNames.User7, value); }
        }

        public virtual string User8
        {
            get { return GetString(CablesMetadata.ColumnNames.User8); }
            set { SetColumn(CablesMetadata.ColumnNames.User8, value); }
        }

        public virtual string User9
        {
            get { return GetString(CablesMetadata.ColumnNames.User9); }
            set { SetColumn(CablesMetadata.ColumnNames.User9, value); }
        }

        /// <summary>
        /// UserInt1 is int?, unlike the string User columns around it.
        /// </summary>
        public virtual int? UserInt1
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt1); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt1, value); }
        }

        public virtual string CableNoSuffix
        {
            get { return GetString(CablesMetadata.ColumnNames.CableNoSuffix); }
            set { SetColumn(CablesMetadata.ColumnNames.CableNoSuffix, value); }
        }

        public virtual string CreatedBy
        {
            get { return GetString(CablesMetadata.ColumnNames.CreatedBy); }
            set { SetColumn(CablesMetadata.ColumnNames.CreatedBy, value); }
        }

        /// <summary>
        /// The date columns return DateTime?, so a row with no date reads as null.
        /// </summary>
        public virtual DateTime? CreatedOn
        {
            get { return GetNullable<DateTime>(CablesMetadata.ColumnNames.CreatedOn); }
            set { SetColumn(CablesMetadata.ColumnNames.CreatedOn, value); }
        }

        public virtual DateTime? DateModified
        {
            get { return GetNullable<DateTime>(CablesMetadata.ColumnNames.DateModified); }
            set { SetColumn(CablesMetadata.ColumnNames.DateModified, value); }
        }

        public virtual DateTime? DateOriginated
        {
            get { return GetNullable<DateTime>(CablesMetadata.ColumnNames.DateOriginated); }
            set { SetColumn(CablesMetadata.ColumnNames.DateOriginated, value); }
        }

        public virtual DateTime? ModifiedOn
        {
            get { return GetNullable<DateTime>(CablesMetadata.ColumnNames.ModifiedOn); }
            set { SetColumn(CablesMetadata.ColumnNames.ModifiedOn, value); }
        }

        /// <summary>
        /// MultiCore is a nullable bool read through GetNullable.
        /// </summary>
        public virtual bool? MultiCore
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.MultiCore); }
            set { SetColumn(CablesMetadata.ColumnNames.MultiCore, value); }
        }

        /// <summary>
        /// A Guid? value column, separate from the CableGUID key.
        /// </summary>
        public virtual Guid? RepGUID
        {
            get { return GetNullable<Guid>(CablesMetadata.ColumnNames.RepGUID); }
            set { SetColumn(CablesMetadata.ColumnNames.RepGUID, value); }
        }

        /// <summary>
        /// First of the twelve UserBool columns, each a bool? that reads as null when unset.
        /// </summary>
        public virtual bool? UserBool1
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool1); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool1, value); }
        }

        public virtual bool? UserBool10
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool10); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool10, value); }
        }

        public virtual bool? UserBool11
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool11); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool11, value); }
        }

        public virtual bool? UserBool12
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool12); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool12, value); }
        }

        public virtual bool? UserBool2
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool2); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool2, value); }
        }

        public virtual bool? UserBool3
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool3); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool3, value); }
        }

        public virtual bool? UserBool4
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool4); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool4, value); }
        }

        public virtual bool? UserBool5
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool5); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool5, value); }
        }

        public virtual bool? UserBool6
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool6); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool6, value); }
        }

        public virtual bool? UserBool7
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool7); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool7, value); }
        }

        public virtual bool? UserBool8
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool8); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool8, value); }
        }

        public virtual bool? UserBool9
        {
            get { return GetNullable<bool>(CablesMetadata.ColumnNames.UserBool9); }
            set { SetColumn(CablesMetadata.ColumnNames.UserBool9, value); }
        }

        /// <summary>
        /// UserInt10 to UserInt12 come before UserInt2 in this class, following the constant order.
        /// </summary>
        public virtual int? UserInt10
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt10); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt10, value); }
        }

        public virtual int? UserInt11
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt11); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt11, value); }
        }

        public virtual int? UserInt12
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt12); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt12, value); }
        }

        public virtual int? UserInt2
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt2); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt2, value); }
        }

        public virtual int? UserInt3
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt3); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt3, value); }
        }

        public virtual int? UserInt4
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt4); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt4, value); }
        }

        public virtual int? UserInt5
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt5); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt5, value); }
        }

        public virtual int? UserInt6
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt6); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt6, value); }
        }

        public virtual int? UserInt7
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt7); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt7, value); }
        }

        public virtual int? UserInt8
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt8); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt8, value); }
        }

        /// <summary>
        /// UserInt9 is the last column property, and like the other UserInt columns it is an int?.
        /// </summary>
        public virtual int? UserInt9
        {
            get { return GetNullable<int>(CablesMetadata.ColumnNames.UserInt9); }
            set { SetColumn(CablesMetadata.ColumnNames.UserInt9, value); }
        }

        /// <summary>
        /// CablesDrawingsCables rows whose CableID column equals this cable's CableGUID, not its
        /// int CableID. The first argument names the relation; the next two are the parent and
        /// child columns that are matched.
        /// </summary>
        public CablesDrawingsCablesCollection CablesDrawingsCablesCollectionByCableID
        {
            get { return GetChildCollection<CablesDrawingsCablesCollection>("CablesDrawingsCablesCollectionByCableID", CablesMetadata.ColumnNames.CableGUID, CablesDrawingsCablesMetadata.ColumnNames.CableID); }
        }

        /// <summary>
        /// SysnamesCablesSysnames rows matched the same way, through this cable's CableGUID against
        /// the child table's CableID column.
        /// </summary>
        public SysnamesCablesSysnamesCollection SysnamesCablesSysnamesCollectionByCableID
        {
            get { return GetChildCollection<SysnamesCablesSysnamesCollection>("SysnamesCablesSysnamesCollectionByCableID", CablesMetadata.ColumnNames.CableGUID, SysnamesCablesSysnamesMetadata.ColumnNames.CableID); }
        }
    }

    [Serializable]
    public partial class Cables : esCables
    {
    }

    [Serializable]
    public abstract partial class esCablesCollection : esCollectionBaseCommon<Cables>
    {
        /// <summary>
        /// Protected constructors; only CablesCollection below is made directly.
        /// </summary>
        protected esCablesCollection()
        {
        }

        /// <summary>
        /// The connection overload. The custom constructor that also takes a delimiter builds on it
        /// through base(connection).
        /// </summary>
        protected esCablesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection's own query, separate from any entity's query.
        /// </summary>
        private CablesQuery query;

        /// <summary>
        /// Lazily built and cached, so found.Query.Where(...) and found.Query.Load() in
        /// FindByCableNumber act on one query object.
        /// </summary>
        public CablesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CablesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class CablesCollection : esCablesCollection
    {
        /// <summary>
        /// Used by FindByCableNumber, which then sets the connection name and the delimiter itself.
        /// </summary>
        public CablesCollection()
        {
        }

        /// <summary>
        /// This overload sets no delimiter, so the collection keeps the "-" of its field
        /// initializer until LocationDelimeter is assigned.
        /// </summary>
        public CablesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esCablesQuery : esDynamicQuery
    {
        /// <summary>
        /// Protected constructors; CablesQuery below exposes them.
        /// </summary>
        protected esCablesQuery()
        {
        }

        /// <summary>
        /// joinAlias is passed to the base query.
        /// </summary>
        protected esCablesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// The query resolves its columns through the same shared metadata as the entity.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CablesMetadata.Meta(); }
        }

        /// <summary>
        /// Each read builds a new query item with the column name and its type; these types mirror
        /// the metadata registrations.
        /// </summary>
        public esQueryItem CableGUID
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CableGUID, typeof(Guid)); }
        }

        public esQueryItem Available
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.Available, typeof(bool)); }
        }

        public esQueryItem AvailableCores
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.AvailableCores, typeof(bool)); }
        }

        /// <summary>
        /// typeof(int) here matches the int CableID column, not the Guid held by child tables under
        /// that name.
        /// </summary>
        public esQueryItem CableID
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CableID, typeof(int)); }
        }

        public esQueryItem CableMask
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CableMask, typeof(string)); }
        }

        /// <summary>
        /// FindByCableNumber compares this item with == to make its Where condition. The item is
        /// new on each read, but it belongs to the cached query it is read from.
        /// </summary>
        public esQueryItem CableNo
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CableNo, typeof(string)); }
        }

        public esQueryItem CableNoPrefix
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CableNoPrefix, typeof(string)); }
        }

        public esQueryItem CableType
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CableType, typeof(string)); }
        }

        public esQueryItem CableTypeManu
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CableTypeManu, typeof(string)); }
        }

        public esQueryItem CktDst
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CktDst, typeof(string)); }
        }

        public esQueryItem CktID
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CktID, typeof(Guid)); }
        }

        public esQueryItem CktNo
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CktNo, typeof(string)); }
        }

        public esQueryItem CktOrdinal
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CktOrdinal, typeof(int)); }
        }

        public esQueryItem CktSrc
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CktSrc, typeof(string)); }
        }

        public esQueryItem CktStrandNumber
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CktStrandNumber, typeof(int)); }
        }

        public esQueryItem CoreDataString
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CoreDataString, typeof(string)); }
        }

        public esQueryItem CoreNumber
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CoreNumber, typeof(int)); }
        }

        public esQueryItem DBRef
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.DBRef, typeof(string)); }
        }

        public esQueryItem DSTAlias
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.DSTAlias, typeof(string)); }
        }

        /// <summary>
        /// Items for the Dest columns are all typed string, like their metadata registrations.
        /// </summary>
        public esQueryItem DestConn
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.DestConn, typeof(string)); }
        }

        public esQueryItem DestEl
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.DestEl, typeof(string)); }
        }

        public esQueryItem DestLoc
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.DestLoc, typeof(string)); }
        }

        public esQueryItem DestPin
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.DestPin, typeof(string)); }
        }

        public esQueryItem DestSys
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.DestSys, typeof(string)); }
        }

        public esQueryItem FiberMode
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.FiberMode, typeof(string)); }
        }

        public esQueryItem Handle
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.Handle, typeof(string)); }
        }

        public esQueryItem Integrator
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.Integrator, typeof(string)); }
        }

        public esQueryItem IsBackbone
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.IsBackbone, typeof(bool)); }
        }

        public esQueryItem IsHorizontal
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.IsHorizontal, typeof(bool)); }
        }

        public esQueryItem IsJumper
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.IsJumper, typeof(bool)); }
        }

        /// <summary>
        /// IsSDReversed is a bool item; comparisons against it should use bool values.
        /// </summary>
        public esQueryItem IsSDReversed
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.IsSDReversed, typeof(bool)); }
        }

        /// <summary>
        /// Length is typed int, so conditions on it compare integers.
        /// </summary>
        public esQueryItem Length
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.Length, typeof(int)); }
        }

        public esQueryItem NamedPath
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.NamedPath, typeof(string)); }
        }

        public esQueryItem ProjectRevision
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.ProjectRevision, typeof(string)); }
        }

        public esQueryItem ReplacedBY
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.ReplacedBY, typeof(string)); }
        }

        public esQueryItem SRCAlias
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.SRCAlias, typeof(string)); }
        }

        /// <summary>
        /// Items for the SRC columns are all typed string, mirroring the Dest group.
        /// </summary>
        public esQueryItem SRCConn
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.SRCConn, typeof(string)); }
        }

        public esQueryItem SRCEl
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.SRCEl, typeof(string)); }
        }

        public esQueryItem SRCLoc
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.SRCLoc, typeof(string)); }
        }

        public esQueryItem SRCPin
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.SRCPin, typeof(string)); }
        }

        public esQueryItem SRCSys
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.SRCSys, typeof(string)); }
        }

        public esQueryItem Sheet
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.Sheet, typeof(string)); }
        }

        public esQueryItem SignalType
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.SignalType, typeof(string)); }
        }

        public esQueryItem Status
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.Status, typeof(string)); }
        }

        /// <summary>
        /// The User string items follow the string sort order of the constants.
        /// </summary>
        public esQueryItem User1
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User1, typeof(string)); }
        }

        public esQueryItem User10
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User10, typeof(string)); }
        }

        public esQueryItem User11
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User11, typeof(string)); }
        }

        public esQueryItem User12
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User12, typeof(string)); }
        }

        public esQueryItem User2
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User2, typeof(string)); }
        }

        public esQueryItem User3
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User3, typeof(string)); }
        }

        public esQueryItem User4
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User4, typeof(string)); }
        }

        public esQueryItem User5
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User5, typeof(string)); }
        }

        public esQueryItem User6
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User6, typeof(string)); }
        }

        public esQueryItem User7
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User7, typeof(string)); }
        }

        public esQueryItem User8
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User8, typeof(string)); }
        }

        public esQueryItem User9
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.User9, typeof(string)); }
        }

        /// <summary>
        /// UserInt1 is an int item placed among the string items.
        /// </summary>
        public esQueryItem UserInt1
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt1, typeof(int)); }
        }

        public esQueryItem CableNoSuffix
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CableNoSuffix, typeof(string)); }
        }

        public esQueryItem CreatedBy
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CreatedBy, typeof(string)); }
        }

        /// <summary>
        /// The date items carry typeof(DateTime), matching the DateTime registrations.
        /// </summary>
        public esQueryItem CreatedOn
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.CreatedOn, typeof(DateTime)); }
        }

        public esQueryItem DateModified
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.DateModified, typeof(DateTime)); }
        }

        public esQueryItem DateOriginated
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.DateOriginated, typeof(DateTime)); }
        }

        public esQueryItem ModifiedOn
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.ModifiedOn, typeof(DateTime)); }
        }

        public esQueryItem MultiCore
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.MultiCore, typeof(bool)); }
        }

        /// <summary>
        /// RepGUID is a Guid item, like CableGUID and CktID.
        /// </summary>
        public esQueryItem RepGUID
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.RepGUID, typeof(Guid)); }
        }

        /// <summary>
        /// The UserBool items all carry typeof(bool).
        /// </summary>
        public esQueryItem UserBool1
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool1, typeof(bool)); }
        }

        public esQueryItem UserBool10
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool10, typeof(bool)); }
        }

        public esQueryItem UserBool11
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool11, typeof(bool)); }
        }

        public esQueryItem UserBool12
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool12, typeof(bool)); }
        }

        public esQueryItem UserBool2
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool2, typeof(bool)); }
        }

        public esQueryItem UserBool3
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool3, typeof(bool)); }
        }

        public esQueryItem UserBool4
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool4, typeof(bool)); }
        }

        public esQueryItem UserBool5
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool5, typeof(bool)); }
        }

        public esQueryItem UserBool6
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool6, typeof(bool)); }
        }

        public esQueryItem UserBool7
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool7, typeof(bool)); }
        }

        public esQueryItem UserBool8
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool8, typeof(bool)); }
        }

        public esQueryItem UserBool9
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserBool9, typeof(bool)); }
        }

        /// <summary>
        /// UserInt10 to UserInt12 come before UserInt2, as in the constants.
        /// </summary>
        public esQueryItem UserInt10
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt10, typeof(int)); }
        }

        public esQueryItem UserInt11
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt11, typeof(int)); }
        }

        public esQueryItem UserInt12
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt12, typeof(int)); }
        }

        public esQueryItem UserInt2
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt2, typeof(int)); }
        }

        public esQueryItem UserInt3
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt3, typeof(int)); }
        }

        public esQueryItem UserInt4
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt4, typeof(int)); }
        }

        public esQueryItem UserInt5
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt5, typeof(int)); }
        }

        public esQueryItem UserInt6
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt6, typeof(int)); }
        }

        public esQueryItem UserInt7
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt7, typeof(int)); }
        }

        public esQueryItem UserInt8
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt8, typeof(int)); }
        }

        /// <summary>
        /// The last query item, int typed like the other UserInt columns.
        /// </summary>
        public esQueryItem UserInt9
        {
            get { return new esQueryItem(this, CablesMetadata.ColumnNames.UserInt9, typeof(int)); }
        }
    }

    [Serializable]
    public partial class CablesQuery : esCablesQuery
    {
        /// <summary>
        /// A query with no alias names the Cables table directly.
        /// </summary>
        public CablesQuery()
        {
        }

        /// <summary>
        /// The alias overload, for when Cables appears under another name in a join.
        /// </summary>
        public CablesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
