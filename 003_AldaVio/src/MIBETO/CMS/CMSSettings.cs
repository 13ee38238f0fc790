/*
 * Holds the plugin's configuration at three scopes (application, user and project), each a nested
 * GALVAVIKAppConfiguration subclass owned by one CMSSettings instance bound to a Workspace. The
 * constructor loads application and user keys from the file paths in the workspace settings. It
 * then builds the project scope and rebuilds it whenever the workspace reports a change of current
 * project connection. Each nested class keeps a back reference to its owner, so its own Save can
 * reach the workspace path, while the owner's Save methods write each scope to its file. Project
 * values start from defaults set in their constructor, and ReadKeysFromConfig is called on that
 * instance only when a connection exists.
 */
using System;
using GALVAVIK.Utils;
using VectorDraw.Geometry;
using System.Drawing;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;

namespace AldaVio.MIBETO.CMS
{
    public class CMSSettings
    {
        /// <summary>
        /// Supplies the settings file paths and the project-change event; the nested classes reach
        /// this private field through their Settings back reference, which C# allows because nested
        /// types may use the outer type's private members.
        /// </summary>
        Workspace workSpace;
        public CMSSettings(Workspace ws)
        {
            workSpace = ws;
            // Subscribed before any scope exists; from then on every connection change replaces
            // ProjectLevelSettings with a new object.
            workSpace.CurrentProjectConnectionChanged += new AldaVio.Delegates.WCCurrentProjectChangedDelegate(workSpace_CurrentProjectConnectionChanged);
            
            AppLevelSettings = new CMSAppSettings(this);
            // The scope object is created first because reading is a method on it; the path is
            // taken from workSpace.Settings at this moment.
            AppLevelSettings.ReadKeysFromConfig(workSpace.Settings.ApplicationSettingsFilePath);

            UserLevelSettings = new CMSUserLevelSettings(this);
            UserLevelSettings.ReadKeysFromConfig(workSpace.Settings.UserSettingsFilePath);

            // Gives the property a value before the handler call below, which assigns it again in
            // both of its branches.
            ProjectLevelSettings = new CMSProjectLevelSettings(this);
            // Calls the handler directly, with null sender and arguments that it never reads, so
            // project keys are loaded if a connection already exists at startup instead of waiting
            // for the first event.
            workSpace_CurrentProjectConnectionChanged(null, null);
        }

        /// <summary>
        /// Both branches build a fresh CMSProjectLevelSettings, so values from the previous project
        /// are dropped and the constructor defaults come back. Only with a live connection are keys
        /// then read from ProjectSettingsFilePath. Code holding an earlier ProjectLevelSettings
        /// reference keeps the old object, so read the property again after a project change.
        /// </summary>
        void workSpace_CurrentProjectConnectionChanged(object sender, AldaVio.Delegates.WCCurrentProjectChangedEventArgs e)
        {
            if (workSpace.CurrentProjectConnection == null)
            {
                ProjectLevelSettings = new CMSProjectLevelSettings(this);
            }
            else
            {
                ProjectLevelSettings = new CMSProjectLevelSettings(this);
                ProjectLevelSettings.ReadKeysFromConfig(workSpace.Settings.ProjectSettingsFilePath);
            }
        }

        /// <summary>
        /// Public setters let callers swap a scope object; the Save methods act on whatever
        /// instance the property holds when they are called.
        /// </summary>
        public CMSAppSettings AppLevelSettings
        { get; set; }
        public CMSUserLevelSettings UserLevelSettings
        { get; set; }
        public CMSProjectLevelSettings ProjectLevelSettings
        { get; set; }

        /// <summary>
        /// Same write as CMSAppSettings.Save, reached from the owner instead of the scope object.
        /// </summary>
        public void SaveApplicationSettings()
        {
            AppLevelSettings.WriteKeysToConfig(workSpace.Settings.ApplicationSettingsFilePath);
        }

        public void SaveUserSettings()
        {
            UserLevelSettings.WriteKeysToConfig(workSpace.Settings.UserSettingsFilePath);
        }

        /// <summary>
        /// Guards on CurrentProjectLocation rather than CurrentProjectConnection; when the location
        /// is null the call returns without writing anything.
        /// </summary>
        public void SaveProjectSettings()
        {
            if (workSpace.CurrentProjectLocation != null)
            {
                ProjectLevelSettings.WriteKeysToConfig(workSpace.Settings.ProjectSettingsFilePath);
            }
        }

