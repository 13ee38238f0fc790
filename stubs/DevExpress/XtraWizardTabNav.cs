// Stand-in for DevExpress (DevExpress.XtraTab, DevExpress.XtraWizard, DevExpress.XtraNavBar,
// DevExpress.XtraVerticalGrid): tab controls on TabControl; a wizard that steps through its pages with
// Back, Next and Finish; a navigation bar of groups and links; vertical grids on a PropertyGrid and on a
// two-column DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageHeaderAndOnMouseHover, InAllTabPagesAndTabControlHeader }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page)
        {
        }

        public bool Cancel { get; set; }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }

        public XtraTabPage(string text) : this()
        {
            Text = text;
        }

        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        /// <summary>
        /// Only stored: the page's tab stays in the headers and can still be selected when this is
        /// false, unlike DevExpress, where a page whose PageVisible is false is hidden from the tab
        /// headers.
        /// </summary>
        public bool PageVisible { get; set; } = true;
        /// <summary>
        /// Stored only: no tab header in this stub draws an image, unlike DevExpress, which shows
        /// the page's Image in its header.
        /// </summary>
        public Image Image { get; set; }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public int TabPageWidth { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean ShowCloseButton { get; set; }
    }

    public class XtraTabPageCollection : TabControl.TabPageCollection
    {
        public XtraTabPageCollection(XtraTabControl owner) : base(owner) { }
        public new XtraTabPage Add(string text) { XtraTabPage page = new XtraTabPage(text); Add(page); return page; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public bool IsLoading { get; private set; }

        public void BeginInit()
        {
            IsLoading = true;
        }

        public void EndInit()
        {
            IsLoading = false;
        }

        private XtraTabPage lastPage;
        private XtraTabPageCollection tabPages;

        /// <summary>The pages; a page added by its text is an XtraTabPage, as every page of the control is.</summary>
        public new XtraTabPageCollection TabPages { get { return tabPages ?? (tabPages = new XtraTabPageCollection(this)); } }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        /// <summary>
        /// Nothing in this stub draws a close button or calls OnCloseButtonClick, so this event
        /// never fires and ClosePageButtonShowMode and ShowCloseButton change nothing; in
        /// DevExpress a click on a page's close button raises it.
        /// </summary>
        public event EventHandler CloseButtonClick;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabHeaderLocation HeaderLocation { get { return (TabHeaderLocation)Alignment; } set { Alignment = (TabAlignment)value; } }
        /// <summary>
        /// Stored only: the tab headers stay shown when this is False, unlike DevExpress, which
        /// hides them.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            XtraTabPage page = e.TabPage as XtraTabPage;
            if (page != null && !page.PageEnabled)
            {
                e.Cancel = true;
                return;
            }
            TabPageChangingEventArgs changing = new TabPageChangingEventArgs(SelectedTabPage, page);
            SelectedPageChanging?.Invoke(this, changing);
            e.Cancel = changing.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(lastPage, page));
            lastPage = page;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            lastPage = SelectedTabPage;
        }

        protected void OnCloseButtonClick()
        {
            CloseButtonClick?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraWizard
{
    public enum Direction { Backward, Forward }
    public enum WizardStyle { Wizard97, WizardAero }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; private set; }
        public BaseWizardPage Page { get; protected set; }
        public Direction Direction { get; private set; }
    }

    public class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) : base(prevPage, page, direction)
        {
        }

        public new BaseWizardPage Page { get { return base.Page; } set { base.Page = value; } }
        public bool Cancel { get; set; }
    }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; private set; }
        public bool Handled { get; set; }
    }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction)
        {
            Direction = direction;
        }

        public Direction Direction { get; private set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
        public bool ErrorIconType { get; set; }
    }

    /// <summary>A page of a wizard; the wizard shows one at a time.</summary>
    public class BaseWizardPage : Panel
    {
        public event WizardPageValidatingEventHandler PageValidating;
        public event EventHandler PageInit;
        public event EventHandler PageCommit;
        public event EventHandler PageRollback;

        public BaseWizardPage()
        {
            Dock = DockStyle.Fill;
        }

        public bool AllowNext { get; set; } = true;
        public bool AllowBack { get; set; } = true;
        public bool AllowCancel { get; set; } = true;
        public bool AllowFinish { get; set; } = true;
        public WizardControl Owner { get { return Parent as WizardControl ?? (Parent == null ? null : Parent.Parent as WizardControl); } }

        internal bool Validate(Direction direction)
        {
            WizardPageValidatingEventArgs e = new WizardPageValidatingEventArgs(direction);
            PageValidating?.Invoke(this, e);
            if (!e.Valid && !string.IsNullOrEmpty(e.ErrorText))
            {
                MessageBox.Show(FindForm(), e.ErrorText);
            }
            return e.Valid;
        }

        internal void RaisePageInit() { PageInit?.Invoke(this, EventArgs.Empty); }
        internal void RaisePageCommit() { PageCommit?.Invoke(this, EventArgs.Empty); }
        internal void RaisePageRollback() { PageRollback?.Invoke(this, EventArgs.Empty); }
    }

    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; }
        /// <summary>
        /// Stored only: the stub puts IntroductionText in its header label and never shows
        /// ProceedText, which DevExpress shows on the welcome page.
        /// </summary>
        public string ProceedText { get; set; }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }
        public string ProceedText { get; set; }
    }

    public class WizardPageCollection : List<BaseWizardPage>
    {
        private readonly WizardControl owner;

        internal WizardPageCollection(WizardControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            // The designer adds the pages as controls first; this list gives their order.
            RemoveAll(p => Array.IndexOf(pages, p) >= 0);
            foreach (BaseWizardPage page in pages)
            {
                Add(page);
            }
        }

        public new void Add(BaseWizardPage page)
        {
            if (!Contains(page))
            {
                base.Add(page);
                owner.OnPageAdded(page);
            }
        }
    }

    /// <summary>Steps through its pages: Back and Next move between them, Finish on the last, Cancel at any time.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private readonly WizardPageCollection pages;
        private readonly Panel header = new Panel();
        private readonly Label title = new Label();
        private readonly Label description = new Label();
        private readonly Panel content = new Panel();
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel();
        private readonly Button backButton = new Button();
        private readonly Button nextButton = new Button();
        private readonly Button cancelButton = new Button();
        private readonly Button helpButton = new Button();
        private BaseWizardPage selectedPage;
        private bool initializing;
        private bool finishing;

        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event EventHandler HelpClick;

        public WizardControl()
        {
            pages = new WizardPageCollection(this);
            Dock = DockStyle.Fill;
            header.Dock = DockStyle.Top;
            header.Height = 58;
            header.BackColor = SystemColors.Window;
            title.Dock = DockStyle.Top;
            title.Height = 26;
            title.Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f, FontStyle.Bold);
            title.Padding = new Padding(8, 4, 0, 0);
            description.Dock = DockStyle.Fill;
            description.Padding = new Padding(16, 2, 0, 0);
            header.Controls.Add(description);
            header.Controls.Add(title);
            content.Dock = DockStyle.Fill;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 40;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Padding = new Padding(6);
            cancelButton.Text = "Cancel";
            nextButton.Text = "Next >";
            backButton.Text = "< Back";
            helpButton.Text = "Help";
            helpButton.Visible = false;
            buttons.Controls.AddRange(new Control[] { cancelButton, nextButton, backButton, helpButton });
            backButton.Click += (s, e) => SetPreviousPage();
            nextButton.Click += (s, e) =>
            {
                if (IsLastPage)
                {
                    Finish();
                }
                else
                {
                    SetNextPage();
                }
            };
            cancelButton.Click += (s, e) => CancelWizard();
            helpButton.Click += (s, e) => HelpClick?.Invoke(this, EventArgs.Empty);
            base.Controls.Add(content);
            base.Controls.Add(buttons);
            base.Controls.Add(header);
        }

        public WizardPageCollection Pages { get { return pages; } }
        /// <summary>
        /// WizardStyle, Image and HeaderImage are stored only. The stub always lays out the same
        /// plain header, content area and button row and draws neither image, while DevExpress
        /// changes its look by WizardStyle and shows the images.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }
        public Image Image { get; set; }
        public Image HeaderImage { get; set; }
        public bool UseCancelButton { get { return cancelButton.Visible; } set { cancelButton.Visible = value; } }
        public bool UseNextButton { get; set; } = true;
        public bool UseHelpButton { get { return helpButton.Visible; } set { helpButton.Visible = value; } }
        public string NextText { get; set; } = "Next >";
        public string PreviousText { get { return backButton.Text; } set { backButton.Text = value; } }
        public string CancelText { get { return cancelButton.Text; } set { cancelButton.Text = value; } }
        public string FinishText { get; set; } = "Finish";
        public string HelpText { get { return helpButton.Text; } set { helpButton.Text = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public int SelectedPageIndex { get { return pages.IndexOf(SelectedPage); } set { if (value >= 0 && value < pages.Count) SelectedPage = pages[value]; } }

        private bool IsLastPage
        {
            get
            {
                BaseWizardPage page = SelectedPage;
                return page is CompletionWizardPage || pages.IndexOf(page) == pages.Count - 1;
            }
        }

        public BaseWizardPage SelectedPage
        {
            get { return selectedPage ?? pages.FirstOrDefault(); }
            set { Show(value, pages.IndexOf(value) >= pages.IndexOf(SelectedPage) ? Direction.Forward : Direction.Backward, false); }
        }

        internal void OnPageAdded(BaseWizardPage page)
        {
            if (page.Parent != content)
            {
                content.Controls.Add(page);
            }
            page.Dock = DockStyle.Fill;
            page.Visible = page == SelectedPage;
            UpdateView();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            BaseWizardPage page = e.Control as BaseWizardPage;
            if (page != null)
            {
                // The designer adds pages to the wizard's controls; they live in the content area.
                Controls.Remove(page);
                content.Controls.Add(page);
                if (!pages.Contains(page))
                {
                    pages.Add(page);
                }
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            UpdateView();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A layout put off while the designer had it suspended is done now.
            PerformLayout();
            UpdateView();
            if (SelectedPage != null && selectedPage == null)
            {
                selectedPage = SelectedPage;
                selectedPage.RaisePageInit();
            }
        }

        /// <summary>Moves to the next page (the page a handler picks, or the one after).</summary>
        public bool SetNextPage()
        {
            BaseWizardPage current = SelectedPage;
            if (current == null)
            {
                return false;
            }
            WizardCommandButtonClickEventArgs click = new WizardCommandButtonClickEventArgs(current);
            NextClick?.Invoke(this, click);
            if (click.Handled || !current.Validate(Direction.Forward))
            {
                return false;
            }
            int index = pages.IndexOf(current);
            if (index + 1 >= pages.Count)
            {
                return false;
            }
            current.RaisePageCommit();
            return Show(pages[index + 1], Direction.Forward, true);
        }

        public bool SetPreviousPage()
        {
            BaseWizardPage current = SelectedPage;
            if (current == null)
            {
                return false;
            }
            WizardCommandButtonClickEventArgs click = new WizardCommandButtonClickEventArgs(current);
            PrevClick?.Invoke(this, click);
            if (click.Handled || !current.Validate(Direction.Backward))
            {
                return false;
            }
            int index = pages.IndexOf(current);
            if (index <= 0)
            {
                return false;
            }
            current.RaisePageRollback();
            return Show(pages[index - 1], Direction.Backward, true);
        }

        private bool Show(BaseWizardPage page, Direction direction, bool raiseChanging)
        {
            BaseWizardPage previous = SelectedPage;
            if (page == null)
            {
                return false;
            }
            if (raiseChanging)
            {
                WizardPageChangingEventArgs changing = new WizardPageChangingEventArgs(previous, page, direction);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel)
                {
                    return false;
                }
                page = changing.Page ?? page;
            }
            selectedPage = page;
            UpdateView();
            page.RaisePageInit();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(previous, page, direction));
            return true;
        }

        private void Finish()
        {
            // A click that waits while FinishClick runs (a handler that processes messages hands it on) finishes nothing more.
            if (finishing)
            {
                return;
            }
            CancelEventArgs finish = new CancelEventArgs();
            finishing = true;
            FinishClick?.Invoke(this, finish);
            finishing = false;
            if (finish.Cancel)
            {
                return;
            }
            SelectedPage?.RaisePageCommit();
            Form form = FindForm();
            if (form != null && form.Modal && form.DialogResult == DialogResult.None)
            {
                form.DialogResult = DialogResult.OK;
            }
        }

        private void CancelWizard()
        {
            CancelEventArgs cancel = new CancelEventArgs();
            CancelClick?.Invoke(this, cancel);
            if (cancel.Cancel)
            {
                return;
            }
            Form form = FindForm();
            if (form != null)
            {
                if (form.Modal)
                {
                    form.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    form.Close();
                }
            }
        }

        /// <summary>Shows the selected page, its title and the buttons it allows.</summary>
        private void UpdateView()
        {
            if (initializing)
            {
                return;
            }
            BaseWizardPage page = SelectedPage;
            foreach (BaseWizardPage other in pages)
            {
                other.Visible = other == page;
            }
            if (page == null)
            {
                return;
            }
            title.Text = page.Text;
            WizardPage inner = page as WizardPage;
            WelcomeWizardPage welcome = page as WelcomeWizardPage;
            CompletionWizardPage completion = page as CompletionWizardPage;
            description.Text = inner != null ? inner.DescriptionText : welcome != null ? welcome.IntroductionText : completion != null ? completion.FinishText : string.Empty;
            int index = pages.IndexOf(page);
            backButton.Enabled = index > 0 && page.AllowBack;
            nextButton.Text = IsLastPage ? FinishText : NextText;
            nextButton.Enabled = IsLastPage ? page.AllowFinish : page.AllowNext;
            nextButton.Visible = UseNextButton || IsLastPage;
            cancelButton.Enabled = page.AllowCancel;
        }

        public void UpdateButtons()
        {
            UpdateView();
        }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, SmallIconsText, SmallIconsList, LargeIconsText, LargeIconsList, ControlContainer }
    public enum NavBarPaintStyleKind { Default, NavigationPane, ExplorerBar, SideBar }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; private set; }
    }

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group)
        {
            Group = group;
        }

        public NavBarGroup Group { get; private set; }
    }

    /// <summary>The base of a bar item: its caption, hint and the code's tag.</summary>
    public class NavElement : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
    }

    public class NavBarItem : NavElement
    {
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;

        public NavBarItem()
        {
        }

        public NavBarItem(string caption)
        {
            Caption = caption;
        }

        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
        public NavBarControl NavBar { get; internal set; }

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            NavBarLinkEventArgs e = new NavBarLinkEventArgs(link);
            // LinkPressed and LinkClicked fire together here, once the LinkLabel reports a
            // finished click, and the control's own pair fires right after in the same order.
            // DevExpress raises LinkPressed when the link is pressed and LinkClicked when it is
            // clicked.
            LinkPressed?.Invoke(this, e);
            LinkClicked?.Invoke(this, e);
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get { return Item.Visible; } }
        public bool Enabled { get { return Item.Enabled; } }
        public NavBarControl NavBar { get { return Item.NavBar; } }
    }

    public class NavLinkCollection : List<NavBarItemLink>
    {
        private readonly NavBarGroup owner;

        internal NavLinkCollection(NavBarGroup owner)
        {
            this.owner = owner;
        }

        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item);
            Add(link);
            return link;
        }

        public new void Add(NavBarItemLink link)
        {
            link.Group = owner;
            base.Add(link);
            owner.Changed();
        }

        public void AddRange(NavBarItemLink[] links)
        {
            foreach (NavBarItemLink link in links)
            {
                Add(link);
            }
        }

        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem item in items)
            {
                Add(item);
            }
        }

        public new void Clear()
        {
            base.Clear();
            owner.Changed();
        }
    }

    public class NavBarGroup : Component
    {
        private readonly NavLinkCollection itemLinks;
        private bool expanded;
        private string caption;

        public NavBarGroup()
        {
            itemLinks = new NavLinkCollection(this);
        }

        public NavBarGroup(string caption) : this()
        {
            this.caption = caption;
        }

        public string Name { get; set; }
        public NavLinkCollection ItemLinks { get { return itemLinks; } }
        public NavBarGroupStyle GroupStyle { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public bool GroupClientHeight { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavBarControl NavBar { get; internal set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Changed(); }
        }

        public NavBarItemLink AddItem()
        {
            NavBarItem item = new NavBarItem();
            if (NavBar != null)
            {
                NavBar.Items.Add(item);
            }
            return itemLinks.Add(item);
        }

        internal void Changed()
        {
            if (NavBar != null)
            {
                NavBar.Rebuild();
            }
        }
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        private readonly NavBarControl owner;

        internal NavBarGroupCollection(NavBarControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups)
            {
                Add(group);
            }
        }

        public new void Add(NavBarGroup group)
        {
            base.Add(group);
            group.NavBar = owner;
            owner.Rebuild();
        }

        public NavBarGroup Add()
        {
            NavBarGroup group = new NavBarGroup();
            Add(group);
            return group;
        }
    }

    public class NavBarItemCollection : List<NavBarItem>
    {
        private readonly NavBarControl owner;

        internal NavBarItemCollection(NavBarControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem item in items)
            {
                Add(item);
            }
        }

        public new void Add(NavBarItem item)
        {
            base.Add(item);
            item.NavBar = owner;
        }

        public NavBarItem Add()
        {
            NavBarItem item = new NavBarItem();
            Add(item);
            return item;
        }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
    }

    /// <summary>Groups as header buttons, each with its links beneath it; a click on a link fires LinkClicked.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A layout put off while the designer had it suspended is done now.
            PerformLayout();
        }

        private readonly NavBarGroupCollection groups;
        private readonly NavBarItemCollection items;
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel();
        private NavBarGroup activeGroup;
        private bool initializing;
        private object smallImages;

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarGroupEventHandler ActiveGroupChanged;
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;

        public NavBarControl()
        {
            groups = new NavBarGroupCollection(this);
            items = new NavBarItemCollection(this);
            flow.Dock = DockStyle.Fill;
            flow.FlowDirection = FlowDirection.TopDown;
            flow.WrapContents = false;
            flow.AutoScroll = true;
            Controls.Add(flow);
        }

        public NavBarGroupCollection Groups { get { return groups; } }
        public NavBarItemCollection Items { get { return items; } }
        /// <summary>
        /// Never read: group headers and links take only small images, and GroupStyle is stored
        /// only. DevExpress draws large images and changes the group's layout by its GroupStyle.
        /// </summary>
        public object LargeImages { get; set; }
        public string ContentButtonHint { get; set; }
        /// <summary>
        /// PaintStyleKind, View, OptionsNavPane, LinkInterval and AllowSelectedLink are stored
        /// only, so the bar looks and behaves the same whatever they hold, unlike DevExpress, where
        /// they set its paint style, pane options, link spacing and whether a clicked link stays
        /// selected.
        /// </summary>
        public NavBarPaintStyleKind PaintStyleKind { get; set; }
        public object View { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public int LinkInterval { get; set; }
        public bool AllowSelectedLink { get; set; }

        public object SmallImages
        {
            get { return smallImages; }
            set { smallImages = value; Rebuild(); }
        }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup ?? groups.FirstOrDefault(); }
            set
            {
                activeGroup = value;
                if (value != null)
                {
                    value.Expanded = true;
                }
                ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value));
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        public void BeginUpdate()
        {
            initializing = true;
        }

        public void EndUpdate()
        {
            EndInit();
        }

        private Image SmallImage(Image image, int index)
        {
            if (image != null)
            {
                return image;
            }
            ImageList list = smallImages is ImageCollection ? ((ImageCollection)smallImages).ImageList : smallImages as ImageList;
            return list != null && index >= 0 && index < list.Images.Count ? list.Images[index] : null;
        }

        /// <summary>Lays out the groups and their links again.</summary>
        internal void Rebuild()
        {
            if (initializing)
            {
                return;
            }
            flow.SuspendLayout();
            flow.Controls.Clear();
            int width = Math.Max(60, ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 6);
            foreach (NavBarGroup group in groups.Where(g => g.Visible))
            {
                Button header = new Button();
                header.Text = group.Caption;
                header.Image = SmallImage(group.SmallImage, group.SmallImageIndex);
                header.ImageAlign = ContentAlignment.MiddleLeft;
                header.TextAlign = ContentAlignment.MiddleLeft;
                header.TextImageRelation = TextImageRelation.ImageBeforeText;
                header.Width = width;
                header.Height = 26;
                header.FlatStyle = FlatStyle.System;
                NavBarGroup clicked = group;
                header.Click += (s, e) =>
                {
                    clicked.Expanded = !clicked.Expanded;
                    (clicked.Expanded ? GroupExpanded : GroupCollapsed)?.Invoke(this, new NavBarGroupEventArgs(clicked));
                };
                flow.Controls.Add(header);
                if (!group.Expanded && groups.Count > 1)
                {
                    continue;
                }
                foreach (NavBarItemLink link in group.ItemLinks.Where(l => l.Visible))
                {
                    LinkLabel label = new LinkLabel();
                    label.Text = link.Caption;
                    label.Image = SmallImage(link.Item.SmallImage, link.Item.SmallImageIndex);
                    label.ImageAlign = ContentAlignment.MiddleLeft;
                    label.TextAlign = ContentAlignment.MiddleLeft;
                    label.Margin = new Padding(label.Image == null ? 12 : 4, 0, 0, 0);
                    label.Padding = new Padding(label.Image == null ? 0 : 18, 0, 0, 0);
                    label.Width = width - label.Margin.Left;
                    label.Height = 22;
                    label.Enabled = link.Enabled;
                    NavBarItemLink pressed = link;
                    label.LinkClicked += (s, e) =>
                    {
                        NavBarLinkEventArgs args = new NavBarLinkEventArgs(pressed);
                        pressed.Item.RaiseLinkClicked(pressed);
                        LinkPressed?.Invoke(this, args);
                        LinkClicked?.Invoke(this, args);
                    };
                    if (!string.IsNullOrEmpty(link.Item.Hint))
                    {
                        new ToolTip().SetToolTip(label, link.Item.Hint);
                    }
                    flow.Controls.Add(label);
                }
            }
            flow.ResumeLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            int width = Math.Max(60, ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 6);
            foreach (Control control in flow.Controls)
            {
                control.Width = width;
            }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        internal BaseRow Row;
        private object value;

        public string Caption { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// Stored only: each value cell is the DataGridView's text box cell whatever this holds,
        /// and neither grid's RepositoryItems or DefaultEditors are read either. In DevExpress the
        /// row's value is edited through the editor set here.
        /// </summary>
        public RepositoryItem RowEdit { get; set; }
        public bool ReadOnly { get; set; }
        /// <summary>
        /// Format, Image, ImageIndex and ToolTip are stored only: values show through the cell's
        /// default formatting, with no image or tooltip, unlike DevExpress, which applies them to
        /// the row.
        /// </summary>
        public FormatInfo Format { get; } = new FormatInfo();
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string ToolTip { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (Row != null && Row.Grid != null)
                {
                    Row.Grid.ShowValue(Row);
                }
            }
        }

        internal void SetValueSilently(object newValue)
        {
            value = newValue;
        }
    }

    public class BaseRow
    {
        private readonly VGridRows childRows;

        public BaseRow()
        {
            Properties = new RowProperties();
            Properties.Row = this;
            childRows = new VGridRows(null);
        }

        public string Name { get; set; }
        public RowProperties Properties { get; private set; }
        public VGridRows ChildRows { get { return childRows; } }
        public bool Visible { get; set; } = true;
        /// <summary>
        /// Stored only: AddRows lists a row's child rows under it whatever this holds, unlike
        /// DevExpress, which hides the child rows of a collapsed row.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public int Height { get; set; } = -1;
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BaseRow ParentRow { get; internal set; }
        public bool HasChildren { get { return childRows.Count > 0; } }
        public VGridControlBase Grid { get; internal set; }
        public int Index { get { return Grid == null ? -1 : Grid.Rows.IndexOf(this); } }
    }

    public class EditorRow : BaseRow
    {
        public EditorRow()
        {
        }

        public EditorRow(string fieldName)
        {
            Properties.FieldName = fieldName;
            Name = fieldName;
        }
    }

    public class CategoryRow : BaseRow
    {
        public CategoryRow()
        {
        }

        public CategoryRow(string caption)
        {
            Properties.Caption = caption;
        }
    }

    public class VGridRows : List<BaseRow>
    {
        private readonly VGridControlBase grid;

        internal VGridRows(VGridControlBase grid)
        {
            this.grid = grid;
        }

        /// <summary>The row of a name (or, failing that, of a field name or a caption), searched through the
        /// child rows too. A vertical grid's own rows give null for a name no row has (the code tests
        /// for it); the rows of a property grid, made from the selected object, and child rows give a
        /// row of that name that belongs to no grid, since the program's row names come from
        /// StringTable, which gives placeholders.</summary>
        public BaseRow this[string name]
        {
            get
            {
                BaseRow row = Flatten(this).FirstOrDefault(r => r.Name == name) ?? Flatten(this).FirstOrDefault(r => r.Properties.FieldName == name || r.Properties.Caption == name);
                return row != null || grid != null ? row : new EditorRow(name);
            }
        }

        private static IEnumerable<BaseRow> Flatten(IEnumerable<BaseRow> rows)
        {
            foreach (BaseRow row in rows)
            {
                yield return row;
                foreach (BaseRow child in Flatten(row.ChildRows))
                {
                    yield return child;
                }
            }
        }

        public new void Add(BaseRow row)
        {
            base.Add(row);
            Attach(row);
        }

        public void AddRange(BaseRow[] rows)
        {
            foreach (BaseRow row in rows)
            {
                Add(row);
            }
        }

        public new void Clear()
        {
            base.Clear();
            if (grid != null)
            {
                grid.RebuildRows();
            }
        }

        private void Attach(BaseRow row)
        {
            if (grid != null)
            {
                row.Grid = grid;
                foreach (BaseRow child in Flatten(row.ChildRows))
                {
                    child.Grid = grid;
                }
                grid.RebuildRows();
            }
        }

        public BaseRow GetRowByFieldName(string fieldName)
        {
            return Flatten(this).FirstOrDefault(r => r.Properties.FieldName == fieldName);
        }
    }

    public class DefaultEditor
    {
        public DefaultEditor(Type editingType, RepositoryItem editor)
        {
            EditingType = editingType;
            Editor = editor;
        }

        public Type EditingType { get; private set; }
        public RepositoryItem Editor { get; private set; }
    }

    public class DefaultEditorCollection : List<DefaultEditor>
    {
        public void AddRange(DefaultEditor[] editors)
        {
            base.AddRange(editors);
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    using DevExpress.XtraVerticalGrid.Rows;

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void CustomDrawRowHeaderCellEventHandler(object sender, CustomDrawRowHeaderCellEventArgs e);
    public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(BaseRow row)
        {
            Row = row;
        }

        public BaseRow Row { get; private set; }
    }

    public class CellValueChangedEventArgs : RowEventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value, GridItem changedItem) : base(row)
        {
            RecordIndex = recordIndex;
            Value = value;
            ChangedItem = changedItem;
        }

        public int RecordIndex { get; private set; }
        public object Value { get; private set; }
        public GridItem ChangedItem { get; private set; }
    }

    public class FocusedRowChangedEventArgs : RowEventArgs
    {
        public FocusedRowChangedEventArgs(BaseRow row, BaseRow oldRow) : base(row)
        {
            OldRow = oldRow;
        }

        public BaseRow OldRow { get; private set; }
    }

    public class CustomDrawRowHeaderCellEventArgs : RowEventArgs
    {
        public CustomDrawRowHeaderCellEventArgs(BaseRow row, Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) : base(row)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
            Caption = row == null ? string.Empty : row.Properties.Caption;
        }

        public Utils.Drawing.GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string Caption { get; set; }
        public bool Handled { get; set; }
    }

    public class CustomDrawRowValueCellEventArgs : CustomDrawRowHeaderCellEventArgs
    {
        public CustomDrawRowValueCellEventArgs(BaseRow row, Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, object cellValue) : base(row, cache, bounds, appearance)
        {
            CellValue = cellValue;
            CellText = Convert.ToString(cellValue);
        }

        public object CellValue { get; private set; }
        public string CellText { get; set; }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    using DevExpress.XtraVerticalGrid.Events;
    using DevExpress.XtraVerticalGrid.Rows;

    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool UseEnterAsTab { get; set; }
    }

    public class VGridOptionsView
    {
        public bool ShowRootCategories { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool AutoScaleBands { get; set; }
        public int FixedLineWidth { get; set; }
    }

    /// <summary>Rows of caption and value: the rows the code adds, each value edited in place.</summary>
    public class VGridControlBase : UserControl, ISupportInitialize
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A layout put off while the designer had it suspended is done now.
            PerformLayout();
        }

        private readonly DataGridView grid = new DataGridView();
        private readonly VGridRows rows;
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly DefaultEditorCollection defaultEditors = new DefaultEditorCollection();
        private object dataSource;
        private bool filling;

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;
        public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;
        public event Events.FocusedRowChangedEventHandler FocusedRowChanged;

        public VGridControlBase()
        {
            rows = new VGridRows(this);
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.ColumnHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = SystemColors.Window;
            grid.Columns.Add("Caption", "Caption");
            grid.Columns.Add("Value", "Value");
            grid.Columns[0].ReadOnly = true;
            grid.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellValueChanged += OnGridCellValueChanged;
            grid.CellPainting += OnGridCellPainting;
            grid.CurrentCellChanged += (s, e) =>
            {
                BaseRow row = FocusedRow;
                // OldRow is always null here, and the event fires on every change of the current
                // cell, including a move between the two cells of one row. DevExpress passes the
                // row focused before and fires only when the focused row changes.
                FocusedRowChanged?.Invoke(this, new Events.FocusedRowChangedEventArgs(row, null));
            };
            Controls.Add(grid);
        }

        public VGridRows Rows { get { return rows; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public DefaultEditorCollection DefaultEditors { get { return defaultEditors; } }
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        /// <summary>
        /// Of these options only OptionsBehavior.Editable is read. The view options, such as grid
        /// lines and root categories, and the other behavior options change nothing, unlike
        /// DevExpress, which applies them.
        /// </summary>
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        /// <summary>
        /// RecordWidth and RowHeaderWidth change nothing: the two columns fill the width together,
        /// unlike DevExpress, where these set the widths of the value and header cells.
        /// </summary>
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 100;
        public int FocusedRecord { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoGenerateRows { get; set; }

        public BaseRow FocusedRow
        {
            get { return grid.CurrentRow == null ? null : grid.CurrentRow.Tag as BaseRow; }
            set
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.Tag == value)
                    {
                        grid.CurrentCell = row.Cells[1];
                    }
                }
            }
        }

        /// <summary>A record whose fields the rows show (by their field names); without rows, a row for each field.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                BindingSource binding = value as BindingSource;
                if (binding != null)
                {
                    // The record shown is the binding source's current one, wherever it moves.
                    binding.PositionChanged -= OnBindingPositionChanged;
                    binding.PositionChanged += OnBindingPositionChanged;
                    FocusedRecord = binding.Position;
                }
                if (rows.Count == 0 && value != null)
                {
                    RetrieveFields();
                }
                RebuildRows();
            }
        }

        private void OnBindingPositionChanged(object sender, EventArgs e)
        {
            if (sender == dataSource)
            {
                FocusedRecord = ((BindingSource)sender).Position;
                RebuildRows();
            }
        }

        private object CurrentRecord
        {
            get
            {
                object source = dataSource;
                if (source is IListSource)
                {
                    source = ((IListSource)source).GetList();
                }
                IList list = source as IList;
                if (list != null)
                {
                    return FocusedRecord >= 0 && FocusedRecord < list.Count ? list[FocusedRecord] : null;
                }
                return source;
            }
        }

        public void RetrieveFields()
        {
            // The rows come from the bound list's item properties, a record there or not yet.
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(dataSource))
            {
                EditorRow row = new EditorRow(property.Name);
                row.Properties.Caption = property.DisplayName;
                rows.Add(row);
            }
        }

        public void BeginInit()
        {
            filling = true;
        }

        public void EndInit()
        {
            filling = false;
            RebuildRows();
        }

        public void BeginUpdate()
        {
            filling = true;
        }

        public void EndUpdate()
        {
            filling = false;
            RebuildRows();
        }

        internal void RebuildRows()
        {
            if (filling)
            {
                return;
            }
            filling = true;
            try
            {
                grid.Rows.Clear();
                AddRows(rows, 0);
            }
            finally
            {
                filling = false;
            }
        }

        private void AddRows(IEnumerable<BaseRow> source, int level)
        {
            object record = CurrentRecord;
            // Values are read through the bound list's item properties, the rows' own; with no current record the rows are empty.
            PropertyDescriptorCollection properties = dataSource == null ? null : ListBindingHelper.GetListItemProperties(dataSource);
            foreach (BaseRow row in source)
            {
                row.Grid = this;
                if (!row.Visible)
                {
                    continue;
                }
                if (properties != null && !string.IsNullOrEmpty(row.Properties.FieldName))
                {
                    PropertyDescriptor property = properties.Find(row.Properties.FieldName, true);
                    if (record == null || property != null)
                    {
                        row.Properties.SetValueSilently(record == null ? null : property.GetValue(record));
                    }
                }
                int index = grid.Rows.Add(new string(' ', level * 3) + (row.Properties.Caption ?? row.Properties.FieldName), row is CategoryRow ? null : row.Properties.Value);
                grid.Rows[index].Tag = row;
                grid.Rows[index].ReadOnly = row is CategoryRow || row.Properties.ReadOnly || !OptionsBehavior.Editable;
                if (row is CategoryRow)
                {
                    grid.Rows[index].DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
                    grid.Rows[index].DefaultCellStyle.BackColor = SystemColors.Control;
                }
                if (row.Height > 0)
                {
                    grid.Rows[index].Height = row.Height;
                }
                AddRows(row.ChildRows, level + 1);
            }
        }

        internal void ShowValue(BaseRow row)
        {
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                if (gridRow.Tag == row)
                {
                    filling = true;
                    gridRow.Cells[1].Value = row.Properties.Value;
                    filling = false;
                }
            }
        }

        private void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.ColumnIndex != 1)
            {
                return;
            }
            BaseRow row = grid.Rows[e.RowIndex].Tag as BaseRow;
            if (row == null)
            {
                return;
            }
            object value = grid.Rows[e.RowIndex].Cells[1].Value;
            // Raised only after the DataGridView commits the edited value, with that value, right
            // before CellValueChanged. DevExpress raises CellValueChanging while the value in the
            // open editor is still changing.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(row, FocusedRecord, value, null));
            row.Properties.SetValueSilently(value);
            object record = CurrentRecord;
            if (record != null && !string.IsNullOrEmpty(row.Properties.FieldName))
            {
                PropertyDescriptor property = ListBindingHelper.GetListItemProperties(dataSource).Find(row.Properties.FieldName, true);
                if (property != null && !property.IsReadOnly)
                {
                    try
                    {
                        property.SetValue(record, value == null ? null : property.Converter.ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, value is string ? value : value.ToString()));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, FocusedRecord, value, null));
        }

        private void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            BaseRow row = grid.Rows[e.RowIndex].Tag as BaseRow;
            AppearanceObject appearance = new AppearanceObject();
            appearance.BackColor = e.CellStyle.BackColor;
            appearance.ForeColor = e.CellStyle.ForeColor;
            appearance.Font = e.CellStyle.Font;
            if (e.ColumnIndex == 0 && CustomDrawRowHeaderCell != null)
            {
                CustomDrawRowHeaderCellEventArgs args = new CustomDrawRowHeaderCellEventArgs(row, new Utils.Drawing.GraphicsCache(e.Graphics), e.CellBounds, appearance);
                CustomDrawRowHeaderCell(this, args);
                e.Handled = args.Handled;
            }
            else if (e.ColumnIndex == 1 && CustomDrawRowValueCell != null)
            {
                CustomDrawRowValueCellEventArgs args = new CustomDrawRowValueCellEventArgs(row, new Utils.Drawing.GraphicsCache(e.Graphics), e.CellBounds, appearance, e.Value);
                CustomDrawRowValueCell(this, args);
                e.Handled = args.Handled;
            }
        }

        /// <summary>Opens the editor of the focused row's value cell.</summary>
        public void ShowEditor()
        {
            if (grid.CurrentRow == null || !(grid.CurrentRow.Tag is BaseRow) || grid.CurrentRow.ReadOnly)
            {
                return;
            }
            grid.CurrentCell = grid.CurrentRow.Cells[1];
            grid.BeginEdit(true);
        }

        /// <summary>The value in the open editor (or, with none open, of the focused row); setting it
        /// puts the value into that editor and the focused row's cell.</summary>
        public object EditingValue
        {
            get
            {
                if (grid.IsCurrentCellInEditMode && grid.CurrentCell != null && grid.CurrentCell.ColumnIndex == 1)
                {
                    return grid.CurrentCell.EditedFormattedValue;
                }
                BaseRow row = FocusedRow;
                return row == null ? null : row.Properties.Value;
            }
            set
            {
                if (grid.CurrentRow == null || !(grid.CurrentRow.Tag is BaseRow))
                {
                    return;
                }
                DataGridViewCell cell = grid.CurrentRow.Cells[1];
                if (grid.IsCurrentCellInEditMode && grid.CurrentCell == cell && grid.EditingControl != null)
                {
                    grid.EditingControl.Text = Convert.ToString(value);
                }
                cell.Value = value;
            }
        }

        public void CloseEditor()
        {
            grid.EndEdit();
        }

        public void PostEditor()
        {
            // Ends the edit and so closes the editor, just as CloseEditor does, while DevExpress's
            // PostEditor saves the value and leaves the editor open.
            grid.EndEdit();
        }

        public void UpdateFocusedRecord()
        {
            grid.EndEdit();
        }
    }

    public class VGridControl : VGridControlBase
    {
    }

    /// <summary>The properties of an object (or objects), edited in a PropertyGrid.</summary>
    public class PropertyGridControl : UserControl, ISupportInitialize
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A layout put off while the designer had it suspended is done now.
            PerformLayout();
        }

        private readonly PropertyGrid grid = new PropertyGrid();
        private readonly VGridRows rows;
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly DefaultEditorCollection defaultEditors = new DefaultEditorCollection();

        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// CellValueChanging, CustomDrawRowHeaderCell and CustomDrawRowValueCell are never raised
        /// by this control, unlike DevExpress, where the property grid raises them as values change
        /// and cells are drawn.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;
        public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;
        public event Events.FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler SelectedObjectsChanged;

        public PropertyGridControl()
        {
            // These rows are never filled or shown: the PropertyGrid lists the selected object's
            // properties by itself, so rows added here, like RepositoryItems and DefaultEditors,
            // change nothing. In DevExpress the rows are what the grid shows.
            rows = new VGridRows(null);
            grid.Dock = DockStyle.Fill;
            grid.HelpVisible = false;
            grid.ToolbarVisible = false;
            grid.PropertyValueChanged += (s, e) =>
            {
                EditorRow row = RowOf(e.ChangedItem);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, 0, e.ChangedItem == null ? null : e.ChangedItem.Value, e.ChangedItem));
            };
            grid.SelectedGridItemChanged += (s, e) =>
            {
                FocusedRowChanged?.Invoke(this, new Events.FocusedRowChangedEventArgs(RowOf(e.NewSelection), RowOf(e.OldSelection)));
                Description?.ShowDescription(e.NewSelection);
            };
            grid.SelectedObjectsChanged += (s, e) => SelectedObjectsChanged?.Invoke(this, e);
            Controls.Add(grid);
        }

        private static EditorRow RowOf(GridItem item)
        {
            if (item == null)
            {
                return null;
            }
            // Each event gets a new row built from the grid item, never one of Rows, so it is
            // never the same object as a row the code keeps. DevExpress passes the grid's own row.
            EditorRow row = new EditorRow(item.PropertyDescriptor == null ? item.Label : item.PropertyDescriptor.Name);
            row.Properties.Caption = item.Label;
            row.Properties.SetValueSilently(item.Value);
            return row;
        }

        internal PropertyDescriptionControl Description { get; set; }
        public VGridRows Rows { get { return rows; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public DefaultEditorCollection DefaultEditors { get { return defaultEditors; } }
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public bool AutoGenerateRows { get; set; } = true;
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 100;
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PropertyGrid InnerGrid { get { return grid; } }

        public object SelectedObject
        {
            get { return grid.SelectedObject; }
            set { grid.SelectedObject = value; }
        }

        public object[] SelectedObjects
        {
            get { return grid.SelectedObjects; }
            set { grid.SelectedObjects = value; }
        }

        public PropertyDescriptor GetPropertyDescriptor(BaseRow row)
        {
            object target = grid.SelectedObject;
            if (target == null || row == null)
            {
                return null;
            }
            return TypeDescriptor.GetProperties(target).Find(row.Properties.FieldName ?? row.Name, true);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void RetrieveFields()
        {
            grid.Refresh();
        }

        public void BeginUpdate()
        {
            grid.SuspendLayout();
        }

        /// <summary>Ends an update: the grid lays out again and shows the selected object's values.</summary>
        public void EndUpdate()
        {
            grid.ResumeLayout();
            grid.Refresh();
        }

        public void UpdateRows()
        {
            grid.Refresh();
        }

        /// <summary>
        /// Empty here, as is PostEditor: an edit in progress is not committed, unlike DevExpress,
        /// where CloseEditor and PostEditor save the editor's value.
        /// </summary>
        public void CloseEditor()
        {
        }

        public void PostEditor()
        {
        }

        public void ExpandAllRows()
        {
            grid.ExpandAllGridItems();
        }

        public void CollapseAllRows()
        {
            grid.CollapseAllGridItems();
        }

        public override void Refresh()
        {
            base.Refresh();
            grid.Refresh();
        }
    }

    /// <summary>Shows the description of the property selected in a property grid.</summary>
    public class PropertyDescriptionControl : Control
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A layout put off while the designer had it suspended is done now.
            PerformLayout();
        }

        private readonly Label caption = new Label();
        private readonly Label text = new Label();
        private PropertyGridControl propertyGrid;

        public PropertyDescriptionControl()
        {
            caption.Dock = DockStyle.Top;
            caption.Height = 18;
            caption.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
            text.Dock = DockStyle.Fill;
            Controls.Add(text);
            Controls.Add(caption);
        }

        public PropertyGridControl PropertyGrid
        {
            get { return propertyGrid; }
            set
            {
                propertyGrid = value;
                if (value != null)
                {
                    value.Description = this;
                }
            }
        }

        internal void ShowDescription(GridItem item)
        {
            caption.Text = item == null ? string.Empty : item.Label;
            text.Text = item == null || item.PropertyDescriptor == null ? string.Empty : item.PropertyDescriptor.Description;
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Localization
{
    public enum VGridStringId { MenuReset, MenuCopy, MenuPaste, CaptionCategory, StyleCreatorName }

    public class VGridLocalizer : global::DevExpress.Utils.Localization.XtraLocalizer<VGridStringId>
    {
        private static VGridLocalizer active = new VGridLocalizer();

        public static VGridLocalizer Active { get { return active; } set { active = value ?? new VGridLocalizer(); } }
    }
}
