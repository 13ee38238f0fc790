using GALVAVIK.Controls;
using System;
using VectorDraw.Geometry;
using GALVAVIK.Utils;
using VectorDraw.Professional.vdObjects;

namespace AldaVio
{
    /// <summary>
    /// Provides properties associated with a Project.
    /// </summary>
    [Serializable]
    public class ProjectSettings : GALVAVIKAppConfiguration
    {

        #region Private Variables

        /// <summary>
        /// Indicates whether racks are created top down.  True for from the top down, false for numbered from the bottom up.
        /// </summary>
        private bool fbuTdown = false;

        /// <summary>
        /// Default Rack Height in Rack Units.
        /// </summary>
        private int fintDefaultRackHeight = 45;

        /// <summary>
        /// String of Leading Zeros.
        /// </summary>
        private string fstrLeadingZeros = "000";

        /// <summary>
        /// Default Settings for Block Creation when a new block is inserted.
        /// </summary>
        private string fstrDefaultBlockSettings = "BSUPDATEATTS,BSPORTTERM";

        /// <summary>
        /// Default SubNet Mask for entering IP address
        /// </summary>
        private string fstrDefaultSubnetMask = "255.255.255.0";

        /// <summary>
        /// Default for using the Subnet.
        /// </summary>
        private bool fbDefaultSubnetMode = false;

        /// <summary>
        /// Sets the Subnet mode to operate in mode of enter full ip address, none enter the mask, copy the masked ipaddress to the cable destination
        /// </summary>
        private SubnetMaskModes fsubnetMaskMode = SubnetMaskModes.None;

        /// <summary>
        /// Indicates if term blocks should ignore TextColors and display by dimColor
        /// </summary>
        private bool fbIgnoreTextColor = false;

        /// <summary>
        /// Starting Cable Number.
        /// </summary>
        private int fintStartingCableNumber = 1001;

        /// <summary>
        /// Allows users to modify project display settings.
        /// </summary>
        private bool fbUserModifyProjectDisplaySettings = true;

        /// <summary>
        /// Location Delimeter.
        /// </summary>
        private string fstrLocationDelimeter = "-";

        /// <summary>
        /// Elevation Slot Delimeter
        /// </summary>
        private string fstrElevationSlotDelimeter = "U";

        /// <summary>
        /// Default Cable Manufacturer.
        /// </summary>
        private string fstrDefaultCableManufacturer = "Belden";

        /// <summary>
        /// Default Cable Type.
        /// </summary>
        private string fstrDefaultCableType = "9317";

        /// <summary>
        /// Indicates whether the Pinout Cable data should also be gathered from the cables database.
        /// </summary>
        private bool bAddPinoutDataforEachCable = false;

        /// <summary>
        /// Settings object for connecting to the desired database.
        /// </summary>
        private Settings fsettings;

        /// <summary>
        /// Indicates whether to automatically select the linked terminal port.
        /// </summary>
        private bool fbSelectLinkedTerminal = false;

        /// <summary>
        /// Used to store the definition guid of the terminal to persist to the project database.
        /// </summary>
        private string fstrPersistTerminalGuid = string.Empty;

        /// <summary>
        /// Filter for the bill of materials inserter.
        /// </summary>
        private string fstrBOMEquipmentFilterString = string.Empty;

        /// <summary>
        ///Filter for the cables bill of materials inserter.
        /// </summary>
        private string fstrBOMCablesFilterString = string.Empty;

        /// <summary>
        /// Guid for the link graphic.
        /// </summary>
        private string fstrLinkPointerDrawingGuid = string.Empty;

        /// <summary>
        /// A default cable length that will be assigned to all cables when they are created from the ES process.
        /// </summary>
        private int fintDefaultCableLength = 0;

        /// <summary>
        /// GALVAVIKControls Device Settings Window
        /// </summary>
        private bool fbDeviceSettingsWin = true;

        /// <summary>
        /// Width of the body of the symbol.
        /// </summary>
        private int fintSysGalvavikBodyWidth = 500;

        /// <summary>
        /// Width of the ports of the symbol.
        /// </summary>
        private int fintSysGalvavikPinWidth = 200;

        /// <summary>
        /// Spacing between ports
        /// </summary>
        private int fintSysGalvavikPinSpacing = 100;

        /// <summary>
        /// Terminal name to insert for the end points of cables.
        /// </summary>
        private string fstrSysGalvavikTerminal = "X-CIRCLE-ACOM2";


        /// <summary>
        /// Should the dataviz draw the title block?
        /// </summary>
        private bool fbSysGalvavikTitleEnabled = true;

        /// <summary>
        /// Height of the title text in drawing units
        /// </summary>
        private int fintSysGalvavikTitleTextHt = 25;

        /// <summary>
        /// Replacement pattern for the title text
        /// </summary>
        private string fstrSysGalvavikTitleText = "Generated by AldaVio 5";

        /// <summary>
        /// Use the previous style when inserting a new symbol.
        /// </summary>
        private bool bSysGalvavikUseLastAppearance = true;

