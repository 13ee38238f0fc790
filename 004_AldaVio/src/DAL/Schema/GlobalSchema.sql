-- The global library database (Global.vdb): one table per class of the data layer's
-- AldaVio.GlobalDataAccess namespace, with the columns its callers read and write (SQLite dialect, the file
-- format under the VistaDB stand-in). Every statement may run again on an existing database.

CREATE TABLE IF NOT EXISTS [Manufacturers] (
    [ManuGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [DisplayInCableTypes] BIT DEFAULT 0,
    [DisplayInEquipment] BIT DEFAULT 0,
    [ManufacturerID] NVARCHAR(255),
    [ManufacturerName] NVARCHAR(255),
    [ManfacturerWebSite] NVARCHAR(255),
    [ManufacturerImage] IMAGE,
    [UserAdded] BIT DEFAULT 0
);

CREATE TABLE IF NOT EXISTS [Equipment] (
    [EquipmentGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [Approved] BIT DEFAULT 0,
    [BlockRef] NTEXT,
    [DWGIconPath] NTEXT,
    [DisplayParams] NTEXT,
    [EquipmentCost1] DECIMAL(18,4),
    [EquipmentCost2] DECIMAL(18,4),
    [EquipmentDepth] DECIMAL(18,4),
    [EquipmentDescription] NTEXT,
    [EquipmentHeight] DECIMAL(18,4),
    [EquipmentName] NVARCHAR(255),
    [EquipmentPValue] NVARCHAR(255),
    [EquipmentPower] DECIMAL(18,4),
    [EquipmentType] NVARCHAR(255),
    [EquipmentVendor1] NVARCHAR(255),
    [EquipmentVendor2] NVARCHAR(255),
    [EquipmentWeight] DECIMAL(18,4),
    [EquipmentWeightValue] NVARCHAR(255),
    [EquipmentWidth] DECIMAL(18,4),
    [FKManufacturer] UNIQUEIDENTIFIER,
    [ImagePath] NTEXT,
    [IsInCommunity] BIT DEFAULT 0,
    [ManufacturerID] NVARCHAR(255),
    [User1] NVARCHAR(255),
    [User2] NVARCHAR(255),
    [User3] NVARCHAR(255),
    [User4] NVARCHAR(255),
    [Abbreviation] NVARCHAR(255),
    [Category] NVARCHAR(255),
    [DisplayAsDA] BIT DEFAULT 0,
    [EquipmentID] INTEGER,
    [IsManufacturerApproved] BIT DEFAULT 0,
    [IsManufacturerCreated] BIT DEFAULT 0,
    [ModifiedBy] NVARCHAR(255),
    [ModifiedOn] DATETIME,
    [Synonyms] NTEXT,
    [CreatedOn] DATETIME,
    [AccessoryOf] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [Inputs] (
    [InputGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CktOrdinal] INTEGER,
    [CktStrand] INTEGER,
    [Conn] NVARCHAR(255),
    [DisplayOrder] INTEGER,
    [FKEquip] UNIQUEIDENTIFIER,
    [InputID] INTEGER,
    [Name] NVARCHAR(255),
    [Order] INTEGER,
    [PinType] NVARCHAR(255),
    [TagString] NVARCHAR(255),
    [Type] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [Outputs] (
    [OutputGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CktOrdinal] INTEGER,
    [CktStrand] INTEGER,
    [Conn] NVARCHAR(255),
    [DisplayOrder] INTEGER,
    [FkEquipment] UNIQUEIDENTIFIER,
    [Name] NVARCHAR(255),
    [Order] INTEGER,
    [OutputID] INTEGER,
    [PinType] NVARCHAR(255),
    [TagString] NVARCHAR(255),
    [Type] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [SignalTypes] (
    [SigGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CableManu] NVARCHAR(255),
    [CableNoPrefix] NVARCHAR(255),
    [CableNoRange] NVARCHAR(255),
    [CableType] NVARCHAR(255),
    [Color] NVARCHAR(255),
    [OnLayer] NVARCHAR(255),
    [SignalType] NVARCHAR(255),
    [Type] NVARCHAR(255),
    [CreatedOn] DATETIME,
    [LineType] NVARCHAR(255),
    [ModifiedBy] NVARCHAR(255),
    [ModifiedOn] DATETIME,
    [CreatedBy] NVARCHAR(255),
    [CreatedByName] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [CableTypes] (
    [CableTypeGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CableConductors] NVARCHAR(255),
    [CableCoreNumber] NVARCHAR(255),
    [CableCoreScheme] NVARCHAR(255),
    [CableCost1] DECIMAL(18,4),
    [CableCost2] DECIMAL(18,4),
    [CableDescription] NVARCHAR(255),
    [CableGuage] NVARCHAR(255),
    [CableMultiCore] BIT DEFAULT 0,
    [CableType] NVARCHAR(255),
    [CableTypeID] INTEGER,
    [CableVendor1] NVARCHAR(255),
    [CableVendor2] NVARCHAR(255),
    [ManufacturerID] NVARCHAR(255),
    [CablePartNumber] NVARCHAR(255),
    [CableColor] NVARCHAR(255),
    [CableCapacity] NVARCHAR(255),
    [CableBendRadius] DECIMAL(18,4),
    [CableWeight] DECIMAL(18,4),
    [CableOD] DECIMAL(18,4),
    [User1] NVARCHAR(255),
    [User2] NVARCHAR(255),
    [User3] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [CablePairs] (
    [PairGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [ConductorColor] NVARCHAR(255),
    [ConductorGauge] NVARCHAR(255),
    [ConductorNumber] NVARCHAR(255),
    [FKCableType] UNIQUEIDENTIFIER,
    [FiberMode] NVARCHAR(255),
    [PairColorCode] NVARCHAR(255),
    [PairID] INTEGER,
    [PairNumber] INTEGER
);

CREATE TABLE IF NOT EXISTS [EquipmentRatings] (
    [RatingGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [FKEquipment] UNIQUEIDENTIFIER,
    [Rating] INTEGER
);

CREATE TABLE IF NOT EXISTS [ColorCodes] (
    [ColorCodeGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CCDescription] NVARCHAR(255),
    [CCName] NVARCHAR(255),
    [ConductorNumber] NVARCHAR(255),
    [ColorCode] NVARCHAR(255),
    [C$KEY] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [Connectors] (
    [ConnectorGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [ConnCost1] DECIMAL(18,4),
    [ConnCost2] DECIMAL(18,4),
    [ConnVendor1] NVARCHAR(255),
    [ConnVendor2] NVARCHAR(255),
    [Connector] NVARCHAR(255),
    [Description] NTEXT,
    [BasicSignalName] NVARCHAR(255),
    [FilenamePreviewSketch] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [PinOutProfiles] (
    [PinOutProfileGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [CableManu] NVARCHAR(255),
    [CablePN] NVARCHAR(255),
    [ColorCode] NVARCHAR(255),
    [Conductor] NVARCHAR(255),
    [Conn1] NVARCHAR(255),
    [Conn1JumperedTo] NVARCHAR(255),
    [Conn2] NVARCHAR(255),
    [Conn2JumperedTo] NVARCHAR(255),
    [Function1] NVARCHAR(255),
    [Function2] NVARCHAR(255),
    [Gauge] NVARCHAR(255),
    [Notes] NTEXT,
    [PairColorCode] NVARCHAR(255),
    [PairNumber] NVARCHAR(255),
    [Pin1] NVARCHAR(255),
    [Pin2] NVARCHAR(255),
    [PinoutProfileName] NVARCHAR(255),
    [TerminationMethod1] NVARCHAR(255),
    [TerminationMethod2] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [Pins] (
    [PinGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [ProfileName] NVARCHAR(255),
    [ConnectorName] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [Preferences] (
    [PrefGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [Kits] (
    [KitGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS [SchemaVersion] (
    [Version] NVARCHAR(255) NOT NULL PRIMARY KEY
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
    [Origin] NVARCHAR(255)
);

CREATE INDEX IF NOT EXISTS [IX_Equipment_FKManufacturer] ON [Equipment] ([FKManufacturer]);

CREATE INDEX IF NOT EXISTS [IX_EquipmentRatings_FKEquipment] ON [EquipmentRatings] ([FKEquipment]);

CREATE INDEX IF NOT EXISTS [IX_Inputs_FKEquip] ON [Inputs] ([FKEquip]);

CREATE INDEX IF NOT EXISTS [IX_Outputs_FkEquipment] ON [Outputs] ([FkEquipment]);

CREATE INDEX IF NOT EXISTS [IX_CablePairs_FKCableType] ON [CablePairs] ([FKCableType]);
