/*
 * Builds the circuit form's controls: header editors for circuit number, strand count, origin and
 * destination, then Build Circuit, Path Finder and Preview tabs whose grids bind to cable, port
 * and system collections and colour rows by flag columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using VectorDraw.Geometry;
using VectorDraw.Actions;

using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using vdPropertyGrid;

using AldaVio.ProjectFile.DAL;
using AldaVio.BaseForms;
using AldaVio.Core;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;

using CSScriptLibrary;
using AldaVio.Translation;

using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Drawing;
using System.Runtime.InteropServices;

namespace AldaVio.CMS.MIBETO.Core
{
	public partial class  frmNewCircuit : DevExpress.XtraEditors.XtraForm , IGlobalDrawingSettingsChanged
	{
        /// <summary>
        /// Properties are set only between the BeginInit calls and the closing EndInit block.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraGrid.StyleFormatCondition uSNRowFormatCondition = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition uSNRowFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();

            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.StyleFormatCondition uSNRowFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition uSNRowFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition uSNRowFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.StyleFormatCondition uSNRowFormatCondition6 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition uSNRowFormatCondition7 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition uSNRowFormatCondition8 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition uSNRowFormatCondition9 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            this.colIsJumper1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsBackbone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsBackbone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsJumper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAssigned1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktOrdinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinLength = new DevExpress.XtraEditors.SpinEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.butCancelSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ceShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.ceShortest = new DevExpress.XtraEditors.CheckEdit();
            this.spinMaxIterations = new DevExpress.XtraEditors.SpinEdit();
            this.spinSearchDepth = new DevExpress.XtraEditors.SpinEdit();
            this.ceOneWinner = new DevExpress.XtraEditors.CheckEdit();
            this.sbLast = new DevExpress.XtraEditors.SimpleButton();
            this.ceUseDestCFE = new DevExpress.XtraEditors.CheckEdit();
            this.ceUseDestSys = new DevExpress.XtraEditors.CheckEdit();
            this.ceUseSrcSys = new DevExpress.XtraEditors.CheckEdit();
            this.ceUseSrcCFE = new DevExpress.XtraEditors.CheckEdit();
            this.butGetFromAuto = new DevExpress.XtraEditors.SimpleButton();
            this.butSendToAuto = new DevExpress.XtraEditors.SimpleButton();
            this.vdPropertyGrid1 = new vdPropertyGrid.vdPropertyGrid();
            this.spinStartingOrdinal = new DevExpress.XtraEditors.SpinEdit();
            this.butAddFromAuto = new DevExpress.XtraEditors.SimpleButton();
            this.ceShowBBOnly = new DevExpress.XtraEditors.CheckEdit();
            this.cboUsePassNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.ceShowAllOuts = new DevExpress.XtraEditors.CheckEdit();
            this.butRemove = new DevExpress.XtraEditors.SimpleButton();
            this.butIncludeBBSegment = new DevExpress.XtraEditors.SimpleButton();
            this.butClearAll = new DevExpress.XtraEditors.SimpleButton();
            this.butHSegment = new DevExpress.XtraEditors.SimpleButton();
            this.vdPrev = new wcControls.wcScrollableControl();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.butClearCables = new DevExpress.XtraEditors.SimpleButton();
            this.butVirtualJumper = new DevExpress.XtraEditors.SimpleButton();
            this.butCommit = new DevExpress.XtraEditors.SimpleButton();
            this.butPrev = new DevExpress.XtraEditors.SimpleButton();
            this.spinCurrentOrdinal = new DevExpress.XtraEditors.SpinEdit();
            this.beFromEquip = new DevExpress.XtraEditors.ButtonEdit();
            this.lueSystemsAtDest = new DevExpress.XtraEditors.LookUpEdit();
            this.SystemsAtDestBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridProposedManual = new DevExpress.XtraGrid.GridControl();
            this.PreviewCablesColBSManual = new System.Windows.Forms.BindingSource(this.components);
            this.gvProposedManual = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCableTypeManu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNoPrefix1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCSys1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCPin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestSys1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestPin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCLoc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestLoc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCConn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestConn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktStrandNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSDReversed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsHorizontal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRiser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueLastSys = new DevExpress.XtraEditors.LookUpEdit();
            this.systemsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lueFirstSys = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.cablesColBSLeft = new System.Windows.Forms.BindingSource(this.components);
            this.gvAutofind = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCableTypeManu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNoPrefix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCSys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestSys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCConn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestConn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktStrandNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktOrdinal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinCount = new DevExpress.XtraEditors.SpinEdit();
            this.butFindCircuit = new DevExpress.XtraEditors.SimpleButton();
            this.butNext = new DevExpress.XtraEditors.SimpleButton();
            this.butAddJumper = new DevExpress.XtraEditors.SimpleButton();
            this.gridTo = new DevExpress.XtraGrid.GridControl();
            this.inputsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvTo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagString1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridFrom = new DevExpress.XtraGrid.GridControl();
            this.outputsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvFrom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTagString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueMasterSrcSys = new DevExpress.XtraEditors.LookUpEdit();
            this.lueMasterDestSys = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.customersCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deInservice = new DevExpress.XtraEditors.DateEdit();
            this.cboITSystem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.beSrcCFE = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupCFE = new DevExpress.XtraEditors.PopupContainerControl();
            this.ucAddCFE1 = new AldaVio.MIBETO.CMS.frmAddCFE();
            this.beDestCFE = new DevExpress.XtraEditors.PopupContainerEdit();
            this.beCircuitName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.theTabbedGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupAuto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupManual = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForGridFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblJumperInfo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.ItemForGridTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitRight = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitLeft = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cablesColBSRight = new System.Windows.Forms.BindingSource(this.components);
            this.graphicalOverlay1 = new CodeProject.GraphicalOverlay(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShortest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxIterations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSearchDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOneWinner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseDestCFE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseDestSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseSrcSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseSrcCFE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartingOrdinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowBBOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsePassNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowAllOuts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCurrentOrdinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beFromEquip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSystemsAtDest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemsAtDestBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProposedManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewCablesColBSManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProposedManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLastSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemsCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFirstSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cablesColBSLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAutofind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMasterSrcSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMasterDestSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customersCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInservice.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInservice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboITSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSrcCFE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCFE)).BeginInit();
            this.popupCFE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beDestCFE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCircuitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.theTabbedGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGridFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblJumperInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGridTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cablesColBSRight)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsJumper1
            // 
            this.colIsJumper1.FieldName = "IsJumper";
            this.colIsJumper1.Name = "colIsJumper1";
            // 
            // colIsBackbone1
            // 
            this.colIsBackbone1.FieldName = "IsBackbone";
            this.colIsBackbone1.Name = "colIsBackbone1";
            // 
            // colIsBackbone
            // 
            this.colIsBackbone.FieldName = "IsBackbone";
            this.colIsBackbone.Name = "colIsBackbone";
            this.colIsBackbone.OptionsColumn.AllowEdit = false;
            this.colIsBackbone.OptionsColumn.ReadOnly = true;
            // 
            // colIsJumper
            // 
            this.colIsJumper.FieldName = "IsJumper";
            this.colIsJumper.Name = "colIsJumper";
            this.colIsJumper.OptionsColumn.AllowEdit = false;
            this.colIsJumper.OptionsColumn.ReadOnly = true;
            // 
            // colUserBool1
            // 
            this.colUserBool1.Caption = "Made It";
            this.colUserBool1.FieldName = "UserBool1";
            this.colUserBool1.Name = "colUserBool1";
            this.colUserBool1.OptionsColumn.AllowEdit = false;
            this.colUserBool1.OptionsColumn.ReadOnly = true;
            this.colUserBool1.Visible = true;
            this.colUserBool1.VisibleIndex = 11;
            // 
            // colIsSelected1
            // 
            this.colIsSelected1.FieldName = "IsSelected";
            this.colIsSelected1.Name = "colIsSelected1";
            // 
            // colIsAssigned1
            // 
            this.colIsAssigned1.FieldName = "IsAssigned";
            this.colIsAssigned1.Name = "colIsAssigned1";
            this.colIsAssigned1.OptionsColumn.AllowEdit = false;
            this.colIsAssigned1.OptionsColumn.AllowFocus = false;
            this.colIsAssigned1.OptionsColumn.ReadOnly = true;
            // 
            // colIsSelected
            // 
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.Name = "colIsSelected";
            // 
            // colIsAssigned
            // 
            this.colIsAssigned.FieldName = "IsAssigned";
            this.colIsAssigned.Name = "colIsAssigned";
            this.colIsAssigned.OptionsColumn.AllowEdit = false;
            this.colIsAssigned.OptionsColumn.AllowFocus = false;
            this.colIsAssigned.OptionsColumn.ReadOnly = true;
            // 
            // colCktOrdinal
            // 
            this.colCktOrdinal.FieldName = "CktOrdinal";
            this.colCktOrdinal.Name = "colCktOrdinal";
            this.colCktOrdinal.OptionsColumn.AllowEdit = false;
            this.colCktOrdinal.OptionsColumn.ReadOnly = true;
            this.colCktOrdinal.Visible = true;
            this.colCktOrdinal.VisibleIndex = 10;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spinLength);
            this.layoutControl1.Controls.Add(this.butCancelSearch);
            this.layoutControl1.Controls.Add(this.ceShowAll);
            this.layoutControl1.Controls.Add(this.ceShortest);
            this.layoutControl1.Controls.Add(this.spinMaxIterations);
            this.layoutControl1.Controls.Add(this.spinSearchDepth);
            this.layoutControl1.Controls.Add(this.ceOneWinner);
            this.layoutControl1.Controls.Add(this.sbLast);
            this.layoutControl1.Controls.Add(this.ceUseDestCFE);
            this.layoutControl1.Controls.Add(this.ceUseDestSys);
            this.layoutControl1.Controls.Add(this.ceUseSrcSys);
            this.layoutControl1.Controls.Add(this.ceUseSrcCFE);
            this.layoutControl1.Controls.Add(this.butGetFromAuto);
            this.layoutControl1.Controls.Add(this.butSendToAuto);
            this.layoutControl1.Controls.Add(this.vdPropertyGrid1);
            this.layoutControl1.Controls.Add(this.spinStartingOrdinal);
            this.layoutControl1.Controls.Add(this.butAddFromAuto);
            this.layoutControl1.Controls.Add(this.ceShowBBOnly);
            this.layoutControl1.Controls.Add(this.cboUsePassNumber);
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.ceShowAllOuts);
            this.layoutControl1.Controls.Add(this.butRemove);
            this.layoutControl1.Controls.Add(this.butIncludeBBSegment);
            this.layoutControl1.Controls.Add(this.butClearAll);
            this.layoutControl1.Controls.Add(this.butHSegment);
            this.layoutControl1.Controls.Add(this.vdPrev);
            this.layoutControl1.Controls.Add(this.butCancel);
            this.layoutControl1.Controls.Add(this.butClearCables);
            this.layoutControl1.Controls.Add(this.butVirtualJumper);
            this.layoutControl1.Controls.Add(this.butCommit);
            this.layoutControl1.Controls.Add(this.butPrev);
            this.layoutControl1.Controls.Add(this.spinCurrentOrdinal);
            this.layoutControl1.Controls.Add(this.beFromEquip);
            this.layoutControl1.Controls.Add(this.lueSystemsAtDest);
            this.layoutControl1.Controls.Add(this.gridProposedManual);
            this.layoutControl1.Controls.Add(this.lueLastSys);
            this.layoutControl1.Controls.Add(this.lueFirstSys);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.spinCount);
            this.layoutControl1.Controls.Add(this.butFindCircuit);
            this.layoutControl1.Controls.Add(this.butNext);
            this.layoutControl1.Controls.Add(this.butAddJumper);
            this.layoutControl1.Controls.Add(this.gridTo);
            this.layoutControl1.Controls.Add(this.gridFrom);
            this.layoutControl1.Controls.Add(this.lueMasterSrcSys);
            this.layoutControl1.Controls.Add(this.lueMasterDestSys);
            this.layoutControl1.Controls.Add(this.lueCustomer);
            this.layoutControl1.Controls.Add(this.deInservice);
            this.layoutControl1.Controls.Add(this.cboITSystem);
            this.layoutControl1.Controls.Add(this.beSrcCFE);
            this.layoutControl1.Controls.Add(this.beDestCFE);
            this.layoutControl1.Controls.Add(this.beCircuitName);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem32,
            this.layoutControlItem27});
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(961, 627);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinLength
            // 
            this.spinLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLength.Location = new System.Drawing.Point(443, 165);
            this.spinLength.MenuManager = this.barManager1;
            this.spinLength.Name = "spinLength";
            this.spinLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLength.Properties.IsFloatValue = false;
            this.spinLength.Properties.Mask.EditMask = "N00";
            this.spinLength.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinLength.Size = new System.Drawing.Size(50, 20);
            this.spinLength.StyleController = this.layoutControl1;
            this.spinLength.TabIndex = 71;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // butCancelSearch
            // 
            this.butCancelSearch.Enabled = false;
            this.butCancelSearch.Location = new System.Drawing.Point(298, 172);
            this.butCancelSearch.Name = "butCancelSearch";
            this.butCancelSearch.Size = new System.Drawing.Size(124, 22);
            this.butCancelSearch.StyleController = this.layoutControl1;
            this.butCancelSearch.TabIndex = 70;
            this.butCancelSearch.Text = "Cancel";
            this.butCancelSearch.Click += new System.EventHandler(this.butCancelSearch_Click);
            // 
            // ceShowAll
            // 
            this.ceShowAll.EditValue = true;
            this.ceShowAll.Location = new System.Drawing.Point(334, 198);
            this.ceShowAll.MenuManager = this.barManager1;
            this.ceShowAll.Name = "ceShowAll";
            this.ceShowAll.Properties.Caption = "Show All";
            this.ceShowAll.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceShowAll.Properties.RadioGroupIndex = 3;
            this.ceShowAll.Size = new System.Drawing.Size(88, 19);
            this.ceShowAll.StyleController = this.layoutControl1;
            this.ceShowAll.TabIndex = 69;
            // 
            // ceShortest
            // 
            this.ceShortest.Location = new System.Drawing.Point(788, 198);
            this.ceShortest.MenuManager = this.barManager1;
            this.ceShortest.Name = "ceShortest";
            this.ceShortest.Properties.Caption = "Show Only Least Link Path";
            this.ceShortest.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceShortest.Properties.RadioGroupIndex = 3;
            this.ceShortest.Size = new System.Drawing.Size(149, 19);
            this.ceShortest.StyleController = this.layoutControl1;
            this.ceShortest.TabIndex = 68;
            this.ceShortest.TabStop = false;
            // 
            // spinMaxIterations
            // 
            this.spinMaxIterations.EditValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinMaxIterations.Location = new System.Drawing.Point(249, 198);
            this.spinMaxIterations.MenuManager = this.barManager1;
            this.spinMaxIterations.Name = "spinMaxIterations";
            this.spinMaxIterations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxIterations.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinMaxIterations.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMaxIterations.Size = new System.Drawing.Size(81, 20);
            this.spinMaxIterations.StyleController = this.layoutControl1;
            this.spinMaxIterations.TabIndex = 67;
            // 
            // spinSearchDepth
            // 
            this.spinSearchDepth.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinSearchDepth.Location = new System.Drawing.Point(94, 198);
            this.spinSearchDepth.MenuManager = this.barManager1;
            this.spinSearchDepth.Name = "spinSearchDepth";
            this.spinSearchDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSearchDepth.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinSearchDepth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSearchDepth.Size = new System.Drawing.Size(82, 20);
            this.spinSearchDepth.StyleController = this.layoutControl1;
            this.spinSearchDepth.TabIndex = 66;
            // 
            // ceOneWinner
            // 
            this.ceOneWinner.Location = new System.Drawing.Point(628, 198);
            this.ceOneWinner.MenuManager = this.barManager1;
            this.ceOneWinner.Name = "ceOneWinner";
            this.ceOneWinner.Properties.Caption = "Show Only First Path Found";
            this.ceOneWinner.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceOneWinner.Properties.RadioGroupIndex = 3;
            this.ceOneWinner.Size = new System.Drawing.Size(156, 19);
            this.ceOneWinner.StyleController = this.layoutControl1;
            this.ceOneWinner.TabIndex = 65;
            this.ceOneWinner.TabStop = false;
            // 
            // sbLast
            // 
            this.sbLast.Location = new System.Drawing.Point(864, 376);
            this.sbLast.Name = "sbLast";
            this.sbLast.Size = new System.Drawing.Size(73, 22);
            this.sbLast.StyleController = this.layoutControl1;
            this.sbLast.TabIndex = 64;
            this.sbLast.Text = "Last";
            this.sbLast.Click += new System.EventHandler(this.sbLast_Click);
            // 
            // ceUseDestCFE
            // 
            this.ceUseDestCFE.Location = new System.Drawing.Point(461, 88);
            this.ceUseDestCFE.MenuManager = this.barManager1;
            this.ceUseDestCFE.Name = "ceUseDestCFE";
            this.ceUseDestCFE.Properties.Caption = "Final Destination* CFE";
            this.ceUseDestCFE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceUseDestCFE.Properties.RadioGroupIndex = 2;
            this.ceUseDestCFE.Size = new System.Drawing.Size(204, 19);
            this.ceUseDestCFE.StyleController = this.layoutControl1;
            this.ceUseDestCFE.TabIndex = 63;
            this.ceUseDestCFE.TabStop = false;
            // 
            // ceUseDestSys
            // 
            this.ceUseDestSys.Location = new System.Drawing.Point(461, 64);
            this.ceUseDestSys.MenuManager = this.barManager1;
            this.ceUseDestSys.Name = "ceUseDestSys";
            this.ceUseDestSys.Properties.Caption = "Final Destination* (named equipment)";
            this.ceUseDestSys.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceUseDestSys.Properties.RadioGroupIndex = 2;
            this.ceUseDestSys.Size = new System.Drawing.Size(204, 19);
            this.ceUseDestSys.StyleController = this.layoutControl1;
            this.ceUseDestSys.TabIndex = 62;
            this.ceUseDestSys.TabStop = false;
            this.ceUseDestSys.CheckedChanged += new System.EventHandler(this.ceUseDestSys_CheckedChanged);
            // 
            // ceUseSrcSys
            // 
            this.ceUseSrcSys.Location = new System.Drawing.Point(12, 64);
            this.ceUseSrcSys.MenuManager = this.barManager1;
            this.ceUseSrcSys.Name = "ceUseSrcSys";
            this.ceUseSrcSys.Properties.Caption = "Origin* (named equipment)";
            this.ceUseSrcSys.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceUseSrcSys.Properties.RadioGroupIndex = 1;
            this.ceUseSrcSys.Size = new System.Drawing.Size(184, 19);
            this.ceUseSrcSys.StyleController = this.layoutControl1;
            this.ceUseSrcSys.TabIndex = 61;
            this.ceUseSrcSys.TabStop = false;
            this.ceUseSrcSys.CheckedChanged += new System.EventHandler(this.ceUseSrcSys_CheckedChanged);
            // 
            // ceUseSrcCFE
            // 
            this.ceUseSrcCFE.Location = new System.Drawing.Point(12, 88);
            this.ceUseSrcCFE.MenuManager = this.barManager1;
            this.ceUseSrcCFE.Name = "ceUseSrcCFE";
            this.ceUseSrcCFE.Properties.Caption = "Origin*  CFE";
            this.ceUseSrcCFE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceUseSrcCFE.Properties.RadioGroupIndex = 1;
            this.ceUseSrcCFE.Size = new System.Drawing.Size(184, 19);
            this.ceUseSrcCFE.StyleController = this.layoutControl1;
            this.ceUseSrcCFE.TabIndex = 60;
            this.ceUseSrcCFE.TabStop = false;
            // 
            // butGetFromAuto
            // 
            this.butGetFromAuto.Location = new System.Drawing.Point(24, 385);
            this.butGetFromAuto.Name = "butGetFromAuto";
            this.butGetFromAuto.Size = new System.Drawing.Size(111, 22);
            this.butGetFromAuto.StyleController = this.layoutControl1;
            this.butGetFromAuto.TabIndex = 46;
            this.butGetFromAuto.Text = "Get from Automatic";
            this.butGetFromAuto.Visible = false;
            // 
            // butSendToAuto
            // 
            this.butSendToAuto.Location = new System.Drawing.Point(24, 385);
            this.butSendToAuto.Name = "butSendToAuto";
            this.butSendToAuto.Size = new System.Drawing.Size(221, 22);
            this.butSendToAuto.StyleController = this.layoutControl1;
            this.butSendToAuto.TabIndex = 45;
            this.butSendToAuto.Text = "Send to Automatic";
            this.butSendToAuto.Visible = false;
            // 
            // vdPropertyGrid1
            // 
            this.vdPropertyGrid1.Location = new System.Drawing.Point(648, 144);
            this.vdPropertyGrid1.Name = "vdPropertyGrid1";
            this.vdPropertyGrid1.ReadOnly = false;
            object selectedObjectValue = new object[0];
            for (int nestingLevel = 0; nestingLevel < 250; nestingLevel++)
            {
                selectedObjectValue = new object[] { selectedObjectValue };
            }
            this.vdPropertyGrid1.SelectedObject = selectedObjectValue;
            this.vdPropertyGrid1.ShowSelectedItemComboBox = true;
            this.vdPropertyGrid1.Size = new System.Drawing.Size(289, 459);
            this.vdPropertyGrid1.TabIndex = 40;
            this.vdPropertyGrid1.UseGroupItems = true;
            this.vdPropertyGrid1.Visible = false;
            // 
            // spinStartingOrdinal
            // 
            this.spinStartingOrdinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStartingOrdinal.Location = new System.Drawing.Point(104, 172);
            this.spinStartingOrdinal.MenuManager = this.barManager1;
            this.spinStartingOrdinal.Name = "spinStartingOrdinal";
            this.spinStartingOrdinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinStartingOrdinal.Size = new System.Drawing.Size(50, 20);
            this.spinStartingOrdinal.StyleController = this.layoutControl1;
            this.spinStartingOrdinal.TabIndex = 56;
            this.spinStartingOrdinal.Visible = false;
            // 
            // butAddFromAuto
            // 
            this.butAddFromAuto.Enabled = false;
            this.butAddFromAuto.Location = new System.Drawing.Point(628, 172);
            this.butAddFromAuto.Name = "butAddFromAuto";
            this.butAddFromAuto.Size = new System.Drawing.Size(309, 22);
            this.butAddFromAuto.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Add Selected Route to Circuit";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Appends the selected route to the existing circuit in the Build Circuit tab";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.butAddFromAuto.SuperTip = superToolTip3;
            this.butAddFromAuto.TabIndex = 55;
            this.butAddFromAuto.Text = "Add Selected Route to Circuit";
            this.butAddFromAuto.Click += new System.EventHandler(this.butAddFromAuto_Click);
            // 
            // ceShowBBOnly
            // 
            this.ceShowBBOnly.Location = new System.Drawing.Point(426, 198);
            this.ceShowBBOnly.MenuManager = this.barManager1;
            this.ceShowBBOnly.Name = "ceShowBBOnly";
            this.ceShowBBOnly.Properties.Caption = "Show Backbones Only (for research)";
            this.ceShowBBOnly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceShowBBOnly.Properties.RadioGroupIndex = 3;
            this.ceShowBBOnly.Size = new System.Drawing.Size(198, 19);
            this.ceShowBBOnly.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Show Backbones Only";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Shows all possible route candidates.  ";
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "Useful for research";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem2);
            superToolTip4.Items.Add(toolTipTitleItem5);
            this.ceShowBBOnly.SuperTip = superToolTip4;
            this.ceShowBBOnly.TabIndex = 53;
            this.ceShowBBOnly.TabStop = false;
            this.ceShowBBOnly.CheckedChanged += new System.EventHandler(this.ceShowBBOnly_CheckedChanged);
            // 
            // cboUsePassNumber
            // 
            this.cboUsePassNumber.Enabled = false;
            this.cboUsePassNumber.Location = new System.Drawing.Point(553, 172);
            this.cboUsePassNumber.MenuManager = this.barManager1;
            this.cboUsePassNumber.Name = "cboUsePassNumber";
            this.cboUsePassNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUsePassNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboUsePassNumber.Size = new System.Drawing.Size(71, 20);
            this.cboUsePassNumber.StyleController = this.layoutControl1;
            toolTipTitleItem6.Text = "Use Route Number";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Allows user selection of the found routes";
            superToolTip5.Items.Add(toolTipTitleItem6);
            superToolTip5.Items.Add(toolTipItem5);
            this.cboUsePassNumber.SuperTip = superToolTip5;
            this.cboUsePassNumber.TabIndex = 52;
            this.cboUsePassNumber.SelectedIndexChanged += new System.EventHandler(this.cboUsePassNumber_SelectedIndexChanged);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(733, 172);
            this.checkEdit2.MenuManager = this.barManager1;
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "checkEdit2";
            this.checkEdit2.Size = new System.Drawing.Size(204, 19);
            this.checkEdit2.StyleController = this.layoutControl1;
            this.checkEdit2.TabIndex = 51;
            this.checkEdit2.Visible = false;
            // 
            // ceShowAllOuts
            // 
            this.ceShowAllOuts.Location = new System.Drawing.Point(255, 172);
            this.ceShowAllOuts.MenuManager = this.barManager1;
            this.ceShowAllOuts.Name = "ceShowAllOuts";
            this.ceShowAllOuts.Properties.Caption = "Show All Outputs";
            this.ceShowAllOuts.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceShowAllOuts.Size = new System.Drawing.Size(140, 19);
            this.ceShowAllOuts.StyleController = this.layoutControl1;
            this.ceShowAllOuts.TabIndex = 50;
            this.ceShowAllOuts.Visible = false;
            // 
            // butRemove
            // 
            this.butRemove.Enabled = false;
            this.butRemove.Location = new System.Drawing.Point(160, 376);
            this.butRemove.Name = "butRemove";
            this.butRemove.Size = new System.Drawing.Size(82, 22);
            this.butRemove.StyleController = this.layoutControl1;
            this.butRemove.TabIndex = 49;
            this.butRemove.Text = "Remove";
            this.butRemove.Click += new System.EventHandler(this.butRemove_Click);
            // 
            // butIncludeBBSegment
            // 
            this.butIncludeBBSegment.Enabled = false;
            this.butIncludeBBSegment.Location = new System.Drawing.Point(662, 376);
            this.butIncludeBBSegment.Name = "butIncludeBBSegment";
            this.butIncludeBBSegment.Size = new System.Drawing.Size(124, 22);
            this.butIncludeBBSegment.StyleController = this.layoutControl1;
            this.butIncludeBBSegment.TabIndex = 47;
            this.butIncludeBBSegment.Text = "Add Backbone Segment";
            this.butIncludeBBSegment.Click += new System.EventHandler(this.butIncludeBBSegment_Click);
            // 
            // butClearAll
            // 
            this.butClearAll.Location = new System.Drawing.Point(139, 581);
            this.butClearAll.Name = "butClearAll";
            this.butClearAll.Size = new System.Drawing.Size(80, 22);
            this.butClearAll.StyleController = this.layoutControl1;
            this.butClearAll.TabIndex = 43;
            this.butClearAll.Text = "Clear All";
            this.butClearAll.Click += new System.EventHandler(this.butClearAll_Click);
            // 
            // butHSegment
            // 
            this.butHSegment.Enabled = false;
            this.butHSegment.Location = new System.Drawing.Point(246, 376);
            this.butHSegment.Name = "butHSegment";
            this.butHSegment.Size = new System.Drawing.Size(151, 22);
            this.butHSegment.StyleController = this.layoutControl1;
            this.butHSegment.TabIndex = 41;
            this.butHSegment.Text = "Add Horizontal Segment";
            this.butHSegment.Click += new System.EventHandler(this.butHSegment_Click);
            // 
            // vdPrev
            // 
            this.vdPrev.Location = new System.Drawing.Point(24, 148);
            this.vdPrev.LookAndFeel.SkinName = "Sharp Plus";
            this.vdPrev.Name = "vdPrev";
            this.vdPrev.ShowLayoutTabs = false;
            this.vdPrev.ShowVerticalScrollbar = false;
            this.vdPrev.Size = new System.Drawing.Size(913, 455);
            this.vdPrev.TabIndex = 39;
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(867, 581);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(70, 22);
            this.butCancel.StyleController = this.layoutControl1;
            this.butCancel.TabIndex = 38;
            this.butCancel.Text = "Cancel";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butClearCables
            // 
            this.butClearCables.Location = new System.Drawing.Point(65, 581);
            this.butClearCables.Name = "butClearCables";
            this.butClearCables.Size = new System.Drawing.Size(70, 22);
            this.butClearCables.StyleController = this.layoutControl1;
            this.butClearCables.TabIndex = 44;
            this.butClearCables.Text = "Start Over";
            this.butClearCables.Click += new System.EventHandler(this.butClearCables_Click);
            // 
            // butVirtualJumper
            // 
            this.butVirtualJumper.Enabled = false;
            this.butVirtualJumper.Location = new System.Drawing.Point(546, 376);
            this.butVirtualJumper.Name = "butVirtualJumper";
            this.butVirtualJumper.Size = new System.Drawing.Size(112, 22);
            this.butVirtualJumper.StyleController = this.layoutControl1;
            this.butVirtualJumper.TabIndex = 42;
            this.butVirtualJumper.Text = "Add Virtual Segment";
            // 
            // butCommit
            // 
            this.butCommit.Location = new System.Drawing.Point(724, 581);
            this.butCommit.Name = "butCommit";
            this.butCommit.Size = new System.Drawing.Size(139, 22);
            this.butCommit.StyleController = this.layoutControl1;
            this.butCommit.TabIndex = 37;
            this.butCommit.Text = "Build";
            this.butCommit.Click += new System.EventHandler(this.butCommit_Click);
            // 
            // butPrev
            // 
            this.butPrev.Enabled = false;
            this.butPrev.Location = new System.Drawing.Point(24, 376);
            this.butPrev.Name = "butPrev";
            this.butPrev.Size = new System.Drawing.Size(132, 22);
            this.butPrev.StyleController = this.layoutControl1;
            this.butPrev.TabIndex = 33;
            this.butPrev.Tag = "";
            this.butPrev.Text = "Prev";
            this.butPrev.Click += new System.EventHandler(this.butLast_Click);
            // 
            // spinCurrentOrdinal
            // 
            this.spinCurrentOrdinal.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinCurrentOrdinal.Location = new System.Drawing.Point(484, 189);
            this.spinCurrentOrdinal.Name = "spinCurrentOrdinal";
            this.spinCurrentOrdinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCurrentOrdinal.Size = new System.Drawing.Size(50, 20);
            this.spinCurrentOrdinal.StyleController = this.layoutControl1;
            this.spinCurrentOrdinal.TabIndex = 32;
            // 
            // beFromEquip
            // 
            this.beFromEquip.Location = new System.Drawing.Point(151, 148);
            this.beFromEquip.Name = "beFromEquip";
            this.beFromEquip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.beFromEquip.Properties.ReadOnly = true;
            this.beFromEquip.Size = new System.Drawing.Size(244, 20);
            this.beFromEquip.StyleController = this.layoutControl1;
            this.beFromEquip.TabIndex = 31;
            // 
            // lueSystemsAtDest
            // 
            this.lueSystemsAtDest.Location = new System.Drawing.Point(671, 148);
            this.lueSystemsAtDest.Name = "lueSystemsAtDest";
            toolTipTitleItem7.Text = "Refresh Dropdown";
            superToolTip6.Items.Add(toolTipTitleItem7);
            this.lueSystemsAtDest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, superToolTip6, true)});
            this.lueSystemsAtDest.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sysname", "Sysname", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QualifiedLocation", "Qualified Location", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Manufacturer", "Manufacturer", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EquipmentName", "Equipment Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueSystemsAtDest.Properties.DataSource = this.SystemsAtDestBS;
            this.lueSystemsAtDest.Properties.DisplayMember = "SysNameLocationPair";
            this.lueSystemsAtDest.Properties.NullValuePrompt = "Select Equipment to Connect To";
            this.lueSystemsAtDest.Properties.NullValuePromptShowForEmptyValue = true;
            this.lueSystemsAtDest.Properties.ValueMember = "SysNameGUID";
            this.lueSystemsAtDest.Size = new System.Drawing.Size(266, 20);
            this.lueSystemsAtDest.StyleController = this.layoutControl1;
            this.lueSystemsAtDest.TabIndex = 30;
            this.lueSystemsAtDest.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueMasterSrcSys_Properties_ButtonClick);
            this.lueSystemsAtDest.EditValueChanged += new System.EventHandler(this.lueSystemsAtDest_EditValueChanged);
            // 
            // SystemsAtDestBS
            // 
            this.SystemsAtDestBS.DataSource = typeof(AldaVio.ProjectFile.DAL.SystemsCollection);
            // 
            // gridProposedManual
            // 
            this.gridProposedManual.DataSource = this.PreviewCablesColBSManual;
            this.gridProposedManual.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridProposedManual.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridProposedManual.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridProposedManual.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridProposedManual.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridProposedManual.Location = new System.Drawing.Point(24, 420);
            this.gridProposedManual.MainView = this.gvProposedManual;
            this.gridProposedManual.Name = "gridProposedManual";
            this.gridProposedManual.Size = new System.Drawing.Size(913, 157);
            this.gridProposedManual.TabIndex = 29;
            this.gridProposedManual.UseEmbeddedNavigator = true;
            this.gridProposedManual.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProposedManual});
            // 
            // PreviewCablesColBSManual
            // 
            this.PreviewCablesColBSManual.DataSource = typeof(AldaVio.ProjectFile.DAL.CablesCollection);
            this.PreviewCablesColBSManual.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.PreviewCablesColBSManual_ListChanged);
            // 
            // gvProposedManual
            // 
            this.gvProposedManual.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCableTypeManu1,
            this.colCableType1,
            this.colCableNoPrefix1,
            this.colCableNo1,
            this.colSRCSys1,
            this.colSRCPin1,
            this.colDestSys1,
            this.colDestPin1,
            this.colSRCLoc1,
            this.colDestLoc1,
            this.colSRCConn1,
            this.colDestConn1,
            this.colCktStrandNumber,
            this.colCktOrdinal,
            this.colIsSDReversed,
            this.colIsBackbone1,
            this.colIsHorizontal,
            this.colIsJumper1,
            this.colIsRiser,
            this.colLength});
            uSNRowFormatCondition.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            uSNRowFormatCondition.Appearance.Options.UseBackColor = true;
            uSNRowFormatCondition.ApplyToRow = true;
            uSNRowFormatCondition.Column = this.colIsJumper1;
            uSNRowFormatCondition.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            uSNRowFormatCondition.Value1 = true;
            uSNRowFormatCondition2.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            uSNRowFormatCondition2.Appearance.Options.UseBackColor = true;
            uSNRowFormatCondition2.ApplyToRow = true;
            uSNRowFormatCondition2.Column = this.colIsBackbone1;
            uSNRowFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            uSNRowFormatCondition2.Value1 = true;
            this.gvProposedManual.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            uSNRowFormatCondition,
            uSNRowFormatCondition2});
            this.gvProposedManual.GridControl = this.gridProposedManual;
            this.gvProposedManual.Name = "gvProposedManual";
            this.gvProposedManual.OptionsCustomization.AllowGroup = false;
            this.gvProposedManual.OptionsSelection.MultiSelect = true;
            this.gvProposedManual.OptionsView.ShowDetailButtons = false;
            this.gvProposedManual.OptionsView.ShowGroupPanel = false;
            this.gvProposedManual.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvProposedManual_FocusedRowChanged);
            // 
            // colCableTypeManu1
            // 
            this.colCableTypeManu1.FieldName = "CableTypeManu";
            this.colCableTypeManu1.Name = "colCableTypeManu1";
            // 
            // colCableType1
            // 
            this.colCableType1.FieldName = "CableType";
            this.colCableType1.Name = "colCableType1";
            // 
            // colCableNoPrefix1
            // 
            this.colCableNoPrefix1.FieldName = "CableNoPrefix";
            this.colCableNoPrefix1.Name = "colCableNoPrefix1";
            this.colCableNoPrefix1.OptionsColumn.AllowEdit = false;
            this.colCableNoPrefix1.OptionsColumn.ReadOnly = true;
            // 
            // colCableNo1
            // 
            this.colCableNo1.FieldName = "CableNo";
            this.colCableNo1.Name = "colCableNo1";
            this.colCableNo1.OptionsColumn.AllowEdit = false;
            this.colCableNo1.OptionsColumn.ReadOnly = true;
            this.colCableNo1.Visible = true;
            this.colCableNo1.VisibleIndex = 0;
            // 
            // colSRCSys1
            // 
            this.colSRCSys1.Caption = "Src Equip";
            this.colSRCSys1.FieldName = "SRCSys";
            this.colSRCSys1.Name = "colSRCSys1";
            this.colSRCSys1.OptionsColumn.AllowEdit = false;
            this.colSRCSys1.OptionsColumn.ReadOnly = true;
            this.colSRCSys1.Visible = true;
            this.colSRCSys1.VisibleIndex = 1;
            // 
            // colSRCPin1
            // 
            this.colSRCPin1.Caption = "Src Port";
            this.colSRCPin1.FieldName = "SRCPin";
            this.colSRCPin1.Name = "colSRCPin1";
            this.colSRCPin1.OptionsColumn.AllowEdit = false;
            this.colSRCPin1.OptionsColumn.ReadOnly = true;
            this.colSRCPin1.Visible = true;
            this.colSRCPin1.VisibleIndex = 2;
            // 
            // colDestSys1
            // 
            this.colDestSys1.Caption = "Dst Equip";
            this.colDestSys1.FieldName = "DestSys";
            this.colDestSys1.Name = "colDestSys1";
            this.colDestSys1.OptionsColumn.AllowEdit = false;
            this.colDestSys1.OptionsColumn.ReadOnly = true;
            this.colDestSys1.Visible = true;
            this.colDestSys1.VisibleIndex = 3;
            // 
            // colDestPin1
            // 
            this.colDestPin1.Caption = "Dst Port";
            this.colDestPin1.FieldName = "DestPin";
            this.colDestPin1.Name = "colDestPin1";
            this.colDestPin1.OptionsColumn.AllowEdit = false;
            this.colDestPin1.OptionsColumn.ReadOnly = true;
            this.colDestPin1.Visible = true;
            this.colDestPin1.VisibleIndex = 4;
            // 
            // colSRCLoc1
            // 
            this.colSRCLoc1.FieldName = "SRCLoc";
            this.colSRCLoc1.Name = "colSRCLoc1";
            this.colSRCLoc1.OptionsColumn.AllowEdit = false;
            this.colSRCLoc1.OptionsColumn.ReadOnly = true;
            this.colSRCLoc1.Visible = true;
            this.colSRCLoc1.VisibleIndex = 5;
            // 
            // colDestLoc1
            // 
            this.colDestLoc1.FieldName = "DestLoc";
            this.colDestLoc1.Name = "colDestLoc1";
            this.colDestLoc1.OptionsColumn.AllowEdit = false;
            this.colDestLoc1.OptionsColumn.ReadOnly = true;
            this.colDestLoc1.Visible = true;
            this.colDestLoc1.VisibleIndex = 6;
            // 
            // colSRCConn1
            // 
            this.colSRCConn1.FieldName = "SRCConn";
            this.colSRCConn1.Name = "colSRCConn1";
            this.colSRCConn1.OptionsColumn.AllowEdit = false;
            this.colSRCConn1.OptionsColumn.ReadOnly = true;
            this.colSRCConn1.Visible = true;
            this.colSRCConn1.VisibleIndex = 7;
            // 
            // colDestConn1
            // 
            this.colDestConn1.FieldName = "DestConn";
            this.colDestConn1.Name = "colDestConn1";
            this.colDestConn1.OptionsColumn.AllowEdit = false;
            this.colDestConn1.OptionsColumn.ReadOnly = true;
            this.colDestConn1.Visible = true;
            this.colDestConn1.VisibleIndex = 8;
            // 
            // colCktStrandNumber
            // 
            this.colCktStrandNumber.FieldName = "CktStrandNumber";
            this.colCktStrandNumber.Name = "colCktStrandNumber";
            this.colCktStrandNumber.OptionsColumn.AllowEdit = false;
            this.colCktStrandNumber.OptionsColumn.ReadOnly = true;
            this.colCktStrandNumber.Visible = true;
            this.colCktStrandNumber.VisibleIndex = 9;
            // 
            // colIsSDReversed
            // 
            this.colIsSDReversed.FieldName = "IsSDReversed";
            this.colIsSDReversed.Name = "colIsSDReversed";
            this.colIsSDReversed.OptionsColumn.AllowEdit = false;
            this.colIsSDReversed.OptionsColumn.ReadOnly = true;
            this.colIsSDReversed.Visible = true;
            this.colIsSDReversed.VisibleIndex = 11;
            // 
            // colIsHorizontal
            // 
            this.colIsHorizontal.FieldName = "IsHorizontal";
            this.colIsHorizontal.Name = "colIsHorizontal";
            // 
            // colIsRiser
            // 
            this.colIsRiser.FieldName = "IsRiser";
            this.colIsRiser.Name = "colIsRiser";
            // 
            // colLength
            // 
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 12;
            // 
            // lueLastSys
            // 
            this.lueLastSys.Location = new System.Drawing.Point(552, 148);
            this.lueLastSys.Name = "lueLastSys";
            this.lueLastSys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLastSys.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sysname", "Sysname", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QualifiedLocation", "Qualified Location", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Manufacturer", "Manufacturer", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EquipmentName", "Equipment Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueLastSys.Properties.DataSource = this.systemsCollectionBindingSource;
            this.lueLastSys.Properties.DisplayMember = "Sysname";
            this.lueLastSys.Properties.NullText = "";
            this.lueLastSys.Properties.NullValuePrompt = "Select Last Item in Path to Search For";
            this.lueLastSys.Properties.ValueMember = "SysNameGUID";
            this.lueLastSys.Size = new System.Drawing.Size(385, 20);
            this.lueLastSys.StyleController = this.layoutControl1;
            this.lueLastSys.TabIndex = 28;
            // 
            // systemsCollectionBindingSource
            // 
            this.systemsCollectionBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.SystemsCollection);
            // 
            // lueFirstSys
            // 
            this.lueFirstSys.Enabled = false;
            this.lueFirstSys.Location = new System.Drawing.Point(151, 148);
            this.lueFirstSys.Name = "lueFirstSys";
            this.lueFirstSys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFirstSys.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sysname", "Sysname", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QualifiedLocation", "Qualified Location", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Manufacturer", "Manufacturer", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EquipmentName", "Equipment Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueFirstSys.Properties.DataSource = this.systemsCollectionBindingSource;
            this.lueFirstSys.Properties.DisplayMember = "Sysname";
            this.lueFirstSys.Properties.ValueMember = "SysNameGUID";
            this.lueFirstSys.Size = new System.Drawing.Size(270, 20);
            this.lueFirstSys.StyleController = this.layoutControl1;
            toolTipTitleItem8.Text = "From Device";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Preset from the To Equipment on the Build Circuit tab";
            superToolTip7.Items.Add(toolTipTitleItem8);
            superToolTip7.Items.Add(toolTipItem6);
            this.lueFirstSys.SuperTip = superToolTip7;
            this.lueFirstSys.TabIndex = 27;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.cablesColBSLeft;
            this.gridControl1.Location = new System.Drawing.Point(24, 222);
            this.gridControl1.MainView = this.gvAutofind;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(913, 381);
            this.gridControl1.TabIndex = 25;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAutofind});
            // 
            // cablesColBSLeft
            // 
            this.cablesColBSLeft.DataSource = typeof(AldaVio.ProjectFile.DAL.CablesCollection);
            this.cablesColBSLeft.CurrentChanged += new System.EventHandler(this.cablesColBSLeft_CurrentChanged);
            // 
            // gvAutofind
            // 
            this.gvAutofind.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCableTypeManu,
            this.colCableType,
            this.colCableNoPrefix,
            this.colCableNo,
            this.colSRCSys,
            this.colSRCPin,
            this.colDestSys,
            this.colDestPin,
            this.colSRCLoc,
            this.colDestLoc,
            this.colSRCConn,
            this.colDestConn,
            this.colCktStrandNumber1,
            this.colCktOrdinal1,
            this.colUserInt1,
            this.colUserBool1,
            this.colIsBackbone,
            this.colIsJumper});
            uSNRowFormatCondition3.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            uSNRowFormatCondition3.Appearance.Options.UseBackColor = true;
            uSNRowFormatCondition3.ApplyToRow = true;
            uSNRowFormatCondition3.Column = this.colIsBackbone;
            uSNRowFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            uSNRowFormatCondition3.Value1 = true;
            uSNRowFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            uSNRowFormatCondition4.Appearance.Options.UseBackColor = true;
            uSNRowFormatCondition4.ApplyToRow = true;
            uSNRowFormatCondition4.Column = this.colIsJumper;
            uSNRowFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            uSNRowFormatCondition4.Value1 = true;
            uSNRowFormatCondition5.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            uSNRowFormatCondition5.Appearance.Options.UseBackColor = true;
            uSNRowFormatCondition5.ApplyToRow = true;
            uSNRowFormatCondition5.Column = this.colUserBool1;
            uSNRowFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            uSNRowFormatCondition5.Value1 = true;
            this.gvAutofind.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            uSNRowFormatCondition3,
            uSNRowFormatCondition4,
            uSNRowFormatCondition5});
            this.gvAutofind.GridControl = this.gridControl1;
            this.gvAutofind.Name = "gvAutofind";
            this.gvAutofind.OptionsCustomization.AllowGroup = false;
            this.gvAutofind.OptionsView.ShowDetailButtons = false;
            this.gvAutofind.OptionsView.ShowGroupPanel = false;
            this.gvAutofind.OptionsView.ShowViewCaption = true;
            this.gvAutofind.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSRCLoc, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvAutofind.VertScrollTipFieldName = "CableNoPrefix";
            this.gvAutofind.ViewCaption = "Found Paths";
            // 
            // colCableTypeManu
            // 
            this.colCableTypeManu.FieldName = "CableTypeManu";
            this.colCableTypeManu.Name = "colCableTypeManu";
            this.colCableTypeManu.OptionsColumn.AllowEdit = false;
            this.colCableTypeManu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCableTypeManu.OptionsColumn.ReadOnly = true;
            // 
            // colCableType
            // 
            this.colCableType.FieldName = "CableType";
            this.colCableType.Name = "colCableType";
            this.colCableType.OptionsColumn.AllowEdit = false;
            this.colCableType.OptionsColumn.ReadOnly = true;
            // 
            // colCableNoPrefix
            // 
            this.colCableNoPrefix.FieldName = "CableNoPrefix";
            this.colCableNoPrefix.Name = "colCableNoPrefix";
            this.colCableNoPrefix.OptionsColumn.AllowEdit = false;
            this.colCableNoPrefix.OptionsColumn.ReadOnly = true;
            this.colCableNoPrefix.Visible = true;
            this.colCableNoPrefix.VisibleIndex = 0;
            // 
            // colCableNo
            // 
            this.colCableNo.FieldName = "CableNo";
            this.colCableNo.Name = "colCableNo";
            this.colCableNo.OptionsColumn.AllowEdit = false;
            this.colCableNo.OptionsColumn.ReadOnly = true;
            this.colCableNo.Visible = true;
            this.colCableNo.VisibleIndex = 1;
            // 
            // colSRCSys
            // 
            this.colSRCSys.FieldName = "SRCSys";
            this.colSRCSys.Name = "colSRCSys";
            this.colSRCSys.OptionsColumn.AllowEdit = false;
            this.colSRCSys.OptionsColumn.ReadOnly = true;
            this.colSRCSys.Visible = true;
            this.colSRCSys.VisibleIndex = 2;
            // 
            // colSRCPin
            // 
            this.colSRCPin.FieldName = "SRCPin";
            this.colSRCPin.Name = "colSRCPin";
            this.colSRCPin.OptionsColumn.AllowEdit = false;
            this.colSRCPin.OptionsColumn.ReadOnly = true;
            this.colSRCPin.Visible = true;
            this.colSRCPin.VisibleIndex = 4;
            // 
            // colDestSys
            // 
            this.colDestSys.FieldName = "DestSys";
            this.colDestSys.Name = "colDestSys";
            this.colDestSys.OptionsColumn.AllowEdit = false;
            this.colDestSys.OptionsColumn.ReadOnly = true;
            this.colDestSys.Visible = true;
            this.colDestSys.VisibleIndex = 3;
            // 
            // colDestPin
            // 
            this.colDestPin.FieldName = "DestPin";
            this.colDestPin.Name = "colDestPin";
            this.colDestPin.OptionsColumn.AllowEdit = false;
            this.colDestPin.OptionsColumn.ReadOnly = true;
            this.colDestPin.Visible = true;
            this.colDestPin.VisibleIndex = 5;
            // 
            // colSRCLoc
            // 
            this.colSRCLoc.FieldName = "SRCLoc";
            this.colSRCLoc.Name = "colSRCLoc";
            this.colSRCLoc.OptionsColumn.AllowEdit = false;
            this.colSRCLoc.OptionsColumn.ReadOnly = true;
            this.colSRCLoc.Visible = true;
            this.colSRCLoc.VisibleIndex = 6;
            // 
            // colDestLoc
            // 
            this.colDestLoc.FieldName = "DestLoc";
            this.colDestLoc.Name = "colDestLoc";
            this.colDestLoc.OptionsColumn.AllowEdit = false;
            this.colDestLoc.OptionsColumn.ReadOnly = true;
            this.colDestLoc.Visible = true;
            this.colDestLoc.VisibleIndex = 7;
            // 
            // colSRCConn
            // 
            this.colSRCConn.FieldName = "SRCConn";
            this.colSRCConn.Name = "colSRCConn";
            this.colSRCConn.OptionsColumn.AllowEdit = false;
            this.colSRCConn.OptionsColumn.ReadOnly = true;
            // 
            // colDestConn
            // 
            this.colDestConn.FieldName = "DestConn";
            this.colDestConn.Name = "colDestConn";
            this.colDestConn.OptionsColumn.AllowEdit = false;
            this.colDestConn.OptionsColumn.ReadOnly = true;
            // 
            // colCktStrandNumber1
            // 
            this.colCktStrandNumber1.FieldName = "CktStrandNumber";
            this.colCktStrandNumber1.Name = "colCktStrandNumber1";
            this.colCktStrandNumber1.OptionsColumn.AllowEdit = false;
            this.colCktStrandNumber1.OptionsColumn.ReadOnly = true;
            this.colCktStrandNumber1.Visible = true;
            this.colCktStrandNumber1.VisibleIndex = 8;
            // 
            // colCktOrdinal1
            // 
            this.colCktOrdinal1.FieldName = "CktOrdinal";
            this.colCktOrdinal1.Name = "colCktOrdinal1";
            this.colCktOrdinal1.OptionsColumn.AllowEdit = false;
            this.colCktOrdinal1.OptionsColumn.ReadOnly = true;
            this.colCktOrdinal1.Visible = true;
            this.colCktOrdinal1.VisibleIndex = 9;
            // 
            // colUserInt1
            // 
            this.colUserInt1.Caption = "Route Number";
            this.colUserInt1.FieldName = "UserInt1";
            this.colUserInt1.Name = "colUserInt1";
            this.colUserInt1.OptionsColumn.AllowEdit = false;
            this.colUserInt1.OptionsColumn.ReadOnly = true;
            this.colUserInt1.Visible = true;
            this.colUserInt1.VisibleIndex = 10;
            // 
            // spinCount
            // 
            this.spinCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCount.Location = new System.Drawing.Point(139, 38);
            this.spinCount.Name = "spinCount";
            this.spinCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCount.Properties.IsFloatValue = false;
            this.spinCount.Properties.Mask.EditMask = "N00";
            this.spinCount.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCount.Size = new System.Drawing.Size(317, 20);
            this.spinCount.StyleController = this.layoutControl1;
            this.spinCount.TabIndex = 22;
            // 
            // butFindCircuit
            // 
            this.butFindCircuit.Location = new System.Drawing.Point(158, 172);
            this.butFindCircuit.Name = "butFindCircuit";
            this.butFindCircuit.Size = new System.Drawing.Size(136, 22);
            this.butFindCircuit.StyleController = this.layoutControl1;
            toolTipTitleItem9.Text = "Find";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Find any possible routes between the From and To devices. ";
            superToolTip8.Items.Add(toolTipTitleItem9);
            superToolTip8.Items.Add(toolTipItem7);
            this.butFindCircuit.SuperTip = superToolTip8;
            this.butFindCircuit.TabIndex = 21;
            this.butFindCircuit.Text = "Find";
            this.butFindCircuit.Click += new System.EventHandler(this.butFindCircuit_Click);
            // 
            // butNext
            // 
            this.butNext.Enabled = false;
            this.butNext.Location = new System.Drawing.Point(790, 376);
            this.butNext.Name = "butNext";
            this.butNext.Size = new System.Drawing.Size(70, 22);
            this.butNext.StyleController = this.layoutControl1;
            this.butNext.TabIndex = 11;
            this.butNext.Text = "Next";
            this.butNext.Click += new System.EventHandler(this.butNext_Click);
            // 
            // butAddJumper
            // 
            this.butAddJumper.Enabled = false;
            this.butAddJumper.Location = new System.Drawing.Point(401, 376);
            this.butAddJumper.Name = "butAddJumper";
            this.butAddJumper.Size = new System.Drawing.Size(141, 22);
            this.butAddJumper.StyleController = this.layoutControl1;
            this.butAddJumper.TabIndex = 10;
            this.butAddJumper.Text = "Add Jumper";
            this.butAddJumper.Click += new System.EventHandler(this.butAddJumper_Click);
            // 
            // gridTo
            // 
            this.gridTo.DataSource = this.inputsCollectionBindingSource;
            this.gridTo.Location = new System.Drawing.Point(544, 195);
            this.gridTo.MainView = this.gvTo;
            this.gridTo.MinimumSize = new System.Drawing.Size(50, 135);
            this.gridTo.Name = "gridTo";
            this.gridTo.ShowOnlyPredefinedDetails = true;
            this.gridTo.Size = new System.Drawing.Size(393, 169);
            this.gridTo.TabIndex = 7;
            this.gridTo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTo});
            // 
            // inputsCollectionBindingSource
            // 
            this.inputsCollectionBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.InputsCollection);
            // 
            // gvTo
            // 
            this.gvTo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName1,
            this.colConn1,
            this.colCableNumber,
            this.colTagString1,
            this.colType1,
            this.colIsAssigned1,
            this.colIsSelected1});
            uSNRowFormatCondition6.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            uSNRowFormatCondition6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            uSNRowFormatCondition6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            uSNRowFormatCondition6.Appearance.Options.UseBackColor = true;
            uSNRowFormatCondition6.ApplyToRow = true;
            uSNRowFormatCondition6.Column = this.colIsSelected1;
            uSNRowFormatCondition6.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            uSNRowFormatCondition6.Value1 = true;
            uSNRowFormatCondition7.Appearance.BackColor = System.Drawing.Color.SeaShell;
            uSNRowFormatCondition7.Appearance.Options.UseBackColor = true;
            uSNRowFormatCondition7.ApplyToRow = true;
            uSNRowFormatCondition7.Column = this.colIsAssigned1;
            uSNRowFormatCondition7.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            uSNRowFormatCondition7.Value1 = true;
            this.gvTo.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            uSNRowFormatCondition6,
            uSNRowFormatCondition7});
            this.gvTo.GridControl = this.gridTo;
            this.gvTo.Name = "gvTo";
            this.gvTo.OptionsDetail.AllowZoomDetail = false;
            this.gvTo.OptionsDetail.EnableMasterViewMode = false;
            this.gvTo.OptionsDetail.ShowDetailTabs = false;
            this.gvTo.OptionsSelection.MultiSelect = true;
            this.gvTo.OptionsView.ShowDetailButtons = false;
            this.gvTo.OptionsView.ShowGroupPanel = false;
            this.gvTo.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvFrom_CustomDrawCell);
            this.gvTo.TopRowChanged += new System.EventHandler(this.gvFrom_TopRowChanged);
            this.gvTo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvFrom_FocusedRowChanged);
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.OptionsColumn.AllowEdit = false;
            this.colName1.OptionsColumn.AllowFocus = false;
            this.colName1.OptionsColumn.ReadOnly = true;
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            // 
            // colConn1
            // 
            this.colConn1.FieldName = "Conn";
            this.colConn1.Name = "colConn1";
            this.colConn1.OptionsColumn.AllowEdit = false;
            this.colConn1.OptionsColumn.AllowFocus = false;
            this.colConn1.OptionsColumn.ReadOnly = true;
            this.colConn1.Visible = true;
            this.colConn1.VisibleIndex = 1;
            // 
            // colCableNumber
            // 
            this.colCableNumber.Caption = "Coming From";
            this.colCableNumber.FieldName = "CableNumber";
            this.colCableNumber.Name = "colCableNumber";
            this.colCableNumber.OptionsColumn.AllowEdit = false;
            this.colCableNumber.OptionsColumn.AllowFocus = false;
            this.colCableNumber.OptionsColumn.ReadOnly = true;
            this.colCableNumber.Visible = true;
            this.colCableNumber.VisibleIndex = 2;
            // 
            // colTagString1
            // 
            this.colTagString1.Caption = "Going To";
            this.colTagString1.FieldName = "TagString";
            this.colTagString1.Name = "colTagString1";
            this.colTagString1.OptionsColumn.AllowEdit = false;
            this.colTagString1.OptionsColumn.AllowFocus = false;
            this.colTagString1.OptionsColumn.ReadOnly = true;
            this.colTagString1.Visible = true;
            this.colTagString1.VisibleIndex = 3;
            // 
            // colType1
            // 
            this.colType1.FieldName = "Type";
            this.colType1.Name = "colType1";
            this.colType1.OptionsColumn.AllowEdit = false;
            this.colType1.OptionsColumn.AllowFocus = false;
            this.colType1.OptionsColumn.ReadOnly = true;
            // 
            // gridFrom
            // 
            this.gridFrom.DataSource = this.outputsCollectionBindingSource;
            this.gridFrom.Location = new System.Drawing.Point(24, 195);
            this.gridFrom.MainView = this.gvFrom;
            this.gridFrom.MinimumSize = new System.Drawing.Size(50, 135);
            this.gridFrom.Name = "gridFrom";
            this.gridFrom.Size = new System.Drawing.Size(371, 169);
            this.gridFrom.TabIndex = 6;
            this.gridFrom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFrom});
            // 
            // outputsCollectionBindingSource
            // 
            this.outputsCollectionBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.OutputsCollection);
            // 
            // gvFrom
            // 
            this.gvFrom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTagString,
            this.colConn,
            this.colName,
            this.colType,
            this.colIsAssigned,
            this.colIsSelected,
            this.colCableNumber1});
            uSNRowFormatCondition8.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            uSNRowFormatCondition8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            uSNRowFormatCondition8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            uSNRowFormatCondition8.Appearance.Options.UseBackColor = true;
            uSNRowFormatCondition8.ApplyToRow = true;
            uSNRowFormatCondition8.Column = this.colIsSelected;
            uSNRowFormatCondition8.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            uSNRowFormatCondition8.Value1 = true;
            uSNRowFormatCondition9.Appearance.BackColor = System.Drawing.Color.SeaShell;
            uSNRowFormatCondition9.Appearance.Options.UseBackColor = true;
            uSNRowFormatCondition9.ApplyToRow = true;
            uSNRowFormatCondition9.Column = this.colIsAssigned;
            uSNRowFormatCondition9.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            uSNRowFormatCondition9.Value1 = true;
            this.gvFrom.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            uSNRowFormatCondition8,
            uSNRowFormatCondition9});
            this.gvFrom.GridControl = this.gridFrom;
            this.gvFrom.Name = "gvFrom";
            this.gvFrom.OptionsDetail.AllowZoomDetail = false;
            this.gvFrom.OptionsDetail.EnableMasterViewMode = false;
            this.gvFrom.OptionsDetail.ShowDetailTabs = false;
            this.gvFrom.OptionsSelection.MultiSelect = true;
            this.gvFrom.OptionsView.ShowDetailButtons = false;
            this.gvFrom.OptionsView.ShowGroupPanel = false;
            this.gvFrom.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvFrom_CustomDrawCell);
            this.gvFrom.TopRowChanged += new System.EventHandler(this.gvFrom_TopRowChanged);
            this.gvFrom.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvFrom_SelectionChanged);
            this.gvFrom.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvFrom_FocusedRowChanged);
            // 
            // colTagString
            // 
            this.colTagString.Caption = "Coming From";
            this.colTagString.FieldName = "TagString";
            this.colTagString.Name = "colTagString";
            this.colTagString.OptionsColumn.AllowEdit = false;
            this.colTagString.OptionsColumn.AllowFocus = false;
            this.colTagString.OptionsColumn.ReadOnly = true;
            this.colTagString.Visible = true;
            this.colTagString.VisibleIndex = 0;
            // 
            // colConn
            // 
            this.colConn.FieldName = "Conn";
            this.colConn.Name = "colConn";
            this.colConn.OptionsColumn.AllowEdit = false;
            this.colConn.OptionsColumn.AllowFocus = false;
            this.colConn.OptionsColumn.ReadOnly = true;
            this.colConn.Visible = true;
            this.colConn.VisibleIndex = 1;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.AllowFocus = false;
            this.colType.OptionsColumn.ReadOnly = true;
            // 
            // colCableNumber1
            // 
            this.colCableNumber1.Caption = "Status";
            this.colCableNumber1.FieldName = "CableNumber";
            this.colCableNumber1.Name = "colCableNumber1";
            // 
            // lueMasterSrcSys
            // 
            this.lueMasterSrcSys.Location = new System.Drawing.Point(200, 64);
            this.lueMasterSrcSys.Name = "lueMasterSrcSys";
            toolTipTitleItem10.Text = "Refresh Dropdown";
            superToolTip9.Items.Add(toolTipTitleItem10);
            this.lueMasterSrcSys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, superToolTip9, true)});
            this.lueMasterSrcSys.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sysname", "Sysname", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QualifiedLocation", "Qualified Location", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Manufacturer", "Manufacturer", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EquipmentName", "Equipment Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueMasterSrcSys.Properties.DataSource = this.systemsCollectionBindingSource;
            this.lueMasterSrcSys.Properties.DisplayMember = "Sysname";
            this.lueMasterSrcSys.Properties.NullText = "";
            this.lueMasterSrcSys.Properties.NullValuePrompt = "First Enter the Originating Equipment";
            this.lueMasterSrcSys.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueMasterSrcSys.Properties.ValueMember = "SysNameGUID";
            this.lueMasterSrcSys.Size = new System.Drawing.Size(257, 20);
            this.lueMasterSrcSys.StyleController = this.layoutControl1;
            this.lueMasterSrcSys.TabIndex = 16;
            this.lueMasterSrcSys.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueMasterSrcSys_Properties_ButtonClick);
            this.lueMasterSrcSys.EditValueChanged += new System.EventHandler(this.lueMasterSrcSys_EditValueChanged);
            // 
            // lueMasterDestSys
            // 
            this.lueMasterDestSys.Location = new System.Drawing.Point(669, 64);
            this.lueMasterDestSys.Name = "lueMasterDestSys";
            toolTipTitleItem11.Text = "Refresh Dropdown";
            superToolTip10.Items.Add(toolTipTitleItem11);
            this.lueMasterDestSys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, superToolTip10, true)});
            this.lueMasterDestSys.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sysname", "Sysname", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QualifiedLocation", "Qualified Location", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Manufacturer", "Manufacturer", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EquipmentName", "Equipment Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueMasterDestSys.Properties.DataSource = this.systemsCollectionBindingSource;
            this.lueMasterDestSys.Properties.DisplayMember = "Sysname";
            this.lueMasterDestSys.Properties.NullText = "";
            this.lueMasterDestSys.Properties.NullValuePrompt = "Then Me";
            this.lueMasterDestSys.Properties.NullValuePromptShowForEmptyValue = true;
            this.lueMasterDestSys.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueMasterDestSys.Properties.ValueMember = "SysNameGUID";
            this.lueMasterDestSys.Size = new System.Drawing.Size(280, 20);
            this.lueMasterDestSys.StyleController = this.layoutControl1;
            this.lueMasterDestSys.TabIndex = 17;
            this.lueMasterDestSys.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueMasterSrcSys_Properties_ButtonClick);
            this.lueMasterDestSys.EditValueChanged += new System.EventHandler(this.lueMasterDestSys_EditValueChanged);
            // 
            // lueCustomer
            // 
            this.lueCustomer.Location = new System.Drawing.Point(783, 12);
            this.lueCustomer.Name = "lueCustomer";
            this.lueCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lueCustomer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustomerFullName", "Full Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustomerFirstName", "Customer First Name", 110, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustomerLastName", "Customer Last Name", 109, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueCustomer.Properties.DataSource = this.customersCollectionBindingSource;
            this.lueCustomer.Properties.DisplayMember = "CustomerFullName";
            this.lueCustomer.Properties.NullText = "";
            this.lueCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueCustomer.Properties.ValueMember = "Id";
            this.lueCustomer.Size = new System.Drawing.Size(166, 20);
            this.lueCustomer.StyleController = this.layoutControl1;
            this.lueCustomer.TabIndex = 13;
            this.lueCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueCustomer_ButtonClick);
            // 
            // customersCollectionBindingSource
            // 
            this.customersCollectionBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.CustomersCollection);
            // 
            // deInservice
            // 
            this.deInservice.EditValue = null;
            this.deInservice.Location = new System.Drawing.Point(587, 38);
            this.deInservice.Name = "deInservice";
            this.deInservice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deInservice.Properties.Mask.EditMask = "D";
            this.deInservice.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deInservice.Size = new System.Drawing.Size(362, 20);
            this.deInservice.StyleController = this.layoutControl1;
            this.deInservice.TabIndex = 15;
            // 
            // cboITSystem
            // 
            this.cboITSystem.Location = new System.Drawing.Point(519, 12);
            this.cboITSystem.Name = "cboITSystem";
            this.cboITSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cboITSystem.Size = new System.Drawing.Size(209, 20);
            this.cboITSystem.StyleController = this.layoutControl1;
            this.cboITSystem.TabIndex = 14;
            this.cboITSystem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboITSystem_ButtonClick);
            // 
            // beSrcCFE
            // 
            this.beSrcCFE.Location = new System.Drawing.Point(200, 88);
            this.beSrcCFE.MenuManager = this.barManager1;
            this.beSrcCFE.Name = "beSrcCFE";
            this.beSrcCFE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.beSrcCFE.Properties.CloseOnLostFocus = false;
            this.beSrcCFE.Properties.CloseOnOuterMouseClick = false;
            this.beSrcCFE.Properties.PopupControl = this.popupCFE;
            this.beSrcCFE.Size = new System.Drawing.Size(257, 20);
            this.beSrcCFE.StyleController = this.layoutControl1;
            this.beSrcCFE.TabIndex = 58;
            this.beSrcCFE.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.beSrcCFE_QueryCloseUp);
            this.beSrcCFE.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.beSrcCFE_QueryPopUp);
            this.beSrcCFE.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.beSrcCFE_CloseUp);
            // 
            // popupCFE
            // 
            this.popupCFE.Controls.Add(this.ucAddCFE1);
            this.popupCFE.Location = new System.Drawing.Point(969, 27);
            this.popupCFE.Name = "popupCFE";
            this.popupCFE.Size = new System.Drawing.Size(635, 176);
            this.popupCFE.TabIndex = 4;
            // 
            // ucAddCFE1
            // 
            this.ucAddCFE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAddCFE1.Location = new System.Drawing.Point(0, 0);
            this.ucAddCFE1.Name = "ucAddCFE1";
            this.ucAddCFE1.SelectedSystem = null;
            this.ucAddCFE1.Size = new System.Drawing.Size(635, 176);
            this.ucAddCFE1.TabIndex = 0;
            // 
            // beDestCFE
            // 
            this.beDestCFE.Location = new System.Drawing.Point(669, 88);
            this.beDestCFE.MenuManager = this.barManager1;
            this.beDestCFE.Name = "beDestCFE";
            this.beDestCFE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.beDestCFE.Properties.CloseOnLostFocus = false;
            this.beDestCFE.Properties.CloseOnOuterMouseClick = false;
            this.beDestCFE.Size = new System.Drawing.Size(280, 20);
            this.beDestCFE.StyleController = this.layoutControl1;
            this.beDestCFE.TabIndex = 59;
            this.beDestCFE.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.beSrcCFE_QueryCloseUp);
            this.beDestCFE.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.beSrcCFE_QueryPopUp);
            this.beDestCFE.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.beSrcCFE_CloseUp);
            this.beDestCFE.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.beDestCFE_Closed);
            this.beDestCFE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beDestCFE_ButtonClick);
            // 
            // beCircuitName
            // 
            this.beCircuitName.EditValue = new decimal(new int[] {
            1001,
            0,
            0,
            0});
            this.beCircuitName.Location = new System.Drawing.Point(139, 12);
            this.beCircuitName.Name = "beCircuitName";
            this.beCircuitName.Size = new System.Drawing.Size(317, 20);
            this.beCircuitName.StyleController = this.layoutControl1;
            this.beCircuitName.TabIndex = 4;
            this.beCircuitName.Validated += new System.EventHandler(this.beCircuitName_Validated);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.butGetFromAuto;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(115, 26);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.butSendToAuto;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(225, 26);
            this.layoutControlItem32.Text = "layoutControlItem32";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextToControlDistance = 0;
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.vdPropertyGrid1;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(624, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(293, 463);
            this.layoutControlItem27.Text = "layoutControlItem27";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextToControlDistance = 0;
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.theTabbedGroup,
            this.simpleSeparator1,
            this.layoutControlItem11,
            this.layoutControlItem15,
            this.layoutControlItem35,
            this.layoutControlItem39,
            this.simpleSeparator4,
            this.simpleSeparator7,
            this.layoutControlItem41,
            this.layoutControlItem40,
            this.layoutControlItem42,
            this.layoutControlItem43});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(961, 627);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.beCircuitName;
            this.layoutControlItem1.CustomizationFormText = "Circuit Number/Name";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(448, 24);
            this.layoutControlItem1.Text = "Circuit Number/Name*";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lueCustomer;
            this.layoutControlItem10.CustomizationFormText = "Owner";
            this.layoutControlItem10.Location = new System.Drawing.Point(720, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem10.Text = "Customer";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(46, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.deInservice;
            this.layoutControlItem12.CustomizationFormText = "In Service Date";
            this.layoutControlItem12.Location = new System.Drawing.Point(448, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(493, 24);
            this.layoutControlItem12.Text = "In Service Date";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lueMasterSrcSys;
            this.layoutControlItem13.CustomizationFormText = "Master Source";
            this.layoutControlItem13.Location = new System.Drawing.Point(188, 52);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lueMasterDestSys;
            this.layoutControlItem14.CustomizationFormText = "Master Destination";
            this.layoutControlItem14.Location = new System.Drawing.Point(657, 52);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem14.Text = "Final Destination* (named equipment)";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // theTabbedGroup
            // 
            this.theTabbedGroup.CustomizationFormText = "tabbedControlGroup1";
            this.theTabbedGroup.Location = new System.Drawing.Point(0, 102);
            this.theTabbedGroup.Name = "theTabbedGroup";
            this.theTabbedGroup.SelectedTabPage = this.groupAuto;
            this.theTabbedGroup.SelectedTabPageIndex = 1;
            this.theTabbedGroup.Size = new System.Drawing.Size(941, 505);
            this.theTabbedGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupManual,
            this.groupAuto,
            this.groupPreview});
            this.theTabbedGroup.Text = "theTabbedGroup";
            this.theTabbedGroup.SelectedPageChanging += new DevExpress.XtraLayout.LayoutTabPageChangingEventHandler(this.tabbedControlGroup1_SelectedPageChanging);
            // 
            // groupAuto
            // 
            this.groupAuto.CustomizationFormText = "Find Circuit";
            this.groupAuto.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem18,
            this.layoutControlItem34,
            this.layoutControlItem17,
            this.layoutControlItem36,
            this.layoutControlItem38,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem37,
            this.layoutControlItem49});
            this.groupAuto.Location = new System.Drawing.Point(0, 0);
            this.groupAuto.Name = "groupAuto";
            this.groupAuto.Size = new System.Drawing.Size(917, 459);
            this.groupAuto.Text = "Path Finder";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.gridControl1;
            this.layoutControlItem19.CustomizationFormText = "Proposed Path";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(917, 385);
            this.layoutControlItem19.Text = "Proposed Path";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lueFirstSys;
            this.layoutControlItem21.CustomizationFormText = "First Patch Panel";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(401, 24);
            this.layoutControlItem21.Text = "From";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lueLastSys;
            this.layoutControlItem22.CustomizationFormText = "Last Patch Panel";
            this.layoutControlItem22.Location = new System.Drawing.Point(401, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(516, 24);
            this.layoutControlItem22.Text = "Last Existing";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.cboUsePassNumber;
            this.layoutControlItem18.CustomizationFormText = "Use Pass Number";
            this.layoutControlItem18.Location = new System.Drawing.Point(402, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(202, 26);
            this.layoutControlItem18.Text = "Use Route Number";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.ceShowBBOnly;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(402, 50);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem34.Text = "layoutControlItem34";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextToControlDistance = 0;
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.butFindCircuit;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.FillControlToClientArea = false;
            this.layoutControlItem17.ImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem17.Location = new System.Drawing.Point(134, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CaptionOnly;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.butAddFromAuto;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(604, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(313, 26);
            this.layoutControlItem36.Text = "layoutControlItem36";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextToControlDistance = 0;
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.ceOneWinner;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(604, 50);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextToControlDistance = 0;
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.spinSearchDepth;
            this.layoutControlItem45.CustomizationFormText = "Search Depth";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(156, 24);
            this.layoutControlItem45.Text = "Search Depth";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.spinMaxIterations;
            this.layoutControlItem46.CustomizationFormText = "Max Iterations";
            this.layoutControlItem46.Location = new System.Drawing.Point(156, 50);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem46.Text = "Search Width";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(64, 13);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.ceShortest;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem47.Location = new System.Drawing.Point(764, 50);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(153, 24);
            this.layoutControlItem47.Text = "layoutControlItem47";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextToControlDistance = 0;
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.ceShowAll;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(310, 50);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(92, 24);
            this.layoutControlItem48.Text = "layoutControlItem48";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextToControlDistance = 0;
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.spinStartingOrdinal;
            this.layoutControlItem37.CustomizationFormText = "Starting Ordinal";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(134, 26);
            this.layoutControlItem37.Text = "Starting Ordinal";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(75, 13);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.butCancelSearch;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(274, 24);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(128, 26);
            this.layoutControlItem49.Text = "layoutControlItem49";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextToControlDistance = 0;
            this.layoutControlItem49.TextVisible = false;
            // 
            // groupManual
            // 
            this.groupManual.CustomizationFormText = "Manually Find Circuit";
            this.groupManual.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForGridFrom,
            this.lblJumperInfo,
            this.ItemForGridTo,
            this.splitRight,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem20,
            this.emptySpaceItem1,
            this.layoutControlItem28,
            this.layoutControlItem7,
            this.layoutControlItem23,
            this.layoutControlItem8,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.layoutControlItem4,
            this.layoutControlItem33,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.emptySpaceItem3,
            this.splitterItem2,
            this.layoutControlItem29,
            this.splitLeft,
            this.layoutControlItem9,
            this.layoutControlItem16,
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.emptySpaceItem5,
            this.layoutControlItem44,
            this.layoutControlItem50,
            this.emptySpaceItem2});
            this.groupManual.Location = new System.Drawing.Point(0, 0);
            this.groupManual.Name = "groupManual";
            this.groupManual.Size = new System.Drawing.Size(917, 459);
            this.groupManual.Text = "Build Circuit";
            // 
            // ItemForGridFrom
            // 
            this.ItemForGridFrom.Control = this.gridFrom;
            this.ItemForGridFrom.CustomizationFormText = "From";
            this.ItemForGridFrom.Location = new System.Drawing.Point(0, 47);
            this.ItemForGridFrom.Name = "ItemForGridFrom";
            this.ItemForGridFrom.Size = new System.Drawing.Size(375, 173);
            this.ItemForGridFrom.Text = "From  Ports";
            this.ItemForGridFrom.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForGridFrom.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGridFrom.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForGridFrom.TextToControlDistance = 0;
            this.ItemForGridFrom.TextVisible = false;
            // 
            // lblJumperInfo
            // 
            this.lblJumperInfo.CustomizationFormText = "LabelsimpleLabelItem1";
            this.lblJumperInfo.Location = new System.Drawing.Point(381, 0);
            this.lblJumperInfo.Name = "lblJumperInfo";
            this.lblJumperInfo.Size = new System.Drawing.Size(133, 17);
            this.lblJumperInfo.Text = "Jumper Info";
            this.lblJumperInfo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lblJumperInfo.TextSize = new System.Drawing.Size(58, 13);
            this.lblJumperInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // ItemForGridTo
            // 
            this.ItemForGridTo.Control = this.gridTo;
            this.ItemForGridTo.CustomizationFormText = "To";
            this.ItemForGridTo.Location = new System.Drawing.Point(520, 47);
            this.ItemForGridTo.Name = "ItemForGridTo";
            this.ItemForGridTo.Size = new System.Drawing.Size(397, 173);
            this.ItemForGridTo.Text = "To Ports";
            this.ItemForGridTo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForGridTo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGridTo.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForGridTo.TextToControlDistance = 0;
            this.ItemForGridTo.TextVisible = false;
            // 
            // splitRight
            // 
            this.splitRight.AllowHotTrack = true;
            this.splitRight.CustomizationFormText = "splitterItem2";
            this.splitRight.Location = new System.Drawing.Point(514, 0);
            this.splitRight.Name = "splitRight";
            this.splitRight.Size = new System.Drawing.Size(6, 220);
            this.splitRight.TrimClientAreaToControl = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridProposedManual;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 256);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(917, 177);
            this.layoutControlItem2.Text = "Proposed Cables in Circuit";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lueSystemsAtDest;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(520, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(397, 24);
            this.layoutControlItem5.Text = "Jumper to Equipment";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.beFromEquip;
            this.layoutControlItem6.CustomizationFormText = "Jumper From Equipment";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem6.Text = "Jumper From Equipment";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.ContentVisible = false;
            this.layoutControlItem20.Control = this.spinCurrentOrdinal;
            this.layoutControlItem20.CustomizationFormText = "Current Ordinal";
            this.layoutControlItem20.Location = new System.Drawing.Point(381, 41);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(133, 24);
            this.layoutControlItem20.Text = "Current Ordinal";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(74, 13);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(381, 65);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(133, 155);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.butHSegment;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(222, 228);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(155, 26);
            this.layoutControlItem28.Text = "layoutControlItem28";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextToControlDistance = 0;
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.butAddJumper;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(377, 228);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(145, 26);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.butPrev;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.butNext;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(766, 228);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 226);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(917, 2);
            this.simpleSeparator2.Text = "simpleSeparator2";
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.CustomizationFormText = "simpleSeparator3";
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 254);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(917, 2);
            this.simpleSeparator3.Text = "simpleSeparator3";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.butIncludeBBSegment;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(638, 228);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(128, 26);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.butRemove;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(136, 228);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItem33.Text = "layoutControlItem33";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextToControlDistance = 0;
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.butCommit;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(700, 433);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(143, 26);
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.butCancel;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(843, 433);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.butClearAll;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new System.Drawing.Point(115, 433);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItem30.Text = "layoutControlItem30";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextToControlDistance = 0;
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.butClearCables;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(41, 433);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem31.Text = "layoutControlItem31";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextToControlDistance = 0;
            this.layoutControlItem31.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 433);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(41, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 220);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(917, 6);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.butVirtualJumper;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(522, 228);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItem29.Text = "layoutControlItem29";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextToControlDistance = 0;
            this.layoutControlItem29.TextVisible = false;
            // 
            // splitLeft
            // 
            this.splitLeft.AllowHotTrack = true;
            this.splitLeft.CustomizationFormText = "splitterItem3";
            this.splitLeft.Location = new System.Drawing.Point(375, 0);
            this.splitLeft.Name = "splitLeft";
            this.splitLeft.Size = new System.Drawing.Size(6, 220);
            this.splitLeft.TrimClientAreaToControl = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ceShowAllOuts;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(231, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(144, 23);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.checkEdit2;
            this.layoutControlItem16.ContentVisible = false;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(709, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(208, 23);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.CustomizationFormText = "From Ports";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 24);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(231, 23);
            this.simpleLabelItem1.Text = "From Ports";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(124, 13);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.CustomizationFormText = "To Ports";
            this.simpleLabelItem2.Location = new System.Drawing.Point(520, 24);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(189, 23);
            this.simpleLabelItem2.Text = "To Ports";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(124, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(199, 433);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(501, 26);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.sbLast;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(840, 228);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(77, 26);
            this.layoutControlItem44.Text = "layoutControlItem44";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextToControlDistance = 0;
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.spinLength;
            this.layoutControlItem50.CustomizationFormText = "Length";
            this.layoutControlItem50.Location = new System.Drawing.Point(381, 17);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(92, 24);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(92, 24);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(92, 24);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "Length";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(33, 13);
            this.layoutControlItem50.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(473, 17);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(41, 24);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupPreview
            // 
            this.groupPreview.CustomizationFormText = "Preview";
            this.groupPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26});
            this.groupPreview.Location = new System.Drawing.Point(0, 0);
            this.groupPreview.Name = "groupPreview";
            this.groupPreview.Size = new System.Drawing.Size(917, 459);
            this.groupPreview.Text = "Preview";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.vdPrev;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(917, 459);
            this.layoutControlItem26.Text = "layoutControlItem26";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextToControlDistance = 0;
            this.layoutControlItem26.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 100);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(941, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cboITSystem;
            this.layoutControlItem11.CustomizationFormText = "Description";
            this.layoutControlItem11.Location = new System.Drawing.Point(448, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(272, 24);
            this.layoutControlItem11.Text = "IT System*";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(54, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.spinCount;
            this.layoutControlItem15.CustomizationFormText = "Strand Count";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(448, 24);
            this.layoutControlItem15.Text = "Strand Count*";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.beSrcCFE;
            this.layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem35.Location = new System.Drawing.Point(188, 76);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem35.Text = "layoutControlItem35";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextToControlDistance = 0;
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.beDestCFE;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(657, 76);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem39.Text = "Final Destination* CFE";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextToControlDistance = 0;
            this.layoutControlItem39.TextVisible = false;
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.CustomizationFormText = "simpleSeparator4";
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 24);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(941, 2);
            this.simpleSeparator4.Text = "simpleSeparator4";
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.CustomizationFormText = "simpleSeparator7";
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 50);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(941, 2);
            this.simpleSeparator7.Text = "simpleSeparator7";
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.ceUseSrcSys;
            this.layoutControlItem41.CustomizationFormText = "layoutControlItem41";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem41.Text = "layoutControlItem41";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextToControlDistance = 0;
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.ceUseSrcCFE;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem40.Text = "layoutControlItem40";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextToControlDistance = 0;
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.ceUseDestSys;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(449, 52);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(208, 24);
            this.layoutControlItem42.Text = "layoutControlItem42";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextToControlDistance = 0;
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.ceUseDestCFE;
            this.layoutControlItem43.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem43.Location = new System.Drawing.Point(449, 76);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(208, 24);
            this.layoutControlItem43.Text = "layoutControlItem43";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextToControlDistance = 0;
            this.layoutControlItem43.TextVisible = false;
            // 
            // cablesColBSRight
            // 
            this.cablesColBSRight.DataSource = typeof(AldaVio.ProjectFile.DAL.CablesCollection);
            // 
            // graphicalOverlay1
            // 
            this.graphicalOverlay1.Enabled = true;
            this.graphicalOverlay1.Paint += new System.EventHandler<System.Windows.Forms.PaintEventArgs>(this.graphicalOverlay1_Paint);
            // 
            // frmNewCircuit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1325, 633);
            this.Controls.Add(this.popupCFE);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmNewCircuit";
            this.Text = "frmNewCircuit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNewCircuit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNewCircuit_FormClosed);
            this.Load += new System.EventHandler(this.frmNewCircuit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShortest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxIterations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSearchDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOneWinner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseDestCFE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseDestSys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseSrcSys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseSrcCFE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartingOrdinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowBBOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsePassNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowAllOuts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCurrentOrdinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beFromEquip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSystemsAtDest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemsAtDestBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProposedManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewCablesColBSManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProposedManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLastSys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemsCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFirstSys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cablesColBSLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAutofind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMasterSrcSys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMasterDestSys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customersCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInservice.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInservice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboITSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSrcCFE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCFE)).EndInit();
            this.popupCFE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.beDestCFE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCircuitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.theTabbedGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGridFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblJumperInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGridTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cablesColBSRight)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
