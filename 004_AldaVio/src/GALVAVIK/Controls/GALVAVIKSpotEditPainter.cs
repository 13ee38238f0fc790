/*
 * Paints the spot editor's text area as a small frame at the left of the content, with a red
 * two-pixel marker at the chosen position, followed by the value's text shifted right. DrawString
 * draws the marker first and then hands the text to the base painter. The position comes from the
 * view info's EditValue when that is an ObjectPositions value.
 */
using DevExpress.XtraEditors.Drawing;
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;


namespace GALVAVIK.Controls
{
    public class GALVAVIKSpotEditPainter: ButtonEditPainter
    {
        public GALVAVIKSpotEditPainter() { }

        protected override void DrawString(ControlGraphicsInfoArgs info, System.Drawing.Rectangle bounds, string text, AppearanceObject appearance)
        {
            DrawMyControl(info);
            // The text skips 30 pixels: the marker frame starts at offset 6 and is 20 wide, which
            // leaves a 4-pixel gap.
            Rectangle r = new Rectangle(bounds.Left + 30, bounds.Top, bounds.Width - 30, bounds.Height);
            GALVAVIKSpotEditViewInfo vivin = info.ViewInfo as GALVAVIKSpotEditViewInfo;
            // An ObjectPositions value is shown through its ToString, and any other value keeps
            // the text the base painter supplied.
            if (vivin != null && vivin.EditValue != null && vivin.EditValue is ObjectPositions)
            {
                ObjectPositions op = (ObjectPositions)vivin.EditValue;                
                base.DrawString(info, r, op.ToString(), appearance);
                return;
            }
            base.DrawString(info, r, text, appearance);
        }

        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
        }

        private void DrawMyControl(ControlGraphicsInfoArgs a)
        {
            // Falls back to BottomLeft when the edit value is not an ObjectPositions value, for
            // example when it is null.
            ObjectPositions secim = ObjectPositions.BottomLeft;
            GALVAVIKSpotEditViewInfo vivin = a.ViewInfo as GALVAVIKSpotEditViewInfo;
            if (vivin.EditValue is ObjectPositions)
            {
                secim = (ObjectPositions)vivin.EditValue;
            }

            try
            {
                // The frame starts 6 pixels in and 2 down, is 20 wide and is 5 shorter than the
                // content, so a content height of 20 gives a frame 15 high.
                Rectangle r2 = new Rectangle(a.ViewInfo.ContentRect.Left+6, a.ViewInfo.ContentRect.Top + 2, 20, a.ViewInfo.ContentRect.Height - 5);
                Rectangle ch2 = a.ViewInfo.ContentRect;
                Pen p = new Pen(a.ViewInfo.PaintAppearance.ForeColor);
                Brush b = new SolidBrush(a.ViewInfo.PaintAppearance.BackColor);
                a.Graphics.FillRectangle(b, ch2);//background
                Rectangle ch = new Rectangle(2, 2, 2, 2);
                
                switch (secim)
                {
                    // Each marker is a 2x2 rectangle placed on a frame corner or edge midpoint,
                    // shifted by 1 to straddle it; TopRight of a frame at (6,2) sized 20x15 lands
                    // at (25,1).
                    case ObjectPositions.MiddleCenter: ch = new Rectangle(r2.Left+r2.Width / 2-1, r2.Top + r2.Height / 2, 2, 2); break;
                    case ObjectPositions.TopLeft: ch = new Rectangle(r2.Left-1, r2.Top-1, 2, 2); break;
                    case ObjectPositions.MiddleTop: ch = new Rectangle(r2.Left + r2.Width / 2-1, r2.Top-1, 2, 2); break;
                    case ObjectPositions.TopRight: ch = new Rectangle(r2.Right-1, r2.Top-1, 2, 2); break;
                    case ObjectPositions.MiddleLeft: ch = new Rectangle(r2.Left-1, r2.Top + r2.Height / 2, 2, 2); break;
                    case ObjectPositions.MiddleRight: ch = new Rectangle(r2.Right-1, r2.Top + r2.Height / 2, 2, 2); break;
                    case ObjectPositions.BottomLeft: ch = new Rectangle(r2.Left-1, r2.Top + r2.Height-1, 2, 2); break;
                    case ObjectPositions.BottomCenter: ch = new Rectangle(r2.Left + r2.Width / 2-1, r2.Top + r2.Height-1, 2, 2); break;
                    case ObjectPositions.BottomRight: ch = new Rectangle(r2.Right-1, r2.Top + r2.Height-1, 2, 2); break;
                    default: ch = new Rectangle(r2.Left + r2.Width / 2-1, r2.Top + r2.Height / 2, 2, 2); break;
                }

                Pen chp= Pens.Red;
                Brush br = new SolidBrush(a.ViewInfo.PaintAppearance.BackColor);
                a.Graphics.FillRectangle(br, r2);
                a.Graphics.DrawRectangle(chp, ch);
                a.Graphics.DrawRectangle(p, r2);
                p.Dispose();
                chp.Dispose();
            }
            catch { }
        }
    }
}
