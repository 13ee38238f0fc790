// Stand-in for DevExpress (DevExpress.XtraEditors.Repository, .Controls, .Mask, .Registrator, .ViewInfo,
// .Drawing): the settings of each editor (its "repository item"), its buttons, items and events, shared by
// a stand-alone editor and a grid column that edits with it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using PopupCloseMode = DevExpress.XtraEditors.PopupCloseMode;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            base.AddRange(items);
        }
    }

    /// <summary>Holds the editors that grids and trees of a form share.</summary>
    public class PersistentRepository : Component
    {
        private readonly RepositoryItemCollection items = new RepositoryItemCollection();

        public PersistentRepository()
        {
        }

        public PersistentRepository(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public RepositoryItemCollection Items { get { return items; } }
    }

    /// <summary>The settings and events of one kind of editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceDisabled = new AppearanceObject();
        private readonly AppearanceObject appearanceFocused = new AppearanceObject();
        private readonly AppearanceObject appearanceReadOnly = new AppearanceObject();
        private readonly AppearanceObject appearanceDropDown = new AppearanceObject();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly FormatInfo editFormat = new FormatInfo();
        private readonly LookAndFeel.UserLookAndFeel lookAndFeel = new LookAndFeel.UserLookAndFeel();
        private int updateCount;
        private int lockCount;
        private bool readOnly;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyUp;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseWheel;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler PropertiesChanged;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = string.Empty;
        public BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }
        public string AccessibleName { get; set; }
        public bool ExportMode { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }
        public AppearanceObject AppearanceFocused { get { return appearanceFocused; } }
        public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }
        public AppearanceObject AppearanceDropDown { get { return appearanceDropDown; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public bool IsLockUpdate { get { return updateCount > 0; } }
        public bool IsLockEvents { get { return lockCount > 0; } }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        /// <summary>The editor that shows these settings now (a stand-alone editor or a grid's in-place one).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public virtual string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", string.Empty); } }

        public virtual void Assign(RepositoryItem item)
        {
            if (item == null)
            {
                return;
            }
            Name = item.Name;
            AutoHeight = item.AutoHeight;
            NullText = item.NullText;
            ReadOnly = item.ReadOnly;
            BorderStyle = item.BorderStyle;
            Appearance.Assign(item.Appearance);
            EditValueChanged += item.EditValueChanged;
            EditValueChanging += item.EditValueChanging;
        }

        public virtual RepositoryItem Clone()
        {
            RepositoryItem item = (RepositoryItem)Activator.CreateInstance(GetType());
            item.Assign(this);
            return item;
        }

        /// <summary>Makes a stand-alone editor with these settings, as a grid cell edits with.</summary>
        public virtual BaseEdit CreateEditor()
        {
            Registrator.EditorClassInfo info = Registrator.EditorRegistrationInfo.Default.Editors.FindByRepositoryType(GetType());
            BaseEdit edit = info != null ? (BaseEdit)Activator.CreateInstance(info.EditorType) : EditorFactory.CreateFor(this);
            edit.SetProperties(this);
            return edit;
        }

        public virtual string GetDisplayText(object editValue)
        {
            string text = editValue == null || editValue == DBNull.Value ? NullText : DisplayFormat.GetDisplayText(editValue);
            if (CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
            OnPropertiesChanged();
        }

        public virtual void BeginUpdate()
        {
            updateCount++;
        }

        public virtual void EndUpdate()
        {
            if (updateCount > 0)
            {
                updateCount--;
            }
            OnPropertiesChanged();
        }

        public virtual void CancelUpdate()
        {
            if (updateCount > 0)
            {
                updateCount--;
            }
        }

        public void LockEvents()
        {
            lockCount++;
        }

        public void UnLockEvents()
        {
            if (lockCount > 0)
            {
                lockCount--;
            }
        }

        protected internal virtual void OnPropertiesChanged()
        {
            if (updateCount == 0)
            {
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected internal void RaiseEditValueChanged(object sender)
        {
            if (lockCount == 0)
            {
                EditValueChanged?.Invoke(sender, EventArgs.Empty);
            }
        }

        protected internal void RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (lockCount == 0)
            {
                EditValueChanging?.Invoke(sender, e);
            }
        }

        protected internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        protected internal void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }
        protected internal void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
        protected internal void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
        protected internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
        protected internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        protected internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        protected internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        protected internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }
        protected internal void RaiseMouseUp(object sender, MouseEventArgs e) { MouseUp?.Invoke(sender, e); }
        protected internal void RaiseMouseWheel(object sender, MouseEventArgs e) { MouseWheel?.Invoke(sender, e); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties mask = new MaskProperties();

        public MaskProperties Mask { get { return mask; } }
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public HorzAlignment HideSelection { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool AllowMouseWheel { get; set; } = true;
        public bool AutoComplete { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private TextEditStyles textEditStyle;

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemButtonEdit source = item as RepositoryItemButtonEdit;
            if (source != null)
            {
                TextEditStyle = source.TextEditStyle;
                buttons.Clear();
                buttons.AddRange(source.buttons.ToArray());
                ButtonClick += source.ButtonClick;
                ButtonPressed += source.ButtonPressed;
            }
        }

        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public event EventHandler Popup;

        public bool PopupSizeable { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public bool ActionButtonIndex { get; set; }

        /// <summary>The popup editor that shows these settings now.</summary>
        public new PopupBaseEdit OwnerEdit { get { return base.OwnerEdit as PopupBaseEdit; } }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemPopupBase source = item as RepositoryItemPopupBase;
            if (source != null)
            {
                QueryPopUp += source.QueryPopUp;
                QueryCloseUp += source.QueryCloseUp;
                CloseUp += source.CloseUp;
                Closed += source.Closed;
                Popup += source.Popup;
            }
        }

        protected internal virtual void RaiseQueryPopUp(CancelEventArgs e)
        {
            QueryPopUp?.Invoke(OwnerEdit, e);
        }

        protected internal virtual void RaiseQueryCloseUp(CancelEventArgs e)
        {
            QueryCloseUp?.Invoke(OwnerEdit, e);
        }

        protected virtual void RaiseCloseUp(CloseUpEventArgs e)
        {
            CloseUp?.Invoke(OwnerEdit, e);
        }

        internal void OnCloseUp(CloseUpEventArgs e)
        {
            RaiseCloseUp(e);
        }

        protected internal virtual void RaiseClosed(ClosedEventArgs e)
        {
            Closed?.Invoke(OwnerEdit, e);
        }

        protected internal virtual void RaisePopup(EventArgs e)
        {
            Popup?.Invoke(OwnerEdit, e);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event CustomDisplayTextEventHandler DrawItem;

        public ComboBoxItemCollection Items { get { return items; } }
        public virtual bool Sorted { get; set; }
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool CycleOnDblClick { get; set; } = true;
        public bool HotTrackItems { get; set; } = true;
        public bool UseCtrlScroll { get; set; }
        public bool HighlightedItemStyle { get; set; }

        /// <summary>The properties themselves, as the code reaches the items of a grid column's combo box.</summary>
        public RepositoryItemComboBox Properties { get { return this; } }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemComboBox source = item as RepositoryItemComboBox;
            if (source != null)
            {
                items.Clear();
                items.AddRange(source.items.ToArray());
                Sorted = source.Sorted;
                SelectedIndexChanged += source.SelectedIndexChanged;
                SelectedValueChanged += source.SelectedValueChanged;
            }
        }

        protected internal void RaiseSelectedIndexChanged(object sender)
        {
            if (!IsLockEvents)
            {
                SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
                SelectedValueChanged?.Invoke(sender, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public int MaxItemCount { get; set; } = 7;
        public bool AllowRemoveMRUItems { get; set; } = true;
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public event SpinEventHandler Spin;

        protected internal bool RaiseSpin(object sender, SpinEventArgs e)
        {
            Spin?.Invoke(sender, e);
            return e.Handled;
        }

        private readonly ImageComboBoxItemCollection imageItems = new ImageComboBoxItemCollection();

        public new ImageComboBoxItemCollection Items { get { return imageItems; } }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public override string GetDisplayText(object editValue)
        {
            ImageComboBoxItem item = imageItems.GetItem(editValue);
            return item != null ? item.Description : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;

        public event ProcessNewValueEventHandler ProcessNewValue;
        public event EventHandler DataSourceChanged;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; DataSourceChanged?.Invoke(this, EventArgs.Empty); OnPropertiesChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public bool CaseSensitiveSearch { get; set; }

        /// <summary>The rows of the data source, whatever kind of list it is.</summary>
        public IList GetRows()
        {
            object source = dataSource;
            if (source is IListSource)
            {
                source = ((IListSource)source).GetList();
            }
            if (source is IList)
            {
                return (IList)source;
            }
            if (source is IEnumerable)
            {
                ArrayList list = new ArrayList();
                foreach (object row in (IEnumerable)source)
                {
                    list.Add(row);
                }
                return list;
            }
            return new ArrayList();
        }

        /// <summary>The value of one field of a row of the data source (a record, a DataRowView or an object).</summary>
        public static object GetFieldValue(object row, string field)
        {
            if (row == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(field))
            {
                return row;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(field, true);
            return property == null ? null : property.GetValue(row);
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (object row in GetRows())
            {
                if (Equals(GetFieldValue(row, ValueMember), keyValue) || (keyValue != null && Convert.ToString(GetFieldValue(row, ValueMember)) == Convert.ToString(keyValue)))
                {
                    return row;
                }
            }
            return null;
        }

        public object GetDisplayValueByKeyValue(object keyValue)
        {
            object row = GetDataSourceRowByKeyValue(keyValue);
            return row == null ? null : GetFieldValue(row, DisplayMember);
        }

        public object GetKeyValueByDisplayText(string displayText)
        {
            foreach (object row in GetRows())
            {
                if (Convert.ToString(GetFieldValue(row, DisplayMember)) == displayText)
                {
                    return GetFieldValue(row, ValueMember);
                }
            }
            return null;
        }

        public override string GetDisplayText(object editValue)
        {
            object display = GetDisplayValueByKeyValue(editValue);
            return display != null ? Convert.ToString(display) : base.GetDisplayText(editValue);
        }

        protected internal bool RaiseProcessNewValue(ProcessNewValueEventArgs e)
        {
            ProcessNewValue?.Invoke(OwnerEdit, e);
            return e.Handled;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        private readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();

        public event EventHandler ListChanged;

        public LookUpColumnInfoCollection Columns { get { return columns; } }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public bool HotTrackItems { get; set; } = true;
        public bool UseDropDownRowsAsMaxCount { get; set; }

        public void PopulateColumns()
        {
            columns.Clear();
            IList rows = GetRows();
            if (rows.Count > 0)
            {
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(rows[0]))
                {
                    columns.Add(new LookUpColumnInfo(property.Name, property.DisplayName));
                }
            }
        }

        /// <summary>
        /// ForceInitialize has an empty body in this stub, while in DevExpress it finishes binding
        /// the editor to its data source. Here the lookup methods read DataSource again through
        /// GetRows on each call.
        /// </summary>
        public void ForceInitialize()
        {
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public string Caption { get; set; } = string.Empty;
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public HorzAlignment GlyphVAlignment { get; set; }
        public int ImageIndexChecked { get; set; } = -1;
        public int ImageIndexUnchecked { get; set; } = -1;
        public int ImageIndexGrayed { get; set; } = -1;
        public object Images { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public Image PictureGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public bool AutoWidth { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public NullStyle NullStyle { get; set; }

        protected internal void RaiseCheckedChanged(object sender)
        {
            if (!IsLockEvents)
            {
                CheckedChanged?.Invoke(sender, EventArgs.Empty);
                CheckStateChanged?.Invoke(sender, EventArgs.Empty);
            }
        }

        /// <summary>The check state that an edit value stands for.</summary>
        public CheckState GetCheckState(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            }
            if (Equals(value, ValueChecked) || (value is bool && (bool)value && ValueChecked is bool))
            {
                return CheckState.Checked;
            }
            if (value is string)
            {
                bool parsed;
                if (bool.TryParse((string)value, out parsed))
                {
                    return parsed ? CheckState.Checked : CheckState.Unchecked;
                }
            }
            if (value is IConvertible && !(value is string) && !(value is bool))
            {
                try
                {
                    return Convert.ToInt32(value) != 0 ? CheckState.Checked : CheckState.Unchecked;
                }
                catch (Exception)
                {
                }
            }
            return CheckState.Unchecked;
        }

        public object GetValue(CheckState state)
        {
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Indeterminate ? ValueGrayed : ValueUnchecked;
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public event SpinEventHandler Spin;

        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public bool AllowNullInputValue { get; set; }

        protected internal bool RaiseSpin(object sender, SpinEventArgs e)
        {
            Spin?.Invoke(sender, e);
            return e.Handled;
        }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public bool ShowCloseButton { get; set; }
        public int Precision { get; set; } = 6;
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public int LinesCount { get; set; }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private readonly RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();

        public RepositoryItemTimeEdit VistaTimeProperties { get { return vistaTimeProperties; } }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
        public bool ShowCustomColors { get; set; } = true;
        public bool StoreColorAsInteger { get; set; }
        public HorzAlignment ColorAlignment { get; set; }

        public override string GetDisplayText(object editValue)
        {
            if (editValue is Color)
            {
                Color color = (Color)editValue;
                return color.IsNamedColor ? color.Name : string.Format("{0}, {1}, {2}", color.R, color.G, color.B);
            }
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool ShowZoomSubMenu { get; set; }
        public int ZoomPercent { get; set; } = 100;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public ProgressKind ProgressKind { get; set; }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroupItemCollection items = new RadioGroupItemCollection();

        public event EventHandler SelectedIndexChanged;

        public RadioGroupItemCollection Items { get { return items; } }
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }

        protected internal void RaiseSelectedIndexChanged(object sender)
        {
            if (!IsLockEvents)
            {
                SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event OpenLinkEventHandler OpenLink;

        /// <summary>A link is clicked, not typed into, unless its settings make its text Standard.</summary>
        public RepositoryItemHyperLinkEdit() { TextEditStyle = TextEditStyles.DisableTextEditor; }

        public string Caption { get; set; }
        public Color LinkColor { get; set; }
        public bool SingleClick { get; set; }
        public Image Image { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public string StartKey { get; set; }
        public bool BrowserWindowStyle { get; set; }

        protected internal bool RaiseOpenLink(object sender, OpenLinkEventArgs e)
        {
            OpenLink?.Invoke(sender, e);
            return e.Handled;
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
        public bool PopupSizeableWidth { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();

        public event ItemCheckEventHandler ItemCheck;

        public CheckedListBoxItemCollection Items { get { return items; } }
        public char SeparatorChar { get; set; } = ',';
        public int DropDownRows { get; set; } = 7;
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool SelectAllItemVisible { get; set; } = true;
        public bool SynchronizeEditValueWithCheckedItems { get; set; } = true;

        protected internal void RaiseItemCheck(object sender, ItemCheckEventArgs e)
        {
            ItemCheck?.Invoke(sender, e);
        }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public TickStyle TickStyle { get; set; }
        public Orientation Orientation { get; set; }
    }

    public enum ScrollThumbStyle { Rectangle, ArrowDownRight }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
    }

    /// <summary>Picks the stand-alone editor that matches a kind of settings.</summary>
    internal static class EditorFactory
    {
        public static BaseEdit CreateFor(RepositoryItem item)
        {
            if (item is RepositoryItemCheckedComboBoxEdit) return new CheckedComboBoxEdit();
            if (item is RepositoryItemImageComboBox) return new ImageComboBoxEdit();
            if (item is RepositoryItemComboBox) return new ComboBoxEdit();
            if (item is RepositoryItemLookUpEdit) return new LookUpEdit();
            if (item is RepositoryItemPopupContainerEdit) return new PopupContainerEdit();
            if (item is RepositoryItemColorEdit) return new ColorEdit();
            if (item is RepositoryItemDateEdit) return new DateEdit();
            if (item is RepositoryItemCalcEdit) return new CalcEdit();
            if (item is RepositoryItemMemoExEdit) return new MemoExEdit();
            if (item is RepositoryItemSpinEdit) return new SpinEdit();
            if (item is RepositoryItemHyperLinkEdit) return new HyperLinkEdit();
            if (item is RepositoryItemButtonEdit) return new ButtonEdit();
            if (item is RepositoryItemMemoEdit) return new MemoEdit();
            if (item is RepositoryItemTextEdit) return new TextEdit();
            if (item is RepositoryItemCheckEdit) return new CheckEdit();
            if (item is RepositoryItemRadioGroup) return new RadioGroup();
            if (item is RepositoryItemPictureEdit) return new PictureEdit();
            if (item is RepositoryItemProgressBar) return new ProgressBarControl();
            if (item is RepositoryItemZoomTrackBar) return new ZoomTrackBarControl();
            return new TextEdit();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Minus, Plus, Redo, Undo, Delete, OK, DropDown, Search, Clear, Separator }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ProgressViewStyle { Solid, Broken }
    public enum ProgressKind { Horizontal, Vertical }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum NullStyle { Inactive, Grayed, Unchecked }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    /// <summary>A button beside the text of an editor.</summary>
    public class EditorButton
    {
        private readonly AppearanceObject appearance;

        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind) : this(kind, string.Empty, -1, true, true, false, ImageLocation.MiddleCenter, null, KeyShortcut.Empty, null, string.Empty, null, null, true)
        {
        }

        public EditorButton(ButtonPredefines kind, Image image) : this(kind, string.Empty, -1, true, true, false, ImageLocation.MiddleCenter, image, KeyShortcut.Empty, null, string.Empty, null, null, true)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageLocation = imageLocation;
            Image = image;
            Shortcut = shortcut ?? KeyShortcut.Empty;
            this.appearance = appearance ?? new AppearanceObject();
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        // An editor shows a button enabled or disabled after it is built, as its collection tells it.
        public bool Enabled { get { return enabled; } set { enabled = value; Collection?.OnButtonChanged(this); } }
        private bool enabled;
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public EditorButtonCollection Collection { get; internal set; }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }

        /// <summary>The text the stand-in shows on the button for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption) || Image != null)
                {
                    return Caption;
                }
                switch (Kind)
                {
                    case ButtonPredefines.Ellipsis: return "...";
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.Down:
                    case ButtonPredefines.DropDown: return "\u25BE";
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Clear: return "\u00D7";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Up:
                    case ButtonPredefines.SpinUp: return "\u25B4";
                    case ButtonPredefines.Left:
                    case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.Right:
                    case ButtonPredefines.SpinRight: return ">";
                    case ButtonPredefines.SpinDown: return "\u25BE";
                    case ButtonPredefines.Redo: return "\u21BB";
                    case ButtonPredefines.Undo: return "\u21BA";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    default: return string.Empty;
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;

        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }

        public int VisibleCount
        {
            get
            {
                int count = 0;
                foreach (EditorButton button in List)
                {
                    if (button.Visible)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        public int Add(EditorButton button)
        {
            return List.Add(button);
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                List.Add(button);
            }
        }

        public void Insert(int index, EditorButton button)
        {
            List.Insert(index, button);
        }

        public void Remove(EditorButton button)
        {
            List.Remove(button);
        }

        public int IndexOf(EditorButton button)
        {
            return List.IndexOf(button);
        }

        public bool Contains(EditorButton button)
        {
            return List.Contains(button);
        }

        public EditorButton[] ToArray()
        {
            EditorButton[] buttons = new EditorButton[Count];
            List.CopyTo(buttons, 0);
            return buttons;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((EditorButton)value).Collection = this;
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, value));
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, value));
        }

        internal void OnButtonChanged(EditorButton button)
        {
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, button));
        }

        protected override void OnClearComplete()
        {
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true, PopupCloseMode.Normal)
        {
        }

        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode)
        {
            Value = value;
            AcceptValue = acceptValue;
            CloseMode = closeMode;
        }

        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode)
        {
            CloseMode = closeMode;
        }

        public PopupCloseMode CloseMode { get; private set; }
    }

    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp)
        {
            IsSpinUp = isSpinUp;
        }

        public bool IsSpinUp { get; private set; }
        public bool Handled { get; set; }
    }

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue)
        {
            DisplayValue = displayValue;
        }

        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue)
        {
            EditValue = editValue;
        }

        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public class ComboBoxItemCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;

        public object this[int index] { get { return List[index]; } set { List[index] = value; } }

        public int Add(object item)
        {
            return List.Add(item);
        }

        public void AddRange(object[] items)
        {
            foreach (object item in items)
            {
                List.Add(item);
            }
        }

        public void AddRange(ICollection items)
        {
            foreach (object item in items)
            {
                List.Add(item);
            }
        }

        public void Insert(int index, object item)
        {
            List.Insert(index, item);
        }

        public void Remove(object item)
        {
            List.Remove(item);
        }

        public bool Contains(object item)
        {
            return List.Contains(item);
        }

        public int IndexOf(object item)
        {
            return List.IndexOf(item);
        }

        /// <summary>
        /// DevExpress holds back change notices from BeginUpdate until EndUpdate. This stub's
        /// BeginUpdate does nothing, so each Add, Insert, Remove or Clear between the two calls
        /// still raises CollectionChanged at once. EndUpdate then raises one more Refresh.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        }

        public object[] ToArray()
        {
            object[] items = new object[Count];
            List.CopyTo(items, 0);
            return items;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, value));
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, value));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        }

        protected override void OnClearComplete()
        {
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem()
        {
        }

        public ImageComboBoxItem(object value) : this(Convert.ToString(value), value, -1)
        {
        }

        public ImageComboBoxItem(string description, object value) : this(description, value, -1)
        {
        }

        public ImageComboBoxItem(string description, int imageIndex) : this(description, null, imageIndex)
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value);
        }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)List[index]; } }

        public void AddEnum(Type enumType)
        {
            foreach (object value in Enum.GetValues(enumType))
            {
                Add(new ImageComboBoxItem(value.ToString(), value, -1));
            }
        }

        public void AddEnum(Type enumType, bool addEnumeratorIntegerValues)
        {
            foreach (object value in Enum.GetValues(enumType))
            {
                Add(new ImageComboBoxItem(value.ToString(), addEnumeratorIntegerValues ? (object)Convert.ToInt32(value) : value, -1));
            }
        }

        public ImageComboBoxItem GetItem(object value)
        {
            foreach (object item in List)
            {
                ImageComboBoxItem imageItem = item as ImageComboBoxItem;
                if (imageItem != null && (Equals(imageItem.Value, value) || (value != null && imageItem.Value != null && imageItem.Value.ToString() == value.ToString())))
                {
                    return imageItem;
                }
            }
            return null;
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;

        public override string ToString()
        {
            return Description;
        }
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        public event EventHandler Changed;

        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }

        public int Add(RadioGroupItem item)
        {
            return List.Add(item);
        }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
            {
                List.Add(item);
            }
        }

        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++)
            {
                if (Equals(this[i].Value, value))
                {
                    return i;
                }
            }
            return -1;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnClearComplete()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption, width, FormatType.None, string.Empty, true, HorzAlignment.Default)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }

        public LookUpColumnInfo this[string fieldName]
        {
            get
            {
                foreach (LookUpColumnInfo column in List)
                {
                    if (column.FieldName == fieldName)
                    {
                        return column;
                    }
                }
                return null;
            }
        }

        public int Add(LookUpColumnInfo column)
        {
            return List.Add(column);
        }

        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns)
            {
                List.Add(column);
            }
        }

        public void Remove(LookUpColumnInfo column)
        {
            List.Remove(column);
        }
    }

    /// <summary>An item of a list box: the value the code gives it.</summary>
    public class ListBoxItem
    {
        public object Value { get; set; }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem()
        {
        }

        public CheckedListBoxItem(object value) : this(value, null, CheckState.Unchecked)
        {
        }

        public CheckedListBoxItem(object value, bool isChecked) : this(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked)
        {
        }

        public CheckedListBoxItem(object value, string description) : this(value, description, CheckState.Unchecked)
        {
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState)
        {
            Value = value;
            Description = description;
            CheckState = checkState;
        }

        private CheckState checkState;

        public string Description { get; set; }
        public bool Enabled { get; set; } = true;

        /// <summary>Told when the code checks or unchecks the item, so that the list that shows it follows.</summary>
        internal Action<CheckedListBoxItem> CheckStateChanged;

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                CheckStateChanged?.Invoke(this);
            }
        }

        internal void SetCheckStateSilently(CheckState value)
        {
            checkState = value;
        }

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value);
        }
    }

    public class CheckedListBoxItemCollection : CollectionBase
    {
        /// <summary>Told after items are added, removed or cleared.</summary>
        internal event Action Changed;

        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)List[index]; } }

        public int IndexOf(CheckedListBoxItem item)
        {
            return List.IndexOf(item);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Changed?.Invoke();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Changed?.Invoke();
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            Changed?.Invoke();
        }

        protected override void OnClearComplete()
        {
            Changed?.Invoke();
        }

        public CheckedListBoxItem this[object value]
        {
            get
            {
                foreach (CheckedListBoxItem item in List)
                {
                    if (Equals(item.Value, value))
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        public int Add(object value)
        {
            return List.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        }

        public int Add(object value, bool isChecked)
        {
            return List.Add(new CheckedListBoxItem(value, isChecked));
        }

        public int Add(object value, string description)
        {
            return List.Add(new CheckedListBoxItem(value, description));
        }

        public int Add(object value, string description, CheckState checkState, bool enabled)
        {
            CheckedListBoxItem item = new CheckedListBoxItem(value, description, checkState);
            item.Enabled = enabled;
            return List.Add(item);
        }

        public void AddRange(CheckedListBoxItem[] items)
        {
            foreach (CheckedListBoxItem item in items)
            {
                List.Add(item);
            }
        }

        public void Remove(CheckedListBoxItem item)
        {
            List.Remove(item);
        }

        public List<object> GetCheckedValues()
        {
            List<object> values = new List<object>();
            foreach (CheckedListBoxItem item in List)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    values.Add(item.Value);
                }
            }
            return values;
        }
    }

    public enum StringId
    {
        FilterClauseEquals, FilterClauseDoesNotEqual, FilterClauseGreater, FilterClauseGreaterOrEqual, FilterClauseLess, FilterClauseLessOrEqual,
        FilterClauseLike, FilterClauseNotLike, FilterClauseBetween, FilterClauseNotBetween, FilterClauseContains, FilterClauseDoesNotContain,
        FilterClauseBeginsWith, FilterClauseEndsWith, FilterClauseIsNull, FilterClauseIsNotNull, OK, Cancel, XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText
    }

    public class Localizer : global::DevExpress.Utils.Localization.XtraLocalizer<StringId>
    {
        private static Localizer active = new Localizer();

        public static Localizer Active { get { return active; } set { active = value ?? new Localizer(); } }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskManager
    {
        public MaskManager(MaskProperties properties)
        {
            Properties = properties;
        }

        public MaskProperties Properties { get; private set; }

        /// <summary>Whether a text matches the mask (only regular expressions are checked).</summary>
        public bool IsMatch(string text)
        {
            if (Properties.MaskType == MaskType.RegEx && !string.IsNullOrEmpty(Properties.EditMask))
            {
                if (string.IsNullOrEmpty(text) && Properties.IgnoreMaskBlank)
                {
                    return true;
                }
                return System.Text.RegularExpressions.Regex.IsMatch(text ?? string.Empty, "^(?:" + Properties.EditMask + ")$");
            }
            return true;
        }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; } = string.Empty;
        public MaskType MaskType { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }

        public MaskManager CreateDefaultMaskManager()
        {
            return new MaskManager(this);
        }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName)
        {
            RegisterMethodName = registerMethodName;
        }

        public string RegisterMethodName { get; private set; }
    }

    /// <summary>One kind of editor: its control, its settings, its view info and its painter.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name;
            EditorType = editorType;
            PropertiesType = propertiesType;
            ViewInfoType = viewInfoType;
            Painter = painter;
            DesignTimeVisible = designTimeVisible;
            Image = image;
        }

        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible) : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, null)
        {
        }

        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
        public Type ViewInfoType { get; private set; }
        public Drawing.BaseEditPainter Painter { get; private set; }
        public bool DesignTimeVisible { get; private set; }
        public Image Image { get; private set; }
    }

    public class EditorClassInfoCollection : List<EditorClassInfo>
    {
        public EditorClassInfo this[string name]
        {
            get { return Find(info => info.Name == name || info.PropertiesType.Name == name); }
        }

        public new void Add(EditorClassInfo info)
        {
            RemoveAll(existing => existing.Name == info.Name);
            base.Add(info);
        }

        public EditorClassInfo FindByRepositoryType(Type propertiesType)
        {
            return Find(info => info.PropertiesType == propertiesType);
        }
    }

    public class EditorRegistrationInfo
    {
        /// <summary>
        /// In DevExpress the default registration already lists every built-in editor. In this stub
        /// it starts empty and holds only what code adds. CreateRepositoryItem therefore returns
        /// null for a built-in name such as "TextEdit", and RepositoryItem.CreateEditor falls back
        /// to EditorFactory.
        /// </summary>
        private static readonly EditorRegistrationInfo defaultInfo = new EditorRegistrationInfo();
        private readonly EditorClassInfoCollection editors = new EditorClassInfoCollection();

        public static EditorRegistrationInfo Default { get { return defaultInfo; } }
        public EditorClassInfoCollection Editors { get { return editors; } }

        public RepositoryItem CreateRepositoryItem(string editorName)
        {
            EditorClassInfo info = editors[editorName];
            return info == null ? null : (RepositoryItem)Activator.CreateInstance(info.PropertiesType);
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What an editor shows now: its bounds, value and appearance, for its painter.</summary>
    public class BaseControlViewInfo
    {
        private readonly AppearanceObject paintAppearance = new AppearanceObject();

        public Rectangle Bounds { get; set; }
        public Rectangle ClientRect { get; set; }
        public Rectangle ContentRect { get; set; }
        public AppearanceObject PaintAppearance { get { return paintAppearance; } }

        protected virtual void Assign(BaseControlViewInfo info)
        {
            if (info == null)
            {
                return;
            }
            Bounds = info.Bounds;
            ClientRect = info.ClientRect;
            ContentRect = info.ContentRect;
            paintAppearance.Assign(info.PaintAppearance);
        }

        public void CopyFrom(BaseControlViewInfo info)
        {
            Assign(info);
        }
    }

    public class BaseEditViewInfo : BaseControlViewInfo
    {
        private object editValue;

        public BaseEditViewInfo(RepositoryItem item)
        {
            Item = item;
        }

        public RepositoryItem Item { get; private set; }
        public BaseEdit OwnerEdit { get { return Item == null ? null : Item.OwnerEdit; } }
        public virtual object EditValue { get { return editValue; } set { editValue = value; } }
        public string DisplayText { get { return Item == null ? Convert.ToString(editValue) : Item.GetDisplayText(editValue); } }

        protected override void Assign(BaseControlViewInfo info)
        {
            base.Assign(info);
            BaseEditViewInfo source = info as BaseEditViewInfo;
            if (source != null)
            {
                editValue = source.editValue;
            }
        }
    }

    public class TextEditViewInfo : BaseEditViewInfo
    {
        public TextEditViewInfo(RepositoryItem item) : base(item)
        {
        }
    }

    public class ButtonEditViewInfo : TextEditViewInfo
    {
        public ButtonEditViewInfo(RepositoryItem item) : base(item)
        {
        }
    }

    public class PopupBaseEditViewInfo : ButtonEditViewInfo
    {
        public PopupBaseEditViewInfo(RepositoryItem item) : base(item)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(ViewInfo.BaseControlViewInfo viewInfo, Utils.Drawing.GraphicsCache cache, Rectangle bounds)
        {
            ViewInfo = viewInfo;
            Cache = cache;
            Bounds = bounds;
        }

        public ViewInfo.BaseControlViewInfo ViewInfo { get; private set; }
        public Utils.Drawing.GraphicsCache Cache { get; private set; }
        public Rectangle Bounds { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
    }

    /// <summary>Draws an editor from its view info: the background, then the content (its text).</summary>
    public class BaseControlPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            info.ViewInfo.PaintAppearance.DrawBackground(info.Cache, info.Bounds);
            DrawContent(info);
        }

        protected virtual void DrawContent(ControlGraphicsInfoArgs info)
        {
        }
    }

    public class BaseEditPainter : BaseControlPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            ViewInfo.BaseEditViewInfo viewInfo = info.ViewInfo as ViewInfo.BaseEditViewInfo;
            string text = viewInfo == null ? string.Empty : viewInfo.DisplayText;
            DrawString(info, info.ViewInfo.ContentRect, text, info.ViewInfo.PaintAppearance);
        }

        protected virtual void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, AppearanceObject appearance)
        {
            appearance.DrawString(info.Cache, text, bounds);
        }
    }

    public class TextEditPainter : BaseEditPainter
    {
    }

    public class ButtonEditPainter : TextEditPainter
    {
    }
}
