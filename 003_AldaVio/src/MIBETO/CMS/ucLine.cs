/*
 * A control that appears as a thin horizontal bar. On every resize its Region is clipped to a band
 * around the vertical midpoint, so only that strip is painted and receives mouse input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace AldaVio.MIBETO.CMS
{
    public class ucLine : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ucLine()
        {
            InitializeComponent();
        }

        private void ucLine_Resize(object sender, EventArgs e)
        {
            // d is half the band thickness. At the default 217×101 size, Height / 2 is 50, so the
            // band runs from y=49 to y=51 across the full width.
            int d = 1;
            Point[] T3 ={ new Point(0  , this.Height / 2 + d), 
                          new Point(this.Width,this.Height / 2 + d),
                          new Point(this.Width,this.Height / 2 - d), 
                          new Point(0,  this.Height / 2 - d), 
                          new Point(0, this.Height / 2 + d),
                          new Point(0, d)};
            // One type per point: the first starts the figure and the rest are straight lines.
            byte[] T4 = { (byte)PathPointType.Start,(byte)PathPointType.Line,(byte)PathPointType.Line
                            ,(byte)PathPointType.Line,(byte)PathPointType.Line,(byte)PathPointType.Line};

            GraphicsPath g = new GraphicsPath(T3, T4);
            this.Region = new Region(g);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucLine";
            this.Size = new System.Drawing.Size(217, 101);
            this.Resize += new System.EventHandler(this.ucLine_Resize);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
