/*
 * Shows application settings as a settings panel that edits them through a binding source.
 * GetSettings refills the database mode combo from the DatabaseModes enum and points the binding
 * source at the workspace's ApplicationSettings object. The bound check box and combo then write
 * their changes into that same object, and SaveSettings persists it. The check box also controls
 * whether the combo can be used.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.SettingsForm;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Generics;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Render;
using System.Runtime.CompilerServices;

namespace AldaVio.SettingsForm
{
    public class ucSecurity : XtraUserControl, ISettingsControlPanel
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit chkAutomaticFYIAssign;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem m_Control;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        /// <summary>
        /// At design time the data source is only the ApplicationSettings type. GetSettings swaps
        /// in the live instance, so both bound editors read and write that object.
        /// </summary>
        private BindingSource applicationSettingsBindingSource;
        private DevExpress.XtraEditors.ImageComboBoxEdit m_DatabaseMode;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ucSecurity()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucSecurity_Load(object sender, System.EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveSettings(Workspace ws)
        {
            // The bindings have already pushed the edits into this object, so saving it is enough
            // to persist them.
            ws.Settings.ApplicationSettings.Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSettings(Workspace ws)
        {
            // Clearing first keeps repeated calls from duplicating entries. It also drops the two
            // blank items added in InitializeComponent.
            m_DatabaseMode.Properties.Items.Clear();
            m_DatabaseMode.Properties.Items.
            AddEnum(typeof(DatabaseModes));

            // Binding happens after the items are filled, so the bound editors start showing the
            // current settings.
            applicationSettingsBindingSource.DataSource = ws.Settings.ApplicationSettings;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RestoreDefaults(Workspace ws)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkAutomaticFYIAssign_CheckedChanged(object sender, System.EventArgs e)
        {
            // This runs on every change, including values set through the binding, so the combo's
            // enabled state follows the stored flag.
            m_DatabaseMode.Enabled = chkAutomaticFYIAssign.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when called from Dispose(), not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            applicationSettingsBindingSource = new BindingSource();
            chkAutomaticFYIAssign = new DevExpress.XtraEditors.CheckEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_Control = new DevExpress.XtraLayout.LayoutControlItem();
            simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            m_DatabaseMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)applicationSettingsBindingSource).BeginInit();
            ((ISupportInitialize)chkAutomaticFYIAssign.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)simpleLabelItem1).BeginInit();
            ((ISupportInitialize)simpleLabelItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem4).BeginInit();
            ((ISupportInitialize)simpleLabelItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem6).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)m_Control).BeginInit();
            ((ISupportInitialize)simpleLabelItem3).BeginInit();
            ((ISupportInitialize)m_DatabaseMode.Properties).BeginInit();
            SuspendLayout();
            //
            // layoutControl1
            //
            layoutControl1.Controls.Add(chkAutomaticFYIAssign);
            layoutControl1.Controls.Add(m_DatabaseMode);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = StringTable.StringLookup.XZMojP307J9(609924);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(459, 323);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = StringTable.StringLookup.XZMojP307J9(609956);
            //
            // applicationSettingsBindingSource
            //
            applicationSettingsBindingSource.DataSource = typeof(ApplicationSettings);
            //
            // chkAutomaticFYIAssign
            //
            chkAutomaticFYIAssign.DataBindings.Add(new Binding(StringTable.StringLookup.XZMojP307J9(609988), applicationSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(610010), true));
            chkAutomaticFYIAssign.Location = new Point(12, 144);
            chkAutomaticFYIAssign.Name = StringTable.StringLookup.XZMojP307J9(610050);
            chkAutomaticFYIAssign.Properties.Caption = StringTable.StringLookup.XZMojP307J9(610080);
            chkAutomaticFYIAssign.Size = new Size(435, 19);
            chkAutomaticFYIAssign.StyleController = layoutControl1;
            chkAutomaticFYIAssign.TabIndex = 4;
            chkAutomaticFYIAssign.CheckedChanged += new System.EventHandler(chkAutomaticFYIAssign_CheckedChanged);
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(610124);
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                simpleLabelItem1,
                simpleLabelItem2,
                emptySpaceItem1,
                layoutControlItem2,
                emptySpaceItem4,
                simpleLabelItem4,
                emptySpaceItem6,
                emptySpaceItem2,
                m_Control,
                simpleLabelItem3});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = StringTable.StringLookup.XZMojP307J9(610136);
            layoutControlGroup1.Size = new Size(459, 323);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Text = StringTable.StringLookup.XZMojP307J9(610148);
            layoutControlGroup1.TextVisible = false;
            //
            // simpleLabelItem1
            //
            simpleLabelItem1.AppearanceItemCaption.Font = new Font(StringTable.StringLookup.XZMojP307J9(610160), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(610176);
            simpleLabelItem1.Location = new Point(0, 0);
            simpleLabelItem1.Name = StringTable.StringLookup.XZMojP307J9(610212);
            simpleLabelItem1.Size = new Size(439, 23);
            simpleLabelItem1.Text = StringTable.StringLookup.XZMojP307J9(610248);
            simpleLabelItem1.TextSize = new Size(399, 19);
            //
            // simpleLabelItem2
            //
            simpleLabelItem2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(610284);
            simpleLabelItem2.Location = new Point(11, 23);
            simpleLabelItem2.Name = StringTable.StringLookup.XZMojP307J9(610440);
            simpleLabelItem2.Size = new Size(428, 17);
            simpleLabelItem2.Text = StringTable.StringLookup.XZMojP307J9(610476);
            simpleLabelItem2.TextSize = new Size(399, 13);
            //
            // emptySpaceItem1
            //
            emptySpaceItem1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(610632);
            emptySpaceItem1.Location = new Point(0, 23);
            emptySpaceItem1.Name = StringTable.StringLookup.XZMojP307J9(610666);
            emptySpaceItem1.Size = new Size(11, 17);
            emptySpaceItem1.Text = StringTable.StringLookup.XZMojP307J9(610700);
            emptySpaceItem1.TextSize = new Size(0, 0);
            //
            // layoutControlItem2
            //
            layoutControlItem2.Control = chkAutomaticFYIAssign;
            layoutControlItem2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(610734);
            layoutControlItem2.Location = new Point(0, 132);
            layoutControlItem2.Name = StringTable.StringLookup.XZMojP307J9(610774);
            layoutControlItem2.Size = new Size(439, 23);
            layoutControlItem2.Text = StringTable.StringLookup.XZMojP307J9(610814);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            //
            // emptySpaceItem4
            //
            emptySpaceItem4.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(610854);
            emptySpaceItem4.Location = new Point(0, 86);
            emptySpaceItem4.Name = StringTable.StringLookup.XZMojP307J9(610888);
            emptySpaceItem4.Size = new Size(439, 29);
            emptySpaceItem4.Text = StringTable.StringLookup.XZMojP307J9(610922);
            emptySpaceItem4.TextSize = new Size(0, 0);
            //
            // simpleLabelItem4
            //
            simpleLabelItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            simpleLabelItem4.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            simpleLabelItem4.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            simpleLabelItem4.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(610956);
            simpleLabelItem4.Location = new Point(35, 40);
            simpleLabelItem4.MaxSize = new Size(0, 46);
            simpleLabelItem4.MinSize = new Size(54, 46);
            simpleLabelItem4.Name = StringTable.StringLookup.XZMojP307J9(611306);
            simpleLabelItem4.Size = new Size(404, 46);
            simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            simpleLabelItem4.Text = StringTable.StringLookup.XZMojP307J9(611342);
            simpleLabelItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            simpleLabelItem4.TextSize = new Size(50, 20);
            //
            // emptySpaceItem6
            //
            emptySpaceItem6.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(611692);
            emptySpaceItem6.Location = new Point(0, 179);
            emptySpaceItem6.Name = StringTable.StringLookup.XZMojP307J9(611726);
            emptySpaceItem6.Size = new Size(439, 124);
            emptySpaceItem6.Text = StringTable.StringLookup.XZMojP307J9(611760);
            emptySpaceItem6.TextSize = new Size(0, 0);
            //
            // emptySpaceItem2
            //
            emptySpaceItem2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(611794);
            emptySpaceItem2.Location = new Point(0, 40);
            emptySpaceItem2.Name = StringTable.StringLookup.XZMojP307J9(611828);
            emptySpaceItem2.Size = new Size(35, 46);
            emptySpaceItem2.Text = StringTable.StringLookup.XZMojP307J9(611862);
            emptySpaceItem2.TextSize = new Size(0, 0);
            //
            // m_Control
            //
            m_Control.Control = m_DatabaseMode;
            m_Control.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(611896);
            m_Control.Location = new Point(0, 155);
            m_Control.Name = StringTable.StringLookup.XZMojP307J9(611944);
            m_Control.Size = new Size(439, 24);
            m_Control.Text = StringTable.StringLookup.XZMojP307J9(611984);
            m_Control.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            m_Control.TextSize = new Size(115, 13);
            m_Control.TextToControlDistance = 5;
            //
            // simpleLabelItem3
            //
            simpleLabelItem3.AppearanceItemCaption.Font = new Font(StringTable.StringLookup.XZMojP307J9(612032), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem3.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(612048);
            simpleLabelItem3.Location = new Point(0, 115);
            simpleLabelItem3.Name = StringTable.StringLookup.XZMojP307J9(612190);
            simpleLabelItem3.Size = new Size(439, 17);
            simpleLabelItem3.Text = StringTable.StringLookup.XZMojP307J9(612226);
            simpleLabelItem3.TextSize = new Size(399, 13);
            //
            // m_DatabaseMode
            //
            m_DatabaseMode.DataBindings.Add(new Binding(StringTable.StringLookup.XZMojP307J9(612368), applicationSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(612390), true));
            m_DatabaseMode.Location = new Point(132, 167);
            m_DatabaseMode.Name = StringTable.StringLookup.XZMojP307J9(612440);
            m_DatabaseMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            m_DatabaseMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1)});
            m_DatabaseMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            m_DatabaseMode.Size = new Size(315, 20);
            m_DatabaseMode.StyleController = layoutControl1;
            m_DatabaseMode.TabIndex = 5;
            //
            // ucSecurity
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = StringTable.StringLookup.XZMojP307J9(612474);
            Size = new Size(459, 323);
            Load += new System.EventHandler(ucSecurity_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)applicationSettingsBindingSource).EndInit();
            ((ISupportInitialize)chkAutomaticFYIAssign.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)simpleLabelItem1).EndInit();
            ((ISupportInitialize)simpleLabelItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem4).EndInit();
            ((ISupportInitialize)simpleLabelItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem6).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)m_Control).EndInit();
            ((ISupportInitialize)simpleLabelItem3).EndInit();
            ((ISupportInitialize)m_DatabaseMode.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
