// Stand-in for DevExpress (DevExpress.Utils with .Drawing, .Menu and .Localization, DevExpress.Data,
// DevExpress.LookAndFeel, DevExpress.Skins, DevExpress.UserSkins): appearance, tool tips, image lists,
// menus and look-and-feel settings that the program's forms set; they hold the values and Windows Forms
// draws the controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Holds the appearance, tool-tip, image-list, menu, look-and-feel and localization settings
    /// that the forms assign, mostly as plain values that nothing reads back.
    /// AppearanceObject.ApplyTo copies the set colours and font onto grid cells and Windows Forms
    /// controls. DXPopupMenu.Show builds a ContextMenuStrip from its menu items. Every control is
    /// drawn the Windows Forms way, whatever skin is chosen.
    /// </summary>
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipType { Default, Standard, SuperTip }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public System.Drawing.Text.HotkeyPrefix HotkeyPrefix { get; set; }

        /// <summary>
        /// Trimming and HotkeyPrefix are ignored here, and WordWrap.Default wraps like Wrap. The
        /// suite's text options also apply trimming and the hotkey prefix.
        /// </summary>
        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat();
            format.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap == WordWrap.NoWrap)
            {
                format.FormatFlags |= StringFormatFlags.NoWrap;
            }
            return format;
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours, font and text layout of one element; controls read what they can show.</summary>
    public class AppearanceObject : IDisposable
    {
        private Font font;
        private readonly TextOptions textOptions = new TextOptions();
        private readonly AppearanceOptions options = new AppearanceOptions();

        public event EventHandler Changed;

        /// <summary>
        /// Setting these colours neither raises Changed nor turns on the matching Options flag,
        /// unlike the suite, which sets UseBackColor and the others when a colour is assigned. Only
        /// Font updates its flag and raises Changed here.
        /// </summary>
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }

        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; Options.UseFont = value != null; OnChanged(); }
        }

        /// <summary>
        /// Only the colours, font and image are copied; Options and TextOptions keep their own
        /// values, whereas the suite's Assign copies those too. Changed is not raised.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            if (source == null)
            {
                return;
            }
            BackColor = source.BackColor;
            BackColor2 = source.BackColor2;
            BorderColor = source.BorderColor;
            ForeColor = source.ForeColor;
            font = source.font;
            Image = source.Image;
        }

        public void Reset()
        {
            BackColor = BackColor2 = BorderColor = ForeColor = Color.Empty;
            font = null;
        }

        public Brush GetForeBrush(Drawing.GraphicsCache cache)
        {
            return new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor);
        }

        public Brush GetBackBrush(Drawing.GraphicsCache cache)
        {
            return new SolidBrush(BackColor.IsEmpty ? SystemColors.Window : BackColor);
        }

        public Pen GetForePen(Drawing.GraphicsCache cache)
        {
            return new Pen(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor);
        }

        public StringFormat GetStringFormat()
        {
            return TextOptions.GetStringFormat();
        }

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (Brush brush = GetForeBrush(cache))
            {
                cache.Graphics.DrawString(text, Font, brush, bounds, GetStringFormat());
            }
        }

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds, Brush brush)
        {
            cache.Graphics.DrawString(text, Font, brush, bounds, GetStringFormat());
        }

        public void DrawBackground(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (Brush brush = GetBackBrush(cache))
            {
                cache.Graphics.FillRectangle(brush, bounds);
            }
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
        }

        /// <summary>Copies the colours and font that were set onto a grid cell's style.</summary>
        internal void ApplyTo(DataGridViewCellStyle style)
        {
            if (!BackColor.IsEmpty)
            {
                style.BackColor = BackColor;
            }
            if (!ForeColor.IsEmpty)
            {
                style.ForeColor = ForeColor;
            }
            if (font != null)
            {
                style.Font = font;
            }
        }

        /// <summary>Copies the colours and font that were set onto a Windows Forms control.</summary>
        internal void ApplyTo(Control control)
        {
            if (!BackColor.IsEmpty)
            {
                control.BackColor = BackColor;
            }
            if (!ForeColor.IsEmpty)
            {
                control.ForeColor = ForeColor;
            }
            if (font != null)
            {
                control.Font = font;
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipTitleItem AddTitle(string text)
        {
            ToolTipTitleItem item = new ToolTipTitleItem();
            item.Text = text;
            Add(item);
            return item;
        }
    }

    public class BaseToolTipItem
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public string Text { get; set; }
        public Image Image { get; set; }
        public int LeftIndent { get; set; }
        public bool AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
    }

    public class ToolTipItem : BaseToolTipItem
    {
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class SuperToolTip
    {
        private readonly ToolTipItemCollection items = new ToolTipItemCollection();

        public ToolTipItemCollection Items { get { return items; } }
        public bool AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }

        /// <summary>The tip as plain text, the way a Windows Forms ToolTip shows it.</summary>
        public override string ToString()
        {
            List<string> lines = new List<string>();
            foreach (BaseToolTipItem item in items)
            {
                if (!string.IsNullOrEmpty(item.Text))
                {
                    lines.Add(item.Text);
                }
            }
            return string.Join(Environment.NewLine, lines.ToArray());
        }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);

        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }

        public override string ToString()
        {
            return Key == Keys.None ? string.Empty : new KeysConverter().ConvertToString(Key);
        }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable)
            {
                // Format and FormatType are ignored: the value is formatted with a null provider,
                // so the current culture applies. For example, FormatString "N2" on 1234.5 gives
                // "1,234.50" under an English culture, and "{0:C}" goes through string.Format
                // instead.
                return FormatString.Contains("{") ? string.Format(FormatString, value) : ((IFormattable)value).ToString(FormatString, null);
            }
            return value.ToString();
        }
    }

    /// <summary>A list of images, filled by the designer or from the resources.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList imageList = new ImageList();

        public ImageCollection()
        {
            imageList.ColorDepth = ColorDepth.Depth32Bit;
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public ImageList.ImageCollection Images { get { return imageList.Images; } }
        public Size ImageSize { get { return imageList.ImageSize; } set { imageList.ImageSize = value; } }
        public Color TransparentColor { get { return imageList.TransparentColor; } set { imageList.TransparentColor = value; } }
        public ImageList ImageList { get { return imageList; } }

        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(this); }
            // The assigned streamer is dropped, so images that the designer serialized into the
            // resources are never loaded. The suite fills the collection from this value.
            set { }
        }

        public void AddImage(Image image)
        {
            imageList.Images.Add(image);
        }

        public void AddImage(Image image, string key)
        {
            imageList.Images.Add(key, image);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public static implicit operator ImageList(ImageCollection collection)
        {
            return collection == null ? null : collection.imageList;
        }
    }

    /// <summary>Serialized images of an ImageCollection, as a designer resource holds them.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageCollection owner)
        {
        }
    }

    public class ToolTipController : Component
    {
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get; set; }
        public int InitialDelay { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
    }

    /// <summary>Mouse arguments that a handler may mark as handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta)
        {
        }

        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    /// <summary>Which parts of a layout are saved and restored.</summary>
    public class OptionsLayoutBase
    {
        public static readonly OptionsLayoutBase FullLayout = new OptionsLayoutBase();
    }

}