        /// <summary>
        /// Should DataGalvavik sort ports based on the DisplayOrder of the Pin collection?
        /// </summary>
        private bool fbSysGalvavikSortDisplayOrder = true;

        /// <summary>
        /// 7.5RC Indicates whether to get Port data from cables db on System Vizualization.
        /// </summary>
        private bool bSysGalvavikGetPortsFromCablesDb = false;

        /// <summary>
        /// The location of the title block (BottomLeft,Top,TopLeft,)
        /// </summary>
        private ObjectPositions fSysGalvavikTitlePosition = ObjectPositions.BottomLeft;

        /// <summary>
        /// Offset of the title block relative to the symbol
        /// </summary>
        private gPoint fptSysGalvavikTitleBlockOffset = new gPoint(-100, -100, 0);

        /// <summary>
        /// Whether the system drawing title includes a timestamp; true by default in both the
        /// initializer and the constructor.
        /// </summary>
        private bool fbSysGalvavikTitleShowTimeStamp = true;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public ProjectSettings(Settings settings)
            : base(true)
        {
            // When serialized with BinaryFormatter, the [Serializable] attribute requires every
            // field type to be serializable too, including Settings, gPoint and vdColor.
            // Deserialization runs neither this constructor nor the field initializers, so a
            // restored instance holds only what the stream contains. The Settings object is kept
            // as passed, and a null argument is stored without complaint.
            this.Settings = settings;

            // Each assignment below goes through its property and runs after the field
            // initializers, so these values are what a new instance holds. Where the two differ,
            // the value here is the one that counts. UseV7Locations, alEnableBuilding,
            // alEnableFloor, alEnableRoom and MaintainRelationalData all start false in their
            // initializers but end up true here.
            BuildRacksFromTheTopDown = false;

            DefaultRackHeight = 45;

            LeadingZeros = "000";

            // After construction this value has a space after the comma, while the field
            // initializer has none. Splitting it on ',' alone therefore gives "BSUPDATEATTS" and "
            // BSPORTTERM", with the space still on the second entry.
            DefaultBlockSettings = "BSUPDATEATTS, BSPORTTERM";

            DefaultSubnetMask = "255.255.255.0";

            SubNetMaskMode = SubnetMaskModes.None;

            IgnoreTextColor = false;

            StartingCableNumber = 1001;

            UsersCanModifyProjectDisplaySettings = true;

            LocationDelimeter = "-";

            DefaultCableManufacturer = "Belden";

            DefaultCableType = "9317";

            AddPinoutDataforEachCable = false;

            ElevationSlotDelimeter = "U";

            TerminalSelectionTracks = false;

            PersistTerminalGUID = string.Empty;

            BOMEquipmentFilterString = string.Empty;
            BOMCablesFilterString = string.Empty;

            LinkPointerDrawingGuid = string.Empty;

            DefaultCableLength = 0;

            DeviceSettingsWin = true;

            SysGalvavikBodyWidth = 500;
            SysGalvavikPinWidth = 200;
            SysGalvavikPinSpacing = 100;

            SysGalvavikTerminal = "X-CIRCLE-ACOM2";

            SysGalvavikTitleEnabled = true;
            SysGalvavikTitleTextHt = 25;
            SysGalvavikTitleText = "Generated by AldaVio 5";

            SysGalvavikUseLastAppearance = true;

            SysGalvavikSortDisplayOrder = true;

            SysGalvavikGetPortsFromCablesDb = false;

            SysGalvavikTitlePosition = ObjectPositions.BottomLeft;
            SysGalvavikTitleBlockOffset = new gPoint(-100, -100, 0);

            SysGalvavikTitleShowTimeStamp = true;

            // Defaults for CAB.
            cabGalvavikLocationMarkerSpacing = 500;
            // Each constructor run builds a new vdColor here, replacing the one made by the field
            // initializer.
            cabGalvavikLocationMarkerColor = new vdColor(System.Drawing.Color.LightGreen);
            cabGalvavikLocationTextHeight = 25;

            cabGalvavikLocationMarkerPenWidth = 10;
            cabGalvavikLocationMarkerLinetypeName = "DASHEDX2";

            cabGalvavikBackboneTextHeight = 25;

            cabGalvavikSysNameTextRotationAngle = 45;

            cabGalvavikShowDotColor = true;

            cabGalvavikShowSysNames = true;

            cabGalvavikStatsFormatString = "Patch panel contains {0} ports, {1} occupied, {2} empty, {3:0%} space utilization";

            cabGalvavikJunctionDotRadius = 12;

            cabGalvavikSysNameTextHeight = 25;

            cabGalvavikRowSpacing = 1;

            cabGalvavikCenterLabelOffset = new gPoint(0, 0);

            cabGalvavikSysNameLabelOffset = new gPoint(0, 0);

            cabGalvavikTitleBlockOffset = new gPoint(-1, -1);

            cabGalvavikShowTitleBlock = true;

            cabGalvavikTitleBlockPosition = ObjectPositions.BottomLeft;

            cabGalvavikTitleBlockTextHeight = 50;

            cabGalvavikShowTitleTimeStamp = true;

            cabGalvavikTitleText = "CAB Object:^^^CABNAME^^^^^^^CABDESC^^^|Generated by AldaVio 5.2:^^^ALDAVIORELEASE|^^^^^^^^^Generated on DDMMMYYYY hh:mm:ss";

            cabGalvavikColorBySignalType = true;

            cabGalvavikBackboneColor = new vdColor(System.Drawing.Color.Blue);

            cabGalvavikLayeredDigraphMode = true;

            cabGalvavikShowAllLocations = true;

            cabGalvavikIgnoreCables = true;

            // With both switches false, the find-next lookup for cable numbers and for system
            // names stays enabled. FillSysNameSequenceGaps starts true.
            DisableFindNextCableNumber = false;

            DisableFindNextSysName = false;

            FillSysNameSequenceGaps = true;

            acpDefaultSignaltype = "C";
            acpDefaultConnectorType = "DB9F";
            // Of the four shape switches only the circle is on by default; rectangle, triangle and
            // X are off. The shape defaults to 10 by 10 with a line width of 1.
            acpShowGeom = true;
            acpShowCirc = true;
            acpShowRect = false;
            acpShowTri = false;
            acpShowX = false;
            acpShowConnectorLabel = true;
            acpShowPortLabel = true;
            acpGeomHeight = 10;
            acpGeomWidth = 10;
            acpGeomLineWidth = 1;
            acpIsInput = true;
            acpLastSavedPortName = "CUSTOM";

            UseV7Locations = true;

            // These lines turn on all four location levels. The initializers for building, floor
            // and room are false, so a new instance holds true for all four only because of these
            // lines.
            alEnableCampus = true;
            alEnableBuilding = true;
            alEnableFloor = true;
            alEnableRoom = true;
            alStartingAtOne = true;

            alCampusCaption = "Campus";
            alBuildingCaption = "Building";
            alFloorCaption = "Floor";
            alRoomCaption = "Room";
            alRackCaption = "Rack";


            MaintainRelationalData = true;

            DisableCableMask = false;

            HardDelete = false;

            cabvizPortNameFormatString = "{0}.^^^{1}^^^{2}^^^{3}^^^{4}^^^{5}|CABLE:^^^{6}^^^LOC:^^^{7}^^^LNX:^^^{8}^^^BLK:^^^{9}^^^ATT:^^^{10}^^^SIG:^^^{11}^^^{12}";
            cabvizCableNoFormatString = "CABLE: {0}  TYPE: {1}";

        }

