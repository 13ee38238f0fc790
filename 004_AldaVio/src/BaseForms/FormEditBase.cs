// The program's own missing class (AldaVio.BaseForms.FormEditBase): the base of the windows that
// edit one record set or document (project info, bill of materials, status report). It gives them
// a bar manager with the common commands; Save runs DoSave, which saves Collection unless the
// window does its own saving; Close closes the window. Each window hides the commands it has no
// use for.
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EntitySpaces.Core;

namespace AldaVio.BaseForms
{
    /// <summary>
    /// Derived windows set Collection, hide the buttons they don't use and hook ItemClick for the
    /// rest. Only Save and Close act here: Save calls DoSave and Close closes the window.
    /// </summary>
    public class FormEditBase : XtraForm
    {
        /// <summary>
        /// Owns the single Tools bar, its ten buttons and the four dock controls. Its Form is set
        /// to this window at the end of InitializeBars.
        /// </summary>
        protected BarManager barManager;
        protected Bar toolsBar;
        /// <summary>
        /// Calls DoSave when clicked. The other buttons stay inert until a derived window hooks
        /// them.
        /// </summary>
        protected BarButtonItem btnSave;
        protected BarButtonItem btnSaveAs;
        protected BarButtonItem btnPrint;
        protected BarButtonItem btnPrintPreview;
        protected BarButtonItem btnPublish;
        protected BarButtonItem btnSendMessage;
        protected BarButtonItem btnGenerate;
        protected BarButtonItem btnSearch;
        protected BarButtonItem btnClear;
        protected BarButtonItem btnClose;
        protected BarDockControl barDockControlTop;
        protected BarDockControl barDockControlBottom;
        protected BarDockControl barDockControlLeft;
        protected BarDockControl barDockControlRight;

        /// <summary>
        /// The records the window edits; DoSave saves them.
        /// </summary>
        public esEntityCollectionBase Collection { get; set; }

        /// <summary>
        /// Builds the bar before a derived constructor's body runs, so that body can hide or hook
        /// any button.
        /// </summary>
        public FormEditBase()
        {
            InitializeBars();
        }

        /// <summary>
        /// Saves Collection, when there is one.
        /// </summary>
        public virtual void DoSave()
        {
            // With no Collection set, Save does nothing and raises no error. A window that saves
            // something else overrides DoSave, and its override runs instead.
            if (this.Collection != null)
                this.Collection.Save();
        }

        /// <summary>
        /// Buttons get no image index, so the bar shows their captions.
        /// </summary>
        private BarButtonItem NewItem(string caption, int id)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            item.Id = id;
            return item;
        }

        private void InitializeBars()
        {
            this.barManager = new BarManager();
            this.toolsBar = new Bar();
            // Ids 0 to 9 follow the order of the buttons on the bar, from Save to Close.
            this.btnSave = NewItem("Save", 0);
            this.btnSaveAs = NewItem("Save As", 1);
            this.btnPrint = NewItem("Print", 2);
            this.btnPrintPreview = NewItem("Print Preview", 3);
            this.btnPublish = NewItem("Publish", 4);
            this.btnSendMessage = NewItem("Send Message", 5);
            this.btnGenerate = NewItem("Generate", 6);
            this.btnSearch = NewItem("Search", 7);
            this.btnClear = NewItem("Clear", 8);
            this.btnClose = NewItem("Close", 9);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();

            // DoSave is virtual and is looked up on each click, so a derived window's override
            // runs instead of the Collection save.
            this.btnSave.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { DoSave(); });
            this.btnClose.ItemClick += new ItemClickEventHandler(delegate(object s, ItemClickEventArgs e) { Close(); });

            this.toolsBar.BarName = "Tools";
            this.toolsBar.DockStyle = BarDockStyle.Top;
            this.toolsBar.Text = "Tools";
            // The true flags put separators before Print, Publish, Generate and Close.
            this.toolsBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnSave),
            new LinkPersistInfo(this.btnSaveAs),
            new LinkPersistInfo(this.btnPrint, true),
            new LinkPersistInfo(this.btnPrintPreview),
            new LinkPersistInfo(this.btnPublish, true),
            new LinkPersistInfo(this.btnSendMessage),
            new LinkPersistInfo(this.btnGenerate, true),
            new LinkPersistInfo(this.btnSearch),
            new LinkPersistInfo(this.btnClear),
            new LinkPersistInfo(this.btnClose, true)});

            this.barManager.Bars.AddRange(new Bar[] { this.toolsBar });
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            // Attaches the manager to this window so the bar is shown on it.
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new BarItem[] {
            this.btnSave, this.btnSaveAs, this.btnPrint, this.btnPrintPreview, this.btnPublish,
            this.btnSendMessage, this.btnGenerate, this.btnSearch, this.btnClear, this.btnClose});
            // One past the highest Id used (9).
            this.barManager.MaxItemId = 10;

            // The Tools bar is drawn inside these dock controls, so they must be added to the
            // window's Controls.
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
        }
    }
}
