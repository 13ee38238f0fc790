-- The permissions database (Permissions.vdb): one table per class of the data layer's
-- AldaVio.Permissions.DAL namespace, with the columns its callers read and write (SQLite dialect, the file
-- format under the VistaDB stand-in). Every statement may run again on an existing database.

CREATE TABLE IF NOT EXISTS [Permissions] (
    [PermGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [AllowAddNew] BIT DEFAULT 0,
    [GroupName] NVARCHAR(255),
    [Name] NVARCHAR(255),
    [AllowEdit] BIT DEFAULT 0,
    [AllowDelete] BIT DEFAULT 0
);

CREATE TABLE IF NOT EXISTS [Users] (
    [UserGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [Group] NVARCHAR(255),
    [UserName] NVARCHAR(255)
);

CREATE TABLE IF NOT EXISTS [Groups] (
    [GroupGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [GroupName] NVARCHAR(255)
);