        /// <summary>
        /// Indicates whether racks are created top down.  True for from the top down, false for numbered from the bottom up.
        /// </summary>
        public bool BuildRacksFromTheTopDown
        {
            // This setter and every other one in the class store their value as given, with one
            // exception: cabGalvavikSysNameTextRotationAngle clamps its value. Null or empty strings,
            // and zero or negative numbers, are kept without any check.
            get { return this.fbuTdown; }
            set { this.fbuTdown = value; }
        }

        /// <summary>
        /// Default Rack Height in Rack Units.
        /// </summary>
        public int DefaultRackHeight
        {
            get { return this.fintDefaultRackHeight; }
            set { this.fintDefaultRackHeight = value; }
        }

        /// <summary>
        /// "000"
        /// </summary>
        public string LeadingZeros
        {
            get { return this.fstrLeadingZeros; }
            set { this.fstrLeadingZeros = value; }
        }

        public string DefaultBlockSettings
        {
            get { return this.fstrDefaultBlockSettings; }
            set { this.fstrDefaultBlockSettings = value; }
        }

        /// <summary>
        /// This is kept as a plain string and nothing here checks that it is a valid dotted-quad
        /// mask.
        /// </summary>
        public string DefaultSubnetMask
        {
            get { return this.fstrDefaultSubnetMask; }
            set { this.fstrDefaultSubnetMask = value; }
        }

        /// <summary>
        /// The constructor does not assign this, so a new instance keeps false from the field
        /// initializer.
        /// </summary>
        public bool DefaultSubnetMode
        {
            get { return this.fbDefaultSubnetMode; }
            set { this.fbDefaultSubnetMode = value; }
        }

        public SubnetMaskModes SubNetMaskMode
        {
            get { return this.fsubnetMaskMode; }
            set { this.fsubnetMaskMode = value; }
        }

        public bool IgnoreTextColor
        {
            get { return this.fbIgnoreTextColor; }
            set { this.fbIgnoreTextColor = value; }
        }

        public int StartingCableNumber
        {
            get { return this.fintStartingCableNumber; }
            set { this.fintStartingCableNumber = value; }
        }

        public bool UsersCanModifyProjectDisplaySettings
        {
            get { return this.fbUserModifyProjectDisplaySettings; }
            set { this.fbUserModifyProjectDisplaySettings = value; }
        }

