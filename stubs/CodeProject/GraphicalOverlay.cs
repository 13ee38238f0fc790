// Stand-in for the CodeProject GraphicalOverlay component: once given its Owner form, it raises its
// Paint event after the form and after each of the form's controls paints, with the Graphics moved
// so that the handler draws in the form's client coordinates, over every control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CodeProject
{
    public class GraphicalOverlay : Component
    {
        Form owner;
        bool enabled = true;

        public GraphicalOverlay()
        {
        }

        public GraphicalOverlay(IContainer container) : this()
        {
            container.Add(this);
        }

        public event EventHandler<PaintEventArgs> Paint;

        /// <summary>While false, nothing is drawn over the form. A change repaints the form.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value)
                    return;
                enabled = value;
                Invalidate();
            }
        }

        public Form Owner
        {
            get { return owner; }
            set
            {
                if (owner == value)
                    return;
                if (owner != null)
                    Unhook(owner);
                owner = value;
                if (owner != null)
                {
                    Hook(owner);
                    Invalidate();
                }
            }
        }

        void Hook(Control control)
        {
            control.Paint += ControlPaint;
            control.ControlAdded += ControlAdded;
            control.ControlRemoved += ControlRemoved;
            foreach (Control child in control.Controls)
                Hook(child);
        }

        void Unhook(Control control)
        {
            control.Paint -= ControlPaint;
            control.ControlAdded -= ControlAdded;
            control.ControlRemoved -= ControlRemoved;
            foreach (Control child in control.Controls)
                Unhook(child);
        }

        void ControlAdded(object sender, ControlEventArgs e)
        {
            Hook(e.Control);
        }

        void ControlRemoved(object sender, ControlEventArgs e)
        {
            Unhook(e.Control);
        }

        void ControlPaint(object sender, PaintEventArgs e)
        {
            if (!enabled || owner == null || Paint == null)
                return;
            Control control = (Control)sender;
            Point offset = control == owner ? Point.Empty : owner.PointToClient(control.PointToScreen(Point.Empty));
            System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();
            e.Graphics.TranslateTransform(-offset.X, -offset.Y);
            Rectangle clip = e.ClipRectangle;
            clip.Offset(offset);
            Paint(control, new PaintEventArgs(e.Graphics, clip));
            e.Graphics.Restore(state);
        }

        /// <summary>Repaints the form and all its controls, so the overlay is drawn again.</summary>
        void Invalidate()
        {
            if (owner != null && !owner.IsDisposed)
                owner.Invalidate(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && owner != null)
            {
                Unhook(owner);
                owner = null;
            }
            base.Dispose(disposing);
        }
    }
}
