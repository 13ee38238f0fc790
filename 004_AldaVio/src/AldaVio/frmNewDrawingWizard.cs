/*
 * Presents a wizard in which the user picks a .vdml template from the support Templates folder, or
 * a blank drawing, and can choose boundary text heights and a boundary color. The Load handler
 * hooks up the Finish click, fills the template list and seeds the boundary editors from user
 * settings. On Finish, a frmDraw is created as an MDI child of the workspace main form and its
 * document is opened or started blank. Boundaries are added if requested, then ValidateDwg
 * defaults are applied and the File_Save command runs. On closing, the show-wizard flag is stored,
 * the boundary values are stored too when boundaries are checked, and user settings are saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using AldaVio.Translation;
using VectorDraw.Professional.Dialogs;
using System.IO;
using AldaVio.CommonPaths;

namespace AldaVio
{
    public class frmNewDrawingWizard : XtraForm
    {
        /// <summary>
        /// Workspace given to the constructor; it supplies the icon, settings, main form, command
        /// runner and active drawing used throughout.
        /// </summary>
        Workspace ws;
        /// <summary>
        /// Empty until LoadTemplates runs; Finish joins it with the selected file name, so Load
        /// must have run before Finish.
        /// </summary>
        string TemplatePath;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
        private DevExpress.XtraWizard.WizardPage boundaryPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionPage;
        private DevExpress.XtraLayout.LayoutControl templateLayoutControl;
        private DevExpress.XtraEditors.ListBoxControl lstTemplates;
        private DevExpress.XtraLayout.LayoutControlGroup templateLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem lciTemplates;
        private DevExpress.XtraLayout.LayoutControl boundaryLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup boundaryLayoutGroup;
        private DevExpress.XtraEditors.PictureEdit picBoundary;
        private DevExpress.XtraEditors.CheckEdit chkCreateBoundaries;
        private DevExpress.XtraEditors.SpinEdit spnModelTextHeight;
        private DevExpress.XtraEditors.SpinEdit spnPrintTextHeight;
        private DevExpress.XtraLayout.LayoutControlItem lciPrintTextHeight;
        private DevExpress.XtraLayout.LayoutControlItem lciModelTextHeight;
        private DevExpress.XtraLayout.LayoutControlItem lciCreateBoundaries;
        private DevExpress.XtraLayout.LayoutControlItem lciPicture;
        private DevExpress.XtraEditors.LabelControl lblFinish;
        private DevExpress.XtraEditors.LabelControl lblBoundaryInfo;
        private DevExpress.XtraLayout.LayoutControlItem lciBoundaryInfo;
        private DevExpress.XtraEditors.CheckEdit chkShowWizard;
        private DevExpress.XtraEditors.ButtonEdit btnColor;
        private DevExpress.XtraLayout.LayoutControlItem lciColor;

        public frmNewDrawingWizard(Workspace ws)
        {
            TemplatePath = string.Empty;
            InitializeComponent();

            //keep a local copy of ws
            this.ws = ws;
            // These steps come after InitializeComponent so that every designer control already
            // exists when the form is handed to xLateForm.
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("New Drawing");

            xlate.xLateForm(this);
            picBoundary.Image = Properties.Resources.boundary;

        }

        private void frmNewDrawingWizard_Load(object a, EventArgs b)
        {
            // Subscribed in Load rather than in the designer; Load fires once per form instance,
            // so the handler is attached once.
            wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(wizardControl1_FinishClick);
            
            LoadTemplates();

            spnModelTextHeight.EditValue = ws.Settings.UserSettings.BoundaryModelSpaceTextHeight;
            spnPrintTextHeight.EditValue = ws.Settings.UserSettings.BoundaryPrintTextHeight;

            string strColor = ws.Settings.UserSettings.BoundaryColor;

            // An empty stored color falls back to grey; otherwise it is parsed with FromString,
            // the inverse of the ToString written on close.
            if (string.IsNullOrEmpty(strColor))
                btnColor.EditValue = new vdColor(vdColor.ColorType.Grey);
            else
            {
                vdColor color = new vdColor();
                color.FromString(strColor);
                btnColor.EditValue = color;
            }
        }

        private void LoadTemplates()
        {
            // The first list entry is the translated "&New Drawing" text, which Finish compares
            // against to choose a blank drawing. The other entries are bare file names, such as
            // "plan.vdml", which Finish joins to this folder.
            TemplatePath = Paths.GetSupportPath("Templates");

            DirectoryInfo dirinfo = new DirectoryInfo(TemplatePath);

            lstTemplates.Items.Clear();

            lstTemplates.Items.Add(xlate.TR("&New Drawing"));
            foreach (System.IO.FileInfo fi in dirinfo.GetFiles("*.vdml"))
            {
                lstTemplates.Items.Add(fi.Name.ToString());
            }
        }

        private void wizardControl1_FinishClick(object a, System.ComponentModel.CancelEventArgs b)
        {
            // Indexes follow the designer's Add order: 0 chkShowWizard, 1 welcomePage, 2
            // boundaryPage. Reordering those Adds changes which control this disables.
            wizardControl1.Controls[2].Enabled = false;

            frmDraw frm = new frmDraw(ws);
            frm.MdiParent = ws.MainForm;

            if (lstTemplates.Text != xlate.TR("&New Drawing"))
            {
                try
                {
                    frm.vdScrollableControl1.BaseControl.EnsureDocument();
                    string Path = System.IO.Path.Combine(TemplatePath, lstTemplates.Text);

                    // When Open returns false a message is shown, but the title and tab pages are
                    // still set up on the form.
                    if (!(frm.vdScrollableControl1.BaseControl.ActiveDocument.Open(Path)))
                    {
                        MessageBox.Show("Unable to open template");
                    }
                    frm.GenerateUniqueTitle();
                    frm.vdScrollableControl1.AddTabPages();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                try
                {
                    frm.vdScrollableControl1.BaseControl.EnsureDocument();
                    frm.vdScrollableControl1.BaseControl.ActiveDocument.New();
                    frm.GenerateUniqueTitle();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
            
            // The boundary steps below use ws.ActiveDrawing rather than frm, so the form is shown
            // first and pending messages are processed before they run.
            frm.Show();
            Application.DoEvents();

            if (chkCreateBoundaries.Checked)
            {
                NewDocHelper helper = new NewDocHelper(ws);
                // The spin value, a decimal that starts at 0, is turned to text and back with the
                // current culture: a value of 2.5 becomes "2.5" and then 2.5.
                helper.ModelTextHeight = double.Parse(spnModelTextHeight.EditValue.ToString());
                helper.OutputTxtHeight = double.Parse(spnPrintTextHeight.EditValue.ToString());
                helper.Color = (vdColor)btnColor.EditValue;
                helper.CreateBoundaries();
                ws.ActiveDrawing.CommandAction.RegenAll();
                ws.ActiveDrawing.ZoomExtents();
            }

            // Runs for both templates and blank drawings, after any boundaries have been added.
            ValidateDwg.EnsureAldaVioDefaults(frm.vdScrollableControl1.BaseControl.ActiveDocument, Paths.GetAppDataDir());

            // On a modal form, setting DialogResult closes it once this handler returns, which
            // raises FormClosing and saves the settings.
            DialogResult = DialogResult.OK;
            ws.Commands.CommandExecute("File_Save");
        }

        private void chkShowWizard_CheckedChanged(object a, System.EventArgs b)
        {
            // Ticking jumps straight to the completion page; unticking leaves the current page
            // unchanged.
            if (chkShowWizard.Checked)
                wizardControl1.SelectedPage = completionPage;
        }

        private void chkCreateBoundaries_CheckedChanged(object a, System.EventArgs b)
        {
            // The designer starts these three editors disabled, which matches the checkbox's
            // initial unchecked state.
            spnPrintTextHeight.Enabled = chkCreateBoundaries.Checked;
            spnModelTextHeight.Enabled = chkCreateBoundaries.Checked;
            btnColor.Enabled = chkCreateBoundaries.Checked;
        }



        private void frmNewDrawingWizard_FormClosing(object a, FormClosingEventArgs b)
        {
            // The wizard flag is saved every time. Boundary values are saved only when boundaries
            // are checked, so an unchecked close keeps the previously stored values.
            ws.Settings.UserSettings.ShowNewDrawingWiz = chkShowWizard.Checked;
            if (chkCreateBoundaries.Checked)
            {
                ws.Settings.UserSettings.BoundaryModelSpaceTextHeight = Convert.ToDouble(spnModelTextHeight.EditValue);
                ws.Settings.UserSettings.BoundaryPrintTextHeight = Convert.ToDouble(spnPrintTextHeight.EditValue);
                ws.Settings.UserSettings.BoundaryColor = btnColor.EditValue.ToString();
            }
            ws.Settings.SaveUserSettings();
        }

        private void btnColor_ButtonClick(object a, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs b)
        {
            // The current text is parsed into a color with a fresh palette and shown modally in
            // frmColor. The color object is then assigned back as the edit value.
            vdColor color = new vdColor();
            string strColor = btnColor.Text;
            color.Palette = new vdPalette();
            color.FromString(strColor);
            frmColor frm = new frmColor(color, false, false);
            frm.ShowDialog();
            btnColor.EditValue = color;
        }

        private void lstTemplates_DoubleClick(object a, System.EventArgs b)
        {
            // A double-click on a template moves on to the boundary page, just as Next would.
            wizardControl1.SetNextPage();
        }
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

        /// <summary>
        /// Builds three pages: welcome holds the template list; boundary holds the picture,
        /// checkbox, both spin editors, the color editor and the info label; completion holds the
        /// finish label.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.chkShowWizard = new DevExpress.XtraEditors.CheckEdit();
            this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.templateLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.lstTemplates = new DevExpress.XtraEditors.ListBoxControl();
            this.templateLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTemplates = new DevExpress.XtraLayout.LayoutControlItem();
            this.boundaryPage = new DevExpress.XtraWizard.WizardPage();
            this.boundaryLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.btnColor = new DevExpress.XtraEditors.ButtonEdit();
            this.lblBoundaryInfo = new DevExpress.XtraEditors.LabelControl();
            this.chkCreateBoundaries = new DevExpress.XtraEditors.CheckEdit();
            this.spnModelTextHeight = new DevExpress.XtraEditors.SpinEdit();
            this.spnPrintTextHeight = new DevExpress.XtraEditors.SpinEdit();
            this.picBoundary = new DevExpress.XtraEditors.PictureEdit();
            this.boundaryLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPrintTextHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciModelTextHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCreateBoundaries = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBoundaryInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.completionPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.lblFinish = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowWizard.Properties)).BeginInit();
            this.welcomePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.templateLayoutControl)).BeginInit();
            this.templateLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTemplates)).BeginInit();
            this.boundaryPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.boundaryLayoutControl)).BeginInit();
            this.boundaryLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateBoundaries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnModelTextHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPrintTextHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoundary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boundaryLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrintTextHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciModelTextHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreateBoundaries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBoundaryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciColor)).BeginInit();
            this.completionPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.chkShowWizard);
            this.wizardControl1.Controls.Add(this.welcomePage);
            this.wizardControl1.Controls.Add(this.boundaryPage);
            this.wizardControl1.Controls.Add(this.completionPage);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomePage,
            this.boundaryPage,
            this.completionPage});
            this.wizardControl1.Text = "";
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            // 
            // chkShowWizard
            // 
            this.chkShowWizard.EditValue = true;
            this.chkShowWizard.Location = new System.Drawing.Point(12, 326);
            this.chkShowWizard.Name = "chkShowWizard";
            this.chkShowWizard.Properties.Caption = "";
            this.chkShowWizard.Size = new System.Drawing.Size(236, 19);
            this.chkShowWizard.TabIndex = 9;
            this.chkShowWizard.CheckedChanged += new System.EventHandler(this.chkShowWizard_CheckedChanged);
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.templateLayoutControl);
            this.welcomePage.Name = "welcomePage";
            this.welcomePage.Size = new System.Drawing.Size(535, 195);
            this.welcomePage.Text = "";
            // 
            // templateLayoutControl
            // 
            this.templateLayoutControl.Controls.Add(this.lstTemplates);
            this.templateLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.templateLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.templateLayoutControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.templateLayoutControl.LookAndFeel.UseWindowsXPTheme = true;
            this.templateLayoutControl.Name = "templateLayoutControl";
            this.templateLayoutControl.OptionsView.AllowHotTrack = true;
            this.templateLayoutControl.Root = this.templateLayoutGroup;
            this.templateLayoutControl.Size = new System.Drawing.Size(535, 195);
            this.templateLayoutControl.TabIndex = 0;
            this.templateLayoutControl.Text = "";
            // 
            // lstTemplates
            // 
            this.lstTemplates.Location = new System.Drawing.Point(7, 7);
            this.lstTemplates.Name = "lstTemplates";
            this.lstTemplates.Size = new System.Drawing.Size(521, 180);
            this.lstTemplates.StyleController = this.templateLayoutControl;
            this.lstTemplates.TabIndex = 4;
            this.lstTemplates.DoubleClick += new System.EventHandler(this.lstTemplates_DoubleClick);
            // 
            // templateLayoutGroup
            // 
            this.templateLayoutGroup.CustomizationFormText = "";
            this.templateLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTemplates});
            this.templateLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.templateLayoutGroup.Name = "templateLayoutGroup";
            this.templateLayoutGroup.OptionsItemText.TextToControlDistance = 5;
            this.templateLayoutGroup.Size = new System.Drawing.Size(535, 195);
            this.templateLayoutGroup.Text = "";
            this.templateLayoutGroup.TextVisible = false;
            // 
            // lciTemplates
            // 
            this.lciTemplates.Control = this.lstTemplates;
            this.lciTemplates.CustomizationFormText = "";
            this.lciTemplates.Location = new System.Drawing.Point(0, 0);
            this.lciTemplates.Name = "lciTemplates";
            this.lciTemplates.Size = new System.Drawing.Size(531, 190);
            this.lciTemplates.Text = "";
            this.lciTemplates.TextSize = new System.Drawing.Size(0, 0);
            this.lciTemplates.TextToControlDistance = 0;
            this.lciTemplates.TextVisible = false;
            // 
            // boundaryPage
            // 
            this.boundaryPage.Controls.Add(this.boundaryLayoutControl);
            this.boundaryPage.Name = "boundaryPage";
            this.boundaryPage.Size = new System.Drawing.Size(535, 195);
            this.boundaryPage.Text = "";
            // 
            // boundaryLayoutControl
            // 
            this.boundaryLayoutControl.Controls.Add(this.btnColor);
            this.boundaryLayoutControl.Controls.Add(this.lblBoundaryInfo);
            this.boundaryLayoutControl.Controls.Add(this.chkCreateBoundaries);
            this.boundaryLayoutControl.Controls.Add(this.spnModelTextHeight);
            this.boundaryLayoutControl.Controls.Add(this.spnPrintTextHeight);
            this.boundaryLayoutControl.Controls.Add(this.picBoundary);
            this.boundaryLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boundaryLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.boundaryLayoutControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.boundaryLayoutControl.LookAndFeel.UseWindowsXPTheme = true;
            this.boundaryLayoutControl.Name = "boundaryLayoutControl";
            this.boundaryLayoutControl.OptionsView.AllowHotTrack = true;
            this.boundaryLayoutControl.Root = this.boundaryLayoutGroup;
            this.boundaryLayoutControl.Size = new System.Drawing.Size(535, 195);
            this.boundaryLayoutControl.TabIndex = 0;
            this.boundaryLayoutControl.Text = "";
            // 
            // btnColor
            // 
            this.btnColor.Enabled = false;
            this.btnColor.Location = new System.Drawing.Point(359, 95);
            this.btnColor.Name = "btnColor";
            this.btnColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnColor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnColor.Size = new System.Drawing.Size(169, 20);
            this.btnColor.StyleController = this.boundaryLayoutControl;
            this.btnColor.TabIndex = 9;
            this.btnColor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnColor_ButtonClick);
            // 
            // lblBoundaryInfo
            // 
            this.lblBoundaryInfo.Location = new System.Drawing.Point(329, 125);
            this.lblBoundaryInfo.Name = "lblBoundaryInfo";
            this.lblBoundaryInfo.Size = new System.Drawing.Size(199, 52);
            this.lblBoundaryInfo.StyleController = this.boundaryLayoutControl;
            this.lblBoundaryInfo.TabIndex = 8;
            this.lblBoundaryInfo.Text = "";
            // 
            // chkCreateBoundaries
            // 
            this.chkCreateBoundaries.Location = new System.Drawing.Point(329, 7);
            this.chkCreateBoundaries.Name = "chkCreateBoundaries";
            this.chkCreateBoundaries.Properties.Caption = "";
            this.chkCreateBoundaries.Size = new System.Drawing.Size(199, 18);
            this.chkCreateBoundaries.StyleController = this.boundaryLayoutControl;
            this.chkCreateBoundaries.TabIndex = 6;
            this.chkCreateBoundaries.CheckedChanged += new System.EventHandler(this.chkCreateBoundaries_CheckedChanged);
            // 
            // spnModelTextHeight
            // 
            this.spnModelTextHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnModelTextHeight.Enabled = false;
            this.spnModelTextHeight.Location = new System.Drawing.Point(464, 35);
            this.spnModelTextHeight.Name = "spnModelTextHeight";
            this.spnModelTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnModelTextHeight.Size = new System.Drawing.Size(64, 20);
            this.spnModelTextHeight.StyleController = this.boundaryLayoutControl;
            this.spnModelTextHeight.TabIndex = 5;
            // 
            // spnPrintTextHeight
            // 
            this.spnPrintTextHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnPrintTextHeight.Enabled = false;
            this.spnPrintTextHeight.Location = new System.Drawing.Point(464, 65);
            this.spnPrintTextHeight.Name = "spnPrintTextHeight";
            this.spnPrintTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnPrintTextHeight.Size = new System.Drawing.Size(64, 20);
            this.spnPrintTextHeight.StyleController = this.boundaryLayoutControl;
            this.spnPrintTextHeight.TabIndex = 4;
            // 
            // picBoundary
            // 
            this.picBoundary.EditValue = Properties.Resources.boundary;
            this.picBoundary.Location = new System.Drawing.Point(7, 7);
            this.picBoundary.Name = "picBoundary";
            this.picBoundary.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picBoundary.Size = new System.Drawing.Size(312, 180);
            this.picBoundary.StyleController = this.boundaryLayoutControl;
            this.picBoundary.TabIndex = 7;
            // 
            // boundaryLayoutGroup
            // 
            this.boundaryLayoutGroup.CustomizationFormText = "";
            this.boundaryLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPrintTextHeight,
            this.lciModelTextHeight,
            this.lciCreateBoundaries,
            this.lciPicture,
            this.lciBoundaryInfo,
            this.lciColor});
            this.boundaryLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.boundaryLayoutGroup.Name = "boundaryLayoutGroup";
            this.boundaryLayoutGroup.OptionsItemText.TextToControlDistance = 5;
            this.boundaryLayoutGroup.Size = new System.Drawing.Size(535, 195);
            this.boundaryLayoutGroup.Text = "";
            this.boundaryLayoutGroup.TextVisible = false;
            // 
            // lciPrintTextHeight
            // 
            this.lciPrintTextHeight.Control = this.spnPrintTextHeight;
            this.lciPrintTextHeight.CustomizationFormText = "";
            this.lciPrintTextHeight.Location = new System.Drawing.Point(322, 58);
            this.lciPrintTextHeight.Name = "lciPrintTextHeight";
            this.lciPrintTextHeight.Size = new System.Drawing.Size(209, 30);
            this.lciPrintTextHeight.Text = "";
            this.lciPrintTextHeight.TextSize = new System.Drawing.Size(130, 13);
            this.lciPrintTextHeight.TextToControlDistance = 5;
            // 
            // lciModelTextHeight
            // 
            this.lciModelTextHeight.Control = this.spnModelTextHeight;
            this.lciModelTextHeight.CustomizationFormText = "";
            this.lciModelTextHeight.Location = new System.Drawing.Point(322, 28);
            this.lciModelTextHeight.Name = "lciModelTextHeight";
            this.lciModelTextHeight.Size = new System.Drawing.Size(209, 30);
            this.lciModelTextHeight.Text = "";
            this.lciModelTextHeight.TextSize = new System.Drawing.Size(130, 13);
            this.lciModelTextHeight.TextToControlDistance = 5;
            // 
            // lciCreateBoundaries
            // 
            this.lciCreateBoundaries.Control = this.chkCreateBoundaries;
            this.lciCreateBoundaries.CustomizationFormText = "";
            this.lciCreateBoundaries.Location = new System.Drawing.Point(322, 0);
            this.lciCreateBoundaries.Name = "lciCreateBoundaries";
            this.lciCreateBoundaries.Size = new System.Drawing.Size(209, 28);
            this.lciCreateBoundaries.Text = "";
            this.lciCreateBoundaries.TextSize = new System.Drawing.Size(0, 0);
            this.lciCreateBoundaries.TextToControlDistance = 0;
            this.lciCreateBoundaries.TextVisible = false;
            // 
            // lciPicture
            // 
            this.lciPicture.Control = this.picBoundary;
            this.lciPicture.CustomizationFormText = "";
            this.lciPicture.Location = new System.Drawing.Point(0, 0);
            this.lciPicture.Name = "lciPicture";
            this.lciPicture.Size = new System.Drawing.Size(322, 190);
            this.lciPicture.Text = "";
            this.lciPicture.TextSize = new System.Drawing.Size(0, 0);
            this.lciPicture.TextToControlDistance = 0;
            this.lciPicture.TextVisible = false;
            // 
            // lciBoundaryInfo
            // 
            this.lciBoundaryInfo.Control = this.lblBoundaryInfo;
            this.lciBoundaryInfo.CustomizationFormText = "";
            this.lciBoundaryInfo.Location = new System.Drawing.Point(322, 118);
            this.lciBoundaryInfo.Name = "lciBoundaryInfo";
            this.lciBoundaryInfo.Size = new System.Drawing.Size(209, 72);
            this.lciBoundaryInfo.Text = "";
            this.lciBoundaryInfo.TextSize = new System.Drawing.Size(0, 0);
            this.lciBoundaryInfo.TextToControlDistance = 0;
            this.lciBoundaryInfo.TextVisible = false;
            // 
            // lciColor
            // 
            this.lciColor.Control = this.btnColor;
            this.lciColor.CustomizationFormText = "";
            this.lciColor.Location = new System.Drawing.Point(322, 88);
            this.lciColor.Name = "lciColor";
            this.lciColor.Size = new System.Drawing.Size(209, 30);
            this.lciColor.Text = "";
            this.lciColor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciColor.TextSize = new System.Drawing.Size(25, 13);
            this.lciColor.TextToControlDistance = 5;
            // 
            // completionPage
            // 
            this.completionPage.Controls.Add(this.lblFinish);
            this.completionPage.Name = "completionPage";
            this.completionPage.Size = new System.Drawing.Size(535, 195);
            // 
            // lblFinish
            // 
            this.lblFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFinish.Location = new System.Drawing.Point(0, 0);
            this.lblFinish.Name = "lblFinish";
            this.lblFinish.Size = new System.Drawing.Size(192, 13);
            this.lblFinish.TabIndex = 0;
            this.lblFinish.Text = "";
            // 
            // frmNewDrawingWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 357);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewDrawingWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmNewDrawingWizard_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNewDrawingWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowWizard.Properties)).EndInit();
            this.welcomePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.templateLayoutControl)).EndInit();
            this.templateLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTemplates)).EndInit();
            this.boundaryPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.boundaryLayoutControl)).EndInit();
            this.boundaryLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateBoundaries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnModelTextHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPrintTextHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoundary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boundaryLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrintTextHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciModelTextHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreateBoundaries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBoundaryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciColor)).EndInit();
            this.completionPage.ResumeLayout(false);
            this.completionPage.PerformLayout();
            this.ResumeLayout(false);
        }

    }

}
