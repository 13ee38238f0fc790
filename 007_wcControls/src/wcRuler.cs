// The library's own missing class: the rulers along the top and the left of the drawing control
// (wcScrollableControl). They show the drawing's coordinates at the current view, with ticks at
// round steps, and the drawing control marks the mouse position on them.
using System;
using System.Drawing;
using System.Globalization;
using VectorDraw.Professional.Control;

namespace wcControls
{
    public class wcRuler
    {
        // The least distance, in pixels, between two labelled ticks.
        private const int MinTickSpacing = 50;

        private readonly wcScrollableControl owner;
        private VectorDrawBaseControl control;
        private bool visible = true;

        public wcRuler(wcScrollableControl owner)
        {
            this.owner = owner;
            Width = 20;
            PanelWidth = 10;
            BackColor = SystemColors.Control;
            TextColor = SystemColors.ControlText;
            CursorColor = Color.Red;
        }

        /// <summary>
        /// The thickness of the rulers, in pixels.
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// The width of the band that marks the mouse position, in pixels.
        /// </summary>
        public int PanelWidth { get; set; }

        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public Color CursorColor { get; set; }

        /// <summary>
        /// Showing or hiding the rulers gives their strip to the drawing or takes it back.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                owner.ResizeBaseControl();
                owner.Invalidate();
            }
        }

        /// <summary>
        /// The drawing control whose view the rulers measure.
        /// </summary>
        public void SelectControl(VectorDrawBaseControl baseControl)
        {
            control = baseControl;
        }

        /// <summary>
        /// Draws both rulers into the graphics of a bitmap the size of the drawing control's owner.
        /// </summary>
        public void DrawRuler(Graphics g)
        {
            Rectangle top = new Rectangle(0, 0, owner.Width, Width);
            Rectangle left = new Rectangle(0, 0, Width, owner.Height);
            using (Brush back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, top);
                g.FillRectangle(back, left);
            }
            if (control == null || control.ActiveDocument == null || control.Height <= 0)
                return;
            double viewSize = control.ActiveDocument.ActiveLayOut.ViewSize;
            if (viewSize <= 0)
                return;
            double cx = control.ActiveDocument.ActiveLayOut.ViewCenter.x;
            double cy = control.ActiveDocument.ActiveLayOut.ViewCenter.y;
            double scale = control.Height / viewSize;
            double step = TickStep(scale);
            if (double.IsNaN(step) || double.IsInfinity(step) || step <= 0 || double.IsNaN(cx) || double.IsNaN(cy))
                return;
            float midX = control.Left + control.Width / 2f;
            float midY = control.Top + control.Height / 2f;

            using (Pen pen = new Pen(TextColor))
            using (Brush text = new SolidBrush(TextColor))
            using (Font font = new Font(FontFamily.GenericSansSerif, 7f))
            {
                // Along the top: x grows to the right.
                double first = Math.Ceiling((cx - (midX - Width) / scale) / step) * step;
                for (double x = first; ; x += step)
                {
                    float px = midX + (float)((x - cx) * scale);
                    if (px > owner.Width)
                        break;
                    g.DrawLine(pen, px, Width / 2f, px, Width);
                    g.DrawString(Label(x), font, text, px + 1, 0);
                }
                g.DrawLine(pen, 0, Width - 1, owner.Width, Width - 1);
                // Along the left: y grows upwards.
                first = Math.Ceiling((cy - (owner.Height - midY) / scale) / step) * step;
                for (double y = first; ; y += step)
                {
                    float py = midY - (float)((y - cy) * scale);
                    if (py < Width)
                        break;
                    g.DrawLine(pen, Width / 2f, py, Width, py);
                    g.DrawString(Label(y), font, text, 0, py + 1);
                }
                g.DrawLine(pen, Width - 1, 0, Width - 1, owner.Height);
            }
        }

        /// <summary>
        /// Copies the rulers from the bitmap DrawRuler drew on to the screen.
        /// </summary>
        public void Refresh(Graphics g, Bitmap bitmap)
        {
            if (bitmap == null)
                return;
            Rectangle top = new Rectangle(0, 0, Math.Min(owner.Width, bitmap.Width), Math.Min(Width, bitmap.Height));
            Rectangle left = new Rectangle(0, 0, Math.Min(Width, bitmap.Width), Math.Min(owner.Height, bitmap.Height));
            g.DrawImage(bitmap, top, top, GraphicsUnit.Pixel);
            g.DrawImage(bitmap, left, left, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// The round step (1, 2 or 5 times a power of ten) that keeps labelled ticks at least
        /// MinTickSpacing pixels apart at the given pixels per drawing unit.
        /// </summary>
        private static double TickStep(double scale)
        {
            double raw = MinTickSpacing / scale;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            foreach (double m in new double[] { 1, 2, 5, 10 })
            {
                if (power * m >= raw)
                    return power * m;
            }
            return power * 10;
        }

        private static string Label(double value)
        {
            return Math.Round(value, 6).ToString("G6", CultureInfo.InvariantCulture);
        }
    }
}
