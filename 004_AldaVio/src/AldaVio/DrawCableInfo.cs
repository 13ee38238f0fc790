// The program's own missing class: how a cable is drawn (bubble sizes and offsets, the Y point
// layout of one-to-many cables, buss flags, cable and aux texts, terminals, pointers) and how it
// relates to the database. The drawing panel edits it through data binding, a drawing keeps it as
// text in the cable's extended data (ToString / the string constructor), and the project keeps
// the default one as an XML file (CableDrawingInfoFileOperations).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.Interfaces;

namespace AldaVio
{
    /// <summary>
    /// Keeps every drawing setting of one cable in a dictionary keyed by property name, behind
    /// typed properties that raise PropertyChanged for bindings. ToString and the string
    /// constructor carry the settings as Name=Value text. The event field is NonSerialized, so
    /// serializing the object takes its values but not its subscribers.
    /// </summary>
    [Serializable]
    public class DrawCableInfo : ICableDrawingInfo, INotifyPropertyChanged
    {
        public enum CableBubbleStyles { Default }
        public enum YpointPositions { Auto, Top, Middle, Bottom }
        public enum CableTextLocations { Over, Under, Bubble, MidCable, MiddleLeft }
        public enum DatabaseEntryModes { Default, SingleEntry, MultiEntry }
        public enum CableBubbleDrawModes { Normal, Rubberband, Both, AddSectionNumbers }
        public enum CableRelationships { OneToOne, OneToMany, ManyToOne, ManyToMany, OneToTerminal, TerminalToOne, NoDependents, FromSourceToDestination }
        public enum AuxTextVariables { User1, User2, User3, User4, Length, CableLength, TotalCableLength, IPAddress, CircuitNumber, CableType }

        // Separators of the text form: Name=Value pairs joined by ';' ('\' escapes them in values).
        private const char PairSeparator = ';';
        private const char ValueSeparator = '=';

        /// <summary>
        /// Each property's value is stored under its own property name, which CallerMemberName
        /// supplies to Get and Set. A name that was never set reads as the default of its type, so
        /// StartPoint and EndPoint stay null until they are assigned.
        /// </summary>
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        /// <summary>
        /// While this is true, Set still stores values but raises no PropertyChanged. Notices
        /// skipped during that time are not raised later when it is cleared.
        /// </summary>
        private bool freezePropertyChanged;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public DrawCableInfo()
        {
            // Fills every drawing property first, so the string constructor only overwrites the
            // names its text holds.
            ApplyDefaultStyle(CableBubbleStyles.Default);
        }

        /// <summary>
        /// Builds the info from the text that ToString wrote. Names the text does not hold keep
        /// their defaults; an empty text gives the defaults.
        /// </summary>
        public DrawCableInfo(string text)
            : this()
        {
            if (string.IsNullOrEmpty(text))
                return;
            // Split honours '\' escapes, so a ';' inside a value does not cut the pair. Each part
            // keeps its escapes until Unescape removes them.
            foreach (string pair in Split(text, PairSeparator))
            {
                // The first unescaped '=' ends the name. A part without one, such as an empty
                // part, is skipped.
                int at = IndexOfUnescaped(pair, ValueSeparator);
                if (at < 0)
                    continue;
                // A name with no matching property gives null and is skipped, so unknown pairs in
                // the text are ignored without error.
                PropertyInfo pi = GetType().GetProperty(pair.Substring(0, at));
                // The same filter ToString uses: read-only properties such as IsMultiRelational
                // and XmlIgnore properties are never filled from text.
                if (pi == null || !pi.CanWrite || pi.IsDefined(typeof(XmlIgnoreAttribute), true))
                    continue;
                string value = Unescape(pair.Substring(at + 1));
                // gPoint values go through gPoint.FromString, and every other type goes through
                // its type converter with the invariant culture. For example, a double written as
                // "12.5" reads back as 12.5 whatever the machine's culture. A value the converter
                // cannot parse throws out of the constructor.
                pi.SetValue(this, pi.PropertyType == typeof(gPoint) ? gPoint.FromString(value) : TypeDescriptor.GetConverter(pi.PropertyType).ConvertFromInvariantString(value), null);
            }
        }

