namespace wcControls
{
	partial class wcScrollableControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.BaseControl = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            this.vScroll1 = new vScroll();
            this.ucLayouts = new ucLayouts();
            this.SuspendLayout();
            // 
            // BaseControl
            // 
            this.BaseControl.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.BaseControl.AllowDrop = true;
            this.BaseControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.BaseControl.DisableVdrawDxf = false;
            this.BaseControl.EnableAutoGripOn = true;
            this.BaseControl.Location = new System.Drawing.Point(18, 16);
            this.BaseControl.Name = "BaseControl";
            this.BaseControl.Size = new System.Drawing.Size(608, 309);
            this.BaseControl.TabIndex = 6;
            this.BaseControl.Load += new System.EventHandler(this.vectorDrawBaseControl1_Load);
            // 
            // vScroll1
            // 
            this.vScroll1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScroll1.Location = new System.Drawing.Point(632, 0);
            this.vScroll1.Name = "vScroll1";
            this.vScroll1.Size = new System.Drawing.Size(29, 331);
            this.vScroll1.TabIndex = 10;
            // 
            // ucLayouts
            // 
            this.ucLayouts.BackColor = System.Drawing.Color.Transparent;
            this.ucLayouts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucLayouts.Location = new System.Drawing.Point(0, 331);
            this.ucLayouts.MaximumSize = new System.Drawing.Size(0, 29);
            this.ucLayouts.MinimumSize = new System.Drawing.Size(0, 29);
            this.ucLayouts.Name = "ucLayouts";
            this.ucLayouts.Size = new System.Drawing.Size(661, 29);
            this.ucLayouts.TabIndex = 9;
            // 
            // wcScrollableControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vScroll1);
            this.Controls.Add(this.ucLayouts);
            this.Controls.Add(this.BaseControl);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Sharp Plus";
            this.Name = "wcScrollableControl";
            this.Size = new System.Drawing.Size(661, 360);
            this.Resize += new System.EventHandler(this.wcScrollableControl_Resize);
            this.StyleChanged += new System.EventHandler(this.wcScrollableControl_StyleChanged);
            this.ResumeLayout(false);

        }

		#endregion
        public VectorDraw.Professional.Control.VectorDrawBaseControl BaseControl;
        private vScroll vScroll1;
        private ucLayouts ucLayouts;
	}
}
