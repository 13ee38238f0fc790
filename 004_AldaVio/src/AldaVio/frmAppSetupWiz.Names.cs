// The program's own missing names of the setup wizard (frmAppSetupWiz): the field names and types
// of the drawing-settings grid (ValrolorExtendedProperties), the folder and file names it offers
// (ProgramAppName), and its texts and the scripts that set up a permissions database on SQL
// Server (LanguageTextData1). The texts go through the translator by key, as the program's others.
using AldaVio.Translation;

namespace AldaVio
{
    internal static class ValrolorExtendedProperties
    {
        internal static class PropertiesNames
        {
            /// <summary>The column of the drawing-settings table that holds each setting's value.</summary>
            public const string CodesPropertyName = "Codes";
        }

        /// <summary>
        /// The FieldType values of the table, compared without case; the numeric three are the
        /// INT, DOUBLE and CURRENCY rows that get the colour button.
        /// </summary>
        internal static class PropertiesType
        {
            public const string Text = "TEXT";
            public const string Integers = "INT";
            public const string Decimals = "DOUBLE";
            public const string Number = "CURRENCY";
        }
    }

    internal static class ProgramAppName
    {
        public const string ALDAVIOSUPPORTPATH = "AldaVio Support";
        public const string EQUPMENTEXPORTIMPORTFOLDER = "Equipment Export Import";
        public const string EQUIPMENTFILEPATH = "Equipment.xml";
        /// <summary>The support path id of the folder that collects contributions for mailing.</summary>
        public const string CommonPathAutoContributeEmailOutBox = "AutoContributeEmailOutBox";
    }

    internal static class LanguageTextData1
    {
        public static string DataBaseConnectSUCCESS { get { return xlate.TR("DataBaseConnectSUCCESS"); } }
        public static string SpecifiedUserHasSufficiPermissions { get { return xlate.TR("SpecifiedUserHasSufficiPermissions"); } }
        public static string SelectSupportPathFolder { get { return xlate.TR("SelectSupportPathFolder"); } }
        public static string thisOperationWill { get { return xlate.TR("thisOperationWill"); } }
        public static string TESTDATABASE { get { return xlate.TR("TESTDATABASE"); } }
        public static string TestDbCreation { get { return xlate.TR("TestDbCreation"); } }
        public static string RubberstampExportPath { get { return xlate.TR("RubberstampExportPath"); } }

        /// <summary>Group names; the workspace gives administrator rights to groups named "admin...".</summary>
        public const string Administrator = "Administrator";
        public const string Readers = "Readers";
        public const string Editors = "Editors";

        /// <summary>Rights handed to PermissionsFunctions.CreateGroup: a text holding "read" gives read-only rows.</summary>
        public const string CanReadOnlyDesigns = "ReadOnly";
        public const string AllEditablePermissions = "Edit";

        /// <summary>Empties the permission tables of a database that already has them.</summary>
        public const string DELETE_FROM___ =
            "IF OBJECT_ID(N'[Permissions]') IS NOT NULL DELETE FROM [Permissions];\r\n" +
            "IF OBJECT_ID(N'[Users]') IS NOT NULL DELETE FROM [Users];\r\n" +
            "IF OBJECT_ID(N'[Groups]') IS NOT NULL DELETE FROM [Groups];";

        /// <summary>The statement that the wizard strips from the creation script, since the database already exists.</summary>
        public const string CREATEDATABASE = "CREATE DATABASE [Permissions];\r\n";

        /// <summary>Creates the permission tables (the data layer's permissions schema, in SQL Server's dialect).</summary>
        public const string Permissions_and_Projects___ = CREATEDATABASE +
            "IF OBJECT_ID(N'[Permissions]') IS NULL CREATE TABLE [Permissions] ([PermGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, [AllowAddNew] BIT DEFAULT 0, [GroupName] NVARCHAR(255), [Name] NVARCHAR(255), [AllowEdit] BIT DEFAULT 0, [AllowDelete] BIT DEFAULT 0);\r\n" +
            "IF OBJECT_ID(N'[Users]') IS NULL CREATE TABLE [Users] ([UserGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, [Group] NVARCHAR(255), [UserName] NVARCHAR(255));\r\n" +
            "IF OBJECT_ID(N'[Groups]') IS NULL CREATE TABLE [Groups] ([GroupGUID] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, [GroupName] NVARCHAR(255));";
    }
}