        /// <summary>
        /// Location Delimeter.
        /// </summary>
        public string LocationDelimeter
        {
            get { return this.fstrLocationDelimeter; }
            set { this.fstrLocationDelimeter = value; }
        }

        /// <summary>
        /// Elevation Slot Delimeter
        /// </summary>
        public string ElevationSlotDelimeter
        {
            get { return this.fstrElevationSlotDelimeter; }
            set { this.fstrElevationSlotDelimeter = value; }
        }

        /// <summary>
        /// Default Cable Manufacturer.
        /// </summary>
        public string DefaultCableManufacturer
        {
            get { return this.fstrDefaultCableManufacturer; }
            set { this.fstrDefaultCableManufacturer = value; }
        }

        /// <summary>
        /// Default Cable Type.
        /// </summary>
        public string DefaultCableType
        {
            get { return this.fstrDefaultCableType; }
            set { this.fstrDefaultCableType = value; }
        }

        /// <summary>
        /// Indicates whether the Pinout Cable data should also be gathered from the cables database.
        /// </summary>
        public bool AddPinoutDataforEachCable
        {
            get { return this.bAddPinoutDataforEachCable; }
            set { this.bAddPinoutDataforEachCable = value; }
        }

        /// <summary>
        /// Settings object for connecting to the desired database.
        /// </summary>
        public Settings Settings
        {
            get { return this.fsettings; }
            set { this.fsettings = value; }
        }

        /// <summary>
        /// The project settings file that these settings are read from and written to.
        /// </summary>
        public string FileNameAndPath
        {
            get { return this.fsettings.ProjectSettingsFilePath; }
        }

        /// <summary>
        /// The location a system has when none was given: the translated word that the system
        /// name dialog stores for a missing or empty location. Not a stored setting.
        /// </summary>
        public string DefaultLocation
        {
            get { return AldaVio.Translation.xlate.TR("unspecified"); }
        }

        /// <summary>
        /// Indicates whether to automatically select the linked terminal port.
        /// </summary>
        public bool TerminalSelectionTracks
        {
            get { return this.fbSelectLinkedTerminal; }
            set { this.fbSelectLinkedTerminal = value; }
        }

        /// <summary>
        /// Used to store the definition guid of the terminal to persist to the project database.
        /// </summary>
        public string PersistTerminalGUID
        {
            get { return this.fstrPersistTerminalGuid; }
            set { this.fstrPersistTerminalGuid = value; }
        }

        /// <summary>
        /// Filter for the bill of materials inserter.
        /// </summary>
        public string BOMEquipmentFilterString
        {
            get { return this.fstrBOMEquipmentFilterString; }
            set { this.fstrBOMEquipmentFilterString = value; }
        }

        /// <summary>
        ///Filter for the cables bill of materials inserter.
        /// </summary>
        public string BOMCablesFilterString
        {
            get { return this.fstrBOMCablesFilterString; }
            set { this.fstrBOMCablesFilterString = value; }
        }

        /// <summary>
        /// Guid for the link graphic.
        /// </summary>
        public string LinkPointerDrawingGuid
        {
            get { return this.fstrLinkPointerDrawingGuid; }
            set { this.fstrLinkPointerDrawingGuid = value; }
        }

        public int DefaultCableLength
        {
            get { return this.fintDefaultCableLength; }
            set { this.fintDefaultCableLength = value; }
        }

        /// <summary>
        /// GALVAVIKControls Device Settings Window
        /// </summary>
        public bool DeviceSettingsWin
        {
            get { return this.fbDeviceSettingsWin; }
            set { this.fbDeviceSettingsWin = value; }
        }

        #region System Galvavik Defaults

        /// <summary>
        /// Width of the body
        /// </summary>
        public int SysGalvavikBodyWidth
        {
            get { return this.fintSysGalvavikBodyWidth; }
            set { this.fintSysGalvavikBodyWidth = value; }
        }

        /// <summary>
        /// Width of the ports
        /// </summary>
        public int SysGalvavikPinWidth
        {
            get { return this.fintSysGalvavikPinWidth; }
            set { this.fintSysGalvavikPinWidth = value; }
        }

        /// <summary>
        /// Spacing between ports
        /// </summary>
        public int SysGalvavikPinSpacing
        {
            get { return this.fintSysGalvavikPinSpacing; }
            set { this.fintSysGalvavikPinSpacing = value; }
        }

        /// <summary>
        /// Name of the terminal block
        /// </summary>
        public string SysGalvavikTerminal
        {
            get { return this.fstrSysGalvavikTerminal; }
            set { this.fstrSysGalvavikTerminal = value; }
        }

        /// <summary>
        /// Draw the title block?
        /// </summary>
        public bool SysGalvavikTitleEnabled
        {
            get { return this.fbSysGalvavikTitleEnabled; }
            set { this.fbSysGalvavikTitleEnabled = value; }
        }