        /// <summary>
        /// Defines settings for the Backbone and Circuit Manager plugin - These settings affect the plugin at the Application Level
        /// </summary>
        [Serializable]
        public class CMSAppSettings : GALVAVIKAppConfiguration
        {
            /// <summary>
            /// Save depends on this back reference, so Settings must be non-null before Save is
            /// called.
            /// </summary>
            public CMSAppSettings(CMSSettings settings)
                : base(true)
            {
                Settings = settings;
            }


            /// <summary>
            /// Resolves the path through the owner on each call, so it uses whatever
            /// ApplicationSettingsFilePath holds at that time.
            /// </summary>
            public void Save()
            {
                WriteKeysToConfig(Settings.workSpace.Settings.ApplicationSettingsFilePath);
            }

            public CMSSettings Settings
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Defines settings for the Backbone and Circuit Manager plugin - These settings affect the plugin at the User Level
        /// </summary>
        [Serializable]
        public class CMSUserLevelSettings : GALVAVIKAppConfiguration
        {

            public CMSUserLevelSettings(CMSSettings settings)
                : base(true)
            {
                Settings = settings;
            }

            /// <summary>
            /// Like the application scope's Save, but writes to UserSettingsFilePath through the
            /// same back reference.
            /// </summary>
            public void Save()
            {
                WriteKeysToConfig(Settings.workSpace.Settings.UserSettingsFilePath);
            }
            public CMSSettings Settings
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Defines settings for the Backbone and Circuit Manager plugin - These settings affect the plugin at the Project Level
        /// </summary>
        [Serializable]
        public class CMSProjectLevelSettings : GALVAVIKAppConfiguration
        {
            /// <summary>
            /// Sets every default in one place. These are the values ProjectLevelSettings holds
            /// when no project connection exists, and the starting point before ReadKeysFromConfig
            /// when one does.
            /// </summary>
            public CMSProjectLevelSettings(CMSSettings settings)
                : base(true)
            {
                Settings = settings;
                // Copied from the workspace once, at construction, so it names the project file
                // current when this instance was built; settings must be non-null here.
                FileNameAndPath = settings.workSpace.Settings.ProjectSettings.FileNameAndPath;

                cmsbbLocationMarkerSpacing = 5;
                cmsbbLocationMarkerTextHeight = 25;
                // Colors are kept as text built by ColorHelper from a vdColor (light green here),
                // so every ColorString property holds a string rather than a vdColor object.
                cmsbbLocationMarkerColorString = ColorHelper.ColorToStringBuilder(new vdColor(Color.LightGreen)).ToString();
                cmsbbJunctionDotRadius = 12;
                cmsbbShowTitle = true;
                cmsbbTitleBlockPosition = ObjectPositions.BottomLeft;
                cmsbbShowTimeStamp = true;
                cmsbbTitleTextHeight = 50;
                // Points are stored as the text of gPoint.ToString, not as gPoint values; this
                // offset is 0 on the first coordinate and -1 on the second.
                cmsbbTitleOffset = new gPoint(0, -1).ToString();
                cmsbbColorBySignal = true;
                cmsbbShowDirectionalColor = true;
                cmsbbShowBBStats = true;
                cmsbbVerticalBBSpacing = 1;
                // Uses composite-format indexes 0 and 4 to 9 only, so if formatted with
                // String.Format, fewer than ten arguments throw FormatException. In this literal
                // each \\ yields one backslash, and \\n yields a backslash followed by n, not a
                // line break, unlike the \r\n breaks in the title text.
                cmsbbCenterLabelFormatString = "{0} SM({4}\\{5}\\{6})\\nMM({7}\\{8}\\{9})";
                cmsbbCenterLabelOffset = new gPoint(0, 0).ToString();
                cmsbbCenterLabelTextHeight = 25;
                cmsbbShowSysNames = true;
                cmsbbSysNameTextRotationAngle = 45;
                cmsbbSysNameTextHeight = 25;
                cmsbbSysNameTextOffset = new gPoint(0, 0).ToString();
                // Contains real CR-LF breaks, giving five lines, the second of them empty.
                cmsbbTitleText = "All Backbones\r\n\r\nLegend:\r\nBackbone # (Strand Count \\ Available Strands \\ Dead Strands)\r\nDead Strands Show in Available Strand Count";
                cmsbbBackboneColorString = ColorHelper.ColorToStringBuilder(new vdColor(Color.Blue)).ToString();

                // In these formats {0} is the first argument. The jumper and horizontal formats
                // take three values each, so J{0}.{1}.{2} with 3, 1 and 2 gives J3.1.2.
                cmsBackboneNumberFormat = "B{0}";
                cmsCircuitNumberFormat = "{0}";
                cmsJumperNumberFormat = "J{0}.{1}.{2}";
                cmsHorizontalNumberFormat = "H{0}.{1}.{2}";
                cmsJumperManu = "GENERIC";
                cmsJumperPN = "GENERIC";
                cmsHCableManu = "GENERIC";
                cmsHCablePN = "GENERIC";
                // Backbones and circuits share the same default status text.
                cmsbbDefaultNewStatus = "PROPOSED";
                cmscktDefaultNewStatus = "PROPOSED";

                cmscktShowTitle = true;
                cmscktTitleBlockPosition = ObjectPositions.BottomLeft;
                cmscktShowTimeStamp = true;
                cmscktTitleTextHeight = 50;
                cmscktTitleOffset = new gPoint(0, -1).ToString();
                // The title is the first format argument alone.
                cmscktTitleText = "{0}";
                // Source, middle and destination each have their own shape index, width and color,
                // all starting from the same values.
                cmscktSRCShapeIdx = 0;
                cmscktMidShapeIdx = 0;
                cmscktDestShapeIdx = 0;
                cmscktSRCBodyWidth = 500;
                cmscktMidBodyWidth = 500;
                cmscktDestBodyWidth = 500;
                cmscktSRCBodyColorString = ColorHelper.ColorToStringBuilder(new vdColor(Color.Blue)).ToString();
                cmscktMidBodyColorString = ColorHelper.ColorToStringBuilder(new vdColor(Color.Blue)).ToString();
                cmscktDestBodyColorString = ColorHelper.ColorToStringBuilder(new vdColor(Color.Blue)).ToString();
                // Backbone, jumper and horizontal cable colors default to ByLayer instead of a
                // fixed color, but are stored as text in the same way.
                cmscktBackboneColorString = ColorHelper.ColorToStringBuilder(new vdColor(vdColor.ColorType.ByLayer)).ToString();
                cmscktJumperColorString = ColorHelper.ColorToStringBuilder(new vdColor(vdColor.ColorType.ByLayer)).ToString();
                cmscktHCableColorString = ColorHelper.ColorToStringBuilder(new vdColor(vdColor.ColorType.ByLayer)).ToString();

                cmsOutputBackboneFormatString = "BB{0}";
                cmsOutputCircuitFormatString = "CKT{0}";

                cmscktShowAttenuationLabels = false;
                cmscktShowJumperLenLabels = false;
                cmscktShowBackboneLenLabels = false;
                cmscktShowBackBoneNumbers = true;
                cmscktShowJumperNumbers = true;
                cmscktShowLength = true;

                // Pipe-separated Name:number pairs. The same default text is repeated for source,
                // middle, destination and cmsbbriserDescriptorLocations, so each copy changes
                // independently.
                cmscktPiSrcDecriptorString = "SysName:13|Manufacturer:17|EquipmentName:18|Alias:16|Location:12|Description:-1|User1:-1|User2:-1|User3:-1|User4:-1|DescriptorHOffset:25|DescriptorVSpacing:30";
                cmscktPiMidDecriptorString = "SysName:13|Manufacturer:17|EquipmentName:18|Alias:16|Location:12|Description:-1|User1:-1|User2:-1|User3:-1|User4:-1|DescriptorHOffset:25|DescriptorVSpacing:30";
                cmscktPiDestDecriptorString = "SysName:13|Manufacturer:17|EquipmentName:18|Alias:16|Location:12|Description:-1|User1:-1|User2:-1|User3:-1|User4:-1|DescriptorHOffset:25|DescriptorVSpacing:30";
                cmscktAvoidOtherCables = true;

                cmsbbShowCenterLabel = true;

                cmscktMaxCols = 20;
                cmscktRowSpacing = 20;

                // Last-used values start empty rather than null.
                cmscktLastCFEAlias = string.Empty;
                cmscktLastCFEEquip = string.Empty;
                cmscktLastCFELocation = string.Empty;
                cmscktLastCFEManu = string.Empty;

                // Line weights follow the layer unless changed.
                cmscktBBLineWeight = VdConstLineWeight.LW_BYLAYER;

                // Export paths start empty and all three Use flags start false, so no template or
                // post-process script is referenced by default.
                ExportTemplatePath = string.Empty;
                ExportCircuitPostProcScriptPath = string.Empty;
                ExportBackbonePostProcScriptPath = string.Empty;
                UseCircuitExportPostProcess = false;
                UseBackboneExportPostProcess = false;
                UseExportTemplate = false;

                // RiserDiagram is the default display mode and is followed by the cmsbbriser
                // defaults.
                BackboneDisplayMode = BackBoneDisplayModes.RiserDiagram;
                cmsbbriserMaxCols = 10;
                cmsbbriserColSpacing = 20;
                cmsbbriserMinimumRowHeight = 10;
                cmsbbriserBodyWidth = 500;
                cmsbbriserBodyColorString = ColorHelper.ColorToStringBuilder(new vdColor(vdColor.ColorType.ByLayer)).ToString();
                cmsbbriserDescriptorLocations = "SysName:13|Manufacturer:17|EquipmentName:18|Alias:16|Location:12|Description:-1|User1:-1|User2:-1|User3:-1|User4:-1|DescriptorHOffset:25|DescriptorVSpacing:30";
                cmsbbriserApplyJumps = false;
                cmsbbriserShowTerminals = true;
                cmsbbriserTerminalOffset = 300;
                cmsbbriserAvoidOtherCables = true;

                // Line type is stored as a name string, unlike the line weight, which uses the
                // VdConstLineWeight enum.
                cmsbbLocationMarkerLineTypeString = "Solid";
                cmsbbLocationMarkerLineWeight = VdConstLineWeight.LW_BYLAYER;
                cmsbbLocationMarkerPenWidth = 10;

                cmsbbriserShowUnresolvedRoutes = true;

                // Same point-as-text form and value as the title offsets.
                cmsbbLocationMarkerTextOffset = new gPoint(0, -1).ToString();

                cmscktTextHt = 25;
                cmsbbTextHt = 25;

                cmscktMergeAndCenter = true;

                cmscktBodyPenWidth = 1;
                cmsbbriserBodyPenWidth = 1;
            }

