/*
 * Holds an editable, XML-persistable copy of a VectorDraw document's display settings. It takes
 * them from three places: the document's GlobalRenderProperties, a few flags on the document
 * itself, and its ToolTipDispProps. MatchPropertiesFromDoc reads all of them into private fields,
 * and MatchPropertiesToDoc writes the same values back in the same grouping, so a copy read from
 * one document can be applied to another. The Category, Description, DisplayName and Browsable
 * attributes shape how the properties appear in a property grid. Colors and the tooltip Font are
 * hidden from XmlSerializer and written through string and XmlFont twin properties that convert
 * with XMLSerializerHelper. The constructor and Reset both fill in defaults through ApplyDefaults.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using VectorDraw.Render;
using VectorDraw.Professional.vdObjects;

namespace AldaVio
{
	/// <summary>
	/// Serializable only concerns runtime serialization. XML persistence works separately, through
	/// the public read/write properties, the XmlIgnore and XmlElement attributes, and the public
	/// parameterless constructor that XmlSerializer requires.
	/// </summary>
	[Serializable]
    public class wcGlobalRenderProperties
    {
        /// <summary>
        /// XmlSerializer builds instances through this constructor and only then assigns the
        /// elements it finds. So any element missing from a saved file keeps the value
        /// ApplyDefaults gives here. For example, a file with no OsnapSize element loads with
        /// OsnapSize 16.
        /// </summary>
        public wcGlobalRenderProperties()
        {
            ApplyDefaults();
        }

        /// <summary>
        /// Copies 43 values into this object: 28 from the render properties, 8 document flags and 7
        /// tooltip settings. Every setter in this class only stores a field, so the order of these
        /// assignments does not change the result. doc is dereferenced at once, so it must not be
        /// null.
        /// </summary>
        public void MatchPropertiesFromDoc(vdDocument doc)
        {   
            // The render properties object is read from the document once and reused for all 28
            // reads that follow.
            vdRenderGlobalProperties rp = doc.GlobalRenderProperties;
            // The name differs on the two sides: the document's SelectionPreview lands in
            // SelectionPreviewFlag.
            SelectionPreviewFlag =rp.SelectionPreview;
            ActionHighLightQuality = rp.ActionHighLightQuality;
            ActionProperties = rp.ActionProperties;
            CrossSize = rp.CrossSize;
            CursorAxisColor = rp.CursorAxisColor;
            CursorPickColor = rp.CursorPickColor;
            CurveResolution = rp.CurveResolution;
            CustomRenderTypeName = rp.CustomRenderTypeName;
            GridColor = rp.GridColor;
            LineDrawQualityMode = rp.LineDrawQualityMode;
            MappedImageBoundWidth = rp.MappedImageBoundWidth;
            MaxBmpMemorySize = rp.MaxBmpMemorySize;
            OsnapSize = rp.OsnapSize;
            PickAdd = rp.PickAdd;
            ReferenceCrossColor = rp.ReferenceCrossColor;
            RenderingQuality = rp.RenderingQuality;
            RubberBandColor = rp.RubberBandColor;
            SceneRotationSpeed = rp.SceneRotationSpeed;
            SectionClipCoverFaces = rp.SectionClipCoverFaces;
            SelectActionKey = rp.SelectActionKey;
            SelectingCrossColor = rp.SelectingCrossColor;
            SelectingWindowColor = rp.SelectingWindowColor;
            ShowHatches = rp.ShowHatches;
            StrechText = rp.StrechText;
            TimerBreakForDraw = rp.TimerBreakForDraw;
            TransparencyMethod = rp.TransparencyMethod;
            UseControlWindow = rp.UseControlWindow;
            UseGLDIBBitmap = rp.UseGLDIBBitmap;

            // These eight flags are members of vdDocument itself rather than of its render
            // properties. EnableUrls on the document maps to EnableURLs here.
            BackupOnSave = doc.BackupOnSave;
            DisableShowPrinterPaper = doc.DisableShowPrinterPaper;
            DisableXrefToolTips = doc.DisableXrefToolTips;
            DisableZoomOnResize = doc.DisableZoomOnResize;
            ShowUCSAxis = doc.ShowUCSAxis;
            EnableToolTips = doc.EnableToolTips;
            EnableURLs = doc.EnableUrls;
            MirrorText = doc.MirrorText ;

            // Tooltip appearance comes from the document's ToolTipDispProps. UseReverseOrder on
            // that side is stored as ToolTipUseReverseOrder here.
            ToolTipBkColor = doc.ToolTipDispProps.BkColor;
            ToolTipFontStyle = doc.ToolTipDispProps.FontStyle;
            ToolTipFrameColor = doc.ToolTipDispProps.FrameColor;
            ToolTipTextColor = doc.ToolTipDispProps.TextColor;
            ToolTipAlignment = doc.ToolTipDispProps.ToolTipAligment;
            ToolTipOffset = doc.ToolTipDispProps.ToolTipOffset;
            ToolTipUseReverseOrder = doc.ToolTipDispProps.UseReverseOrder;
        }

        /// <summary>
        /// Writes the same 43 values back to the same three places MatchPropertiesFromDoc reads.
        /// Calling Reset and then this method applies the defaults to a document. Each value is
        /// passed on as stored, with no range checks, and doc must not be null.
        /// </summary>
        public void MatchPropertiesToDoc(vdDocument doc)
        {
            vdRenderGlobalProperties rp = doc.GlobalRenderProperties;
            rp.SelectionPreview = SelectionPreviewFlag;
            rp.ActionHighLightQuality = ActionHighLightQuality;
            rp.ActionProperties = ActionProperties;
            rp.CrossSize = CrossSize;
            rp.CursorAxisColor = CursorAxisColor;
            rp.CursorPickColor = CursorPickColor;
            rp.CurveResolution = CurveResolution;
            rp.CustomRenderTypeName = CustomRenderTypeName;
            rp.GridColor = GridColor;
            rp.LineDrawQualityMode = LineDrawQualityMode;
            rp.MappedImageBoundWidth = MappedImageBoundWidth;
            rp.MaxBmpMemorySize = MaxBmpMemorySize;
            rp.OsnapSize = OsnapSize;
            rp.PickAdd = PickAdd;
            rp.ReferenceCrossColor = ReferenceCrossColor;
            rp.RenderingQuality = RenderingQuality;
            rp.RubberBandColor = RubberBandColor;
            rp.SceneRotationSpeed = SceneRotationSpeed;
            rp.SectionClipCoverFaces = SectionClipCoverFaces;
            rp.SelectActionKey = SelectActionKey;
            rp.SelectingCrossColor = SelectingCrossColor;
            rp.SelectingWindowColor = SelectingWindowColor;
            rp.ShowHatches = ShowHatches;
            rp.StrechText = StrechText;
            rp.TimerBreakForDraw = TimerBreakForDraw;
            rp.TransparencyMethod = TransparencyMethod;
            rp.UseControlWindow = UseControlWindow;
            rp.UseGLDIBBitmap = UseGLDIBBitmap;

            // Document-level flags go straight onto vdDocument. The render properties object above
            // does not carry them.
            doc.BackupOnSave=BackupOnSave;
            doc.DisableShowPrinterPaper = DisableShowPrinterPaper;
            doc.DisableXrefToolTips = DisableXrefToolTips;
            doc.DisableZoomOnResize = DisableZoomOnResize;
            doc.ShowUCSAxis = ShowUCSAxis;
            doc.EnableToolTips = EnableToolTips;
            doc.EnableUrls = EnableURLs;
            doc.MirrorText = MirrorText;

            // The tooltip settings are assigned member by member into the document's existing
            // ToolTipDispProps object rather than replacing that object.
            doc.ToolTipDispProps.BkColor =ToolTipBkColor;
            doc.ToolTipDispProps.FontStyle = ToolTipFontStyle;
            doc.ToolTipDispProps.FrameColor = ToolTipFrameColor;
            doc.ToolTipDispProps.TextColor = ToolTipTextColor;
            doc.ToolTipDispProps.ToolTipAligment = ToolTipAlignment;
            doc.ToolTipDispProps.ToolTipOffset = ToolTipOffset;
            doc.ToolTipDispProps.UseReverseOrder = ToolTipUseReverseOrder;
        }


        #region Global Render Properties------------
        /// <summary>
        /// Every property in this region is a plain field with a getter and setter and no
        /// validation. Category groups it in a property grid, Description supplies the help text,
        /// and DisplayName, where present, replaces the shown caption.
        /// </summary>
        vdRender.RenderingQualityMode actionHighLightQuality;
        [Category("Global Render Properties")]
        [Description("ActionHighLightQuality")]
        [DisplayName("Action HighLight Quality")]
        public vdRender.RenderingQualityMode ActionHighLightQuality
        {
            get { return actionHighLightQuality; }
            set { actionHighLightQuality = value; }
        }

        /// <summary>
        /// Defaults to 0, meaning no ActionFlags bits are set, until a document's value is copied
        /// in.
        /// </summary>
        vdRenderGlobalProperties.ActionFlags actionProperties;
        [Category("Global Render Properties")]
        [Description("Controls some of BaseAction operations.")]
        [DisplayName("Action Properties")]
        public vdRenderGlobalProperties.ActionFlags ActionProperties
        {
            get { return actionProperties; }
            set { actionProperties = value; }
        }

        /// <summary>
        /// Size in pixels, default 10. A negative or zero value is stored and passed to the
        /// document unchanged.
        /// </summary>
        int crossSize;
        [Category("Global Render Properties")]
        [Description("Set the reference mouse crosshair in pixels.")]
        public int CrossSize
        {
            get { return crossSize; }
            set { crossSize = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing the Color itself. XmlCursorAxisColor in the
        /// Xml region carries it as a string under the same element name.
        /// </summary>
        Color cursorAxisColor;
        [Category("Global Render Properties")]
        [Browsable(true)]
        [XmlIgnore]
        [Description("Set the color used to draw the mouse crosshair.")]
        public Color CursorAxisColor
        {
            get { return cursorAxisColor; }
            set
            {
                cursorAxisColor = value;
            }
        }

        Color cursorPickColor;
        [Category("Global Render Properties")]
        [Browsable(true)]
        [XmlIgnore]
        [Description("Set the color used to draw the mouse rectangle.")]
        public Color CursorPickColor
        {
            get { return cursorPickColor; }
            set
            {
                cursorPickColor = value;
            }
        }

        /// <summary>
        /// Default 500. Like the other integers here, it is passed through without any bounds
        /// check.
        /// </summary>
        int curveResolution;
        [Category("Global Render Properties")]
        [Description("Set the curve resolution of the Layout.")]
        public int CurveResolution
        {
            get { return curveResolution; }
            set { curveResolution = value; }
        }

        /// <summary>
        /// Hidden from the grid, but Browsable does not affect XmlSerializer, so it is still
        /// written to XML. ApplyDefaults never assigns it, so it is null on a new instance and
        /// keeps its current value across Reset.
        /// </summary>
        string customRenderTypeName;
        [Category("Global Render Properties")]
        [Browsable(false)]
        [Description("")]
        public string CustomRenderTypeName
        {
            get { return customRenderTypeName; }
            set { customRenderTypeName = value; }
        }
        
        /// <summary>
        /// Default is Tomato. It is serialized as a string through XmlGridColor.
        /// </summary>
        Color gridColor;
        [Category("Global Render Properties")]
        [Browsable(true)]
        [XmlIgnore]
        [Description("Set the color used to draw the grid.")]
        public Color GridColor
        {
            get { return gridColor; }
            set
            {
                gridColor = value;
            }
        }
        /// <summary>
        /// Shares its enum type with RenderingQuality and ActionHighLightQuality. All three default
        /// to MaximumQuality.
        /// </summary>
        vdRender.RenderingQualityMode lineDrawQualityMode;
        [Category("Global Render Properties")]
        [Description("")]
        public vdRender.RenderingQualityMode LineDrawQualityMode
        {
            get { return lineDrawQualityMode; }
            set { lineDrawQualityMode = value; }
        }

        int mappedImageBoundWidth;
        [Category("Global Render Properties")]
        [Description("Set the width in pixels of a solid color boundary that will be added arround the mapped image.")]
        public int MappedImageBoundWidth
        {
            get { return mappedImageBoundWidth; }
            set { mappedImageBoundWidth = value; }
        }

        /// <summary>
        /// Hidden from the grid and defaults to 0. The value is copied to and from the document as
        /// is.
        /// </summary>
        int maxBmpMemorySize;
        [Category("Global Render Properties")]
        [Browsable(false)]
        [Description("")]
        public int MaxBmpMemorySize
        {
            get { return maxBmpMemorySize; }
            set { maxBmpMemorySize = value; }
        }

        /// <summary>
        /// Default 16 pixels.
        /// </summary>
        int osnapSize;
        [Category("Global Render Properties")]
        [Description("Set the osnap size in pixels")]
        public int OsnapSize
        {
            get { return osnapSize; }
            set { osnapSize = value; }
        }
        
        /// <summary>
        /// Default true.
        /// </summary>
        bool pickAdd;
        [Category("Global Render Properties")]
        [Description("Set whether a user selection action replaces the current selection set or adds to it")]
        public bool PickAdd
        {
            get { return pickAdd; }
            set { pickAdd = value; }
        }

        /// <summary>
        /// Serialized as a string through XmlReferenceCrossColor, like the other Color properties.
        /// </summary>
        Color referenceCrossColor;
        [Category("Global Render Properties")]
        [Browsable(true)]
        [XmlIgnore]
        [Description("Set The color used for the reference mouse crosshair.")]
        public Color ReferenceCrossColor
        {
            get { return referenceCrossColor; }
            set
            {
                referenceCrossColor = value;
            }
        }

        vdRender.RenderingQualityMode renderingQuality;
        [Category("Global Render Properties")]
        [Description("Set the rendering quality.")]
        public vdRender.RenderingQualityMode RenderingQuality
        {
            get { return renderingQuality; }
            set { renderingQuality = value; }
        }

        /// <summary>
        /// Default Black. It is written to XML through XmlRubberBandColor.
        /// </summary>
        Color rubberBandColor;
        [Category("Global Render Properties")]
        [Browsable(true)]
        [XmlIgnore]
        [Description("Set the color of the rubber line in mouse actions.")]
        public Color RubberBandColor
        {
            get { return rubberBandColor; }
            set
            {
                rubberBandColor = value;
            }
        }
        /// <summary>
        /// Stored as a double. ApplyDefaults assigns it the float literal 1.0f, which widens to
        /// exactly 1.0.
        /// </summary>
        double sceneRotationSpeed;
        [Category("Global Render Properties")]
        [Browsable(false)]
        [Description("")]
        public double SceneRotationSpeed
        {
            get { return sceneRotationSpeed; }
            set { sceneRotationSpeed = value; }
        }
        /// <summary>
        /// Hidden from the grid and defaults to false.
        /// </summary>
        bool sectionClipCoverFaces;
        [Category("Global Render Properties")]
        [Browsable(false)]
        [Description("")]
        public bool SectionClipCoverFaces
        {
            get { return sectionClipCoverFaces; }
            set { sectionClipCoverFaces = value; }
        }

        /// <summary>
        /// Default is Keys.Shift. XmlSerializer writes enum values by name, and because Keys is a
        /// flags enum, a combined value is written as space-separated names.
        /// </summary>
        Keys selectActionKey;
        [Category("Global Render Properties")]
        [Description("Set a key value used in combination with mouse-down to add or remove selected item(s) from a selection.")]
        public Keys SelectActionKey
        {
            get { return selectActionKey; }
            set { selectActionKey = value; }
        }

        /// <summary>
        /// Default Green. SelectingWindowColor below defaults to Blue, so the two selection modes
        /// start with different colors.
        /// </summary>
        Color selectingCrossColor;
        [Category("Global Render Properties")]
        [Browsable(true)]
        [XmlIgnore]
        [Description("Set Solid Transparency color for crossing window selecting.")]
        public Color SelectingCrossColor
        {
            get { return selectingCrossColor; }
            set
            {
                selectingCrossColor = value;
            }
        }

        Color selectingWindowColor;
        [Category("Global Render Properties")]
        [Browsable(true)]
        [XmlIgnore]
        [Description("Set Solid Transparency color for window selecting.")]
        public Color SelectingWindowColor
        {
            get { return selectingWindowColor; }
            set
            {
                selectingWindowColor = value;
            }
        }

        /// <summary>
        /// Default true.
        /// </summary>
        bool showHatches;
        [Category("Global Render Properties")]
        [Description("Set if the hatches of filled object will be shown.")]
        public bool ShowHatches
        {
            get { return showHatches; }
            set { showHatches = value; }
        }

        /// <summary>
        /// The spelling StrechText matches the document member it is copied to and from. It
        /// defaults to true.
        /// </summary>
        bool strechText;
        [Category("Global Render Properties")]
        [Browsable(false)]
        [Description("")]
        public bool StrechText
        {
            get { return strechText; }
            set { strechText = value; }
        }
        /// <summary>
        /// Hidden from the grid and defaults to 40. It is copied to and from the document
        /// unchanged.
        /// </summary>
        int timerBreakForDraw;

        [Category("Global Render Properties")]
        [Browsable(false)]
        [Description("")]
        public int TimerBreakForDraw
        {
            get { return timerBreakForDraw; }
            set { timerBreakForDraw = value; }
        }

        /// <summary>
        /// Default is TransparentMethod.Real.
        /// </summary>
        vdRenderGlobalProperties.TransparentMethod transparencyMethod;
        [Category("Global Render Properties")]
        [Browsable(false)]
        [Description("")]
        public vdRenderGlobalProperties.TransparentMethod TransparencyMethod
        {
            get { return transparencyMethod; }
            set { transparencyMethod = value; }
        }

        /// <summary>
        /// Hidden from the grid and defaults to true.
        /// </summary>
        bool useControlWindow;
        [Category("Global Render Properties")]
        [Browsable(false)]
        [Description("")]
        public bool UseControlWindow
        {
            get { return useControlWindow; }
            set { useControlWindow = value; }
        }

        /// <summary>
        /// Shown in the grid with no description text. It defaults to false.
        /// </summary>
        bool useGLDIBBitmap;
        [Category("Global Render Properties")]
        [Description("")]
        public bool UseGLDIBBitmap
        {
            get { return useGLDIBBitmap; }
            set { useGLDIBBitmap = value; }
        }
        /// <summary>
        /// Copied to and from the document's SelectionPreview member. It defaults to
        /// SelectionPreviewFlags.Off.
        /// </summary>
        vdRenderGlobalProperties.SelectionPreviewFlags selectionPreviewFlag;
        [Category("Global Render Properties")]
        [Description("Highlight the entities that the mouse moves over.")]
        public vdRenderGlobalProperties.SelectionPreviewFlags SelectionPreviewFlag
        {
            get { return selectionPreviewFlag; }
            set { selectionPreviewFlag = value; }
        }
        #endregion

        #region General Document Properties------------------
        /// <summary>
        /// The properties in this region are read from and written to members of vdDocument itself,
        /// not its render properties.
        /// </summary>
        bool backupOnSave;
        [Category("General Document Properties")]
        [Description("Set a boolean value representing if a backup file will be kept before saving an existing file.")]
        public bool BackupOnSave
        {
            get { return backupOnSave; }
            set { backupOnSave = value; }
        }

        /// <summary>
        /// Default false.
        /// </summary>
        bool disableShowPrinterPaper;
        [Category("General Document Properties")]
        [Description("Set if the default paper printer will be drawn at the active layout.")]
        public bool DisableShowPrinterPaper
        {
            get { return disableShowPrinterPaper; }
            set { disableShowPrinterPaper = value; }
        }
        /// <summary>
        /// Default true.
        /// </summary>
        bool disableXrefToolTips;
        [Category("General Document Properties")]
        [Description("Set a boolean value representing if the objects that belong to external references of the document will show their tooltip.")]
        public bool DisableXrefToolTips
        {
            get { return disableXrefToolTips; }
            set { disableXrefToolTips = value; }
        }
        /// <summary>
        /// This one carries no Category attribute. Because it is Browsable(false), it does not
        /// appear in the grid anyway, but it is still saved to XML.
        /// </summary>
        bool disableZoomOnResize;

        [Browsable(false)]
        [Description("")]
        public bool DisableZoomOnResize
        {
            get { return disableZoomOnResize; }
            set { disableZoomOnResize = value; }
        }

        /// <summary>
        /// Default false.
        /// </summary>
        bool showUCSAxis;
        [Category("General Document Properties")]
        [Description("Set a value representing if the axis will be drawn.")]
        public bool ShowUCSAxis
        {
            get { return showUCSAxis; }
            set { showUCSAxis = value; }
        }
        /// <summary>
        /// Default true.
        /// </summary>
        bool enableToolTips;
        [Category("General Document Properties")]
        [Description("Set a value representing if the tooltips of the objects will be shown.")]
        public bool EnableToolTips
        {
            get { return enableToolTips; }
            set { enableToolTips = value; }
        }
        /// <summary>
        /// Paired with the document member EnableUrls, which differs only in letter case.
        /// </summary>
        bool enableURLs;
        [Category("General Document Properties")]
        [Description("Set a value representing if the URL of the objects will be opened.")]
        public bool EnableURLs
        {
            get { return enableURLs; }
            set { enableURLs = value; }
        }
        /// <summary>
        /// Default true.
        /// </summary>
        bool mirrorText;
        [Category("General Document Properties")]
        [Description("Controls how the CmdMirror command reflects text.")]
        public bool MirrorText
        {
            get { return mirrorText; }
            set { mirrorText = value; }
        }
        #endregion

        #region ToolTip Properties ---------------------
        /// <summary>
        /// The properties in this region mirror the document's ToolTipDispProps. The four Color
        /// values and the Font are XmlIgnore and persisted through the twins in the Xml region.
        /// </summary>
        Color toolTipBkColor;
        [Category("ToolTip Properties")]
        [Browsable(true)]
        [XmlIgnore]
        [Description("")]
        public Color ToolTipBkColor
        {
            get { return toolTipBkColor; }
            set
            {
                toolTipBkColor = value;
            }
        }
        /// <summary>
        /// XmlSerializer cannot write a System.Drawing.Font directly. XmlIgnore hides this property
        /// from it, and XmlFontToolTipFontStyle carries the font as an XmlFont instead.
        /// </summary>
        Font toolTipFontStyle;


        [Browsable(true)]
        [Category("ToolTip Properties")]
        [XmlIgnore]
        [Description("")]
        public Font ToolTipFontStyle
        {
            get { return toolTipFontStyle; }
            set { toolTipFontStyle = value; }
        }
        /// <summary>
        /// Default Black. It is written through XmlToolTipFrameColor.
        /// </summary>
        Color toolTipFrameColor;
        [Category("ToolTip Properties")]
        [Browsable(true)]
        [XmlIgnore]
        [Description("")]
        public Color ToolTipFrameColor
        {
            get { return toolTipFrameColor; }
            set
            {
                toolTipFrameColor = value;
            }
        }
        /// <summary>
        /// Default Black. It is written through XmlToolTipTextColor.
        /// </summary>
        Color toolTipTextColor;
        [Category("ToolTip Properties")]
        [Browsable(true)]
        [XmlIgnore]
        [Description("")]
        public Color ToolTipTextColor
        {
            get { return toolTipTextColor; }
            set
            {
                toolTipTextColor = value;
            }
        }
        /// <summary>
        /// StringAlignment is an enum, so it serializes by member name. It defaults to Center.
        /// </summary>
        StringAlignment toolTipAlignment;
        [Category("ToolTip Properties")]
        [Description("")]
        public StringAlignment ToolTipAlignment
        {
            get { return toolTipAlignment; }
            set { toolTipAlignment = value; }
        }
        /// <summary>
        /// Point is a struct with public X and Y, so XmlSerializer writes it as an element with X
        /// and Y children. It defaults to (0, 0).
        /// </summary>
        Point toolTipOffset;
        [Category("ToolTip Properties")]
        [Description("")]
        public Point ToolTipOffset
        {
            get { return toolTipOffset; }
            set { toolTipOffset = value; }
        }

        /// <summary>
        /// Copied to and from the document's UseReverseOrder. It defaults to true.
        /// </summary>
        bool toolTipUseReverseOrder;
        [Category("ToolTip Properties")]
        [Description("")]
        public bool ToolTipUseReverseOrder
        {
            get { return toolTipUseReverseOrder; }
            set { toolTipUseReverseOrder = value; }
        }
        #endregion

        #region Xml Properties-----------------------------
        /// <summary>
        /// Each string property in this region is hidden from the grid and exists for
        /// XmlSerializer. On save, the getter converts the matching Color with ColorToString. On
        /// load, the setter converts the text back with StringToColor. The XmlElement name equals
        /// the ignored Color property's name, so the saved element reads as that property.
        /// </summary>
        [Browsable(false)]
        [XmlElement("CursorAxisColor")]
        public string XmlCursorAxisColor
        {
            get { return XMLSerializerHelper.ColorToString(CursorAxisColor); }
            set { CursorAxisColor = XMLSerializerHelper.StringToColor(value); }
        }

        /// <summary>
        /// Same pattern as above for CursorPickColor. The setter goes through the public property,
        /// not the field.
        /// </summary>
        [Browsable(false)]
        [XmlElement("CursorPickColor")]
        public string XmlCursorPickColor
        {
            get { return XMLSerializerHelper.ColorToString(CursorPickColor); }
            set { CursorPickColor = XMLSerializerHelper.StringToColor(value); }
        }
        /// <summary>
        /// Same string twin for GridColor. Without it, the grid color would not be written, because
        /// GridColor is XmlIgnore.
        /// </summary>
        [Browsable(false)]
        [XmlElement("GridColor")]
        public string XmlGridColor
        {
            get { return XMLSerializerHelper.ColorToString(GridColor); }
            set { GridColor = XMLSerializerHelper.StringToColor(value); }
        }
        /// <summary>
        /// Same conversion for ReferenceCrossColor.
        /// </summary>
        [Browsable(false)]
        [XmlElement("ReferenceCrossColor")]
        public string XmlReferenceCrossColor
        {
            get { return XMLSerializerHelper.ColorToString(ReferenceCrossColor); }
            set { ReferenceCrossColor = XMLSerializerHelper.StringToColor(value); }
        }
        /// <summary>
        /// Same conversion for RubberBandColor.
        /// </summary>
        [Browsable(false)]
        [XmlElement("RubberBandColor")]
        public string XmlRubberBandColor
        {
            get { return XMLSerializerHelper.ColorToString(RubberBandColor); }
            set { RubberBandColor = XMLSerializerHelper.StringToColor(value); }
        }
        /// <summary>
        /// Same conversion for SelectingCrossColor.
        /// </summary>
        [Browsable(false)]
        [XmlElement("SelectingCrossColor")]
        public string XmlSelectingCrossColor
        {
            get { return XMLSerializerHelper.ColorToString(SelectingCrossColor); }
            set { SelectingCrossColor = XMLSerializerHelper.StringToColor(value); }
        }
        /// <summary>
        /// Same conversion for SelectingWindowColor.
        /// </summary>
        [Browsable(false)]
        [XmlElement("SelectingWindowColor")]
        public string XmlSelectingWindowColor
        {
            get { return XMLSerializerHelper.ColorToString(SelectingWindowColor); }
            set { SelectingWindowColor = XMLSerializerHelper.StringToColor(value); }
        }


        /// <summary>
        /// The three tooltip colors follow the same string conversion, under element names matching
        /// their Color properties.
        /// </summary>
        [Browsable(false)]
        [XmlElement("ToolTipBkColor")]
        public string XmlToolTipBkColor
        {
            get { return XMLSerializerHelper.ColorToString(ToolTipBkColor); }
            set { ToolTipBkColor = XMLSerializerHelper.StringToColor(value); }
        }
        /// <summary>
        /// Same conversion for ToolTipFrameColor.
        /// </summary>
        [Browsable(false)]
        [XmlElement("ToolTipFrameColor")]
        public string XmlToolTipFrameColor
        {
            get { return XMLSerializerHelper.ColorToString(ToolTipFrameColor); }
            set { ToolTipFrameColor = XMLSerializerHelper.StringToColor(value); }
        }
        /// <summary>
        /// Same conversion for ToolTipTextColor.
        /// </summary>
        [Browsable(false)]
        [XmlElement("ToolTipTextColor")]
        public string XmlToolTipTextColor
        {
            get { return XMLSerializerHelper.ColorToString(ToolTipTextColor); }
            set { ToolTipTextColor = XMLSerializerHelper.StringToColor(value); }
        }
       
        /// <summary>
        /// Converts the tooltip Font to an XmlFont when saving and back with ToSystemFont when
        /// loading. It is stored under the element name ToolTipFontStyle, matching the ignored Font
        /// property.
        /// </summary>
        [Browsable(false)]
        [XmlElement("ToolTipFontStyle")]
        public XmlFont XmlFontToolTipFontStyle
        {
            get { return XMLSerializerHelper.ToXmlFont(ToolTipFontStyle); }
            set { ToolTipFontStyle = XMLSerializerHelper.ToSystemFont(value); }
        }
       
        #endregion-----------------------

        /// <summary>
        /// Assigns every property except CustomRenderTypeName. The constructor and Reset both call
        /// it, so the two paths yield the same values apart from that one name.
        /// </summary>
        private void ApplyDefaults()
        {
            ActionHighLightQuality = vdRender.RenderingQualityMode.MaximumQuality;
            // The literal 0 converts implicitly to any enum type. Here it clears every ActionFlags
            // bit without naming a member.
            ActionProperties = 0;
            CrossSize = 10;
            CursorAxisColor = Color.Black;
            CursorPickColor = Color.Black;
            CurveResolution = 500;
            GridColor = Color.Tomato;
            LineDrawQualityMode = vdRender.RenderingQualityMode.MaximumQuality;
            MappedImageBoundWidth = 0;
            MaxBmpMemorySize = 0;
            OsnapSize = 16;
            PickAdd = true;
            ReferenceCrossColor =Color.Black;
            RenderingQuality = vdRender.RenderingQualityMode.MaximumQuality;
            RubberBandColor = Color.Black;
            // A float literal assigned to a double property. It widens to exactly 1.0.
            SceneRotationSpeed = 1.0f;
            SectionClipCoverFaces = false;
            SelectActionKey = Keys.Shift;
            SelectingCrossColor = Color.Green;
            SelectingWindowColor = Color.Blue;
            ShowHatches = true;
            StrechText = true;
            TimerBreakForDraw =40;
            TransparencyMethod = vdRenderGlobalProperties.TransparentMethod.Real;
            UseControlWindow = true;
            UseGLDIBBitmap = false;

            BackupOnSave = true;
            DisableShowPrinterPaper = false;
            DisableXrefToolTips =true;
            DisableZoomOnResize = false;
            ShowUCSAxis = false;
            EnableToolTips = true;
            EnableURLs = true;
            MirrorText = true;

            ToolTipBkColor = Color.WhiteSmoke;
            // Each call creates a new Font, so Reset replaces the previously held Font object
            // rather than altering it.
            ToolTipFontStyle =    new Font("Arial",12F);
            ToolTipFrameColor = Color.Black;
            ToolTipTextColor = Color.Black;
            ToolTipAlignment = StringAlignment.Center;
            ToolTipOffset = new Point(0,0);
            ToolTipUseReverseOrder =true; 

            // SelectionPreviewFlag is set last, but since each setter only stores a field, its
            // position does not matter.
            SelectionPreviewFlag = vdRenderGlobalProperties.SelectionPreviewFlags.Off;  
        }

        /// <summary>
        /// Restores the defaults on this object only; no document changes until
        /// MatchPropertiesToDoc is called. A CustomRenderTypeName copied in earlier by
        /// MatchPropertiesFromDoc survives this call.
        /// </summary>
        public void Reset()
        {
            ApplyDefaults();
        }
    }

}