        /// <summary>
        /// Title height in drawing units
        /// </summary>
        public int SysGalvavikTitleTextHt
        {
            get { return this.fintSysGalvavikTitleTextHt; }
            set { this.fintSysGalvavikTitleTextHt = value; }
        }

        /// <summary>
        /// Title text template
        /// </summary>
        public string SysGalvavikTitleText
        {
            get { return this.fstrSysGalvavikTitleText; }
            set { this.fstrSysGalvavikTitleText = value; }
        }

        /// <summary>
        /// Use the prior websymbol style
        /// </summary>
        public bool SysGalvavikUseLastAppearance
        {
            get { return this.bSysGalvavikUseLastAppearance; }
            set { this.bSysGalvavikUseLastAppearance = value; }
        }

        /// <summary>
        /// GalvaVik sorts port by pin.DisplayOrder?
        /// </summary>
        public bool SysGalvavikSortDisplayOrder
        {
            get { return this.fbSysGalvavikSortDisplayOrder; }
            set { this.fbSysGalvavikSortDisplayOrder = value; }
        }

        /// <summary>
        /// 7.5RC get the port data from CablesDB instead of the project db.
        /// </summary>
        public bool SysGalvavikGetPortsFromCablesDb
        {
            get { return this.bSysGalvavikGetPortsFromCablesDb; }
            set { this.bSysGalvavikGetPortsFromCablesDb = value; }
        }

        /// <summary>
        /// The location of the title block
        /// </summary>
        public ObjectPositions SysGalvavikTitlePosition
        {
            get { return fSysGalvavikTitlePosition; }
            set { fSysGalvavikTitlePosition = value; }
        }

        /// <summary>
        /// The offset of the title block from the symbol origin
        /// </summary>
        public gPoint SysGalvavikTitleBlockOffset
        {
            get { return this.fptSysGalvavikTitleBlockOffset; }
            set { this.fptSysGalvavikTitleBlockOffset = value; }
        }

        public bool SysGalvavikTitleShowTimeStamp
        {
            get { return this.fbSysGalvavikTitleShowTimeStamp; }
            set { this.fbSysGalvavikTitleShowTimeStamp = value; }
        }

        #endregion

        #region CAB Vizualization Settings

        /// <summary>
        /// The property is a double, so the integer 500 assigned in the constructor is widened to
        /// 500.0.
        /// </summary>
        private double fdblcabGalvavikLocationMarkerSpacing = 500;

        public double cabGalvavikLocationMarkerSpacing
        {
            get { return fdblcabGalvavikLocationMarkerSpacing; }
            set { fdblcabGalvavikLocationMarkerSpacing = value; }
        }

        private vdColor fcolcabGalvavikLocationMarkerColor = new vdColor(System.Drawing.Color.LightGreen);

        public vdColor cabGalvavikLocationMarkerColor
        {
            get { return fcolcabGalvavikLocationMarkerColor; }
            set { fcolcabGalvavikLocationMarkerColor = value; }
        }

        private int fintcabGalvavikLocationTextHeight = 25;

        public int cabGalvavikLocationTextHeight
        {
            get { return fintcabGalvavikLocationTextHeight; }
            set { fintcabGalvavikLocationTextHeight = value; }
        }

        private int fintcabGalvavikLocationMarkerPenWidth = 10;

        public int cabGalvavikLocationMarkerPenWidth
        {
            get { return fintcabGalvavikLocationMarkerPenWidth; }
            set { fintcabGalvavikLocationMarkerPenWidth = value; }
        }

        private string fstrcabGalvavikLocationMarkerLinetypeName = "DASHEDX2";

        public string cabGalvavikLocationMarkerLinetypeName
        {
            get { return fstrcabGalvavikLocationMarkerLinetypeName; }
            set { fstrcabGalvavikLocationMarkerLinetypeName = value; }
        }

        private int fintcabGalvavikBackboneTextHeight = 25;

        public int cabGalvavikBackboneTextHeight
        {
            get { return fintcabGalvavikBackboneTextHeight; }
            set { fintcabGalvavikBackboneTextHeight = value; }
        }

        private int fintcabGalvavikSysNameTextRotationAngle = 45;

        public int cabGalvavikSysNameTextRotationAngle
        {
            get
            {
                return fintcabGalvavikSysNameTextRotationAngle;
            }
            set
            {
                // The angle is clamped, not wrapped, into the range 0 through 360. For example,
                // 400 is stored as 360 rather than 40, -30 is stored as 0 rather than 330, and 45
                // is kept. Both ends can be reached, so 0 and 360 are stored as distinct values
                // even though they give the same rotation.
                if (value >= 360)
                {
                    fintcabGalvavikSysNameTextRotationAngle = 360;
                }
                else if (value <= 0)
                {
                    fintcabGalvavikSysNameTextRotationAngle = 0;
                }
                else
                {
                    fintcabGalvavikSysNameTextRotationAngle = value;
                }
            }
        }

        private bool fbcabGalvavikShowDotColor = true;

        public bool cabGalvavikShowDotColor
        {
            get { return fbcabGalvavikShowDotColor; }
            set { fbcabGalvavikShowDotColor = value; }
        }