            /// <summary>
            /// Back reference to the owner, set only by the constructor; the constructor reads
            /// through the parameter directly, not through this property.
            /// </summary>
            public CMSSettings Settings
            {
                get;
                set;
            }

            /// <summary>
            /// Each property has a public getter and setter, with its default assigned in the
            /// constructor above; declaration order here differs from assignment order there.
            /// </summary>
            public int cmsbbLocationMarkerSpacing { get; set; }
            public int cmsbbLocationMarkerTextHeight { get; set; }
            public string cmsbbLocationMarkerColorString { get; set; }
            public int cmsbbJunctionDotRadius { get; set; }
            public bool cmsbbShowTitle { get; set; }
            public ObjectPositions cmsbbTitleBlockPosition { get; set; }
            public bool cmsbbShowTimeStamp { get; set; }
            public int cmsbbTitleTextHeight { get; set; }
            public string cmsbbTitleOffset { get; set; }
            public bool cmsbbColorBySignal { get; set; }
            public bool cmsbbShowDirectionalColor { get; set; }
            public bool cmsbbShowBBStats { get; set; }
            /// <summary>
            /// A double, unlike the integer sizes around it; the default is 1.
            /// </summary>
            public double cmsbbVerticalBBSpacing { get; set; }
            public string cmsbbCenterLabelFormatString { get; set; }
            public string cmsbbCenterLabelOffset { get; set; }
            public int cmsbbCenterLabelTextHeight { get; set; }
            public bool cmsbbShowSysNames { get; set; }
            public int cmsbbSysNameTextRotationAngle { get; set; }
            public int cmsbbSysNameTextHeight { get; set; }
            public string cmsbbSysNameTextOffset { get; set; }
            public string cmsbbTitleText { get; set; }
            public string cmsbbBackboneColorString { get; set; }
            /// <summary>
            /// The only property whose default comes from the workspace rather than a constant.
            /// </summary>
            public string FileNameAndPath { get; set; }
            public string cmsBackboneNumberFormat { get; set; }
            public string cmsCircuitNumberFormat { get; set; }
            public string cmsJumperNumberFormat { get; set; }
            public string cmsHorizontalNumberFormat { get; set; }
            public string cmsJumperManu { get; set; }
            public string cmsJumperPN { get; set; }
            public string cmsHCableManu { get; set; }
            public string cmsHCablePN { get; set; }
            public string cmsbbDefaultNewStatus { get; set; }
            public string cmscktDefaultNewStatus { get; set; }
            public bool cmscktShowTitle { get; set; }
            public ObjectPositions cmscktTitleBlockPosition { get; set; }
            public bool cmscktShowTimeStamp { get; set; }
            public int cmscktTitleTextHeight { get; set; }
            public string cmscktTitleOffset { get; set; }
            public string cmscktTitleText { get; set; }
            public int cmscktSRCShapeIdx { get; set; }
            public int cmscktMidShapeIdx { get; set; }
            public int cmscktDestShapeIdx { get; set; }
            public int cmscktSRCBodyWidth { get; set; }
            public int cmscktMidBodyWidth { get; set; }
            public int cmscktDestBodyWidth { get; set; }
            public string cmscktSRCBodyColorString { get; set; }
            public string cmscktMidBodyColorString { get; set; }
            public string cmscktDestBodyColorString { get; set; }
            public string cmscktBackboneColorString { get; set; }
            public string cmscktJumperColorString { get; set; }
            public string cmscktHCableColorString { get; set; }
            public string cmsOutputCircuitFormatString { get; set; }
            public string cmsOutputBackboneFormatString { get; set; }
            public bool cmscktShowAttenuationLabels { get; set; }
            public bool cmscktShowJumperLenLabels { get; set; }
            public bool cmscktShowBackboneLenLabels { get; set; }
            public bool cmscktShowJumperNumbers { get; set; }
            public bool cmscktShowBackBoneNumbers { get; set; }
            public bool cmscktShowLength { get; set; }
            public string cmscktPiSrcDecriptorString { get; set; }
            public string cmscktPiMidDecriptorString { get; set; }
            public string cmscktPiDestDecriptorString { get; set; }
            public bool cmscktAvoidOtherCables { get; set; }
            public bool cmsbbShowCenterLabel { get; set; }
            public int cmscktMaxCols { get; set; }
            public int cmscktRowSpacing { get; set; }
            public string cmscktLastCFEManu { get; set; }
            public string cmscktLastCFEEquip { get; set; }
            public string cmscktLastCFEAlias { get; set; }
            public string cmscktLastCFELocation { get; set; }
            public VdConstLineWeight cmscktBBLineWeight { get; set; }
            public string ExportTemplatePath { get; set; }
            public string ExportCircuitPostProcScriptPath { get; set; }
            public string ExportBackbonePostProcScriptPath { get; set; }
            public Boolean UseExportTemplate { get; set; }
            public bool UseCircuitExportPostProcess { get; set; }
            public bool UseBackboneExportPostProcess { get; set; }
            public BackBoneDisplayModes BackboneDisplayMode { get; set; }
            public int cmsbbriserMaxCols { get; set; }
            public int cmsbbriserColSpacing { get; set; }
            public int cmsbbriserMinimumRowHeight { get; set; }
            public int cmsbbriserBodyWidth { get; set; }
            public string cmsbbriserBodyColorString { get; set; }
            public string cmsbbriserDescriptorLocations { get; set; }
            public bool cmsbbriserApplyJumps { get; set; }
            public bool cmsbbriserShowTerminals { get; set; }
            public int cmsbbriserTerminalOffset { get; set; }
            public bool cmsbbriserAvoidOtherCables { get; set; }
            public string cmsbbLocationMarkerLineTypeString { get; set; }
            public VdConstLineWeight cmsbbLocationMarkerLineWeight { get; set; }
            public int cmsbbLocationMarkerPenWidth { get; set; }
            public bool cmsbbriserShowUnresolvedRoutes { get; set; }
            public string cmsbbLocationMarkerTextOffset { get; set; }
            public int cmscktTextHt { get; set; }
            public int cmsbbTextHt { get; set; }
            public bool cmscktMergeAndCenter { get; set; }
            public int cmscktBodyPenWidth { get; set; }
            public int cmsbbriserBodyPenWidth { get; set; }
        }
    }
}
