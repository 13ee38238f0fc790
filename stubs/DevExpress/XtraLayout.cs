// Stand-in for DevExpress (DevExpress.XtraLayout and .Utils, .Localization): LayoutControl keeps the
// controls where the designer placed them (one given no place sits in its item's bounds), shows each item's caption beside its control, hides the items
// that are hidden, and shows one page of a tabbed group at a time under clickable tab headers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Most option classes and properties in these layout types only store what they are given,
    /// whereas in DevExpress they drive how LayoutControl sizes and arranges its items; this
    /// LayoutControl never computes a layout and places each control from its own designer bounds
    /// or from its item's bounds.
    /// </summary>
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutType { Horizontal, Vertical }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
        public static Padding Empty { get { return new Padding(0); } }
    }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, CaptionOnly }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize }
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public class LayoutTabPageChangingEventArgs : CancelEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public LayoutGroup PrevPage { get; private set; }
        public LayoutGroup Page { get; private set; }
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public LayoutGroup PrevPage { get; private set; }
        public LayoutGroup Page { get; private set; }
    }

    public class OptionsToolTip
    {
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignMode TextAlignMode { get; set; }
    }

    public class LayoutViewInfoOffset
    {
        internal BaseLayoutItem Item;

        public Point Offset { get { return Item.AbsoluteLocation; } }
        public Rectangle BoundsRelativeToControl { get { return new Rectangle(Item.AbsoluteLocation, Item.Size); } }
    }

    /// <summary>An item of a layout: its place in its group, its caption and whether it shows.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearanceItemCaption = new AppearanceObject();
        private readonly OptionsToolTip optionsToolTip = new OptionsToolTip();
        private readonly LayoutViewInfoOffset viewInfo = new LayoutViewInfoOffset();
        private LayoutVisibility visibility;
        private string text = string.Empty;
        private bool textVisible = true;

        public BaseLayoutItem()
        {
            viewInfo.Item = this;
        }

        public string Name { get; set; } = string.Empty;
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Utils.Padding Padding { get; set; } = new Utils.Padding(5);
        public Utils.Padding Spacing { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHtmlStringInCaption { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public object Tag { get; set; }
        public AppearanceObject AppearanceItemCaption { get { return appearanceItemCaption; } }
        public OptionsToolTip OptionsToolTip { get { return optionsToolTip; } }
        public LayoutViewInfoOffset ViewInfo { get { return viewInfo; } }
        public LayoutGroup Parent { get; internal set; }
        public virtual LayoutControl Owner { get { return Parent == null ? null : Parent.Owner; } }
        public bool IsHidden { get { return Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization; } }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Invalidate(); }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; Invalidate(); }
        }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; OnVisibilityChanged(); }
        }

        /// <summary>Whether the item shows now: it is visible, and so are its group and page.</summary>
        public bool Visible
        {
            get { return !IsHidden && (Parent == null || Parent.IsShowing(this)); }
        }

        public Rectangle Bounds { get { return new Rectangle(Location, Size); } }

        /// <summary>The item's place in the layout control: its own location plus its groups'.</summary>
        internal Point AbsoluteLocation
        {
            get
            {
                Point location = Location;
                for (LayoutGroup group = Parent; group != null; group = group.Parent)
                {
                    location.Offset(group.Location.X + group.ClientOffset.X, group.Location.Y + group.ClientOffset.Y);
                }
                return location;
            }
        }

        public event EventHandler Shown;
        public event EventHandler Hidden;

        protected virtual void OnVisibilityChanged()
        {
            if (IsHidden)
            {
                Hidden?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                Shown?.Invoke(this, EventArgs.Empty);
            }
            if (Owner != null)
            {
                Owner.UpdateItemVisibility();
            }
        }

        protected void Invalidate()
        {
            if (Owner != null)
            {
                Owner.Invalidate();
            }
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        public void Update()
        {
            Invalidate();
        }

        public void RestoreFromCustomization()
        {
            Visibility = LayoutVisibility.Always;
        }

        public void HideToCustomization()
        {
            Visibility = LayoutVisibility.OnlyInCustomization;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        private bool contentVisible = true;

        public Control Control
        {
            get { return control; }
            set { control = value; OnVisibilityChanged(); }
        }

        public bool ContentVisible
        {
            get { return contentVisible; }
            set { contentVisible = value; OnVisibilityChanged(); }
        }
        public ContentAlignment ControlAlignment { get; set; }
        public bool FillControlToClientArea { get; set; } = true;
        public bool TrimClientAreaToControl { get; set; } = true;
        public int LeftIndent { get; set; }
        public bool AllowAutoAlignment { get; set; } = true;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }

        public EmptySpaceItem(LayoutControlGroup parent) : this()
        {
            if (parent != null)
            {
                parent.AddItem(this);
            }
        }
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
        public bool AllowAutoAlignment { get; set; } = true;
        public bool TrimClientAreaToControl { get; set; } = true;
        public bool Visible2 { get; set; }
    }

    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator()
        {
            TextVisible = false;
        }
    }

    public class SplitterItem : BaseLayoutItem
    {
        public SplitterItem()
        {
            TextVisible = false;
        }

        public bool TrimClientAreaToControl { get; set; } = true;
        public bool IsVertical { get; set; }
    }

    public class LayoutItemCollection : List<BaseLayoutItem>
    {
        private readonly LayoutGroup owner;

        public LayoutItemCollection(LayoutGroup owner)
        {
            this.owner = owner;
        }

        public new void Add(BaseLayoutItem item)
        {
            base.Add(item);
            item.Parent = owner;
            owner.OnItemsChanged();
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
            {
                base.Add(item);
                item.Parent = owner;
            }
            owner.OnItemsChanged();
        }

        public new bool Remove(BaseLayoutItem item)
        {
            bool removed = base.Remove(item);
            owner.OnItemsChanged();
            return removed;
        }

        public int ItemCount { get { return Count; } }
    }

    /// <summary>A group of items; with its borders it shows a caption above them.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        private readonly LayoutItemCollection items;
        private readonly AppearanceObject appearanceGroup = new AppearanceObject();
        private readonly AppearanceObject appearanceTabPage = new AppearanceObject();
        private readonly OptionsItemText optionsItemText = new OptionsItemText();
        private LayoutControl owner;
        private bool expanded = true;
        private bool enabled = true;

        public LayoutGroup()
        {
            items = new LayoutItemCollection(this);
        }

        public LayoutItemCollection Items { get { return items; } }
        public AppearanceObject AppearanceGroup { get { return appearanceGroup; } }
        public AppearanceObject AppearanceTabPage { get { return appearanceTabPage; } }
        public OptionsItemText OptionsItemText { get { return optionsItemText; } }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public bool ExpandButtonVisible { get; set; }
        public LayoutType DefaultLayoutType { get; set; }
        public bool ShowTabPageCloseButton { get; set; }
        public Utils.Padding GroupPadding { get; set; }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; if (Owner != null) Owner.UpdateItemVisibility(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (Owner != null) Owner.UpdateItemVisibility(); }
        }

        public override LayoutControl Owner { get { return owner ?? base.Owner; } }

        internal void SetOwner(LayoutControl layoutControl)
        {
            owner = layoutControl;
        }

        internal virtual Point ClientOffset
        {
            get { return GroupBordersVisible && Parent != null ? new Point(2, TextVisible ? 20 : 2) : Point.Empty; }
        }

        internal void OnItemsChanged()
        {
            if (Owner != null)
            {
                Owner.UpdateItemVisibility();
            }
        }

        /// <summary>Whether an item of this group shows (the group shows, is expanded, and the item is on the selected page).</summary>
        internal virtual bool IsShowing(BaseLayoutItem item)
        {
            return expanded && Visible;
        }

        public LayoutControlItem AddItem()
        {
            LayoutControlItem item = new LayoutControlItem();
            items.Add(item);
            return item;
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            items.Add(item);
            return item;
        }

        public LayoutControlItem AddItem(string text, Control control)
        {
            LayoutControlItem item = new LayoutControlItem();
            item.Text = text;
            item.Control = control;
            items.Add(item);
            if (Owner != null && control.Parent != Owner)
            {
                Owner.Controls.Add(control);
            }
            return item;
        }

        public LayoutControlGroup AddGroup()
        {
            LayoutControlGroup group = new LayoutControlGroup();
            items.Add(group);
            return group;
        }

        public void Remove(BaseLayoutItem item)
        {
            items.Remove(item);
        }

        public void Clear()
        {
            items.Clear();
            OnItemsChanged();
        }

        /// <summary>
        /// BeginUpdate suspends nothing in this stub, unlike DevExpress, where it locks layout
        /// updates until the matching EndUpdate; here EndUpdate only refreshes which controls show.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            OnItemsChanged();
        }

        /// <summary>All items under this group, nested groups' items included.</summary>
        internal IEnumerable<BaseLayoutItem> AllItems()
        {
            foreach (BaseLayoutItem item in items)
            {
                yield return item;
                LayoutGroup group = item as LayoutGroup;
                if (group != null)
                {
                    foreach (BaseLayoutItem child in group.AllItems())
                    {
                        yield return child;
                    }
                }
                TabbedGroup tabbed = item as TabbedGroup;
                if (tabbed != null)
                {
                    foreach (LayoutGroup page in tabbed.TabPages)
                    {
                        yield return page;
                        foreach (BaseLayoutItem child in page.AllItems())
                        {
                            yield return child;
                        }
                    }
                }
            }
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
        public int Spacing2 { get; set; }
    }

    public class LayoutControlGroupCollection : List<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items)
        {
            base.AddRange(items);
        }
    }

    public class TabbedGroupPageCollection : List<LayoutGroup>
    {
        private readonly TabbedGroup owner;

        public TabbedGroupPageCollection(TabbedGroup owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseLayoutItem[] pages)
        {
            foreach (LayoutGroup page in pages.OfType<LayoutGroup>())
            {
                Add(page);
            }
        }

        public new void Add(LayoutGroup page)
        {
            base.Add(page);
            page.Parent = owner;
            owner.OnPagesChanged();
        }

        public LayoutGroup Add()
        {
            LayoutControlGroup page = new LayoutControlGroup();
            Add(page);
            return page;
        }
    }

    /// <summary>Pages of items, one shown at a time; the tab headers above them switch pages.</summary>
    public class TabbedGroup : LayoutGroup
    {
        private readonly TabbedGroupPageCollection tabPages;
        private LayoutGroup selectedTabPage;

        public event LayoutTabPageChangingEventHandler SelectedPageChanging;
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        public TabbedGroup()
        {
            tabPages = new TabbedGroupPageCollection(this);
        }

        public TabbedGroupPageCollection TabPages { get { return tabPages; } }
        public Locations HeaderLocation { get; set; }
        public bool MultiLine { get; set; }

        internal override Point ClientOffset { get { return new Point(2, 24); } }

        public LayoutGroup SelectedTabPage
        {
            get { return selectedTabPage ?? (tabPages.Count > 0 ? tabPages[0] : null); }
            set { Select(value); }
        }

        public int SelectedTabPageIndex
        {
            get { return tabPages.IndexOf(SelectedTabPage); }
            set { Select(value >= 0 && value < tabPages.Count ? tabPages[value] : null); }
        }

        private void Select(LayoutGroup page)
        {
            LayoutGroup previous = SelectedTabPage;
            if (page == null || page == previous)
            {
                selectedTabPage = page ?? selectedTabPage;
                return;
            }
            LayoutTabPageChangingEventArgs changing = new LayoutTabPageChangingEventArgs(previous, page);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel)
            {
                return;
            }
            selectedTabPage = page;
            if (Owner != null)
            {
                Owner.UpdateItemVisibility();
            }
            SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(previous, page));
        }

        internal void OnPagesChanged()
        {
            OnItemsChanged();
        }

        internal override bool IsShowing(BaseLayoutItem item)
        {
            return Visible && (item == SelectedTabPage || !(item is LayoutGroup) || !tabPages.Contains((LayoutGroup)item));
        }
    }

    public class TabbedControlGroup : TabbedGroup
    {
    }

    public class LayoutControlOptionsView
    {
        public bool AllowHotTrack { get; set; }
        public bool AllowItemSkinning { get; set; } = true;
        public bool DrawItemBorders { get; set; }
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool EnableIndentsInGroupsWithoutBorders { get; set; }
    }

    public class LayoutControlOptionsCustomizationForm
    {
        public bool ShowPropertyGrid { get; set; }
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
    }

    /// <summary>Holds the form's controls at their places and draws the items' captions and the groups' frames.</summary>
    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly LayoutControlOptionsView optionsView = new LayoutControlOptionsView();
        private readonly LayoutControlGroupCollection hiddenItems = new LayoutControlGroupCollection();
        private readonly OptionsItemText optionsItemText = new OptionsItemText();
        private readonly HashSet<Control> disabledByGroup = new HashSet<Control>();
        private readonly HashSet<Control> placedInItem = new HashSet<Control>();
        private LayoutControlGroup root;
        private int initCount;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            // A press on a tab header takes no focus: Mono would scroll the focused control into view
            // first, and the click would land beside the header it was aimed at.
            SetStyle(ControlStyles.Selectable, false);
            AutoScroll = true;
        }

        public LayoutControlGroup Root
        {
            get
            {
                if (root == null)
                {
                    Root = new LayoutControlGroup();
                    root.Name = "Root";
                }
                return root;
            }
            set
            {
                root = value;
                if (root != null)
                {
                    root.SetOwner(this);
                }
                UpdateItemVisibility();
            }
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public LayoutControlOptionsView OptionsView { get { return optionsView; } }
        public LayoutControlOptionsCustomizationForm OptionsCustomizationForm { get; } = new LayoutControlOptionsCustomizationForm();
        public OptionsItemText OptionsItemText { get { return optionsItemText; } }
        public LayoutControlGroupCollection HiddenItems { get { return hiddenItems; } }
        public bool AllowCustomizationMenu { get; set; } = true;
        public bool AllowCustomization { get; set; } = true;
        public object MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }

        /// <summary>Every item of the layout.</summary>
        public ReadOnlyItemCollection Items
        {
            get { return new ReadOnlyItemCollection(root == null ? new BaseLayoutItem[0] : new BaseLayoutItem[] { root }.Concat(root.AllItems())); }
        }

        public LayoutControlItem GetItemByControl(Control control)
        {
            return Items.OfType<LayoutControlItem>().FirstOrDefault(item => item.Control == control);
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            UpdateItemVisibility();
        }

        public void BeginUpdate()
        {
            initCount++;
        }

        public void EndUpdate()
        {
            EndInit();
        }

        /// <summary>
        /// BestFit does nothing in this stub, unlike DevExpress, where it resizes the layout's
        /// items to fit their contents.
        /// </summary>
        public void BestFit()
        {
        }

        /// <summary>
        /// No customization form ever opens in this stub, unlike DevExpress, which shows the form
        /// that lets the user rearrange and hide items.
        /// </summary>
        public void ShowCustomizationForm()
        {
        }

        /// <summary>
        /// HideCustomizationForm does nothing in this stub, unlike DevExpress, which closes the
        /// open customization form.
        /// </summary>
        public void HideCustomizationForm()
        {
        }

        /// <summary>
        /// No file is read in this stub and the layout stays as it is, unlike DevExpress, which
        /// restores the items' arrangement from the given XML file.
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
        }

        /// <summary>
        /// No file is written in this stub, unlike DevExpress, which saves the current arrangement
        /// of the items to the given XML file.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile)
        {
        }

        /// <summary>
        /// RestoreDefaultLayout does nothing in this stub, unlike DevExpress, which returns the
        /// layout to the arrangement it had when the form was first set up.
        /// </summary>
        public void RestoreDefaultLayout()
        {
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdateItemVisibility();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            PerformLayout();
            appearance.ApplyTo(this);
            UpdateItemVisibility();
        }

        /// <summary>Whether the item's control lies outside the frame that its group draws around it.</summary>
        private bool OutOfFrame(LayoutControlItem item)
        {
            LayoutGroup group = item.Parent;
            return group != null && group != root && group.GroupBordersVisible && !(group.Parent is TabbedGroup)
                && !new Rectangle(group.AbsoluteLocation, group.Size).Contains(item.Control.Location);
        }

        /// <summary>Shows the controls of the items that show, and hides the others.</summary>
        internal void UpdateItemVisibility()
        {
            if (initCount > 0 || root == null)
            {
                return;
            }
            foreach (LayoutControlItem item in Items.OfType<LayoutControlItem>().Concat(hiddenItems.OfType<LayoutControlItem>()))
            {
                if (item.Control != null && item.Control.Parent == this)
                {
                    if (item.Control.Location == Point.Empty || (!placedInItem.Contains(item.Control) && OutOfFrame(item)))
                    {
                        // A control the designer gave no place of its own, or one the form's font scaling moved out of
                        // its group's frame (the grids' Changes list), sits in its item's bounds, after the item's caption.
                        placedInItem.Add(item.Control);
                        int text = item.TextVisible && item.Text.Length > 0 && item.TextLocation <= Locations.Left ? TextRenderer.MeasureText(item.Text, CaptionFont(item)).Width + item.TextToControlDistance : 0;
                        item.Control.Bounds = new Rectangle(item.AbsoluteLocation.X + text, item.AbsoluteLocation.Y, item.Width - text, item.Height);
                    }
                    item.Control.Visible = item.Visible && item.ContentVisible && !hiddenItems.Contains(item);
                    LayoutGroup group = item.Parent;
                    bool enabled = true;
                    for (; group != null; group = group.Parent)
                    {
                        enabled &= group.Enabled;
                    }
                    if (!enabled && item.Control.Enabled)
                    {
                        // A control the group disables is enabled again with the group; one disabled by its own code stays so.
                        disabledByGroup.Add(item.Control);
                        item.Control.Enabled = false;
                    }
                    else if (enabled && disabledByGroup.Remove(item.Control))
                    {
                        item.Control.Enabled = true;
                    }
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null)
            {
                return;
            }
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (BaseLayoutItem item in root.AllItems())
            {
                if (!item.Visible || hiddenItems.Contains(item))
                {
                    continue;
                }
                if (item is TabbedGroup)
                {
                    PaintTabs(e.Graphics, (TabbedGroup)item);
                }
                else if (item is LayoutGroup)
                {
                    PaintGroup(e.Graphics, (LayoutGroup)item);
                }
                else if (item is LayoutControlItem)
                {
                    PaintCaption(e.Graphics, (LayoutControlItem)item);
                }
                else if (item is SimpleLabelItem && item.TextVisible)
                {
                    Rectangle bounds = new Rectangle(item.AbsoluteLocation, item.Size);
                    bounds.Inflate(-2, 0);
                    TextRenderer.DrawText(e.Graphics, item.Text, CaptionFont(item), bounds, CaptionColor(item), TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                }
                else if (item is SimpleSeparator)
                {
                    Rectangle bounds = new Rectangle(item.AbsoluteLocation, item.Size);
                    if (bounds.Width >= bounds.Height)
                    {
                        e.Graphics.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Top + bounds.Height / 2, bounds.Right, bounds.Top + bounds.Height / 2);
                    }
                    else
                    {
                        e.Graphics.DrawLine(SystemPens.ControlDark, bounds.Left + bounds.Width / 2, bounds.Top, bounds.Left + bounds.Width / 2, bounds.Bottom);
                    }
                }
            }
        }

        private Font CaptionFont(BaseLayoutItem item)
        {
            return item.AppearanceItemCaption.Options.UseFont ? item.AppearanceItemCaption.Font : Font;
        }

        private Color CaptionColor(BaseLayoutItem item)
        {
            return item.AppearanceItemCaption.ForeColor.IsEmpty ? ForeColor : item.AppearanceItemCaption.ForeColor;
        }

        /// <summary>The caption beside (or above) the item's control.</summary>
        private void PaintCaption(Graphics graphics, LayoutControlItem item)
        {
            if (!item.TextVisible || string.IsNullOrEmpty(item.Text) || item.Control == null || !item.Control.Visible)
            {
                return;
            }
            Font font = CaptionFont(item);
            Size measured = TextRenderer.MeasureText(item.Text, font);
            Size textSize = item.TextSize.Width > 0 && item.TextAlignMode == TextAlignModeItem.CustomSize ? item.TextSize : new Size(Math.Max(item.TextSize.Width, measured.Width), Math.Max(item.TextSize.Height, measured.Height));
            Rectangle control = item.Control.Bounds;
            control.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            int distance = item.TextToControlDistance;
            Rectangle bounds;
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            switch (item.TextLocation)
            {
                case Locations.Top:
                    bounds = new Rectangle(control.Left, control.Top - distance - textSize.Height, Math.Max(control.Width, textSize.Width), textSize.Height);
                    flags |= TextFormatFlags.Bottom;
                    break;
                case Locations.Bottom:
                    bounds = new Rectangle(control.Left, control.Bottom + distance, Math.Max(control.Width, textSize.Width), textSize.Height);
                    break;
                case Locations.Right:
                    bounds = new Rectangle(control.Right + distance, control.Top, textSize.Width, Math.Max(control.Height, textSize.Height));
                    flags |= TextFormatFlags.VerticalCenter;
                    break;
                default:
                    bounds = new Rectangle(control.Left - distance - textSize.Width, control.Top, textSize.Width, Math.Min(control.Height, Math.Max(textSize.Height, 20)));
                    flags |= TextFormatFlags.VerticalCenter;
                    break;
            }
            if (item.AppearanceItemCaption.TextOptions.WordWrap == WordWrap.Wrap)
            {
                flags |= TextFormatFlags.WordBreak;
            }
            TextRenderer.DrawText(graphics, item.Text, font, bounds, CaptionColor(item), flags);
        }

        private void PaintGroup(Graphics graphics, LayoutGroup group)
        {
            if (group == root || !group.GroupBordersVisible || group.Parent is TabbedGroup)
            {
                return;
            }
            Rectangle bounds = new Rectangle(group.AbsoluteLocation, group.Size);
            bounds.Width -= 1;
            bounds.Height -= 1;
            graphics.DrawRectangle(SystemPens.ControlDark, bounds);
            if (group.TextVisible)
            {
                Rectangle header = new Rectangle(bounds.Left, bounds.Top, bounds.Width, 19);
                using (Brush brush = new SolidBrush(SystemColors.ControlLight))
                {
                    graphics.FillRectangle(brush, header);
                }
                Font font = group.AppearanceGroup.Options.UseFont ? group.AppearanceGroup.Font : Font;
                TextRenderer.DrawText(graphics, group.Text, font, new Rectangle(header.Left + 4, header.Top, header.Width - 8, header.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        private IEnumerable<KeyValuePair<LayoutGroup, Rectangle>> TabHeaders(TabbedGroup tabbed)
        {
            Point location = tabbed.AbsoluteLocation;
            int x = location.X + 2;
            using (Graphics graphics = CreateGraphics())
            {
                foreach (LayoutGroup page in tabbed.TabPages)
                {
                    if (page.IsHidden)
                    {
                        continue;
                    }
                    int width = TextRenderer.MeasureText(graphics, page.Text, Font).Width + 14;
                    yield return new KeyValuePair<LayoutGroup, Rectangle>(page, new Rectangle(x, location.Y, width, 22));
                    x += width;
                }
            }
        }

        private void PaintTabs(Graphics graphics, TabbedGroup tabbed)
        {
            Rectangle bounds = new Rectangle(tabbed.AbsoluteLocation, tabbed.Size);
            graphics.DrawRectangle(SystemPens.ControlDark, bounds.Left, bounds.Top + 22, bounds.Width - 1, bounds.Height - 23);
            foreach (KeyValuePair<LayoutGroup, Rectangle> header in TabHeaders(tabbed))
            {
                bool selected = header.Key == tabbed.SelectedTabPage;
                using (Brush brush = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
                {
                    graphics.FillRectangle(brush, header.Value);
                }
                graphics.DrawRectangle(SystemPens.ControlDark, header.Value);
                TextRenderer.DrawText(graphics, header.Key.Text, Font, header.Value, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (root == null)
            {
                return;
            }
            Point point = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            foreach (TabbedGroup tabbed in root.AllItems().OfType<TabbedGroup>().Where(t => t.Visible).ToList())
            {
                foreach (KeyValuePair<LayoutGroup, Rectangle> header in TabHeaders(tabbed).ToList())
                {
                    if (header.Value.Contains(point))
                    {
                        tabbed.SelectedTabPage = header.Key;
                        return;
                    }
                }
            }
        }
    }

    public class ReadOnlyItemCollection : List<BaseLayoutItem>
    {
        public ReadOnlyItemCollection(IEnumerable<BaseLayoutItem> items) : base(items)
        {
        }

        public BaseLayoutItem FindByName(string name)
        {
            return Find(item => item.Name == name);
        }

        public int ItemCount { get { return Count; } }
    }
}

namespace DevExpress.XtraLayout.Localization
{
    public enum LayoutStringId { CustomizationFormTitle, HideItemMenutext, CustomizeMenuText, DefaultItemText, DefaultEmptyText }

    public class LayoutLocalizer : global::DevExpress.Utils.Localization.XtraLocalizer<LayoutStringId>
    {
        private static LayoutLocalizer active = new LayoutLocalizer();

        public static LayoutLocalizer Active { get { return active; } set { active = value ?? new LayoutLocalizer(); } }
    }
}