        private bool fbcabGalvavikShowSysNames = true;

        public bool cabGalvavikShowSysNames
        {
            get { return fbcabGalvavikShowSysNames; }
            set { fbcabGalvavikShowSysNames = value; }
        }

        private string fstrcabGalvavikStatsFormatString = "Patch panel contains {0} ports, {1} occupied, {2} empty, {3:0%} space utilization";

        /// <summary>
        /// This is a composite format string with four slots. {3:0%} multiplies its argument by 100
        /// and shows a whole percent, so 48, 36, 12 and 0.75 give "Patch panel contains 48 ports,
        /// 36 occupied, 12 empty, 75% space utilization". Supplying fewer than four arguments to
        /// String.Format throws FormatException.
        /// </summary>
        public string cabGalvavikStatsFormatString
        {
            get
            {
                return fstrcabGalvavikStatsFormatString;
            }
            set
            {
                fstrcabGalvavikStatsFormatString = value;
            }
        }

        private int fintcabGalvavikJunctionDotRadius = 12;

        public int cabGalvavikJunctionDotRadius
        {
            get { return fintcabGalvavikJunctionDotRadius; }
            set { fintcabGalvavikJunctionDotRadius = value; }
        }

        private int fintcabGalvavikSysNameTextHeight = 25;

        public int cabGalvavikSysNameTextHeight
        {
            get { return fintcabGalvavikSysNameTextHeight; }
            set { fintcabGalvavikSysNameTextHeight = value; }
        }

        private double fdblcabGalvavikRowSpacing = 1;

        public double cabGalvavikRowSpacing
        {
            get { return fdblcabGalvavikRowSpacing; }
            set { fdblcabGalvavikRowSpacing = value; }
        }

        private gPoint fptcabGalvavikCenterLabelOffset = new gPoint(0, 0);

        public gPoint cabGalvavikCenterLabelOffset
        {
            get { return fptcabGalvavikCenterLabelOffset; }
            set
            {
                fptcabGalvavikCenterLabelOffset = value;
            }
        }

        private gPoint fptcabGalvavikSysNameLabelOffset = new gPoint(0, 0);

        public gPoint cabGalvavikSysNameLabelOffset
        {
            get { return fptcabGalvavikSysNameLabelOffset; }
            set { fptcabGalvavikSysNameLabelOffset = value; }
        }

        private gPoint fptcabGalvavikTitleBlockOffset = new gPoint(-1, -1, 0);

        public gPoint cabGalvavikTitleBlockOffset
        {
            get { return fptcabGalvavikTitleBlockOffset; }
            set { fptcabGalvavikTitleBlockOffset = value; }
        }

        private bool fbcabGalvavikShowTitleBlock = true;

        public bool cabGalvavikShowTitleBlock
        {
            get { return fbcabGalvavikShowTitleBlock; }
            set { fbcabGalvavikShowTitleBlock = value; }
        }

        private ObjectPositions fpejcabGalvavikTitleBlockPosition = ObjectPositions.BottomLeft;
        public ObjectPositions cabGalvavikTitleBlockPosition
        {
            get { return fpejcabGalvavikTitleBlockPosition; }
            set { fpejcabGalvavikTitleBlockPosition = value; }
        }

        private int fintcabGalvavikTitleBlockTextHeight = 50;

        public int cabGalvavikTitleBlockTextHeight
        {
            get { return fintcabGalvavikTitleBlockTextHeight; }
            set { fintcabGalvavikTitleBlockTextHeight = value; }
        }

        private bool fbcabGalvavikShowTitleTimeStamp = true;

        public bool cabGalvavikShowTitleTimeStamp
        {
            get { return fbcabGalvavikShowTitleTimeStamp; }
            set { fbcabGalvavikShowTitleTimeStamp = value; }
        }

        private string fstrcabGalvavikTitleText = "CAB Object:^^^CABNAME^^^^^^^CABDESC^^^|Generated by AldaVio 5.2:^^^ALDAVIORELEASE|^^^^^^^^^Generated on DDMMMYYYY hh:mm:ss";

        public string cabGalvavikTitleText
        {
            get { return fstrcabGalvavikTitleText; }
            set { fstrcabGalvavikTitleText = value; }
        }

        private bool fbcabGalvavikColorBySignalType = true;

        public bool cabGalvavikColorBySignalType
        {
            get { return fbcabGalvavikColorBySignalType; }
            set { fbcabGalvavikColorBySignalType = value; }
        }

        private vdColor fcolcabGalvavikBackboneColor = new vdColor(System.Drawing.Color.Blue);

        public vdColor cabGalvavikBackboneColor
        {
            get { return fcolcabGalvavikBackboneColor; }
            set { fcolcabGalvavikBackboneColor = value; }
        }

        private bool fbcabGalvavikLayeredDigraphMode = true;

