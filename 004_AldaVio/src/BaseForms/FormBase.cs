// The program's own missing class (AldaVio.BaseForms.FormBase): the base of the tool windows that
// show one grid or view of the project (the CMS backbone grid, the new cable type form). It gives
// them a bar manager with a "Tools" bar (New, Open, Save, Undo, Refresh, Print, Export, Find and
// Replace, Exit; the window hooks the ones it uses, Exit closes it), a main menu whose Edit menu
// holds Undo, Refresh and Find and Replace and whose Tools menu holds four buttons that call
// OnTool1Click..OnTool4Click, an Export menu (HTML, XLS, text, XML) and a Find and Replace button
// that call the matching On..Click methods, and a status bar whose StatusBarText item the window
// writes its progress to, beside a progress bar (barEditItem1) that is hidden until a window shows it.
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace AldaVio.BaseForms
{
    /// <summary>
    /// Derived windows change the bars through the protected fields and put their behaviour into
    /// the virtual On..Click methods. The constructor builds every bar before a derived
    /// constructor's body runs, so that body can already set captions, hook ItemClick or change the
    /// Visibility of any item.
    /// </summary>
    public class FormBase : XtraForm
    {
        /// <summary>
        /// Holds the three bars, all 24 items, the progress-bar editor and the four dock controls.
        /// Its Form is set to this window at the end of InitializeBars.
        /// </summary>
        protected BarManager barManager1;
        protected Bar bar1;
        /// <summary>
        /// Becomes the manager's MainMenu. It holds only the Edit and Tools sub items; Export sits
        /// on the Tools bar instead.
        /// </summary>
        protected Bar mainMenuBar;
        /// <summary>
        /// Docked at the bottom and set as the manager's StatusBar. It shows StatusBarText followed
        /// by the hidden progress bar.
        /// </summary>
        protected Bar statusBar;
        protected BarButtonItem bbiNew;
        protected BarButtonItem bbiOpen;
        protected BarButtonItem bbSave;
        /// <summary>
        /// Undo, Refresh and Find and Replace are each linked both on the Tools bar and in the Edit
        /// menu. They are single items, so one ItemClick handler serves both places, and hiding an
        /// item hides both links.
        /// </summary>
        protected BarButtonItem bbUndo;
        protected BarButtonItem bbRefresh;
        protected BarButtonItem bbPrint;
        /// <summary>
        /// The only Tools bar button hooked here. New, Open, Save, Undo, Refresh and Print do
        /// nothing until a derived window hooks their ItemClick.
        /// </summary>
        protected BarButtonItem bbExit;
        protected BarButtonItem bbtnDelete;
        protected BarButtonItem bbtnCancel;
        protected BarButtonItem bbtnHelp;
        protected BarSubItem bbEdit;
        protected BarSubItem bsiTools;
        /// <summary>
        /// A status bar item that edits through repositoryItemProgressBar1. It starts with
        /// Visibility Never, so it stays unseen until a window sets it visible.
        /// </summary>
        protected BarEditItem barEditItem1;
        protected RepositoryItemProgressBar repositoryItemProgressBar1;
        /// <summary>
        /// The button images are taken from this list by their ImageIndex positions 0 to 6. It is
        /// created empty here and becomes the manager's Images.
        /// </summary>
        protected ImageList imageList1;
        protected DevExpress.Utils.ImageCollection imageCollection2;
        /// <summary>
        /// The four Tools menu buttons. Each click is forwarded to the matching OnTool1Click to
        /// OnTool4Click.
        /// </summary>
        protected BarButtonItem bbiTool1;
        protected BarButtonItem bbiTool2;
        protected BarButtonItem bbiTool3;
        protected BarButtonItem bbiTool4;
        /// <summary>
        /// Sub item on the Tools bar that opens the HTML, XLS, Text and XML export buttons.
        /// </summary>
        protected BarSubItem bsiExport;
        protected BarButtonItem bbiExportHTML;
        protected BarButtonItem bbiExportXLS;
        protected BarButtonItem bbiExportText;
        protected BarButtonItem bbiExportXML;
        protected BarButtonItem bbiFindAndReplace;
        protected BarDockControl barDockControlTop;
        protected BarDockControl barDockControlBottom;
        protected BarDockControl barDockControlLeft;
        protected BarDockControl barDockControlRight;

        /// <summary>
        /// The text of the status bar.
        /// </summary>
        public BarStaticItem StatusBarText;

        /// <summary>
        /// Sets up every bar and item, so a derived constructor can rely on all the fields being
        /// non-null.
        /// </summary>
        public FormBase()
        {
            InitializeBars();
        }

        /// <summary>
        /// Empty by default. The Tool 1 click reaches an override because the handler calls this
        /// virtual method at click time.
        /// </summary>
        public virtual void OnTool1Click(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void OnTool2Click(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void OnTool3Click(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void OnTool4Click(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Empty by default, like the other three export methods. A grid window overrides the
        /// formats it supports, and the other buttons do nothing when clicked.
        /// </summary>
        public virtual void OnExportHTMLClick(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void OnExportXLSClick(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void OnExportTextClick(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void OnExportXMLClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Empty by default. A grid window overrides it, for example to open frmFindAndReplace on
        /// its view.
        /// </summary>
        public virtual void OnFindAndReplaceClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Builds a Tools bar button. Passing -1 as imageIndex gives a button with no image, which
        /// is used for Delete, Cancel and Help.
        /// </summary>
        private static BarButtonItem NewButton(string caption, int id, int imageIndex)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            item.Id = id;
            item.ImageIndex = imageIndex;
            return item;
        }

        /// <summary>
        /// Item Ids run from 0 to 23 with no repeats: Tool 1 to 4 take 0 to 3, StatusBarText 4, the
        /// exports 5 to 8, Export 9, Find and Replace 10, the seven imaged buttons 11 to 17, Edit
        /// 18, Tools 19, the progress bar 20, and Delete/Cancel/Help 21 to 23.
        /// </summary>
        private void InitializeBars()
        {
            this.barManager1 = new BarManager();
            this.bar1 = new Bar();
            this.mainMenuBar = new Bar();
            this.statusBar = new Bar();
            this.imageList1 = new ImageList();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection();
            // The images of imageList1, in the order that the windows' resources fill it.
            this.bbSave = NewButton("Save", 11, 0);
            // Ids 12 to 17 continue from Save's 11, and the image indexes 1 to 6 follow the same
            // order.
            this.bbPrint = NewButton("Print", 12, 1);
            this.bbUndo = NewButton("Undo", 13, 2);
            this.bbRefresh = NewButton("Refresh", 14, 3);
            this.bbExit = NewButton("Exit", 15, 4);
            this.bbiOpen = NewButton("Open", 16, 5);
            this.bbiNew = NewButton("New", 17, 6);
            // Delete, Cancel and Help are hidden until a window that hooks them shows them.
            this.bbtnDelete = NewButton("Delete", 21, -1);
            this.bbtnCancel = NewButton("Cancel", 22, -1);
            this.bbtnHelp = NewButton("Help", 23, -1);
            // The chained assignment gives all three buttons the same Visibility value, Never.
            this.bbtnDelete.Visibility = this.bbtnCancel.Visibility = this.bbtnHelp.Visibility = BarItemVisibility.Never;
            this.bbEdit = new BarSubItem();
            this.bsiTools = new BarSubItem();
            this.barEditItem1 = new BarEditItem();
            this.repositoryItemProgressBar1 = new RepositoryItemProgressBar();
            this.bbiTool1 = new BarButtonItem();
            this.bbiTool2 = new BarButtonItem();
            this.bbiTool3 = new BarButtonItem();
            this.bbiTool4 = new BarButtonItem();
            this.StatusBarText = new BarStaticItem();
            this.bsiExport = new BarSubItem();
            this.bbiExportHTML = new BarButtonItem();
            this.bbiExportXLS = new BarButtonItem();
            this.bbiExportText = new BarButtonItem();
            this.bbiExportXML = new BarButtonItem();
            this.bbiFindAndReplace = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();

            this.bbiTool1.Caption = "Tool 1";
            this.bbiTool1.Id = 0;
            // The anonymous delegate looks up the virtual method when the button is clicked, so an
            // override in the derived window is what runs. The same pattern is used for every
            // forwarding button below.
            this.bbiTool1.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { OnTool1Click(s, e); });
            this.bbiTool2.Caption = "Tool 2";
            this.bbiTool2.Id = 1;
            this.bbiTool2.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { OnTool2Click(s, e); });
            this.bbiTool3.Caption = "Tool 3";
            this.bbiTool3.Id = 2;
            this.bbiTool3.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { OnTool3Click(s, e); });
            this.bbiTool4.Caption = "Tool 4";
            this.bbiTool4.Id = 3;
            this.bbiTool4.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { OnTool4Click(s, e); });
            // Starting status text. A window overwrites Caption to report its progress.
            this.StatusBarText.Caption = "Information";
            this.StatusBarText.Id = 4;
            this.bbiExportHTML.Caption = "HTML";
            this.bbiExportHTML.Id = 5;
            this.bbiExportHTML.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { OnExportHTMLClick(s, e); });
            this.bbiExportXLS.Caption = "XLS";
            this.bbiExportXLS.Id = 6;
            this.bbiExportXLS.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { OnExportXLSClick(s, e); });
            this.bbiExportText.Caption = "Text";
            this.bbiExportText.Id = 7;
            this.bbiExportText.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { OnExportTextClick(s, e); });
            this.bbiExportXML.Caption = "XML";
            this.bbiExportXML.Id = 8;
            this.bbiExportXML.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { OnExportXMLClick(s, e); });
            this.bsiExport.Caption = "Export";
            this.bsiExport.Id = 9;
            // Lists the four export buttons in the drop-down, in the order HTML, XLS, Text, XML.
            this.bsiExport.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbiExportHTML),
            new LinkPersistInfo(this.bbiExportXLS),
            new LinkPersistInfo(this.bbiExportText),
            new LinkPersistInfo(this.bbiExportXML)});
            this.bbiFindAndReplace.Caption = "Find and Replace";
            this.bbiFindAndReplace.Id = 10;
            this.bbiFindAndReplace.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { OnFindAndReplaceClick(s, e); });
            // Exit closes the window directly, with no virtual hook in between.
            this.bbExit.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { Close(); });
            this.bbEdit.Caption = "Edit";
            this.bbEdit.Id = 18;
            // A LinkPersistInfo built with true begins a group. Refresh and Find and Replace are
            // therefore each preceded by a separator in the Edit menu.
            this.bbEdit.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbUndo),
            new LinkPersistInfo(this.bbRefresh, true),
            new LinkPersistInfo(this.bbiFindAndReplace, true)});
            this.bsiTools.Caption = "Tools";
            this.bsiTools.Id = 19;
            this.bsiTools.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbiTool1),
            new LinkPersistInfo(this.bbiTool2),
            new LinkPersistInfo(this.bbiTool3),
            new LinkPersistInfo(this.bbiTool4)});
            // Broken style draws the progress as separate blocks rather than one continuous bar.
            this.repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Id = 20;
            this.barEditItem1.Visibility = BarItemVisibility.Never;

            // DockRow 1 puts the Tools bar in the second row of the top dock. The main menu has no
            // DockRow set, so it stays in the first row.
            this.bar1.BarName = "Tools";
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.Text = "Tools";
            // The true flags put separators before Undo, Print, Delete and Exit. Delete, Cancel
            // and Help keep their places here even while they are hidden.
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbiNew),
            new LinkPersistInfo(this.bbiOpen),
            new LinkPersistInfo(this.bbSave),
            new LinkPersistInfo(this.bbUndo, true),
            new LinkPersistInfo(this.bbRefresh),
            new LinkPersistInfo(this.bbPrint, true),
            new LinkPersistInfo(this.bsiExport),
            new LinkPersistInfo(this.bbiFindAndReplace),
            new LinkPersistInfo(this.bbtnDelete, true),
            new LinkPersistInfo(this.bbtnCancel),
            new LinkPersistInfo(this.bbtnHelp),
            new LinkPersistInfo(this.bbExit, true)});
            this.mainMenuBar.BarName = "Main menu";
            this.mainMenuBar.DockStyle = BarDockStyle.Top;
            this.mainMenuBar.Text = "Main menu";
            this.mainMenuBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbEdit),
            new LinkPersistInfo(this.bsiTools)});
            this.statusBar.BarName = "Status bar";
            this.statusBar.DockStyle = BarDockStyle.Bottom;
            this.statusBar.Text = "Status bar";
            this.statusBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.StatusBarText),
            new LinkPersistInfo(this.barEditItem1)});

            this.barManager1.Bars.AddRange(new Bar[] { this.bar1, this.mainMenuBar, this.statusBar });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            // Naming mainMenuBar as MainMenu lets the manager treat it as the window's menu bar
            // instead of an ordinary tool bar.
            this.barManager1.MainMenu = this.mainMenuBar;
            this.barManager1.RepositoryItems.Add(this.repositoryItemProgressBar1);
            this.barManager1.Items.AddRange(new BarItem[] {
            this.bbiTool1, this.bbiTool2, this.bbiTool3, this.bbiTool4, this.StatusBarText,
            this.bbiExportHTML, this.bbiExportXLS, this.bbiExportText, this.bbiExportXML, this.bsiExport,
            this.bbiFindAndReplace, this.bbSave, this.bbPrint, this.bbUndo, this.bbRefresh, this.bbExit,
            this.bbiOpen, this.bbiNew, this.bbEdit, this.bsiTools, this.barEditItem1, this.bbtnDelete,
            this.bbtnCancel, this.bbtnHelp});
            // One past the highest Id used (23), so the next item the manager creates gets a free
            // Id.
            this.barManager1.MaxItemId = 24;
            this.barManager1.StatusBar = this.statusBar;

            // The bars are drawn inside these four dock controls, so the controls must be part of
            // the window for any bar to appear.
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
        }
    }
}
