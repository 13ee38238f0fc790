// Stand-in for DevExpress (DevExpress.XtraEditors): forms, panels, buttons, labels and the editors, each
// built on the nearest Windows Forms control. EditValue, Text and Properties hold what the code sets, and
// the editor's events fire when a person edits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each editor keeps one value and copies it to and from an inner Windows Forms control.
    /// BaseEdit holds EditValue and a settings item; SetEditValue raises the changing and changed
    /// events and then UpdateDisplay shows the value, with the syncing flag stopping that update
    /// from coming back as a user edit. The drop-down editors open a ToolStripDropDown, a native
    /// ComboBox list or a dialog instead of DevExpress's own popup windows. Look-and-feel and skin
    /// settings are only stored, so no skin is ever drawn.
    /// </summary>
    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
        UserLookAndFeel LookAndFeel { get; }
    }

    public class StyleController : Component, IStyleController
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public StyleController()
        {
        }

        public StyleController(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public BorderStyles BorderStyle { get; set; }
    }

    /// <summary>A message box that looks like the rest of the program: the Windows Forms one.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// This flag is only stored and changes nothing here; in DevExpress it decides whether the
        /// box is drawn in the program's skin.
        /// </summary>
        public static bool AllowCustomLookAndFeel { get; set; }

        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The look-and-feel argument is ignored and the plain Windows Forms box is shown,
            // whereas DevExpress draws its message box in the skin that argument names.
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    public class XtraForm : Form
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject appearance = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// AllowFormSkin and FormBorderEffect are only stored here, so the form always keeps the
        /// system title bar and border; DevExpress paints a skinned title bar and border when they
        /// allow it.
        /// </summary>
        public bool AllowFormSkin { get; set; } = true;
        public bool AllowMdiBar { get; set; }
        public DefaultBoolean FormBorderEffect { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            appearance.ApplyTo(this);
            base.OnHandleCreated(e);
        }

        // A modal window that is hidden ends its ShowDialog, as on Windows; Mono's would keep its
        // owner disabled.
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal && DialogResult == DialogResult.None)
                DialogResult = DialogResult.Cancel;
            base.SetVisibleCore(value);
        }

        // A modal window disposed by its own handler is closed first, as on Windows; Mono's would
        // keep its owner disabled.
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && Visible)
                Close();
            base.Dispose(disposing);
        }
    }

    public class XtraUserControl : UserControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject appearance = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get { return appearance; } }

        protected override void OnHandleCreated(EventArgs e)
        {
            appearance.ApplyTo(this);
            base.OnHandleCreated(e);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private BorderStyles borderStyle;

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public Image ContentImage { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ContentAlignment ContentImageAlignment { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            appearance.ApplyTo(this);
            base.OnHandleCreated(e);
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private bool showCaption = true;
        private string caption = string.Empty;

        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        /// <summary>
        /// CaptionLocation and BorderStyle are only stored, so the caption always sits at the
        /// top-left edge of the GroupBox; DevExpress moves the caption to the side this property
        /// names.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; base.Text = value ? caption : string.Empty; }
        }

        public override string Text
        {
            get { return caption; }
            set { caption = value ?? string.Empty; base.Text = showCaption ? caption : string.Empty; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            appearance.ApplyTo(this);
            base.OnHandleCreated(e);
        }
    }

    public class SplitterControl : Splitter
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    public class LabelControl : Label, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly AppearanceObject appearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// AllowHtmlString and LineVisible are only stored here, so any tags in the text are
        /// printed as written; in DevExpress, with AllowHtmlString on, the label renders those tags
        /// as formatting.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            appearance.ApplyTo(this);
            TextAlign = ToContentAlignment(appearance.TextOptions);
            base.OnHandleCreated(e);
        }

        internal static ContentAlignment ToContentAlignment(TextOptions options)
        {
            int column = options.HAlignment == HorzAlignment.Center ? 1 : options.HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = options.VAlignment == VertAlignment.Top ? 0 : options.VAlignment == VertAlignment.Bottom ? 2 : 1;
            ContentAlignment[,] table =
            {
                { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight },
                { ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight },
                { ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight }
            };
            return table[row, column];
        }
    }

    /// <summary>A push button (a Windows Forms Button inside), usable as a form's accept or cancel button.</summary>
    public class SimpleButton : BaseControl, IButtonControl
    {
        private readonly Button button = new Button();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private ImageLocation imageLocation;

        public SimpleButton()
        {
            button.Dock = DockStyle.Fill;
            button.UseVisualStyleBackColor = true;
            button.TextImageRelation = TextImageRelation.ImageBeforeText;
            button.Click += (s, e) => OnClick(e);
            button.MouseDown += (s, e) => OnMouseDown(e);
            button.MouseUp += (s, e) => OnMouseUp(e);
            button.KeyDown += (s, e) => OnKeyDown(e);
            button.GotFocus += (s, e) => OnGotFocus(e);
            Controls.Add(button);
            Size = new Size(75, 23);
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public bool AutoWidthInLayoutControl { get; set; }
        public bool AllowFocus { get { return button.TabStop; } set { button.TabStop = value; } }
        public BorderStyles ButtonStyle { get; set; }
        /// <summary>
        /// AllowHtmlDraw is only stored here, so tags in the button's text show as plain
        /// characters, unlike DevExpress, which formats them when this is on.
        /// </summary>
        public bool AllowHtmlDraw { get; set; }
        public bool UseVisualStyleBackColor { get { return button.UseVisualStyleBackColor; } set { button.UseVisualStyleBackColor = value; } }
        public FlatStyle FlatStyle { get { return button.FlatStyle; } set { button.FlatStyle = value; } }
        public Image Image { get { return button.Image; } set { button.Image = value; } }
        public int ImageIndex { get { return button.ImageIndex; } set { button.ImageIndex = value; } }
        public ImageList ImageList { get { return button.ImageList; } set { button.ImageList = value; } }
        public ContentAlignment TextAlign { get { return button.TextAlign; } set { button.TextAlign = value; } }
        public bool AutoEllipsis { get { return button.AutoEllipsis; } set { button.AutoEllipsis = value; } }
        public DialogResult DialogResult { get { return button.DialogResult; } set { button.DialogResult = value; } }

        public override string Text
        {
            get { return button.Text; }
            set { button.Text = value; base.Text = value; }
        }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleCenter: button.ImageAlign = ContentAlignment.MiddleCenter; button.TextImageRelation = TextImageRelation.Overlay; break;
                    case ImageLocation.MiddleRight: button.TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageLocation.TopCenter: button.TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageLocation.BottomCenter: button.TextImageRelation = TextImageRelation.TextAboveImage; break;
                    // Every location not listed above falls back to the image before the text,
                    // corner locations such as TopLeft or BottomRight included; DevExpress places
                    // the image at the named corner.
                    default: button.TextImageRelation = TextImageRelation.ImageBeforeText; break;
                }
            }
        }

        public void NotifyDefault(bool value)
        {
            button.NotifyDefault(value);
        }

        public void PerformClick()
        {
            if (Enabled && Visible)
            {
                button.PerformClick();
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (!button.Focused)
            {
                button.Focus();
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            button.Enabled = Enabled;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            appearance.ApplyTo(button);
            if (appearance.TextOptions.HAlignment != HorzAlignment.Default || appearance.TextOptions.VAlignment != VertAlignment.Default)
            {
                button.TextAlign = LabelControl.ToContentAlignment(appearance.TextOptions);
            }
            base.OnHandleCreated(e);
        }
    }

    public class CheckButton : CheckBox
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public CheckButton()
        {
            base.Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public new AppearanceObject Appearance { get { return appearance; } }
        public int GroupIndex { get; set; } = -1;
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool AllowFocus { get; set; } = true;

        protected override void OnCheckedChanged(EventArgs e)
        {
            // Buttons of one group index act like radio buttons.
            if (Checked && GroupIndex >= 0 && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    CheckButton other = control as CheckButton;
                    if (other != null && other != this && other.GroupIndex == GroupIndex)
                    {
                        other.Checked = false;
                    }
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>The base of the suite's controls: a look-and-feel, a style controller and a super tip.</summary>
    public class BaseControl : Control, ISupportInitialize
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly ToolTip toolTip = new ToolTip();
        private SuperToolTip superTip;

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public IStyleController StyleController { get; set; }
        public object MenuManager { get; set; }
        /// <summary>
        /// ToolTipController, AllowHtmlTextInToolTip and ToolTipTitle are only stored here, so the
        /// plain Windows Forms tip never shows a title or formatting.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            // The plain tip shows whatever the super tip's ToString returns, whereas DevExpress
            // draws the super tip's title and content items in a tip window of its own.
            set { superTip = value; SetToolTipText(value == null ? null : value.ToString()); }
        }

        public string ToolTip
        {
            get { return toolTip.GetToolTip(this); }
            set { SetToolTipText(value); }
        }

        public string ToolTipTitle { get; set; }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A layout put off while the designer had it suspended is done now.
            PerformLayout();
        }

        private void SetToolTipText(string text)
        {
            toolTip.SetToolTip(this, text);
            foreach (Control child in Controls)
            {
                toolTip.SetToolTip(child, text);
            }
        }
    }

    /// <summary>An editor: a value (EditValue) shown and edited through an inner Windows Forms control.</summary>
    public class BaseEdit : BaseControl
    {
        private RepositoryItem properties;
        private object editValue;
        private ErrorProvider errorProvider;
        private string errorText = string.Empty;
        private bool sharedProperties;
        protected bool syncing;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(100, 20);
            // No value reaches a bound field as null, as on Windows: Mono's bindings hand it on as
            // DBNull, which a field of a class type refuses, and the refusal kept the focus in the box.
            DataBindings.CollectionChanged += (s, e) =>
            {
                Binding binding = e.Element as Binding;
                if (e.Action == CollectionChangeAction.Add && binding != null)
                {
                    binding.Parse += (b, c) => { if (c.Value == DBNull.Value && (!c.DesiredType.IsValueType || Nullable.GetUnderlyingType(c.DesiredType) != null)) c.Value = null; };
                }
            };
        }

        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    RepositoryItem item = Registrator.EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName);
                    if (item == null || !IsCompatible(item))
                    {
                        item = CreateRepositoryItem();
                    }
                    AttachProperties(item);
                }
                return properties;
            }
        }

        public virtual string EditorTypeName { get { return GetType().Name; } }

        /// <summary>The settings that a new editor of this kind starts with.</summary>
        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        private bool IsCompatible(RepositoryItem item)
        {
            return CreateRepositoryItem().GetType().IsAssignableFrom(item.GetType());
        }

        /// <summary>Lets the editor show settings that another owner (a grid column) holds.</summary>
        internal void SetProperties(RepositoryItem item)
        {
            if (item != null && IsCompatible(item))
            {
                sharedProperties = true;
                AttachProperties(item);
                ApplyProperties();
            }
        }

        private void AttachProperties(RepositoryItem item)
        {
            if (properties != null)
            {
                properties.PropertiesChanged -= OnRepositoryPropertiesChanged;
            }
            properties = item;
            item.OwnerEdit = this;
            item.PropertiesChanged += OnRepositoryPropertiesChanged;
            OnPropertiesAttached();
        }

        protected virtual void OnPropertiesAttached()
        {
        }

        private void OnRepositoryPropertiesChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated)
            {
                ApplyProperties();
            }
        }

        /// <summary>Shows on the inner control what the settings hold now.</summary>
        protected virtual void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(this);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyProperties();
            UpdateDisplay();
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public BorderStyles BorderStyle { get { return Properties.BorderStyle; } set { Properties.BorderStyle = value; } }
        public bool InplaceType { get; set; }

        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value ?? string.Empty;
                if (errorProvider == null && errorText.Length > 0)
                {
                    errorProvider = new ErrorProvider();
                }
                if (errorProvider != null)
                {
                    errorProvider.SetError(this, errorText);
                }
            }
        }

        /// <summary>
        /// The icon type is only stored; the ErrorProvider always shows its standard icon, while
        /// DevExpress picks a warning, information or error icon from this value.
        /// </summary>
        public DXErrorProvider.ErrorType ErrorIcon { get; set; }

        /// <summary>The binding manager of the editor's first data binding, after the editor's value is written to it.</summary>
        public BindingManagerBase BindingManager
        {
            get
            {
                if (DataBindings.Count == 0)
                {
                    return null;
                }
                foreach (Binding binding in DataBindings)
                {
                    binding.WriteValue();
                }
                return DataBindings[0].BindingManagerBase;
            }
        }

        /// <summary>Sets the value, firing EditValueChanging (which may cancel it) and EditValueChanged.</summary>
        protected bool SetEditValue(object value, bool raiseChanging)
        {
            if (Equals(editValue, value))
            {
                return true;
            }
            if (raiseChanging)
            {
                ChangingEventArgs changing = new ChangingEventArgs(editValue, value);
                Properties.RaiseEditValueChanging(this, changing);
                EditValueChanging?.Invoke(this, changing);
                if (changing.Cancel)
                {
                    UpdateDisplay();
                    return false;
                }
                value = changing.NewValue;
            }
            OldEditValue = editValue;
            editValue = value;
            IsModified = true;
            UpdateDisplay();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            Properties.RaiseEditValueChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the value on the inner control.</summary>
        protected virtual void UpdateDisplay()
        {
        }

        /// <summary>The value's display text. Setting it sets the value, unless the text is the one
        /// shown already (as when the form's texts are translated in place).</summary>
        public override string Text
        {
            get { return GetDisplayText(); }
            set
            {
                if (value == GetDisplayText())
                {
                    return;
                }
                EditValue = value;
            }
        }

        protected virtual string GetDisplayText()
        {
            string text = Properties.GetDisplayText(editValue);
            if (CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        /// <summary>Runs the Validating handlers; false when one of them cancels.</summary>
        public bool DoValidate()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel)
            {
                OnValidated(EventArgs.Empty);
            }
            return !e.Cancel;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            Properties.RaiseValidating(this, e);
        }

        public virtual void SelectAll()
        {
        }

        public virtual void Reset()
        {
            EditValue = null;
        }

        /// <summary>
        /// The key is dropped here, whereas DevExpress passes it to the editor as if it had been
        /// typed.
        /// </summary>
        public void SendKey(Keys key)
        {
        }

        /// <summary>Docks the inner control and passes its keyboard and mouse events on as the editor's own.</summary>
        protected void Host(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) => { OnKeyDown(e); Properties.RaiseKeyDown(this, e); };
            inner.KeyUp += (s, e) => { OnKeyUp(e); Properties.RaiseKeyUp(this, e); };
            inner.KeyPress += (s, e) => { OnKeyPress(e); Properties.RaiseKeyPress(this, e); };
            inner.Click += (s, e) => { OnClick(e); Properties.RaiseClick(this, e); };
            inner.DoubleClick += (s, e) => { OnDoubleClick(e); Properties.RaiseDoubleClick(this, e); };
            inner.MouseDown += (s, e) => { OnMouseDown(e); Properties.RaiseMouseDown(this, e); };
            inner.MouseUp += (s, e) => { OnMouseUp(e); Properties.RaiseMouseUp(this, e); };
            inner.MouseWheel += (s, e) => { OnMouseWheel(e); Properties.RaiseMouseWheel(this, e); };
            inner.Enter += (s, e) => Properties.RaiseEnter(this, e);
            inner.Leave += (s, e) => Properties.RaiseLeave(this, e);
            // Leaving the inner control validates the editor, which writes its data bindings back.
            inner.Validated += (s, e) => DoValidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            foreach (Control child in Controls)
            {
                child.Enabled = Enabled;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && properties != null)
            {
                properties.PropertiesChanged -= OnRepositoryPropertiesChanged;
                if (properties.OwnerEdit == this)
                {
                    properties.OwnerEdit = null;
                }
                if (errorProvider != null)
                {
                    errorProvider.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A one-line text editor on a TextBox (or, for the list editors, a ComboBox), with buttons at its side.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly Control editor;
        private readonly Panel buttonPanel = new Panel();

        public TextEdit()
        {
            editor = CreateEditorControl();
            Host(editor);
            buttonPanel.Dock = DockStyle.Right;
            buttonPanel.Width = 0;
            Controls.Add(buttonPanel);
            editor.TextChanged += OnEditorTextChanged;
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        /// <summary>The Windows Forms control that shows and edits the text.</summary>
        protected Control EditorControl { get { return editor; } }
        public TextBox MaskBox { get { return editor as TextBox; } }
        public int SelectionStart { get { TextBox box = editor as TextBox; return box == null ? 0 : box.SelectionStart; } set { TextBox box = editor as TextBox; if (box != null) box.SelectionStart = value; } }
        public int SelectionLength { get { TextBox box = editor as TextBox; return box == null ? 0 : box.SelectionLength; } set { TextBox box = editor as TextBox; if (box != null) box.SelectionLength = value; } }
        public string SelectedText { get { TextBox box = editor as TextBox; return box == null ? string.Empty : box.SelectedText; } set { TextBox box = editor as TextBox; if (box != null) box.SelectedText = value; } }

        protected virtual Control CreateEditorControl()
        {
            return new TextBox();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            // The mask in the settings is never applied to the TextBox, so any text can be typed;
            // DevExpress restricts and formats the typed text by that mask.
            TextBox box = editor as TextBox;
            if (box != null)
            {
                box.ReadOnly = Properties.ReadOnly || IsTextEditorDisabled;
                // A MaxLength of 0 becomes the TextBox's own 32767-character limit here, whereas
                // in DevExpress 0 means the length is unlimited.
                box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                box.PasswordChar = Properties.PasswordChar;
                box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
                box.CharacterCasing = Properties.CharacterCasing;
                box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
            Properties.Appearance.ApplyTo(editor);
            BuildButtons();
        }

        protected virtual bool IsTextEditorDisabled { get { return false; } }

        /// <summary>The buttons the settings list, as small buttons at the right.</summary>
        protected void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            int width = 0;
            foreach (EditorButton button in GetShownButtons())
            {
                Button control = new Button();
                control.Text = button.DisplayText;
                control.Image = button.Image;
                control.Enabled = button.Enabled;
                control.Width = button.Width > 0 ? button.Width : Math.Max(20, TextRenderer.MeasureText(control.Text ?? string.Empty, Font).Width + 8);
                control.Dock = DockStyle.Right;
                control.TabStop = false;
                control.FlatStyle = FlatStyle.System;
                EditorButton pressed = button;
                control.Click += (s, e) => PerformClick(pressed);
                buttonPanel.Controls.Add(control);
                control.BringToFront();
                width += control.Width;
            }
            buttonPanel.Width = width;
        }

        protected virtual IEnumerable<EditorButton> GetShownButtons()
        {
            return new EditorButton[0];
        }

        /// <summary>What a click on one of the buttons does.</summary>
        public virtual void PerformClick(EditorButton button)
        {
        }

        private void OnEditorTextChanged(object sender, EventArgs e)
        {
            if (!syncing)
            {
                OnEditorTextChanged(editor.Text);
            }
        }

        /// <summary>The person changed the text: it becomes the edit value.</summary>
        protected virtual void OnEditorTextChanged(string text)
        {
            SetEditValue(text, true);
            OnTextChanged(EventArgs.Empty);
        }

        protected override void UpdateDisplay()
        {
            string text = GetDisplayText();
            if (editor.Text != text)
            {
                syncing = true;
                try
                {
                    editor.Text = text;
                }
                finally
                {
                    syncing = false;
                }
            }
        }

        public override void SelectAll()
        {
            TextBox box = editor as TextBox;
            if (box != null)
            {
                box.SelectAll();
            }
        }

        public void DeselectAll()
        {
            SelectionLength = 0;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            editor.Focus();
        }

        public new bool Focus()
        {
            return editor.Focus();
        }
    }

    public class ButtonEdit : TextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        protected override void OnPropertiesAttached()
        {
            base.OnPropertiesAttached();
            Properties.Buttons.CollectionChanged += (s, e) =>
            {
                if (IsHandleCreated)
                {
                    BuildButtons();
                }
            };
        }

        protected override bool IsTextEditorDisabled { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }

        protected override IEnumerable<EditorButton> GetShownButtons()
        {
            foreach (EditorButton button in Properties.Buttons)
            {
                if (button.Visible)
                {
                    yield return button;
                }
            }
        }

        public override void PerformClick(EditorButton button)
        {
            if (button == null || !Enabled)
            {
                return;
            }
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            // Both events fire together after the click is done; in DevExpress ButtonPressed fires
            // when the mouse button goes down on the editor button, and ButtonClick fires only
            // after the press and release.
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    /// <summary>An editor whose combo button opens a drop-down under it.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;
        private bool closing;

        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public event EventHandler Popup;

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        public bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }

        protected override IEnumerable<EditorButton> GetShownButtons()
        {
            bool any = false;
            foreach (EditorButton button in base.GetShownButtons())
            {
                any = true;
                yield return button;
            }
            if (!any && ShowsDefaultComboButton)
            {
                yield return new EditorButton(ButtonPredefines.Combo);
            }
        }

        protected virtual bool ShowsDefaultComboButton { get { return true; } }

        public override void PerformClick(EditorButton button)
        {
            base.PerformClick(button);
            if (button != null && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) && Enabled && !Properties.ReadOnly)
            {
                if (IsPopupOpen)
                {
                    ClosePopup();
                }
                else
                {
                    ShowPopup();
                }
            }
        }

        /// <summary>The control shown in the drop-down; null when the editor has none.</summary>
        protected virtual Control CreatePopupContent()
        {
            return null;
        }

        /// <summary>The value the drop-down holds when it closes.</summary>
        protected virtual object GetPopupValue()
        {
            return EditValue;
        }

        protected virtual void OnPopupShown()
        {
        }

        public virtual void ShowPopup()
        {
            CancelEventArgs query = new CancelEventArgs();
            Properties.RaiseQueryPopUp(query);
            QueryPopUp?.Invoke(this, query);
            if (query.Cancel)
            {
                return;
            }
            Control content = CreatePopupContent();
            if (content == null)
            {
                return;
            }
            dropDown = new ToolStripDropDown();
            dropDown.AutoClose = Properties.CloseOnOuterMouseClick || Properties.CloseOnLostFocus;
            ToolStripControlHost host = new ToolStripControlHost(content);
            // The content belongs to the editor's settings and is shown again: Mono's host disposes its
            // control when collected.
            GC.SuppressFinalize(host);
            host.AutoSize = false;
            host.Size = new Size(Math.Max(content.Width, Width), content.Height);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
            dropDown.Closing += (s, e) =>
            {
                if (!closing && e.CloseReason != ToolStripDropDownCloseReason.CloseCalled)
                {
                    // A popup set to stay open is closed only by its own buttons, not by a click elsewhere
                    // or a message box shown over it.
                    e.Cancel = !((ToolStripDropDown)s).AutoClose || !FinishPopup(PopupCloseMode.Normal, true);
                }
            };
            dropDown.Show(this, new Point(0, Height));
            Properties.RaisePopup(EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            OnPopupShown();
        }

        public void ClosePopup()
        {
            FinishPopup(PopupCloseMode.Normal, true);
        }

        public void CancelPopup()
        {
            FinishPopup(PopupCloseMode.Cancel, false);
        }

        /// <summary>The settings' CloseUp handlers, then the editor's own.</summary>
        protected void RaiseCloseUp(CloseUpEventArgs e)
        {
            Properties.OnCloseUp(e);
            CloseUp?.Invoke(this, e);
        }

        private bool FinishPopup(PopupCloseMode mode, bool accept)
        {
            if (dropDown == null || closing)
            {
                return true;
            }
            CancelEventArgs query = new CancelEventArgs();
            Properties.RaiseQueryCloseUp(query);
            QueryCloseUp?.Invoke(this, query);
            if (query.Cancel)
            {
                return false;
            }
            CloseUpEventArgs closeUp = new CloseUpEventArgs(GetPopupValue(), accept, mode);
            RaiseCloseUp(closeUp);
            closing = true;
            try
            {
                ToolStripDropDown closed = dropDown;
                dropDown = null;
                // The content belongs to the editor's settings: take it out before the drop-down goes.
                closed.Items.Clear();
                closed.Close(ToolStripDropDownCloseReason.CloseCalled);
                // Mono keeps a drop-down closed by code as the keyboard's target, and the next key or
                // click would reach it disposed.
                typeof(ToolStrip).GetProperty("KeyboardActive", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.SetValue(closed, false);
                closed.Dispose();
            }
            finally
            {
                closing = false;
            }
            if (closeUp.AcceptValue)
            {
                EditValue = closeUp.Value;
            }
            ClosedEventArgs closedArgs = new ClosedEventArgs(mode);
            Properties.RaiseClosed(closedArgs);
            Closed?.Invoke(this, closedArgs);
            return true;
        }
    }

    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public PopupContainerControl()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Visible = false;
        }

        public PopupContainerEdit OwnerEdit { get; internal set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        protected override Control CreatePopupContent()
        {
            PopupContainerControl control = Properties.PopupControl;
            if (control == null)
            {
                return null;
            }
            control.OwnerEdit = this;
            if (control.Parent != null)
            {
                control.Parent.Controls.Remove(control);
            }
            // Shown at the popup's corner, not where the designer left it on the form.
            control.Location = Point.Empty;
            control.Visible = true;
            return control;
        }
    }

    /// <summary>A list of strings or objects to choose from, on a ComboBox.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public ComboBoxEdit()
        {
            Combo.SelectedIndexChanged += OnComboSelectedIndexChanged;
            Combo.DropDown += (s, e) =>
            {
                CancelEventArgs query = new CancelEventArgs();
                Properties.RaiseQueryPopUp(query);
                if (query.Cancel)
                {
                    BeginInvoke(new MethodInvoker(() => Combo.DroppedDown = false));
                }
            };
            // Closing the native list runs only the settings' CloseUp handlers; the editor's own
            // CloseUp, QueryCloseUp and Closed events never fire here, unlike DevExpress, where
            // the editor raises them as its popup closes. Setting AcceptValue or Value in a
            // handler has no effect here.
            Combo.DropDownClosed += (s, e) => Properties.OnCloseUp(new CloseUpEventArgs(EditValue));
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        protected ComboBox Combo { get { return (ComboBox)EditorControl; } }

        protected override Control CreateEditorControl()
        {
            ComboBox combo = new ComboBox();
            combo.IntegralHeight = false;
            return combo;
        }

        protected override bool ShowsDefaultComboButton { get { return false; } }

        protected override IEnumerable<EditorButton> GetShownButtons()
        {
            // The ComboBox has its own arrow.
            foreach (EditorButton button in base.GetShownButtons())
            {
                if (button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown)
                {
                    yield return button;
                }
            }
        }

        protected override void OnPropertiesAttached()
        {
            base.OnPropertiesAttached();
            GetItems().CollectionChanged += (s, e) =>
            {
                if (IsHandleCreated)
                {
                    FillItems();
                }
            };
        }

        protected virtual ComboBoxItemCollection GetItems()
        {
            return Properties.Items;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            Combo.Sorted = Properties.Sorted;
            FillItems();
        }

        protected void FillItems()
        {
            syncing = true;
            try
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (object item in GetItems())
                {
                    Combo.Items.Add(item);
                }
                Combo.EndUpdate();
            }
            finally
            {
                syncing = false;
            }
            UpdateDisplay();
        }

        public int SelectedIndex
        {
            get { return GetItems().IndexOf(SelectedItemCore()); }
            set { EditValue = value >= 0 && value < GetItems().Count ? ItemValue(GetItems()[value]) : null; }
        }

        public object SelectedItem
        {
            get { return SelectedItemCore(); }
            set { EditValue = ItemValue(value); }
        }

        protected virtual object ItemValue(object item)
        {
            return item;
        }

        private object SelectedItemCore()
        {
            foreach (object item in GetItems())
            {
                if (Equals(ItemValue(item), EditValue))
                {
                    return item;
                }
            }
            return null;
        }

        private void OnComboSelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing || Combo.SelectedIndex < 0)
            {
                return;
            }
            SetEditValue(ItemValue(Combo.SelectedItem), true);
        }

        protected override void UpdateDisplay()
        {
            syncing = true;
            try
            {
                object selected = SelectedItemCore();
                int index = selected == null ? -1 : Combo.Items.IndexOf(selected);
                if (Combo.SelectedIndex != index)
                {
                    Combo.SelectedIndex = index;
                }
                if (index < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    Combo.Text = GetDisplayText();
                }
            }
            finally
            {
                syncing = false;
            }
        }

        private object raisedItem;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // The index events come when the selected item changes: a value that is no item, after
            // one that was none either, leaves the index at -1.
            object item = SelectedItemCore();
            if (item == null && raisedItem == null)
                return;
            raisedItem = item;
            Properties.RaiseSelectedIndexChanged(this);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public override void ShowPopup()
        {
            // This opens the native ComboBox list, so the editor's Popup event and the settings'
            // Popup handlers never fire for this editor, whereas DevExpress raises them each time
            // the drop-down opens.
            Combo.DroppedDown = true;
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public event SpinEventHandler Spin;

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            SpinEventArgs args = new SpinEventArgs(e.Delta > 0);
            Spin?.Invoke(this, args);
            Properties.RaiseSpin(this, args);
            base.OnMouseWheel(e);
        }

        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageComboBox();
        }

        protected override ComboBoxItemCollection GetItems()
        {
            return Properties.Items;
        }

        protected override object ItemValue(object item)
        {
            ImageComboBoxItem imageItem = item as ImageComboBoxItem;
            return imageItem == null ? item : imageItem.Value;
        }

        public new ImageComboBoxItem SelectedItem
        {
            get { return Properties.Items.GetItem(EditValue); }
            set { EditValue = value == null ? null : value.Value; }
        }
    }

    /// <summary>A value picked from the rows of a data source, shown by its DisplayMember.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        public event ProcessNewValueEventHandler ProcessNewValue;

        public LookUpEdit()
        {
            Combo.SelectedIndexChanged += OnComboSelectedIndexChanged;
            Combo.DropDown += (s, e) =>
            {
                CancelEventArgs query = new CancelEventArgs();
                Properties.RaiseQueryPopUp(query);
                if (query.Cancel)
                {
                    BeginInvoke(new MethodInvoker(() => Combo.DroppedDown = false));
                }
            };
            Combo.DropDownClosed += (s, e) => RaiseCloseUp(new CloseUpEventArgs(EditValue));
            Combo.Validating += OnComboValidating;
        }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        protected ComboBox Combo { get { return (ComboBox)EditorControl; } }

        protected override Control CreateEditorControl()
        {
            return new ComboBox();
        }

        protected override bool ShowsDefaultComboButton { get { return false; } }

        protected override IEnumerable<EditorButton> GetShownButtons()
        {
            foreach (EditorButton button in base.GetShownButtons())
            {
                if (button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown)
                {
                    yield return button;
                }
            }
        }

        protected override void OnPropertiesAttached()
        {
            base.OnPropertiesAttached();
            Properties.DataSourceChanged += (s, e) =>
            {
                // A binding source handed in as the data source may get its list later.
                if (Properties.DataSource is IBindingList)
                {
                    ((IBindingList)Properties.DataSource).ListChanged += (o, a) => { if (IsHandleCreated && a.ListChangedType == ListChangedType.Reset) FillRows(); };
                }
                if (IsHandleCreated)
                {
                    FillRows();
                }
            };
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            FillRows();
        }

        private IList rows = new ArrayList();

        private void FillRows()
        {
            rows = Properties.GetRows();
            syncing = true;
            try
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (object row in rows)
                {
                    // The list shows one text column built from DisplayMember, and the settings'
                    // Columns are not shown; DevExpress's drop-down shows the rows as a grid with
                    // a column for each of those entries.
                    Combo.Items.Add(Convert.ToString(RepositoryItemLookUpEditBase.GetFieldValue(row, Properties.DisplayMember)));
                }
                Combo.EndUpdate();
            }
            finally
            {
                syncing = false;
            }
            UpdateDisplay();
        }

        private int IndexOfValue(object value)
        {
            for (int i = 0; i < rows.Count; i++)
            {
                object key = RepositoryItemLookUpEditBase.GetFieldValue(rows[i], Properties.ValueMember);
                if (Equals(key, value) || (key != null && value != null && key.ToString() == value.ToString()))
                {
                    return i;
                }
            }
            return -1;
        }

        private void OnComboSelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing || Combo.SelectedIndex < 0 || Combo.SelectedIndex >= rows.Count)
            {
                return;
            }
            SetEditValue(RepositoryItemLookUpEditBase.GetFieldValue(rows[Combo.SelectedIndex], Properties.ValueMember), true);
        }

        private void OnComboValidating(object sender, CancelEventArgs e)
        {
            // Text typed that no row shows: the code may add it as a new value.
            string text = Combo.Text;
            if (Combo.DropDownStyle != ComboBoxStyle.DropDown || string.IsNullOrEmpty(text) || Combo.Items.Contains(text))
            {
                return;
            }
            ProcessNewValueEventArgs args = new ProcessNewValueEventArgs(text);
            Properties.RaiseProcessNewValue(args);
            ProcessNewValue?.Invoke(this, args);
            if (args.Handled)
            {
                FillRows();
                object key = Properties.GetKeyValueByDisplayText(Convert.ToString(args.DisplayValue));
                EditValue = key ?? args.DisplayValue;
            }
        }

        protected override void OnEditorTextChanged(string text)
        {
            // Only a pick from the list changes the value.
        }

        /// <summary>A text set that names no row, where the key isn't that text: shown with no value.</summary>
        private string shownText;

        public override object EditValue
        {
            get { return base.EditValue; }
            set { shownText = null; base.EditValue = value; UpdateDisplay(); }
        }

        /// <summary>Setting the text picks the row that shows it.</summary>
        public override string Text
        {
            get { return EditValue == null && shownText != null ? shownText : base.Text; }
            set
            {
                if (value == Text)
                {
                    return;
                }
                object key = Properties.GetKeyValueByDisplayText(value);
                bool shown = key == null && Properties.ValueMember != Properties.DisplayMember;
                EditValue = key ?? (string.IsNullOrEmpty(value) || shown ? null : value);
                if (shown)
                {
                    shownText = value;
                    UpdateDisplay();
                }
            }
        }

        protected override void UpdateDisplay()
        {
            syncing = true;
            try
            {
                int index = IndexOfValue(EditValue);
                if (Combo.SelectedIndex != index && index < Combo.Items.Count)
                {
                    Combo.SelectedIndex = index;
                }
                if (index < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    Combo.Text = EditValue == null ? shownText ?? string.Empty : GetDisplayText();
                }
            }
            finally
            {
                syncing = false;
            }
        }

        /// <summary>The row of the data source that the value stands for.</summary>
        public object GetSelectedDataRow()
        {
            int index = IndexOfValue(EditValue);
            return index < 0 ? Properties.GetDataSourceRowByKeyValue(EditValue) : rows[index];
        }

        public object GetColumnValue(string fieldName)
        {
            return RepositoryItemLookUpEditBase.GetFieldValue(GetSelectedDataRow(), fieldName);
        }

        public object GetColumnValue(LookUpColumnInfo column)
        {
            return GetColumnValue(column.FieldName);
        }

        public int ItemIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < rows.Count ? RepositoryItemLookUpEditBase.GetFieldValue(rows[value], Properties.ValueMember) : null; }
        }

        public override void ShowPopup()
        {
            Combo.DroppedDown = true;
        }
    }

    /// <summary>Several values checked in a list that drops down; the value is their list, joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private CheckedListBox list;

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }

        protected override Control CreatePopupContent()
        {
            list = new CheckedListBox();
            list.CheckOnClick = true;
            list.Height = Math.Min(300, 18 * Math.Max(3, Properties.Items.Count) + 4);
            list.Width = Math.Max(Width, 150);
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                list.Items.Add(item, item.CheckState);
            }
            list.ItemCheck += (s, e) => Properties.RaiseItemCheck(this, e);
            return list;
        }

        protected override object GetPopupValue()
        {
            if (list == null)
            {
                return EditValue;
            }
            for (int i = 0; i < list.Items.Count; i++)
            {
                ((CheckedListBoxItem)list.Items[i]).CheckState = list.GetItemCheckState(i);
            }
            return JoinCheckedValues();
        }

        private string JoinCheckedValues()
        {
            List<string> values = new List<string>();
            foreach (object value in Properties.Items.GetCheckedValues())
            {
                values.Add(Convert.ToString(value));
            }
            return string.Join(Properties.SeparatorChar + " ", values.ToArray());
        }

        public void SetEditValue(object value)
        {
            string[] parts = Convert.ToString(value).Split(Properties.SeparatorChar);
            List<string> wanted = new List<string>();
            foreach (string part in parts)
            {
                wanted.Add(part.Trim());
            }
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                item.CheckState = wanted.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
            }
            EditValue = JoinCheckedValues();
        }

        public void CheckAll()
        {
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                item.CheckState = CheckState.Checked;
            }
            EditValue = JoinCheckedValues();
        }
    }

    public class MemoExEdit : PopupBaseEdit
    {
        private TextBox memo;

        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoExEdit();
        }

        protected override Control CreatePopupContent()
        {
            memo = new TextBox();
            memo.Multiline = true;
            memo.ScrollBars = Properties.ScrollBars;
            memo.WordWrap = Properties.WordWrap;
            memo.Size = new Size(Math.Max(Width, 200), 120);
            memo.Text = Convert.ToString(EditValue);
            return memo;
        }

        protected override object GetPopupValue()
        {
            return memo == null ? EditValue : memo.Text;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox box = (TextBox)EditorControl;
            box.Multiline = true;
            box.AcceptsReturn = true;
            box.ScrollBars = ScrollBars.Vertical;
            Size = new Size(100, 96);
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        public string[] Lines
        {
            get { return ((TextBox)EditorControl).Lines; }
            set { Text = string.Join(Environment.NewLine, value ?? new string[0]); }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox box = (TextBox)EditorControl;
            box.ScrollBars = Properties.ScrollBars;
            box.WordWrap = Properties.WordWrap;
            box.AcceptsReturn = Properties.AcceptsReturn;
            box.AcceptsTab = Properties.AcceptsTab;
        }

        public void ScrollToCaret()
        {
            ((TextBox)EditorControl).ScrollToCaret();
        }

        public void AppendText(string text)
        {
            Text = Text + text;
        }
    }

    /// <summary>A number with up and down arrows, on a NumericUpDown.</summary>
    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown spin = new NumericUpDown();
        public event SpinEventHandler Spin;

        public SpinEdit()
        {
            spin.Minimum = decimal.MinValue;
            spin.Maximum = decimal.MaxValue;
            spin.DecimalPlaces = 0;
            Host(spin);
            spin.ValueChanged += (s, e) =>
            {
                spin.DecimalPlaces = PlacesShown;
                if (!syncing)
                {
                    SetEditValue(spin.Value, true);
                }
            };
            spin.TextChanged += (s, e) =>
            {
                if (!syncing)
                {
                    OnTextChanged(e);
                }
            };
            base.EditValue = 0m;
        }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        public decimal Value
        {
            get { return ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        /// <summary>Reading it first commits the number typed into the box: Mono's NumericUpDown takes a
        /// typed text only as a user edit, and a first keystroke after it sets its own text is not one.</summary>
        public override object EditValue
        {
            get
            {
                decimal typed;
                if (decimal.TryParse(spin.Text, out typed) && typed != spin.Value)
                {
                    spin.Value = Math.Min(spin.Maximum, Math.Max(spin.Minimum, typed));
                }
                return base.EditValue;
            }
            set { base.EditValue = value == null || value == DBNull.Value || value is decimal ? value : (object)ToDecimal(value); }
        }

        private static decimal ToDecimal(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0m;
            }
            decimal result;
            return decimal.TryParse(Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture), out result) ? result : 0m;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            bool limited = Properties.MinValue != 0m || Properties.MaxValue != 0m;
            spin.Minimum = limited ? Properties.MinValue : decimal.MinValue;
            spin.Maximum = limited ? Math.Max(Properties.MinValue, Properties.MaxValue) : decimal.MaxValue;
            spin.Increment = Properties.Increment;
            spin.ReadOnly = Properties.ReadOnly;
            spin.DecimalPlaces = PlacesShown;
        }

        private int PlacesShown
        {
            get { return Properties.IsFloatValue ? DecimalPlacesOf(Properties.Mask.EditMask, Properties.Increment, spin.Value) : 0; }
        }

        private static int DecimalPlacesOf(string mask, decimal increment, decimal value)
        {
            if (!string.IsNullOrEmpty(mask))
            {
                int dot = mask.IndexOf('.');
                if (dot >= 0)
                {
                    return mask.Length - dot - 1;
                }
                if (mask.Length > 1 && (mask[0] == 'n' || mask[0] == 'N' || mask[0] == 'f' || mask[0] == 'F'))
                {
                    int places;
                    if (int.TryParse(mask.Substring(1), out places))
                    {
                        return places;
                    }
                }
            }
            // Without a mask a float box shows the places of its increment or of its value, so a typed fraction stays.
            int decimals = 0;
            while (decimals < 6 && (increment != Math.Truncate(increment) || value != Math.Truncate(value)))
            {
                increment *= 10;
                value *= 10;
                decimals++;
            }
            return decimals;
        }

        protected override void UpdateDisplay()
        {
            syncing = true;
            try
            {
                decimal value = Value;
                spin.Value = Math.Min(spin.Maximum, Math.Max(spin.Minimum, value));
            }
            finally
            {
                syncing = false;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            SpinEventArgs args = new SpinEventArgs(e.Delta > 0);
            Spin?.Invoke(this, args);
            Properties.RaiseSpin(this, args);
            base.OnMouseWheel(e);
        }

        protected override string GetDisplayText()
        {
            return spin.Text;
        }
    }

    /// <summary>
    /// The editor is a plain text box with no calculator, unlike DevExpress, where CalcEdit has a
    /// drop-down calculator; the value stays whatever was typed or set, and Value parses it, giving
    /// 0 when that fails.
    /// </summary>
    public class CalcEdit : TextEdit
    {
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCalcEdit();
        }

        public decimal Value
        {
            get
            {
                decimal value;
                return decimal.TryParse(Convert.ToString(EditValue), out value) ? value : 0m;
            }
            set { EditValue = value; }
        }
    }

    public class DateEdit : BaseEdit
    {
        private readonly DateTimePicker picker = new DateTimePicker();

        public DateEdit()
        {
            picker.Format = DateTimePickerFormat.Short;
            Host(picker);
            picker.ValueChanged += (s, e) =>
            {
                if (!syncing)
                {
                    SetEditValue(picker.Value, true);
                }
            };
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (!string.IsNullOrEmpty(Properties.Mask.EditMask))
            {
                picker.Format = DateTimePickerFormat.Custom;
                // A one-letter mask is a standard date format ("D", the long date), which the picker would print as that letter.
                string mask = Properties.Mask.EditMask;
                picker.CustomFormat = mask.Length == 1 ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(mask[0])[0] : mask;
            }
            picker.Enabled = Enabled && !Properties.ReadOnly;
        }

        protected override void UpdateDisplay()
        {
            syncing = true;
            try
            {
                // A null or non-date value leaves the picker showing the date it had last, while
                // DevExpress shows an empty box for a null value.
                if (EditValue is DateTime)
                {
                    DateTime value = (DateTime)EditValue;
                    if (value >= picker.MinDate && value <= picker.MaxDate)
                    {
                        picker.Value = value;
                    }
                }
            }
            finally
            {
                syncing = false;
            }
        }
    }

    /// <summary>A colour, chosen in the colour dialog that the button opens.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemColorEdit();
        }

        protected override bool IsTextEditorDisabled { get { return true; } }

        public Color Color
        {
            get
            {
                if (EditValue is Color)
                {
                    return (Color)EditValue;
                }
                if (EditValue is int)
                {
                    return Color.FromArgb((int)EditValue);
                }
                return Color.Empty;
            }
            set { EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value; }
        }

        public override void ShowPopup()
        {
            CancelEventArgs query = new CancelEventArgs();
            Properties.RaiseQueryPopUp(query);
            if (query.Cancel)
            {
                return;
            }
            // The standard colour dialog opens in place of DevExpress's drop-down of colour
            // palettes under the editor, and only the settings' QueryPopUp and CloseUp handlers
            // run, not the editor's own.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = Color;
                dialog.FullOpen = Properties.ShowCustomColors;
                bool accept = dialog.ShowDialog(FindForm()) == DialogResult.OK;
                CloseUpEventArgs closeUp = new CloseUpEventArgs(dialog.Color, accept, accept ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
                Properties.OnCloseUp(closeUp);
                if (closeUp.AcceptValue && closeUp.Value is Color)
                {
                    Color = (Color)closeUp.Value;
                }
            }
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            EditorControl.BackColor = Color.IsEmpty ? SystemColors.Window : Color.FromArgb(255, Color);
            EditorControl.ForeColor = Color.IsEmpty || Color.GetBrightness() > 0.5f ? Color.Black : Color.White;
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox();

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public CheckEdit()
        {
            box.AutoSize = false;
            Host(box);
            box.CheckStateChanged += (s, e) =>
            {
                if (!syncing)
                {
                    // A radio-style option stays on when it is clicked, as a radio button does.
                    if (Properties.RadioGroupIndex >= 0 && Checked && box.CheckState != CheckState.Checked)
                    {
                        UpdateDisplay();
                    }
                    else
                    {
                        SetEditValue(Properties.GetValue(box.CheckState), true);
                    }
                }
            };
            base.EditValue = false;
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return Properties.GetCheckState(EditValue); }
            set { EditValue = Properties.GetValue(value); }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; box.Text = value; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            box.Text = Properties.Caption;
            box.ThreeState = Properties.AllowGrayed;
            box.AutoCheck = !Properties.ReadOnly;
            box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            Properties.Appearance.ApplyTo(box);
        }

        protected override void UpdateDisplay()
        {
            syncing = true;
            try
            {
                box.CheckState = CheckState;
            }
            finally
            {
                syncing = false;
            }
        }

        protected override void OnEditValueChanged()
        {
            // Radio-style check edits of one group index: checking one clears the others.
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    CheckEdit other = control as CheckEdit;
                    if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked)
                    {
                        other.Checked = false;
                    }
                }
            }
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Toggle()
        {
            Checked = !Checked;
        }
    }

    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();

        public event EventHandler SelectedIndexChanged;

        public RadioGroup()
        {
            panel.AutoScroll = true;
            Host(panel);
        }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRadioGroup();
        }

        protected override void OnPropertiesAttached()
        {
            base.OnPropertiesAttached();
            Properties.Items.Changed += (s, e) =>
            {
                if (IsHandleCreated)
                {
                    BuildButtons();
                }
            };
        }

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        /// <summary>The selected item's caption. Setting it selects the item of that caption; any other
        /// text (a translated caption, say) leaves the selection as it is.</summary>
        public override string Text
        {
            get
            {
                int index = SelectedIndex;
                return index >= 0 ? Properties.Items[index].Description : base.Text;
            }
            set
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Properties.Items[i].Description == value)
                    {
                        if (SelectedIndex != i)
                        {
                            SelectedIndex = i;
                        }
                        return;
                    }
                }
            }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            BuildButtons();
        }

        private void BuildButtons()
        {
            panel.Controls.Clear();
            // Only one column or free flow is told apart here: Columns of 2 or 3 both give buttons
            // flowing left to right as wide as the panel allows, while DevExpress arranges the
            // items in exactly that many columns.
            panel.FlowDirection = Properties.Columns == 1 ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                RadioButton button = new RadioButton();
                button.AutoSize = true;
                button.Text = item.Description;
                button.Enabled = item.Enabled && !Properties.ReadOnly;
                button.Tag = item;
                button.CheckedChanged += (s, e) =>
                {
                    RadioButton checkedButton = (RadioButton)s;
                    if (!syncing && checkedButton.Checked)
                    {
                        SetEditValue(((RadioGroupItem)checkedButton.Tag).Value, true);
                    }
                };
                panel.Controls.Add(button);
            }
            UpdateDisplay();
        }

        protected override void UpdateDisplay()
        {
            syncing = true;
            try
            {
                int index = SelectedIndex;
                for (int i = 0; i < panel.Controls.Count; i++)
                {
                    ((RadioButton)panel.Controls[i]).Checked = i == index;
                }
            }
            finally
            {
                syncing = false;
            }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseSelectedIndexChanged(this);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl()
        {
            Host(bar);
            base.EditValue = 0;
        }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        public int Position
        {
            get
            {
                int value;
                return int.TryParse(Convert.ToString(EditValue), out value) ? value : 0;
            }
            set { EditValue = value; }
        }

        public void PerformStep()
        {
            Position = Math.Min(Properties.Maximum, Position + Properties.Step);
        }

        public void Increment(int value)
        {
            Position = Math.Min(Properties.Maximum, Position + value);
        }

        public void Decrement(int value)
        {
            Position = Math.Max(Properties.Minimum, Position - value);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Step = Properties.Step;
        }

        protected override void UpdateDisplay()
        {
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Min(bar.Maximum, Math.Max(bar.Minimum, Position));
        }
    }

    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox picture = new PictureBox();

        public PictureEdit()
        {
            Host(picture);
        }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        public Image Image
        {
            get { return EditValue as Image; }
            set { EditValue = value; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom:
                // Squeeze maps to Zoom, which also enlarges an image smaller than the box;
                // DevExpress shrinks the image under Squeeze only when it is too large and shows a
                // small image at its own size.
                case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: picture.SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }

        protected override void UpdateDisplay()
        {
            Image image = EditValue as Image;
            if (image == null && EditValue is byte[])
            {
                try
                {
                    image = Image.FromStream(new System.IO.MemoryStream((byte[])EditValue));
                }
                catch (ArgumentException)
                {
                }
            }
            picture.Image = image;
        }
    }

    public class HyperLinkEdit : BaseEdit
    {
        private readonly LinkLabel link = new LinkLabel();

        public event OpenLinkEventHandler OpenLink;

        public HyperLinkEdit()
        {
            link.AutoSize = false;
            link.TextAlign = ContentAlignment.MiddleLeft;
            Host(link);
            link.LinkClicked += (s, e) =>
            {
                OpenLinkEventArgs args = new OpenLinkEventArgs(EditValue);
                OpenLink?.Invoke(this, args);
                if (!Properties.RaiseOpenLink(this, args) && !args.Handled && args.EditValue != null)
                {
                    try
                    {
                        System.Diagnostics.Process.Start(Convert.ToString(args.EditValue));
                    }
                    catch (Exception)
                    {
                    }
                }
            };
        }

        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemHyperLinkEdit();
        }

        protected override void UpdateDisplay()
        {
            link.Text = string.IsNullOrEmpty(Properties.Caption) ? GetDisplayText() : Properties.Caption;
        }
    }

    public class ZoomTrackBarControl : BaseEdit
    {
        private readonly TrackBar track = new TrackBar();

        public event ButtonPressedEventHandler ButtonClick;

        public ZoomTrackBarControl()
        {
            track.TickStyle = TickStyle.None;
            Host(track);
            track.ValueChanged += (s, e) =>
            {
                if (!syncing)
                {
                    SetEditValue(track.Value, true);
                }
            };
            base.EditValue = 0;
        }

        public new RepositoryItemZoomTrackBar Properties { get { return (RepositoryItemZoomTrackBar)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemZoomTrackBar();
        }

        public int Value
        {
            get
            {
                int value;
                return int.TryParse(Convert.ToString(EditValue), out value) ? value : 0;
            }
            set { EditValue = value; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            track.Minimum = Properties.Minimum;
            track.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            track.SmallChange = Properties.SmallChange;
            track.LargeChange = Properties.LargeChange;
            UpdateDisplay();
        }

        protected override void UpdateDisplay()
        {
            syncing = true;
            try
            {
                track.Value = Math.Min(track.Maximum, Math.Max(track.Minimum, Value));
            }
            finally
            {
                syncing = false;
            }
        }
    }

    /// <summary>A list of items (a Windows Forms ListBox inside).</summary>
    public class ListBoxControl : BaseControl
    {
        private readonly ListBox list = new ListBox();
        private readonly AppearanceObject appearance = new AppearanceObject();

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public ListBoxControl()
        {
            list.Dock = DockStyle.Fill;
            list.IntegralHeight = false;
            list.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            list.SelectedValueChanged += (s, e) => SelectedValueChanged?.Invoke(this, e);
            list.Click += (s, e) => OnClick(e);
            list.DoubleClick += (s, e) => OnDoubleClick(e);
            list.MouseDown += (s, e) => OnMouseDown(e);
            list.MouseUp += (s, e) => OnMouseUp(e);
            list.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            list.KeyDown += (s, e) => OnKeyDown(e);
            list.KeyUp += (s, e) => OnKeyUp(e);
            Controls.Add(list);
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public ListBox.ObjectCollection Items { get { return list.Items; } }
        public ListBox.SelectedObjectCollection SelectedItems { get { return list.SelectedItems; } }
        public ListBox.SelectedIndexCollection SelectedIndices { get { return list.SelectedIndices; } }
        public int ItemCount { get { return list.Items.Count; } }
        /// <summary>
        /// HotTrackItems and BorderStyle are only stored and change nothing on the ListBox here.
        /// </summary>
        public bool HotTrackItems { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public object DataSource { get { return list.DataSource; } set { list.DataSource = value; } }
        public string DisplayMember { get { return list.DisplayMember; } set { list.DisplayMember = value; } }
        public string ValueMember { get { return list.ValueMember; } set { list.ValueMember = value; } }
        public SelectionMode SelectionMode { get { return list.SelectionMode; } set { list.SelectionMode = value; } }
        public int SelectedIndex { get { return list.SelectedIndex; } set { list.SelectedIndex = value; } }
        public object SelectedItem { get { return list.SelectedItem; } set { list.SelectedItem = value; } }
        public object SelectedValue { get { return list.SelectedValue; } set { list.SelectedValue = value; } }
        public bool HorizontalScrollbar { get { return list.HorizontalScrollbar; } set { list.HorizontalScrollbar = value; } }
        public int TopIndex { get { return list.TopIndex; } set { list.TopIndex = value; } }
        public bool MultiColumn { get { return list.MultiColumn; } set { list.MultiColumn = value; } }
        public int ItemHeight { get { return list.ItemHeight; } set { list.ItemHeight = value; } }

        public override ContextMenuStrip ContextMenuStrip
        {
            get { return list.ContextMenuStrip; }
            set { list.ContextMenuStrip = value; }
        }

        public override string Text
        {
            // With none chosen, the first item is the focused one.
            get { return list.SelectedIndex < 0 && list.Items.Count > 0 ? list.GetItemText(list.Items[0]) : list.Text; }
            set { list.Text = value; }
        }

        public SortOrder SortOrder
        {
            get { return list.Sorted ? SortOrder.Ascending : SortOrder.None; }
            // Descending sorts the items ascending here, as the ListBox can only sort one way;
            // DevExpress sorts them in descending order. Reading the value back then gives
            // Ascending.
            set { list.Sorted = value != SortOrder.None; }
        }

        public void MakeItemVisible(int index)
        {
            if (index >= 0 && index < list.Items.Count)
            {
                list.TopIndex = index;
            }
        }

        public object GetItem(int index)
        {
            return list.Items[index];
        }

        public object GetItemValue(int index)
        {
            return GetFieldValue(list.Items[index], list.ValueMember);
        }

        public string GetItemText(int index)
        {
            return list.GetItemText(list.Items[index]);
        }

        private static object GetFieldValue(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member))
            {
                return item;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(member, true);
            return property == null ? item : property.GetValue(item);
        }

        public int IndexFromPoint(Point point)
        {
            return list.IndexFromPoint(point);
        }

        public bool GetSelected(int index)
        {
            return list.GetSelected(index);
        }

        public void SetSelected(int index, bool value)
        {
            list.SetSelected(index, value);
        }

        public void UnSelectAll()
        {
            list.ClearSelected();
        }

        public void ClearSelected()
        {
            list.ClearSelected();
        }

        public void SelectAll()
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetSelected(i, true);
            }
        }

        public void BeginUpdate()
        {
            list.BeginUpdate();
        }

        public void EndUpdate()
        {
            list.EndUpdate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            appearance.ApplyTo(list);
            base.OnHandleCreated(e);
        }
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        private SelectionMode selectionMode = SelectionMode.One;
        private bool syncing;

        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            items.Changed += FillList;
            ItemCheck += (s, e) =>
            {
                if (!syncing && DataSource == null && e.Index < items.Count)
                {
                    items[e.Index].SetCheckStateSilently(e.NewValue);
                }
            };
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public int ItemCount { get { return base.Items.Count; } }

        /// <summary>The items added by the code (each value wrapped in a CheckedListBoxItem); the list shows them.</summary>
        public new CheckedListBoxItemCollection Items { get { return items; } }

        private void FillList()
        {
            if (DataSource != null)
            {
                return;
            }
            syncing = true;
            BeginUpdate();
            try
            {
                base.Items.Clear();
                foreach (CheckedListBoxItem item in items)
                {
                    item.CheckStateChanged = OnItemCheckStateChanged;
                    int index = base.Items.Add(item);
                    SetItemCheckState(index, item.CheckState);
                }
            }
            finally
            {
                EndUpdate();
                syncing = false;
            }
        }

        private void OnItemCheckStateChanged(CheckedListBoxItem item)
        {
            int index = items.IndexOf(item);
            if (syncing || DataSource != null || index < 0 || index >= base.Items.Count)
            {
                return;
            }
            syncing = true;
            try
            {
                SetItemCheckState(index, item.CheckState);
            }
            finally
            {
                syncing = false;
            }
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>The selection mode the code asks for; the Windows Forms list selects one item at a time.</summary>
        public new SelectionMode SelectionMode
        {
            get { return selectionMode; }
            set { selectionMode = value; }
        }

        public void CheckAll()
        {
            SetAll(true);
        }

        public void UnCheckAll()
        {
            SetAll(false);
        }

        private void SetAll(bool check)
        {
            for (int i = 0; i < base.Items.Count; i++)
            {
                SetItemChecked(i, check);
            }
        }

        public void CheckSelectedItems()
        {
            foreach (int index in SelectedIndices)
            {
                SetItemChecked(index, true);
            }
        }

        public void UnCheckSelectedItems()
        {
            foreach (int index in SelectedIndices)
            {
                SetItemChecked(index, false);
            }
        }

        public object GetItemValue(int index)
        {
            CheckedListBoxItem item = base.Items[index] as CheckedListBoxItem;
            return item != null ? item.Value : FilterItemOnProperty(base.Items[index], ValueMember);
        }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButton
    {
        public NavigatorButton(NavigatorButtonType buttonType)
        {
            ButtonType = buttonType;
        }

        public NavigatorButtonType ButtonType { get; private set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button)
        {
            Button = button;
        }

        public NavigatorButton Button { get; private set; }
        public bool Handled { get; set; }
    }

    public class NavigatorButtonCollection
    {
        private readonly Dictionary<NavigatorButtonType, NavigatorButton> buttons = new Dictionary<NavigatorButtonType, NavigatorButton>();

        public NavigatorButtonCollection()
        {
            foreach (NavigatorButtonType type in Enum.GetValues(typeof(NavigatorButtonType)))
            {
                buttons[type] = new NavigatorButton(type);
            }
        }

        public NavigatorButton First { get { return buttons[NavigatorButtonType.First]; } }
        public NavigatorButton PrevPage { get { return buttons[NavigatorButtonType.PrevPage]; } }
        public NavigatorButton Prev { get { return buttons[NavigatorButtonType.Prev]; } }
        public NavigatorButton Next { get { return buttons[NavigatorButtonType.Next]; } }
        public NavigatorButton NextPage { get { return buttons[NavigatorButtonType.NextPage]; } }
        public NavigatorButton Last { get { return buttons[NavigatorButtonType.Last]; } }
        public NavigatorButton Append { get { return buttons[NavigatorButtonType.Append]; } }
        public NavigatorButton Remove { get { return buttons[NavigatorButtonType.Remove]; } }
        public NavigatorButton Edit { get { return buttons[NavigatorButtonType.Edit]; } }
        public NavigatorButton EndEdit { get { return buttons[NavigatorButtonType.EndEdit]; } }
        public NavigatorButton CancelEdit { get { return buttons[NavigatorButtonType.CancelEdit]; } }
        public object ImageList { get; set; }

        internal IEnumerable<NavigatorButton> All { get { return buttons.Values; } }
    }

    /// <summary>A scroll bar: a Windows Forms bar inside, whose Scroll and ValueChanged reach the code
    /// with this control as the sender.</summary>
    public class ScrollBarBase : Control
    {
        private readonly System.Windows.Forms.ScrollBar bar;

        public event ScrollEventHandler Scroll;
        public event EventHandler ValueChanged;

        protected ScrollBarBase(System.Windows.Forms.ScrollBar bar)
        {
            this.bar = bar;
            bar.Dock = DockStyle.Fill;
            bar.Scroll += (s, e) => Scroll?.Invoke(this, e);
            bar.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
            Controls.Add(bar);
        }

        public int Value { get { return bar.Value; } set { bar.Value = value; } }
        public int Minimum { get { return bar.Minimum; } set { bar.Minimum = value; } }
        public int Maximum { get { return bar.Maximum; } set { bar.Maximum = value; } }
        public int SmallChange { get { return bar.SmallChange; } set { bar.SmallChange = value; } }
        public int LargeChange { get { return bar.LargeChange; } set { bar.LargeChange = value; } }
    }

    public class HScrollBarBase : ScrollBarBase
    {
        public HScrollBarBase() : base(new System.Windows.Forms.HScrollBar())
        {
            Height = SystemInformation.HorizontalScrollBarHeight;
        }
    }

    public class VScrollBarBase : ScrollBarBase
    {
        public VScrollBarBase() : base(new System.Windows.Forms.VScrollBar())
        {
            Width = SystemInformation.VerticalScrollBarWidth;
        }
    }
}