        public bool cabGalvavikLayeredDigraphMode
        {
            get { return fbcabGalvavikLayeredDigraphMode; }
            set { fbcabGalvavikLayeredDigraphMode = value; }
        }

        private bool fbcabGalvavikShowAllLocations = true;

        public bool cabGalvavikShowAllLocations
        {
            get { return fbcabGalvavikShowAllLocations; }
            set { fbcabGalvavikShowAllLocations = value; }
        }

        private bool fbcabGalvavikIgnoreCables = true;

        public bool cabGalvavikIgnoreCables
        {
            get { return fbcabGalvavikIgnoreCables; }
            set
            {
                fbcabGalvavikIgnoreCables = value;
            }
        }
        #endregion

        #region DM_ADVANCED

        private bool DM_ADVANCED_disableFindNextCableNumber = false;
        public bool DisableFindNextCableNumber
        {
            get
            {
                return DM_ADVANCED_disableFindNextCableNumber;
            }
            set
            {
                DM_ADVANCED_disableFindNextCableNumber = value;
            }
        }

        private bool DM_ADVANCED_disableFindNextSysName = false;
        public bool DisableFindNextSysName
        {
            get
            {
                return DM_ADVANCED_disableFindNextSysName;
            }
            set
            {
                DM_ADVANCED_disableFindNextSysName = value;
            }
        }

        private bool DM_ADVANCED_FillSysNameSequenceGaps = true;
        public bool FillSysNameSequenceGaps
        {
            get
            {
                return DM_ADVANCED_FillSysNameSequenceGaps;
            }
            set
            {
                DM_ADVANCED_FillSysNameSequenceGaps = value;
            }
        }

        #endregion

        #region Advanced Port Placement

        private string fstracpDefaultSignaltype = "C";

        public string acpDefaultSignaltype
        {
            get
            {
                return fstracpDefaultSignaltype;
            }
            set
            {
                fstracpDefaultSignaltype = value;
            }
        }

        private string fstracpDefaultConnectorType = "DB9F";

        public string acpDefaultConnectorType
        {
            get
            {
                return fstracpDefaultConnectorType;
            }
            set
            {
                fstracpDefaultConnectorType = value;
            }
        }


        /// <summary>
        /// The constructor does not assign this, so a new instance keeps 0 from the field
        /// initializer.
        /// </summary>
        private int fintacpLabelTextHeight = 0;

        public int acpLabelTextHeight
        {
            get
            {
                return fintacpLabelTextHeight;
            }
            set
            {
                fintacpLabelTextHeight = value;
            }
        }

        private bool fbacpShowGeom = true;

        public bool acpShowGeom
        {
            get
            {
                return fbacpShowGeom;
            }
            set
            {
                fbacpShowGeom = value;
            }
        }

        private bool fbacpShowRect = false;

        public bool acpShowRect
        {
            get
            {
                return fbacpShowRect;
            }
            set
            {
                fbacpShowRect = value;
            }
        }

        private bool fbacpShowCirc = true;

        public bool acpShowCirc
        {
            get
            {
                return fbacpShowCirc;
            }
            set
            {
                fbacpShowCirc = value;
            }
        }

        private bool fbacpShowTri = false;

        public bool acpShowTri
        {
            get
            {
                return fbacpShowTri;
            }
            set
            {
                fbacpShowTri = value;
            }
        }

        private bool fbacpShowX = false;

        public bool acpShowX
        {
            get
            {
                return fbacpShowX;
            }
            set
            {
                fbacpShowX = value;
            }
        }

        private bool fbacpShowPortLabel = true;

        public bool acpShowPortLabel
        {
            get
            {
                return fbacpShowPortLabel;
            }
            set
            {
                fbacpShowPortLabel = value;
            }
        }

        private bool fbacpShowConnectorLabel = true;

        public bool acpShowConnectorLabel
        {
            get
            {
                return fbacpShowConnectorLabel;
            }
            set
            {
                fbacpShowConnectorLabel = value;
            }
        }

        private int fintacpGeomHeight = 10;

        public int acpGeomHeight
        {
            get
            {
                return fintacpGeomHeight;
            }
            set
            {
                fintacpGeomHeight = value;
            }
        }

        private int fintacpGeomWidth = 10;

        public int acpGeomWidth
        {
            get
            {
                return fintacpGeomWidth;
            }
            set
            {
                fintacpGeomWidth = value;
            }
        }

        private int fintacpGeomLineWidth = 1;

        public int acpGeomLineWidth
        {
            get
            {
                return fintacpGeomLineWidth;
            }
            set
            {
                fintacpGeomLineWidth = value;
            }
        }

        private bool fbacpIsInput = true;

        public bool acpIsInput
        {
            get
            {
                return fbacpIsInput;
            }
            set
            {
                fbacpIsInput = value;
            }
        }

        private string fstracpLastSavedPortName = "CUSTOM";

        public string acpLastSavedPortName
        {
            get
            {
                return fstracpLastSavedPortName;
            }
            set
            {
                fstracpLastSavedPortName = value;
            }
        }

        #endregion