        /// <summary>
        /// Sets every drawing property to its default and stamps the current version.
        /// </summary>
        public void ApplyDefaultStyle(CableBubbleStyles style)
        {
            // Each assignment goes through Set. On an instance that already has handlers, a
            // binding gets one PropertyChanged for every value that actually changes, unless
            // FreezePropertyChangedEvent(true) was called first.
            YPointPosition = YpointPositions.Auto;
            AvoidOtherCables = false;
            DisplayJumps = false;
            Width = 50;
            Height = 25;
            Hoffset = 50;
            Shift = 25;
            Bulge = 0;
            SrcYPointOffset = 0;
            DestYPointOffset = 0;
            SrcCount = 1;
            DestCount = 1;
            SrcVSpacing = 25;
            DestVSpacing = 25;
            BussFlagXDist = 25;
            BussFlagYDist = 25;
            ShowBubbles = true;
            CableTextHeight = 12.5;
            CableTextLocation = CableTextLocations.Over;
            DatabaseEntryMode = DatabaseEntryModes.Default;
            CableBubbleDrawMode = CableBubbleDrawModes.Normal;
            CableRelationship = CableRelationships.OneToOne;
            Multiplier = 1;
            AuxTextVar = AuxTextVariables.User1;
            Handle = string.Empty;
            DisplayAuxText = false;
            AuxTextString = string.Empty;
            AuxTextFormat = "{0}";
            AuxTextLocation = CableTextLocations.Under;
            AuxTextHeight = 12.5;
            ShowBussFlag = false;
            SrcYPointIndex = -1;
            DestYPointIndex = -1;
            ReplaceWithPointers = false;
            SrcTerminalOffset = 0;
            DestTerminalOffset = 0;
            SrcTerminal = string.Empty;
            DestTerminal = string.Empty;
            DefaultPointerStyle = string.Empty;
            SignalType = string.Empty;
            ManualDraw = false;
            DrawBackwards = false;
            ARXoffset = 0;
            ARYoffset = 0;
            Version = StringTable.StringLookup.XZMojP307J9(29638);
        }

        /// <summary>
        /// Every property below reads and writes the dictionary under its own name. Renaming a
        /// property therefore also renames its key in the text form, and texts written under the
        /// old name no longer fill it.
        /// </summary>
        public YpointPositions YPointPosition { get { return Get<YpointPositions>(); } set { Set(value); } }
        public bool AvoidOtherCables { get { return Get<bool>(); } set { Set(value); } }
        public bool DisplayJumps { get { return Get<bool>(); } set { Set(value); } }
        public double Width { get { return Get<double>(); } set { Set(value); } }
        public double Height { get { return Get<double>(); } set { Set(value); } }
        public double Hoffset { get { return Get<double>(); } set { Set(value); } }
        public double Shift { get { return Get<double>(); } set { Set(value); } }
        public double Bulge { get { return Get<double>(); } set { Set(value); } }
        public double SrcYPointOffset { get { return Get<double>(); } set { Set(value); } }
        public double DestYPointOffset { get { return Get<double>(); } set { Set(value); } }
        public int SrcCount { get { return Get<int>(); } set { Set(value); } }
        public int DestCount { get { return Get<int>(); } set { Set(value); } }
        public double SrcVSpacing { get { return Get<double>(); } set { Set(value); } }
        public double DestVSpacing { get { return Get<double>(); } set { Set(value); } }
        public double BussFlagXDist { get { return Get<double>(); } set { Set(value); } }
        public double BussFlagYDist { get { return Get<double>(); } set { Set(value); } }
        public bool ShowBubbles { get { return Get<bool>(); } set { Set(value); } }
        public double CableTextHeight { get { return Get<double>(); } set { Set(value); } }
        public CableTextLocations CableTextLocation { get { return Get<CableTextLocations>(); } set { Set(value); } }
        public DatabaseEntryModes DatabaseEntryMode { get { return Get<DatabaseEntryModes>(); } set { Set(value); } }
        public CableBubbleDrawModes CableBubbleDrawMode { get { return Get<CableBubbleDrawModes>(); } set { Set(value); } }
        public CableRelationships CableRelationship { get { return Get<CableRelationships>(); } set { Set(value); } }
        public int Multiplier { get { return Get<int>(); } set { Set(value); } }
        public AuxTextVariables AuxTextVar { get { return Get<AuxTextVariables>(); } set { Set(value); } }
        public string Handle { get { return Get<string>(); } set { Set(value); } }
        public bool DisplayAuxText { get { return Get<bool>(); } set { Set(value); } }
        public string AuxTextString { get { return Get<string>(); } set { Set(value); } }

