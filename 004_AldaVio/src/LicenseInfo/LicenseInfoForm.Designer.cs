using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;



using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using Microsoft.Win32;

using AldaVio.BaseForms;
using System.Runtime.CompilerServices;

namespace LicenseInfo
{
    internal partial class LicenseInfoForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl main_PropertyGrid;
        private DevExpress.XtraEditors.SimpleButton cancel;
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage tabPageAbout;
        private DevExpress.XtraTab.XtraTabPage tabPageDebug;
        private DevExpress.XtraLayout.LayoutControlGroup root;
        private DevExpress.XtraLayout.LayoutControlItem tabsPosition;
        private DevExpress.XtraLayout.LayoutControlItem cancelPosition;
        private DevExpress.XtraLayout.EmptySpaceItem emptyPositionCancel;
        private DevExpress.XtraLayout.LayoutControl aboutBaseGrid;
        private DevExpress.XtraEditors.LabelControl lblInstalledVersion;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.LabelControl lblLicenseTo;
        private DevExpress.XtraLayout.LayoutControlGroup aboutBaseGridRoot;
        private DevExpress.XtraLayout.LayoutControlItem aboutBaseGridRootlblLicenseTo;
        private DevExpress.XtraLayout.LayoutControlItem aboutBaseGridRootlblProduct;
        private DevExpress.XtraLayout.EmptySpaceItem licensingEmptyRoot;
        private DevExpress.XtraLayout.LayoutControlItem lblProductPosition;
        private DevExpress.XtraTab.XtraTabPage tabPageErrorlist;
        private System.Windows.Forms.RichTextBox txtDebugInformation;
        private System.Windows.Forms.RichTextBox txtErrorList;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraLayout.LayoutControlItem pictureBox1Position;
        private DevExpress.XtraTab.XtraTabPage tabLicensePage;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit txtAppMode;
        private DevExpress.XtraEditors.TextEdit txtMachineID;
        private DevExpress.XtraEditors.TextEdit txtKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private wcControls.wcScrollableControl debugBalloon;
        private DevExpress.XtraLayout.LayoutControlItem debugBalloonPosition;
        private vdScrollableControl.vdScrollableControl vd4;
        private DevExpress.XtraLayout.LayoutControlItem debugBalloonPosition2;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraEditors.ListBoxControl lstLoadedModules;
        private DevExpress.XtraTab.XtraTabPage tabUtilitiesPage;
        private DevExpress.XtraEditors.SimpleButton btnTestException;
        private DevExpress.XtraLayout.SimpleLabelItem lblAppMode;
        private DevExpress.XtraEditors.TextEdit txtMessage;
        private DevExpress.XtraLayout.LayoutControlItem txtComputerNamePosition;
        private DevExpress.XtraEditors.SimpleButton btnSendComment;
        private DevExpress.XtraLayout.LayoutControlItem btnSendCommentPosition;
        private DevExpress.XtraLayout.EmptySpaceItem emptyItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing); 
        }

        #region Windows Form Designer generated code

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseInfoForm));
            this.main_PropertyGrid = new DevExpress.XtraLayout.LayoutControl();
            this.cancel = new DevExpress.XtraEditors.SimpleButton();
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageAbout = new DevExpress.XtraTab.XtraTabPage();
            this.aboutBaseGrid = new DevExpress.XtraLayout.LayoutControl();
            this.vd4 = new vdScrollableControl.vdScrollableControl();
            this.debugBalloon = new wcControls.wcScrollableControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenseTo = new DevExpress.XtraEditors.LabelControl();
            this.lblInstalledVersion = new DevExpress.XtraEditors.LabelControl();
            this.debugBalloonPosition2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.debugBalloonPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.aboutBaseGridRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblProductPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.aboutBaseGridRootlblProduct = new DevExpress.XtraLayout.LayoutControlItem();
            this.aboutBaseGridRootlblLicenseTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAppMode = new DevExpress.XtraLayout.SimpleLabelItem();
            this.tabPageErrorlist = new DevExpress.XtraTab.XtraTabPage();
            this.txtErrorList = new System.Windows.Forms.RichTextBox();
            this.tabPageDebug = new DevExpress.XtraTab.XtraTabPage();
            this.txtDebugInformation = new System.Windows.Forms.RichTextBox();
            this.tabLicensePage = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSendComment = new DevExpress.XtraEditors.SimpleButton();
            this.txtMessage = new DevExpress.XtraEditors.TextEdit();
            this.txtAppMode = new DevExpress.XtraEditors.TextEdit();
            this.txtMachineID = new DevExpress.XtraEditors.TextEdit();
            this.txtKey = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtComputerNamePosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSendCommentPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptyItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.lstLoadedModules = new DevExpress.XtraEditors.ListBoxControl();
            this.tabUtilitiesPage = new DevExpress.XtraTab.XtraTabPage();
            this.btnTestException = new DevExpress.XtraEditors.SimpleButton();
            this.root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabsPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.cancelPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptyPositionCancel = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pictureBox1Position = new DevExpress.XtraLayout.LayoutControlItem();
            this.licensingEmptyRoot = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.main_PropertyGrid)).BeginInit();
            this.main_PropertyGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.tabPageAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aboutBaseGrid)).BeginInit();
            this.aboutBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.debugBalloonPosition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.debugBalloonPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutBaseGridRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutBaseGridRootlblProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licensingEmptyRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1Position)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutBaseGridRootlblLicenseTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAppMode)).BeginInit();
            this.tabPageErrorlist.SuspendLayout();
            this.tabPageDebug.SuspendLayout();
            this.tabLicensePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachineID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerNamePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendCommentPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstLoadedModules)).BeginInit();
            this.tabUtilitiesPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyPositionCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // main_PropertyGrid
            // 
            this.main_PropertyGrid.Controls.Add(this.cancel);
            this.main_PropertyGrid.Controls.Add(this.tabs);
            resources.ApplyResources(this.main_PropertyGrid, "main_PropertyGrid");
            this.main_PropertyGrid.Name = "main_PropertyGrid";
            this.main_PropertyGrid.Root = this.root;
            // 
            // cancel
            // 
            resources.ApplyResources(this.cancel, "cancel");
            this.cancel.Name = "cancel";
            this.cancel.StyleController = this.main_PropertyGrid;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // tabs
            // 
            resources.ApplyResources(this.tabs, "tabs");
            this.tabs.Name = "tabs";
            this.tabs.SelectedTabPage = this.tabPageAbout;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageAbout,
            this.tabPageErrorlist,
            this.tabPageDebug,
            this.tabLicensePage,
            this.tabPage1,
            this.tabUtilitiesPage});
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.Controls.Add(this.aboutBaseGrid);
            this.tabPageAbout.Name = "tabPageAbout";
            resources.ApplyResources(this.tabPageAbout, "tabPageAbout");
            // 
            // aboutBaseGrid
            // 
            this.aboutBaseGrid.Controls.Add(this.vd4);
            this.aboutBaseGrid.Controls.Add(this.debugBalloon);
            this.aboutBaseGrid.Controls.Add(this.pictureBox1);
            this.aboutBaseGrid.Controls.Add(this.lblProduct);
            this.aboutBaseGrid.Controls.Add(this.lblLicenseTo);
            this.aboutBaseGrid.Controls.Add(this.lblInstalledVersion);
            resources.ApplyResources(this.aboutBaseGrid, "aboutBaseGrid");
            this.aboutBaseGrid.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.debugBalloonPosition2,
            this.debugBalloonPosition});
            this.aboutBaseGrid.Name = "aboutBaseGrid";
            this.aboutBaseGrid.Root = this.aboutBaseGridRoot;
            // 
            // vd4
            // 
            this.vd4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.vd4, "GyqEuCCQ1h");
            this.vd4.Name = "GyqEuCCQ1h";
            this.vd4.ShowLayoutPopupMenu = true;
            // 
            // debugBalloon
            // 
            resources.ApplyResources(this.debugBalloon, "TdUEk3D2th");
            this.debugBalloon.LookAndFeel.SkinName = "Office 2003";
            this.debugBalloon.Name = "TdUEk3D2th";
            this.debugBalloon.ShowLayoutTabs = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblProduct
            // 
            resources.ApplyResources(this.lblProduct, "oRREdp3tZm");
            this.lblProduct.Name = "oRREdp3tZm";
            this.lblProduct.StyleController = this.aboutBaseGrid;
            // 
            // lblLicenseTo
            // 
            this.lblLicenseTo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseTo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblLicenseTo, "hHbEi8W0SS");
            this.lblLicenseTo.Name = "hHbEi8W0SS";
            this.lblLicenseTo.StyleController = this.aboutBaseGrid;
            // 
            // lblInstalledVersion
            // 
            resources.ApplyResources(this.lblInstalledVersion, "LgME1FPDGr");
            this.lblInstalledVersion.Name = "LgME1FPDGr";
            this.lblInstalledVersion.StyleController = this.aboutBaseGrid;
            // 
            // debugBalloonPosition2
            // 
            this.debugBalloonPosition2.Control = this.debugBalloon;
            resources.ApplyResources(this.debugBalloonPosition2, "debugBalloonPosition2");
            this.debugBalloonPosition2.Location = new System.Drawing.Point(154, 128);
            this.debugBalloonPosition2.Name = "debugBalloonPosition2";
            this.debugBalloonPosition2.Size = new System.Drawing.Size(232, 108);
            this.debugBalloonPosition2.TextSize = new System.Drawing.Size(50, 20);
            this.debugBalloonPosition2.TextToControlDistance = 5;
            // 
            // debugBalloonPosition
            // 
            this.debugBalloonPosition.Control = this.vd4;
            resources.ApplyResources(this.debugBalloonPosition, "debugBalloonPosition");
            this.debugBalloonPosition.Location = new System.Drawing.Point(0, 200);
            this.debugBalloonPosition.Name = "debugBalloonPosition";
            this.debugBalloonPosition.Size = new System.Drawing.Size(415, 31);
            this.debugBalloonPosition.TextSize = new System.Drawing.Size(116, 13);
            this.debugBalloonPosition.TextToControlDistance = 5;
            // 
            // aboutBaseGridRoot
            // 
            resources.ApplyResources(this.aboutBaseGridRoot, "aboutBaseGridRoot");
            this.aboutBaseGridRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aboutBaseGridRootlblProduct,
            this.licensingEmptyRoot,
            this.lblProductPosition,
            this.pictureBox1Position,
            this.aboutBaseGridRootlblLicenseTo,
            this.lblAppMode});
            this.aboutBaseGridRoot.Location = new System.Drawing.Point(0, 0);
            this.aboutBaseGridRoot.Name = "aboutBaseGridRoot";
            this.aboutBaseGridRoot.Size = new System.Drawing.Size(448, 231);
            this.aboutBaseGridRoot.TextVisible = false;
            // 
            // lblProductPosition
            // 
            this.lblProductPosition.Control = this.lblInstalledVersion;
            resources.ApplyResources(this.lblProductPosition, "lblProductPosition");
            this.lblProductPosition.Location = new System.Drawing.Point(0, 51);
            this.lblProductPosition.MaxSize = new System.Drawing.Size(0, 80);
            this.lblProductPosition.MinSize = new System.Drawing.Size(111, 80);
            this.lblProductPosition.Name = "lblProductPosition";
            this.lblProductPosition.Size = new System.Drawing.Size(428, 80);
            this.lblProductPosition.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblProductPosition.TextSize = new System.Drawing.Size(0, 0);
            this.lblProductPosition.TextToControlDistance = 0;
            this.lblProductPosition.TextVisible = false;
            // 
            // aboutBaseGridRootlblProduct
            // 
            this.aboutBaseGridRootlblProduct.Control = this.lblProduct;
            resources.ApplyResources(this.aboutBaseGridRootlblProduct, "aboutBaseGridRootlblProduct");
            this.aboutBaseGridRootlblProduct.Location = new System.Drawing.Point(0, 17);
            this.aboutBaseGridRootlblProduct.Name = "aboutBaseGridRootlblProduct";
            this.aboutBaseGridRootlblProduct.Size = new System.Drawing.Size(428, 17);
            this.aboutBaseGridRootlblProduct.TextSize = new System.Drawing.Size(116, 13);
            // 
            // aboutBaseGridRootlblLicenseTo
            // 
            this.aboutBaseGridRootlblLicenseTo.Control = this.lblLicenseTo;
            resources.ApplyResources(this.aboutBaseGridRootlblLicenseTo, "aboutBaseGridRootlblLicenseTo");
            this.aboutBaseGridRootlblLicenseTo.Location = new System.Drawing.Point(0, 0);
            this.aboutBaseGridRootlblLicenseTo.Name = "aboutBaseGridRootlblLicenseTo";
            this.aboutBaseGridRootlblLicenseTo.Size = new System.Drawing.Size(428, 17);
            this.aboutBaseGridRootlblLicenseTo.TextSize = new System.Drawing.Size(116, 13);
            // 
            // lblAppMode
            // 
            resources.ApplyResources(this.lblAppMode, "pj28o8O9b9");
            this.lblAppMode.Location = new System.Drawing.Point(0, 34);
            this.lblAppMode.Name = "pj28o8O9b9";
            this.lblAppMode.Size = new System.Drawing.Size(428, 17);
            this.lblAppMode.TextSize = new System.Drawing.Size(116, 13);
            // 
            // tabPageErrorlist
            // 
            this.tabPageErrorlist.Controls.Add(this.txtErrorList);
            this.tabPageErrorlist.Name = "tabPageErrorlist";
            resources.ApplyResources(this.tabPageErrorlist, "tabPageErrorlist");
            // 
            // txtErrorList
            // 
            resources.ApplyResources(this.txtErrorList, "txtErrorList");
            this.txtErrorList.Name = "txtErrorList";
            this.txtErrorList.TextChanged += new System.EventHandler(this.txtErrorList_TextChanged);
            // 
            // tabPageDebug
            // 
            this.tabPageDebug.Controls.Add(this.txtDebugInformation);
            this.tabPageDebug.Name = "tabPageDebug";
            resources.ApplyResources(this.tabPageDebug, "tabPageDebug");
            // 
            // txtDebugInformation
            // 
            resources.ApplyResources(this.txtDebugInformation, "txtDebugInformation");
            this.txtDebugInformation.Name = "txtDebugInformation";
            this.txtDebugInformation.TextChanged += new System.EventHandler(this.txtDebugInformation_TextChanged);
            // 
            // tabLicensePage
            // 
            this.tabLicensePage.Controls.Add(this.layoutControl6);
            this.tabLicensePage.Name = "tabLicensePage";
            resources.ApplyResources(this.tabLicensePage, "tabLicensePage");
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.btnSendComment);
            this.layoutControl6.Controls.Add(this.txtMessage);
            this.layoutControl6.Controls.Add(this.txtAppMode);
            this.layoutControl6.Controls.Add(this.txtMachineID);
            this.layoutControl6.Controls.Add(this.txtKey);
            resources.ApplyResources(this.layoutControl6, "layoutControl6");
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup4;
            // 
            // btnSendComment
            // 
            resources.ApplyResources(this.btnSendComment, "btnSendComment");
            this.btnSendComment.Name = "btnSendComment";
            this.btnSendComment.StyleController = this.layoutControl6;
            this.btnSendComment.Click += new System.EventHandler(this.btnSendComment_Click);
            // 
            // txtMessage
            // 
            resources.ApplyResources(this.txtMessage, "txtMessage");
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Properties.ReadOnly = true;
            this.txtMessage.StyleController = this.layoutControl6;
            // 
            // txtAppMode
            // 
            resources.ApplyResources(this.txtAppMode, "txtAppMode");
            this.txtAppMode.Name = "txtAppMode";
            this.txtAppMode.Properties.ReadOnly = true;
            this.txtAppMode.StyleController = this.layoutControl6;
            // 
            // txtMachineID
            // 
            resources.ApplyResources(this.txtMachineID, "txtMachineID");
            this.txtMachineID.Name = "txtMachineID";
            this.txtMachineID.Properties.ReadOnly = true;
            this.txtMachineID.StyleController = this.layoutControl6;
            // 
            // txtKey
            // 
            resources.ApplyResources(this.txtKey, "txtKey");
            this.txtKey.Name = "txtKey";
            this.txtKey.Properties.ReadOnly = true;
            this.txtKey.StyleController = this.layoutControl6;
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.txtComputerNamePosition,
            this.btnSendCommentPosition,
            this.emptyItem1,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(448, 230);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtKey;
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(428, 24);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtMachineID;
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(428, 24);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtAppMode;
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(428, 24);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(108, 13);
            // 
            // txtComputerNamePosition
            // 
            this.txtComputerNamePosition.Control = this.txtMessage;
            resources.ApplyResources(this.txtComputerNamePosition, "txtComputerNamePosition");
            this.txtComputerNamePosition.Location = new System.Drawing.Point(0, 72);
            this.txtComputerNamePosition.Name = "txtComputerNamePosition";
            this.txtComputerNamePosition.Size = new System.Drawing.Size(428, 24);
            this.txtComputerNamePosition.TextSize = new System.Drawing.Size(108, 13);
            // 
            // btnSendCommentPosition
            // 
            this.btnSendCommentPosition.Control = this.btnSendComment;
            resources.ApplyResources(this.btnSendCommentPosition, "btnSendCommentPosition");
            this.btnSendCommentPosition.Location = new System.Drawing.Point(249, 184);
            this.btnSendCommentPosition.Name = "btnSendCommentPosition";
            this.btnSendCommentPosition.Size = new System.Drawing.Size(179, 26);
            this.btnSendCommentPosition.TextSize = new System.Drawing.Size(0, 0);
            this.btnSendCommentPosition.TextToControlDistance = 0;
            this.btnSendCommentPosition.TextVisible = false;
            // 
            // emptyItem1
            // 
            resources.ApplyResources(this.emptyItem1, "emptyItem1");
            this.emptyItem1.Location = new System.Drawing.Point(0, 184);
            this.emptyItem1.Name = "emptyItem1";
            this.emptyItem1.Size = new System.Drawing.Size(249, 26);
            this.emptyItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(428, 88);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lstLoadedModules);
            this.tabPage1.Name = "tabPage1";
            resources.ApplyResources(this.tabPage1, "tabPage1");
            // 
            // lstLoadedModules
            // 
            resources.ApplyResources(this.lstLoadedModules, "lstLoadedModules");
            this.lstLoadedModules.HorizontalScrollbar = true;
            this.lstLoadedModules.Name = "lstLoadedModules";
            // 
            // tabUtilitiesPage
            // 
            this.tabUtilitiesPage.Controls.Add(this.btnTestException);
            this.tabUtilitiesPage.Name = "tabUtilitiesPage";
            resources.ApplyResources(this.tabUtilitiesPage, "tabUtilitiesPage");
            // 
            // btnTestException
            // 
            resources.ApplyResources(this.btnTestException, "btnTestException");
            this.btnTestException.Name = "btnTestException";
            this.btnTestException.Click += new System.EventHandler(this.btnTestException_Click);
            // 
            // root
            // 
            resources.ApplyResources(this.root, "root");
            this.root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabsPosition,
            this.cancelPosition,
            this.emptyPositionCancel});
            this.root.Location = new System.Drawing.Point(0, 0);
            this.root.Name = "root";
            this.root.Size = new System.Drawing.Size(479, 309);
            this.root.TextVisible = false;
            // 
            // tabsPosition
            // 
            this.tabsPosition.Control = this.tabs;
            resources.ApplyResources(this.tabsPosition, "tabsPosition");
            this.tabsPosition.Location = new System.Drawing.Point(0, 0);
            this.tabsPosition.Name = "tabsPosition";
            this.tabsPosition.Size = new System.Drawing.Size(459, 263);
            this.tabsPosition.TextSize = new System.Drawing.Size(0, 0);
            this.tabsPosition.TextToControlDistance = 0;
            this.tabsPosition.TextVisible = false;
            // 
            // cancelPosition
            // 
            this.cancelPosition.Control = this.cancel;
            resources.ApplyResources(this.cancelPosition, "cancelPosition");
            this.cancelPosition.Location = new System.Drawing.Point(336, 263);
            this.cancelPosition.Name = "cancelPosition";
            this.cancelPosition.Size = new System.Drawing.Size(123, 26);
            this.cancelPosition.TextSize = new System.Drawing.Size(0, 0);
            this.cancelPosition.TextToControlDistance = 0;
            this.cancelPosition.TextVisible = false;
            // 
            // emptyPositionCancel
            // 
            resources.ApplyResources(this.emptyPositionCancel, "emptyPositionCancel");
            this.emptyPositionCancel.Location = new System.Drawing.Point(0, 263);
            this.emptyPositionCancel.Name = "emptyPositionCancel";
            this.emptyPositionCancel.Size = new System.Drawing.Size(336, 26);
            this.emptyPositionCancel.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pictureBox1Position
            // 
            this.pictureBox1Position.Control = this.pictureBox1;
            resources.ApplyResources(this.pictureBox1Position, "pictureBox1Position");
            this.pictureBox1Position.Location = new System.Drawing.Point(0, 131);
            this.pictureBox1Position.Name = "pictureBox1Position";
            this.pictureBox1Position.Size = new System.Drawing.Size(115, 80);
            this.pictureBox1Position.TextSize = new System.Drawing.Size(0, 0);
            this.pictureBox1Position.TextToControlDistance = 0;
            this.pictureBox1Position.TextVisible = false;
            // 
            // licensingEmptyRoot
            // 
            resources.ApplyResources(this.licensingEmptyRoot, "licensingEmptyRoot");
            this.licensingEmptyRoot.Location = new System.Drawing.Point(115, 131);
            this.licensingEmptyRoot.Name = "licensingEmptyRoot";
            this.licensingEmptyRoot.Size = new System.Drawing.Size(313, 80);
            this.licensingEmptyRoot.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LicenseInfoForm
            // 
            this.AcceptButton = this.cancel;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.main_PropertyGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sABRCGMCL8eR7hEru5";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.LicenseInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.main_PropertyGrid)).EndInit();
            this.main_PropertyGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.tabPageAbout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aboutBaseGrid)).EndInit();
            this.aboutBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.debugBalloonPosition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.debugBalloonPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutBaseGridRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutBaseGridRootlblProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licensingEmptyRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1Position)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutBaseGridRootlblLicenseTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAppMode)).EndInit();
            this.tabPageErrorlist.ResumeLayout(false);
            this.tabPageDebug.ResumeLayout(false);
            this.tabLicensePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachineID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerNamePosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendCommentPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstLoadedModules)).EndInit();
            this.tabUtilitiesPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyPositionCancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
	}
}
