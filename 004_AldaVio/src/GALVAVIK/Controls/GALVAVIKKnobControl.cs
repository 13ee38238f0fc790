// The program's own missing control (GALVAVIK.Controls.GALVAVIKKnobControl): a round knob that
// picks a whole number between Minimum and Maximum by its angle, spread over SweepAngle degrees
// from StartAngle. Dragging or clicking turns it to the mouse; the arrow keys move one step and
// Page Up / Page Down move LargeChange. Every change of Value raises PropertyChanged. The
// rotation editor (GALVAVIKRotationEdit) shows it in its popup.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALVAVIK.Controls
{
    public class GALVAVIKKnobControl : UserControl, INotifyPropertyChanged
    {
        private int minimum = 0;
        private int maximum = 100;
        private int value = 0;
        private int largeChange = 10;
        private float startAngle = 0;
        private float sweepAngle = 360;

        public event PropertyChangedEventHandler PropertyChanged;

        public GALVAVIKKnobControl()
        {
            // Selectable lets the knob take focus so that it receives key presses; double
            // buffering and ResizeRedraw keep the dial from flickering and redraw it at the new
            // size.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }

        public int Minimum
        {
            get { return minimum; }
            // Reassigning Value clamps the current number into the new range. PropertyChanged is
            // raised only if that moves it.
            set { minimum = value; Value = this.value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            // Same clamping as Minimum, against the new upper end.
            set { maximum = value; Value = this.value; Invalidate(); }
        }

        public int LargeChange
        {
            get { return largeChange; }
            set { largeChange = value; }
        }

        /// <summary>
        /// The angle of Minimum, in degrees counterclockwise from the right.
        /// </summary>
        public float StartAngle
        {
            get { return startAngle; }
            set { startAngle = value; Invalidate(); }
        }

        /// <summary>
        /// The angle from Minimum to Maximum, in degrees.
        /// </summary>
        public float SweepAngle
        {
            get { return sweepAngle; }
            set { sweepAngle = value; Invalidate(); }
        }

        /// <summary>
        /// The number the knob points at, kept between Minimum and Maximum.
        /// </summary>
        public int Value
        {
            get { return value; }
            set
            {
                // Out-of-range input is pinned rather than rejected: with 0..100, setting 130
                // gives 100.
                int v = Math.Max(minimum, Math.Min(maximum, value));
                // No repaint or event when the clamped number equals the current one, so repeated
                // drags over the same spot stay quiet.
                if (v == this.value)
                    return;
                this.value = v;
                Invalidate();
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Value"));
            }
        }

        private float ValueToAngle(int v)
        {
            // An empty range has no spread to divide by, so the needle rests at StartAngle.
            if (maximum == minimum)
                return startAngle;
            // Linear map from range to sweep: with StartAngle 0, SweepAngle 360 and 0..100, a
            // value of 25 gives 0 + 360·25/100 = 90°, straight up.
            return startAngle + sweepAngle * (v - minimum) / (maximum - minimum);
        }

        private int AngleToValue(double angle)
        {
            // The angle is brought into 0 up to but not including 360, measured from StartAngle,
            // so Atan2's −180..180 output and any StartAngle compare alike.
            double a = angle - startAngle;
            while (a < 0)
                a += 360;
            while (a >= 360)
                a -= 360;
            if (sweepAngle <= 0 || a > sweepAngle)
                return a - sweepAngle < 360 - a ? maximum : minimum;
            // Inverse of ValueToAngle, rounded to the nearest step: with a sweep of 270 and
            // 0..100, a = 135 gives 50.
            return minimum + (int)Math.Round(a / sweepAngle * (maximum - minimum));
        }

        private void TurnTo(Point p)
        {
            double dx = p.X - ClientSize.Width / 2.0;
            // Screen Y grows downward, so it is flipped here to make angles run counterclockwise
            // from the right, as StartAngle and the painted needle use.
            double dy = ClientSize.Height / 2.0 - p.Y;
            // A point exactly at the centre has no direction, so the value is left as it is.
            if (dx == 0 && dy == 0)
                return;
            Value = AngleToValue(Math.Atan2(dy, dx) * 180 / Math.PI);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Clicking takes focus so the arrow and page keys then act on this knob.
            Focus();
            if (e.Button == MouseButtons.Left)
                TurnTo(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Moves only while the left button is held, which turns a click into a drag.
            if (e.Button == MouseButtons.Left)
                TurnTo(e.Location);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Arrow keys would otherwise move focus between controls; marking them as input keys
            // sends them to OnKeyDown.
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Right:
                    // Steps go through Value, so pressing past either end stays clamped.
                    Value = value + 1;
                    break;
                case Keys.Down:
                case Keys.Left:
                    Value = value - 1;
                    break;
                case Keys.PageUp:
                    Value = value + largeChange;
                    break;
                case Keys.PageDown:
                    Value = value - largeChange;
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The dial is the largest circle that fits the client area less 20 pixels. When
            // nothing is left, nothing is drawn.
            int size = Math.Min(ClientSize.Width, ClientSize.Height) - 20;
            if (size <= 0)
                return;
            PointF c = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            RectangleF r = new RectangleF(c.X - size / 2f, c.Y - size / 2f, size, size);
            using (Brush b = new SolidBrush(SystemColors.ControlLight))
                g.FillEllipse(b, r);
            g.DrawEllipse(SystemPens.ControlDark, r);
            double rad = ValueToAngle(value) * Math.PI / 180;
            // Y is subtracted for the same flip as in TurnTo, so the needle points where a click
            // would set this value.
            PointF tip = new PointF(c.X + (float)(Math.Cos(rad) * size / 2), c.Y - (float)(Math.Sin(rad) * size / 2));
            using (Pen p = new Pen(SystemColors.ControlText, 2))
                g.DrawLine(p, c, tip);
            string text = value.ToString();
            SizeF ts = g.MeasureString(text, Font);
            // The number is centred under the dial, 2 pixels below its edge.
            g.DrawString(text, Font, SystemBrushes.ControlText, c.X - ts.Width / 2, r.Bottom + 2);
        }
    }
}