        /// <summary>
        /// The format the aux text value is written with, "{0}" being the value.
        /// </summary>
        public string AuxTextFormat { get { return Get<string>(); } set { Set(value); } }
        public CableTextLocations AuxTextLocation { get { return Get<CableTextLocations>(); } set { Set(value); } }
        public double AuxTextHeight { get { return Get<double>(); } set { Set(value); } }
        public bool ShowBussFlag { get { return Get<bool>(); } set { Set(value); } }
        public string Version { get { return Get<string>(); } set { Set(value); } }
        public int SrcYPointIndex { get { return Get<int>(); } set { Set(value); } }
        public int DestYPointIndex { get { return Get<int>(); } set { Set(value); } }
        public bool ReplaceWithPointers { get { return Get<bool>(); } set { Set(value); } }
        public double SrcTerminalOffset { get { return Get<double>(); } set { Set(value); } }
        public double DestTerminalOffset { get { return Get<double>(); } set { Set(value); } }
        public string SrcTerminal { get { return Get<string>(); } set { Set(value); } }
        public string DestTerminal { get { return Get<string>(); } set { Set(value); } }
        public string DefaultPointerStyle { get { return Get<string>(); } set { Set(value); } }
        public string SignalType { get { return Get<string>(); } set { Set(value); } }
        public bool ManualDraw { get { return Get<bool>(); } set { Set(value); } }

        /// <summary>
        /// The cable is drawn from its destination to its source.
        /// </summary>
        public bool DrawBackwards { get { return Get<bool>(); } set { Set(value); } }
        public double ARXoffset { get { return Get<double>(); } set { Set(value); } }
        public double ARYoffset { get { return Get<double>(); } set { Set(value); } }

        /// <summary>
        /// The cable's end points, kept with the cable so that its properties, tidy and move
        /// redraw it between them.
        /// </summary>
        public gPoint StartPoint { get { return Get<gPoint>(); } set { Set(value); } }
        public gPoint EndPoint { get { return Get<gPoint>(); } set { Set(value); } }

        /// <summary>
        /// Whether the cable fans out at one end or both, so that its polyline holds Y points.
        /// </summary>
        public bool IsMultiRelational
        {
            get
            {
                // Only these three relationships count. OneToTerminal, TerminalToOne and the other
                // values give false.
                return CableRelationship == CableRelationships.OneToMany
                    || CableRelationship == CableRelationships.ManyToOne
                    || CableRelationship == CableRelationships.ManyToMany;
            }
        }

        /// <summary>
        /// The side of the figure's bounding box that the point is nearer to.
        /// </summary>
        public PointOnSide PointHandSide(vdFigure Fig, gPoint PtToCheck)
        {
            // Delegates to DrawCableFunctions, so both callers get the same side test.
            return DrawCableFunctions.PointHandSide(Fig, PtToCheck);
        }