        #region USE_LOCATIONS_V7

        // Enable the new location schema???
        private bool fbul4UseV7 = false;
        /// <summary>
        /// The field starts false, but the constructor sets this to true, so a new instance reports
        /// true until it is changed.
        /// </summary>
        public bool UseV7Locations
        {
            get
            {
                return fbul4UseV7;
            }
            set
            {
                fbul4UseV7 = value;
            }
        }


        // enable campus
        private bool fbalEnCampus = true;
        public bool alEnableCampus
        {
            get
            {
                return fbalEnCampus;
            }
            set
            {
                fbalEnCampus = value;
            }
        }


        // enable building
        private bool fbalEnBuilding = false;
        public bool alEnableBuilding
        {
            get
            {
                return fbalEnBuilding;
            }
            set
            {
                fbalEnBuilding = value;
            }
        }


        // enable floor
        private bool fbalEnFloor = false;
        public bool alEnableFloor
        {
            get
            {
                return fbalEnFloor;
            }
            set
            {
                fbalEnFloor = value;
            }
        }


        // enable room
        private bool fbalEnRoom = false;
        public bool alEnableRoom
        {
            get
            {
                return fbalEnRoom;
            }
            set
            {
                fbalEnRoom = value;
            }
        }


        // start location ids at one
        private bool fbalStartAtOne = true;
        public bool alStartingAtOne
        {
            get
            {
                return fbalStartAtOne;
            }
            set
            {
                fbalStartAtOne = value;
            }
        }


        // campus friendly name
        private string fstralCampusCap = "Campus";
        public string alCampusCaption
        {
            get
            {
                return fstralCampusCap;
            }
            set
            {
                fstralCampusCap = value;
            }
        }


        // building friendly name
        private string fstralBuildingCap = "Building";
        public string alBuildingCaption
        {
            get
            {
                return fstralBuildingCap;
            }
            set
            {
                fstralBuildingCap = value;
            }
        }


        // floor friendly name
        private string fstralFloorCap = "Floor";
        public string alFloorCaption
        {
            get
            {
                return fstralFloorCap;
            }
            set
            {
                fstralFloorCap = value;
            }
        }


        // room friendly name
        private string fstralRoomCap = "Room";
        public string alRoomCaption
        {
            get
            {
                return fstralRoomCap;
            }
            set
            {
                fstralRoomCap = value;
            }
        }


        // rack friendly name
        private string fstralRackCap = "Rack";
        public string alRackCaption
        {
            get
            {
                return fstralRackCap;
            }
            set
            {
                fstralRackCap = value;
            }
        }





        #endregion

        #region Maintain Relational Data

        // turns on/off one-to-many relational integrity for campus, building, floor, room, rack, cable, cablepin
        private bool fbulRelationalData = false;
        /// <summary>
        /// The initializer is false, but the constructor sets true, so relational integrity is on
        /// for a new instance unless it is turned off afterwards.
        /// </summary>
        public bool MaintainRelationalData
        {
            get
            {
                return fbulRelationalData;
            }
            set
            {
                fbulRelationalData = value;
            }
        }

        #endregion

        #region Allow Groupmask Disable

        // disables the groupmask from being applied to linked cables.
        private bool fblg2Disable = false;
        public bool DisableCableMask
        {
            get
            {
                return fblg2Disable;
            }
            set
            {
                fblg2Disable = value;
            }
        }

        #endregion

        #region Allow Hard Delete

        // turns delete/undelete on/off.
        private bool fbhdDel = false;
        public bool HardDelete
        {
            get
            {
                return fbhdDel;
            }
            set
            {
                fbhdDel = value;
            }
        }

        #endregion


        #region Cabviz Format Strings

        // how we expect to display Port names
        private string fstrcabvizPorts = "{0}.^^^{1}^^^{2}^^^{3}^^^{4}^^^{5}|CABLE:^^^{6}^^^LOC:^^^{7}^^^LNX:^^^{8}^^^BLK:^^^{9}^^^ATT:^^^{10}^^^SIG:^^^{11}^^^{12}";
        /// <summary>
        /// The default refers to argument indices 0 through 12, so String.Format with this string
        /// needs at least 13 arguments or it throws FormatException. A replacement string that uses
        /// a higher index raises that count in the same way.
        /// </summary>
        public string cabvizPortNameFormatString
        {
            get
            {
                return fstrcabvizPorts;
            }
            set
            {
                fstrcabvizPorts = value;
            }
        }



        // how we expect to display the cable numbers
        private string fstrcabvizCabs = "CABLE: {0}  TYPE: {1}";

        /// <summary>
        /// The two slots take the cable number and then the type. Formatted with 1001 and "9317",
        /// it yields "CABLE: 1001  TYPE: 9317", with both spaces before TYPE kept.
        /// </summary>
        public string cabvizCableNoFormatString
        {
            get
            {
                return fstrcabvizCabs;
            }
            set
            {
                fstrcabvizCabs = value;
            }
        }


        #endregion



    }
}
