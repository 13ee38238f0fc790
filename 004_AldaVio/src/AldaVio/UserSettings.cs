/*
 * Holds the program's per-user options as one object. The constructor stores a Settings reference,
 * then writes a default into every option except KeepLibOpen. Save passes
 * Settings.UserSettingsFilePath, read at the moment of the call, to WriteKeysToConfig. Except for
 * DrawingPickSize, whose setter raises anything at or below 5 to 5, each property is a plain get
 * and set over its own private field with no check, so any value, including a null string, is
 * stored as given. Several options that read as flags, colors or lists are kept as strings, such
 * as the text "False" or comma-separated numbers, and nothing here parses them.
 */
using System;
using System.Xml.Serialization;
using VectorDraw.Geometry;

namespace AldaVio 
{
	/// <summary>
	/// Serializable opts the type into runtime serialization, which works on fields, so the private
	/// backing fields are what such a serializer carries, including the Settings reference.
	/// </summary>
	[Serializable()]
    public class UserSettings : GALVAVIK.Utils.GALVAVIKAppConfiguration
    {
        /// <summary>
        /// This is the only field with an initializer. C# runs field initializers before the base
        /// constructor, so pickSize already holds 10 during base(true), while every other field is
        /// still at its type default. The constructor later sets 10 again through DrawingPickSize.
        /// </summary>
        private int pickSize = 10;

        /// <summary>
        /// base(true) runs before any line in this body. Settings is stored first because Save
        /// reads Settings.UserSettingsFilePath. A null argument is accepted here and only fails
        /// once Save dereferences it. Every default after that goes through the property setters,
        /// so DrawingPickSize passes its clamp, and KeepLibOpen, never assigned here, stays false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UserSettings(Settings settings) : base(true)
        {
            this.Settings = settings;

            this.ControlKeyCancelsDeleteValidation = true;
            // The double literal 1.2 is narrowed to float, so the stored value is the nearest
            // float to 1.2 rather than exactly 1.2.
            this.MWZoomScale = (float)1.2;
            this.ShowRuler = true;
            // Plain int with no bound, so a width of zero or less would be stored the same way as
            // 15.
            this.RulerWidth = 15;

            this.SHOW_DWG_SPACE_MESS = true;
            // Starts empty rather than null, so a reader gets a zero-length string until a path is
            // set; the setter still accepts null.
            this.LastProjectPath = string.Empty;
            // The skin is a name held as text and is not checked against any list here.
            this.SkinName = "Blue";
            // Starts with ten empty entries, one a signal type button (the readers split it by
            // position); the setter takes any string unchecked.
            this.signalTypeButtonMap = ",,,,,,,,,";
            this.SortDisplayOrder = false;
            this.ShowCableEditDialog = true;
            this.OPENDrawingAtStartup = false;
            this.ShowNewDrawingWiz = true;
            this.OpenLastProjectOnStartup = false;
            this.ShowStartPage = true;
            this.WarnOfSignalTypeMismatch = true;
            this.ManytoManyCableDoubleClickAssignsAll = false;
            this.LinkPointerReturn = false;
            // This flag is kept as the text "False", not as a bool; RARRAY and SYNC_EQUIP below
            // follow the same pattern. Readers must compare or parse text, and the setter takes
            // any string, including spellings other than "True" and "False".
            this.AddPortsLeadingZeros = "False";
            this.ShowUCSAxis = true;
            this.SaveDrawingAfter = false;

            this.ShowEQLibConceptDialog = false;
            // Two separate text heights, 25.0 and 4.0, both doubles with no range check;
            // BoundaryColor below is a color name held as a string.
            this.BoundaryModelSpaceTextHeight = 25.0;
            this.BoundaryPrintTextHeight = 4.0;
            this.BoundaryColor = "Green";
            this.ceExplodeFavoriteOnInsert = false;
            this.SpaceBarIsEnterKey = true;
            this.MouseWheelDoubleClickZE = true;
            this.BYPASS = false;
            // Starts at index 0; the int setter accepts negative or out-of-range indexes
            // unchanged.
            this.SaveAsIndex = 0;
            this.MouseTouchLogic = false;
            // DefaultIntegrator and DefaultCableUser2 start as literal text wrapped in parentheses
            // and angle brackets, not empty. A test against string.Empty would not treat them as
            // unset.
            this.DefaultIntegrator = "(no choice)";
            this.DefaultCableUser2 = "<Cable Schedule Name>";
            // MaxCutsPerSpool 3 and DefaultCableLen 300 are plain ints; zero or negative values
            // pass through their setters unchecked.
            this.MaxCutsPerSpool = 3;
            this.DefaultCableLen = 300;
            this.RARRAY = "False";
            this.SYNC_EQUIP = "False";
            // Four comma-separated numbers stored as one string. Nothing in this class splits or
            // validates them, so a wrong count or a non-numeric entry only surfaces wherever the
            // string is read.
            this.MWZoomScaleEx = "1.5,20,1800,1.5";
            this.ManuallyRefreshPEX = false;
            // MagX 3 and MagW 210 are plain ints with no bounds applied.
            this.MagX = 3;
            this.MagW = 210;

            #region Drawing Manager Settings
            // The three drawing colors are decimal integers held as text, with "-1" for the
            // background. They are not parsed here, so non-numeric text would be stored without
            // error.
            this.DrawingBackgroundColor = "-1";
            this.DrawingGripColor = "16711935";
            this.DrawingOSnapColor = "16776960";
            // Cross size 2000 and grip size 10 are ints with no range check; only the pick size
            // below has a lower bound.
            this.DrawingCrossSize = 2000;
            this.DrawingGripSize = 10;
            // Goes through the clamping setter: 10 is above 5, so it is stored as given, matching
            // the field initializer.
            this.DrawingPickSize = 10;
            this.DrawingShowLayoutTabs = true;
            this.DrawingShowPaperSpacePaper = true;
            #endregion

            #region AldaVio Central Settings
            // A page size of 10; the setter would also accept 0 or a negative count.
            this.LibraryCommunityPageSize = 10;
            this.AlwaysPageLocalGlobalDB = false;
            this.LibraryShowTips = true;
            this.LibraryLastShownTip = 0;
            // Takes the Default member of GlobalTablesToSynchronize, the type nested in
            // wcSynchronizer under GlobalDataAccess.
            this.TablesToSync = AldaVio.GlobalDataAccess.wcSynchronizer.GlobalTablesToSynchronize.Default;
            #endregion

            // TidyCables starts true; the two AldaVioify strings below start empty rather than
            // null, and the save-settings flag starts false.
            this.TidyCables = true;
            this.AldaVioifyBlockSaveSettings = false;
            this.AldaVioifyBlockMapString = string.Empty;
            this.AldaVioifyBlockDescriptorString = string.Empty;

            // ClearDrawingSelectionAfterExec and DontSwitchToDrawCablesToolPanel both start false,
            // closing the list of defaults.
            this.ClearDrawingSelectionAfterExec = false;

            this.DontSwitchToDrawCablesToolPanel = false;
        }

