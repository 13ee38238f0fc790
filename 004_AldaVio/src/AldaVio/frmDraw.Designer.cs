// The designer part of frmDraw, which no file held: InitializeComponent creates the drawing window's
// bar manager with its menu, tool bars and status bar (merged into the main window's bars when the
// drawing is shown), the right-click menu and its cable and insert sub-menus, the timers, and the
// scrollable drawing control with its rulers and scroll bars (007_wcControls), and wires the handlers
// the pieces tie to them. Captions come at run time (xlate translates each bar item by its Name).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace AldaVio
{
    partial class frmDraw
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            this.MainBar = new Bar();
            this.DockControlTop = new BarDockControl();
            this.DockControlBottom = new BarDockControl();
            this.DockControlLeft = new BarDockControl();
            this.DockControlRight = new BarDockControl();
            this.MenuFileGroup = new BarSubItem();
            this.MenuEditGroup = new BarSubItem();
            this.MenuViewGroup = new BarSubItem();
            this.ButtonItem01 = new BarButtonItem();
            this.ButtonItem02 = new BarButtonItem();
            this.ButtonItem03 = new BarButtonItem();
            this.ButtonItem04 = new BarButtonItem();
            this.MenuGroup05 = new BarSubItem();
            this.ButtonItem06 = new BarButtonItem();
            this.MenuGroup07 = new BarSubItem();
            this.ButtonItem08 = new BarButtonItem();
            this.ButtonItem09 = new BarButtonItem();
            this.ButtonItem10 = new BarButtonItem();
            this.ButtonItem11 = new BarButtonItem();
            this.MenuGroup12 = new BarSubItem();
            this.ButtonItem13 = new BarButtonItem();
            this.ButtonItem14 = new BarButtonItem();
            this.ButtonItem15 = new BarButtonItem();
            this.ButtonItem16 = new BarButtonItem();
            this.ButtonItem17 = new BarButtonItem();
            this.ButtonItem18 = new BarButtonItem();
            this.ButtonItem19 = new BarButtonItem();
            this.ButtonItem20 = new BarButtonItem();
            this.MenuGroup21 = new BarSubItem();
            this.ToolbarListItem22 = new BarToolbarsListItem();
            this.ButtonItem23 = new BarButtonItem();
            this.ButtonItem24 = new BarButtonItem();
            this.ButtonItem25 = new BarButtonItem();
            this.ButtonItem26 = new BarButtonItem();
            this.ButtonItem27 = new BarButtonItem();
            this.ButtonItem28 = new BarButtonItem();
            this.ButtonItem29 = new BarButtonItem();
            this.ButtonItem30 = new BarButtonItem();
            this.ButtonItem31 = new BarButtonItem();
            this.ToolbarA = new Bar();
            this.ToolbarB = new Bar();
            this.ButtonItem32 = new BarButtonItem();
            this.EditItem33 = new BarEditItem();
            this.ComboRepository34 = new RepositoryItemComboBox();
            this.ButtonItem35 = new BarButtonItem();
            this.ItemsBar = new Bar();
            this.ListItem36 = new BarListItem();
            this.MenuGroup37 = new BarSubItem();
            this.ButtonItem38 = new BarButtonItem();
            this.barAndDockingController1 = new BarAndDockingController(this.Components);
            this.barManager1 = new BarManager(this.Components);
            this.ButtonItem39 = new BarButtonItem();
            this.ButtonItem40 = new BarButtonItem();
            this.ButtonItem41 = new BarButtonItem();
            this.ButtonItem42 = new BarButtonItem();
            this.ButtonItem43 = new BarButtonItem();
            this.HitR80bBHJ = new BarCheckItem();
            this.CheckItem45 = new BarCheckItem();
            this.CheckItem46 = new BarCheckItem();
            this.CenterItem = new BarCheckItem();
            this.CheckItem48 = new BarCheckItem();
            this.CheckItem49 = new BarCheckItem();
            this.CheckItem50 = new BarCheckItem();
            this.Mi0RiroKK1 = new BarCheckItem();
            this.CheckItem52 = new BarCheckItem();
            this.CheckItem53 = new BarCheckItem();
            this.CheckItem54 = new BarCheckItem();
            this.ApparentIntersectionItem = new BarCheckItem();
            this.CheckItem56 = new BarCheckItem();
            this.AllOsnapsItem = new BarCheckItem();
            this.MenuGroup58 = new BarSubItem();
            this.ButtonItem59 = new BarButtonItem();
            this.ToolbarD = new Bar();
            this.ToolbarE = new Bar();
            this.ButtonItem60 = new BarButtonItem();
            this.ButtonItem61 = new BarButtonItem();
            this.ButtonItem62 = new BarButtonItem();
            this.ButtonItem63 = new BarButtonItem();
            this.ButtonItem64 = new BarButtonItem();
            this.ButtonItem65 = new BarButtonItem();
            this.ButtonItem66 = new BarButtonItem();
            this.ButtonItem67 = new BarButtonItem();
            this.ButtonItem68 = new BarButtonItem();
            this.ButtonItem69 = new BarButtonItem();
            this.ButtonItem70 = new BarButtonItem();
            this.ButtonItem71 = new BarButtonItem();
            this.ButtonItem72 = new BarButtonItem();
            this.ButtonItem73 = new BarButtonItem();
            this.ButtonItem74 = new BarButtonItem();
            this.ButtonItem75 = new BarButtonItem();
            this.ButtonItem76 = new BarButtonItem();
            this.ButtonItem77 = new BarButtonItem();
            this.ButtonItem78 = new BarButtonItem();
            this.MenuGroup79 = new BarSubItem();
            this.ButtonItem80 = new BarButtonItem();
            this.MenuGroup81 = new BarSubItem();
            this.ButtonItem82 = new BarButtonItem();
            this.ButtonItem83 = new BarButtonItem();
            this.ButtonItem84 = new BarButtonItem();
            this.MenuGroup85 = new BarSubItem();
            this.ButtonItem86 = new BarButtonItem();
            this.MenuGroup87 = new BarSubItem();
            this.ButtonItem88 = new BarButtonItem();
            this.ButtonItem89 = new BarButtonItem();
            this.MenuGroup90 = new BarSubItem();
            this.ButtonItem91 = new BarButtonItem();
            this.ButtonItem92 = new BarButtonItem();
            this.ButtonItem93 = new BarButtonItem();
            this.ButtonItem94 = new BarButtonItem();
            this.PopupMenuA = new PopupMenu(this.Components);
            this.ToolbarF = new Bar();
            this.ToolbarG = new Bar();
            this.ButtonItem95 = new BarButtonItem();
            this.ButtonItem96 = new BarButtonItem();
            this.MenuGroup97 = new BarSubItem();
            this.ButtonItem98 = new BarButtonItem();
            this.ButtonItem99 = new BarButtonItem();
            this.ButtonItem100 = new BarButtonItem();
            this.ButtonItem101 = new BarButtonItem();
            this.ButtonItem102 = new BarButtonItem();
            this.ButtonItem103 = new BarButtonItem();
            this.ButtonItem104 = new BarButtonItem();
            this.MenuGroup105 = new BarSubItem();
            this.ButtonItem106 = new BarButtonItem();
            this.ButtonItem107 = new BarButtonItem();
            this.ButtonItem108 = new BarButtonItem();
            this.MenuGroup109 = new BarSubItem();
            this.ButtonItem110 = new BarButtonItem();
            this.ButtonItem111 = new BarButtonItem();
            this.ButtonItem112 = new BarButtonItem();
            this.ButtonItem113 = new BarButtonItem();
            this.ButtonItem114 = new BarButtonItem();
            this.MenuGroup115 = new BarSubItem();
            this.ButtonItem116 = new BarButtonItem();
            this.ButtonItem117 = new BarButtonItem();
            this.ButtonItem118 = new BarButtonItem();
            this.ButtonItem119 = new BarButtonItem();
            this.ButtonItem120 = new BarButtonItem();
            this.ButtonItem121 = new BarButtonItem();
            this.MenuGroup122 = new BarSubItem();
            this.ButtonItem123 = new BarButtonItem();
            this.ButtonItem124 = new BarButtonItem();
            this.ButtonItem125 = new BarButtonItem();
            this.ButtonItem126 = new BarButtonItem();
            this.ButtonItem127 = new BarButtonItem();
            this.MenuGroup128 = new BarSubItem();
            this.ButtonItem129 = new BarButtonItem();
            this.ButtonItem130 = new BarButtonItem();
            this.CheckItem131 = new BarCheckItem();
            this.CheckItem132 = new BarCheckItem();
            this.CheckItem133 = new BarCheckItem();
            this.IDErbe72Hg = new BarCheckItem();
            this.lusr4Rc99O = new BarStaticItem();
            this.ToolbarH = new Bar();
            this.ButtonItem136 = new BarButtonItem();
            this.ButtonItem137 = new BarButtonItem();
            this.ButtonItem138 = new BarButtonItem();
            this.ButtonItem139 = new BarButtonItem();
            this.ButtonItem140 = new BarButtonItem();
            this.MenuGroup141 = new BarSubItem();
            this.ToolbarListItem142 = new BarToolbarsListItem();
            this.ButtonItem143 = new BarButtonItem();
            this.CheckItem144 = new BarCheckItem();
            this.ButtonItem145 = new BarButtonItem();
            this.ButtonItem146 = new BarButtonItem();
            this.ButtonItem147 = new BarButtonItem();
            this.ButtonItem148 = new BarButtonItem();
            this.ButtonItem149 = new BarButtonItem();
            this.ButtonItem150 = new BarButtonItem();
            this.ButtonItem151 = new BarButtonItem();
            this.ButtonItem152 = new BarButtonItem();
            this.ButtonItem153 = new BarButtonItem();
            this.ButtonItem154 = new BarButtonItem();
            this.ButtonItem155 = new BarButtonItem();
            this.ButtonItem156 = new BarButtonItem();
            this.ButtonItem157 = new BarButtonItem();
            this.ButtonItem158 = new BarButtonItem();
            this.ButtonItem159 = new BarButtonItem();
            this.CheckItem160 = new BarCheckItem();
            this.ButtonItem161 = new BarButtonItem();
            this.ButtonItem162 = new BarButtonItem();
            this.ButtonItem163 = new BarButtonItem();
            this.ButtonItem164 = new BarButtonItem();
            this.ButtonItem165 = new BarButtonItem();
            this.ButtonItem166 = new BarButtonItem();
            this.ButtonItem167 = new BarButtonItem();
            this.ToolbarI = new Bar();
            this.ButtonItem168 = new BarButtonItem();
            this.ButtonItem169 = new BarButtonItem();
            this.imageList1 = new ImageList(this.Components);
            this.ContextMenu = new PopupMenu(this.Components);
            this.popAldaVioCable = new PopupMenu(this.Components);
            this.popAldaVioInsert = new PopupMenu(this.Components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.Components);
            this.TimerA = new System.Windows.Forms.Timer(this.Components);
            this.TimerB = new System.Windows.Forms.Timer(this.Components);
            this.ButtonItem170 = new BarButtonItem();
            this.ButtonItem171 = new BarButtonItem();
            this.TimerC = new System.Windows.Forms.Timer(this.Components);
            this.TimerD = new System.Windows.Forms.Timer(this.Components);
            this.ButtonItem172 = new BarButtonItem();
            this.ButtonItem173 = new BarButtonItem();
            this.ButtonItem174 = new BarButtonItem();
            this.ButtonItem175 = new BarButtonItem();
            this.ButtonItem176 = new BarButtonItem();
            this.ButtonItem177 = new BarButtonItem();
            this.ButtonItem178 = new BarButtonItem();
            this.ButtonItem179 = new BarButtonItem();
            this.ButtonItem180 = new BarButtonItem();
            this.vdScrollableControl1 = new wcControls.wcScrollableControl();
            this.ButtonItem181 = new BarButtonItem();
            this.MenuGroup182 = new BarSubItem();
            this.ButtonItem183 = new BarButtonItem();
            this.ButtonItem184 = new BarButtonItem();
            this.ButtonItem185 = new BarButtonItem();
            this.CheckItem186 = new BarCheckItem();
            this.CheckItem187 = new BarCheckItem();
            this.CheckItem188 = new BarCheckItem();
            this.MenuGroup189 = new BarSubItem();
            this.ButtonItem190 = new BarButtonItem();
            this.ButtonItem191 = new BarButtonItem();
            this.TimerE = new System.Windows.Forms.Timer(this.Components);
            this.ButtonItem192 = new BarButtonItem();
            this.ButtonItem193 = new BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboRepository34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAldaVioCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAldaVioInsert)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.MainBar,
            this.ToolbarA,
            this.ToolbarB,
            this.ItemsBar,
            this.ToolbarD,
            this.ToolbarE,
            this.ToolbarF,
            this.ToolbarG,
            this.ToolbarH,
            this.ToolbarI});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.DockControlTop);
            this.barManager1.DockControls.Add(this.DockControlBottom);
            this.barManager1.DockControls.Add(this.DockControlLeft);
            this.barManager1.DockControls.Add(this.DockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuFileGroup,
            this.MenuEditGroup,
            this.MenuViewGroup,
            this.ButtonItem01,
            this.ButtonItem02,
            this.ButtonItem03,
            this.ButtonItem04,
            this.MenuGroup05,
            this.ButtonItem06,
            this.MenuGroup07,
            this.ButtonItem08,
            this.ButtonItem09,
            this.ButtonItem10,
            this.ButtonItem11,
            this.MenuGroup12,
            this.ButtonItem13,
            this.ButtonItem14,
            this.ButtonItem15,
            this.ButtonItem16,
            this.ButtonItem17,
            this.ButtonItem18,
            this.ButtonItem19,
            this.ButtonItem20,
            this.MenuGroup21,
            this.ToolbarListItem22,
            this.ButtonItem23,
            this.ButtonItem24,
            this.ButtonItem25,
            this.ButtonItem26,
            this.ButtonItem27,
            this.ButtonItem28,
            this.ButtonItem29,
            this.ButtonItem30,
            this.ButtonItem31,
            this.ButtonItem32,
            this.EditItem33,
            this.ButtonItem35,
            this.ListItem36,
            this.MenuGroup37,
            this.ButtonItem38,
            this.ButtonItem39,
            this.ButtonItem40,
            this.ButtonItem41,
            this.ButtonItem42,
            this.ButtonItem43,
            this.HitR80bBHJ,
            this.CheckItem45,
            this.CheckItem46,
            this.CenterItem,
            this.CheckItem48,
            this.CheckItem49,
            this.CheckItem50,
            this.Mi0RiroKK1,
            this.CheckItem52,
            this.CheckItem53,
            this.CheckItem54,
            this.ApparentIntersectionItem,
            this.CheckItem56,
            this.AllOsnapsItem,
            this.MenuGroup58,
            this.ButtonItem59,
            this.ButtonItem60,
            this.ButtonItem61,
            this.ButtonItem62,
            this.ButtonItem63,
            this.ButtonItem64,
            this.ButtonItem65,
            this.ButtonItem66,
            this.ButtonItem67,
            this.ButtonItem68,
            this.ButtonItem69,
            this.ButtonItem70,
            this.ButtonItem71,
            this.ButtonItem72,
            this.ButtonItem73,
            this.ButtonItem74,
            this.ButtonItem75,
            this.ButtonItem76,
            this.ButtonItem77,
            this.ButtonItem78,
            this.MenuGroup79,
            this.ButtonItem80,
            this.MenuGroup81,
            this.ButtonItem82,
            this.ButtonItem83,
            this.ButtonItem84,
            this.MenuGroup85,
            this.ButtonItem86,
            this.MenuGroup87,
            this.ButtonItem88,
            this.ButtonItem89,
            this.MenuGroup90,
            this.ButtonItem91,
            this.ButtonItem92,
            this.ButtonItem93,
            this.ButtonItem94,
            this.ButtonItem95,
            this.ButtonItem96,
            this.MenuGroup97,
            this.ButtonItem98,
            this.ButtonItem99,
            this.ButtonItem100,
            this.ButtonItem101,
            this.ButtonItem102,
            this.ButtonItem103,
            this.ButtonItem104,
            this.MenuGroup105,
            this.ButtonItem106,
            this.ButtonItem107,
            this.ButtonItem108,
            this.MenuGroup109,
            this.ButtonItem110,
            this.ButtonItem111,
            this.ButtonItem112,
            this.ButtonItem113,
            this.ButtonItem114,
            this.MenuGroup115,
            this.ButtonItem116,
            this.ButtonItem117,
            this.ButtonItem118,
            this.ButtonItem119,
            this.ButtonItem120,
            this.ButtonItem121,
            this.MenuGroup122,
            this.ButtonItem123,
            this.ButtonItem124,
            this.ButtonItem125,
            this.ButtonItem126,
            this.ButtonItem127,
            this.MenuGroup128,
            this.ButtonItem129,
            this.ButtonItem130,
            this.CheckItem131,
            this.CheckItem132,
            this.CheckItem133,
            this.IDErbe72Hg,
            this.lusr4Rc99O,
            this.ButtonItem136,
            this.ButtonItem137,
            this.ButtonItem138,
            this.ButtonItem139,
            this.ButtonItem140,
            this.MenuGroup141,
            this.ToolbarListItem142,
            this.ButtonItem143,
            this.CheckItem144,
            this.ButtonItem145,
            this.ButtonItem146,
            this.ButtonItem147,
            this.ButtonItem148,
            this.ButtonItem149,
            this.ButtonItem150,
            this.ButtonItem151,
            this.ButtonItem152,
            this.ButtonItem153,
            this.ButtonItem154,
            this.ButtonItem155,
            this.ButtonItem156,
            this.ButtonItem157,
            this.ButtonItem158,
            this.ButtonItem159,
            this.CheckItem160,
            this.ButtonItem161,
            this.ButtonItem162,
            this.ButtonItem163,
            this.ButtonItem164,
            this.ButtonItem165,
            this.ButtonItem166,
            this.ButtonItem167,
            this.ButtonItem168,
            this.ButtonItem169,
            this.ButtonItem170,
            this.ButtonItem171,
            this.ButtonItem172,
            this.ButtonItem173,
            this.ButtonItem174,
            this.ButtonItem175,
            this.ButtonItem176,
            this.ButtonItem177,
            this.ButtonItem178,
            this.ButtonItem179,
            this.ButtonItem180,
            this.ButtonItem181,
            this.MenuGroup182,
            this.ButtonItem183,
            this.ButtonItem184,
            this.ButtonItem185,
            this.CheckItem186,
            this.CheckItem187,
            this.CheckItem188,
            this.MenuGroup189,
            this.ButtonItem190,
            this.ButtonItem191,
            this.ButtonItem192,
            this.ButtonItem193});
            this.barManager1.MainMenu = this.MainBar;
            this.barManager1.MaxItemId = 195;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ComboRepository34});
            this.barManager1.StatusBar = this.ToolbarG;
            this.barManager1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBarItemClick);
            this.barManager1.EndCustomization += new System.EventHandler(this.OnSaveBarStates);
            // 
            // MainBar
            // 
            this.MainBar.BarName = "Menu";
            this.MainBar.DockCol = 0;
            this.MainBar.DockRow = 0;
            this.MainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFileGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEditGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuViewGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup05),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup07),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup12),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup21),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup37),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup58),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup79),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup81),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup85),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup87),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup90),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup97),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup105),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup109),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup115),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup122),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup128),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup141),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup182),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuGroup189)});
            // 
            // ToolbarA
            // 
            this.ToolbarA.BarName = "ToolbarA";
            this.ToolbarA.DockCol = 0;
            this.ToolbarA.DockRow = 1;
            this.ToolbarA.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            // 
            // ToolbarB
            // 
            this.ToolbarB.BarName = "ToolbarB";
            this.ToolbarB.DockCol = 0;
            this.ToolbarB.DockRow = 2;
            this.ToolbarB.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.ToolbarB.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(this.EditItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem35)});
            // 
            // ItemsBar
            // 
            this.ItemsBar.BarName = "ItemsBar";
            this.ItemsBar.DockCol = 0;
            this.ItemsBar.DockRow = 3;
            this.ItemsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.ItemsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ListItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.HitR80bBHJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem45),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem46),
            new DevExpress.XtraBars.LinkPersistInfo(this.CenterItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem48),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem49),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem50),
            new DevExpress.XtraBars.LinkPersistInfo(this.Mi0RiroKK1),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem52),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem53),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem54),
            new DevExpress.XtraBars.LinkPersistInfo(this.ApparentIntersectionItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem56),
            new DevExpress.XtraBars.LinkPersistInfo(this.AllOsnapsItem)});
            // 
            // ToolbarD
            // 
            this.ToolbarD.BarName = "ToolbarD";
            this.ToolbarD.DockCol = 0;
            this.ToolbarD.DockRow = 4;
            this.ToolbarD.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            // 
            // ToolbarE
            // 
            this.ToolbarE.BarName = "ToolbarE";
            this.ToolbarE.DockCol = 0;
            this.ToolbarE.DockRow = 5;
            this.ToolbarE.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.ToolbarE.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem60),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem61),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem62),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem63),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem64),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem65),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem66),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem67),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem68),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem69),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem70),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem71),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem72),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem73),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem74),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem75),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem76),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem77),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem78)});
            // 
            // ToolbarF
            // 
            this.ToolbarF.BarName = "ToolbarF";
            this.ToolbarF.DockCol = 0;
            this.ToolbarF.DockRow = 6;
            this.ToolbarF.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            // 
            // ToolbarG
            // 
            this.ToolbarG.BarName = "StatusBar";
            this.ToolbarG.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.ToolbarG.DockCol = 0;
            this.ToolbarG.DockRow = 0;
            this.ToolbarG.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.ToolbarG.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem95),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem96),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem131),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem132),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem133),
            new DevExpress.XtraBars.LinkPersistInfo(this.IDErbe72Hg),
            new DevExpress.XtraBars.LinkPersistInfo(this.lusr4Rc99O)});
            // 
            // ToolbarH
            // 
            this.ToolbarH.BarName = "ToolbarH";
            this.ToolbarH.DockCol = 0;
            this.ToolbarH.DockRow = 7;
            this.ToolbarH.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.ToolbarH.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem136),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem137),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem138),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem139),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem140)});
            // 
            // ToolbarI
            // 
            this.ToolbarI.BarName = "ToolbarI";
            this.ToolbarI.DockCol = 0;
            this.ToolbarI.DockRow = 8;
            this.ToolbarI.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.ToolbarI.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem168),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem169)});
            // 
            // PopupMenuA
            // 
            this.PopupMenuA.Manager = this.barManager1;
            this.PopupMenuA.Name = "PopupMenuA";
            // 
            // ContextMenu
            // 
            this.ContextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem151),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem165)});
            this.ContextMenu.Manager = this.barManager1;
            this.ContextMenu.Name = "ContextMenu";
            // 
            // popAldaVioCable
            // 
            this.popAldaVioCable.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem173)});
            this.popAldaVioCable.Manager = this.barManager1;
            this.popAldaVioCable.Name = "popAldaVioCable";
            // 
            // popAldaVioInsert
            // 
            this.popAldaVioInsert.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem170),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem171),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem172),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem174),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem175),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem176),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem177),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem178),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem179),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem180),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem181)});
            this.popAldaVioInsert.Manager = this.barManager1;
            this.popAldaVioInsert.Name = "popAldaVioInsert";
            // 
            // MenuFileGroup
            // 
            this.MenuFileGroup.Name = "MenuFileGroup";
            // 
            // MenuEditGroup
            // 
            this.MenuEditGroup.Name = "MenuEditGroup";
            // 
            // MenuViewGroup
            // 
            this.MenuViewGroup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem01),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem02),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem03),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem04)});
            this.MenuViewGroup.Name = "MenuViewGroup";
            // 
            // ButtonItem01
            // 
            this.ButtonItem01.Name = "ButtonItem01";
            // 
            // ButtonItem02
            // 
            this.ButtonItem02.Name = "ButtonItem02";
            // 
            // ButtonItem03
            // 
            this.ButtonItem03.Name = "ButtonItem03";
            // 
            // ButtonItem04
            // 
            this.ButtonItem04.Name = "ButtonItem04";
            // 
            // MenuGroup05
            // 
            this.MenuGroup05.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem06)});
            this.MenuGroup05.Name = "MenuGroup05";
            // 
            // ButtonItem06
            // 
            this.ButtonItem06.Name = "ButtonItem06";
            // 
            // MenuGroup07
            // 
            this.MenuGroup07.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem08),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem09),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem11)});
            this.MenuGroup07.Name = "MenuGroup07";
            // 
            // ButtonItem08
            // 
            this.ButtonItem08.Name = "ButtonItem08";
            this.ButtonItem08.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItem7Click);
            // 
            // ButtonItem09
            // 
            this.ButtonItem09.Name = "ButtonItem09";
            // 
            // ButtonItem10
            // 
            this.ButtonItem10.Name = "ButtonItem10";
            // 
            // ButtonItem11
            // 
            this.ButtonItem11.Name = "ButtonItem11";
            // 
            // MenuGroup12
            // 
            this.MenuGroup12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem20)});
            this.MenuGroup12.Name = "MenuGroup12";
            // 
            // ButtonItem13
            // 
            this.ButtonItem13.Name = "ButtonItem13";
            // 
            // ButtonItem14
            // 
            this.ButtonItem14.Name = "ButtonItem14";
            // 
            // ButtonItem15
            // 
            this.ButtonItem15.Name = "ButtonItem15";
            // 
            // ButtonItem16
            // 
            this.ButtonItem16.Name = "ButtonItem16";
            // 
            // ButtonItem17
            // 
            this.ButtonItem17.Name = "ButtonItem17";
            // 
            // ButtonItem18
            // 
            this.ButtonItem18.Name = "ButtonItem18";
            // 
            // ButtonItem19
            // 
            this.ButtonItem19.Name = "ButtonItem19";
            // 
            // ButtonItem20
            // 
            this.ButtonItem20.Name = "ButtonItem20";
            // 
            // MenuGroup21
            // 
            this.MenuGroup21.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolbarListItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem28),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem29),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem30),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem31)});
            this.MenuGroup21.Name = "MenuGroup21";
            // 
            // ToolbarListItem22
            // 
            this.ToolbarListItem22.Name = "ToolbarListItem22";
            // 
            // ButtonItem23
            // 
            this.ButtonItem23.Name = "ButtonItem23";
            // 
            // ButtonItem24
            // 
            this.ButtonItem24.Name = "ButtonItem24";
            // 
            // ButtonItem25
            // 
            this.ButtonItem25.Name = "ButtonItem25";
            // 
            // ButtonItem26
            // 
            this.ButtonItem26.Name = "ButtonItem26";
            // 
            // ButtonItem27
            // 
            this.ButtonItem27.Name = "ButtonItem27";
            // 
            // ButtonItem28
            // 
            this.ButtonItem28.Name = "ButtonItem28";
            // 
            // ButtonItem29
            // 
            this.ButtonItem29.Name = "ButtonItem29";
            // 
            // ButtonItem30
            // 
            this.ButtonItem30.Name = "ButtonItem30";
            // 
            // ButtonItem31
            // 
            this.ButtonItem31.Name = "ButtonItem31";
            // 
            // ButtonItem32
            // 
            this.ButtonItem32.Name = "ButtonItem32";
            // 
            // EditItem33
            // 
            this.EditItem33.Edit = this.ComboRepository34;
            this.EditItem33.Name = "EditItem33";
            // 
            // ButtonItem35
            // 
            this.ButtonItem35.Name = "ButtonItem35";
            this.ButtonItem35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InsertTextEntity);
            // 
            // ListItem36
            // 
            this.ListItem36.Name = "ListItem36";
            // 
            // MenuGroup37
            // 
            this.MenuGroup37.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem38),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem39),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem40),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem41),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem42),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem43)});
            this.MenuGroup37.Name = "MenuGroup37";
            // 
            // ButtonItem38
            // 
            this.ButtonItem38.Name = "ButtonItem38";
            // 
            // ButtonItem39
            // 
            this.ButtonItem39.Name = "ButtonItem39";
            // 
            // ButtonItem40
            // 
            this.ButtonItem40.Name = "ButtonItem40";
            // 
            // ButtonItem41
            // 
            this.ButtonItem41.Name = "ButtonItem41";
            // 
            // ButtonItem42
            // 
            this.ButtonItem42.Name = "ButtonItem42";
            // 
            // ButtonItem43
            // 
            this.ButtonItem43.Name = "ButtonItem43";
            // 
            // HitR80bBHJ
            // 
            this.HitR80bBHJ.Name = "HitR80bBHJ";
            this.HitR80bBHJ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNoneOsnapClick);
            // 
            // CheckItem45
            // 
            this.CheckItem45.Name = "CheckItem45";
            this.CheckItem45.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnEndpointOsnapClick);
            // 
            // CheckItem46
            // 
            this.CheckItem46.Name = "CheckItem46";
            this.CheckItem46.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnMidpointOsnapClick);
            // 
            // CenterItem
            // 
            this.CenterItem.Name = "CenterItem";
            this.CenterItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCenterOsnapClick);
            // 
            // CheckItem48
            // 
            this.CheckItem48.Name = "CheckItem48";
            this.CheckItem48.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNodeOsnapClick);
            // 
            // CheckItem49
            // 
            this.CheckItem49.Name = "CheckItem49";
            this.CheckItem49.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnQuadrantOsnapClick);
            // 
            // CheckItem50
            // 
            this.CheckItem50.Name = "CheckItem50";
            this.CheckItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnIntersectionOsnapClick);
            // 
            // Mi0RiroKK1
            // 
            this.Mi0RiroKK1.Name = "Mi0RiroKK1";
            this.Mi0RiroKK1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnInsertionOsnapClick);
            // 
            // CheckItem52
            // 
            this.CheckItem52.Name = "CheckItem52";
            this.CheckItem52.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPerpendicularOsnapClick);
            // 
            // CheckItem53
            // 
            this.CheckItem53.Name = "CheckItem53";
            this.CheckItem53.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTangentOsnapClick);
            // 
            // CheckItem54
            // 
            this.CheckItem54.Name = "CheckItem54";
            this.CheckItem54.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNearestOsnapClick);
            // 
            // ApparentIntersectionItem
            // 
            this.ApparentIntersectionItem.Name = "ApparentIntersectionItem";
            this.ApparentIntersectionItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnApparentIntersectionOsnapClick);
            // 
            // CheckItem56
            // 
            this.CheckItem56.Name = "CheckItem56";
            this.CheckItem56.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExtensionOsnapClick);
            // 
            // AllOsnapsItem
            // 
            this.AllOsnapsItem.Name = "AllOsnapsItem";
            this.AllOsnapsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAllOsnapClick);
            // 
            // MenuGroup58
            // 
            this.MenuGroup58.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem59)});
            this.MenuGroup58.Name = "MenuGroup58";
            // 
            // ButtonItem59
            // 
            this.ButtonItem59.Name = "ButtonItem59";
            // 
            // ButtonItem60
            // 
            this.ButtonItem60.Name = "ButtonItem60";
            // 
            // ButtonItem61
            // 
            this.ButtonItem61.Name = "ButtonItem61";
            // 
            // ButtonItem62
            // 
            this.ButtonItem62.Name = "ButtonItem62";
            // 
            // ButtonItem63
            // 
            this.ButtonItem63.Name = "ButtonItem63";
            // 
            // ButtonItem64
            // 
            this.ButtonItem64.Name = "ButtonItem64";
            // 
            // ButtonItem65
            // 
            this.ButtonItem65.Name = "ButtonItem65";
            // 
            // ButtonItem66
            // 
            this.ButtonItem66.Name = "ButtonItem66";
            // 
            // ButtonItem67
            // 
            this.ButtonItem67.Name = "ButtonItem67";
            // 
            // ButtonItem68
            // 
            this.ButtonItem68.Name = "ButtonItem68";
            // 
            // ButtonItem69
            // 
            this.ButtonItem69.Name = "ButtonItem69";
            // 
            // ButtonItem70
            // 
            this.ButtonItem70.Name = "ButtonItem70";
            // 
            // ButtonItem71
            // 
            this.ButtonItem71.Name = "ButtonItem71";
            // 
            // ButtonItem72
            // 
            this.ButtonItem72.Name = "ButtonItem72";
            // 
            // ButtonItem73
            // 
            this.ButtonItem73.Name = "ButtonItem73";
            // 
            // ButtonItem74
            // 
            this.ButtonItem74.Name = "ButtonItem74";
            // 
            // ButtonItem75
            // 
            this.ButtonItem75.Name = "ButtonItem75";
            // 
            // ButtonItem76
            // 
            this.ButtonItem76.Name = "ButtonItem76";
            // 
            // ButtonItem77
            // 
            this.ButtonItem77.Name = "ButtonItem77";
            // 
            // ButtonItem78
            // 
            this.ButtonItem78.Name = "ButtonItem78";
            // 
            // MenuGroup79
            // 
            this.MenuGroup79.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem80)});
            this.MenuGroup79.Name = "MenuGroup79";
            // 
            // ButtonItem80
            // 
            this.ButtonItem80.Name = "ButtonItem80";
            // 
            // MenuGroup81
            // 
            this.MenuGroup81.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem82),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem83),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem84)});
            this.MenuGroup81.Name = "MenuGroup81";
            // 
            // ButtonItem82
            // 
            this.ButtonItem82.Name = "ButtonItem82";
            // 
            // ButtonItem83
            // 
            this.ButtonItem83.Name = "ButtonItem83";
            // 
            // ButtonItem84
            // 
            this.ButtonItem84.Name = "ButtonItem84";
            // 
            // MenuGroup85
            // 
            this.MenuGroup85.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem86)});
            this.MenuGroup85.Name = "MenuGroup85";
            // 
            // ButtonItem86
            // 
            this.ButtonItem86.Name = "ButtonItem86";
            // 
            // MenuGroup87
            // 
            this.MenuGroup87.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem88),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem89)});
            this.MenuGroup87.Name = "MenuGroup87";
            // 
            // ButtonItem88
            // 
            this.ButtonItem88.Name = "ButtonItem88";
            // 
            // ButtonItem89
            // 
            this.ButtonItem89.Name = "ButtonItem89";
            // 
            // MenuGroup90
            // 
            this.MenuGroup90.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem91),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem92),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem93),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem94)});
            this.MenuGroup90.Name = "MenuGroup90";
            // 
            // ButtonItem91
            // 
            this.ButtonItem91.Name = "ButtonItem91";
            // 
            // ButtonItem92
            // 
            this.ButtonItem92.Name = "ButtonItem92";
            // 
            // ButtonItem93
            // 
            this.ButtonItem93.Name = "ButtonItem93";
            // 
            // ButtonItem94
            // 
            this.ButtonItem94.Name = "ButtonItem94";
            // 
            // ButtonItem95
            // 
            this.ButtonItem95.Name = "ButtonItem95";
            // 
            // ButtonItem96
            // 
            this.ButtonItem96.Name = "ButtonItem96";
            // 
            // MenuGroup97
            // 
            this.MenuGroup97.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem98),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem99),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem100),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem101),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem102),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem103),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem104)});
            this.MenuGroup97.Name = "MenuGroup97";
            // 
            // ButtonItem98
            // 
            this.ButtonItem98.Name = "ButtonItem98";
            // 
            // ButtonItem99
            // 
            this.ButtonItem99.Name = "ButtonItem99";
            // 
            // ButtonItem100
            // 
            this.ButtonItem100.Name = "ButtonItem100";
            // 
            // ButtonItem101
            // 
            this.ButtonItem101.Name = "ButtonItem101";
            // 
            // ButtonItem102
            // 
            this.ButtonItem102.Name = "ButtonItem102";
            // 
            // ButtonItem103
            // 
            this.ButtonItem103.Name = "ButtonItem103";
            // 
            // ButtonItem104
            // 
            this.ButtonItem104.Name = "ButtonItem104";
            // 
            // MenuGroup105
            // 
            this.MenuGroup105.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem106),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem107),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem108)});
            this.MenuGroup105.Name = "MenuGroup105";
            // 
            // ButtonItem106
            // 
            this.ButtonItem106.Name = "ButtonItem106";
            // 
            // ButtonItem107
            // 
            this.ButtonItem107.Name = "ButtonItem107";
            // 
            // ButtonItem108
            // 
            this.ButtonItem108.Name = "ButtonItem108";
            // 
            // MenuGroup109
            // 
            this.MenuGroup109.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem110),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem111),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem112),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem113),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem114)});
            this.MenuGroup109.Name = "MenuGroup109";
            // 
            // ButtonItem110
            // 
            this.ButtonItem110.Name = "ButtonItem110";
            // 
            // ButtonItem111
            // 
            this.ButtonItem111.Name = "ButtonItem111";
            // 
            // ButtonItem112
            // 
            this.ButtonItem112.Name = "ButtonItem112";
            // 
            // ButtonItem113
            // 
            this.ButtonItem113.Name = "ButtonItem113";
            // 
            // ButtonItem114
            // 
            this.ButtonItem114.Name = "ButtonItem114";
            // 
            // MenuGroup115
            // 
            this.MenuGroup115.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem116),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem117),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem118),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem119),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem120),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem121)});
            this.MenuGroup115.Name = "MenuGroup115";
            // 
            // ButtonItem116
            // 
            this.ButtonItem116.Name = "ButtonItem116";
            // 
            // ButtonItem117
            // 
            this.ButtonItem117.Name = "ButtonItem117";
            // 
            // ButtonItem118
            // 
            this.ButtonItem118.Name = "ButtonItem118";
            // 
            // ButtonItem119
            // 
            this.ButtonItem119.Name = "ButtonItem119";
            // 
            // ButtonItem120
            // 
            this.ButtonItem120.Name = "ButtonItem120";
            // 
            // ButtonItem121
            // 
            this.ButtonItem121.Name = "ButtonItem121";
            // 
            // MenuGroup122
            // 
            this.MenuGroup122.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem123),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem124),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem125),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem126),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem127)});
            this.MenuGroup122.Name = "MenuGroup122";
            // 
            // ButtonItem123
            // 
            this.ButtonItem123.Name = "ButtonItem123";
            // 
            // ButtonItem124
            // 
            this.ButtonItem124.Name = "ButtonItem124";
            // 
            // ButtonItem125
            // 
            this.ButtonItem125.Name = "ButtonItem125";
            // 
            // ButtonItem126
            // 
            this.ButtonItem126.Name = "ButtonItem126";
            // 
            // ButtonItem127
            // 
            this.ButtonItem127.Name = "ButtonItem127";
            // 
            // MenuGroup128
            // 
            this.MenuGroup128.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem129),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem130)});
            this.MenuGroup128.Name = "MenuGroup128";
            // 
            // ButtonItem129
            // 
            this.ButtonItem129.Name = "ButtonItem129";
            // 
            // ButtonItem130
            // 
            this.ButtonItem130.Name = "ButtonItem130";
            // 
            // CheckItem131
            // 
            this.CheckItem131.Name = "CheckItem131";
            this.CheckItem131.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnGridModeItemClick);
            // 
            // CheckItem132
            // 
            this.CheckItem132.Name = "CheckItem132";
            this.CheckItem132.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSnapModeItemClick);
            // 
            // CheckItem133
            // 
            this.CheckItem133.Name = "CheckItem133";
            this.CheckItem133.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPolarTrackItemClick);
            // 
            // IDErbe72Hg
            // 
            this.IDErbe72Hg.Name = "IDErbe72Hg";
            this.IDErbe72Hg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOrthoModeItemClick);
            // 
            // lusr4Rc99O
            // 
            this.lusr4Rc99O.Name = "lusr4Rc99O";
            // 
            // ButtonItem136
            // 
            this.ButtonItem136.Name = "ButtonItem136";
            // 
            // ButtonItem137
            // 
            this.ButtonItem137.Name = "ButtonItem137";
            // 
            // ButtonItem138
            // 
            this.ButtonItem138.Name = "ButtonItem138";
            // 
            // ButtonItem139
            // 
            this.ButtonItem139.Name = "ButtonItem139";
            // 
            // ButtonItem140
            // 
            this.ButtonItem140.Name = "ButtonItem140";
            // 
            // MenuGroup141
            // 
            this.MenuGroup141.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolbarListItem142),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem143),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem144),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem145),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem146),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem147),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem148),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem149),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem150),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem152),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem153),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem154),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem155),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem156),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem157),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem158),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem159),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem160),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem161),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem162),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem163),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem164),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem166),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem167)});
            this.MenuGroup141.Name = "MenuGroup141";
            // 
            // ToolbarListItem142
            // 
            this.ToolbarListItem142.Name = "ToolbarListItem142";
            // 
            // ButtonItem143
            // 
            this.ButtonItem143.Name = "ButtonItem143";
            // 
            // CheckItem144
            // 
            this.CheckItem144.Name = "CheckItem144";
            // 
            // ButtonItem145
            // 
            this.ButtonItem145.Name = "ButtonItem145";
            // 
            // ButtonItem146
            // 
            this.ButtonItem146.Name = "ButtonItem146";
            // 
            // ButtonItem147
            // 
            this.ButtonItem147.Name = "ButtonItem147";
            // 
            // ButtonItem148
            // 
            this.ButtonItem148.Name = "ButtonItem148";
            // 
            // ButtonItem149
            // 
            this.ButtonItem149.Name = "ButtonItem149";
            // 
            // ButtonItem150
            // 
            this.ButtonItem150.Name = "ButtonItem150";
            // 
            // ButtonItem151
            // 
            this.ButtonItem151.Name = "ButtonItem151";
            this.ButtonItem151.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RepeatLastCommand);
            // 
            // ButtonItem152
            // 
            this.ButtonItem152.Name = "ButtonItem152";
            // 
            // ButtonItem153
            // 
            this.ButtonItem153.Name = "ButtonItem153";
            // 
            // ButtonItem154
            // 
            this.ButtonItem154.Name = "ButtonItem154";
            // 
            // ButtonItem155
            // 
            this.ButtonItem155.Name = "ButtonItem155";
            // 
            // ButtonItem156
            // 
            this.ButtonItem156.Name = "ButtonItem156";
            // 
            // ButtonItem157
            // 
            this.ButtonItem157.Name = "ButtonItem157";
            // 
            // ButtonItem158
            // 
            this.ButtonItem158.Name = "ButtonItem158";
            // 
            // ButtonItem159
            // 
            this.ButtonItem159.Name = "ButtonItem159";
            // 
            // CheckItem160
            // 
            this.CheckItem160.Name = "CheckItem160";
            // 
            // ButtonItem161
            // 
            this.ButtonItem161.Name = "ButtonItem161";
            // 
            // ButtonItem162
            // 
            this.ButtonItem162.Name = "ButtonItem162";
            // 
            // ButtonItem163
            // 
            this.ButtonItem163.Name = "ButtonItem163";
            // 
            // ButtonItem164
            // 
            this.ButtonItem164.Name = "ButtonItem164";
            // 
            // ButtonItem165
            // 
            this.ButtonItem165.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.ButtonItem165.Name = "ButtonItem165";
            // 
            // ButtonItem166
            // 
            this.ButtonItem166.Name = "ButtonItem166";
            // 
            // ButtonItem167
            // 
            this.ButtonItem167.Name = "ButtonItem167";
            // 
            // ButtonItem168
            // 
            this.ButtonItem168.Name = "ButtonItem168";
            // 
            // ButtonItem169
            // 
            this.ButtonItem169.Name = "ButtonItem169";
            // 
            // ButtonItem170
            // 
            this.ButtonItem170.Name = "ButtonItem170";
            // 
            // ButtonItem171
            // 
            this.ButtonItem171.Name = "ButtonItem171";
            // 
            // ButtonItem172
            // 
            this.ButtonItem172.Name = "ButtonItem172";
            // 
            // ButtonItem173
            // 
            this.ButtonItem173.Name = "ButtonItem173";
            this.ButtonItem173.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnReverseVertexesClick);
            // 
            // ButtonItem174
            // 
            this.ButtonItem174.Name = "ButtonItem174";
            // 
            // ButtonItem175
            // 
            this.ButtonItem175.Name = "ButtonItem175";
            // 
            // ButtonItem176
            // 
            this.ButtonItem176.Name = "ButtonItem176";
            // 
            // ButtonItem177
            // 
            this.ButtonItem177.Name = "ButtonItem177";
            // 
            // ButtonItem178
            // 
            this.ButtonItem178.Name = "ButtonItem178";
            // 
            // ButtonItem179
            // 
            this.ButtonItem179.Name = "ButtonItem179";
            // 
            // ButtonItem180
            // 
            this.ButtonItem180.Name = "ButtonItem180";
            // 
            // ButtonItem181
            // 
            this.ButtonItem181.Name = "ButtonItem181";
            // 
            // MenuGroup182
            // 
            this.MenuGroup182.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem183),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem184),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem185),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem186),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem187),
            new DevExpress.XtraBars.LinkPersistInfo(this.CheckItem188)});
            this.MenuGroup182.Name = "MenuGroup182";
            // 
            // ButtonItem183
            // 
            this.ButtonItem183.Name = "ButtonItem183";
            // 
            // ButtonItem184
            // 
            this.ButtonItem184.Name = "ButtonItem184";
            // 
            // ButtonItem185
            // 
            this.ButtonItem185.Name = "ButtonItem185";
            // 
            // CheckItem186
            // 
            this.CheckItem186.Name = "CheckItem186";
            this.CheckItem186.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ClearGripBlock);
            // 
            // CheckItem187
            // 
            this.CheckItem187.Name = "CheckItem187";
            this.CheckItem187.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetGripBlockOn);
            // 
            // CheckItem188
            // 
            this.CheckItem188.Name = "CheckItem188";
            // 
            // MenuGroup189
            // 
            this.MenuGroup189.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem190),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem191),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem192),
            new DevExpress.XtraBars.LinkPersistInfo(this.ButtonItem193)});
            this.MenuGroup189.Name = "MenuGroup189";
            // 
            // ButtonItem190
            // 
            this.ButtonItem190.Name = "ButtonItem190";
            // 
            // ButtonItem191
            // 
            this.ButtonItem191.Name = "ButtonItem191";
            // 
            // ButtonItem192
            // 
            this.ButtonItem192.Name = "ButtonItem192";
            // 
            // ButtonItem193
            // 
            this.ButtonItem193.Name = "ButtonItem193";
            this.ComboRepository34.Name = "ComboRepository34";
            // 
            // DockControlTop
            // 
            this.DockControlTop.CausesValidation = false;
            this.DockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.DockControlTop.Name = "DockControlTop";
            // 
            // DockControlBottom
            // 
            this.DockControlBottom.CausesValidation = false;
            this.DockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DockControlBottom.Name = "DockControlBottom";
            // 
            // DockControlLeft
            // 
            this.DockControlLeft.CausesValidation = false;
            this.DockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.DockControlLeft.Name = "DockControlLeft";
            // 
            // DockControlRight
            // 
            this.DockControlRight.CausesValidation = false;
            this.DockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.DockControlRight.Name = "DockControlRight";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timers: TimerB starts when the drawing loads, TimerE when a grip move is left to it;
            // the others run from the start
            // 
            this.TimerA.Enabled = true;
            this.TimerA.Tick += new System.EventHandler(this.UpdateWindowTitle);
            this.TimerB.Tick += new System.EventHandler(this.OnDelayTimerTick);
            this.TimerC.Enabled = true;
            this.TimerC.Tick += new System.EventHandler(this.OnNeedsRefreshEvent);
            this.TimerD.Enabled = true;
            this.TimerD.Tick += new System.EventHandler(this.DisablePollTimer);
            this.TimerE.Tick += new System.EventHandler(this.OnMoveTimerTick);
            // 
            // vdScrollableControl1
            // 
            this.vdScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdScrollableControl1.Name = "vdScrollableControl1";
            this.barManager1.SetPopupContextMenu(this.vdScrollableControl1, this.ContextMenu);
            // 
            // frmDraw
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.vdScrollableControl1);
            this.Controls.Add(this.DockControlLeft);
            this.Controls.Add(this.DockControlRight);
            this.Controls.Add(this.DockControlBottom);
            this.Controls.Add(this.DockControlTop);
            this.KeyPreview = true;
            // The main window tells a drawing page by this name (frmMain.OnMdiPageChanged), a hidden string.
            this.Name = StringTable.StringLookup.Get(402634);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.WireDocumentEvents);
            this.Load += new System.EventHandler(this.OnDrawingLoad);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.popAldaVioInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAldaVioCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboRepository34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