        /// <summary>
        /// true holds back PropertyChanged until it is called with false again.
        /// </summary>
        public void FreezePropertyChangedEvent(bool freeze)
        {
            freezePropertyChanged = freeze;
        }

        /// <summary>
        /// The text form the string constructor reads: every kept property as Name=Value.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // GetProperties returns properties in no guaranteed order, so the pair order in the
            // text may vary. The string constructor matches pairs by name and does not depend on
            // that order.
            foreach (PropertyInfo pi in GetType().GetProperties())
            {
                // Uses the same filter as the string constructor, so every pair written here is
                // one the reader will accept.
                if (!pi.CanWrite || pi.IsDefined(typeof(XmlIgnoreAttribute), true))
                    continue;
                object value = pi.GetValue(this, null);
                // A null value writes no pair, so an unset StartPoint or EndPoint keeps its
                // default when the text is read back. An empty string still writes "Name=" with
                // nothing after the '='.
                if (value == null)
                    continue;
                // The separator goes only between pairs, so the text never ends with ';'.
                if (sb.Length > 0)
                    sb.Append(PairSeparator);
                sb.Append(pi.Name).Append(ValueSeparator);
                // Escaping follows conversion, so a ';', '=' or '\' inside a value cannot be taken
                // for a separator. For example, an AuxTextFormat of "a=b" is written as
                // "AuxTextFormat=a\=b".
                sb.Append(Escape(TypeDescriptor.GetConverter(pi.PropertyType).ConvertToInvariantString(value)));
            }
            return sb.ToString();
        }

        private T Get<T>([CallerMemberName] string name = null)
        {
            object value;
            // The stored object is cast straight to T. This matches because each property stores
            // and reads only its own type under its own name.
            return values.TryGetValue(name, out value) ? (T)value : default(T);
        }

        private void Set<T>(T value, [CallerMemberName] string name = null)
        {
            object old;
            // Equals compares the boxed values, so assigning the value a property already holds
            // stores nothing and raises nothing. The first assignment of a name always stores its
            // value and raises the event.
            if (values.TryGetValue(name, out old) && Equals(old, value))
                return;
            values[name] = value;
            if (!freezePropertyChanged && PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        private static string Escape(string s)
        {
            // Backslashes are doubled first; if this came later, the backslashes added before ';'
            // and '=' would be doubled as well. For example, "a;b" becomes "a\;b" and "c\d"
            // becomes "c\\d".
            return s.Replace("\\", "\\\\").Replace(";", "\\;").Replace("=", "\\=");
        }

        private static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                // A '\' is dropped and the character after it is kept as it is, so "a\;b" gives
                // "a;b" and "c\\d" gives "c\d". A '\' at the very end has nothing to escape and is
                // kept.
                if (s[i] == '\\' && i + 1 < s.Length)
                    i++;
                sb.Append(s[i]);
            }
            return sb.ToString();
        }

        private static int IndexOfUnescaped(string s, char c)
        {
            for (int i = 0; i < s.Length; i++)
            {
                // An escape skips the character after it. In "x\=y=z" the escaped '=' at index 2
                // is passed over, and the result is 4.
                if (s[i] == '\\')
                    i++;
                else if (s[i] == c)
                    return i;
            }
            return -1;
        }

        private static List<string> Split(string s, char c)
        {
            List<string> parts = new List<string>();
            int start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                // Skips escapes the same way as IndexOfUnescaped. The escapes stay inside the
                // returned parts for the later steps to remove.
                if (s[i] == '\\')
                    i++;
                else if (s[i] == c)
                {
                    parts.Add(s.Substring(start, i - start));
                    start = i + 1;
                }
            }
            // The text after the last separator is always added. A trailing ';' therefore yields
            // an empty last part, which the constructor skips because it holds no '='.
            parts.Add(s.Substring(start));
            return parts;
        }
    }
}