        #region Methods
        /// <summary>
        /// The target path comes from the Settings object when Save runs, so replacing Settings or
        /// changing its path beforehand changes where the keys go. If Settings is null, reading
        /// UserSettingsFilePath throws NullReferenceException before WriteKeysToConfig is reached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Save()
        {
            this.WriteKeysToConfig(this.Settings.UserSettingsFilePath);
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Backing field for ControlKeyCancelsDeleteValidation; the constructor sets it to true.
        /// </summary>
        private bool controlKeyCancelsDeleteValidation;
        public bool ControlKeyCancelsDeleteValidation
        {
            // NoInlining stops the JIT from folding this accessor into its callers, so each read
            // and write stays a real method call; the same attribute pair is on every accessor in
            // the class.
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.controlKeyCancelsDeleteValidation; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.controlKeyCancelsDeleteValidation = value; }
        }

        /// <summary>
        /// Float zoom factor, distinct from the string MWZoomScaleEx further down. The constructor
        /// sets it near 1.2, and there is no guard against zero or negative values.
        /// </summary>
        private float mwZoomScale;
        public float MWZoomScale
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.mwZoomScale; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.mwZoomScale = value; }
        }



        /// <summary>
        /// Starts true; the width that goes with it is the separate int below.
        /// </summary>
        private bool showRuler;
        public bool ShowRuler
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.showRuler; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.showRuler = value; }
        }

        /// <summary>
        /// Starts at 15 and is never clamped, unlike DrawingPickSize.
        /// </summary>
        private int rulerWidth;
        public int RulerWidth
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.rulerWidth; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.rulerWidth = value; }
        }


         
        /// <summary>
        /// The field is named in camel case while its property uses capitals and underscores; it
        /// starts true.
        /// </summary>
        private bool showDwgSpaceMess;
        public bool SHOW_DWG_SPACE_MESS
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.showDwgSpaceMess; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.showDwgSpaceMess = value; }
        }

        /// <summary>
        /// Stores whatever path string it is given, including null, without checking that the path
        /// exists.
        /// </summary>
        private string lastProjectPath;
        public string LastProjectPath
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.lastProjectPath; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.lastProjectPath = value; }
        }

        /// <summary>
        /// Starts as "Blue"; any string, including an unknown skin name, is kept as is.
        /// </summary>
        private string skinName;
        public string SkinName
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.skinName; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.skinName = value; }
        }

        /// <summary>
        /// Holds the whole map as one string, so a value with more or fewer commas than the default
        /// is accepted unchanged.
        /// </summary>
        private string signalTypeButtonMapText;
        public string signalTypeButtonMap
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.signalTypeButtonMapText; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.signalTypeButtonMapText = value; }
        }

        /// <summary>
        /// Starts false; a plain bool with no side effects when set.
        /// </summary>
        private bool sortDisplayOrder;
        public bool SortDisplayOrder
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.sortDisplayOrder; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.sortDisplayOrder = value; }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool showCableEditDialog;
        public bool ShowCableEditDialog
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.showCableEditDialog; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.showCableEditDialog = value; }
        }

        /// <summary>
        /// Starts false; the property name mixes capitals as OPENDrawing.
        /// </summary>
        private bool openDrawingAtStartup;
        public bool OPENDrawingAtStartup
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.openDrawingAtStartup; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.openDrawingAtStartup = value; }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool showNewDrawingWiz;
        public bool ShowNewDrawingWiz
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.showNewDrawingWiz; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.showNewDrawingWiz = value; }
        }

        /// <summary>
        /// Starts false; it sits next to LastProjectPath, which starts empty.
        /// </summary>
        private bool openLastProjectOnStartup;
        public bool OpenLastProjectOnStartup
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.openLastProjectOnStartup; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.openLastProjectOnStartup = value; }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool showStartPage;
        public bool ShowStartPage
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.showStartPage; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.showStartPage = value; }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool warnOfSignalTypeMismatch;
        public bool WarnOfSignalTypeMismatch
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.warnOfSignalTypeMismatch; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.warnOfSignalTypeMismatch = value; }
        }

        /// <summary>
        /// Starts false; the property is spelled ManytoMany while its field is spelled manyToMany.
        /// </summary>
        private bool manyToManyCableDoubleClickAssignsAll;
        public bool ManytoManyCableDoubleClickAssignsAll
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.manyToManyCableDoubleClickAssignsAll; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.manyToManyCableDoubleClickAssignsAll = value; }
        }

        /// <summary>
        /// The only property the constructor leaves alone, so it starts at the bool default, false.
        /// </summary>
        private bool keepLibOpen;
        public bool KeepLibOpen
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.keepLibOpen; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.keepLibOpen = value; }
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool linkPointerReturn;
        public bool LinkPointerReturn
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.linkPointerReturn; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.linkPointerReturn = value; }
        }

        /// <summary>
        /// Text flag that starts as "False", with no check on the string.
        /// </summary>
        private string addPortsLeadingZeros;
        public string AddPortsLeadingZeros
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.addPortsLeadingZeros; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.addPortsLeadingZeros = value; }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool showUCSAxis;
        public bool ShowUCSAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.showUCSAxis; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.showUCSAxis = value; }
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool saveDrawingAfter;
        public bool SaveDrawingAfter
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.saveDrawingAfter; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.saveDrawingAfter = value; }
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool showEQLibConceptDialog;
        public bool ShowEQLibConceptDialog
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.showEQLibConceptDialog; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.showEQLibConceptDialog = value; }
        }

        /// <summary>
        /// Starts at 25.0, a double with no lower bound.
        /// </summary>
        private double boundaryModelSpaceTextHeight;
        public double BoundaryModelSpaceTextHeight
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.boundaryModelSpaceTextHeight; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.boundaryModelSpaceTextHeight = value; }
        }

        /// <summary>
        /// Starts at 4.0, a double with no lower bound.
        /// </summary>
        private double boundaryPrintTextHeight;
        public double BoundaryPrintTextHeight
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.boundaryPrintTextHeight; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.boundaryPrintTextHeight = value; }
        }

        /// <summary>
        /// Starts as the name "Green", held as text.
        /// </summary>
        private string boundaryColor;
        public string BoundaryColor
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.boundaryColor; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.boundaryColor = value; }
        }

        /// <summary>
        /// The property carries a lowercase ce prefix that its field drops; it starts false.
        /// </summary>
        private bool explodeFavoriteOnInsert;
        public bool ceExplodeFavoriteOnInsert
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.explodeFavoriteOnInsert; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.explodeFavoriteOnInsert = value; }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool spaceBarIsEnterKey;
        public bool SpaceBarIsEnterKey
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.spaceBarIsEnterKey; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.spaceBarIsEnterKey = value; }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool mouseWheelDoubleClickZE;
        public bool MouseWheelDoubleClickZE
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.mouseWheelDoubleClickZE; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.mouseWheelDoubleClickZE = value; }
        }

        /// <summary>
        /// Starts false; the property is written in capitals while its field is lowercase.
        /// </summary>
        private bool bypass;
        public bool BYPASS
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.bypass; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.bypass = value; }
        }

        /// <summary>
        /// Starts at 0 and is not range-checked.
        /// </summary>
        private int saveAsIndex;
        public int SaveAsIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.saveAsIndex; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.saveAsIndex = value; }
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool mouseTouchLogic;
        public bool MouseTouchLogic
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.mouseTouchLogic; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.mouseTouchLogic = value; }
        }

        /// <summary>
        /// Starts as the literal "(no choice)", not empty.
        /// </summary>
        private string defaultIntegrator;
        public string DefaultIntegrator
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.defaultIntegrator; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.defaultIntegrator = value; }
        }

        /// <summary>
        /// Starts as the literal "&lt;Cable Schedule Name&gt;", angle brackets included.
        /// </summary>
        private string defaultCableUser2;
        public string DefaultCableUser2
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.defaultCableUser2; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.defaultCableUser2 = value; }
        }

        /// <summary>
        /// Starts at 3; zero or negative values pass unchecked.
        /// </summary>
        private int maxCutsPerSpool;
        public int MaxCutsPerSpool
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.maxCutsPerSpool; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.maxCutsPerSpool = value; }
        }

        /// <summary>
        /// Starts at 300, an int, so fractional lengths cannot be held.
        /// </summary>
        private int defaultCableLen;
        public int DefaultCableLen
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.defaultCableLen; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.defaultCableLen = value; }
        }

        /// <summary>
        /// Text flag that starts as "False".
        /// </summary>
        private string rArray;
        public string RARRAY
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.rArray; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.rArray = value; }
        }

        /// <summary>
        /// Text flag that starts as "False".
        /// </summary>
        private string syncEquip;
        public string SYNC_EQUIP
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.syncEquip; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.syncEquip = value; }
        }

        /// <summary>
        /// Holds the four-number comma-separated string as given, without splitting it.
        /// </summary>
        private string mwZoomScaleEx;
        public string MWZoomScaleEx
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.mwZoomScaleEx; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.mwZoomScaleEx = value; }
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool manuallyRefreshPEX;
        public bool ManuallyRefreshPEX
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.manuallyRefreshPEX; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.manuallyRefreshPEX = value; }
        }

        /// <summary>
        /// Save depends on this member, and the setter lets it be replaced at any time, including
        /// with null.
        /// </summary>
        private Settings settings;
        public Settings Settings
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.settings; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.settings = value; }
        }

        /// <summary>
        /// Starts at 3.
        /// </summary>
        private int magX;
        public int MagX
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.magX; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.magX = value; }
        }

        /// <summary>
        /// Starts at 210.
        /// </summary>
        private int magW;
        public int MagW
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.magW; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.magW = value; }
        }

        /// <summary>
        /// Starts as "-1", a decimal number held as text.
        /// </summary>
        private string drawingBackgroundColor;
        public string DrawingBackgroundColor
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.drawingBackgroundColor; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.drawingBackgroundColor = value; }
        }

        /// <summary>
        /// Starts as a decimal number held as text and is not parsed here.
        /// </summary>
        private string drawingGripColor;
        public string DrawingGripColor
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.drawingGripColor; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.drawingGripColor = value; }
        }

        /// <summary>
        /// Starts as a decimal number held as text, like the grip color.
        /// </summary>
        private string drawingOSnapColor;
        public string DrawingOSnapColor
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.drawingOSnapColor; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.drawingOSnapColor = value; }
        }

        /// <summary>
        /// Starts at 2000 with no bound.
        /// </summary>
        private int drawingCrossSize;
        public int DrawingCrossSize
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.drawingCrossSize; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.drawingCrossSize = value; }
        }

        /// <summary>
        /// Starts at 10 with no bound, unlike the pick size below.
        /// </summary>
        private int drawingGripSize;
        public int DrawingGripSize
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.drawingGripSize; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.drawingGripSize = value; }
        }

        /// <summary>
        /// Uses the pickSize field from the top of the class, not a field beside it. This is the
        /// one setter with a rule: values at or below 5 become 5, so 3 stores 5, 5 stores 5 and 6
        /// stores 6. There is no upper bound.
        /// </summary>
        public int DrawingPickSize
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
              return this.pickSize;
            }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
              // The comparison is <= 5, so 5 itself takes the first branch; the stored result
              // equals the input, and only values below 5 are actually changed.
              if (value <= 5)
                this.pickSize = 5;
              else
                this.pickSize = value;
            }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool drawingShowLayoutTabs;
        public bool DrawingShowLayoutTabs
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.drawingShowLayoutTabs; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.drawingShowLayoutTabs = value; }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool drawingShowPaperSpacePaper;
        public bool DrawingShowPaperSpacePaper
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.drawingShowPaperSpacePaper; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.drawingShowPaperSpacePaper = value; }
        }

        /// <summary>
        /// Starts at 10; the setter would take 0 or a negative page size.
        /// </summary>
        private int libraryCommunityPageSize;
        public int LibraryCommunityPageSize
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.libraryCommunityPageSize; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.libraryCommunityPageSize = value; }
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool alwaysPageLocalGlobalDB;
        public bool AlwaysPageLocalGlobalDB
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.alwaysPageLocalGlobalDB; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.alwaysPageLocalGlobalDB = value; }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool libraryShowTips;
        public bool LibraryShowTips
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.libraryShowTips; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.libraryShowTips = value; }
        }

        /// <summary>
        /// Starts at 0 and is not range-checked.
        /// </summary>
        private int libraryLastShownTip;
        public int LibraryLastShownTip
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.libraryLastShownTip; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.libraryLastShownTip = value; }
        }

        /// <summary>
        /// Starts at GlobalTablesToSynchronize.Default and is stored without any check.
        /// </summary>
        private AldaVio.GlobalDataAccess.wcSynchronizer.GlobalTablesToSynchronize tablesToSync;
        public AldaVio.GlobalDataAccess.wcSynchronizer.GlobalTablesToSynchronize TablesToSync
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.tablesToSync; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.tablesToSync = value; }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool tidyCables;
        public bool TidyCables
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.tidyCables; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.tidyCables = value; }
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool aldaVioifyBlockSaveSettings;
        public bool AldaVioifyBlockSaveSettings
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.aldaVioifyBlockSaveSettings; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.aldaVioifyBlockSaveSettings = value; }
        }

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        private string aldaVioifyBlockDescriptorString;
        public string AldaVioifyBlockDescriptorString
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.aldaVioifyBlockDescriptorString; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.aldaVioifyBlockDescriptorString = value; }
        }

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        private string aldaVioifyBlockMapString;
        public string AldaVioifyBlockMapString
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.aldaVioifyBlockMapString; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.aldaVioifyBlockMapString = value; }
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool clearDrawingSelectionAfterExec;
        public bool ClearDrawingSelectionAfterExec
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.clearDrawingSelectionAfterExec; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.clearDrawingSelectionAfterExec = value; }
        }

        /// <summary>
        /// Starts false; the name is a negative, so true means the switch does not happen.
        /// </summary>
        private bool dontSwitchToDrawCablesToolPanel;
        public bool DontSwitchToDrawCablesToolPanel
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.dontSwitchToDrawCablesToolPanel; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.dontSwitchToDrawCablesToolPanel = value; }
        }
        #endregion Helpers
        }
}
