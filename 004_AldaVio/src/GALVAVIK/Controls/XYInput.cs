/*
 * A compound editor that shows a pair of numbers (a Point, PointF, Size, SizeF or VectorDraw
 * gPoint) in two DevExpress spin editors and turns edits back into a new value of the same type.
 * Each Init overload loads the spinners while _IsSettingValue is set, so their change events
 * neither write back nor notify, and then stores the passed value as _SourceObject. The runtime
 * type of that value later picks the rebuild branch in UpdateSource. Every spinner edit runs
 * UpdateSource, which assigns EditValue and so raises PropertyChanged("EditValue").
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System.Drawing;

namespace GALVAVIK.Controls
{
    public class XYInput : DevExpress.XtraEditors.XtraUserControl, System.ComponentModel.INotifyPropertyChanged
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SpinEdit spinY;
        private DevExpress.XtraEditors.SpinEdit spinX;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layItemX;
        private DevExpress.XtraLayout.LayoutControlItem layItemY;
        private DevExpress.XtraLayout.SimpleLabelItem layItemTilt;

        public XYInput()
        {
            InitializeComponent();
        }

        public void Init(Point p, string xText, string yText)
        {
            // Raised before the spinners change, because setting spinX.EditValue fires
            // spinX_EditValueChanged, which would otherwise rebuild the source from the new X and
            // the old Y.
            _IsSettingValue = true;
            // Integer mode for Point; UpdateSource reads this branch back with int.Parse.
            spinX.Properties.IsFloatValue = spinY.Properties.IsFloatValue = false;

            spinX.EditValue = p.X;
            spinY.EditValue = p.Y;

            layItemX.Text = xText;
            layItemY.Text = yText;

            _SourceObject = p;

            _IsSettingValue = false;
        }

        public void Init(VectorDraw.Geometry.gPoint p, string xText, string yText)
        {
            _IsSettingValue = true;
            spinX.Properties.IsFloatValue = spinY.Properties.IsFloatValue = false;

            // Coordinates pass through AldaVio.MathEx.MultiplyByOneHundred into integer spinners;
            // UpdateSource reverses this with DivideByOneHundred.
            spinX.EditValue = AldaVio.MathEx.MultiplyByOneHundred(p.x);
            spinY.EditValue = AldaVio.MathEx.MultiplyByOneHundred(p.y);

            layItemX.Text = xText;
            layItemY.Text = yText;

            _SourceObject = p;

            _IsSettingValue = false;
        }

        public void Init(PointF p, string xText, string yText)
        {
            _IsSettingValue = true;
            // Float mode keeps fractions for PointF; the matching UpdateSource branch uses
            // float.Parse.
            spinX.Properties.IsFloatValue = spinY.Properties.IsFloatValue = true;

            spinX.EditValue = p.X;
            spinY.EditValue = p.Y;

            layItemX.Text = xText;
            layItemY.Text = yText;

            _SourceObject = p;
            _IsSettingValue = false;
        }

        public void Init(Size s, string xText, string yText)
        {
            _IsSettingValue = true;
            spinX.Properties.IsFloatValue = spinY.Properties.IsFloatValue = false;

            spinX.EditValue = s.Width;
            spinY.EditValue = s.Height;

            layItemX.Text = xText;
            layItemY.Text = yText;

            // Stored while the guard is still set, so no PropertyChanged is raised for the initial
            // value.
            _SourceObject = s;

            _IsSettingValue = false;
        }

        public void Init(SizeF s, string xText, string yText)
        {
            _IsSettingValue = true;
            spinX.Properties.IsFloatValue = spinY.Properties.IsFloatValue = true;

            spinX.EditValue = s.Width;
            spinY.EditValue = s.Height;

            layItemX.Text = xText;
            layItemY.Text = yText;

            _SourceObject = s;

            _IsSettingValue = false;
        }

        /// <summary>
        /// Text of the label row above the two spinners.
        /// </summary>
        public string Description { get { return layItemTilt.Text; } set { layItemTilt.Text = value; } }
        private bool _IsSettingValue;
        private object _SourceObject;
        public object EditValue
        {
            get { return _SourceObject; }
            // An outside assignment also raises PropertyChanged, but it does not move the
            // spinners.
            set { _SourceObject = value; if (!_IsSettingValue) OnPropertyChanged("EditValue"); }
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Both spinners share UpdateSource, which always reads both values, so either edit yields
        /// a complete pair.
        /// </summary>
        private void spinX_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSource();
        }

        private void spinY_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSource();
        }

        /// <summary>
        /// Rebuilds a fresh value from the spinners' text, e.g. with source Point(3,4) and spinX
        /// set to 7 it assigns Point(7,4). The type tests are separate ifs; the value assigned
        /// keeps the same type, so only one branch runs. If Init was never called, _SourceObject is
        /// null and no branch matches.
        /// </summary>
        private void UpdateSource()
        {
            // Skips the echo of Init's own spinner assignments.
            if (_IsSettingValue) return;

            if (_SourceObject is Point)
            {
                Point c = new Point(int.Parse(spinX.EditValue.ToString()), int.Parse(spinY.EditValue.ToString()));
                EditValue = c;
            }

            if (_SourceObject is PointF)
            {
                PointF c = new PointF(float.Parse(spinX.EditValue.ToString()), float.Parse(spinY.EditValue.ToString()));
                EditValue = c;
            }

            if (_SourceObject is Size)
            {
                Size c = new Size(int.Parse(spinX.EditValue.ToString()), int.Parse(spinY.EditValue.ToString()));
                EditValue = c;
            }

            if (_SourceObject is SizeF)
            {
                SizeF c = new SizeF(float.Parse(spinX.EditValue.ToString()), float.Parse(spinY.EditValue.ToString()));
                EditValue = c;
            }

            if (_SourceObject is VectorDraw.Geometry.gPoint)
            {
                // The spinner text is parsed with int.Parse here, matching the integer mode that
                // Init set for gPoint.
                VectorDraw.Geometry.gPoint c = new VectorDraw.Geometry.gPoint(AldaVio.MathEx.DivideByOneHundred(int.Parse(spinX.EditValue.ToString())), AldaVio.MathEx.DivideByOneHundred(int.Parse(spinY.EditValue.ToString())));
                EditValue = c;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout puts the Description label across the top and the X and Y spinners side by
        /// side below it. Both spinners start at decimal zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinY = new DevExpress.XtraEditors.SpinEdit();
            this.spinX = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layItemX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layItemY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layItemTilt = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemTilt)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spinY);
            this.layoutControl1.Controls.Add(this.spinX);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(429, 77);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinY
            // 
            this.spinY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinY.Location = new System.Drawing.Point(282, 36);
            this.spinY.Name = "spinY";
            this.spinY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinY.Size = new System.Drawing.Size(135, 20);
            this.spinY.StyleController = this.layoutControl1;
            this.spinY.TabIndex = 5;
            this.spinY.EditValueChanged += new System.EventHandler(this.spinY_EditValueChanged);
            // 
            // spinX
            // 
            this.spinX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinX.Location = new System.Drawing.Point(78, 36);
            this.spinX.Name = "spinX";
            this.spinX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinX.Size = new System.Drawing.Size(134, 20);
            this.spinX.StyleController = this.layoutControl1;
            this.spinX.TabIndex = 4;
            this.spinX.EditValueChanged += new System.EventHandler(this.spinX_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layItemX,
            this.layItemTilt,
            this.layItemY});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(429, 77);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layItemX
            // 
            this.layItemX.Control = this.spinX;
            this.layItemX.CustomizationFormText = "layItemX";
            this.layItemX.Location = new System.Drawing.Point(0, 24);
            this.layItemX.Name = "layItemX";
            this.layItemX.Size = new System.Drawing.Size(204, 33);
            this.layItemX.Text = "layItemX";
            this.layItemX.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layItemY
            // 
            this.layItemY.Control = this.spinY;
            this.layItemY.CustomizationFormText = "layItemY";
            this.layItemY.Location = new System.Drawing.Point(204, 24);
            this.layItemY.Name = "layItemY";
            this.layItemY.Size = new System.Drawing.Size(205, 33);
            this.layItemY.Text = "layItemY";
            this.layItemY.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layItemTilt
            // 
            this.layItemTilt.CustomizationFormText = "layItemTilt";
            this.layItemTilt.Location = new System.Drawing.Point(0, 0);
            this.layItemTilt.Name = "layItemTilt";
            this.layItemTilt.Size = new System.Drawing.Size(409, 24);
            this.layItemTilt.Text = "layItemTilt";
            this.layItemTilt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layItemTilt.TextSize = new System.Drawing.Size(50, 20);
            // 
            // XYInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "XYInput";
            this.Size = new System.Drawing.Size(429, 77);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemTilt)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
