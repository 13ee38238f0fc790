/*
 * Static color and geometry helpers: per-channel darkening and lightening with clamping, a
 * point-in-rectangle test with strict bounds, and a sunken-looking circle drawn as concentric half
 * arcs in darkened and lightened versions of a pen's color.
 */
using System.Drawing;
namespace GALVAVIK.Controls
{
    public class Utility
    {
        /// <summary>
        /// Subtracts d from each channel and clamps at 0; with d=50, R=200 gives 150 and R=30 gives
        /// 0. Alpha is dropped, so the result is opaque.
        /// </summary>
        public static Color getDarkColor(Color c, byte d)
        {
            byte red = 0;
            byte green = 0;
            byte blue = 0;
            if (c.R > d)
                red = (byte)(c.R - d);
            if (c.G > d)
                green = (byte)(c.G - d);
            if (c.B > d)
                blue = (byte)(c.B - d);
            Color result = Color.FromArgb(red, green, blue);
            return result;
        }

        /// <summary>
        /// Adds d to each channel and clamps at 255; with d=50, R=230 gives 280, so it becomes 255.
        /// The sum is computed as int, so it cannot wrap before the check.
        /// </summary>
        public static Color getLightColor(Color c, byte d)
        {
            byte red = 255;
            byte green = 255;
            byte blue = 255;
            if (c.R + d < 255)
                red = (byte)(c.R + d);
            if (c.G + d < 255)
                green = (byte)(c.G + d);
            if (c.B + d < 255)
                blue = (byte)(c.B + d);
            Color result = Color.FromArgb(red, green, blue);
            return result;
        }

        public static bool isPointinRectangle(Point p, Rectangle r)
        {
            bool inside = false;
            // All comparisons are strict, so points lying on any edge count as outside.
            if (p.X > r.X && p.X < r.X + r.Width && p.Y > r.Y && p.Y < r.Y + r.Height)
                inside = true;
            return inside;
        }

        public static void DrawInsetCircle(ref Graphics g, Rectangle r, Pen p)
        {
            Pen darkPen = new Pen(getDarkColor(p.Color, 50));
            Pen lightPen = new Pen(getLightColor(p.Color, 50));
            // Draws one ring per unit of pen width, so a width of 2.5 gives three rings, each
            // shrunk by i on every side. The light half sweeps clockwise from -45 to 135 degrees
            // over the lower right, and the dark half covers the upper left.
            for (int i = 0; i < p.Width; i++)
            {
                Rectangle arcRect = new Rectangle(r.X + i, r.Y + i, r.Width - i * 2, r.Height - i * 2);
                g.DrawArc(lightPen, arcRect, -45f, 180f);
                g.DrawArc(darkPen, arcRect, 135f, 180f);
            }
        }
    }
}
