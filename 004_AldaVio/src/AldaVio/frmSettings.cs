// The program's own missing dialog: the program's settings. It shows the settings pages (the
// ISettingsControlPanel controls of AldaVio.SettingsForm, then any page registered in
// SettingsPanelItemsContainer.SettingsPanelItems) one at a time, chosen from the list on the left.
// Every page loads its values from the workspace when the dialog opens; OK has every page save
// them, and Restore Defaults resets the page shown.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.SettingsForm;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmSettings : XtraForm
    {
        private Workspace ws;
        /// <summary>
        /// Each page is appended here in the same loop that adds its caption to lstPages, so index
        /// i of this list always matches list item i, and CurrentPage relies on that.
        /// </summary>
        private List<UserControl> pages = new List<UserControl>();
        private ListBoxControl lstPages;
        private PanelControl pnlPage;
        private SimpleButton btnRestoreDefaults;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmSettings(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Settings");

            List<SettingsPanelItem> items = new List<SettingsPanelItem>();
            items.Add(new SettingsPanelItem(typeof(ucDrawingsSettings), "Drawings", "Application", null));
            items.Add(new SettingsPanelItem(typeof(ucMRU), "Recent Projects", "Application", null));
            items.Add(new SettingsPanelItem(typeof(ucSecurity), "Security", "Application", null));
            items.Add(new SettingsPanelItem(typeof(ucProjectLocations), "Locations", "Project", null));
            items.AddRange(SettingsPanelItemsContainer.SettingsPanelItems);
            foreach (SettingsPanelItem item in items)
            {
                // Each PanelType must have a public parameterless constructor, derive from
                // UserControl and implement ISettingsControlPanel; otherwise a cast throws and the
                // dialog never opens.
                UserControl page = (UserControl)Activator.CreateInstance(item.PanelType);
                page.Dock = DockStyle.Fill;
                // All pages fill the same panel, so they start hidden and only the chosen one is
                // made visible.
                page.Visible = false;
                ((ISettingsControlPanel)page).GetSettings(ws);
                this.pnlPage.Controls.Add(page);
                this.pages.Add(page);
                this.lstPages.Items.Add(xlate.TR(item.CategoryName) + " - " + xlate.TR(item.Caption));
            }
            xlate.xLateForm(this);
            // Setting the index raises SelectedIndexChanged, which shows the first page; with no
            // pages no item is selected and the panel stays empty.
            if (this.pages.Count > 0)
                this.lstPages.SelectedIndex = 0;
        }

        private UserControl CurrentPage
        {
            // A selected index of -1 yields null, so callers must handle a missing page.
            get { return this.lstPages.SelectedIndex < 0 ? null : this.pages[this.lstPages.SelectedIndex]; }
        }

        private void lstPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one page ends up visible: with index 2 selected, pages[2] is shown and every
            // other page is hidden.
            foreach (UserControl page in this.pages)
                page.Visible = page == this.CurrentPage;
        }

        private void btnRestoreDefaults_Click(object sender, EventArgs e)
        {
            ISettingsControlPanel page = this.CurrentPage as ISettingsControlPanel;
            if (page == null)
                return;
            // GetSettings then refills the page from the workspace, so its fields show the values
            // as they are after the reset.
            page.RestoreDefaults(this.ws);
            page.GetSettings(this.ws);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pages the user never opened save too, writing back the values they loaded when the
            // dialog opened.
            foreach (UserControl page in this.pages)
                ((ISettingsControlPanel)page).SaveSettings(this.ws);
            // Setting DialogResult closes the modal dialog; Cancel closes it through its own
            // DialogResult without any page saving.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lstPages = new ListBoxControl();
            this.pnlPage = new PanelControl();
            this.btnRestoreDefaults = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lstPages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lstPages.Location = new Point(10, 10);
            this.lstPages.Size = new Size(180, 440);
            this.lstPages.SelectedIndexChanged += new EventHandler(this.lstPages_SelectedIndexChanged);
            this.pnlPage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlPage.Location = new Point(200, 10);
            this.pnlPage.Size = new Size(520, 440);
            this.btnRestoreDefaults.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnRestoreDefaults.Location = new Point(200, 460);
            this.btnRestoreDefaults.Size = new Size(110, 23);
            this.btnRestoreDefaults.Text = "Restore Defaults";
            this.btnRestoreDefaults.Click += new EventHandler(this.btnRestoreDefaults_Click);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(564, 460);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(645, 460);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(730, 493);
            this.Controls.AddRange(new Control[] { this.lstPages, this.pnlPage, this.btnRestoreDefaults, this.btnOK, this.btnCancel });
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSettings";
            this.ResumeLayout(false);
        }
    }
}