namespace DevExpress.Utils.Drawing
{
    /// <summary>The graphics of one paint, with its helpers.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public GraphicsCache(PaintEventArgs e) : this(e.Graphics)
        {
        }

        public Graphics Graphics { get; private set; }

        public SizeF CalcTextSize(string text, Font font)
        {
            return Graphics.MeasureString(text ?? string.Empty, font);
        }

        public SizeF CalcTextSize(string text, Font font, StringFormat format, int maxWidth)
        {
            return Graphics.MeasureString(text ?? string.Empty, font, maxWidth, format);
        }

        /// <summary>
        /// A new brush is made on every call, and the caller owns it and must dispose it. The
        /// suite's cache keeps its brushes and disposes them itself.
        /// </summary>
        public Brush GetSolidBrush(Color color)
        {
            return new SolidBrush(color);
        }

        public Pen GetPen(Color color)
        {
            return new Pen(color);
        }

        public void FillRectangle(Brush brush, Rectangle bounds)
        {
            Graphics.FillRectangle(brush, bounds);
        }

        public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format)
        {
            Graphics.DrawString(text, font, brush, bounds, format);
        }

        public void Dispose()
        {
        }
    }

    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    public class ObjectInfoArgs
    {
        public GraphicsCache Cache { get; set; }
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e)
        {
        }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem()
        {
        }

        public DXMenuItem(string caption) : this(caption, null)
        {
        }

        public DXMenuItem(string caption, EventHandler click)
        {
            Caption = caption;
            if (click != null)
            {
                Click += click;
            }
        }

        public event EventHandler Click;

        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }

        internal ToolStripItem CreateItem()
        {
            ToolStripMenuItem item = new ToolStripMenuItem(Caption, Image);
            item.Enabled = Enabled;
            item.Visible = Visible;
            item.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
            return item;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
    }

    public class DXSubMenuItem : DXMenuItem
    {
        private readonly DXMenuItemCollection items = new DXMenuItemCollection();

        public DXSubMenuItem()
        {
        }

        public DXSubMenuItem(string caption) : base(caption)
        {
        }

        public DXMenuItemCollection Items { get { return items; } }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        /// <summary>Shows the items as a context menu at the point of the control.</summary>
        public void Show(Control control, Point location)
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            // Only the top-level items are added; a DXSubMenuItem shows as a plain entry without
            // its children, unlike the suite, which opens nested submenus. A BeginGroup on the
            // first item adds no separator.
            foreach (DXMenuItem item in Items)
            {
                if (item.BeginGroup && strip.Items.Count > 0)
                {
                    strip.Items.Add(new ToolStripSeparator());
                }
                strip.Items.Add(item.CreateItem());
            }
            strip.Show(control, location);
        }
    }
}

