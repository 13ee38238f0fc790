-- The project database (a project's .vdb3 file and the new-project template): one table per class of the data layer's
-- AldaVio.ProjectFile.DAL namespace, with the columns its callers read and write (SQLite dialect, the file
-- format under the VistaDB stand-in). Every statement may run again on an existing database.

CREATE TABLE IF NOT EXISTS [Cables] (
    [CableGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [Available] BIT DEFAULT 0,
    [AvailableCores] BIT DEFAULT 0,
    [CableID] INTEGER,
    [CableMask] NVARCHAR(255),
    [CableNo] NVARCHAR(255),
    [CableNoPrefix] NVARCHAR(255),
    [CableType] NVARCHAR(255),
    [CableTypeManu] NVARCHAR(255),
    [CktDst] NVARCHAR(255),
    [CktID] UNIQUEIDENTIFIER,
    [CktNo] NVARCHAR(255),
    [CktOrdinal] INTEGER,
    [CktSrc] NVARCHAR(255),
    [CktStrandNumber] INTEGER,
    [CoreDataString] NTEXT,
    [CoreNumber] INTEGER,
    [DBRef] NVARCHAR(255),
    [DSTAlias] NVARCHAR(255),
    [DestConn] NVARCHAR(255),
    [DestEl] NVARCHAR(255),
    [DestLoc] NVARCHAR(255),
    [DestPin] NVARCHAR(255),
    [DestSys] NVARCHAR(255),
    [FiberMode] NVARCHAR(255),
    [Handle] NVARCHAR(255),
    [Integrator] NVARCHAR(255),
    [IsBackbone] BIT DEFAULT 0,
    [IsHorizontal] BIT DEFAULT 0,
    [IsJumper] BIT DEFAULT 0,
    [IsSDReversed] BIT DEFAULT 0,
    [Length] INTEGER,
    [NamedPath] NVARCHAR(255),
    [ProjectRevision] NVARCHAR(255),
    [ReplacedBY] NVARCHAR(255),
    [SRCAlias] NVARCHAR(255),
    [SRCConn] NVARCHAR(255),
    [SRCEl] NVARCHAR(255),
    [SRCLoc] NVARCHAR(255),
    [SRCPin] NVARCHAR(255),
    [SRCSys] NVARCHAR(255),
    [Sheet] NVARCHAR(255),
    [SignalType] NVARCHAR(255),
    [Status] NVARCHAR(255),
    [User1] NVARCHAR(255),
    [User10] NVARCHAR(255),
    [User11] NVARCHAR(255),
    [User12] NVARCHAR(255),
    [User2] NVARCHAR(255),
    [User3] NVARCHAR(255),
    [User4] NVARCHAR(255),
    [User5] NVARCHAR(255),
    [User6] NVARCHAR(255),
    [User7] NVARCHAR(255),
    [User8] NVARCHAR(255),
    [User9] NVARCHAR(255),
    [UserInt1] INTEGER,
    [CableNoSuffix] NVARCHAR(255),
    [CreatedBy] NVARCHAR(255),
    [CreatedOn] DATETIME,
    [DateModified] DATETIME,
    [DateOriginated] DATETIME,
    [ModifiedOn] DATETIME,
    [MultiCore] BIT DEFAULT 0,
    [RepGUID] UNIQUEIDENTIFIER,
    [UserBool1] BIT DEFAULT 0,
    [UserBool10] BIT DEFAULT 0,
    [UserBool11] BIT DEFAULT 0,
    [UserBool12] BIT DEFAULT 0,
    [UserBool2] BIT DEFAULT 0,
    [UserBool3] BIT DEFAULT 0,
    [UserBool4] BIT DEFAULT 0,
    [UserBool5] BIT DEFAULT 0,
    [UserBool6] BIT DEFAULT 0,
    [UserBool7] BIT DEFAULT 0,
    [UserBool8] BIT DEFAULT 0,
    [UserBool9] BIT DEFAULT 0,
    [UserInt10] INTEGER,
    [UserInt11] INTEGER,
    [UserInt12] INTEGER,
    [UserInt2] INTEGER,
    [UserInt3] INTEGER,
    [UserInt4] INTEGER,
    [UserInt5] INTEGER,
    [UserInt6] INTEGER,
    [UserInt7] INTEGER,
    [UserInt8] INTEGER,
    [UserInt9] INTEGER
);

CREATE TABLE IF NOT EXISTS [Systems] (
    [SysNameGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [Alias] NVARCHAR(255),
    [AppID] NVARCHAR(255),
    [Available] BIT DEFAULT 0,
    [Conflict] BIT DEFAULT 0,
    [DBRef] NVARCHAR(255),
    [Description] NTEXT,
    [Elevation] NVARCHAR(255),
    [EntityType] NVARCHAR(255),
    [EquipID] UNIQUEIDENTIFIER,
    [EquipmentName] NVARCHAR(255),
    [EquipmentType] NVARCHAR(255),
    [Flags] NVARCHAR(255),
    [Handle] NVARCHAR(255),
    [IPAddress] NVARCHAR(255),
    [IsSequencial] BIT DEFAULT 0,
    [Location] NVARCHAR(255),
    [Manufacturer] NVARCHAR(255),
    [SubnetMask] NVARCHAR(255),
    [SysNameMask] NVARCHAR(255),
    [Sysname] NVARCHAR(255),
    [User1] NVARCHAR(255),
    [User2] NVARCHAR(255),
    [User3] NVARCHAR(255),
    [User4] NVARCHAR(255),
    [CreatedOn] DATETIME,
    [CurrentProjectRevision] NVARCHAR(255),
    [DateAdded] DATETIME,
    [DateModified] DATETIME,
    [ModifiedOn] DATETIME,
    [PowerConsumption] NVARCHAR(255),
    [PowerConsumptionUnit] NVARCHAR(255),
    [RepGUID] UNIQUEIDENTIFIER,
    [Weight] NVARCHAR(255),
    [WeightUnit] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [Drawings] (
    [DrawingGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CheckedOut] BIT DEFAULT 0,
    [CheckedOutBy] NVARCHAR(255),
    [CurrentRevision] NVARCHAR(255),
    [DrawingName] NVARCHAR(255),
    [DrawingPath] NVARCHAR(255),
    [DrawingShort] NVARCHAR(255),
    [ExcludeFromProject] BIT DEFAULT 0,
    [Locked] BIT DEFAULT 0,
    [ProjectID] UNIQUEIDENTIFIER,
    [User1] NVARCHAR(255),
    [User2] NVARCHAR(255),
    [User3] NVARCHAR(255),
    [User4] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [Locations] (
    [LocationGuid] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [Building] NVARCHAR(255),
    [Campus] NVARCHAR(255),
    [Description] NTEXT,
    [Floor] NVARCHAR(255),
    [Rack] NVARCHAR(255),
    [Room] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [Circuits] (
    [CktGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CktDescription] NTEXT,
    [CktDst] NVARCHAR(255),
    [CktDstLocation] NVARCHAR(255),
    [CktNO] NVARCHAR(255),
    [CktSrc] NVARCHAR(255),
    [CktSrcLocation] NVARCHAR(255),
    [CktStrandCount] NVARCHAR(255),
    [InServiceDate] DATETIME,
    [Owner] NVARCHAR(255),
    [Status] NVARCHAR(255),
    [CktDstPort] NVARCHAR(255),
    [CktSrcPort] NVARCHAR(255),
    [CreatedOn] DATETIME,
    [IPAddress] NVARCHAR(255),
    [ModifiedOn] DATETIME,
    [SubNetMask] NVARCHAR(255),
    [User1] NVARCHAR(255),
    [User2] NVARCHAR(255),
    [User3] NVARCHAR(255),
    [User4] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [NextNumbers] (
    [NumberID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [Context] NVARCHAR(255),
    [NextNumber] BIGINT,
    [SequenceKey] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [NamedPaths] (
    [NamedPathGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [NamedPath] NVARCHAR(255),
    [PathLength] FLOAT,
    [ServiceLoopLength] FLOAT,
    [SlopFactor] FLOAT,
    [CreatedOn] DATETIME,
    [End1EntryPosition] NVARCHAR(255),
    [End1RackSpaces] INTEGER,
    [End2EntryPosition] NVARCHAR(255),
    [End2RackSpaces] INTEGER,
    [ModifiedOn] DATETIME,
    [PathLengthValue] NVARCHAR(255),
    [RepGUID] UNIQUEIDENTIFIER,
    [ReplicationStatus] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [TodoList] (
    [TodoGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [ProjectID] UNIQUEIDENTIFIER,
    [RepGUID] UNIQUEIDENTIFIER
);

CREATE TABLE IF NOT EXISTS [ProjectInfo] (
    [ProejctInfoGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CheckedOut] BIT DEFAULT 0,
    [CheckedOutBy] NVARCHAR(255),
    [CurrentProjectRevision] NVARCHAR(255),
    [DateCreated] DATETIME,
    [DateModified] DATETIME,
    [Description] NTEXT,
    [ExpectedReturnDate] DATETIME,
    [Name] NVARCHAR(255),
    [ProjectLeadPerson] NVARCHAR(255),
    [TotalEditTime] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [ProjectSettings] (
    [SettingD] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [SettingName] NVARCHAR(255),
    [SettingValue] NTEXT
);

CREATE TABLE IF NOT EXISTS [ProjectRevisions] (
    [RevisionGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [ProjectID] UNIQUEIDENTIFIER,
    [RevisionDate] DATETIME,
    [RevisionDescription] NTEXT,
    [RevisionName] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [CableNoFormatMaster] (
    [FormatGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [FormatDescription] NVARCHAR(255),
    [FormatMaskComplex] NTEXT,
    [FormatMaskSimple] NTEXT,
    [FormatName] NVARCHAR(255),
    [SelectedFormat] BIT DEFAULT 0
);

CREATE TABLE IF NOT EXISTS [CableNoFormatDetail] (
    [DetailGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CableFormat] NVARCHAR(255),
    [FKCableFormatMaster] UNIQUEIDENTIFIER,
    [Field] NVARCHAR(255),
    [Format] NVARCHAR(255),
    [Order] INTEGER,
    [SeqOn] NVARCHAR(255),
    [AutogenerateNumber] NVARCHAR(255),
    [AutogenerateNumberPostFix] NVARCHAR(255),
    [AutogeneratePostFix] NVARCHAR(255),
    [AutogeneratePrefix] NVARCHAR(255),
    [DataType] NVARCHAR(255),
    [EnvironmentVariable] NVARCHAR(255),
    [FKDiscipline] UNIQUEIDENTIFIER,
    [FKSignalType] UNIQUEIDENTIFIER,
    [NumberActiveDigit] INTEGER,
    [NumberFormatType] NVARCHAR(255),
    [NumberStep] INTEGER,
    [OptionsCount] INTEGER,
    [OptionsList] NTEXT
);

CREATE TABLE IF NOT EXISTS [SysNameFormatMaster] (
    [FormatGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [FormatDescription] NVARCHAR(255),
    [FormatMaskComplex] NTEXT,
    [FormatMaskSimple] NTEXT,
    [FormatName] NVARCHAR(255),
    [SelectedFormat] BIT DEFAULT 0
);

CREATE TABLE IF NOT EXISTS [SysNameFormatDetail] (
    [DetailGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [Field] NVARCHAR(255),
    [Format] NVARCHAR(255),
    [FormatName] NVARCHAR(255),
    [Order] INTEGER,
    [SeqOn] NVARCHAR(255),
    [FKSysNameFormatDetail] UNIQUEIDENTIFIER,
    [AutogenerateNumber] NVARCHAR(255),
    [AutogeneratePostFix] NVARCHAR(255),
    [DataType] NVARCHAR(255),
    [DefaultValue] NVARCHAR(255),
    [Enabled] BIT,
    [EnvironmentVariable] NVARCHAR(255),
    [FKFormatMaster] UNIQUEIDENTIFIER,
    [FKSignalType] UNIQUEIDENTIFIER,
    [NumberAccessType] NVARCHAR(255),
    [NumberActiveDigit] INTEGER,
    [NumberFormatType] NVARCHAR(255),
    [NumberStep] INTEGER,
    [OptionsCount] INTEGER,
    [OptionsList] NTEXT
);

CREATE TABLE IF NOT EXISTS [DiscrepancyReport] (
    [DiscrepGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [Category] NVARCHAR(255),
    [Description] NTEXT,
    [SysName] NVARCHAR(255),
    [RepGUID] UNIQUEIDENTIFIER
);

CREATE TABLE IF NOT EXISTS [Documents] (
    [PKDoc] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CreatedBy] NVARCHAR(255),
    [Description] NTEXT,
    [DocumentBlob] IMAGE,
    [FKCableTypes] UNIQUEIDENTIFIER,
    [FKCables] UNIQUEIDENTIFIER,
    [FKConnectors] UNIQUEIDENTIFIER,
    [FKEquipment] UNIQUEIDENTIFIER,
    [FKManufacturers] UNIQUEIDENTIFIER,
    [FKSystems] UNIQUEIDENTIFIER,
    [Name] NVARCHAR(255),
    [Origin] NVARCHAR(255),
    [FKCircuits] UNIQUEIDENTIFIER
);

CREATE TABLE IF NOT EXISTS [LockCables] (
    [LockID] INTEGER NOT NULL PRIMARY KEY,
    [LockCables] BIT DEFAULT 0,
    [LockedBy] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [LockSys] (
    [LockID] INTEGER NOT NULL PRIMARY KEY,
    [LockSystems] BIT DEFAULT 0,
    [LockedBy] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [UnassignedCables] (
    [UnassignedCableGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CreatedBy] NVARCHAR(255),
    [DestConn] NVARCHAR(255),
    [DestPin] NVARCHAR(255),
    [DestSys] NVARCHAR(255),
    [DestSysLoc] NVARCHAR(255),
    [FKDrawing] UNIQUEIDENTIFIER,
    [Handle] NVARCHAR(255),
    [ProjectRevision] NVARCHAR(255),
    [SRCConn] NVARCHAR(255),
    [SRCPin] NVARCHAR(255),
    [SRCSys] NVARCHAR(255),
    [SignalType] NVARCHAR(255),
    [SrcSysLoc] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [UnassignedSystems] (
    [UnassignedSystemGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [EntityType] NVARCHAR(255),
    [EquipmentName] NVARCHAR(255),
    [FKDrawing] UNIQUEIDENTIFIER,
    [FigureHandle] NVARCHAR(255),
    [Manufacturer] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [SysnamesDrawingsSysnames] (
    [SysnameDrawingGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [DrawingID] UNIQUEIDENTIFIER,
    [DrawingName] NVARCHAR(255),
    [FigureHandle] NVARCHAR(255),
    [SysName] NVARCHAR(255),
    [SysNameID] UNIQUEIDENTIFIER
);

CREATE TABLE IF NOT EXISTS [CablesDrawingsCables] (
    [CableDrawCableGuid] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CableID] UNIQUEIDENTIFIER,
    [CableNo] NVARCHAR(255),
    [DestPin] NVARCHAR(255),
    [DestSys] NVARCHAR(255),
    [DrawingID] UNIQUEIDENTIFIER,
    [FigureHandle] NVARCHAR(255),
    [SrcPin] NVARCHAR(255),
    [SrcSys] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [SysnamesCablesSysnames] (
    [SysnameCableGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CableNumber] NVARCHAR(255),
    [DestPin] NVARCHAR(255),
    [DestSys] NVARCHAR(255),
    [DrawingName] NVARCHAR(255),
    [FigureHandle] NVARCHAR(255),
    [SrcPin] NVARCHAR(255),
    [SrcSys] NVARCHAR(255),
    [SysNameID] UNIQUEIDENTIFIER,
    [CableID] UNIQUEIDENTIFIER
);

CREATE TABLE IF NOT EXISTS [AccountInfo] (
    [AccountGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [ProjectID] UNIQUEIDENTIFIER
);

CREATE TABLE IF NOT EXISTS [BOMDetail] (
    [BOMDetailGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [BOMClass] NVARCHAR(255),
    [Cost1] REAL,
    [Cost2] REAL,
    [FileName] NVARCHAR(255),
    [Item] NVARCHAR(255),
    [Manufacturer] NVARCHAR(255),
    [Qty] INTEGER,
    [Status] NVARCHAR(255),
    [Vendor1] NVARCHAR(255),
    [Vendor2] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [BOMMaster] (
    [BOMMasterGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [CableConductors] (
    [ConductorGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CableID] UNIQUEIDENTIFIER,
    [CableManu] NVARCHAR(255),
    [CablePN] NVARCHAR(255),
    [ColorCode] NVARCHAR(255),
    [Conductor] NVARCHAR(255),
    [Conn1] NVARCHAR(255),
    [Conn1JumperedTo] NVARCHAR(255),
    [Conn2] NVARCHAR(255),
    [Conn2JumperedTo] NVARCHAR(255),
    [CurrentProjectRevision] NVARCHAR(255),
    [Function1] NVARCHAR(255),
    [Function2] NVARCHAR(255),
    [Gauge] NVARCHAR(255),
    [Notes] NTEXT,
    [PairColorCode] NVARCHAR(255),
    [PairNumber] NVARCHAR(255),
    [Pin1] NVARCHAR(255),
    [Pin2] NVARCHAR(255),
    [TerminationMethod1] NVARCHAR(255),
    [TerminationMethod2] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [Chases] (
    [ChaseGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [DefaultDisplaySettings] (
    [SettingGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [DrawingRevisions] (
    [RevisionGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [ProjectSignalTypes] (
    [SigGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [RelatedProjects] (
    [RelatedProjectGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [Path] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [RelatedProjectsSettings] (
    [SettingGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [SalesMasterData] (
    [SalesMasterGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [SalesRowData] (
    [SalesRowGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [SettingsValueEnums] (
    [EnumGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [TblProjectPrefs] (
    [PrefGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [WorkOrder] (
    [WorkOrderGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [WorkOrderDetail] (
    [WorkOrderDetailGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [Customers] (
    [CustomerGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CustomerFullName] NVARCHAR(255),
    [CustomerFirstName] NVARCHAR(255),
    [CustomerLastName] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [SchemaVersion] (
    [Version] NVARCHAR(255) NOT NULL PRIMARY KEY
);

CREATE INDEX IF NOT EXISTS [IX_CablesDrawingsCables_CableID] ON [CablesDrawingsCables] ([CableID]);

CREATE INDEX IF NOT EXISTS [IX_SysnamesCablesSysnames_CableID] ON [SysnamesCablesSysnames] ([CableID]);

CREATE INDEX IF NOT EXISTS [IX_SysnamesCablesSysnames_SysNameID] ON [SysnamesCablesSysnames] ([SysNameID]);

CREATE INDEX IF NOT EXISTS [IX_SysnamesDrawingsSysnames_SysNameID] ON [SysnamesDrawingsSysnames] ([SysNameID]);

CREATE INDEX IF NOT EXISTS [IX_CablesDrawingsCables_DrawingID] ON [CablesDrawingsCables] ([DrawingID]);

CREATE INDEX IF NOT EXISTS [IX_SysnamesDrawingsSysnames_DrawingID] ON [SysnamesDrawingsSysnames] ([DrawingID]);

CREATE INDEX IF NOT EXISTS [IX_UnassignedCables_FKDrawing] ON [UnassignedCables] ([FKDrawing]);

CREATE INDEX IF NOT EXISTS [IX_UnassignedSystems_FKDrawing] ON [UnassignedSystems] ([FKDrawing]);

CREATE INDEX IF NOT EXISTS [IX_Cables_CktID] ON [Cables] ([CktID]);

CREATE INDEX IF NOT EXISTS [IX_CableNoFormatDetail_FKCableFormatMaster] ON [CableNoFormatDetail] ([FKCableFormatMaster]);

CREATE INDEX IF NOT EXISTS [IX_SysNameFormatDetail_FKSysNameFormatDetail] ON [SysNameFormatDetail] ([FKSysNameFormatDetail]);
