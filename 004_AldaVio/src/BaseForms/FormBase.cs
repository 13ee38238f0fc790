// The program's own missing class (AldaVio.BaseForms.FormBase): the base of the tool windows that
// show one grid or view of the project (the CMS backbone grid, the new cable type form). It gives
// them a bar manager, a "Tools" bar whose four buttons call OnTool1Click..OnTool4Click, an Export
// menu (HTML, XLS, text, XML) and a Find and Replace button that call the matching On..Click
// methods, and a status bar whose StatusBarText item the window writes its progress to.
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace AldaVio.BaseForms
{
    public class FormBase : XtraForm
    {
        protected BarManager barManager1;
        protected Bar toolsBar;
        protected Bar statusBar;
        protected BarButtonItem bbiTool1;
        protected BarButtonItem bbiTool2;
        protected BarButtonItem bbiTool3;
        protected BarButtonItem bbiTool4;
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

        public FormBase()
        {
            InitializeBars();
        }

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

        public virtual void OnFindAndReplaceClick(object sender, ItemClickEventArgs e)
        {
        }

        private void InitializeBars()
        {
            this.barManager1 = new BarManager();
            this.toolsBar = new Bar();
            this.statusBar = new Bar();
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
            this.bsiExport.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbiExportHTML),
            new LinkPersistInfo(this.bbiExportXLS),
            new LinkPersistInfo(this.bbiExportText),
            new LinkPersistInfo(this.bbiExportXML)});
            this.bbiFindAndReplace.Caption = "Find and Replace";
            this.bbiFindAndReplace.Id = 10;
            this.bbiFindAndReplace.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { OnFindAndReplaceClick(s, e); });

            this.toolsBar.BarName = "Tools";
            this.toolsBar.DockStyle = BarDockStyle.Top;
            this.toolsBar.Text = "Tools";
            this.toolsBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbiTool1),
            new LinkPersistInfo(this.bbiTool2),
            new LinkPersistInfo(this.bbiTool3),
            new LinkPersistInfo(this.bbiTool4),
            new LinkPersistInfo(this.bsiExport, true),
            new LinkPersistInfo(this.bbiFindAndReplace)});
            this.statusBar.BarName = "Status bar";
            this.statusBar.DockStyle = BarDockStyle.Bottom;
            this.statusBar.Text = "Status bar";
            this.statusBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.StatusBarText)});

            this.barManager1.Bars.AddRange(new Bar[] { this.toolsBar, this.statusBar });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.bbiTool1, this.bbiTool2, this.bbiTool3, this.bbiTool4, this.StatusBarText,
            this.bbiExportHTML, this.bbiExportXLS, this.bbiExportText, this.bbiExportXML, this.bsiExport,
            this.bbiFindAndReplace});
            this.barManager1.MaxItemId = 11;
            this.barManager1.StatusBar = this.statusBar;

            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
        }
    }
}
