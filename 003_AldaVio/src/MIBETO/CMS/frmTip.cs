/*
 * Shows a tip dialog with a picture and a caption that explain what the next tool will do, chosen
 * by the SelectedMode a caller sets before the form loads. On Load the form builds a list of
 * twelve TipItem entries in a fixed order. It then maps the mode to an index in that list and
 * calls ShowImage, which copies that entry's image and text into the picture editor and its layout
 * item. The Continue button sets the dialog result to OK, and Cancel is the form's cancel button.
 * SetSettings saves the show-again checkbox for the current mode as a project setting.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Alerter;
using DevExpress.Utils;
using System.Drawing;
using AldaVio.MIBETO.CMS.Properties;
using GlobalDAL = AldaVio;
namespace AldaVio.MIBETO.CMS
{
    public partial class frmTip : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each of the twelve modes picks one tip in frmTip_Load and one settings key in
        /// SetSettings.
        /// </summary>
        public enum DisplayModes { eq_add, eq_io, bb_add, bb_mod, bb_del, cc_add, cc_mod, cc_del, rep, cc_grid, cables_db, cabletypes_grid }
        int Counter = 0;
        int lastTip;
        /// <summary>
        /// Filled only in frmTip_Load. The position of each entry is the index that the mode switch
        /// passes to ShowImage, so adding or moving an entry means updating that switch too.
        /// </summary>
        List<TipItem> tipItems = new List<TipItem>();
        Workspace workSpace;

        /// <summary>
        /// The workspace supplies the window icon, so a null ws throws here, after
        /// InitializeComponent has already run.
        /// </summary>
        public frmTip(Workspace ws)
        {
            InitializeComponent();
            this.workSpace = ws;
            this.Icon = ws.ProgramIcon;
        }

        /// <summary>
        /// Must be set before the form is shown, because Load reads it. If it is never set it stays
        /// at eq_add, the enum's first value, so the Equipment Library tip appears.
        /// </summary>
        public DisplayModes SelectedMode { get; set; }

        /// <summary>
        /// Returns true for every mode and does not look at any state.
        /// </summary>
        public bool CanShow()
        {
            return true;
        }

        /// <summary>
        /// Builds all twelve tips on every load. Each format string has no placeholders, so the
        /// ProductName argument never shows in the text. A '{' or '}' added to a message would make
        /// string.Format throw.
        /// </summary>
        private void frmTip_Load(object sender, EventArgs e)
        {
            TipItem s0 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.eq_add, string.Format("The Equipment Library will now open. Click the [Add Equipment to Library] button as shown.",
               Application.ProductName));
            this.tipItems.Add(s0);

            TipItem s1 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.eq_io, string.Format("With the Equipment Library open and the equipment for which you want to define IO selected, Click the [I/O] tab then the [Add Ports] button as shown.",
              Application.ProductName));
            this.tipItems.Add(s1);

            TipItem s2 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.bb_add, string.Format("The Add Backbone tool will now open. Select the FROM equipment and the TO equipment and a cabletype. Then select the ports on both sides.",
             Application.ProductName));
            this.tipItems.Add(s2);

            TipItem s3 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.cc_add, string.Format("The New Circuit tool will now open. Select the originating equipment and the destination equipment, then add Jumpers, Backbones, etc to create a selection of cables " +
                "that comprise the circuit.", Application.ProductName));
            this.tipItems.Add(s3);

            TipItem s4 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.cc_del, string.Format("The Circuits grid will now open. To delete a circuit, select it in the grid, then click Edit>Delete. This process cannot be undone.", Application.ProductName));
            this.tipItems.Add(s4);

            TipItem s5 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.preview, string.Format("The Circuits grid will now open. To create a CAD preview of a circuit, select it in the grid, then click [Preview] tab. From there you can export the CAD drawing.", Application.ProductName));
            this.tipItems.Add(s5);

            TipItem s6 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.cc_mod, string.Format("The Circuits grid will now open. Set the Status column value. Don't forget to click File>Save.\nNote: All cables in the circuit will be set to the same status.", Application.ProductName));
            this.tipItems.Add(s6);

            TipItem s7 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.rep, string.Format("Reports must be opened from the Project Explorer. You can organize reports by structuring folders to meet your needs." +
                "\n\nThis form will close so you can open the report of your choice.", Application.ProductName));
            this.tipItems.Add(s7);
            TipItem s8 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.cables, string.Format("The Project Cables table will now open."));
            this.tipItems.Add(s8);

            TipItem s9 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.ct_new, string.Format("The global Cable Types grid will now open. Then click File>New and fill in the form. If you are defining a multi-strand fiber, click Multi-" +
                "core box and enter the number of strands in the Core Count field."));
            this.tipItems.Add(s9);

            TipItem s10 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.bb_mod_1, string.Format("The Backbones grid will now open. There you can change the status of any cable. Be sure to click File>Save when done."));
            this.tipItems.Add(s10);

            TipItem s11 = new TipItem(AldaVio.MIBETO.CMS.Properties.Resources.bb_del_1, string.Format("The Backbones grid will now open. There you can select and delete any group of Backbone cables."));
            this.tipItems.Add(s11);

            // The indexes do not follow the enum order. For example, bb_mod is the fourth mode but
            // shows s10, and cc_grid shows s5, the CAD preview tip. The twelve modes use all
            // twelve indexes, each one once. A mode value outside these cases leaves the picture
            // and caption at their designer defaults.
            switch (this.SelectedMode)
            {
                case DisplayModes.eq_add:
                    ShowImage(0);
                    break;
                case DisplayModes.eq_io:
                    ShowImage(1);
                    break;
                case DisplayModes.bb_add:
                    ShowImage(2);
                    break;
                case DisplayModes.bb_mod:
                    ShowImage(10);
                    break;
                case DisplayModes.bb_del:
                    ShowImage(11);
                    break;
                case DisplayModes.cc_add:
                    ShowImage(3);
                    break;
                case DisplayModes.cc_mod:
                    ShowImage(6);
                    break;
                case DisplayModes.cc_del:
                    ShowImage(4);
                    break;
                case DisplayModes.rep:
                    ShowImage(7);
                    break;
                case DisplayModes.cc_grid:
                    ShowImage(5);
                    break;
                case DisplayModes.cables_db:
                    ShowImage(8);
                    break;
                case DisplayModes.cabletypes_grid:
                    ShowImage(9);
                    break;
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException if i is not between 0 and 11. The text goes into the
        /// caption of the layout item around the picture editor, not into a label, so it appears in
        /// that item's custom-sized text area beside the image.
        /// </summary>
        private void ShowImage(int i)
        {
            TipItem ti = tipItems[i];
            pictureEdit1.Image = ti.Image;
            this.itemForImage.Text = ti.Text;
            pictureEdit1.Refresh();
        }

        void ceShow_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void frmTip_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Writes the checkbox state as the string "True" or "False" to the appState project
        /// settings, under a key chosen by SelectedMode. The eq_io case uses the same key as
        /// eq_add.
        /// </summary>
        void SetSettings()
        {
            switch (this.SelectedMode)
            {
                case DisplayModes.eq_add:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_eq_add_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
                case DisplayModes.eq_io:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_eq_add_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
                case DisplayModes.bb_add:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_bb_add_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
                case DisplayModes.bb_mod:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_bb_mod_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
                case DisplayModes.bb_del:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_bb_del_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
                case DisplayModes.cc_add:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_cc_ad_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
                case DisplayModes.cc_mod:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_cc_mod_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
                case DisplayModes.cc_del:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_cc_del_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
                case DisplayModes.rep:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_rep_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
                case DisplayModes.cc_grid:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_cc_grid_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
                case DisplayModes.cables_db:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_cables_db_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
                case DisplayModes.cabletypes_grid:
                    GlobalDAL.SettingsUtilities.SetProjectSetting(GlobalDAL.SettingsPaths.appState, "cms_cables_types_grid_tip_show",
                        this.ceShowAgain.Checked.ToString());
                    break;
            }
        }

        /// <summary>
        /// Closes the form with OK when it was opened with ShowDialog. Cancel and the Escape key
        /// return Cancel through the button set as the form's CancelButton.
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Immutable pairing of an image with its tip text, plus an optional hyperlink and link
    /// caption. Because the setters are private, values can only be given through a constructor.
    /// The parameterless constructor leaves all four properties null.
    /// </summary>
    class TipItem
    {
        public TipItem()
        {

        }
        public TipItem(Image image, string text, string hyperlink)
        {
            Image = image;
            Text = text;
            HyperLink = hyperlink;
        }

        public TipItem(Image image, string text, string hyperlink, string hyperlinkCaption)
        {
            Image = image;
            Text = text;
            HyperLink = hyperlink;
            HyperLinkCaption = hyperlinkCaption;
        }

        /// <summary>
        /// This is the overload frmTip uses. HyperLinkCaption is not assigned, so it stays null
        /// together with HyperLink.
        /// </summary>
        public TipItem(Image image, string text)
        {
            Image = image;
            Text = text;
            HyperLink = null;
        }

        public Image Image { get; private set; }
        public string Text { get; private set; }
        public string HyperLink { get; private set; }
        public string HyperLinkCaption { get; private set; }
    }
}
