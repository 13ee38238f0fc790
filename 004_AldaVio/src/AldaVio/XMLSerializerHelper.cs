/*
 * Converts System.Drawing colors and fonts to and from forms that XML serialization can store. A
 * color becomes a colon-separated string that starts with a ColorKind name, such as "Named:Red"
 * for a named color or "ARGB:255:10:20:30" otherwise, and StringToColor splits on ':' to reverse
 * this. A font is wrapped in the XmlFont struct, whose public fields hold the family name, unit,
 * size and style, and which rebuilds a Font from them.
 */
using System;
using System.Drawing;

namespace AldaVio
{
    public static class XMLSerializerHelper
    {
        /// <summary>
        /// Member names are written into the strings and parsed back without regard to case, so
        /// renaming a member breaks strings saved earlier.
        /// </summary>
        enum ColorKind
        {
            Named = 0,
            ARGB = 1
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ColorToString(Color colorToConvert)
        {
            // A named color is stored by name only, so its ARGB values are not saved.
            if (colorToConvert.IsNamedColor)
            {
                return
                    string.Format("{0}:{1}", ColorKind.Named, colorToConvert.Name);
            }
            else
            {
                return
                    string.Format("{0}:{1}:{2}:{3}:{4}", ColorKind.ARGB,
                            colorToConvert.A, colorToConvert.R, colorToConvert.G, colorToConvert.B);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color StringToColor(string stringToConvert)
        {
            string[] stringParts = stringToConvert.Split(':');
            // Nothing here catches errors, so the caller gets the exception for an unknown kind,
            // for too few parts, or for a component outside 0 to 255.
            ColorKind type = (ColorKind)(Enum.Parse(typeof(ColorKind), stringParts[0], true));
            switch (type)
            {
                case ColorKind.Named:
                    return Color.FromName(stringParts[1]);

                case ColorKind.ARGB:

                    byte a = byte.Parse(stringParts[1]),
                         r = byte.Parse(stringParts[2]),
                         g = byte.Parse(stringParts[3]),
                         b = byte.Parse(stringParts[4]);
                    // Bytes are never negative, so the sum is zero only when all four parts are
                    // zero. For example, Color.Empty is saved as "ARGB:0:0:0:0" and comes back as
                    // Color.Empty rather than as transparent black.
                    if (a + r + g + b == 0)
                    {
                        return Color.Empty;
                    }
                    return Color.FromArgb(a, r, g, b);

                // Reached when Enum.Parse accepts a numeric kind that has no matching member, such
                // as "5".
                default:
                    return Color.Empty;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static XmlFont ToXmlFont( Font fontToConvert)
        {
            return new XmlFont(fontToConvert);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Font ToSystemFont( XmlFont xmlFontToConvert)
        {
            return xmlFontToConvert.ToFont();
        }
    }

    /// <summary>
    /// Used to serialize a System.Drawing.Font object
    /// </summary>
    [Serializable]
    public struct XmlFont
    {
        /// <summary>
        /// Only the family name is kept, and ToFont looks the family up again by that name.
        /// </summary>
        public string FontFamily;
        public System.Drawing.GraphicsUnit GraphicsUnit;
        public float Size;
        public System.Drawing.FontStyle Style;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public XmlFont(Font f)
        {
            FontFamily = f.FontFamily.Name;
            GraphicsUnit = f.Unit;
            Size = f.Size;
            Style = f.Style;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Font ToFont()
        {
            return new Font(FontFamily, Size, Style, GraphicsUnit);
        }
    }
}
