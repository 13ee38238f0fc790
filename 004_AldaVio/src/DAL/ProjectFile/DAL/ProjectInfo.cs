// The project database's table ProjectInfo, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class ProjectInfoMetadata : esMetadata
    {
        /// <summary>
        /// These values are the exact column names of the ProjectInfo table, ProejctInfoGUID
        /// included. The metadata, the entity properties and the query items all read them from
        /// here, so changing one value changes the column name used by all three.
        /// </summary>
        public static class ColumnNames
        {
            public const string ProejctInfoGUID = "ProejctInfoGUID";
            public const string CheckedOut = "CheckedOut";
            public const string CheckedOutBy = "CheckedOutBy";
            public const string CurrentProjectRevision = "CurrentProjectRevision";
            public const string DateCreated = "DateCreated";
            public const string DateModified = "DateModified";
            public const string Description = "Description";
            public const string ExpectedReturnDate = "ExpectedReturnDate";
            public const string Name = "Name";
            public const string ProjectLeadPerson = "ProjectLeadPerson";
            public const string TotalEditTime = "TotalEditTime";
        }

        /// <summary>
        /// The single metadata object for ProjectInfo. It is built on first use of the class, and
        /// the private constructor prevents any second copy.
        /// </summary>
        private static readonly ProjectInfoMetadata meta = new ProjectInfoMetadata();

        private ProjectInfoMetadata()
            : base("ProjectInfo")
        {
            // ProejctInfoGUID is the only column marked as part of the primary key. All ten other
            // columns are plain value columns.
            AddColumn(ColumnNames.ProejctInfoGUID, typeof(Guid), isInPrimaryKey: true);
            // CheckedOut is declared bool, but the entity reads it through GetNullable<bool>, so
            // the property can report null as a third state besides true and false.
            AddColumn(ColumnNames.CheckedOut, typeof(bool));
            AddColumn(ColumnNames.CheckedOutBy, typeof(string));
            AddColumn(ColumnNames.CurrentProjectRevision, typeof(string));
            // DateCreated, DateModified and ExpectedReturnDate are all declared DateTime, and each
            // is exposed as DateTime? on the entity.
            AddColumn(ColumnNames.DateCreated, typeof(DateTime));
            AddColumn(ColumnNames.DateModified, typeof(DateTime));
            AddColumn(ColumnNames.Description, typeof(string));
            AddColumn(ColumnNames.ExpectedReturnDate, typeof(DateTime));
            AddColumn(ColumnNames.Name, typeof(string));
            AddColumn(ColumnNames.ProjectLeadPerson, typeof(string));
            // TotalEditTime is declared as string, not as a time type. Nothing in these classes
            // converts it to a duration.
            AddColumn(ColumnNames.TotalEditTime, typeof(string));
        }

        /// <summary>
        /// Both esProjectInfo and esProjectInfoQuery return this instance from their Meta
        /// overrides.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esProjectInfo : esEntity
    {
        protected override IMetadata Meta
        {
            get { return ProjectInfoMetadata.Meta(); }
        }

        private ProjectInfoQuery query;

        /// <summary>
        /// The query is created lazily and initialised through InitQuery on first read, then
        /// reused. Filters set on it therefore persist for later reads on the same entity.
        /// </summary>
        public ProjectInfoQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ProjectInfoQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Uses GetNullable&lt;Guid&gt;, so the key reads as null until it has a value. Callers
        /// that need the Guid must check HasValue first.
        /// </summary>
        public virtual Guid? ProejctInfoGUID
        {
            get { return GetNullable<Guid>(ProjectInfoMetadata.ColumnNames.ProejctInfoGUID); }
            set { SetColumn(ProjectInfoMetadata.ColumnNames.ProejctInfoGUID, value); }
        }

        /// <summary>
        /// Because the type is bool?, a test such as CheckedOut == true gives false both for a
        /// stored false and for a missing value. Treat null explicitly where that difference
        /// matters.
        /// </summary>
        public virtual bool? CheckedOut
        {
            get { return GetNullable<bool>(ProjectInfoMetadata.ColumnNames.CheckedOut); }
            set { SetColumn(ProjectInfoMetadata.ColumnNames.CheckedOut, value); }
        }

        public virtual string CheckedOutBy
        {
            get { return GetString(ProjectInfoMetadata.ColumnNames.CheckedOutBy); }
            set { SetColumn(ProjectInfoMetadata.ColumnNames.CheckedOutBy, value); }
        }

        public virtual string CurrentProjectRevision
        {
            get { return GetString(ProjectInfoMetadata.ColumnNames.CurrentProjectRevision); }
            set { SetColumn(ProjectInfoMetadata.ColumnNames.CurrentProjectRevision, value); }
        }

        /// <summary>
        /// With DateTime?, lifted comparisons such as DateCreated &lt; DateTime.Now evaluate to
        /// false when the value is null, so rows with no date fall out of such checks.
        /// </summary>
        public virtual DateTime? DateCreated
        {
            get { return GetNullable<DateTime>(ProjectInfoMetadata.ColumnNames.DateCreated); }
            set { SetColumn(ProjectInfoMetadata.ColumnNames.DateCreated, value); }
        }

        public virtual DateTime? DateModified
        {
            get { return GetNullable<DateTime>(ProjectInfoMetadata.ColumnNames.DateModified); }
            set { SetColumn(ProjectInfoMetadata.ColumnNames.DateModified, value); }
        }

        public virtual string Description
        {
            get { return GetString(ProjectInfoMetadata.ColumnNames.Description); }
            set { SetColumn(ProjectInfoMetadata.ColumnNames.Description, value); }
        }

        /// <summary>
        /// ExpectedReturnDate is read and written exactly like the other two DateTime? columns.
        /// </summary>
        public virtual DateTime? ExpectedReturnDate
        {
            get { return GetNullable<DateTime>(ProjectInfoMetadata.ColumnNames.ExpectedReturnDate); }
            set { SetColumn(ProjectInfoMetadata.ColumnNames.ExpectedReturnDate, value); }
        }

        public virtual string Name
        {
            get { return GetString(ProjectInfoMetadata.ColumnNames.Name); }
            set { SetColumn(ProjectInfoMetadata.ColumnNames.Name, value); }
        }

        public virtual string ProjectLeadPerson
        {
            get { return GetString(ProjectInfoMetadata.ColumnNames.ProjectLeadPerson); }
            set { SetColumn(ProjectInfoMetadata.ColumnNames.ProjectLeadPerson, value); }
        }

        /// <summary>
        /// Read with GetString, so callers receive the raw text stored in the column.
        /// </summary>
        public virtual string TotalEditTime
        {
            get { return GetString(ProjectInfoMetadata.ColumnNames.TotalEditTime); }
            set { SetColumn(ProjectInfoMetadata.ColumnNames.TotalEditTime, value); }
        }
    }

    [Serializable]
    public partial class ProjectInfo : esProjectInfo
    {
    }

    [Serializable]
    public abstract partial class esProjectInfoCollection : esCollectionBaseCommon<ProjectInfo>
    {
        protected esProjectInfoCollection()
        {
        }

        /// <summary>
        /// Hands the connection to esCollectionBaseCommon. The parameterless overload passes none.
        /// </summary>
        protected esProjectInfoCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private ProjectInfoQuery query;

        /// <summary>
        /// There is one lazily created ProjectInfoQuery per collection. InitQuery runs before the
        /// first return and is not repeated on later reads.
        /// </summary>
        public ProjectInfoQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ProjectInfoQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class ProjectInfoCollection : esProjectInfoCollection
    {
        public ProjectInfoCollection()
        {
        }

        public ProjectInfoCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esProjectInfoQuery : esDynamicQuery
    {
        protected esProjectInfoQuery()
        {
        }

        /// <summary>
        /// The alias goes to esDynamicQuery unchanged.
        /// </summary>
        protected esProjectInfoQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Returns the same ProjectInfoMetadata singleton as the entity, so entity and query share
        /// one column list.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ProjectInfoMetadata.Meta(); }
        }

        public esQueryItem ProejctInfoGUID
        {
            // A new esQueryItem is made on every read. It carries the column name and the Guid
            // type registered in the metadata.
            get { return new esQueryItem(this, ProjectInfoMetadata.ColumnNames.ProejctInfoGUID, typeof(Guid)); }
        }

        public esQueryItem CheckedOut
        {
            // Typed bool to match the metadata, even though the entity property is bool?.
            get { return new esQueryItem(this, ProjectInfoMetadata.ColumnNames.CheckedOut, typeof(bool)); }
        }

        public esQueryItem CheckedOutBy
        {
            get { return new esQueryItem(this, ProjectInfoMetadata.ColumnNames.CheckedOutBy, typeof(string)); }
        }

        public esQueryItem CurrentProjectRevision
        {
            get { return new esQueryItem(this, ProjectInfoMetadata.ColumnNames.CurrentProjectRevision, typeof(string)); }
        }

        public esQueryItem DateCreated
        {
            // The DateTime type matches the metadata. ExpectedReturnDate and DateModified below
            // follow the same pattern.
            get { return new esQueryItem(this, ProjectInfoMetadata.ColumnNames.DateCreated, typeof(DateTime)); }
        }

        public esQueryItem DateModified
        {
            get { return new esQueryItem(this, ProjectInfoMetadata.ColumnNames.DateModified, typeof(DateTime)); }
        }

        public esQueryItem Description
        {
            get { return new esQueryItem(this, ProjectInfoMetadata.ColumnNames.Description, typeof(string)); }
        }

        public esQueryItem ExpectedReturnDate
        {
            get { return new esQueryItem(this, ProjectInfoMetadata.ColumnNames.ExpectedReturnDate, typeof(DateTime)); }
        }

        public esQueryItem Name
        {
            get { return new esQueryItem(this, ProjectInfoMetadata.ColumnNames.Name, typeof(string)); }
        }

        public esQueryItem ProjectLeadPerson
        {
            get { return new esQueryItem(this, ProjectInfoMetadata.ColumnNames.ProjectLeadPerson, typeof(string)); }
        }

        public esQueryItem TotalEditTime
        {
            // Typed string to match AddColumn, so conditions on TotalEditTime are built with
            // string values.
            get { return new esQueryItem(this, ProjectInfoMetadata.ColumnNames.TotalEditTime, typeof(string)); }
        }
    }

    [Serializable]
    public partial class ProjectInfoQuery : esProjectInfoQuery
    {
        public ProjectInfoQuery()
        {
        }

        public ProjectInfoQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
