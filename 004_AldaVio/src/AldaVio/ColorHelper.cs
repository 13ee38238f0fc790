/*
 * Converts between vdColor values and the text that stores them. ColorToStringBuilder writes a
 * ByLayer or ByBlock colour as vdColor's own text and any other colour as "r,g,b". FromStringOrInt
 * reads that comma form back and also accepts keywords, .NET colour names, six hex digits and a
 * palette index. Each colour either method builds gets a new vdPalette before it is returned.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using System.Windows.Forms;


namespace AldaVio
{
    //Helper classes for formating Color
    public class ColorHelper
    {
        /// <summary>
        /// A null colour is treated as a new by-colour value. ByLayer and ByBlock give vdColor's
        /// own text. Any other colour gives red, green and blue separated by commas, the form
        /// FromStringOrInt reads back, e.g. 255,0,0 gives "255,0,0".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static StringBuilder ColorToStringBuilder(vdColor c)
        {
        if(c == null)
        {
            c = new vdColor(vdColor.ColorType.ctBYCOLOR);
            c.Palette = new vdPalette();
        }
         
            StringBuilder result = new StringBuilder( );
            if (c.ByLayer || c.ByBlock)
            {
                result.Append(c.ToString());
                return result;
            }

            result.Append(c.Red.ToString());
            result.Append(",");
            result.Append(c.Green.ToString());
            result.Append(",");
            result.Append(c.Blue.ToString());

            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static vdColor FromStringOrInt(string s)
        {
            string sub = null;
            vdColor c = null;
            // A null or empty string gives a ByLayer colour. So do "bylayer", "automatic" and any
            // text starting with "thematic", and these keywords match in any case.
            if(string.IsNullOrEmpty(s))
            {
                c = new vdColor();
                c.ByLayer =true ;
                c.Palette = new vdPalette();
                return c;
            }
            // The comma form is tested first, and brackets are removed, so "(255,0,0)" and
            // "255,0,0" both give red 255. Parts after the third are ignored. Fewer than three
            // parts throws instead of returning, and so does a part that is not a number or is
            // above 255.
            if (s.Contains(","))
            {
                sub = s.Replace("(", "").Replace(")", "");
                string[] a = sub.Split(',');
                c = new vdColor();
                c.Palette = new vdPalette();

                c.Red = Convert.ToByte(a[0]);
                c.Green = Convert.ToByte(a[1]);
                c.Blue = Convert.ToByte(a[2]);
                return c;
            }
            else if (s.ToLower() == "automatic" || s.ToLower().StartsWith("thematic"))
            {
                c = new vdColor();
                c.ByLayer = true;
                c.Palette = new vdPalette();
                return c;
            }
            else if (s.ToLower() == "bylayer")
            {
                c = new vdColor();
                c.ByLayer = true;
                c.Palette = new vdPalette();
                return c;
            }
            else if (s.ToLower() == "byblock")
            {
                c = new vdColor();
                c.Palette = new vdPalette();
                c.ByBlock = true;
                return c;
            }
            // A colour's name in any case ("Blue", "RED") and six hexadecimal digits ("ffffff"),
            // the forms the program writes for new signal types, give that colour.
            else if (Color.FromName(s).IsKnownColor)
            {
                c = new vdColor(Color.FromName(s));
                c.Palette = new vdPalette();
                return c;
            }
            else if (s.Length == 6 && s.All(Uri.IsHexDigit))
            {
                c = new vdColor();
                c.Palette = new vdPalette();

                // Each pair of digits is one channel, e.g. "ff8000" gives red 255, green 128 and
                // blue 0.
                c.Red = Convert.ToByte(s.Substring(0, 2), 16);
                c.Green = Convert.ToByte(s.Substring(2, 2), 16);
                c.Blue = Convert.ToByte(s.Substring(4, 2), 16);
                return c;
            }
            else if (vbReplacementFunctions.IsNumeric(s))
            {
                short TargetIndex = short.MinValue;
                if (short.TryParse(s, out TargetIndex))
                {
                    c = new vdColor();
                    c.Palette = new vdPalette();

                    c.ColorIndex = TargetIndex;
                    return c;
                }
            }

            // Reached only when no form matched or the numeric text did not fit a short, so
            // unrecognised text such as "notacolour" returns null.
            return c;
        }
    }   //End of ColorHelper
}
