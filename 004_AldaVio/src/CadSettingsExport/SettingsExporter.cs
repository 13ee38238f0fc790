/*
 * Builds DataTables of program settings and folder paths in code and saves each as an XML file
 * with its schema written inline, so a later ReadXml can restore the columns. ExportServerInfo and
 * funcCreateSupportPathFile list files and folders under the app data folder. ExportRenderSettings
 * records display values read from a static VectorDraw document component. The other methods write
 * tables with columns but no rows, or, in SaveTableToPath, the rows of the shipped project
 * settings, to a path the caller gives. Apart from that one component the methods share no state,
 * and each writes its own file.
 */
namespace CadSettingsExport
{
    using System.Data;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using ShellInterop;
    using VectorDraw.Professional.Components;

    internal static class SettingsExporter
    {

        /// <summary>
        /// Created once when the class is first used and shared by every call to
        /// ExportRenderSettings, which reads its Document's palette background and its grip, pick,
        /// cross and osnap values. Nothing in this class loads a drawing into it, so the exported
        /// values are whatever that document holds at the time of the call.
        /// </summary>
        private static vdDocumentComponent documentComponent = new vdDocumentComponent( );

        /// <summary>
        /// Writes SERVER_INFO as eleven rows with IDs 001 to 011, every column holding text because
        /// Columns.Add with a name alone makes string columns. INFORMATION and VALUE carry the same
        /// full path in each row, and the two type columns hold the same two looked-up words in
        /// every row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExportServerInfo()
        {
            var separator = Path.DirectorySeparatorChar.ToString();
            new DataTable( );
            // Every path below starts from this folder, and the result file is written here too.
            var appDataDir = AldaVio.CommonPaths.Paths.GetAppDataDir();

            // Each file name passes through xlate.TR before being joined, so the exported paths
            // use the name TR returns for each literal.
            var commandsFile = AldaVio.Translation.xlate.TR( "Commands.mac", null, null );
            var postExecuteFile = AldaVio.Translation.xlate.TR( "PostExecute.scr", null, null );
            var userInputsPostExecuteFile = AldaVio.Translation.xlate.TR( "UserInputsPostExecute.scr", null, null );
            var preExecuteFile = AldaVio.Translation.xlate.TR( "PreExecute.scr", null, null );
            var userInputsPreExecuteFile = AldaVio.Translation.xlate.TR( "UserInputsPreExecute.scr", null, null );
            var autoexecScriptFile = AldaVio.Translation.xlate.TR( "Autoexec.scr", null, null );
            var autoexecDrawingFile = AldaVio.Translation.xlate.TR( "Autoexec.dwg", null, null );
            var macroFile = AldaVio.Translation.xlate.TR( "Mac.xml", null, null );

            var serverInfo = new DataTable( "SERVER_INFO" );
            serverInfo.Columns.Add( "ID" );
            serverInfo.Columns.Add( "INFORMATION" );
            serverInfo.Columns.Add( "VALUE" );
            serverInfo.Columns.Add( "TYPE_OF_INFORMATION" );
            serverInfo.Columns.Add( "TYPE_OF_INFORMATION_VALUE" );
            // Example: with appDataDir "C:\Data" on Windows, row 001 gets "C:\Data\" followed by
            // TR's result for "Commands.mac", in both INFORMATION and VALUE.
            _ = serverInfo.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "001" ),
                    appDataDir + separator + commandsFile,
                    appDataDir + separator + commandsFile,
                    AldaVio.Translation.xlate.TR( "Path" ),
                    AldaVio.Translation.xlate.TR( "UserDataFolderFullPathFile" )
            } );
            _ = serverInfo.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "002" ),
                    appDataDir + separator + postExecuteFile,
                    appDataDir + separator + postExecuteFile,
                    AldaVio.Translation.xlate.TR( "Path" ),
                    AldaVio.Translation.xlate.TR( "UserDataFolderFullPathFile" )
            } );
            _ = serverInfo.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "003" ),
                    appDataDir + separator + userInputsPostExecuteFile,
                    appDataDir + separator + userInputsPostExecuteFile,
                    AldaVio.Translation.xlate.TR( "Path" ),
                    AldaVio.Translation.xlate.TR( "UserDataFolderFullPathFile" )
            } );
            // ID 004 holds the user-inputs pre-execute script and 005 the plain pre-execute
            // script, the reverse of the order the names are declared above, so code that looks
            // rows up by ID must keep these pairings.
            _ = serverInfo.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "004" ),
                    appDataDir + separator + userInputsPreExecuteFile,
                    appDataDir + separator + userInputsPreExecuteFile,
                    AldaVio.Translation.xlate.TR( "Path" ),
                    AldaVio.Translation.xlate.TR( "UserDataFolderFullPathFile" )
            } );
            _ = serverInfo.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "005" ),
                    appDataDir + separator + preExecuteFile,
                    appDataDir + separator + preExecuteFile,
                    AldaVio.Translation.xlate.TR( "Path" ),
                    AldaVio.Translation.xlate.TR( "UserDataFolderFullPathFile" )
            } );
            _ = serverInfo.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "006" ),
                    appDataDir + separator + autoexecScriptFile,
                    appDataDir + separator + autoexecScriptFile,
                    AldaVio.Translation.xlate.TR( "Path" ),
                    AldaVio.Translation.xlate.TR( "UserDataFolderFullPathFile" )
            } );
            _ = serverInfo.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "007" ),
                    appDataDir + separator + autoexecDrawingFile,
                    appDataDir + separator + autoexecDrawingFile,
                    AldaVio.Translation.xlate.TR( "Path" ),
                    AldaVio.Translation.xlate.TR( "UserDataFolderFullPathFile" )
            } );
            // Row 008 is the only row not built from appDataDir; its path comes from the shell
            // special-folder lookup, which is called twice, once per column.
            _ = serverInfo.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "008" ),
                    ShellFolderNative.GetSpecialFolderPath( 46 ),
                    ShellFolderNative.GetSpecialFolderPath( 46 ),
                    AldaVio.Translation.xlate.TR( "Path" ),
                    AldaVio.Translation.xlate.TR( "UserDataFolderFullPathFile" )
            } );
            _ = serverInfo.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "009" ),
                    appDataDir + separator + macroFile,
                    appDataDir + separator + macroFile,
                    AldaVio.Translation.xlate.TR( "Path" ),
                    AldaVio.Translation.xlate.TR( "UserDataFolderFullPathFile" )
            } );
            // Rows 010 and 011 both record the app data folder itself rather than a file inside
            // it.
            _ = serverInfo.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "010" ),
                    appDataDir,
                    appDataDir,
                    AldaVio.Translation.xlate.TR( "Path" ),
                    AldaVio.Translation.xlate.TR( "UserDataFolderFullPathFile" )
            } );
            _ = serverInfo.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "011" ),
                    appDataDir,
                    appDataDir,
                    AldaVio.Translation.xlate.TR( "Path" ),
                    AldaVio.Translation.xlate.TR( "UserDataFolderFullPathFile" )
            } );
            // WriteSchema puts the table's schema ahead of the rows in the same file, letting a
            // reader rebuild the five string columns before loading values; the output file name
            // also passes through TR.
            serverInfo.WriteXml( string.Concat( appDataDir, Path.DirectorySeparatorChar.ToString( ), AldaVio.Translation.xlate.TR( "ServerInfoPath.xml" ) ), XmlWriteMode.WriteSchema );
        }

        /// <summary>
        /// Writes INIT_VALUES to the user data folder, not the app data folder that
        /// ExportServerInfo uses, as ten rows, 001 to 010, with VALUE and VALUE_DRAWING always set
        /// to the same text. IDs and INFORMATION go through TR, while TYPE is a literal tag such as
        /// "bool", "Int" or "FileImageGrip".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExportRenderSettings()
        {
            var separator = Path.DirectorySeparatorChar.ToString();
            new DataTable( );
            var userDataDir = AldaVio.CommonPaths.Paths.GetUserDataDir( );

            var initValues = new DataTable( "INIT_VALUES" );
            var colorText = new StringBuilder( );

            initValues.Columns.Add( "ID" );
            initValues.Columns.Add( "VALUE" );
            initValues.Columns.Add( "VALUE_DRAWING" );
            initValues.Columns.Add( "INFORMATION" );
            initValues.Columns.Add( "TYPE" );
            // Rows 001, 002 and 009 are fixed and do not read the document: 001 stores the literal
            // "F", while 002 and 009 store true.ToString(), which is "True".
            _ = initValues.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "001" ),
                    "F",
                    "F",
                    AldaVio.Translation.xlate.TR( "DrawOsn" ),
                    "bool"
            } );
            _ = initValues.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "002" ),
                    true.ToString( ),
                    true.ToString( ),
                    AldaVio.Translation.xlate.TR( "AppOrthoMod" ),
                    "bool"
            } );
            // Colors are stored as "red:R;green:G;blue:B;" with each channel written as a decimal
            // number; for example, a white background gives "red:255;green:255;blue:255;".
            _ = colorText.Append( "red:" );
            _ = colorText.Append( documentComponent.Document.Palette.Background.R.ToString( ) );
            _ = colorText.Append( ";green:" );
            _ = colorText.Append( documentComponent.Document.Palette.Background.G.ToString( ) );
            _ = colorText.Append( ";blue:" );
            _ = colorText.Append( documentComponent.Document.Palette.Background.B.ToString( ) );
            _ = colorText.Append( ";" );
            _ = initValues.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "003" ),
                    colorText.ToString( ),
                    colorText.ToString( ),
                    AldaVio.Translation.xlate.TR( "DrawingColor" ),
                    "DrawingBackground"
            } );
            // CrossSize, GripSize and PickSize are each written with their own ToString, so the
            // text follows whatever type the component gives them.
            _ = initValues.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "004" ),
                    documentComponent.Document.GlobalRenderProperties.CrossSize.ToString( ),
                    documentComponent.Document.GlobalRenderProperties.CrossSize.ToString( ),
                    AldaVio.Translation.xlate.TR( "BoxCross" ),
                    "CrossSize"
            } );
            _ = initValues.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "005" ),
                    documentComponent.Document.GlobalRenderProperties.GripSize.ToString( ),
                    documentComponent.Document.GlobalRenderProperties.GripSize.ToString( ),
                    AldaVio.Translation.xlate.TR( "GripSize" ),
                    "Int"
            } );
            // A fresh builder is needed here, because appending to the old one would put the grip
            // color after the background color text and give row 006 both colors in one string.
            colorText = new StringBuilder( );
            _ = colorText.Append( "red:" );
            _ = colorText.Append( documentComponent.Document.GlobalRenderProperties.GripColor.R.ToString( ) );
            _ = colorText.Append( ";green:" );
            _ = colorText.Append( documentComponent.Document.GlobalRenderProperties.GripColor.G.ToString( ) );
            _ = colorText.Append( ";blue:" );
            _ = colorText.Append( documentComponent.Document.GlobalRenderProperties.GripColor.B.ToString( ) );
            _ = colorText.Append( ";" );
            _ = initValues.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "006" ),
                    colorText.ToString( ),
                    colorText.ToString( ),
                    AldaVio.Translation.xlate.TR( "GripColor" ),
                    "FileImageGrip"
            } );
            _ = initValues.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "007" ),
                    documentComponent.Document.GlobalRenderProperties.PickSize.ToString( ),
                    documentComponent.Document.GlobalRenderProperties.PickSize.ToString( ),
                    AldaVio.Translation.xlate.TR( "PickAperture" ),
                    "Int"
            } );
            // Unlike the fixed rows, this row reflects the document's current
            // DisableShowPrinterPaper setting.
            _ = initValues.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "008" ),
                    documentComponent.Document.DisableShowPrinterPaper.ToString( ),
                    documentComponent.Document.DisableShowPrinterPaper.ToString( ),
                    AldaVio.Translation.xlate.TR( "BoxPaperPlot" ),
                    "bool"
            } );
            _ = initValues.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "009" ),
                    true.ToString( ),
                    true.ToString( ),
                    AldaVio.Translation.xlate.TR( "Undo" ),
                    "bool"
            } );
            // Reset again so the osnap color text starts empty, as was done for the grip color.
            colorText = new StringBuilder( );
            _ = colorText.Append( "red:" );
            _ = colorText.Append( documentComponent.Document.GlobalRenderProperties.OsnapColor.R.ToString( ) );
            _ = colorText.Append( ";green:" );
            _ = colorText.Append( documentComponent.Document.GlobalRenderProperties.OsnapColor.G.ToString( ) );
            _ = colorText.Append( ";blue:" );
            _ = colorText.Append( documentComponent.Document.GlobalRenderProperties.OsnapColor.B.ToString( ) );
            _ = colorText.Append( ";" );
            _ = initValues.Rows.Add( new object[]
            {
                    AldaVio.Translation.xlate.TR( "010" ),
                    colorText.ToString( ),
                    colorText.ToString( ),
                    AldaVio.Translation.xlate.TR( "OsnapMarkerColor" ),
                    "FileImageGrip"
            } );
            // Written with its schema inline, replacing any existing file at this path.
            initValues.WriteXml( string.Concat( userDataDir, separator, AldaVio.Translation.xlate.TR( "InitValues.xml" ) ), XmlWriteMode.WriteSchema );
        }

        /// <summary>
        /// Saves a blank ICON template to filePath with its schema inline, overwriting any file
        /// already there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteUserTemplate(string filePath)
        {
            new DataTable( );
            AldaVio.CommonPaths.Paths.GetUserDataDir( );

            var iconTable = new DataTable( "ICON" );
            // The columns GetProjectSetting and SetProjectSetting look settings up by, first since
            // a new setting's row is filled by position.
            _ = iconTable.Columns.Add( "SETTINGNAME" );
            _ = iconTable.Columns.Add( "Value" );
            _ = iconTable.Columns.Add( "ICON_NAME" );
            _ = iconTable.Columns.Add( "FULL_PATH" );
            // No rows are added, so the file holds only the schema and reading it back yields an
            // empty ICON table with these four columns.
            iconTable.WriteXml( filePath, XmlWriteMode.WriteSchema );
        }

        /// <summary>
        /// Saves a blank WWW_SITES template, with two string columns and no rows, to filePath with
        /// its schema inline, overwriting any file already there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteAppTemplate(string filePath)
        {
            new DataTable( );
            AldaVio.CommonPaths.Paths.GetAppDataDir();

            var sitesTable = new DataTable( "WWW_SITES" );
            _ = sitesTable.Columns.Add( "NAME" );
            _ = sitesTable.Columns.Add( "HYPERLINK" );
            sitesTable.WriteXml( filePath, XmlWriteMode.WriteSchema );
        }

        /// <summary>
        /// Saves the shipped project settings as a LIQUIDS table at filePath. With a null or empty
        /// filePath it returns before reading or writing anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveTableToPath(string filePath)
        {
            new DataTable( );
            var liquidsTable = new DataTable( "LIQUIDS" );
            // The columns GetProjectSetting and SetProjectSetting look settings up by.
            _ = liquidsTable.Columns.Add( "SETTINGNAME" );
            _ = liquidsTable.Columns.Add( "Value" );
            if (string.IsNullOrEmpty( filePath ) )
            {
                return;
            }

            // A new project starts from the project settings shipped beside the program.
            var shipped = new DataSet( );
            // The shipped file is found relative to the assembly's folder, under DefaultSettings
            // and Project. If it is missing or is not well-formed XML, ReadXml throws and nothing
            // is written.
            _ = shipped.ReadXml( Path.Combine( AldaVio.ApplicationPaths.GetAssemblyPath( ), "DefaultSettings", "Project", "projectsettings.config" ) );
            // Only the DataSet's first table is merged, and if the file yields no table, Tables[0]
            // throws. Merge appends the shipped rows and, under its default schema handling, adds
            // any shipped columns that LIQUIDS lacks, so the saved table can hold more than the
            // two columns declared above.
            liquidsTable.Merge( shipped.Tables[0] );
            // The file at filePath is replaced with the merged rows and their schema.
            liquidsTable.WriteXml( filePath, XmlWriteMode.WriteSchema );
        }

        /// <summary>
        /// folderPath is joined to the file name with no separator, so it must end with one:
        /// "C:\data\" gives "C:\data\GALVAVIKSpatial.xsd", while "C:\data" gives
        /// "C:\dataGALVAVIKSpatial.xsd".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteWideTemplate(string folderPath)
        {
            new DataTable( );
            AldaVio.CommonPaths.Paths.GetUserDataDir( );

            // Twelve string columns and no rows, so the written file is an empty RESOURCES
            // template.
            var resourcesTable = new DataTable( "RESOURCES" );
            _ = resourcesTable.Columns.Add( "ID" );
            _ = resourcesTable.Columns.Add( "RESOURCE" );
            _ = resourcesTable.Columns.Add( "PHONE" );
            _ = resourcesTable.Columns.Add( "FAX" );
            _ = resourcesTable.Columns.Add( "ADDRESS" );
            _ = resourcesTable.Columns.Add( "POST" );
            _ = resourcesTable.Columns.Add( "CITY" );
            _ = resourcesTable.Columns.Add( "PREFECTURE_ORESIDENCE" );
            _ = resourcesTable.Columns.Add( "WEBSITE" );
            _ = resourcesTable.Columns.Add( "EMAIL" );
            _ = resourcesTable.Columns.Add( "DESCRIPTION" );
            _ = resourcesTable.Columns.Add( "COMMERCIAL_TITLE" );
            // Despite the .xsd ending, WriteXml with WriteSchema writes an XML data document with
            // its schema inline, not a bare schema.
            resourcesTable.WriteXml( folderPath + "GALVAVIKSpatial.xsd", XmlWriteMode.WriteSchema );
        }

        /// <summary>
        /// Writes the support path table that Paths.GetSupportPath reads (column 1 the path, column
        /// 2 the default, column 4 the ID), one row for each ID the program looks up or sets, each a folder
        /// under the app data folder (the databases' IDs the folder itself), and makes the folders.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void funcCreateSupportPathFile()
        {
            // Every support folder is resolved under this folder.
            var appDataDir = AldaVio.CommonPaths.Paths.GetAppDataDir();
            var supportPaths = new DataTable( "SUPPORT_PATHS" );
            supportPaths.Columns.Add( "ID" );
            supportPaths.Columns.Add( "INFORMATION" );
            supportPaths.Columns.Add( "VALUE" );
            supportPaths.Columns.Add( "TYPE_OF_INFORMATION" );
            supportPaths.Columns.Add( "TYPE_OF_INFORMATION_VALUE" );
            // Each pair is {lookup ID, folder under app data}. The lookup ID goes into
            // TYPE_OF_INFORMATION_VALUE unchanged, so keys like "..\Projects" are only names, not
            // paths. Several IDs share one folder: "Projects", "My Projects" and "..\Projects" all
            // map to the Projects folder.
            string[,] folders =
            {
                { "Global.vdb", "" }, { "Permissions.vdb", "" }, { "", "" }, { "App", "" },
                { "Templates", "Templates" }, { "Projects", "Projects" }, { "My Projects", "Projects" }, { @"..\Projects", "Projects" },
                { "%BLOCKS%", "Blocks" }, { "Cables", "Cables" }, { "Common Files", "CommonFiles" },
                { @"CommonFiles\Equipment\3D", @"CommonFiles\Equipment\3D" }, { @"CommonFiles\Equipment\Graphic", @"CommonFiles\Equipment\Graphic" },
                { @"CommonFiles\Equipment\Graphic - Concept", @"CommonFiles\Equipment\Graphic - Concept" },
                { @"CommonFiles\Equipment\Graphic - Low detail", @"CommonFiles\Equipment\Graphic - Low detail" },
                { "Equipment Database Library", "Equipment Database Library" },
                { "AldaVio_Cable_Galvavik_System_Shapes_Pack", "AldaVio_Cable_Galvavik_System_Shapes_Pack" },
                { "SAMP_COMP_PATH", "SampleComponents" }, { @"..\SampleComponents", "SampleComponents" }, { @"..\Macros", "Macros" },
                { @"..\Inches", "Inches" }, { @"..\Metric", "Metric" }, { @"..\SysDwgs", "SysDwgs" },
                { AldaVio.CommandActions.IM_CMD_TITLE_INSERT_STYLE, "Insert Styles" }, { AldaVio.ProgramAppName.CommonPathAutoContributeEmailOutBox, "Support" },
                { AldaVio.StringTable.Get( 446158 ), "Support" }, { AldaVio.StringTable.Get( 446708 ), "Support" }
            };
            // Row IDs come from position: the 27 pairs give "001" to "027", and inserting a pair
            // mid-list renumbers every later row. Example: i = 4 is {"Templates","Templates"},
            // giving ID "005", the folder appDataDir plus Templates, and the lookup ID
            // "Templates".
            for (int i = 0; i < folders.GetLength( 0 ); i++ )
            {
                // Backslashes in the stored folder become the platform separator before combining,
                // so entries such as CommonFiles\Equipment\3D turn into real nested folders on any
                // platform.
                var folder = Path.Combine( appDataDir, folders[i, 1].Replace( '\\', Path.DirectorySeparatorChar ) );
                // CreateDirectory does nothing when the folder already exists, and it also makes
                // missing parent folders, so rerunning the method or repeating a folder causes no
                // error. If it throws, the loop stops and no support path file is written, though
                // the folders made so far remain.
                Directory.CreateDirectory( folder );
                _ = supportPaths.Rows.Add( new object[] { ( i + 1 ).ToString( "000" ), folder, folder, AldaVio.Translation.xlate.TR( "Path" ), folders[i, 0] } );
            }
            // Written only after all folders exist, to the path Paths.GetSupportPathFilePath
            // gives, replacing any earlier file.
            supportPaths.WriteXml( AldaVio.CommonPaths.Paths.GetSupportPathFilePath( ), XmlWriteMode.WriteSchema );
        }
    }

}
