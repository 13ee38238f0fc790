/*
 * Defines the program's enumerations and two helpers for the mouse-wheel zoom setting. EnumHelpers
 * takes a MouseWheelZoomScaleFactors member name as text and maps it either to a scale multiplier
 * or to the enum member. Both helpers fall back to the Plus20 setting for any text they do not
 * recognise. SysNameFlags is bound to a TypeConverter that parses strings into members ignoring
 * case and writes members back as their names, so TypeDescriptor-based editors such as a property
 * grid can handle it as text.
 */
using System;
using System.ComponentModel;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using DevExpress.XtraTreeList.Nodes;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using DevExpress.LookAndFeel;
using System.Windows.Interop;
using HWND = System.IntPtr;


namespace AldaVio.Enums
{
    /// <summary>
    /// The helpers below match these member names as literal strings, so renaming a member silently
    /// breaks those lookups without a compile error.
    /// </summary>
    public enum MouseWheelZoomScaleFactors
    {
        Minus50 = 0,
        Minus40 = 1,
        Minus30 = 2,
        Minus20 = 3,
        Minus10 = 4,
        Zero = 5,
        Plus10 = 6,
        Plus20 = 7,
        Plus30 = 8,
        Plus40 = 9,
        Plus50 = 10,
    }

    public class EnumHelpers
    {
        /// <summary>
        /// MinusN gives 1 - N/100 and PlusN gives 1 + N/100, so "Minus30" yields 0.7 and "Plus40"
        /// yields 1.4. Matching is exact and case-sensitive, so null, empty or unknown text falls
        /// through to 1.2, the same as "Plus20".
        /// </summary>
        public static double GetMWZoomScaleFromString(string s)
        {
            double val = 1.2;
            switch (s)
            {
                case "Minus50":
                    {
                        val = (double)0.5;
                        break;
                    }
                case "Minus40":
                    {
                        val = 0.6;
                        break;
                    }
                case "Minus30":
                    {
                        val = 0.7;
                        break;
                    }
                case "Minus20":
                    {
                        val = 0.8;
                        break;
                    }
                case "Minus10":
                    {
                        val = 0.9;
                        break;
                    }
                case "Zero":
                    {
                        val = 1.0;
                        break;
                    }
                case "Plus10":
                    {
                        val = 1.1;
                        break;
                    }
                case "Plus20":
                    {
                        val = 1.2;
                        break;
                    }
                case "Plus30":
                    {
                        val = 1.3;
                        break;
                    }
                case "Plus40":
                    {
                        val = 1.4;
                        break;
                    }
                case "Plus50":
                    {
                        val = 1.5;
                        break;
                    }
            }
            return val;
        }

        /// <summary>
        /// Uses the same name matching as GetMWZoomScaleFromString but returns the member.
        /// Unrecognised text gives Plus20, which keeps the two helpers in step: "plus10" gives
        /// Plus20 here and 1.2 there.
        /// </summary>
        public static MouseWheelZoomScaleFactors GetMWZoomScaleEnumFromString(string s)
        {
            MouseWheelZoomScaleFactors val = MouseWheelZoomScaleFactors.Plus20;

            switch (s)
            {
                case "Minus50":
                    {
                        val = MouseWheelZoomScaleFactors.Minus50;
                        break;
                    }
                case "Minus40":
                    {
                        val = MouseWheelZoomScaleFactors.Minus40;
                        break;
                    }
                case "Minus30":
                    {
                        val = MouseWheelZoomScaleFactors.Minus30;
                        break;
                    }
                case "Minus20":
                    {
                        val = MouseWheelZoomScaleFactors.Minus20;
                        break;
                    }
                case "Minus10":
                    {
                        val = MouseWheelZoomScaleFactors.Minus10;
                        break;
                    }
                case "Zero":
                    {
                        val = MouseWheelZoomScaleFactors.Zero;
                        break;
                    }
                case "Plus10":
                    {
                        val = MouseWheelZoomScaleFactors.Plus10;
                        break;
                    }
                case "Plus20":
                    {
                        val = MouseWheelZoomScaleFactors.Plus20;
                        break;
                    }
                case "Plus30":
                    {
                        val = MouseWheelZoomScaleFactors.Plus30;
                        break;
                    }
                case "Plus40":
                    {
                        val = MouseWheelZoomScaleFactors.Plus40;
                        break;
                    }
                case "Plus50":
                    {
                        val = MouseWheelZoomScaleFactors.Plus50;
                        break;
                    }
            }
            return val;
        }
    }

    /// <summary>
    /// Because of this converter, text such as "rack" or "RACK" becomes SysNameFlags.Rack when the
    /// value is edited through TypeDescriptor-based UI.
    /// </summary>
    [TypeConverter(typeof(SysNameFlagsEnumConverter))]
    public enum SysNameFlags //must be consecutive and starting at 0
    {
        Rack = 0,
        JackField = 1,
        Furniture = 2,
        Card = 3,
        Frame = 4,
    }

    public enum AvailableShowModes //must be consecutive and starting at 0
    {
        ShowAll = 0,
        ExistingAvailAble = 1,
        AllExistingInSequence = 2,
        FillGaps = 3,
    }

    public enum AvailableStatus //must be consecutive and starting at 0
    {
        Available = 0,
        ExistingInUse = 1,
        New = 2,
        GapInSequence = 3,
        UserAdded = 4,
        UnusedSelf = 5,
        Spare = 6,
        Unknown = 7,
        WaitingForResult = 8,
        Up = 9,
        Retaken = 10,
        ToRetake = 11,
        SoftRetake = 12,
    }

    public enum SysNameConflictResolutionModes //must be consecutive and starting at 0
    {
        AskBeforeDelete = 0,
        IWin = 1,
        TheyWin = 2,
    }

    /// <summary>
    /// Both (3) equals SourceExists (1) OR DestExists (2), so the values combine and test as bit
    /// masks even though the enum has no Flags attribute.
    /// </summary>
    public enum CableErrors
    {
        None = 0,
        SourceExists = 1,
        DestExists = 2,
        Both = 3,
    }
    public enum CableErrorProceedModes
    {
        Cancel = 0,       //don't add cable
        LookUp = 1,       //Take the Existing data for this cable
        NewNumber = 2,    //Take the next available cable
        AllowDuplicate = 3,  //allow the Duplicate Cable Number
    }

    public enum Sides { Left, Right, Both };
    /// <summary>
    /// Handles conversion to and from string for SysNameFlags and leaves every other type to
    /// EnumConverter.
    /// </summary>
    internal class SysNameFlagsEnumConverter : EnumConverter
    {
        public SysNameFlagsEnumConverter(Type type)
            : base(type)
        {
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// The value is cast to string first, so a non-string value throws InvalidCastException and
        /// null throws on the ToString call. Parsing ignores case, so "card" gives Card, and text
        /// that names no member, such as "Desk", makes Enum.Parse throw ArgumentException.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            string s = ((string)value).ToString().ToUpper();
            return Enum.Parse(typeof(SysNameFlags), s, true);
        }

        /// <summary>
        /// Writes the member's name, so Furniture becomes "Furniture".
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return (value.ToString());
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }


	public enum FormatModes
	{
		Cables = 0,
		SysNames = 1,
	}

    /// <summary>
    /// The values are distinct powers of two, so states can be OR-ed into one mask, for example
    /// ProjectEnabled | DrawingEnabled gives 3. There is no zero member, so an empty mask has no
    /// name.
    /// </summary>
    public enum MenuStates
    {
        ProjectEnabled = 1,
        DrawingEnabled = 2,
        DataGridEnabled = 4,
        ReportsEnabled = 8
    }
}
