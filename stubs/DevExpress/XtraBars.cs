// Stand-in for DevExpress (DevExpress.XtraBars and .Localization): BarManager shows its bars on the form
// as a menu (MenuStrip), tool bars (ToolStrip) and a status bar (StatusStrip), in the form's bar dock
// controls; its items become menu items and buttons, ItemClick fires on a click, PopupMenu is a context
// menu, and an MDI child's bars merge into its parent's when the child is active.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Keeps bars, items and the links between them as plain lists and turns them into Windows
    /// Forms strips. A change to an item's caption, glyph, hint, check state or edit value updates
    /// the tool strip items already built for it. A change to a bar's links, an item's visibility
    /// or a bar's dock side or visibility asks the manager for a rebuild instead. The manager holds
    /// that rebuild back while designer initialization or a BeginUpdate is open, or while no form
    /// is set. BarBuilder then disposes each strip's old items and makes new ones from the visible
    /// links. Tool bar shortcuts are caught in the form's KeyDown, and when no Merge handler is
    /// attached, MDI merging copies a child's links onto the parent's bar of the same name.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarState { Expanded, Collapsed }
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    public enum BarItemBorderStyle { None, Single, Lowered, Raised }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum MdiMergeStyle { Default, Always, WhenChildActivated, Never, OnlyWhenMaximized }
    public enum BarCheckStyles { Standard, Radio }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
    public delegate void BarManagerMergeEventHandler(object sender, BarManagerMergeEventArgs e);
    public delegate void ShowToolbarsContextMenuEventHandler(object sender, ShowToolbarsContextMenuEventArgs e);
    public delegate void ShortcutItemClickEventHandler(object sender, ShortcutItemClickEventArgs e);
    public delegate void CreateCustomizationFormEventHandler(object sender, CreateCustomizationFormEventArgs e);
    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }

    public class BarManagerMergeEventArgs : EventArgs
    {
        public BarManagerMergeEventArgs(BarManager childManager)
        {
            ChildManager = childManager;
        }

        public BarManager ChildManager { get; private set; }
    }

    public class ShowToolbarsContextMenuEventArgs : EventArgs
    {
        public ShowToolbarsContextMenuEventArgs(BarItemLinkCollection itemLinks)
        {
            ItemLinks = itemLinks;
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
    }

    public class ShortcutItemClickEventArgs : CancelEventArgs
    {
        public ShortcutItemClickEventArgs(BarItem item, BarShortcut shortcut)
        {
            Item = item;
            Shortcut = shortcut;
        }

        public BarItem Item { get; private set; }
        public BarShortcut Shortcut { get; private set; }
    }

    public class CreateCustomizationFormEventArgs : EventArgs
    {
        public Form CustomizationForm { get; set; }
    }

    public class HighlightedLinkChangedEventArgs : EventArgs
    {
        public HighlightedLinkChangedEventArgs(BarItemLink link, BarItemLink prevLink)
        {
            Link = link;
            PrevLink = prevLink;
        }

        public BarItemLink Link { get; private set; }
        public BarItemLink PrevLink { get; private set; }
    }

    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);

        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public BarShortcut(Keys key1, Keys key2)
        {
            Key = key1;
            SecondKey = key2;
        }

        public Keys Key { get; private set; }
        public Keys SecondKey { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        /// <summary>
        /// Only the first key is shown, and HookShortcuts matches only that key too, so the second
        /// key given to the two-key constructor has no effect in this stub; in DevExpress a two-key
        /// shortcut is a chord of both keys.
        /// </summary>
        public string DisplayString { get { return IsExist ? new KeysConverter().ConvertToString(Key) : string.Empty; } }

        public override string ToString()
        {
            return DisplayString;
        }
    }

    public class BarManagerCategory
    {
        public BarManagerCategory()
        {
        }

        public BarManagerCategory(string name, Guid guid)
        {
            Name = name;
            Guid = guid;
        }

        public string Name { get; set; }
        public Guid Guid { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption { get { return Name; } }
    }

    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
        public void AddRange(BarManagerCategory[] categories)
        {
            base.AddRange(categories);
        }

        public BarManagerCategory this[string name]
        {
            get { return Find(c => c.Name == name); }
        }
    }

    /// <summary>What a link shows and where; links are how items appear on bars and menus.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            Visible = visible;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
        {
            Item = item;
            BeginGroup = beginGroup;
            Visible = visible;
            Caption = caption;
            Width = width;
        }

        /// <summary>
        /// The paint style and the user-defines flags are dropped in this stub, as are the flags
        /// and the most-recently-used value of the other constructors; DevExpress keeps them on the
        /// link info.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public bool Visible { get; private set; } = true;
        public string Caption { get; private set; }
        public int Width { get; private set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarLinksHolder owner;

        internal LinksInfo(BarLinksHolder owner)
        {
            this.owner = owner;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
            {
                Add(info);
            }
        }

        public new void Add(LinkPersistInfo info)
        {
            Insert(Count, info);
        }

        /// <summary>Puts the item's link at that place of the bar or menu.</summary>
        public new void Insert(int index, LinkPersistInfo info)
        {
            index = Math.Max(0, Math.Min(index, Count));
            base.Insert(index, info);
            if (info.Item != null)
            {
                BarItemLink link = owner.ItemLinks.Insert(index, info.Item);
                link.BeginGroup = info.BeginGroup;
                link.Visible = info.Visible;
                if (!string.IsNullOrEmpty(info.Caption))
                {
                    link.Caption = info.Caption;
                }
            }
        }
    }

    /// <summary>An item's appearance in one bar, menu or sub-menu.</summary>
    public class BarItemLink
    {
        private bool visible = true;
        private bool beginGroup;
        private string caption;

        internal BarItemLink(BarItem item, BarLinksHolder holder)
        {
            Item = item;
            Holder = holder;
        }

        public BarItem Item { get; private set; }
        internal BarLinksHolder Holder { get; private set; }
        public object LinkedObject { get { return Holder; } }
        public Bar Bar { get { return Holder as Bar; } }
        public int Width { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public object Data { get; set; }
        public bool IsLinkInMenu { get { return !(Holder is Bar) || ((Bar)Holder).IsMainMenu; } }
        public BarManager Manager { get { return Item.Manager; } }

        public string Caption
        {
            get { return caption ?? Item.Caption; }
            set { caption = value; Changed(); }
        }

        public bool BeginGroup
        {
            get { return beginGroup; }
            set { beginGroup = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public Rectangle ScreenBounds { get; internal set; }

        /// <summary>
        /// Does nothing in this stub; in DevExpress it moves keyboard focus to the link.
        /// </summary>
        public void Focus()
        {
        }

        /// <summary>
        /// Does nothing in this stub; in DevExpress it opens the drop-down of the link's sub-menu.
        /// </summary>
        public void OpenMenu()
        {
        }

        private void Changed()
        {
            if (Holder != null)
            {
                Holder.OnLinksChanged();
            }
        }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private readonly BarLinksHolder owner;

        internal BarItemLinkCollection(BarLinksHolder owner)
        {
            this.owner = owner;
        }

        public int Count { get { return links.Count; } }
        public BarItemLink this[int index] { get { return links[index]; } }

        public BarItemLink Add(BarItem item)
        {
            return Insert(links.Count, item);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = Add(item);
            link.BeginGroup = beginGroup;
            return link;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                Add(item);
            }
        }

        public BarItemLink Insert(int index, BarItem item)
        {
            BarItemLink link = new BarItemLink(item, owner);
            links.Insert(Math.Max(0, Math.Min(index, links.Count)), link);
            item.AddLink(link);
            if (item.Manager == null && owner.Manager != null)
            {
                owner.Manager.Items.Add(item);
            }
            owner.OnLinksChanged();
            return link;
        }

        public BarItemLink Insert(BarItemLink before, BarItem item)
        {
            return Insert(before == null ? links.Count : links.IndexOf(before), item);
        }

        public void Remove(BarItemLink link)
        {
            if (links.Remove(link))
            {
                link.Item.RemoveLink(link);
                owner.OnLinksChanged();
            }
        }

        public void RemoveAt(int index)
        {
            Remove(links[index]);
        }

        public void Clear()
        {
            foreach (BarItemLink link in links)
            {
                link.Item.RemoveLink(link);
            }
            links.Clear();
            owner.OnLinksChanged();
        }

        public bool Contains(BarItem item)
        {
            return links.Any(link => link.Item == item);
        }

        public int IndexOf(BarItemLink link)
        {
            return links.IndexOf(link);
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return links.GetEnumerator();
        }
    }

    /// <summary>Something that holds links: a bar, a sub-menu, a popup menu.</summary>
    public interface BarLinksHolder
    {
        BarItemLinkCollection ItemLinks { get; }
        BarManager Manager { get; }
        void OnLinksChanged();
    }

    /// <summary>A command of the bars: shown by its links as menu items and buttons.</summary>
    public class BarItem : Component
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private string caption = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility;
        private Image glyph;
        private BarShortcut itemShortcut = BarShortcut.Empty;
        private SuperToolTip superTip;
        private string hint;
        private BarManager manager;

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;

        public BarItem()
        {
        }

        public BarItem(BarManager manager) : this()
        {
            if (manager != null)
            {
                manager.Items.Add(this);
            }
        }

        public string Name { get; set; } = string.Empty;
        public int Id { get; set; } = -1;
        public object Tag { get; set; }
        public string Description { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarManagerCategory Category { get; set; }
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public string ShortcutKeyDisplayString { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemBorderStyle Border { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public int Width { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public bool ActAsDropDown { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public Font Font { get { return appearance.Font; } set { appearance.Font = value; } }
        public List<BarItemLink> Links { get { return links; } }

        /// <summary>The manager of the item; setting it joins the item to the manager's items.</summary>
        public BarManager Manager
        {
            get { return manager; }
            set
            {
                if (manager == value)
                {
                    return;
                }
                manager = value;
                if (value != null)
                {
                    value.Items.Add(this);
                }
            }
        }
        public bool IsLocked { get { return false; } }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Refresh(); }
        }

        public string Text
        {
            get { return caption; }
            set { Caption = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Refresh(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; if (Manager != null) Manager.RequestRebuild(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; Refresh(); }
        }

        public string Hint
        {
            get { return hint; }
            set { hint = value; Refresh(); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; Refresh(); }
        }

        public BarShortcut ItemShortcut
        {
            get { return itemShortcut; }
            set { itemShortcut = value ?? BarShortcut.Empty; Refresh(); }
        }

        internal bool IsVisible { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        internal void AddLink(BarItemLink link)
        {
            links.Add(link);
        }

        internal void RemoveLink(BarItemLink link)
        {
            links.Remove(link);
        }

        /// <summary>Clicks the item, as a person would.</summary>
        public void PerformClick()
        {
            OnClick(links.FirstOrDefault());
        }

        internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled)
            {
                return;
            }
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            if (Manager != null)
            {
                Manager.RaiseItemClick(e);
            }
        }

        internal void RaiseDoubleClick(BarItemLink link)
        {
            ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Updates the menu items and buttons that show this item.</summary>
        public void Refresh()
        {
            foreach (ToolStripItem item in shown.ToList())
            {
                if (item.IsDisposed)
                {
                    shown.Remove(item);
                    continue;
                }
                UpdateShown(item);
            }
        }

        public void Invalidate()
        {
            Refresh();
        }

        public void Reset()
        {
        }

        protected virtual void UpdateShown(ToolStripItem item)
        {
            BarItemLink link = item.Tag as BarItemLink;
            bool inMenu = item.Owner is ToolStripDropDown || item.Owner is MenuStrip || item is ToolStripMenuItem;
            bool showCaption = inMenu || PaintStyle == BarItemPaintStyle.CaptionGlyph || PaintStyle == BarItemPaintStyle.Caption || glyph == null || (link != null && link.PaintStyle == BarItemPaintStyle.CaptionGlyph);
            item.Text = showCaption ? (link == null ? caption : link.Caption) : string.Empty;
            item.Image = glyph;
            item.Enabled = enabled;
            item.ToolTipText = superTip != null ? superTip.ToString() : string.IsNullOrEmpty(hint) ? (showCaption ? null : caption) : hint;
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (menuItem != null && itemShortcut.IsExist)
            {
                try
                {
                    menuItem.ShortcutKeys = itemShortcut.Key;
                }
                catch (InvalidEnumArgumentException)
                {
                }
                menuItem.ShortcutKeyDisplayString = ShortcutKeyDisplayString;
            }
        }

        /// <summary>The Windows Forms item that shows this item in a menu or on a tool bar.</summary>
        internal virtual ToolStripItem CreateShown(BarItemLink link, bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Click += (s, e) => OnClick(link);
            item.DoubleClick += (s, e) => RaiseDoubleClick(link);
            return Track(item, link);
        }

        protected ToolStripItem Track(ToolStripItem item, BarItemLink link)
        {
            item.Tag = link;
            item.Name = Name;
            shown.Add(item);
            item.Disposed += (s, e) => shown.Remove(item);
            UpdateShown(item);
            return item;
        }

        protected IEnumerable<ToolStripItem> Shown { get { return shown.Where(i => !i.IsDisposed); } }

        public override string ToString()
        {
            return caption;
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption) : base(manager)
        {
            Caption = caption;
        }

        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption)
        {
            ImageIndex = imageIndex;
        }

        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public PopupMenu DropDownControl { get; set; }
        public bool RememberLastCommand { get; set; }

        public bool Down
        {
            get { return down; }
            set
            {
                down = value;
                if (down && GroupIndex != 0 && Manager != null)
                {
                    foreach (BarButtonItem other in Manager.Items.OfType<BarButtonItem>())
                    {
                        if (other != this && other.GroupIndex == GroupIndex && other.down)
                        {
                            other.down = false;
                            other.Refresh();
                        }
                    }
                }
                Refresh();
            }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
            {
                Down = GroupIndex != 0 && !AllowAllUp ? true : !Down;
            }
            base.OnClick(link);
        }

        internal override ToolStripItem CreateShown(BarItemLink link, bool inMenu)
        {
            if (DropDownControl != null && (ButtonStyle == BarButtonStyle.DropDown || ButtonStyle == BarButtonStyle.CheckDropDown) && !inMenu)
            {
                ToolStripSplitButton split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => OnClick(link);
                split.DropDownOpening += (s, e) =>
                {
                    split.DropDown = DropDownControl.BuildMenu();
                };
                split.DropDown = new ContextMenuStrip();
                return Track(split, link);
            }
            return base.CreateShown(link, inMenu);
        }

        protected override void UpdateShown(ToolStripItem item)
        {
            base.UpdateShown(item);
            if (item is ToolStripButton)
            {
                ((ToolStripButton)item).Checked = down;
            }
            else if (item is ToolStripMenuItem)
            {
                ((ToolStripMenuItem)item).Checked = down;
            }
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public BarCheckItem()
        {
        }

        public BarCheckItem(BarManager manager) : base(manager)
        {
        }

        public BarCheckItem(BarManager manager, bool isChecked) : base(manager)
        {
            this.isChecked = isChecked;
        }

        public int GroupIndex { get; set; }
        public BarCheckStyles CheckStyle { get; set; }
        public bool AllowAllUp { get; set; }

        /// <summary>Whether the item is pressed in: the same as Checked.</summary>
        public bool Down
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                if (value && GroupIndex != 0 && Manager != null)
                {
                    foreach (BarCheckItem other in Manager.Items.OfType<BarCheckItem>())
                    {
                        if (other != this && other.GroupIndex == GroupIndex && other.isChecked)
                        {
                            other.Checked = false;
                        }
                    }
                }
                Refresh();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, Links.FirstOrDefault()));
            }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled)
            {
                return;
            }
            Checked = GroupIndex != 0 && !AllowAllUp ? true : !Checked;
            base.OnClick(link);
        }

        protected override void UpdateShown(ToolStripItem item)
        {
            base.UpdateShown(item);
            if (item is ToolStripButton)
            {
                ((ToolStripButton)item).Checked = isChecked;
            }
            else if (item is ToolStripMenuItem)
            {
                ((ToolStripMenuItem)item).Checked = isChecked;
            }
        }
    }

    /// <summary>A sub-menu: its links drop down from it.</summary>
    public class BarSubItem : BarItem, BarLinksHolder
    {
        private readonly BarItemLinkCollection itemLinks;
        private readonly LinksInfo linksPersistInfo;

        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public event EventHandler GetItemData;

        public BarSubItem()
        {
            itemLinks = new BarItemLinkCollection(this);
            linksPersistInfo = new LinksInfo(this);
        }

        public BarSubItem(BarManager manager, string caption) : this()
        {
            if (manager != null)
            {
                manager.Items.Add(this);
            }
            Caption = caption;
        }

        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
        public int MenuBarWidth { get; set; }
        public bool ShowMenuCaption { get; set; }
        public string MenuCaption { get; set; }
        public bool AllowDrawArrow { get; set; } = true;

        public BarItemLink AddItem(BarItem item)
        {
            return itemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            itemLinks.AddRange(items);
        }

        public void ClearLinks()
        {
            itemLinks.Clear();
        }

        public void OnLinksChanged()
        {
            foreach (ToolStripItem shownItem in Shown.ToList())
            {
                FillDropDown((ToolStripDropDownItem)shownItem);
            }
        }

        internal override ToolStripItem CreateShown(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            item.DropDownOpening += (s, e) =>
            {
                GetItemData?.Invoke(this, EventArgs.Empty);
                Popup?.Invoke(this, EventArgs.Empty);
            };
            item.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Track(item, link);
            FillDropDown(item);
            return item;
        }

        private void FillDropDown(ToolStripDropDownItem item)
        {
            item.DropDownItems.Clear();
            BarBuilder.AddLinks(item.DropDownItems, itemLinks, true);
            if (item.DropDownItems.Count == 0)
            {
                // An empty sub-menu still opens (and fires Popup) when the code fills it on demand.
                ToolStripMenuItem empty = new ToolStripMenuItem(string.Empty);
                empty.Enabled = false;
                item.DropDownItems.Add(empty);
            }
        }
    }

    public class BarLinkContainerItem : BarSubItem
    {
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem()
        {
        }

        public BarStaticItem(BarManager manager, string caption) : base(manager)
        {
            Caption = caption;
        }

        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public bool AllowHtmlText { get; set; }

        internal override ToolStripItem CreateShown(BarItemLink link, bool inMenu)
        {
            if (inMenu)
            {
                return base.CreateShown(link, true);
            }
            ToolStripStatusLabel label = new ToolStripStatusLabel();
            label.Spring = AutoSize == BarStaticItemSize.Spring;
            label.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (AutoSize == BarStaticItemSize.None && Width > 0)
            {
                label.AutoSize = false;
                label.Width = Width;
            }
            label.Click += (s, e) => OnClick(link);
            return Track(label, link);
        }

        protected override void UpdateShown(ToolStripItem item)
        {
            base.UpdateShown(item);
            if (item is ToolStripStatusLabel)
            {
                item.Text = Caption;
                if (!Appearance.ForeColor.IsEmpty)
                {
                    item.ForeColor = Appearance.ForeColor;
                }
            }
        }
    }

    /// <summary>An editor on a bar: a progress bar, a combo box, a text box or any editor of the repository.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private RepositoryItem edit;

        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;

        public BarEditItem()
        {
        }

        public BarEditItem(BarManager manager, RepositoryItem edit) : base(manager)
        {
            this.edit = edit;
        }

        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public bool AutoFillWidth { get; set; }
        public bool CanOpenEdit { get; set; } = true;

        public RepositoryItem Edit
        {
            get { return edit; }
            set { edit = value; if (Manager != null) Manager.RequestRebuild(); }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                Refresh();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateShown(BarItemLink link, bool inMenu)
        {
            int width = Width > 0 ? Width : EditWidth;
            ToolStripItem item;
            if (edit is RepositoryItemProgressBar)
            {
                ToolStripProgressBar bar = new ToolStripProgressBar();
                bar.Minimum = ((RepositoryItemProgressBar)edit).Minimum;
                bar.Maximum = Math.Max(bar.Minimum, ((RepositoryItemProgressBar)edit).Maximum);
                bar.Width = width;
                item = bar;
            }
            else if (edit is RepositoryItemComboBox)
            {
                ToolStripComboBox combo = new ToolStripComboBox();
                combo.Width = width;
                foreach (object entry in ((RepositoryItemComboBox)edit).Items)
                {
                    combo.Items.Add(entry);
                }
                combo.DropDownStyle = ((RepositoryItemComboBox)edit).TextEditStyle == XtraEditors.Controls.TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                combo.SelectedIndexChanged += (s, e) => EditValue = combo.SelectedItem;
                combo.TextUpdate += (s, e) => EditValue = combo.Text;
                item = combo;
            }
            else if (edit == null || edit.GetType() == typeof(RepositoryItemTextEdit))
            {
                ToolStripTextBox text = new ToolStripTextBox();
                text.Width = width;
                text.TextChanged += (s, e) =>
                {
                    if (text.Focused)
                    {
                        EditValue = text.Text;
                    }
                };
                item = text;
            }
            else
            {
                BaseEdit editor = edit.CreateEditor();
                editor.Width = width;
                editor.EditValue = editValue;
                editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
                item = new ToolStripControlHost(editor);
            }
            return Track(item, link);
        }

        protected override void UpdateShown(ToolStripItem item)
        {
            if (item is ToolStripProgressBar)
            {
                ToolStripProgressBar bar = (ToolStripProgressBar)item;
                int value;
                if (int.TryParse(Convert.ToString(editValue), out value))
                {
                    bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value));
                }
                else
                {
                    bar.Value = bar.Minimum;
                }
                bar.Enabled = Enabled;
                return;
            }
            if (item is ToolStripComboBox)
            {
                ToolStripComboBox combo = (ToolStripComboBox)item;
                if (!Equals(combo.SelectedItem, editValue))
                {
                    int index = combo.Items.IndexOf(editValue);
                    if (index >= 0)
                    {
                        combo.SelectedIndex = index;
                    }
                    else
                    {
                        combo.Text = Convert.ToString(editValue);
                    }
                }
                combo.Enabled = Enabled;
                return;
            }
            if (item is ToolStripTextBox)
            {
                if (!((ToolStripTextBox)item).Focused)
                {
                    item.Text = Convert.ToString(editValue);
                }
                item.Enabled = Enabled;
                return;
            }
            if (item is ToolStripControlHost)
            {
                BaseEdit editor = ((ToolStripControlHost)item).Control as BaseEdit;
                if (editor != null && !Equals(editor.EditValue, editValue))
                {
                    editor.EditValue = editValue;
                }
                item.Enabled = Enabled;
                return;
            }
            base.UpdateShown(item);
        }
    }

    /// <summary>A list of strings shown as menu items; a click fires ListItemClick with the string's index.</summary>
    public class BarListItem : BarItem
    {
        private readonly List<string> strings = new List<string>();

        public event ListItemClickEventHandler ListItemClick;
        public event EventHandler GetItemData;

        public List<string> Strings { get { return strings; } }
        public int DataIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public int ItemIndex { get; set; } = -1;

        internal override ToolStripItem CreateShown(BarItemLink link, bool inMenu)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.DropDownOpening += (s, e) =>
            {
                // The code fills Strings here, just before the list shows.
                GetItemData?.Invoke(this, EventArgs.Empty);
                Fill(item, link);
            };
            Track(item, link);
            Fill(item, link);
            return item;
        }

        private void Fill(ToolStripMenuItem item, BarItemLink link)
        {
            item.DropDownItems.Clear();
            for (int i = 0; i < strings.Count; i++)
            {
                int index = i;
                ToolStripMenuItem entry = new ToolStripMenuItem(strings[i]);
                entry.Checked = ShowChecks && index == ItemIndex;
                entry.Click += (s, e) =>
                {
                    ItemIndex = index;
                    DataIndex = index;
                    ListItemClick?.Invoke(this, new ListItemClickEventArgs(index));
                    OnClick(link);
                };
                item.DropDownItems.Add(entry);
            }
            if (strings.Count == 0)
            {
                item.DropDownItems.Add(new ToolStripMenuItem(string.Empty) { Enabled = false });
            }
        }
    }

    /// <summary>The manager's bars, each a check item that shows or hides it.</summary>
    public class BarToolbarsListItem : BarItem
    {
        public bool ShowCustomizationItem { get; set; } = true;
        public bool ShowDockPanels { get; set; }
        public bool ShowToolbars { get; set; } = true;

        internal override ToolStripItem CreateShown(BarItemLink link, bool inMenu)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.DropDownOpening += (s, e) => Fill(item);
            Track(item, link);
            Fill(item);
            return item;
        }

        private void Fill(ToolStripMenuItem item)
        {
            item.DropDownItems.Clear();
            if (Manager != null)
            {
                foreach (Bar bar in Manager.Bars)
                {
                    Bar shownBar = bar;
                    ToolStripMenuItem entry = new ToolStripMenuItem(bar.Text ?? bar.BarName);
                    entry.Checked = bar.Visible;
                    entry.Click += (s, e) => shownBar.Visible = !shownBar.Visible;
                    item.DropDownItems.Add(entry);
                }
            }
            if (item.DropDownItems.Count == 0)
            {
                item.DropDownItems.Add(new ToolStripMenuItem(string.Empty) { Enabled = false });
            }
        }
    }

    /// <summary>The MDI children of the manager's form; a click activates one.</summary>
    public class BarMdiChildrenListItem : BarItem
    {
        internal override ToolStripItem CreateShown(BarItemLink link, bool inMenu)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.DropDownOpening += (s, e) => Fill(item);
            Track(item, link);
            Fill(item);
            return item;
        }

        private void Fill(ToolStripMenuItem item)
        {
            item.DropDownItems.Clear();
            Form form = Manager == null ? null : Manager.Form as Form;
            if (form != null && form.IsMdiContainer)
            {
                foreach (Form child in form.MdiChildren)
                {
                    Form shownChild = child;
                    ToolStripMenuItem entry = new ToolStripMenuItem(child.Text);
                    entry.Checked = form.ActiveMdiChild == child;
                    entry.Click += (s, e) => shownChild.Activate();
                    item.DropDownItems.Add(entry);
                }
            }
            if (item.DropDownItems.Count == 0)
            {
                item.DropDownItems.Add(new ToolStripMenuItem(string.Empty) { Enabled = false });
            }
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowRename { get; set; }
        public bool AllowCollapse { get; set; }
        public BarState BarState { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public bool Hidden { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
    }

    /// <summary>A bar: the main menu, a tool bar or the status bar.</summary>
    public class Bar : BarLinksHolder
    {
        private readonly BarItemLinkCollection itemLinks;
        private readonly LinksInfo linksPersistInfo;
        private readonly BarOptions optionsBar = new BarOptions();
        private readonly List<BarItemLink> mergedLinks = new List<BarItemLink>();
        private bool visible = true;
        private BarDockStyle dockStyle = BarDockStyle.Top;
        private BarManager manager;

        public Bar()
        {
            itemLinks = new BarItemLinkCollection(this);
            linksPersistInfo = new LinksInfo(this);
        }

        public Bar(BarManager manager) : this(manager, string.Empty)
        {
        }

        public Bar(BarManager manager, string name) : this()
        {
            BarName = name;
            Text = name;
            if (manager != null)
            {
                manager.Bars.Add(this);
            }
        }

        /// <summary>The manager of the bar; setting it moves the bar into that manager's bars.</summary>
        public BarManager Manager
        {
            get { return manager; }
            set
            {
                if (manager == value)
                {
                    return;
                }
                BarManager old = manager;
                manager = value;
                if (old != null)
                {
                    old.Bars.Remove(this);
                }
                if (value != null)
                {
                    value.Bars.Add(this);
                }
            }
        }

        public string BarName { get; set; } = string.Empty;
        public string Text { get; set; }
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get { return optionsBar; } }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
        public Control StandaloneBarDockControl { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool IsMainMenu { get { return Manager != null && Manager.MainMenu == this; } }
        public bool IsStatusBar { get { return Manager != null && Manager.StatusBar == this; } }
        public object Tag { get; set; }

        /// <summary>The strip that shows the bar now.</summary>
        internal ToolStrip Strip { get; set; }

        public BarDockStyle DockStyle
        {
            get { return dockStyle; }
            set { dockStyle = value; OnLinksChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Strip != null)
                {
                    Strip.Visible = value && !optionsBar.Hidden;
                }
                else
                {
                    OnLinksChanged();
                }
            }
        }

        public BarItemLink AddItem(BarItem item)
        {
            return itemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            itemLinks.AddRange(items);
        }

        public void ClearLinks()
        {
            itemLinks.Clear();
        }

        public void ApplyDockRowCol()
        {
            OnLinksChanged();
        }

        public void Reset()
        {
            UnMerge();
        }

        /// <summary>Shows another bar's links on this bar (an MDI child's bar on its parent's).</summary>
        public void Merge(Bar bar)
        {
            if (bar == null || bar == this)
            {
                return;
            }
            foreach (BarItemLink link in bar.ItemLinks.ToList())
            {
                BarItemLink merged = itemLinks.Add(link.Item);
                merged.BeginGroup = link.BeginGroup || merged == itemLinks.FirstOrDefault(l => mergedLinks.Count == 0 && l == merged && itemLinks.Count > 1);
                mergedLinks.Add(merged);
            }
        }

        public void UnMerge()
        {
            foreach (BarItemLink link in mergedLinks)
            {
                itemLinks.Remove(link);
            }
            mergedLinks.Clear();
        }

        public void OnLinksChanged()
        {
            if (Manager != null)
            {
                Manager.RequestRebuild();
            }
        }

        public override string ToString()
        {
            return Text ?? BarName;
        }
    }

    public class Bars : IEnumerable<Bar>
    {
        private readonly List<Bar> bars = new List<Bar>();
        private readonly BarManager manager;

        internal Bars(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return bars.Count; } }
        public Bar this[int index] { get { return bars[index]; } }

        public Bar this[string barName]
        {
            get { return bars.FirstOrDefault(b => b.BarName == barName) ?? bars.FirstOrDefault(b => string.Equals(b.BarName, barName, StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>Adds the bar (a bar made with the manager is in already) and gives its index.</summary>
        public int Add(Bar bar)
        {
            if (bars.Contains(bar))
            {
                return bars.IndexOf(bar);
            }
            bars.Add(bar);
            bar.Manager = manager;
            manager.RequestRebuild();
            return bars.Count - 1;
        }

        public void AddRange(Bar[] newBars)
        {
            foreach (Bar bar in newBars)
            {
                Add(bar);
            }
        }

        public void Remove(Bar bar)
        {
            if (bars.Remove(bar))
            {
                manager.RemoveStrip(bar);
                manager.RequestRebuild();
            }
        }

        public bool Contains(Bar bar)
        {
            return bars.Contains(bar);
        }

        public IEnumerator<Bar> GetEnumerator()
        {
            return bars.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class BarItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly BarManager manager;

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return items.Count; } }
        public BarItem this[int index] { get { return items[index]; } }

        /// <summary>The item of a name (or, failing that, of a caption).</summary>
        public BarItem this[string name]
        {
            get { return items.FirstOrDefault(i => i.Name == name) ?? items.FirstOrDefault(i => i.Caption == name); }
        }

        public void Add(BarItem item)
        {
            if (items.Contains(item))
            {
                return;
            }
            items.Add(item);
            item.Manager = manager;
            if (item.Id < 0)
            {
                item.Id = manager.GetNewItemId();
            }
            else
            {
                manager.MaxItemId = Math.Max(manager.MaxItemId, item.Id + 1);
            }
        }

        public void AddRange(BarItem[] newItems)
        {
            foreach (BarItem item in newItems)
            {
                Add(item);
            }
        }

        public void Remove(BarItem item)
        {
            if (items.Remove(item))
            {
                foreach (BarItemLink link in item.Links.ToList())
                {
                    link.Holder.ItemLinks.Remove(link);
                }
                item.Manager = null;
            }
        }

        public bool Contains(BarItem item)
        {
            return items.Contains(item);
        }

        public BarItem FindById(int id)
        {
            return items.FirstOrDefault(i => i.Id == id);
        }

        public IEnumerator<BarItem> GetEnumerator()
        {
            return items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The strip of the form's edge where bars dock.</summary>
    public class BarDockControl : Panel
    {
        private BarDockStyle barDockStyle;

        public BarDockControl()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CausesValidation = false;
        }

        public BarManager Manager { get; set; }

        public BarDockStyle BarDockStyle
        {
            get { return barDockStyle; }
            set { barDockStyle = value; }
        }

        /// <summary>The bar edge this control stands for, from its Dock when no BarDockStyle was set.</summary>
        internal BarDockStyle Side
        {
            get
            {
                if (barDockStyle != BarDockStyle.None)
                {
                    return barDockStyle;
                }
                switch (Dock)
                {
                    case DockStyle.Bottom: return BarDockStyle.Bottom;
                    case DockStyle.Left: return BarDockStyle.Left;
                    case DockStyle.Right: return BarDockStyle.Right;
                    default: return BarDockStyle.Top;
                }
            }
        }
    }

    public class BarDockControls : List<BarDockControl>
    {
        private readonly BarManager manager;

        internal BarDockControls(BarManager manager)
        {
            this.manager = manager;
        }

        /// <summary>Adds a dock control; one without a side of its own takes the next of top, bottom, left and right, the order the designer adds them in.</summary>
        public new void Add(BarDockControl control)
        {
            if (control.BarDockStyle == BarDockStyle.None && control.Dock == DockStyle.None)
            {
                BarDockStyle[] order = { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right };
                BarDockStyle side = order.FirstOrDefault(o => this[o] == null);
                if (side != BarDockStyle.None)
                {
                    control.BarDockStyle = side;
                }
            }
            base.Add(control);
            control.Manager = manager;
            switch (control.Side)
            {
                case BarDockStyle.Bottom: control.Dock = DockStyle.Bottom; break;
                case BarDockStyle.Left: control.Dock = DockStyle.Left; break;
                case BarDockStyle.Right: control.Dock = DockStyle.Right; break;
                default: control.Dock = DockStyle.Top; break;
            }
        }

        public BarDockControl this[BarDockStyle side]
        {
            get { return Find(c => c.Side == side); }
        }
    }

    public class BarAndDockingControllerPropertiesBar
    {
        public bool AllowLinkLighting { get; set; } = true;
        public Size DefaultGlyphSize { get; set; } = new Size(16, 16);
        public Size DefaultLargeGlyphSize { get; set; } = new Size(32, 32);
        public bool ScaleIcons { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public string PaintStyleName { get; set; }
        public BarAndDockingControllerPropertiesBar PropertiesBar { get; } = new BarAndDockingControllerPropertiesBar();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject AppearancesBar { get; } = new AppearanceObject();
    }

    /// <summary>The bars of a form: builds the strips, merges MDI children's bars and fires ItemClick.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private static readonly Dictionary<Form, BarManager> managersOfForms = new Dictionary<Form, BarManager>();

        private readonly Bars bars;
        private readonly BarItems items;
        private readonly BarDockControls dockControls;
        private readonly BarManagerCategoryCollection categories = new BarManagerCategoryCollection();
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly Dictionary<Control, PopupMenu> contextMenus = new Dictionary<Control, PopupMenu>();
        private Control form;
        private Bar mainMenu;
        private Bar statusBar;
        private int updateCount;
        private bool initializing;
        private bool rebuildPending;
        private BarManager mergedChild;

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event BarManagerMergeEventHandler Merge;
        public event BarManagerMergeEventHandler UnMerge;
        public event ShowToolbarsContextMenuEventHandler ShowToolbarsContextMenu;
        public event ShortcutItemClickEventHandler ShortcutItemClick;
        public event CreateCustomizationFormEventHandler CreateCustomizationForm;
        public event HighlightedLinkChangedEventHandler HighlightedLinkChanged;
        public event EventHandler StartCustomization;
        public event EventHandler EndCustomization;

        public BarManager()
        {
            bars = new Bars(this);
            items = new BarItems(this);
            dockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public Bars Bars { get { return bars; } }
        public BarItems Items { get { return items; } }
        public BarDockControls DockControls { get { return dockControls; } }
        public BarManagerCategoryCollection Categories { get { return categories; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public BarAndDockingController Controller { get; set; }
        public Docking.DockManager DockManager { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowItemAnimatedHighlighting { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool ShowFullMenusAfterDelay { get; set; } = true;
        public bool ShowScreenTipsInToolbars { get; set; } = true;
        public bool ShowShortcutInScreenTips { get; set; } = true;
        public bool CloseButtonAffectAllTabs { get; set; }
        public bool TransparentEditors { get; set; }
        public MdiMergeStyle MdiMenuMergeStyle { get; set; }
        public PersistentRepository ExternalRepository { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// Always false in this stub, which has no customization mode; in DevExpress it is true
        /// while the customization window is open.
        /// </summary>
        public bool IsCustomizing { get { return false; } }

        public Bar MainMenu
        {
            get { return mainMenu; }
            set { mainMenu = value; RequestRebuild(); }
        }

        public Bar StatusBar
        {
            get { return statusBar; }
            set { statusBar = value; RequestRebuild(); }
        }

        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                Form asForm = value as Form;
                if (asForm != null)
                {
                    managersOfForms[asForm] = this;
                    EventHandler closed = (s, e) =>
                    {
                        managersOfForms.Remove(asForm);
                        // Mono signals no change of active child when the last one closes, nor when one
                        // is disposed unclosed: a merged child's close or dispose unmerges it as a change
                        // to no (or another) active child does.
                        foreach (KeyValuePair<Form, BarManager> parent in managersOfForms.Where(p => p.Value.mergedChild == this && !p.Key.Disposing).ToList())
                        {
                            parent.Value.OnMdiChildActivate(parent.Key, EventArgs.Empty);
                        }
                    };
                    asForm.FormClosed += (s, e) => closed(s, e);
                    asForm.Disposed += closed;
                    if (asForm.IsMdiContainer || asForm.IsHandleCreated)
                    {
                        HookMdi(asForm);
                    }
                    else
                    {
                        asForm.HandleCreated += (s, e) => HookMdi(asForm);
                    }
                }
                RequestRebuild();
            }
        }

        public int GetNewItemId()
        {
            return MaxItemId++;
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            RequestRebuild();
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0)
            {
                updateCount--;
            }
            if (updateCount == 0 && rebuildPending)
            {
                RequestRebuild();
            }
        }

        public void CancelUpdate()
        {
            EndUpdate();
        }

        public void ForceInitialize()
        {
            initializing = false;
            RequestRebuild();
        }

        public void ForceLinkCreate()
        {
        }

        /// <summary>
        /// No customization window opens in this stub: StartCustomization and EndCustomization fire
        /// back to back, whereas DevExpress shows its customization form and raises
        /// EndCustomization only when that form closes.
        /// </summary>
        public void Customize()
        {
            StartCustomization?.Invoke(this, EventArgs.Empty);
            EndCustomization?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseItemClick(ItemClickEventArgs e)
        {
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
        }

        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null)
            {
                return;
            }
            if (menu == null)
            {
                contextMenus.Remove(control);
                control.ContextMenuStrip = null;
                return;
            }
            contextMenus[control] = menu;
            ContextMenuStrip strip = new ContextMenuStrip();
            strip.Opening += (s, e) =>
            {
                CancelEventArgs before = new CancelEventArgs();
                menu.RaiseBeforePopup(before);
                if (before.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                strip.Items.Clear();
                BarBuilder.AddLinks(strip.Items, menu.ItemLinks, true);
                e.Cancel = strip.Items.Count == 0;
            };
            control.ContextMenuStrip = strip;
        }

        public PopupMenu GetPopupContextMenu(Control control)
        {
            PopupMenu menu;
            return control != null && contextMenus.TryGetValue(control, out menu) ? menu : null;
        }

        /// <summary>Builds the strips again once the designer has finished and no update is open.</summary>
        internal void RequestRebuild()
        {
            if (initializing || updateCount > 0 || form == null)
            {
                rebuildPending = true;
                return;
            }
            rebuildPending = false;
            BarBuilder.Build(this);
        }

        internal void RemoveStrip(Bar bar)
        {
            if (bar.Strip != null)
            {
                bar.Strip.Parent?.Controls.Remove(bar.Strip);
                bar.Strip.Dispose();
                bar.Strip = null;
            }
        }

        /// <summary>The bar dock control of a side of the form (made when the designer made none).</summary>
        internal BarDockControl GetDockControl(BarDockStyle side)
        {
            BarDockControl control = dockControls[side];
            if (control == null)
            {
                control = new BarDockControl();
                control.BarDockStyle = side;
                control.Dock = side == BarDockStyle.Bottom ? DockStyle.Bottom : side == BarDockStyle.Left ? DockStyle.Left : side == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                dockControls.Add(control);
                form.Controls.Add(control);
            }
            return control;
        }

        /// <summary>Saves which bars show, where they dock and in which order.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            using (FileStream stream = File.Create(xmlFile))
            {
                SaveLayoutToStream(stream);
            }
        }

        public void SaveLayoutToStream(Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                // Writes a small XML of its own, holding each bar's name, visibility, dock side,
                // row and column; DevExpress saves a fuller layout in its own format.
                writer.WriteStartElement("Bars");
                foreach (Bar bar in bars)
                {
                    writer.WriteStartElement("Bar");
                    writer.WriteAttributeString("Name", bar.BarName);
                    writer.WriteAttributeString("Visible", bar.Visible.ToString());
                    writer.WriteAttributeString("DockStyle", bar.DockStyle.ToString());
                    writer.WriteAttributeString("DockRow", bar.DockRow.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    writer.WriteAttributeString("DockCol", bar.DockCol.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            if (!File.Exists(xmlFile))
            {
                return;
            }
            try
            {
                using (FileStream stream = File.OpenRead(xmlFile))
                {
                    RestoreLayoutFromStream(stream);
                }
            }
            catch (XmlException)
            {
            }
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            XmlDocument document = new XmlDocument();
            document.Load(stream);
            BeginUpdate();
            try
            {
                foreach (XmlElement element in document.SelectNodes("/Bars/Bar"))
                {
                    Bar bar = bars[element.GetAttribute("Name")];
                    if (bar == null)
                    {
                        continue;
                    }
                    bool visible;
                    if (bool.TryParse(element.GetAttribute("Visible"), out visible))
                    {
                        bar.Visible = visible;
                    }
                    BarDockStyle dock;
                    if (Enum.TryParse(element.GetAttribute("DockStyle"), out dock))
                    {
                        bar.DockStyle = dock;
                    }
                    int value;
                    if (int.TryParse(element.GetAttribute("DockRow"), out value))
                    {
                        bar.DockRow = value;
                    }
                    if (int.TryParse(element.GetAttribute("DockCol"), out value))
                    {
                        bar.DockCol = value;
                    }
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>Merges the bars of the active MDI child into this (parent) manager's.</summary>
        private void HookMdi(Form asForm)
        {
            if (!asForm.IsMdiContainer)
            {
                return;
            }
            asForm.MdiChildActivate -= OnMdiChildActivate;
            asForm.MdiChildActivate += OnMdiChildActivate;
        }

        /// <summary>
        /// MdiMenuMergeStyle is not read here, so merging follows every change of active child; in
        /// DevExpress that property can limit merging to a maximized child or turn it off.
        /// </summary>
        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form parent = (Form)sender;
            BarManager child = null;
            if (parent.ActiveMdiChild != null)
            {
                managersOfForms.TryGetValue(parent.ActiveMdiChild, out child);
            }
            if (child == mergedChild)
            {
                return;
            }
            if (mergedChild != null)
            {
                UnMerge?.Invoke(this, new BarManagerMergeEventArgs(mergedChild));
                mergedChild.SetDockControlsVisible(true);
            }
            mergedChild = child;
            if (child != null)
            {
                Merge?.Invoke(this, new BarManagerMergeEventArgs(child));
                if (Merge == null)
                {
                    foreach (Bar bar in child.Bars)
                    {
                        Bar target = bars[bar.BarName];
                        if (target != null)
                        {
                            target.Merge(bar);
                            bar.Visible = false;
                        }
                    }
                }
                // A child none of whose bars was merged (and so hidden) keeps them on its own window.
                if (child.Bars.Any(b => !b.Visible))
                {
                    child.SetDockControlsVisible(false);
                }
            }
        }

        private void SetDockControlsVisible(bool visible)
        {
            foreach (BarDockControl control in dockControls)
            {
                control.Visible = visible;
            }
        }

        internal bool RaiseShortcut(BarItem item)
        {
            ShortcutItemClickEventArgs e = new ShortcutItemClickEventArgs(item, item.ItemShortcut);
            ShortcutItemClick?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void RaiseShowToolbarsContextMenu(BarItemLinkCollection links)
        {
            ShowToolbarsContextMenu?.Invoke(this, new ShowToolbarsContextMenuEventArgs(links));
        }
    }

    /// <summary>Turns bars and their links into Windows Forms strips and items.</summary>
    internal static class BarBuilder
    {
        public static void Build(BarManager manager)
        {
            Control form = manager.Form;
            form.SuspendLayout();
            try
            {
                foreach (Bar bar in manager.Bars)
                {
                    ToolStrip strip = bar.Strip;
                    bool wantsMenu = bar.IsMainMenu;
                    bool wantsStatus = bar.IsStatusBar;
                    if (strip != null && ((strip is MenuStrip) != wantsMenu || (strip is StatusStrip) != wantsStatus))
                    {
                        manager.RemoveStrip(bar);
                        strip = null;
                    }
                    if (strip == null)
                    {
                        strip = wantsMenu ? new MenuStrip() : wantsStatus ? (ToolStrip)new StatusStrip() : new ToolStrip();
                        strip.Text = bar.Text;
                        strip.Tag = bar;
                        strip.GripStyle = wantsMenu || wantsStatus ? ToolStripGripStyle.Hidden : ToolStripGripStyle.Visible;
                        if (!wantsMenu && !wantsStatus)
                        {
                            Bar owner = bar;
                            strip.MouseUp += (s, e) =>
                            {
                                if (e.Button == MouseButtons.Right && manager.AllowShowToolbarsPopup)
                                {
                                    ShowToolbarsMenu(manager, owner.Strip, e.Location);
                                }
                            };
                        }
                        bar.Strip = strip;
                    }
                    BarDockStyle side = bar.IsStatusBar ? BarDockStyle.Bottom : bar.DockStyle == BarDockStyle.None || bar.DockStyle == BarDockStyle.Standalone ? BarDockStyle.Top : bar.DockStyle;
                    Control host = bar.DockStyle == BarDockStyle.Standalone && bar.StandaloneBarDockControl != null ? bar.StandaloneBarDockControl : manager.GetDockControl(side);
                    strip.Dock = side == BarDockStyle.Left ? DockStyle.Left : side == BarDockStyle.Right ? DockStyle.Right : side == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                    if (strip.Parent != host)
                    {
                        host.Controls.Add(strip);
                    }
                    strip.SuspendLayout();
                    // The items of the last build go with their hosted controls (left to Mono's finalizer, they outlive the display).
                    foreach (ToolStripItem old in strip.Items.Cast<ToolStripItem>().ToList())
                    {
                        old.Dispose();
                    }
                    strip.Items.Clear();
                    AddLinks(strip.Items, bar.ItemLinks, wantsMenu);
                    strip.ResumeLayout();
                    strip.Visible = bar.Visible && !bar.OptionsBar.Hidden;
                }
                foreach (BarDockControl dock in manager.DockControls)
                {
                    // Rows in order: the first row next to the form's edge.
                    List<Control> strips = dock.Controls.Cast<Control>().OrderBy(c => c.Tag is Bar ? ((Bar)c.Tag).IsMainMenu ? -1 : ((Bar)c.Tag).DockRow : 0).ToList();
                    for (int i = 0; i < strips.Count; i++)
                    {
                        dock.Controls.SetChildIndex(strips[i], strips.Count - 1 - i);
                    }
                }
                Form asForm = form as Form;
                if (asForm != null && manager.MainMenu != null && manager.MainMenu.Strip is MenuStrip && asForm.MainMenuStrip == null && !asForm.IsMdiChild)
                {
                    asForm.MainMenuStrip = (MenuStrip)manager.MainMenu.Strip;
                }
                HookShortcuts(manager);
            }
            finally
            {
                form.ResumeLayout(true);
            }
        }

        /// <summary>Adds the visible links as items; a link that begins a group gets a separator before it.</summary>
        public static void AddLinks(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu)
        {
            foreach (BarItemLink link in links)
            {
                if (!link.Visible || !link.Item.IsVisible)
                {
                    continue;
                }
                if (link.BeginGroup && target.Count > 0)
                {
                    target.Add(new ToolStripSeparator());
                }
                ToolStripItem item = link.Item.CreateShown(link, inMenu);
                if (!inMenu && link.Item.Alignment == BarItemLinkAlignment.Right)
                {
                    item.Alignment = ToolStripItemAlignment.Right;
                }
                target.Add(item);
            }
        }

        private static void ShowToolbarsMenu(BarManager manager, Control control, Point location)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (Bar bar in manager.Bars)
            {
                if (bar.IsMainMenu || bar.IsStatusBar)
                {
                    continue;
                }
                Bar shown = bar;
                ToolStripMenuItem entry = new ToolStripMenuItem(bar.Text ?? bar.BarName);
                entry.Checked = bar.Visible;
                entry.Click += (s, e) => shown.Visible = !shown.Visible;
                menu.Items.Add(entry);
            }
            PopupMenu extra = new PopupMenu();
            extra.Manager = manager;
            manager.RaiseShowToolbarsContextMenu(extra.ItemLinks);
            if (extra.ItemLinks.Count > 0)
            {
                menu.Items.Add(new ToolStripSeparator());
                AddLinks(menu.Items, extra.ItemLinks, true);
            }
            menu.Show(control, location);
        }

        /// <summary>Tool bar buttons' shortcuts: the form sees keys first and clicks the item of a shortcut.</summary>
        private static void HookShortcuts(BarManager manager)
        {
            Form form = manager.Form as Form;
            if (form == null || form.Tag as string == "DevExpress.BarShortcuts")
            {
                return;
            }
            form.KeyPreview = true;
            form.KeyDown += (s, e) =>
            {
                if (e.Handled || e.KeyData == Keys.None)
                {
                    return;
                }
                foreach (BarItem item in manager.Items)
                {
                    if (item.ItemShortcut.IsExist && item.ItemShortcut.Key == e.KeyData && item.Enabled && item.Links.Count > 0 && !item.Links.Any(l => l.IsLinkInMenu))
                    {
                        if (manager.RaiseShortcut(item))
                        {
                            item.PerformClick();
                        }
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        return;
                    }
                }
            };
        }
    }

    /// <summary>A context menu of links.</summary>
    public class PopupMenu : Component, BarLinksHolder, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly BarItemLinkCollection itemLinks;
        private readonly LinksInfo linksPersistInfo;
        private BarManager manager;

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public PopupMenu()
        {
            itemLinks = new BarItemLinkCollection(this);
            linksPersistInfo = new LinksInfo(this);
        }

        public PopupMenu(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public PopupMenu(BarManager manager) : this()
        {
            this.manager = manager;
        }

        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
        public bool Visible { get; private set; }
        public int MenuBarWidth { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public object Activator { get; private set; }

        public BarManager Manager
        {
            get { return manager; }
            set { manager = value; }
        }

        public void OnLinksChanged()
        {
        }

        public BarItemLink AddItem(BarItem item)
        {
            return itemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            itemLinks.AddRange(items);
        }

        public void ClearLinks()
        {
            itemLinks.Clear();
        }

        internal void RaiseBeforePopup(CancelEventArgs e)
        {
            BeforePopup?.Invoke(this, e);
            if (!e.Cancel)
            {
                Popup?.Invoke(this, EventArgs.Empty);
            }
        }

        internal ContextMenuStrip BuildMenu()
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            BarBuilder.AddLinks(strip.Items, itemLinks, true);
            strip.Closed += (s, e) =>
            {
                Visible = false;
                CloseUp?.Invoke(this, EventArgs.Empty);
            };
            return strip;
        }

        /// <summary>Shows the menu at a point of the screen.</summary>
        public void ShowPopup(Point screenPoint)
        {
            CancelEventArgs before = new CancelEventArgs();
            RaiseBeforePopup(before);
            if (before.Cancel)
            {
                return;
            }
            ContextMenuStrip strip = BuildMenu();
            if (strip.Items.Count == 0)
            {
                return;
            }
            Visible = true;
            strip.Show(screenPoint);
        }

        public void ShowPopup(BarManager barManager, Point screenPoint)
        {
            if (barManager != null)
            {
                manager = barManager;
            }
            ShowPopup(screenPoint);
        }

        public void HidePopup()
        {
            // Only clears Visible in this stub, so a menu already on screen stays open; in
            // DevExpress this closes the shown popup.
            Visible = false;
        }
    }

}

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { None, CustomizeButton, AddOrRemove, ResetBar, ResetBarCaption, CustomizeWindowCaption, NewToolbarCaption, RenameToolbarCaption, CloseButton, MinimizeButton, MaximizeButton, RestoreButton }

    public class BarLocalizer : global::DevExpress.Utils.Localization.XtraLocalizer<BarString>
    {
        private static BarLocalizer active = new BarLocalizer();

        public static BarLocalizer Active { get { return active; } set { active = value ?? new BarLocalizer(); } }
    }
}
