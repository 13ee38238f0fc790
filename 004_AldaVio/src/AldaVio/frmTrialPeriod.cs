/*
 * Shows a borderless trial dialog that reads the start and last-use dates from the workspace's
 * license record and shows the remaining days on a progress bar. The constructor translates the
 * form and fills in the message text, and the Load handler computes the remaining days. The extend
 * button sets IsTrial and closes the form, so callers read IsTrial after the dialog closes. Cancel
 * asks the workspace to exit the application first.
 */
namespace AldaVio
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using AldaVio.Translation;

    public class frmTrialPeriod : Form
    {
        private Workspace _ws;
        private IContainer components;
        private HyperLinkEdit expExel;
        private HyperLinkEdit gdrRefresh;
        /// <summary>
        /// Set to true only by the extend button's handler, and left false when the dialog closes
        /// any other way.
        /// </summary>
        public bool IsTrial;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlMain_Group;
        private EmptySpaceItem leiNull;
        private EmptySpaceItem leiNull_1;
        private LayoutControlItem lic_CancelButton;
        private LayoutControlItem LicHL;
        private LayoutControlItem licKeyTextClueEdit;
        private LayoutControlItem licOkButton;
        private LayoutControlItem licOrb;
        private LayoutControlItem licProgress;
        private EmptySpaceItem leiLeft;
        private SimpleButton lucCancel;
        private ProgressBarControl pbProgress;
        private SimpleLabelItem slItem;
        private SimpleLabelItem TitleItem;
        private SimpleButton lucOk;
        private PictureBox pbxLogo;
        private EmptySpaceItem leiSpace_1;
        private EmptySpaceItem leiBottomLeft;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmTrialPeriod(Workspace ws)
        {
            this.InitializeComponent();
            this._ws = ws;
            base.Icon = ws.ProgramIcon;
            xlate.xLateForm(this);
            // The translated message is used as a format string, with the product name passed as
            // argument 0.
            this.slItem.Text = string.Format(xlate.TR("This software is an evaluation version and has only 15 free uses."), "AldaVio");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool IsWithinTrialPeriod()
        {
            // True while LastDate falls before StartDate plus 15 days. For example, a LastDate 10
            // days after StartDate gives true, and one exactly 15 days after gives false.
            return (this._ws.GetLicenseForm().Record.LastDate < this._ws.GetLicenseForm().Record.StartDate.AddDays(15.0));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmTrialPeriod_Load(object sender, EventArgs e)
        {
            // Counts the days left from LastDate to StartDate plus 15 days. If LastDate is 3 days
            // after StartDate, span.Days is 12 and the bar shows 12 of 14.
            TimeSpan span = (TimeSpan)(this._ws.GetLicenseForm().Record.StartDate.AddDays(15.0) - this._ws.GetLicenseForm().Record.LastDate);
            this.pbProgress.Properties.Maximum = 14;
            this.pbProgress.EditValue = span.Days;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lucCancel_Click(object sender, EventArgs e)
        {
            // The workspace is told to exit before the form closes, so IsTrial stays false.
            this._ws.ExitApplication();
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lucOk_Click(object sender, EventArgs e)
        {
            this.IsTrial = true;
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pbProgress_EditValueChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them in the layout control's root group, and wires the
        /// Click and Load handlers. The BeginInit/EndInit pairs hold back layout updates until all
        /// properties are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.layoutControlMain = new LayoutControl();
            this.expExel = new HyperLinkEdit();
            this.gdrRefresh = new HyperLinkEdit();
            this.lucCancel = new SimpleButton();
            this.pbProgress = new ProgressBarControl();
            this.lucOk = new SimpleButton();
            this.pbxLogo = new PictureBox();
            this.layoutControlMain_Group = new LayoutControlGroup();
            this.licOrb = new LayoutControlItem();
            this.licOkButton = new LayoutControlItem();
            this.slItem = new SimpleLabelItem();
            this.leiNull = new EmptySpaceItem();
            this.licProgress = new LayoutControlItem();
            this.lic_CancelButton = new LayoutControlItem();
            this.leiLeft = new EmptySpaceItem();
            this.leiSpace_1 = new EmptySpaceItem();
            this.leiNull_1 = new EmptySpaceItem();
            this.licKeyTextClueEdit = new LayoutControlItem();
            this.LicHL = new LayoutControlItem();
            this.TitleItem = new SimpleLabelItem();
            this.leiBottomLeft = new EmptySpaceItem();
            this.layoutControlMain.BeginInit();
            this.layoutControlMain.SuspendLayout();
            this.expExel.Properties.BeginInit();
            this.gdrRefresh.Properties.BeginInit();
            this.pbProgress.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbxLogo).BeginInit();
            this.layoutControlMain_Group.BeginInit();
            this.licOrb.BeginInit();
            this.licOkButton.BeginInit();
            this.slItem.BeginInit();
            this.leiNull.BeginInit();
            this.licProgress.BeginInit();
            this.lic_CancelButton.BeginInit();
            this.leiLeft.BeginInit();
            this.leiSpace_1.BeginInit();
            this.leiNull_1.BeginInit();
            this.licKeyTextClueEdit.BeginInit();
            this.LicHL.BeginInit();
            this.TitleItem.BeginInit();
            this.leiBottomLeft.BeginInit();
            base.SuspendLayout();
            this.layoutControlMain.Controls.Add(this.expExel);
            this.layoutControlMain.Controls.Add(this.gdrRefresh);
            this.layoutControlMain.Controls.Add(this.lucCancel);
            this.layoutControlMain.Controls.Add(this.pbProgress);
            this.layoutControlMain.Controls.Add(this.lucOk);
            this.layoutControlMain.Controls.Add(this.pbxLogo);
            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "Flūőض";
            this.layoutControlMain.Root = this.layoutControlMain_Group;
            this.layoutControlMain.Size = new Size(0x227, 0x1e9);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "ƒཫ";
            this.expExel.EditValue = "AldaVio.bHOˍ";
            this.expExel.Location = new System.Drawing.Point(0xA5, 0x187);
            this.expExel.Name = "Aª»";
            this.expExel.Properties.BorderStyle = BorderStyles.NoBorder;
            this.expExel.Properties.Caption = "http://www.vendor.example/";
            this.expExel.Size = new Size(0x176, 0x12);
            this.expExel.StyleController = this.layoutControlMain;
            this.expExel.TabIndex = 9;
            this.gdrRefresh.EditValue = "sales@vendor.example";
            this.gdrRefresh.Location = new System.Drawing.Point(0xA5, 0x19D);
            this.gdrRefresh.Name = "Bºأ";
            this.gdrRefresh.Properties.BorderStyle = BorderStyles.NoBorder;
            this.gdrRefresh.Properties.Caption = "http://www.vendor.example/";
            this.gdrRefresh.Size = new Size(0x176, 0x12);
            this.gdrRefresh.StyleController = this.layoutControlMain;
            this.gdrRefresh.TabIndex = 8;
            this.lucCancel.Location = new System.Drawing.Point(0x1ab, 0x1c7);
            this.lucCancel.Name = "C…Ů";
            this.lucCancel.Size = new Size(0x60, 0x16);
            this.lucCancel.StyleController = this.layoutControlMain;
            this.lucCancel.TabIndex = 7;
            this.lucCancel.Text = "Cancel";
            this.lucCancel.Click += new EventHandler(this.lucCancel_Click);
            this.pbProgress.Location = new System.Drawing.Point(0xA5, 0x1b3);
            this.pbProgress.Name = "Dƕ์";
            this.pbProgress.Size = new Size(0x176, 0x10);
            this.pbProgress.StyleController = this.layoutControlMain;
            this.pbProgress.TabIndex = 6;
            this.pbProgress.EditValueChanged += new EventHandler(this.pbProgress_EditValueChanged);
            this.lucOk.Location = new System.Drawing.Point(0x113, 0x1c7);
            this.lucOk.Name = "EĘÆ";
            this.lucOk.Size = new Size(0x87, 0x16);
            this.lucOk.StyleController = this.layoutControlMain;
            this.lucOk.TabIndex = 5;
            this.lucOk.Text = "Prolongation of the trial version";
            this.lucOk.Click += new EventHandler(this.lucOk_Click);
            this.pbxLogo.Image = Resources.Logo;
            this.pbxLogo.Location = new System.Drawing.Point(12, 12);
            this.pbxLogo.Name = "Fูևα";
            this.pbxLogo.Size = new Size(0x95, 0x77);
            this.pbxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbxLogo.TabIndex = 4;
            this.pbxLogo.TabStop = false;
            this.layoutControlMain_Group.CustomizationFormText = "Grסк";
            this.layoutControlMain_Group.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlMain_Group.Items.AddRange(new BaseLayoutItem[] { this.licOrb, this.licOkButton, this.slItem, this.leiNull, this.licProgress, this.lic_CancelButton, this.leiLeft, this.leiSpace_1, this.leiNull_1, this.licKeyTextClueEdit, this.LicHL, this.TitleItem, this.leiBottomLeft });
            this.layoutControlMain_Group.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain_Group.Name = "Rootת";
            this.layoutControlMain_Group.Size = new Size(0x227, 0x1e9);
            this.layoutControlMain_Group.Text = "Autogenerated root group";
            this.layoutControlMain_Group.TextVisible = false;
            this.licOrb.Control = this.pbxLogo;
            this.licOrb.CustomizationFormText = "licOrb";
            this.licOrb.Location = new System.Drawing.Point(0, 0);
            this.licOrb.Name = "licOrb";
            this.licOrb.Size = new Size(0x99, 0x7b);
            this.licOrb.Text = "licOrb";
            this.licOrb.TextSize = new Size(0, 0);
            this.licOrb.TextToControlDistance = 0;
            this.licOrb.TextVisible = false;
            this.licOkButton.Control = this.lucOk;
            this.licOkButton.CustomizationFormText = "licOkButton";
            this.licOkButton.Location = new System.Drawing.Point(0x107, 0x1bb);
            this.licOkButton.Name = "licOkButton";
            this.licOkButton.Size = new Size(0x8b, 0x1a);
            this.licOkButton.Text = "licOkButton";
            this.licOkButton.TextSize = new Size(0, 0);
            this.licOkButton.TextToControlDistance = 0;
            this.licOkButton.TextVisible = false;
            this.slItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.slItem.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            this.slItem.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.slItem.CustomizationFormText = "slItem";
            this.slItem.Location = new System.Drawing.Point(0x99, 0x1d);
            this.slItem.MinSize = new Size(0xc9, 0x11);
            this.slItem.Name = "slItem";
            this.slItem.Size = new Size(0x17a, 0x154);
            this.slItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.slItem.Text = "slItem";
            this.slItem.TextAlignMode = TextAlignModeItem.CustomSize;
            this.slItem.TextSize = new Size(0xc5, 13);
            this.leiNull.CustomizationFormText = "leiSpace";
            this.leiNull.Location = new System.Drawing.Point(0x99, 0x171);
            this.leiNull.Name = "leiSpace";
            this.leiNull.Size = new Size(0x17a, 10);
            this.leiNull.Text = "leiSpace";
            this.leiNull.TextSize = new Size(0, 0);
            this.licProgress.Control = this.pbProgress;
            this.licProgress.CustomizationFormText = "licProgress";
            this.licProgress.Location = new System.Drawing.Point(0x99, 0x1a7);
            this.licProgress.Name = "licProgress";
            this.licProgress.Size = new Size(0x17a, 0x14);
            this.licProgress.Text = "licProgress";
            this.licProgress.TextSize = new Size(0, 0);
            this.licProgress.TextToControlDistance = 0;
            this.licProgress.TextVisible = false;
            this.lic_CancelButton.Control = this.lucCancel;
            this.lic_CancelButton.CustomizationFormText = "lic_CancelButton";
            this.lic_CancelButton.Location = new System.Drawing.Point(0x19f, 0x1bb);
            this.lic_CancelButton.Name = "lic_CancelButton";
            this.lic_CancelButton.Size = new Size(0x64, 0x1a);
            this.lic_CancelButton.Text = "lic_CancelButton";
            this.lic_CancelButton.TextSize = new Size(0, 0);
            this.lic_CancelButton.TextToControlDistance = 0;
            this.lic_CancelButton.TextVisible = false;
            this.leiLeft.CustomizationFormText = "leiLeft";
            this.leiLeft.Location = new System.Drawing.Point(0x203, 0x1bb);
            this.leiLeft.Name = "leiLeft";
            this.leiLeft.Size = new Size(0x10, 0x1a);
            this.leiLeft.Text = "leiLeft";
            this.leiLeft.TextSize = new Size(0, 0);
            this.leiSpace_1.CustomizationFormText = "leiSpace_1";
            this.leiSpace_1.Location = new System.Drawing.Point(0, 0x1bb);
            this.leiSpace_1.Name = "leiSpace_1";
            this.leiSpace_1.Size = new Size(0x107, 0x1a);
            this.leiSpace_1.Text = "leiSpace_1";
            this.leiSpace_1.TextSize = new Size(0, 0);
            this.leiNull_1.CustomizationFormText = "leiSpace_2";
            this.leiNull_1.Location = new System.Drawing.Point(0x192, 0x1bb);
            this.leiNull_1.Name = "leiSpace_2";
            this.leiNull_1.Size = new Size(13, 0x1a);
            this.leiNull_1.Text = "leiSpace_1";
            this.leiNull_1.TextSize = new Size(0, 0);
            this.licKeyTextClueEdit.Control = this.gdrRefresh;
            this.licKeyTextClueEdit.CustomizationFormText = "licKeyTextClueEdit";
            this.licKeyTextClueEdit.Location = new System.Drawing.Point(0x99, 0x191);
            this.licKeyTextClueEdit.Name = "licKeyTextClueEdit";
            this.licKeyTextClueEdit.Size = new Size(0x17a, 0x16);
            this.licKeyTextClueEdit.Text = "licKeyTextClueEdit";
            this.licKeyTextClueEdit.TextSize = new Size(0, 0);
            this.licKeyTextClueEdit.TextToControlDistance = 0;
            this.licKeyTextClueEdit.TextVisible = false;
            this.LicHL.Control = this.expExel;
            this.LicHL.CustomizationFormText = "licHL";
            this.LicHL.Location = new System.Drawing.Point(0x99, 0x17b);
            this.LicHL.Name = "licHL";
            this.LicHL.Size = new Size(0x17a, 0x16);
            this.LicHL.Text = "licHL";
            this.LicHL.TextSize = new Size(0, 0);
            this.LicHL.TextToControlDistance = 0;
            this.LicHL.TextVisible = false;
            this.TitleItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 15.75f);
            this.TitleItem.AppearanceItemCaption.Options.UseFont = true;
            this.TitleItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.TitleItem.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.TitleItem.CustomizationFormText = "TitleItem";
            this.TitleItem.Location = new System.Drawing.Point(0x99, 0);
            this.TitleItem.Name = "TitleItem";
            this.TitleItem.Size = new Size(0x17a, 0x1d);
            this.TitleItem.Text = "TitleItem";
            this.TitleItem.TextSize = new Size(0xc5, 0x19);
            this.leiBottomLeft.CustomizationFormText = "leiSpace_3";
            this.leiBottomLeft.Location = new System.Drawing.Point(0, 0x7b);
            this.leiBottomLeft.Name = "leiSpace_3";
            this.leiBottomLeft.Size = new Size(0x99, 0x140);
            this.leiBottomLeft.Text = "leiSpace_3";
            this.leiBottomLeft.TextSize = new Size(0, 0);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x227, 0x1e9);
            base.Controls.Add(this.layoutControlMain);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "frmTrialPeriod";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form1";
            base.Load += new EventHandler(this.frmTrialPeriod_Load);
            this.layoutControlMain.EndInit();
            this.layoutControlMain.ResumeLayout(false);
            this.expExel.Properties.EndInit();
            this.gdrRefresh.Properties.EndInit();
            this.pbProgress.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pbxLogo).EndInit();
            this.layoutControlMain_Group.EndInit();
            this.licOrb.EndInit();
            this.licOkButton.EndInit();
            this.slItem.EndInit();
            this.leiNull.EndInit();
            this.licProgress.EndInit();
            this.lic_CancelButton.EndInit();
            this.leiLeft.EndInit();
            this.leiSpace_1.EndInit();
            this.leiNull_1.EndInit();
            this.licKeyTextClueEdit.EndInit();
            this.LicHL.EndInit();
            this.TitleItem.EndInit();
            this.leiBottomLeft.EndInit();
            base.ResumeLayout(false);
        }
    }
}
