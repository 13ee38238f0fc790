namespace AldaVio
{
    partial class ucButtonMap
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucButtonMap));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lstSignalTypes = new DevExpress.XtraEditors.ListBoxControl();
            this.signalTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnB9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnB8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnB7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnB6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnB5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnB4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnB3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnB2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnB1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnB0 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.dataAccessBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutItemB9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemB8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemB7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemB6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemB5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemB4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemB3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemB2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemB1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemB0 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSignalTypes = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstSignalTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.signalTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataAccessBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSignalTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lstSignalTypes);
            this.layoutControl1.Controls.Add(this.btnB9);
            this.layoutControl1.Controls.Add(this.btnB8);
            this.layoutControl1.Controls.Add(this.btnB7);
            this.layoutControl1.Controls.Add(this.btnB6);
            this.layoutControl1.Controls.Add(this.btnB5);
            this.layoutControl1.Controls.Add(this.btnB4);
            this.layoutControl1.Controls.Add(this.btnB3);
            this.layoutControl1.Controls.Add(this.btnB2);
            this.layoutControl1.Controls.Add(this.btnB1);
            this.layoutControl1.Controls.Add(this.btnB0);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroupRoot;
            this.layoutControl1.Size = new System.Drawing.Size(244, 292);
            this.layoutControl1.TabIndex = 7;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lstSignalTypes
            // 
            this.lstSignalTypes.DataSource = this.signalTypesBindingSource;
            this.lstSignalTypes.DisplayMember = "Type";
            this.lstSignalTypes.Location = new System.Drawing.Point(16, 36);
            this.lstSignalTypes.Name = "uh5qg2fjLl";
            this.lstSignalTypes.Size = new System.Drawing.Size(115, 240);
            this.lstSignalTypes.StyleController = this.layoutControl1;
            this.lstSignalTypes.TabIndex = 15;
            this.lstSignalTypes.ValueMember = "Type";
            // 
            // signalTypesBindingSource
            // 
            this.signalTypesBindingSource.DataMember = "SignalTypes";
            this.signalTypesBindingSource.DataSource = this.dataAccessBindingSource;
            // 
            // btnB9
            // 
            this.btnB9.Location = new System.Drawing.Point(138, 251);
            this.btnB9.Name = "btnB9";
            this.btnB9.Size = new System.Drawing.Size(87, 22);
            this.btnB9.StyleController = this.layoutControl1;
            this.btnB9.TabIndex = 13;
            this.btnB9.Text = "Button9";
            this.btnB9.Click += new System.EventHandler(this.btnB9_Click);
            // 
            // btnB8
            // 
            this.btnB8.Location = new System.Drawing.Point(138, 227);
            this.btnB8.Name = "btnB8";
            this.btnB8.Size = new System.Drawing.Size(87, 22);
            this.btnB8.StyleController = this.layoutControl1;
            this.btnB8.TabIndex = 12;
            this.btnB8.Text = "Button8";
            this.btnB8.Click += new System.EventHandler(this.btnB8_Click);
            // 
            // btnB7
            // 
            this.btnB7.Location = new System.Drawing.Point(138, 203);
            this.btnB7.Name = "btnB7";
            this.btnB7.Size = new System.Drawing.Size(87, 22);
            this.btnB7.StyleController = this.layoutControl1;
            this.btnB7.TabIndex = 11;
            this.btnB7.Text = "Button7";
            this.btnB7.Click += new System.EventHandler(this.btnB7_Click);
            // 
            // btnB6
            // 
            this.btnB6.Location = new System.Drawing.Point(138, 179);
            this.btnB6.Name = "btnB6";
            this.btnB6.Size = new System.Drawing.Size(87, 22);
            this.btnB6.StyleController = this.layoutControl1;
            this.btnB6.TabIndex = 10;
            this.btnB6.Text = "Button6";
            this.btnB6.Click += new System.EventHandler(this.btnB6_Click);
            // 
            // btnB5
            // 
            this.btnB5.Location = new System.Drawing.Point(138, 155);
            this.btnB5.Name = "btnB5";
            this.btnB5.Size = new System.Drawing.Size(87, 22);
            this.btnB5.StyleController = this.layoutControl1;
            this.btnB5.TabIndex = 9;
            this.btnB5.Text = "Button5";
            this.btnB5.Click += new System.EventHandler(this.btnB5_Click);
            // 
            // btnB4
            // 
            this.btnB4.Location = new System.Drawing.Point(138, 131);
            this.btnB4.Name = "btnB4";
            this.btnB4.Size = new System.Drawing.Size(87, 22);
            this.btnB4.StyleController = this.layoutControl1;
            this.btnB4.TabIndex = 8;
            this.btnB4.Text = "Button4";
            this.btnB4.Click += new System.EventHandler(this.btnB4_Click);
            // 
            // btnB3
            // 
            this.btnB3.Location = new System.Drawing.Point(138, 107);
            this.btnB3.Name = "btnB3";
            this.btnB3.Size = new System.Drawing.Size(87, 22);
            this.btnB3.StyleController = this.layoutControl1;
            this.btnB3.TabIndex = 7;
            this.btnB3.Text = "Button3";
            this.btnB3.Click += new System.EventHandler(this.btnB3_Click);
            // 
            // btnB2
            // 
            this.btnB2.Location = new System.Drawing.Point(138, 83);
            this.btnB2.Name = "btnB2";
            this.btnB2.Size = new System.Drawing.Size(87, 22);
            this.btnB2.StyleController = this.layoutControl1;
            this.btnB2.TabIndex = 6;
            this.btnB2.Text = "Button2";
            this.btnB2.Click += new System.EventHandler(this.btnB2_Click);
            // 
            // btnB1
            // 
            this.btnB1.Location = new System.Drawing.Point(138, 59);
            this.btnB1.Name = "btnB1";
            this.btnB1.Size = new System.Drawing.Size(87, 22);
            this.btnB1.StyleController = this.layoutControl1;
            this.btnB1.TabIndex = 5;
            this.btnB1.Text = "Button1";
            this.btnB1.Click += new System.EventHandler(this.btnB1_Click);
            // 
            // btnB0
            // 
            this.btnB0.Location = new System.Drawing.Point(138, 35);
            this.btnB0.Name = "btnB0";
            this.btnB0.Size = new System.Drawing.Size(87, 22);
            this.btnB0.StyleController = this.layoutControl1;
            this.btnB0.TabIndex = 4;
            this.btnB0.Text = "Button0";
            this.btnB0.Click += new System.EventHandler(this.btnB0_Click);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "Root";
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupMain});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(244, 292);
            this.layoutControlGroupRoot.Text = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Root";
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemB9,
            this.layoutItemB8,
            this.layoutItemB7,
            this.layoutItemB6,
            this.layoutItemB5,
            this.layoutItemB4,
            this.layoutItemB3,
            this.layoutItemB2,
            this.layoutItemB1,
            this.layoutItemB0,
            this.layoutItemSignalTypes});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(232, 280);
            this.layoutControlGroupMain.Text = "Root";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("QrOqAELxM1.ImageStream")));
            // 
            // dataAccessBindingSource
            // 
            this.dataAccessBindingSource.DataSource = typeof(AldaVio.DataAccess);
            // 
            // layoutItemB9
            // 
            this.layoutItemB9.Control = this.btnB9;
            this.layoutItemB9.CustomizationFormText = "nyon3OCuRV";
            this.layoutItemB9.Location = new System.Drawing.Point(119, 216);
            this.layoutItemB9.Name = "SmJPaPwgwq";
            this.layoutItemB9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutItemB9.Size = new System.Drawing.Size(97, 28);
            this.layoutItemB9.Text = "S2AqDHROvv";
            this.layoutItemB9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemB9.TextToControlDistance = 0;
            this.layoutItemB9.TextVisible = false;
            // 
            // layoutItemB8
            // 
            this.layoutItemB8.Control = this.btnB8;
            this.layoutItemB8.CustomizationFormText = "gLiNIT3gvT";
            this.layoutItemB8.Location = new System.Drawing.Point(119, 192);
            this.layoutItemB8.Name = "AfaamLg0Ph";
            this.layoutItemB8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutItemB8.Size = new System.Drawing.Size(97, 24);
            this.layoutItemB8.Text = "YSEqHZO5gZ";
            this.layoutItemB8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemB8.TextToControlDistance = 0;
            this.layoutItemB8.TextVisible = false;
            // 
            // layoutItemB7
            // 
            this.layoutItemB7.Control = this.btnB7;
            this.layoutItemB7.CustomizationFormText = "TzjmBbaJGx";
            this.layoutItemB7.Location = new System.Drawing.Point(119, 168);
            this.layoutItemB7.Name = "Z6PpEmIcdU";
            this.layoutItemB7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutItemB7.Size = new System.Drawing.Size(97, 24);
            this.layoutItemB7.Text = "Qsnqjn0DMx";
            this.layoutItemB7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemB7.TextToControlDistance = 0;
            this.layoutItemB7.TextVisible = false;
            // 
            // layoutItemB6
            // 
            this.layoutItemB6.Control = this.btnB6;
            this.layoutItemB6.CustomizationFormText = "bBC4X1ReXQ";
            this.layoutItemB6.Location = new System.Drawing.Point(119, 144);
            this.layoutItemB6.Name = "DfxuRV2LXn";
            this.layoutItemB6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutItemB6.Size = new System.Drawing.Size(97, 24);
            this.layoutItemB6.Text = "cHlq601crI";
            this.layoutItemB6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemB6.TextToControlDistance = 0;
            this.layoutItemB6.TextVisible = false;
            // 
            // layoutItemB5
            // 
            this.layoutItemB5.Control = this.btnB5;
            this.layoutItemB5.CustomizationFormText = "7snSWUDW56";
            this.layoutItemB5.Location = new System.Drawing.Point(119, 120);
            this.layoutItemB5.Name = "fLaJIytFDZ";
            this.layoutItemB5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutItemB5.Size = new System.Drawing.Size(97, 24);
            this.layoutItemB5.Text = "nhBqv2I8kq";
            this.layoutItemB5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemB5.TextToControlDistance = 0;
            this.layoutItemB5.TextVisible = false;
            // 
            // layoutItemB4
            // 
            this.layoutItemB4.Control = this.btnB4;
            this.layoutItemB4.CustomizationFormText = "l8eS0RhyYg";
            this.layoutItemB4.Location = new System.Drawing.Point(119, 96);
            this.layoutItemB4.Name = "R3vi9fxTYd";
            this.layoutItemB4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutItemB4.Size = new System.Drawing.Size(97, 24);
            this.layoutItemB4.Text = "NLyqSXcy6x";
            this.layoutItemB4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemB4.TextToControlDistance = 0;
            this.layoutItemB4.TextVisible = false;
            // 
            // layoutItemB3
            // 
            this.layoutItemB3.Control = this.btnB3;
            this.layoutItemB3.CustomizationFormText = "bypz72yd83";
            this.layoutItemB3.Location = new System.Drawing.Point(119, 72);
            this.layoutItemB3.Name = "9AoxhGPrl4";
            this.layoutItemB3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutItemB3.Size = new System.Drawing.Size(97, 24);
            this.layoutItemB3.Text = "YG0qXiEAaI";
            this.layoutItemB3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemB3.TextToControlDistance = 0;
            this.layoutItemB3.TextVisible = false;
            // 
            // layoutItemB2
            // 
            this.layoutItemB2.Control = this.btnB2;
            this.layoutItemB2.CustomizationFormText = "AWY3QwTXkp";
            this.layoutItemB2.Location = new System.Drawing.Point(119, 48);
            this.layoutItemB2.Name = "yfvsOGrCNn";
            this.layoutItemB2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutItemB2.Size = new System.Drawing.Size(97, 24);
            this.layoutItemB2.Text = "CkMq2m7m95";
            this.layoutItemB2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemB2.TextToControlDistance = 0;
            this.layoutItemB2.TextVisible = false;
            // 
            // layoutItemB1
            // 
            this.layoutItemB1.Control = this.btnB1;
            this.layoutItemB1.CustomizationFormText = "4GbUw5RdO8";
            this.layoutItemB1.Location = new System.Drawing.Point(119, 24);
            this.layoutItemB1.Name = "hEJVTlTTIr";
            this.layoutItemB1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutItemB1.Size = new System.Drawing.Size(97, 24);
            this.layoutItemB1.Text = "I4Dql5EKnI";
            this.layoutItemB1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemB1.TextToControlDistance = 0;
            this.layoutItemB1.TextVisible = false;
            // 
            // layoutItemB0
            // 
            this.layoutItemB0.Control = this.btnB0;
            this.layoutItemB0.CustomizationFormText = "1PTuP1WY63";
            this.layoutItemB0.Location = new System.Drawing.Point(119, 0);
            this.layoutItemB0.Name = "V6Ukr5K1OS";
            this.layoutItemB0.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutItemB0.Size = new System.Drawing.Size(97, 24);
            this.layoutItemB0.Text = "RBCqCSPQow";
            this.layoutItemB0.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemB0.TextToControlDistance = 0;
            this.layoutItemB0.TextVisible = false;
            // 
            // layoutItemSignalTypes
            // 
            this.layoutItemSignalTypes.Control = this.lstSignalTypes;
            this.layoutItemSignalTypes.CustomizationFormText = "kTRoVWMdHQ";
            this.layoutItemSignalTypes.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSignalTypes.Name = "Jw10yPLLeI";
            this.layoutItemSignalTypes.Size = new System.Drawing.Size(119, 244);
            this.layoutItemSignalTypes.Text = "kfNqW3cV64";
            this.layoutItemSignalTypes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSignalTypes.TextToControlDistance = 0;
            this.layoutItemSignalTypes.TextVisible = false;
            // 
            // ucButtonMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucButtonMap";
            this.Size = new System.Drawing.Size(244, 292);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstSignalTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.signalTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataAccessBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSignalTypes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ListBoxControl lstSignalTypes;
        private DevExpress.XtraEditors.SimpleButton btnB9;
        private DevExpress.XtraEditors.SimpleButton btnB8;
        private DevExpress.XtraEditors.SimpleButton btnB7;
        private DevExpress.XtraEditors.SimpleButton btnB6;
        private DevExpress.XtraEditors.SimpleButton btnB5;
        private DevExpress.XtraEditors.SimpleButton btnB4;
        private DevExpress.XtraEditors.SimpleButton btnB3;
        private DevExpress.XtraEditors.SimpleButton btnB2;
        private DevExpress.XtraEditors.SimpleButton btnB1;
        private DevExpress.XtraEditors.SimpleButton btnB0;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource signalTypesBindingSource;
        private System.Windows.Forms.BindingSource dataAccessBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemB9;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemB8;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemB7;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemB6;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemB5;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemB4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemB3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemB2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemB1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemB0;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSignalTypes;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
