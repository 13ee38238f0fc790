/*
 * Form whose buttons run cable operations on the workspace's active drawing: building a rats nest
 * from the project's cables, re-routing, filleting and clearing cables. Each handler delegates to
 * the shared Utilities instance, then regenerates the drawing and sets the status caption to
 * "Completed". That instance is created in the Load handler, so every button handler depends on
 * Load having run first. Progress events from it update the status caption and progress bar, and
 * Cancel sets its cancel flag before closing the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Serialize;

namespace AldaVio
{
    public class frmRatsNest : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the project connection, the active drawing and the icon used by every handler.
        /// </summary>
        Workspace ws;
        /// <summary>
        /// Null until the Load handler creates it, which also subscribes propagationProgress to its
        /// Progress event.
        /// </summary>
        Utilities utils;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnReRouteCables;
        private DevExpress.XtraEditors.SimpleButton btnRatsNest;
        private DevExpress.XtraLayout.LayoutControlItem lciRatsNest;
        private DevExpress.XtraLayout.LayoutControlItem lciReRouteCables;
        private DevExpress.XtraLayout.LayoutControlGroup grpRatsNest;
        private DevExpress.XtraLayout.LayoutControlGroup grpReRoute;
        private DevExpress.XtraEditors.CheckEdit chkFlattenByPerimeter;
        private DevExpress.XtraEditors.SimpleButton btnKillFillets;
        private DevExpress.XtraEditors.SpinEdit nbFillet;
        private DevExpress.XtraLayout.LayoutControlItem lciFlattenByPerimeter;
        private DevExpress.XtraLayout.LayoutControlGroup grpFillets;
        private DevExpress.XtraLayout.LayoutControlItem lciFillet;
        private DevExpress.XtraLayout.LayoutControlItem lciKillFillets;
        private DevExpress.XtraEditors.SimpleButton pbCancel;
        private DevExpress.XtraLayout.LayoutControlItem lciCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.CheckEdit chkCollapseBeforeDisplaying;
        private DevExpress.XtraLayout.LayoutControlItem lciCollapseBeforeDisplaying;
        private DevExpress.XtraEditors.SimpleButton btnClearCables;
        private DevExpress.XtraLayout.LayoutControlItem lciClearCables;
        private DevExpress.XtraBars.BarStaticItem pBar;
        private DevExpress.XtraEditors.ProgressBarControl progresBar;
        private DevExpress.XtraLayout.LayoutControlItem lciProgress;
        private DevExpress.XtraLayout.SimpleLabelItem lblDescription;

        /// <summary>
        /// The constructor stores the workspace but leaves utils null; Load creates it.
        /// </summary>
        public frmRatsNest(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = AldaVio.Translation.xlate.TR("Connector tools");
        }

        private void btnRatsNest_Click(object sender, EventArgs e)
        {
            CablesCollection cables = new CablesCollection();
            // The connection name is set before LoadAll so the cables are read through the current
            // project's connection.
            cables.es.Connection.Name = ws.CurrentProjectConnection.Name;
            if (cables.LoadAll())
            {
                using (AldaVio.HelperClasses.HourGlass hg = new AldaVio.HelperClasses.HourGlass())
                {
                    // The loaded collection and the checkbox state go to RatsNest together; the
                    // checkbox starts checked in the designer.
                    utils.RatsNest(cables, ws.ActiveDrawing, chkCollapseBeforeDisplaying.Checked);
                    ws.ActiveDrawing.CommandAction.RegenAll();
                    pBar.Caption = AldaVio.Translation.xlate.TR("Completed");
                }
            }
            else
            {
                // Reached whenever LoadAll returns false, and the drawing is left untouched.
                DevExpress.XtraEditors.XtraMessageBox.Show(AldaVio.Translation.xlate.TR("There are not any cables in the project"));
            }
        }

        private void btnReRouteCables_Click(object sender, EventArgs e)
        {
            // The finally block disposes this HourGlass, the same as the using blocks in the other
            // handlers.
            AldaVio.HelperClasses.HourGlass hg = new AldaVio.HelperClasses.HourGlass();
            try
            {
                // The iteration limit is 0 unless "Flatten by perimeter" is checked, in which case
                // it is 1.
                int maxIterations = 0;
                if (chkFlattenByPerimeter.Checked)
                {
                    maxIterations = 1;
                }
                utils.ReRouteCables(ws.ActiveDrawing, maxIterations);
                ws.ActiveDrawing.CommandAction.RegenAll();
                pBar.Caption = AldaVio.Translation.xlate.TR("Completed");
            }
            finally
            {
                if (hg != null) ((IDisposable)hg).Dispose();
            }
        }

        private void btnKillFillets_Click(object sender, EventArgs e)
        {

            using (AldaVio.HelperClasses.HourGlass hg = new AldaVio.HelperClasses.HourGlass())
            {
                // The spin editor's value is turned into text and parsed with the current culture,
                // so 0.025 shows as "0,025" where the comma is the decimal separator. Text that is
                // not a number makes double.Parse throw; nothing here catches it, and the using
                // block still restores the cursor.
                utils.FilletCables(ws.ActiveDrawing, double.Parse(nbFillet.EditValue.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo));
                ws.ActiveDrawing.CommandAction.RegenAll();
                pBar.Caption = AldaVio.Translation.xlate.TR("Completed");
            }
        }
        private void pbCancel_Click(object sender, EventArgs e)
        {
            // The flag is set on the shared utils first; assigning DialogResult then closes the
            // form when it is shown modally.
            utils.bCancelCurrentOperation = true;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        private void frmConnectorTools_Load(object sender, EventArgs e)
        {
            utils = new Utilities(ws);
            utils.Progress += new ProgressHandler(propagationProgress);
            // This replaces the designer's starting value of 0 with a default fillet radius of
            // 0.025.
            this.nbFillet.Value = (decimal)0.025;
        }

        private void propagationProgress(object sender, ProgressEventArgs e)
        {
            // An event whose value exceeds its maximum is ignored, so val 11 with max 10 leaves
            // the bar and caption as they were.
            if (e.val > e.max)
            {
                return;
            }
            try
            {
                progresBar.Properties.Maximum = e.max;
                progresBar.EditValue = e.val;
                this.pBar.Caption = e.message;
            }
            catch
            { }
            // Refresh repaints both items right away instead of waiting for the next paint
            // message.
            this.pBar.Refresh();
            this.progresBar.Refresh();
        }

        private void btnClearCables_Click(object sender, EventArgs e)
        {
            // Answering No returns before any drawing state changes.
            if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(
                AldaVio.Translation.xlate.TR("Are you sure that you want to erase all cables from this drawing?"),
                AldaVio.Translation.xlate.TR("Clear Cables"),
                MessageBoxButtons.YesNo))
            {
                return;
            }
            AldaVio.HelperClasses.HourGlass hg = new AldaVio.HelperClasses.HourGlass();
            try
            {
                // This cast assumes the active drawing's control is hosted on a frmDraw form. While
                // the cables are cleared, its deletion prompt is answered No for all of them.
                frmDraw parentForm = (frmDraw)ws.ActiveDrawing.ActionControl.FindForm();
                parentForm.ApplyToAll = true;
                parentForm.ValidateDeletionResult = DialogResult.No;

                this.pBar.Caption = AldaVio.Translation.xlate.TR("Clearing cables ...");
                utils.ClearAllCables(ws.ActiveDrawing);
                ws.ActiveDrawing.CommandAction.RegenAll();
                this.pBar.Caption = AldaVio.Translation.xlate.TR("Completed");

                // This reset sits inside the try, so it runs only when clearing completes without
                // an exception.
                parentForm.ApplyToAll = false;
            }
            finally
            {
                if (hg != null) ((IDisposable)hg).Dispose();
            }
        }

        /// <summary>
        /// The components container owns the bar manager, which is created with it, so disposing
        /// the container releases it as well.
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
        /// Designer setup places the three tool groups, the progress bar, Cancel and the
        /// description label, and wires the click handlers and the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRatsNest));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.progresBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.pBar = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.chkCollapseBeforeDisplaying = new DevExpress.XtraEditors.CheckEdit();
            this.pbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkFlattenByPerimeter = new DevExpress.XtraEditors.CheckEdit();
            this.btnKillFillets = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearCables = new DevExpress.XtraEditors.SimpleButton();
            this.nbFillet = new DevExpress.XtraEditors.SpinEdit();
            this.btnReRouteCables = new DevExpress.XtraEditors.SimpleButton();
            this.btnRatsNest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpRatsNest = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRatsNest = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCollapseBeforeDisplaying = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClearCables = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpReRoute = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciReRouteCables = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFlattenByPerimeter = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpFillets = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFillet = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciKillFillets = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblDescription = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progresBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCollapseBeforeDisplaying.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlattenByPerimeter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFillet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRatsNest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRatsNest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCollapseBeforeDisplaying)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClearCables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReRouteCables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFlattenByPerimeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFillets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFillet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciKillFillets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.progresBar);
            this.layoutControl1.Controls.Add(this.chkCollapseBeforeDisplaying);
            this.layoutControl1.Controls.Add(this.pbCancel);
            this.layoutControl1.Controls.Add(this.chkFlattenByPerimeter);
            this.layoutControl1.Controls.Add(this.btnKillFillets);
            this.layoutControl1.Controls.Add(this.btnClearCables);
            this.layoutControl1.Controls.Add(this.nbFillet);
            this.layoutControl1.Controls.Add(this.btnReRouteCables);
            this.layoutControl1.Controls.Add(this.btnRatsNest);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(628, 285);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // progresBar
            // 
            this.progresBar.Location = new System.Drawing.Point(12, 235);
            this.progresBar.MenuManager = this.barManager1;
            this.progresBar.Name = "progresBar";
            this.progresBar.Size = new System.Drawing.Size(604, 12);
            this.progresBar.StyleController = this.layoutControl1;
            this.progresBar.TabIndex = 12;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.pBar});
            this.barManager1.MaxItemId = 2;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pBar)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Status bar";
            // 
            // pBar
            // 
            this.pBar.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.pBar.Caption = "Ready";
            this.pBar.Id = 1;
            this.pBar.Name = "pBar";
            this.pBar.TextAlignment = System.Drawing.StringAlignment.Near;
            this.pBar.Width = 32;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // chkCollapseBeforeDisplaying
            // 
            this.chkCollapseBeforeDisplaying.EditValue = true;
            this.chkCollapseBeforeDisplaying.Location = new System.Drawing.Point(24, 174);
            this.chkCollapseBeforeDisplaying.MenuManager = this.barManager1;
            this.chkCollapseBeforeDisplaying.Name = "chkCollapseBeforeDisplaying";
            this.chkCollapseBeforeDisplaying.Properties.Caption = "Collapse before displaying";
            this.chkCollapseBeforeDisplaying.Size = new System.Drawing.Size(163, 19);
            this.chkCollapseBeforeDisplaying.StyleController = this.layoutControl1;
            this.chkCollapseBeforeDisplaying.TabIndex = 10;
            // 
            // pbCancel
            // 
            this.pbCancel.Location = new System.Drawing.Point(438, 251);
            this.pbCancel.Name = "pbCancel";
            this.pbCancel.Size = new System.Drawing.Size(178, 22);
            this.pbCancel.StyleController = this.layoutControl1;
            this.pbCancel.TabIndex = 9;
            this.pbCancel.Text = "Cancel";
            this.pbCancel.Click += new System.EventHandler(this.pbCancel_Click);
            // 
            // chkFlattenByPerimeter
            // 
            this.chkFlattenByPerimeter.Location = new System.Drawing.Point(215, 174);
            this.chkFlattenByPerimeter.Name = "chkFlattenByPerimeter";
            this.chkFlattenByPerimeter.Properties.Caption = "Flatten by perimeter";
            this.chkFlattenByPerimeter.Size = new System.Drawing.Size(152, 19);
            this.chkFlattenByPerimeter.StyleController = this.layoutControl1;
            this.chkFlattenByPerimeter.TabIndex = 8;
            // 
            // btnKillFillets
            // 
            this.btnKillFillets.Location = new System.Drawing.Point(395, 148);
            this.btnKillFillets.Name = "btnKillFillets";
            this.btnKillFillets.Size = new System.Drawing.Size(209, 22);
            this.btnKillFillets.StyleController = this.layoutControl1;
            this.btnKillFillets.TabIndex = 7;
            this.btnKillFillets.Text = "Fillet Cables";
            this.btnKillFillets.Click += new System.EventHandler(this.btnKillFillets_Click);
            // 
            // btnClearCables
            // 
            this.btnClearCables.Location = new System.Drawing.Point(24, 197);
            this.btnClearCables.Name = "btnClearCables";
            this.btnClearCables.Size = new System.Drawing.Size(163, 22);
            this.btnClearCables.StyleController = this.layoutControl1;
            this.btnClearCables.TabIndex = 11;
            this.btnClearCables.Text = "Clear Cables";
            this.btnClearCables.Click += new System.EventHandler(this.btnClearCables_Click);
            // 
            // nbFillet
            // 
            this.nbFillet.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nbFillet.Location = new System.Drawing.Point(431, 174);
            this.nbFillet.Name = "nbFillet";
            this.nbFillet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nbFillet.Size = new System.Drawing.Size(173, 20);
            this.nbFillet.StyleController = this.layoutControl1;
            this.nbFillet.TabIndex = 6;
            // 
            // btnReRouteCables
            // 
            this.btnReRouteCables.Location = new System.Drawing.Point(215, 148);
            this.btnReRouteCables.Name = "btnReRouteCables";
            this.btnReRouteCables.Size = new System.Drawing.Size(152, 22);
            this.btnReRouteCables.StyleController = this.layoutControl1;
            this.btnReRouteCables.TabIndex = 5;
            this.btnReRouteCables.Text = "Re-Route Cables";
            this.btnReRouteCables.Click += new System.EventHandler(this.btnReRouteCables_Click);
            // 
            // btnRatsNest
            // 
            this.btnRatsNest.Location = new System.Drawing.Point(24, 148);
            this.btnRatsNest.Name = "btnRatsNest";
            this.btnRatsNest.Size = new System.Drawing.Size(163, 22);
            this.btnRatsNest.StyleController = this.layoutControl1;
            this.btnRatsNest.TabIndex = 4;
            this.btnRatsNest.Text = "Rats Nest";
            this.btnRatsNest.Click += new System.EventHandler(this.btnRatsNest_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpRatsNest,
            this.grpReRoute,
            this.grpFillets,
            this.lciCancel,
            this.emptySpaceItem1,
            this.lciProgress,
            this.lblDescription});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(628, 285);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // grpRatsNest
            // 
            this.grpRatsNest.CustomizationFormText = "Rats Nest";
            this.grpRatsNest.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRatsNest,
            this.lciCollapseBeforeDisplaying,
            this.lciClearCables});
            this.grpRatsNest.Location = new System.Drawing.Point(0, 104);
            this.grpRatsNest.Name = "grpRatsNest";
            this.grpRatsNest.Size = new System.Drawing.Size(191, 119);
            this.grpRatsNest.Text = "Rats Nest";
            // 
            // lciRatsNest
            // 
            this.lciRatsNest.Control = this.btnRatsNest;
            this.lciRatsNest.CustomizationFormText = "lciRatsNest";
            this.lciRatsNest.Location = new System.Drawing.Point(0, 0);
            this.lciRatsNest.Name = "lciRatsNest";
            this.lciRatsNest.Size = new System.Drawing.Size(167, 26);
            this.lciRatsNest.Text = "lciRatsNest";
            this.lciRatsNest.TextSize = new System.Drawing.Size(0, 0);
            this.lciRatsNest.TextToControlDistance = 0;
            this.lciRatsNest.TextVisible = false;
            // 
            // lciCollapseBeforeDisplaying
            // 
            this.lciCollapseBeforeDisplaying.Control = this.chkCollapseBeforeDisplaying;
            this.lciCollapseBeforeDisplaying.CustomizationFormText = "lciCollapseBeforeDisplaying";
            this.lciCollapseBeforeDisplaying.Location = new System.Drawing.Point(0, 26);
            this.lciCollapseBeforeDisplaying.Name = "lciCollapseBeforeDisplaying";
            this.lciCollapseBeforeDisplaying.Size = new System.Drawing.Size(167, 23);
            this.lciCollapseBeforeDisplaying.Text = "lciCollapseBeforeDisplaying";
            this.lciCollapseBeforeDisplaying.TextSize = new System.Drawing.Size(0, 0);
            this.lciCollapseBeforeDisplaying.TextToControlDistance = 0;
            this.lciCollapseBeforeDisplaying.TextVisible = false;
            // 
            // lciClearCables
            // 
            this.lciClearCables.Control = this.btnClearCables;
            this.lciClearCables.CustomizationFormText = "lciClearCables";
            this.lciClearCables.Location = new System.Drawing.Point(0, 49);
            this.lciClearCables.Name = "lciClearCables";
            this.lciClearCables.Size = new System.Drawing.Size(167, 26);
            this.lciClearCables.Text = "lciClearCables";
            this.lciClearCables.TextSize = new System.Drawing.Size(0, 0);
            this.lciClearCables.TextToControlDistance = 0;
            this.lciClearCables.TextVisible = false;
            // 
            // grpReRoute
            // 
            this.grpReRoute.CustomizationFormText = "Re-Route";
            this.grpReRoute.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciReRouteCables,
            this.lciFlattenByPerimeter});
            this.grpReRoute.Location = new System.Drawing.Point(191, 104);
            this.grpReRoute.Name = "grpReRoute";
            this.grpReRoute.Size = new System.Drawing.Size(180, 119);
            this.grpReRoute.Text = "Re-Route";
            // 
            // lciReRouteCables
            // 
            this.lciReRouteCables.Control = this.btnReRouteCables;
            this.lciReRouteCables.CustomizationFormText = "lciReRouteCables";
            this.lciReRouteCables.Location = new System.Drawing.Point(0, 0);
            this.lciReRouteCables.Name = "lciReRouteCables";
            this.lciReRouteCables.Size = new System.Drawing.Size(156, 26);
            this.lciReRouteCables.Text = "lciReRouteCables";
            this.lciReRouteCables.TextSize = new System.Drawing.Size(0, 0);
            this.lciReRouteCables.TextToControlDistance = 0;
            this.lciReRouteCables.TextVisible = false;
            // 
            // lciFlattenByPerimeter
            // 
            this.lciFlattenByPerimeter.Control = this.chkFlattenByPerimeter;
            this.lciFlattenByPerimeter.CustomizationFormText = "lciFlattenByPerimeter";
            this.lciFlattenByPerimeter.Location = new System.Drawing.Point(0, 26);
            this.lciFlattenByPerimeter.Name = "lciFlattenByPerimeter";
            this.lciFlattenByPerimeter.Size = new System.Drawing.Size(156, 49);
            this.lciFlattenByPerimeter.Text = "lciFlattenByPerimeter";
            this.lciFlattenByPerimeter.TextSize = new System.Drawing.Size(0, 0);
            this.lciFlattenByPerimeter.TextToControlDistance = 0;
            this.lciFlattenByPerimeter.TextVisible = false;
            // 
            // grpFillets
            // 
            this.grpFillets.CustomizationFormText = "Fillets";
            this.grpFillets.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFillet,
            this.lciKillFillets});
            this.grpFillets.Location = new System.Drawing.Point(371, 104);
            this.grpFillets.Name = "grpFillets";
            this.grpFillets.Size = new System.Drawing.Size(237, 119);
            this.grpFillets.Text = "Fillets";
            // 
            // lciFillet
            // 
            this.lciFillet.Control = this.nbFillet;
            this.lciFillet.CustomizationFormText = "Radius";
            this.lciFillet.Location = new System.Drawing.Point(0, 26);
            this.lciFillet.Name = "lciFillet";
            this.lciFillet.Size = new System.Drawing.Size(213, 49);
            this.lciFillet.Text = "Radius";
            this.lciFillet.TextSize = new System.Drawing.Size(32, 13);
            // 
            // lciKillFillets
            // 
            this.lciKillFillets.Control = this.btnKillFillets;
            this.lciKillFillets.CustomizationFormText = "lciKillFillets";
            this.lciKillFillets.Location = new System.Drawing.Point(0, 0);
            this.lciKillFillets.Name = "lciKillFillets";
            this.lciKillFillets.Size = new System.Drawing.Size(213, 26);
            this.lciKillFillets.Text = "lciKillFillets";
            this.lciKillFillets.TextSize = new System.Drawing.Size(0, 0);
            this.lciKillFillets.TextToControlDistance = 0;
            this.lciKillFillets.TextVisible = false;
            // 
            // lciCancel
            // 
            this.lciCancel.Control = this.pbCancel;
            this.lciCancel.CustomizationFormText = "lciCancel";
            this.lciCancel.Location = new System.Drawing.Point(426, 239);
            this.lciCancel.Name = "lciCancel";
            this.lciCancel.Size = new System.Drawing.Size(182, 26);
            this.lciCancel.Text = "lciCancel";
            this.lciCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lciCancel.TextToControlDistance = 0;
            this.lciCancel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 239);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(426, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciProgress
            // 
            this.lciProgress.Control = this.progresBar;
            this.lciProgress.CustomizationFormText = "lciProgress";
            this.lciProgress.Location = new System.Drawing.Point(0, 223);
            this.lciProgress.Name = "lciProgress";
            this.lciProgress.Size = new System.Drawing.Size(608, 16);
            this.lciProgress.Text = "lciProgress";
            this.lciProgress.TextSize = new System.Drawing.Size(0, 0);
            this.lciProgress.TextToControlDistance = 0;
            this.lciProgress.TextVisible = false;
            // 
            // lblDescription
            // 
            this.lblDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.AppearanceItemCaption.Options.UseFont = true;
            this.lblDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDescription.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDescription.CustomizationFormText = resources.GetString("lblDescription.CustomizationFormText");
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.MinSize = new System.Drawing.Size(54, 24);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(608, 104);
            this.lblDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblDescription.Text = resources.GetString("lblDescription.Text");
            this.lblDescription.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lblDescription.TextSize = new System.Drawing.Size(50, 20);
            // 
            // frmRatsNest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 313);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRatsNest";
            this.Text = "Connector tools";
            this.Load += new System.EventHandler(this.frmConnectorTools_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progresBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCollapseBeforeDisplaying.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlattenByPerimeter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFillet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRatsNest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRatsNest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCollapseBeforeDisplaying)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClearCables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReRouteCables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFlattenByPerimeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFillets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFillet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciKillFillets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
