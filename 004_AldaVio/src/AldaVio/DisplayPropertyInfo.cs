/*
 * Holds the display settings for a dynamic shape block and converts them to and from a flat text
 * form of 'Key~value;' pairs. The string constructor assigns defaults, then overwrites them with
 * each recognised pair. When the text carries no Version, it resets the layout numbers and
 * rebuilds the descriptor positions through PerformVersionTransformations. The preset constructor
 * builds the same settings from fixed defaults and stamps the current Version. Every public
 * property setter except Version's raises PropertyChanged unless FreezePropertyChangedEvent(true)
 * is in force, and ToString writes back the pairs the string constructor reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Utilities;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Globalization;


namespace AldaVio
{
    /// <summary>
    /// Holds presentation information for the dynamic shapes. This information is encapsulated
    /// as its own class to keep the shape properties manageable and easier to visualize
    /// </summary>
    public class DisplayPropertyInfo : INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// Rebuilds the settings from text written by ToString. Defaults are assigned first so that
        /// any key missing from the text keeps a known value. No outside code can have subscribed
        /// yet, so these assignments raise no events. A null FormattedString throws
        /// NullReferenceException at the Split below.
        /// </summary>
        public DisplayPropertyInfo(string FormattedString)
        {
            // Set defaults
            this.ImagePosition = ImagePositions.MiddleCenter;
            this.ImageScaleFactor = 1.0;
            this.ImageDisplayMode = ImageDisplayModes.None;
            // The default descriptor layout is read from the localized serialization resources
            // under this key. When the text has no Version, PerformVersionTransformations splits
            // whatever DescriptorLocations then holds on '|' and needs at least twelve fields.
            this.DescriptorLocations = VectorDraw.Serialize.LocalizedSerializationDictionary.GetString("msgDefaultDescriptorLocations");
            AnchorEditor z = new AnchorEditor();
            // ByLayer makes the body take its colour from its layer until a BodyColor pair in the
            // text replaces it.
            this.BodyColor = new vdColor(vdColor.ColorType.ByLayer);
            this.BodyWidth = 500;
            this.PinSpacing = 100;
            this.PinWidth = 200;
            // VerticalPadding starts at 100 here, but PerformVersionTransformations sets it to 0
            // for text without a Version.
            this.VerticalPadding = 100;
            this.TextHeight = 25;
            this.VerticallyCenterPins = false;
            // This default of 5 differs from the 50 used by the preset constructor and by
            // PerformVersionTransformations.
            this.NudgeHorizontalPinTextPosition = 5;
            this.NudgeHorizontalConnectorTextPosition = 25;
            this.StockShapeNumber = 0;
            this.ShapeMode =  ShapeModes.StockShape;
            this.TerminalMergeMode = TerminalMergeModes.None;
            this.CreationMode = CreationModes.FunctionalBlock;
            // Properties not assigned above keep the CLR defaults of 0 or false unless the text
            // supplies them. These include BodyPenWidth, the four bulge factors, the Tear flags
            // and the two vertical nudges.
            this.MechanicalViewRule = MechanicalViewRules.CreateFromDimensionIfNotFound;
            Dictionary<string, string> DisplayProperties = new Dictionary<string,string>();
            char[] delimiters = new char[] {';'};            
            // Each element is one 'Key~value' pair. Text from ToString ends with ';', so the last
            // element is empty and is skipped by the IsNullOrEmpty check below. A value that
            // itself contains ';' would be cut at that point.
            string[] strDisplayProperty = FormattedString.Split(delimiters);

            // A string with no ';' splits into a single element. So the empty string, or a single
            // pair without a trailing ';', returns here with only the defaults above. This path
            // also skips the version upgrade and stamps the current Version.
            if(strDisplayProperty.Length == 1)
            {
                this.Version = "7.0.0.1";
                return;
            }

            // Loop through each element to determine if the value is defined if not default
            foreach (string value in strDisplayProperty)
            {
                // Each raw element is echoed to the console output as it is read.
                Console.WriteLine(value);
                if (!string.IsNullOrEmpty(value))
                {
                    // The key is the text before the first '~' and the value the text between the
                    // first and second '~'; anything after a second '~' is dropped. A non-empty
                    // element with no '~' throws IndexOutOfRangeException at the [1] index.
                    string key = value.Split('~')[0];
                    string val = value.Split('~')[1];

                    // Keys are matched case-sensitively, and an unknown key falls to default and
                    // is ignored. A key repeated in the text is applied each time, so its last
                    // occurrence wins.
                    switch (key)
                    {
                        case "BodyColor":
                            // The parsed colour is a new object given its own new vdPalette before
                            // FromString fills it. The default ByLayer colour is replaced, not
                            // modified.
                            vdColor bodyColor = new vdColor();
                            string bodyStr = val;
                            bodyColor.Palette = new vdPalette();
                            bodyColor.FromString(bodyStr);
                            this.BodyColor = bodyColor;
                            break;
                        case "BodyPenWidth":
                            // ToString writes numbers in the current culture, so either ',' or '.'
                            // is read as the decimal separator, whatever the culture reading them.
                            // A malformed or empty number throws FormatException out of the
                            // constructor; the same applies to every double key below.
                            this.BodyPenWidth = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;
                        case "BodyWidth":
                            this.BodyWidth = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);
                            break;
                        case "BottomBulgeFactor":
                            this.BottomBulgeFactor = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;
                        case "CreationMode":
                            // Enum values are matched against each member's ToString name, the
                            // same text ToString writes, so a round trip restores them. An empty
                            // or unrecognised name, including one in a different letter case,
                            // leaves the current value in place.
                            if (!string.IsNullOrEmpty(val))
                            {
                                if (val == CreationModes.ConceptHighDetail.ToString())
                                {
                                    this.CreationMode = CreationModes.ConceptHighDetail;
                                }
                                else if (val == CreationModes.ConceptLowDetail.ToString())
                                {
                                    this.CreationMode = CreationModes.ConceptLowDetail;
                                }
                                else if(val == CreationModes.FunctionalBlock.ToString())
                                {
                                    this.CreationMode = CreationModes.FunctionalBlock;
                                }
                                else if (val == CreationModes.MechanicalFrontElevation.ToString())
                                {
                                    this.CreationMode = CreationModes.MechanicalFrontElevation;
                                }
                                else if (val == CreationModes.MechanicalPlanView.ToString())
                                {
                                    this.CreationMode = CreationModes.MechanicalPlanView;
                                }
                                else if (val == CreationModes.MechanicalSideElevation.ToString())
                                {
                                    this.CreationMode = CreationModes.MechanicalSideElevation;
                                }
                            }                            
                            break;
                        case "DescriptorLocations":
                            // Stored exactly as read. ToString writes empty text when the value
                            // was null or empty, so an unset value comes back as an empty string,
                            // not as null or the resource default.
                            this.DescriptorLocations = val;
                            break;
                        case "ImageDisplayMode":                            
                            // Same name matching as CreationMode; unmatched text keeps None or
                            // whatever an earlier pair set.
                            if (!string.IsNullOrEmpty(val))
                            {
                                if (val == ImageDisplayModes.DWGIcon.ToString())
                                {
                                    this.ImageDisplayMode = ImageDisplayModes.DWGIcon;
                                }
                                else if (val == ImageDisplayModes.Image.ToString())
                                {
                                    this.ImageDisplayMode = ImageDisplayModes.Image;
                                }
                                else if (val == ImageDisplayModes.None.ToString())
                                {
                                    this.ImageDisplayMode = ImageDisplayModes.None;
                                }
                            }
                            break;
                        case "ImagePosition":
                            // Nine position names are checked; anything else keeps MiddleCenter or
                            // the value set earlier.
                            if (!string.IsNullOrEmpty(val))
                            {
                                if (val == ImagePositions.BottomCenter.ToString())
                                {
                                    this.ImagePosition = ImagePositions.BottomCenter;
                                }
                                else if (val == ImagePositions.BottomLeft.ToString())
                                {
                                    this.ImagePosition = ImagePositions.BottomLeft;
                                }
                                else if (val == ImagePositions.BottomRight.ToString())
                                {
                                    this.ImagePosition = ImagePositions.BottomRight;
                                }
                                else if (val == ImagePositions.MiddleCenter.ToString())
                                {
                                    this.ImagePosition = ImagePositions.MiddleCenter;
                                }
                                else if (val == ImagePositions.MiddleLeft.ToString())
                                {
                                    this.ImagePosition = ImagePositions.MiddleLeft;
                                }
                                else if (val == ImagePositions.MiddleRight.ToString())
                                {
                                    this.ImagePosition = ImagePositions.MiddleRight;
                                }
                                else if (val == ImagePositions.TopCenter.ToString())
                                {
                                    this.ImagePosition = ImagePositions.TopCenter;
                                }
                                else if (val == ImagePositions.TopLeft.ToString())
                                {
                                    this.ImagePosition = ImagePositions.TopLeft;
                                }
                                else if (val == ImagePositions.TopRight.ToString())
                                {
                                    this.ImagePosition = ImagePositions.TopRight;
                                }
                            }                            
                            break;
                        case "ImageScaleFactor":                            
                            this.ImageScaleFactor = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;
                        case "LeftBulgeFactor":                            
                            this.LeftBulgeFactor = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;
                        case "MechanicalViewRule":
                            // Three rule names are recognised; other text keeps
                            // CreateFromDimensionIfNotFound or the earlier value.
                            if (!string.IsNullOrEmpty(val))
                            {
                                if (val == MechanicalViewRules.CreateFromDimensionIfNotFound.ToString())
                                {
                                    this.MechanicalViewRule = MechanicalViewRules.CreateFromDimensionIfNotFound;
                                }
                                else if (val == MechanicalViewRules.CreateFromDimensions.ToString())
                                {
                                    this.MechanicalViewRule = MechanicalViewRules.CreateFromDimensions;
                                }
                                else if (val == MechanicalViewRules.ShowDwginPath.ToString())
                                {
                                    this.MechanicalViewRule = MechanicalViewRules.ShowDwginPath;
                                }
                            }
                            break;
                        case "NudgeVerticalConnectorTextPosition":
                            this.NudgeVerticalConnectorTextPosition = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);
                            break;
                        case "NudgeVerticalPinTextPosition":                            
                            this.NudgeVerticalPinTextPosition = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;
                        case "NudgeHorizontalConnectorTextPosition":
                            this.NudgeHorizontalConnectorTextPosition = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);
                            break;
                        case "NudgeHorizontalPinTextPosition":                            
                            this.NudgeHorizontalPinTextPosition = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;                        
                        case "PinSpacing":                            
                            this.PinSpacing = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;
                        case "PinWidth":                            
                            this.PinWidth = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;
                        case "RightBulgeFactor":                            
                            this.RightBulgeFactor = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;
                        case "ShapeMode":
                            // Three shape mode names are recognised; other text keeps StockShape
                            // or the earlier value.
                            if (!string.IsNullOrEmpty(val))
                            {
                                if (val == ShapeModes.CustomShape.ToString())
                                {
                                    this.ShapeMode = ShapeModes.CustomShape;
                                }
                                else if (val == ShapeModes.MappableTerminal.ToString())
                                {
                                    this.ShapeMode = ShapeModes.MappableTerminal;
                                }
                                else if (val == ShapeModes.StockShape.ToString())
                                {
                                    this.ShapeMode = ShapeModes.StockShape;
                                }
                            }
                            break;
                        case "ShapePath":                            
                            // As with DescriptorLocations, a path that was null when written comes
                            // back as an empty string.
                            this.ShapePath = val;                            
                            break;
                        case "StockShapeNumber":                            
                            // Unlike the double keys, the integer is read with the current
                            // culture's number format. This matches the current-culture
                            // int.ToString that writes it. A malformed value throws
                            // FormatException out of the constructor.
                            this.StockShapeNumber = int.Parse(val, NumberStyles.Any, NumberFormatInfo.CurrentInfo);
                            break;
                        case "TearBottom":                            
                            // Boolean.Parse accepts 'True' or 'False' in any letter case, as
                            // written by bool.ToString. Any other text, including an empty value,
                            // throws FormatException out of the constructor; the same holds for
                            // the other boolean keys.
                            bool tb = Boolean.Parse(val);
                            this.TearBottom = tb;
                            break;
                        case "TearLeftSide":                            
                            bool tls = Boolean.Parse(val);
                            this.TearLeftSide = tls;
                            break;
                        case "TearRightSide":                            
                            bool trs = Boolean.Parse(val);
                            this.TearRightSide = trs;
                            break;
                        case "TearTop":                            
                            bool tt = Boolean.Parse(val);
                            this.TearTop = tt;
                            break;
                        case "TerminalMergeMode":
                            // The three merge mode names are recognised; other text keeps None or
                            // the earlier value.
                            if (!string.IsNullOrEmpty(val))
                            {
                                if (val == TerminalMergeModes.ByName.ToString())
                                {
                                    this.TerminalMergeMode = TerminalMergeModes.ByName;
                                }
                                else if (val == TerminalMergeModes.ByRow.ToString())
                                {
                                    this.TerminalMergeMode = TerminalMergeModes.ByRow;
                                }
                                else if (val == TerminalMergeModes.None.ToString())
                                {
                                    this.TerminalMergeMode = TerminalMergeModes.None;
                                }
                            }
                            break;
                        case "TextHeight":                            
                            this.TextHeight = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;
                        case "TextOutSide":                            
                            bool toos = Boolean.Parse(val);
                            this.TextOutSide = toos;
                            break;
                        case "TopBulgeFactor":                            
                            this.TopBulgeFactor = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;                        
                        case "VerticallyCenterPins":                            
                            bool vcp = Boolean.Parse(val);
                            this.VerticallyCenterPins = vcp;
                            break;
                        case "VerticalPadding":                            
                            this.VerticalPadding = double.Parse(val.Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);                                
                            break;
                        case "Version":                            
                            // A non-empty Version here skips the upgrade below. An empty Version
                            // pair, which ToString writes when Version is null, counts as absent.
                            this.Version = val;
                            break;
                        default:
                            break;
                    }
                }
            }
            //Perform version specific transformations on values as needed.
            if (string.IsNullOrEmpty(this.Version))
            {
                // Text with no Version, or an empty one, is treated as an older layout. The
                // current Version is stamped first, then PerformVersionTransformations overwrites
                // the layout numbers, including any just parsed from the text.
                this.Version = "7.0.0.1";
                // Because Version is now set, a later ToString writes it, and reading that output
                // again will not repeat the upgrade.
                PerformVersionTransformations();
            }
        }
        
        /// <summary>
        /// Replaces the layout numbers with fixed values and rebuilds DescriptorLocations so that
        /// its last two fields are 'hpos:' and 'vpos:' numbers. It assigns through the property
        /// setters, so any subscribers would be notified. When called from the constructor, no
        /// subscriber can be attached yet.
        /// </summary>
        private void PerformVersionTransformations()
        {
            //Apply updated defaults for display properties
            this.BodyPenWidth = 1.00;
            this.BodyWidth = 500.00;
            this.BottomBulgeFactor = 0.00;
            this.LeftBulgeFactor = 0.00;
            this.NudgeHorizontalConnectorTextPosition = 25;
            this.NudgeHorizontalPinTextPosition = 50;
            this.NudgeVerticalConnectorTextPosition = 0.00;
            this.NudgeVerticalPinTextPosition = 0.00;
            this.PinSpacing = 100.00;
            this.PinWidth = 200.00;
            this.RightBulgeFactor = 0.00;
            this.TextHeight = 25.00;
            this.TopBulgeFactor = 0.00;
            this.VerticalPadding = 0.00;
            //Calculate vertical and horizontal position defaults
            string updatedDescriptorLocation = this.DescriptorLocations;
            // At least twelve '|' fields are needed because indexes 10 and 11 are read below.
            // Fewer, as with an empty DescriptorLocations, throw IndexOutOfRangeException, and a
            // null DescriptorLocations throws NullReferenceException here.
            string[] parameter = updatedDescriptorLocation.Split('|');
            // The number is the text after the last ':' in the field, with either ',' or '.' as
            // the decimal separator; a field with no ':' is parsed whole. Values below 1,
            // including 0 and negatives, are replaced by 25 for hpos and 30 for vpos. For example
            // "hpos:0.25" becomes 25 and "hpos:40" stays 40.
            double hpos = double.Parse(parameter[10].Substring(parameter[10].LastIndexOf(':')+1).Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);            
            if (hpos < 1)
            {
                hpos = 25.0;
            }
            double vpos = double.Parse(parameter[11].Substring(parameter[11].LastIndexOf(':') + 1).Replace(',', '.'), NumberStyles.Any, NumberFormatInfo.InvariantInfo);
            if (vpos<1)
            {
                vpos = 30.0;
            }
            System.Text.StringBuilder updatedDescriptorLocationStringBuilder = new System.Text.StringBuilder();
            // Fields 0 to 9 are copied unchanged with their '|' separators. Fields 10 and 11 are
            // rewritten whatever their prefix was, and any fields after index 11 are dropped. For
            // example 'a|b|c|d|e|f|g|h|i|j|x:0.25|y:40' becomes
            // 'a|b|c|d|e|f|g|h|i|j|hpos:25|vpos:40'.
            for (int i = 0; i <= 9; i++)
            {
                updatedDescriptorLocationStringBuilder.Append(parameter[i]);
                updatedDescriptorLocationStringBuilder.Append("|");
            }
            updatedDescriptorLocationStringBuilder.Append("hpos:");
            // Written in the current culture, the culture the block layout reads it back in.
            updatedDescriptorLocationStringBuilder.Append(hpos.ToString());
            updatedDescriptorLocationStringBuilder.Append("|vpos:");
            updatedDescriptorLocationStringBuilder.Append(vpos.ToString());
            // Assigning only when the text differs avoids a PropertyChanged notice for
            // DescriptorLocations when the rebuild leaves it unchanged.
            if (this.DescriptorLocations != updatedDescriptorLocationStringBuilder.ToString())
            {
                this.DescriptorLocations = updatedDescriptorLocationStringBuilder.ToString();
            }
        }
        /// <summary>
        /// Turns a fractional value into a percentage by parsing the text with the current
        /// culture's settings and multiplying by 100, so '0.25' gives 25 where '.' is the decimal
        /// separator. Both branches parse the same way. Text that fails to parse returns 0, because
        /// TryParse sets its output to 0 on failure, and a null Position throws at the Contains
        /// check.
        /// </summary>
        private double ConvertFractionOveridesToPercentForBackwardCompatibility(string Position)
        {
            string f = null;
            double p = 00.00;
            if ((Position.Contains('.') == true) || Position.Contains(','))
            {
                f = Position;
                if(double.TryParse(f,out p))
                {
                    p = p * 100;                    
                }
            }
            else
            {
                if (double.TryParse(Position, out p))
                {
                    p = p * 100;
                }
            }
            return p;
        }
        #endregion

        #region Presets
        
        //Initialize the parameters on this object with one of the defined presets
        /// <summary>
        /// 
        /// </summary>
        /// <param name="UserPresetMode"></param>
        public DisplayPropertyInfo(PresetModes UserPresetMode)
        {
            
            // Builds settings from a named preset rather than from text. PresetModes.Default and
            // every other value produce the same numbers and differ only in where the descriptor
            // string comes from. No version upgrade runs, and Version is stamped after the switch.
            switch (UserPresetMode)
            {
                case PresetModes.Default:
                    // Set defaults
                    this.ImagePosition = ImagePositions.MiddleCenter;
                    this.ImageScaleFactor = 1.0;
                    this.ImageDisplayMode = ImageDisplayModes.None;
                    string DescriptorDefaultVal = VectorDraw.Serialize.LocalizedSerializationDictionary.GetString("msgDefaultDescriptorLocations");
                    // The localized default is adjusted to the current UI culture. If the
                    // culture's decimal separator differs from the resource's usNumDecimalMark
                    // string, each occurrence of that mark is replaced by the culture's separator.
                    if (System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator != VectorDraw.Serialize.LocalizedSerializationDictionary.GetString("usNumDecimalMark"))
                    {
                        DescriptorDefaultVal = DescriptorDefaultVal.Replace(VectorDraw.Serialize.LocalizedSerializationDictionary.GetString("usNumDecimalMark"), System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
                    }
                    this.DescriptorLocations = DescriptorDefaultVal;
                    AnchorEditor z = new AnchorEditor();
                    this.BodyColor = new vdColor(vdColor.ColorType.ByLayer);
                    this.BodyWidth = 500;
                    this.PinSpacing = 100;
                    this.PinWidth = 200;
                    // Unlike PerformVersionTransformations, presets keep VerticalPadding at 100.
                    // They also leave BodyPenWidth at 0, since it is not assigned here.
                    this.VerticalPadding = 100;
                    this.NudgeHorizontalPinTextPosition = 50;
                    this.VerticallyCenterPins = false;
                    this.NudgeHorizontalConnectorTextPosition = 25;
                    this.StockShapeNumber = 0;
                    this.ShapeMode = ShapeModes.StockShape;
                    this.TerminalMergeMode = TerminalMergeModes.None;
                    this.CreationMode = CreationModes.FunctionalBlock;
                    this.MechanicalViewRule = MechanicalViewRules.CreateFromDimensionIfNotFound;
                    this.TextHeight = 25.00;
                    break;
                default:                    
                    // Set defaults
                    this.ImagePosition = ImagePositions.MiddleCenter;
                    this.ImageScaleFactor = 1.0;
                    this.ImageDisplayMode = ImageDisplayModes.None;
                    // A fixed twelve-field descriptor layout with hpos 25 and vpos 30, the same
                    // fallbacks PerformVersionTransformations uses for values below 1.
                    string DefaultDescriptorLocations = "dom:dom|par:dom|hper:ed|vper:dom|handed:dom|function:dom|detail1:dom|detail2:dom|IEC_Number:dom|IEC_Letter:dom|hpos:25|vpos:30";
                    // Any '.' in the literal is swapped for the current UI culture's decimal
                    // separator.
                    if (System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator != ".")
                    {
                        DefaultDescriptorLocations = DefaultDescriptorLocations.Replace(".", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
                    }
                    this.DescriptorLocations = DefaultDescriptorLocations;
                    AnchorEditor z1 = new AnchorEditor();

                    #region Presentation Preset Defaults
                    this.BodyColor = new vdColor(vdColor.ColorType.ByLayer);
                    this.BodyWidth = 500;
                    this.PinSpacing = 100;
                    this.PinWidth = 200;
                    this.VerticalPadding = 100;
                    this.NudgeHorizontalPinTextPosition = 50;
                    this.VerticallyCenterPins = false;
                    this.NudgeHorizontalConnectorTextPosition = 25;
                    this.TextHeight = 25.00;
                    this.StockShapeNumber = 0;
                    this.ShapeMode = ShapeModes.StockShape;
                    this.TerminalMergeMode = TerminalMergeModes.None;
                    this.CreationMode = CreationModes.FunctionalBlock;
                    this.MechanicalViewRule = MechanicalViewRules.CreateFromDimensionIfNotFound;
                    #endregion
                    break;
            }

            // Both presets share this Version, so text later written by ToString will not trigger
            // the upgrade when read back.
            this.Version = "7.0.0.1";


        }

        #endregion

        #region Display

        /// <summary>
        /// Always add defaults for new properties that need to be initiallized for older blocks to load them property
        /// </summary>
        [Category("Basic"),DisplayName("Creation Mode"), Description("Sets how the block will be created")]
        public CreationModes CreationMode
        {
            get { return this.c_CreationMode; }
            set
            {
                this.c_CreationMode = value;
                // Raised through SendPropertyChanged, so while the instance is frozen the value is
                // stored without any notice.
                this.SendPropertyChanged("CreationMode");
            }
        }
        private CreationModes c_CreationMode;

        /// <summary>
        /// The Category, DisplayName and Description attributes only shape how a PropertyGrid
        /// groups and labels the property; they affect neither storage nor the text form.
        /// </summary>
        [Category("Basic"),DisplayName("Mechanical View Rule"), Description("Sets how mechanical views are created")]
        public MechanicalViewRules MechanicalViewRule
        {
            get { return this.c_MechanicalViewRule; }
            set
            {
                this.c_MechanicalViewRule = value;
                this.SendPropertyChanged("MechanicalViewRule");
            }
        }
        private MechanicalViewRules c_MechanicalViewRule;

        /// <summary>
        /// Hidden from the property grid, and its setter raises no PropertyChanged. It is neither
        /// written by ToString nor read by the string constructor, so it does not survive a round
        /// trip through the text form.
        /// </summary>
        [Browsable(false)]        
        internal MechanicalStencilInfo MechanicalStencil
        {
            get { return this.c_MechanicalOrientationInfo; }
            set
            {
                this.c_MechanicalOrientationInfo = value;                
            }
        }
        private MechanicalStencilInfo c_MechanicalOrientationInfo;             

        /// <summary>
        /// Sets the position of the image or DWGIcon if the image display mode allows
        /// </summary>
        [Category("Basic"), DisplayName("Image Position"), Description("Sets the position of the image or DWGIcon if the Image Display Mode allows")]
        public ImagePositions ImagePosition
        {
            get { return this.c_ImagePosition; }
            set 
            { 
                this.c_ImagePosition = value;
                this.SendPropertyChanged("ImagePosition");
            }
        }
        private ImagePositions c_ImagePosition;

        /// <summary>
        /// Sets the scale factor of an image to DWGIcon applied to the block
        /// </summary>
        [Category("Basic"), DisplayName("Image Scale Factor"), Description("Sets the scale factor of an image to DWGIcon applied to the block")]
        public double ImageScaleFactor
        {
            get { return this.c_ImageScaleFactor; }
            set 
            { 
                // No range check is made here; both constructors start the scale at 1.0.
                this.c_ImageScaleFactor = value;
                this.SendPropertyChanged("ImageScaleFactor");
            }
        }
        private double c_ImageScaleFactor;


        [Category("Basic"),DisplayName("Image Display Mode"), Description("Sets the visibility of an embedded image or DWG Icon in the block. Dependant on the ImagePath or IconPath fields in the detail area")]
        public ImageDisplayModes ImageDisplayMode
        {
            get { return this.c_ImageDisplayMode; }
            set
            {
                this.c_ImageDisplayMode = value;
                this.SendPropertyChanged("ImageDisplayMode");
            }
        }
        private ImageDisplayModes c_ImageDisplayMode;

        /// <summary>
        /// The value is a '|'-separated list of name:value fields. PerformVersionTransformations
        /// relies on fields 10 and 11 holding hpos and vpos numbers after their last ':'.
        /// </summary>
        [Category("Basic"), DisplayName("DescriptorLocations"), Description("Display a dialog to set descriptor locations. These only apply to stock shapes and custom shape files where the descriptor attributes are undefined")]        
        public string DescriptorLocations
        {
            get { return this.m_ObjectDescriptors; }
            set
            {                
                this.m_ObjectDescriptors = value;
                this.SendPropertyChanged("DescriptorLocations");
            }
        }
        /// <summary>
        /// ToString reads this backing field directly to test for null or empty before writing the
        /// pair.
        /// </summary>
        private string m_ObjectDescriptors;

        /// <summary>
        /// Sets the body color
        /// </summary>
        [Category("Basic"), DisplayName("Body Color"), Description("Sets the body color")]
        public vdColor BodyColor
        {
            get { return this.c_BodyColor; }
            set
            {
                // No null check is made here; ToString calls BodyColor.ToString, so a null colour
                // would throw there.
                this.c_BodyColor = value;
                this.SendPropertyChanged("BodyColor");
            }
        }
        private vdColor c_BodyColor;

        /// <summary>
        /// Sets the width of the body in drawing units
        /// </summary>
        [Category("Basic"), DisplayName("Body Width"), Description("Sets the width of the body in Drawing Units(D.U.)")]
        public double BodyWidth
        {
            get { return this.c_BodyWidth; }
            set 
            { 
                // Starts at 500 drawing units in both constructors, and the upgrade path also
                // forces 500.
                this.c_BodyWidth = value;
                this.SendPropertyChanged("BodyWidth");
            }
        }
        private double c_BodyWidth;
                
        /// <summary>
        /// Sets the vertical distance between pins
        /// </summary>
        [Category("Basic"), DisplayName("Pin Spacing"), Description("Sets the vertical distance between pins")]
        public double PinSpacing 
        {
            get { return this.c_PinSpacing; }
            set 
            { 
                // The vertical gap between pins is 100 in both constructors and in the upgrade
                // path.
                this.c_PinSpacing = value;
                this.SendPropertyChanged("PinSpacing");
            }
        }
        private double c_PinSpacing;        

        /// <summary>
        /// Sets the width of the pin line
        /// </summary>
        [Category("Basic"), DisplayName("Pin Width"), Description("Sets the width of the pin line")]
        public double PinWidth 
        {
            get { return this.c_PinWidth; }
            set 
            { 
                // The pin line width is 200 in both constructors and in the upgrade path.
                this.c_PinWidth = value;
                this.SendPropertyChanged("PinWidth");
            }
        }
        private double c_PinWidth;

        /// <summary>
        /// Sets wether pins are centered in the space vertically or top justified
        /// </summary>
        [Category("Basic"), DisplayName("Vertically Center Pins"), Description("Sets wether pins are centered in the space vertically or top justified")]
        public bool VerticallyCenterPins
        {
            get { return this.c_VericallyCenterPins; }
            set
            {
                // Starts false in both constructors; written as 'True' or 'False' and read back
                // with Boolean.Parse.
                this.c_VericallyCenterPins = value;
                this.SendPropertyChanged("VerticallyCenterPins");
            }
        }
        private bool c_VericallyCenterPins;

        /// <summary>
        /// The four Tear flags are not assigned by either constructor's defaults, so they start
        /// false. They are written by ToString as 'True' or 'False', which Boolean.Parse reads
        /// back.
        /// </summary>
        [Category("Misc"), DisplayName("Tear Left Side"), Description("Tear the block with the associated bulge factor")]
        public bool TearLeftSide
        {
            get { return this.c_TearLeftSide; }
            set
            {
                this.c_TearLeftSide = value;
                this.SendPropertyChanged("TearLeftSide");
            }
        }
        private bool c_TearLeftSide;

        [Category("Misc"), DisplayName("Tear Right Side"), Description("Tear the block with the associated bulge factor")]
        public bool TearRightSide
        {
            get { return this.c_TearRightSide; }
            set
            {
                this.c_TearRightSide = value;
                this.SendPropertyChanged("TearRightSide");
            }
        }
        private bool c_TearRightSide;

        [Category("Misc"), DisplayName("Tear Bottom"), Description("Tear the block with the associated bulge factor")]
        public bool TearBottom
        {
            get { return this.c_TearBottom; }
            set
            {
                this.c_TearBottom = value;
                this.SendPropertyChanged("TearBottom");
            }
        }
        private bool c_TearBottom;

        [Category("Misc"), DisplayName("Tear Top"), Description("Tear the block with the associated bulge factor")]
        public bool TearTop
        {
            get { return this.c_TearTop; }
            set
            {
                this.c_TearTop = value;
                this.SendPropertyChanged("TearTop");
            }
        }
        private bool c_TearTop;

        /// <summary>
        /// The four bulge factors start at 0 since no constructor default sets them, and the
        /// upgrade path resets all four to 0; no range is enforced.
        /// </summary>
        [Category("Misc"), DisplayName("Left Bulge Factor"), Description("Sets the bulge factor for vertices on the body. Small numbers work better")]
        public double LeftBulgeFactor
        {
            get { return this.c_LeftBulgeFactor; }
            set
            {
                this.c_LeftBulgeFactor = value;
                this.SendPropertyChanged("LeftBulgeFactor");
            }
        }
        private double c_LeftBulgeFactor;
                
        [Category("Misc"), DisplayName("Right Bulge Factor"), Description("Sets the bulge factor for vertices on the body. Small numbers work better")]
        public double RightBulgeFactor
        {
            get { return this.c_RightBulgeFactor; }
            set
            {
                this.c_RightBulgeFactor = value;
                this.SendPropertyChanged("RightBulgeFactor");
            }
        }
        private double c_RightBulgeFactor;

        [Category("Misc"), DisplayName("Top Bulge Factor"), Description("Sets the bulge factor for vertices on the body. Small numbers work better")]
        public double TopBulgeFactor
        {
            get { return this.c_TopBulgeFactor; }
            set
            {
                this.c_TopBulgeFactor = value;
                this.SendPropertyChanged("TopBulgeFactor");
            }
        }
        private double c_TopBulgeFactor;

        [Category("Misc"), DisplayName("Bottom Bulge Factor"), Description("Sets the bulge factor for vertices on the body. Small numbers work better")]
        public double BottomBulgeFactor
        {
            get { return this.c_BottomBulgeFactor; }
            set
            {
                this.c_BottomBulgeFactor = value;
                this.SendPropertyChanged("BottomBulgeFactor");
            }
        }
        private double c_BottomBulgeFactor;

        /// <summary>
        /// Sets the text height of all visible text and attributes of the block
        /// </summary>
        [Category("Basic"), DisplayName("Text Height"), Description("Sets the text height of all visible text and attributes of the functional block")]
        public double TextHeight
        {
            get { return this.c_TextHeight; }
            set
            {
                // Text height is 25 in both constructors and in the upgrade path.
                this.c_TextHeight = value;
                this.SendPropertyChanged("TextHeight");
            }
        }
        private double c_TextHeight;

        /// <summary>
        /// The two vertical nudges start at 0 on every path; only the text form can give them other
        /// values.
        /// </summary>
        [Category("Misc"), DisplayName("Nudge Vertical Pin Text Position"), Description("Allows you to offset the default vertical text position for all pin text")]
        public double NudgeVerticalPinTextPosition
        {
            get { return this.c_NudgeVerticalPinTextPosition; }
            set
            {
                this.c_NudgeVerticalPinTextPosition = value;
                this.SendPropertyChanged("NudgeVerticalPinTextPosition");
            }
        }
        private double c_NudgeVerticalPinTextPosition;

        [Category("Misc"), DisplayName("Nudge Vertical Connector Text Position"), Description("Allows you to offset the default vertical text position for all connector text")]
        public double NudgeVerticalConnectorTextPosition
        {
            get { return this.c_NudgeVerticalConnectorTextPosition; }
            set
            {
                this.c_NudgeVerticalConnectorTextPosition = value;
                this.SendPropertyChanged("NudgeVerticalConnectorTextPosition");
            }
        }
        private double c_NudgeVerticalConnectorTextPosition;

        [Category("Misc"), DisplayName("Nudge Horizontal Pin Text Position"), Description("Allows you to offset the default horizontal text position for all pin text")]
        public double NudgeHorizontalPinTextPosition
        {
            get { return this.c_NudgeHorizontalPinTextPosition; }
            set
            {
                // Starts at 5 from the string constructor's defaults and at 50 from presets or the
                // upgrade path.
                this.c_NudgeHorizontalPinTextPosition = value;
                this.SendPropertyChanged("NudgeHorizontalPinTextPosition");
            }
        }
        private double c_NudgeHorizontalPinTextPosition;

        /// <summary>
        /// offset the default horizontal text position for all connector text
        /// </summary>
        [Category("Misc"), DisplayName("Nudge Horizontal Connector Text Position"), Description("Allows you to offset the default horizontal connector position for all connector text")]
        public double NudgeHorizontalConnectorTextPosition
        {
            get { return this.c_NudgeHorizontalConnectorTextPosition; }
            set
            {
                // Starts at 25 in both constructors and in the upgrade path.
                this.c_NudgeHorizontalConnectorTextPosition = value;
                this.SendPropertyChanged("NudgeHorizontalConnectorTextPosition");
            }
        }
        private double c_NudgeHorizontalConnectorTextPosition;

        [Category("Basic"), DisplayName("Vertical Padding"), Description("Distance from top of block body to first/last pin")]
        public double VerticalPadding
        {
            get { return this.c_VerticalPadding; }
            set
            {
                // Starts at 100 from either constructor but becomes 0 after the upgrade path.
                this.c_VerticalPadding = value;
                this.SendPropertyChanged("VerticalPadding");
            }
        }
        private double c_VerticalPadding;

        

        /// <summary>
        /// Not part of the text form: ToString skips it and the string constructor has no key for
        /// it, so it is lost across a round trip.
        /// </summary>
        [Category("Basic"), DisplayName("Front Panel Path"), Description("Fully qualified path the file that will be used in elevation views of this piece of equipment")]
        public string BlockReferecePath
        {
            get { return this.c_BlockRef; }
            set
            {
                this.c_BlockRef = value;
                this.SendPropertyChanged("BlockReferecePath");
            }
        }
        private string c_BlockRef;        

        [Category("Misc"), DisplayName("Terminal Merge Mode"), Description("Determines how data from the database is applied to terminals with both an input and an output. Merging by row applies the data from row 1 input and output to the terminal. Merging by name matches the name, if no match is found no output data will be applied to the terminal")]
        public TerminalMergeModes TerminalMergeMode
        {
            get { return this.c_TerminalMergeMode; }
            set
            {
                // Starts at None in both constructors and is parsed back from its enum name.
                this.c_TerminalMergeMode = value;
                this.SendPropertyChanged("TerminalMergeMode");
            }
        }
        private TerminalMergeModes c_TerminalMergeMode;

        [Category("Basic"), DisplayName("Shape Mode"), Description("Sets the shape mode")]
        public ShapeModes ShapeMode
        {
            get { return this.c_ShapeMode; }
            set
            {
                this.c_ShapeMode = value;
                this.SendPropertyChanged("ShapeMode");
            }
        }
        private ShapeModes c_ShapeMode;

        /// <summary>
        /// ReadOnly only blocks editing in the property grid; code can still assign the path, and
        /// the setter still raises PropertyChanged.
        /// </summary>
        [Category("Basic"), DisplayName("Shape Path"), ReadOnly(true), Description("Gets the path of the shape file or mappable terminal")]
        public string ShapePath
        {
            get { return this.c_ShapePath; }
            set
            {
                this.c_ShapePath = value;
                this.SendPropertyChanged("ShapePath");
            }
        }
        private string c_ShapePath;

        /// <summary>
        /// The parameterless DisplayName and Description attributes carry empty strings. ReadOnly
        /// blocks grid editing only, and both constructors default the number to 0.
        /// </summary>
        [Category("Basic"), DisplayName, ReadOnly(true), Description]
        public int StockShapeNumber
        {
            get { return this.c_StockShapeNumber; }            
            set
            {
                this.c_StockShapeNumber = value;
                this.SendPropertyChanged("StockShapeNumber");
            }
        }
        private int c_StockShapeNumber;

        [Category("Basic"), DisplayName("Body Pen Width"), Description("Sets the pen width of the block's body")]
        public double BodyPenWidth
        {
            get { return this.c_BodyPenWidth; }
            set
            {
                // Left at 0 by both constructors unless the text supplies it, and set to 1.00 by
                // the upgrade path.
                this.c_BodyPenWidth = value;
                this.SendPropertyChanged("BodyPenWidth");
            }
        }
        private double c_BodyPenWidth;

        /// <summary>
        /// Hidden from the grid and absent from both ToString and the string constructor, so only
        /// code that assigns it directly changes it.
        /// </summary>
        [Category("Basic"), DisplayName, Browsable(false)]
        public bool NoSignalTypeDisplay
        {
            get { return this.c_NoSignalTypeDisplay; }
            set 
            { 
                this.c_NoSignalTypeDisplay = value;
                this.SendPropertyChanged("NoSignalTypeDisplay");
            }
        }
        private bool c_NoSignalTypeDisplay;

        /// <summary>
        /// Hidden from the grid but, unlike NoSignalTypeDisplay, part of the text form under the
        /// key 'TextOutSide'.
        /// </summary>
        [Category("Basic"), DisplayName, Browsable(false)]
        public bool TextOutSide
        {
            get { return this.c_TextOutSide; }
            set 
            { 
                this.c_TextOutSide = value ;
                this.SendPropertyChanged("TextOutSide");
            }
        }
        private bool c_TextOutSide;        

        #endregion

        #region Events
        /// <summary>
        /// SendPropertyChanged raises this with the property's name for each setter except those of
        /// Version and MechanicalStencil.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <param name="freeze"></param>
        [Browsable(false)]
        public void FreezePropertyChangedEvent(bool freeze)
        {
            // While freeze is true, notifications are dropped rather than queued, so listeners
            // must reread the values themselves after unfreezing.
            this.m_FreezePropertyChanged = freeze;
        }
        #endregion

        #region Version Information
        
        [Browsable(false)]
        public string Version
        {
            // The setter raises no PropertyChanged. ToString writes the value as given, and a null
            // or empty value makes the string constructor run the upgrade.
            get { return this.c_Version; }
            set { this.c_Version = value; }
        }
        private string c_Version;
        #endregion

        #region Internal

        private void SendPropertyChanged(string property)
        {
            // The null check covers an instance with no subscribers. The freeze flag is tested
            // after it, so freezing only matters when someone is listening.
            if (this.PropertyChanged != null)
            {            
                if (!this.m_FreezePropertyChanged)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(property));
                }
            }
        }
        /// <summary>
        /// False by default, so notifications flow until FreezePropertyChangedEvent(true) is
        /// called.
        /// </summary>
        private bool m_FreezePropertyChanged;

        #endregion

        #region Battery

        /// <returns></returns>
        public override string ToString()
        {
            // Writes every text-form key as 'Key~value;', each pair ending in ';', so the reader's
            // split leaves a trailing empty element that it skips. Numbers go through the current
            // culture, enums through their member names and booleans as 'True' or 'False'. A ';'
            // or '~' inside a value would break the pairing when it is read back.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(string.Format("BodyColor~{0};",this.BodyColor.ToString()));
            sb.Append(string.Format("BodyPenWidth~{0};",this.BodyPenWidth.ToString()));
            sb.Append(string.Format("BodyWidth~{0};",this.BodyWidth.ToString()));
            sb.Append(string.Format("BottomBulgeFactor~{0};",this.BottomBulgeFactor.ToString()));
            sb.Append(string.Format("CreationMode~{0};",this.CreationMode.ToString()));
            // A null or empty descriptor string is written as empty text, avoiding a ToString call
            // on null; the reader stores that empty text as is.
            sb.Append(string.Format("DescriptorLocations~{0};",string.IsNullOrEmpty(this.m_ObjectDescriptors) ? string.Empty : this.DescriptorLocations.ToString()));
            sb.Append(string.Format("ImageDisplayMode~{0};",this.ImageDisplayMode.ToString()));
            sb.Append(string.Format("ImagePosition~{0};",this.ImagePosition.ToString()));
            sb.Append(string.Format("ImageScaleFactor~{0};",this.ImageScaleFactor.ToString()));
            sb.Append(string.Format("LeftBulgeFactor~{0};",this.LeftBulgeFactor.ToString()));
            sb.Append(string.Format("MechanicalViewRule~{0};",this.MechanicalViewRule.ToString()));
            sb.Append(string.Format("NudgeVerticalConnectorTextPosition~{0};",this.NudgeVerticalConnectorTextPosition.ToString()));
            sb.Append(string.Format("NudgeVerticalPinTextPosition~{0};",this.NudgeVerticalPinTextPosition.ToString()));
            sb.Append(string.Format("PinSpacing~{0};",this.PinSpacing.ToString()));
            sb.Append(string.Format("PinWidth~{0};",this.PinWidth.ToString()));
            sb.Append(string.Format("RightBulgeFactor~{0};",this.RightBulgeFactor.ToString()));
            sb.Append(string.Format("ShapeMode~{0};",this.ShapeMode.ToString()));
            // The same empty-text rule as DescriptorLocations applies to a null or empty path.
            sb.Append(string.Format("ShapePath~{0};",string.IsNullOrEmpty(this.c_ShapePath) ? string.Empty : this.ShapePath.ToString()));
            // Written with int.ToString in the current culture, matching the current-culture
            // int.Parse in the string constructor.
            sb.Append(string.Format("StockShapeNumber~{0};",this.StockShapeNumber.ToString()));
            sb.Append(string.Format("TearBottom~{0};",this.TearBottom.ToString()));
            sb.Append(string.Format("TearLeftSide~{0};",this.TearLeftSide.ToString()));
            sb.Append(string.Format("TearRightSide~{0};",this.TearRightSide.ToString()));
            sb.Append(string.Format("TearTop~{0};",this.TearTop.ToString()));
            sb.Append(string.Format("TerminalMergeMode~{0};",this.TerminalMergeMode.ToString()));
            sb.Append(string.Format("TextHeight~{0};",this.TextHeight.ToString()));
            sb.Append(string.Format("TextOutSide~{0};",this.TextOutSide.ToString()));
            sb.Append(string.Format("TopBulgeFactor~{0};",this.TopBulgeFactor.ToString()));
            sb.Append(string.Format("VerticallyCenterPins~{0};",this.VerticallyCenterPins.ToString()));
            sb.Append(string.Format("VerticalPadding~{0};",this.VerticalPadding.ToString()));
            // These two pairs follow VerticalPadding rather than sitting in alphabetical order;
            // the reader matches by key, so their position makes no difference.
            sb.Append(string.Format("NudgeHorizontalConnectorTextPosition~{0};",this.NudgeHorizontalConnectorTextPosition.ToString()));
            sb.Append(string.Format("NudgeHorizontalPinTextPosition~{0};",this.NudgeHorizontalPinTextPosition.ToString()));
            // Version is formatted without calling ToString, so a null Version becomes empty text,
            // which the reader treats as missing and upgrades.
            sb.Append(string.Format("Version~{0};",this.Version));
            string s = sb.ToString();
            return s;            
        }
        #endregion

    }
}
