/*
 * A WinForms user control that shows a 3x3 grid of DevExpress check edits drawn as radio buttons
 * and lets the user pick one of nine ObjectPositions values. All nine boxes share radio group
 * index 1, so checking one clears the rest. SelectedDirection is read by scanning the boxes in
 * order and written by setting every box's Checked flag, which raises PropertyChanged. Check
 * changes and clicks both end in the Clicked event. ToString and the two parsers convert between
 * positions and names, with the name "TopCenter" standing for MiddleTop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace GALVAVIK.Controls
{
    public class GALVAVIKPortDirection : UserControl, INotifyPropertyChanged
    {

        ObjectPositions SelectedDirection_;
        public GALVAVIKPortDirection()
        {
            // The designer call below checks chkMiddleCenter through EditValue before any handler
            // is attached. So a new control reports MiddleCenter, and no event fires while it is
            // being built.
            SelectedDirection_ = ObjectPositions.TopRight;
            InitializeComponent();

            // Within the code shown, this flag is only stored and read back, never acted on.
            CloseOnCheckChanged = false;
        }
        /// <summary>
        /// Runs for each box whose Checked state changes. It visits the boxes in grid order, top
        /// row first, and assigns SelectedDirection once for every checked box it finds. Each
        /// assignment rewrites all nine boxes and raises PropertyChanged.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkTopLeft.Checked == true)
            {
                SelectedDirection = ObjectPositions.TopLeft;
            }
            if (this.chkTopCenter.Checked == true)
            {
                SelectedDirection = ObjectPositions.MiddleTop;
            }
            if (this.chkTopRight.Checked == true)
            {
                SelectedDirection = ObjectPositions.TopRight;
            }
            if (this.chkMiddleLeft.Checked == true)
            {
                SelectedDirection = ObjectPositions.MiddleLeft;
            }
            if (this.chkMiddleCenter.Checked == true)
            {
                SelectedDirection = ObjectPositions.MiddleCenter;
            }
            if (this.chkMiddleRight.Checked == true)
            {
                SelectedDirection = ObjectPositions.MiddleRight;
            }
            if (this.chkBottomLeft.Checked == true)
            {
                SelectedDirection = ObjectPositions.BottomLeft;
            }
            if (this.chkBottomCenter.Checked == true)
            {
                SelectedDirection = ObjectPositions.BottomCenter;
            }
            if (this.chkBottomRight.Checked == true)
            {
                SelectedDirection = ObjectPositions.BottomRight;
            }

            // Raises Clicked after every check change. Because each box's Click is also wired to
            // CheckButtonClicked, a click that changes the selection can raise Clicked from both
            // paths.
            CheckButtonClicked(null, null);
        }
        /// <summary>
        /// The getter returns the first checked box in row-major order. The setter leaves exactly
        /// one box checked for any of the nine values and raises PropertyChanged even when the
        /// value is unchanged.
        /// </summary>
        public ObjectPositions SelectedDirection
        {
            get
            {
                if (chkTopLeft.Checked == true)
                {
                    return ObjectPositions.TopLeft;
                }
                if (chkTopCenter.Checked == true)
                {
                    return ObjectPositions.MiddleTop;
                }
                if (chkTopRight.Checked == true)
                {
                    return ObjectPositions.TopRight;
                }
                if (chkMiddleLeft.Checked == true)
                {
                    return ObjectPositions.MiddleLeft;
                }
                if (chkMiddleCenter.Checked == true)
                {
                    return ObjectPositions.MiddleCenter;
                }
                if (chkMiddleRight.Checked == true)
                {
                    return ObjectPositions.MiddleRight;
                }
                if(chkBottomLeft.Checked ==true)
                {
                    return ObjectPositions.BottomLeft;
                }
                if(chkBottomCenter.Checked ==true )
                {
                    return ObjectPositions.BottomCenter;
                }
                if(chkBottomRight.Checked ==true )
                {
                    return ObjectPositions.BottomRight;
                }
                // Reached only when no box is checked, for example after a value outside the nine
                // has been assigned to the setter, which clears every box.
                return ObjectPositions.BottomLeft;
            }
            set
            {
                chkTopLeft.Checked = (ObjectPositions.TopLeft == value);
                chkTopCenter.Checked = (ObjectPositions.MiddleTop == value);
                chkTopRight.Checked = (ObjectPositions.TopRight == value);
                chkMiddleLeft.Checked = (ObjectPositions.MiddleLeft == value);
                chkMiddleCenter.Checked = (ObjectPositions.MiddleCenter == value);
                chkMiddleRight.Checked = (ObjectPositions.MiddleRight == value);
                chkBottomLeft.Checked = (ObjectPositions.BottomLeft == value);
                chkBottomCenter.Checked = (ObjectPositions.BottomCenter == value);
                chkBottomRight.Checked = (ObjectPositions.BottomRight == value);
                // Raised unconditionally, so listeners that write back to this property should
                // guard against re-entry.
                OnPropertyChanged("SelectedDirection");
            }
        }
        void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised only by the SelectedDirection setter, whether the change comes from code or from
        /// a user check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        public event EventHandler Clicked;
        /// <summary>
        /// Produces the same names that FromString and GetPositionFromString accept, so the names
        /// round-trip. For example, MiddleTop gives "TopCenter", which parses back to MiddleTop.
        /// Each comparison re-reads the getter.
        /// </summary>
        public override string ToString()
        {
            if (SelectedDirection == ObjectPositions.TopLeft)
            {
                return "TopLeft";
            }
            if (SelectedDirection == ObjectPositions.MiddleTop)
            {
                return "TopCenter";
            }
            if (SelectedDirection == ObjectPositions.TopRight)
            {
                return "TopRight";
            }
            if (SelectedDirection == ObjectPositions.MiddleLeft)
            {
                return "MiddleLeft";
            }
            if (SelectedDirection == ObjectPositions.MiddleCenter)
            {
                return "MiddleCenter";
            }
            if (SelectedDirection == ObjectPositions.MiddleRight)
            {
                return "MiddleRight";
            }
            if (SelectedDirection == ObjectPositions.BottomLeft)
            {
                return "BottomLeft";
            }
            if (SelectedDirection == ObjectPositions.BottomCenter)
            {
                return "BottomCenter";
            }
            if (SelectedDirection == ObjectPositions.BottomRight)
            {
                return "BottomRight";
            }
            return "BottomRight";
        }
        /// <summary>
        /// Uses the same mapping as GetPositionFromString but is an instance method and does not
        /// read or change the control's boxes. Matching is exact and case-sensitive: "topleft",
        /// null, empty or any unknown name all give BottomLeft.
        /// </summary>
        public ObjectPositions FromString(string spotStr)
        {
            if (string.IsNullOrEmpty(spotStr) == true)
            {
                return ObjectPositions.BottomLeft;
            }
            if (spotStr == "TopLeft")
            {
                return ObjectPositions.TopLeft;
            }
            if (spotStr == "TopCenter")
            {
                return ObjectPositions.MiddleTop;
            }
            if (spotStr == "TopRight")
            {
                return ObjectPositions.TopRight;
            }
            if (spotStr == "MiddleLeft")
            {
                return ObjectPositions.MiddleLeft;
            }
            if (spotStr == "MiddleCenter")
            {
                return ObjectPositions.MiddleCenter;
            }
            if (spotStr == "MiddleRight")
            {
                return ObjectPositions.MiddleRight;
            }
            if (spotStr == "BottomLeft")
            {
                return ObjectPositions.BottomLeft;
            }
            if (spotStr == "BottomCenter")
            {
                return ObjectPositions.BottomCenter;
            }
            if (spotStr == "BottomRight")
            {
                return ObjectPositions.BottomRight;
            }
            return ObjectPositions.BottomLeft;
        }
        /// <summary>
        /// A static twin of FromString for callers that have no control instance. Unknown, null or
        /// empty input falls back to BottomLeft.
        /// </summary>
        public static ObjectPositions GetPositionFromString(string spotStr)
        {
            if (string.IsNullOrEmpty(spotStr) == true)
            {
                return ObjectPositions.BottomLeft;
            }
            if (spotStr == "TopLeft")
            {
                return ObjectPositions.TopLeft;
            }
            if (spotStr == "TopCenter")
            {
                return ObjectPositions.MiddleTop;
            }
            if (spotStr == "TopRight")
            {
                return ObjectPositions.TopRight;
            }
            if (spotStr == "MiddleLeft")
            {
                return ObjectPositions.MiddleLeft;
            }
            if (spotStr == "MiddleCenter")
            {
                return ObjectPositions.MiddleCenter;
            }
            if (spotStr == "MiddleRight")
            {
                return ObjectPositions.MiddleRight;
            }
            if (spotStr == "BottomLeft")
            {
                return ObjectPositions.BottomLeft;
            }
            if (spotStr == "BottomCenter")
            {
                return ObjectPositions.BottomCenter;
            }
            if (spotStr == "BottomRight")
            {
                return ObjectPositions.BottomRight;
            }
            return ObjectPositions.BottomLeft;
        }
        private bool closeOnCheckChanged_;
        public bool CloseOnCheckChanged
        {
            get
            {
                return closeOnCheckChanged_;
            }
            set
            {
                closeOnCheckChanged_ = value;
            }
        }
        /// <summary>
        /// Ignores its arguments and always reports this control as the sender. That lets both the
        /// boxes' Click events and the null-argument call from CheckedChanged share it.
        /// </summary>
        private void CheckButtonClicked(object sender, EventArgs e)
        {
            if (Clicked != null)
            {
                Clicked(this, new EventArgs());
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private CheckEdit chkTopLeft;
        private CheckEdit chkTopCenter;
        private CheckEdit chkTopRight;
        private CheckEdit chkMiddleLeft;
        private CheckEdit chkMiddleCenter;
        private CheckEdit chkMiddleRight;
        private CheckEdit chkBottomLeft;
        private CheckEdit chkBottomCenter;
        private CheckEdit chkBottomRight;

        /// <summary>
        /// components is never assigned in the code shown. The nine boxes sit in Controls and are
        /// disposed by the base Control.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three columns at x 13, 34 and 55 and three rows at y 13, 37 and 61, with each
        /// box 18x18 pixels. Every box gets radio style and group index 1, and CheckedChanged and
        /// Click are wired to the two handlers above. Only chkMiddleCenter keeps TabStop and starts
        /// checked. BeginInit and EndInit bracket the property setup, and layout is suspended until
        /// all nine are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkTopLeft = new CheckEdit();
            this.chkTopCenter = new CheckEdit();
            this.chkTopRight = new CheckEdit();
            this.chkMiddleLeft = new CheckEdit();
            this.chkMiddleCenter = new CheckEdit();
            this.chkMiddleRight = new CheckEdit();
            this.chkBottomLeft = new CheckEdit();
            this.chkBottomCenter = new CheckEdit();
            this.chkBottomRight = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiddleLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiddleCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiddleRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomRight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkTopLeft
            // 
            this.chkTopLeft.Location = new Point(13, 13);
            this.chkTopLeft.Name = "chkTopLeft";
            this.chkTopLeft.Properties.Caption = "";
            this.chkTopLeft.Properties.CheckStyle = CheckStyles.Radio;
            this.chkTopLeft.Properties.RadioGroupIndex = 1;
            this.chkTopLeft.Size = new Size(18, 18);
            this.chkTopLeft.TabIndex = 10;
            this.chkTopLeft.TabStop = false;
            this.chkTopLeft.CheckedChanged += new EventHandler(this.CheckedChanged);
            this.chkTopLeft.Click += new EventHandler(this.CheckButtonClicked);
            // 
            // chkTopCenter
            // 
            this.chkTopCenter.Location = new Point(34, 13);
            this.chkTopCenter.Name = "chkTopCenter";
            this.chkTopCenter.Properties.Caption = "";
            this.chkTopCenter.Properties.CheckStyle = CheckStyles.Radio;
            this.chkTopCenter.Properties.RadioGroupIndex = 1;
            this.chkTopCenter.Size = new Size(18, 18);
            this.chkTopCenter.TabIndex = 11;
            this.chkTopCenter.TabStop = false;
            this.chkTopCenter.CheckedChanged += new EventHandler(this.CheckedChanged);
            this.chkTopCenter.Click += new EventHandler(this.CheckButtonClicked);
            // 
            // chkTopRight
            // 
            this.chkTopRight.Location = new Point(55, 13);
            this.chkTopRight.Name = "chkTopRight";
            this.chkTopRight.Properties.Caption = "";
            this.chkTopRight.Properties.CheckStyle = CheckStyles.Radio;
            this.chkTopRight.Properties.RadioGroupIndex = 1;
            this.chkTopRight.Size = new Size(18, 18);
            this.chkTopRight.TabIndex = 12;
            this.chkTopRight.TabStop = false;
            this.chkTopRight.CheckedChanged += new EventHandler(this.CheckedChanged);
            this.chkTopRight.Click += new EventHandler(this.CheckButtonClicked);
            // 
            // chkMiddleLeft
            // 
            this.chkMiddleLeft.Location = new Point(13, 37);
            this.chkMiddleLeft.Name = "chkMiddleLeft";
            this.chkMiddleLeft.Properties.Caption = "";
            this.chkMiddleLeft.Properties.CheckStyle = CheckStyles.Radio;
            this.chkMiddleLeft.Properties.RadioGroupIndex = 1;
            this.chkMiddleLeft.Size = new Size(18, 18);
            this.chkMiddleLeft.TabIndex = 13;
            this.chkMiddleLeft.TabStop = false;
            this.chkMiddleLeft.CheckedChanged += new EventHandler(this.CheckedChanged);
            this.chkMiddleLeft.Click += new EventHandler(this.CheckButtonClicked);
            // 
            // chkMiddleCenter
            // 
            this.chkMiddleCenter.EditValue = true;
            this.chkMiddleCenter.Location = new Point(34, 37);
            this.chkMiddleCenter.Name = "chkMiddleCenter";
            this.chkMiddleCenter.Properties.Caption = "";
            this.chkMiddleCenter.Properties.CheckStyle = CheckStyles.Radio;
            this.chkMiddleCenter.Properties.RadioGroupIndex = 1;
            this.chkMiddleCenter.Size = new Size(18, 18);
            this.chkMiddleCenter.TabIndex = 14;
            this.chkMiddleCenter.CheckedChanged += new EventHandler(this.CheckedChanged);
            this.chkMiddleCenter.Click += new EventHandler(this.CheckButtonClicked);
            // 
            // chkMiddleRight
            // 
            this.chkMiddleRight.Location = new Point(55, 37);
            this.chkMiddleRight.Name = "chkMiddleRight";
            this.chkMiddleRight.Properties.Caption = "";
            this.chkMiddleRight.Properties.CheckStyle = CheckStyles.Radio;
            this.chkMiddleRight.Properties.RadioGroupIndex = 1;
            this.chkMiddleRight.Size = new Size(18, 18);
            this.chkMiddleRight.TabIndex = 15;
            this.chkMiddleRight.TabStop = false;
            this.chkMiddleRight.CheckedChanged += new EventHandler(this.CheckedChanged);
            this.chkMiddleRight.Click += new EventHandler(this.CheckButtonClicked);
            // 
            // chkBottomLeft
            // 
            this.chkBottomLeft.Location = new Point(13, 61);
            this.chkBottomLeft.Name = "chkBottomLeft";
            this.chkBottomLeft.Properties.Caption = "";
            this.chkBottomLeft.Properties.CheckStyle = CheckStyles.Radio;
            this.chkBottomLeft.Properties.RadioGroupIndex = 1;
            this.chkBottomLeft.Size = new Size(18, 18);
            this.chkBottomLeft.TabIndex = 16;
            this.chkBottomLeft.TabStop = false;
            this.chkBottomLeft.CheckedChanged += new EventHandler(this.CheckedChanged);
            this.chkBottomLeft.Click += new EventHandler(this.CheckButtonClicked);
            // 
            // chkBottomCenter
            // 
            this.chkBottomCenter.Location = new Point(34, 61);
            this.chkBottomCenter.Name = "chkBottomCenter";
            this.chkBottomCenter.Properties.Caption = "";
            this.chkBottomCenter.Properties.CheckStyle = CheckStyles.Radio;
            this.chkBottomCenter.Properties.RadioGroupIndex = 1;
            this.chkBottomCenter.Size = new Size(18, 18);
            this.chkBottomCenter.TabIndex = 17;
            this.chkBottomCenter.TabStop = false;
            this.chkBottomCenter.CheckedChanged += new EventHandler(this.CheckedChanged);
            this.chkBottomCenter.Click += new EventHandler(this.CheckButtonClicked);
            // 
            // chkBottomRight
            // 
            this.chkBottomRight.Location = new Point(55, 61);
            this.chkBottomRight.Name = "chkBottomRight";
            this.chkBottomRight.Properties.Caption = "";
            this.chkBottomRight.Properties.CheckStyle = CheckStyles.Radio;
            this.chkBottomRight.Properties.RadioGroupIndex = 1;
            this.chkBottomRight.Size = new Size(18, 18);
            this.chkBottomRight.TabIndex = 18;
            this.chkBottomRight.TabStop = false;
            this.chkBottomRight.CheckedChanged += new EventHandler(this.CheckedChanged);
            this.chkBottomRight.Click += new EventHandler(this.CheckButtonClicked);
            // 
            // GALVAVIKPortDirection
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.chkBottomRight);
            this.Controls.Add(this.chkBottomCenter);
            this.Controls.Add(this.chkBottomLeft);
            this.Controls.Add(this.chkMiddleRight);
            this.Controls.Add(this.chkMiddleCenter);
            this.Controls.Add(this.chkMiddleLeft);
            this.Controls.Add(this.chkTopRight);
            this.Controls.Add(this.chkTopCenter);
            this.Controls.Add(this.chkTopLeft);
            this.Name = "GALVAVIKPortDirection";
            this.Size = new Size(89, 92);
            ((System.ComponentModel.ISupportInitialize)(this.chkTopLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiddleLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiddleCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiddleRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomRight.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