namespace DevExpress.Data
{
    /// <summary>The data controller of grids; its settings are the grid's own.</summary>
    public static class CurrencyDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }

    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs()
        {
        }

        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object TotalValue { get; set; }
        public object FieldValue { get; set; }
        public int RowHandle { get; set; }
        public object Item { get; set; }
        public bool TotalValueReady { get; set; }
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    public enum FilterColumnClauseClass { Generic, String, DateTime, Lookup, Blob }

}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public event EventHandler StyleChanged;

        public string SkinName { get; set; } = "DevExpress Style";
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string ActiveSkinName { get { return UseDefaultLookAndFeel && this != defaultLookAndFeel ? defaultLookAndFeel.SkinName : SkinName; } }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string skinName)
        {
            SkinName = skinName;
        }

        public string SkinName { get; private set; }
    }

    /// <summary>The skins a person can pick; the stand-in draws every control the Windows Forms way.</summary>
    public class SkinManager
    {
        private static readonly SkinManager defaultManager = new SkinManager();
        private readonly List<SkinContainer> skins = new List<SkinContainer>();

        public SkinManager()
        {
            foreach (string name in new[] { "DevExpress Style", "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue", "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Seven", "Sharp" })
            {
                skins.Add(new SkinContainer(name));
            }
        }

        public static SkinManager Default { get { return defaultManager; } }
        public List<SkinContainer> Skins { get { return skins; } }
        public static bool AllowFormSkins { get; private set; }

        public static void EnableFormSkins()
        {
            AllowFormSkins = true;
        }

        /// <summary>
        /// Does nothing here and leaves AllowFormSkins unchanged; the suite turns on skinning of
        /// MDI child forms.
        /// </summary>
        public static void EnableMdiFormSkins()
        {
        }

        public static void DisableFormSkins()
        {
            AllowFormSkins = false;
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Empty here, so no extra skins are registered, and SkinManager lists only its fixed
        /// names.
        /// </summary>
        public static void Register()
        {
        }
    }

    public static class OfficeSkins
    {
        public static void Register()
        {
        }
    }
}

namespace DevExpress.Utils.Localization
{
    /// <summary>The strings the suite's controls show; the active localizer may replace each.</summary>
    public abstract class XtraLocalizer<T> where T : struct
    {
        public virtual string Language { get { return "English"; } }

        /// <summary>
        /// The suite returns real display text for each id, whereas this default only splits the
        /// enum name at lower-to-upper case changes. A name such as "MenuSortAscending" gives "Menu
        /// Sort Ascending", and runs of capitals stay together.
        /// </summary>
        public virtual string GetLocalizedString(T id)
        {
            // The name of the id, split into words, is the default text.
            string name = id.ToString();
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1]))
                {
                    text.Append(' ');
                }
                text.Append(name[i]);
            }
            return text.ToString();
        }
    }
}
