// Stand-in for DevExpress (DevExpress.XtraEditors.DXErrorProvider and .Filtering): error icons and
// validation rules on Windows Forms' ErrorProvider, and a filter builder that writes the filter text
// ("[Column] = 'value' And ...") that the program reads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Imitates DevExpress error icons, validation rules and the filter builder with plain Windows
    /// Forms controls. DXErrorProvider keeps each control's error text in a dictionary and passes
    /// it on to an ErrorProvider. DXValidationProvider runs a control's rule when the control
    /// raises Validating in Auto mode, or when Validate is called, and then sets or clears that
    /// text. FilterControl shows one row of combo boxes and a text box for each condition, and
    /// turns those rows into filter text and back.
    /// </summary>
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ValidationMode { Auto, Manual }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }

    /// <summary>Shows error texts beside controls.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly ErrorProvider provider = new ErrorProvider();
        private readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();

        public DXErrorProvider()
        {
            provider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public DXErrorProvider(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
        public object DataSource { get { return provider.DataSource; } set { provider.DataSource = value; } }
        public string DataMember { get { return provider.DataMember; } set { provider.DataMember = value; } }

        public bool HasErrors
        {
            get
            {
                foreach (string text in errors.Values)
                {
                    if (!string.IsNullOrEmpty(text))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public void SetError(Control control, string errorText)
        {
            SetError(control, errorText, ErrorType.Default);
        }

        /// <summary>
        /// The error type is not stored, so every error shows the same ErrorProvider icon.
        /// DevExpress picks a warning, information or critical icon from this type.
        /// </summary>
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            errors[control] = errorText;
            provider.SetError(control, errorText ?? string.Empty);
        }

        public string GetError(Control control)
        {
            string text;
            return errors.TryGetValue(control, out text) ? text : string.Empty;
        }

        public void ClearErrors()
        {
            foreach (Control control in new List<Control>(errors.Keys))
            {
                provider.SetError(control, string.Empty);
            }
            errors.Clear();
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment)
        {
            provider.SetIconAlignment(control, alignment);
        }

        public void UpdateBinding()
        {
            provider.UpdateBinding();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                provider.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A rule that a control's value must meet; the program writes its own by overriding Validate.</summary>
    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; } = "Invalid value";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;

        public abstract bool Validate(Control control, object value);
    }

    public class ValidationRule : ValidationRuleBase
    {
        public bool CaseSensitive { get; set; }

        public override bool Validate(Control control, object value)
        {
            return true;
        }
    }

    /// <summary>A value compared with one or two given values by an operator.</summary>
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule()
        {
        }

        public ConditionValidationRule(string ruleName, ConditionOperator conditionOperator, object value1, object value2)
        {
            ConditionOperator = conditionOperator;
            Value1 = value1;
            Value2 = value2;
        }

        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public IList Values { get; set; }

        public override bool Validate(Control control, object value)
        {
            string text = value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
            StringComparison comparison = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string first = Convert.ToString(Value1) ?? string.Empty;
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return text.Trim().Length == 0;
                case ConditionOperator.IsNotBlank: return text.Trim().Length > 0;
                case ConditionOperator.Equals: return Compare(value, Value1) == 0;
                case ConditionOperator.NotEquals: return Compare(value, Value1) != 0;
                case ConditionOperator.Less: return Compare(value, Value1) < 0;
                case ConditionOperator.LessOrEqual: return Compare(value, Value1) <= 0;
                case ConditionOperator.Greater: return Compare(value, Value1) > 0;
                case ConditionOperator.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case ConditionOperator.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(first, comparison);
                case ConditionOperator.EndsWith: return text.EndsWith(first, comparison);
                case ConditionOperator.Contains: return text.IndexOf(first, comparison) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(first, comparison) < 0;
                case ConditionOperator.Like: return LikeMatch(text, first);
                case ConditionOperator.NotLike: return !LikeMatch(text, first);
                case ConditionOperator.AnyOf: return Values != null && Values.Contains(value);
                case ConditionOperator.NotAnyOf: return Values == null || !Values.Contains(value);
                default: return true;
            }
        }

        private bool LikeMatch(string text, string pattern)
        {
            string regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(text, regex, CaseSensitive ? System.Text.RegularExpressions.RegexOptions.None : System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        private int Compare(object value, object other)
        {
            decimal left;
            decimal right;
            if (decimal.TryParse(Convert.ToString(value), out left) && decimal.TryParse(Convert.ToString(other), out right))
            {
                return left.CompareTo(right);
            }
            return string.Compare(Convert.ToString(value), Convert.ToString(other), CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
        }
    }

    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);
    public delegate void ValidationSucceededEventHandler(object sender, ValidationSucceededEventArgs e);

    public class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control invalidControl, string errorText)
        {
            InvalidControl = invalidControl;
            ErrorText = errorText;
        }

        public Control InvalidControl { get; private set; }
        public string ErrorText { get; set; }
    }

    public class ValidationSucceededEventArgs : EventArgs
    {
        public ValidationSucceededEventArgs(Control validControl)
        {
            ValidControl = validControl;
        }

        public Control ValidControl { get; private set; }
    }

    /// <summary>Runs the rules set on controls and shows the error text of those that fail.</summary>
    public class DXValidationProvider : DXErrorProvider
    {
        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        private readonly List<Control> invalidControls = new List<Control>();
        // The error provider the rules' errors are set on: this provider itself.
        private readonly DXErrorProvider validationService;

        public event ValidationFailedEventHandler ValidationFailed;
        public event ValidationSucceededEventHandler ValidationSucceeded;

        public DXValidationProvider() : this(null)
        {
        }

        public DXValidationProvider(IContainer container) : base(container)
        {
            validationService = this;
        }

        public ValidationMode ValidationMode { get; set; }
        public IList<Control> InvalidControls { get { return invalidControls.AsReadOnly(); } }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null)
            {
                return;
            }
            if (rule == null)
            {
                rules.Remove(control);
                RemoveControlError(control);
                return;
            }
            if (!rules.ContainsKey(control))
            {
                control.Validating += (s, e) =>
                {
                    if (ValidationMode == ValidationMode.Auto)
                    {
                        Validate(control);
                    }
                };
            }
            rules[control] = rule;
        }

        public ValidationRuleBase GetValidationRule(Control control)
        {
            ValidationRuleBase rule;
            return rules.TryGetValue(control, out rule) ? rule : null;
        }

        /// <summary>Checks every control that has a rule; true when all pass.</summary>
        public bool Validate()
        {
            bool valid = true;
            foreach (Control control in new List<Control>(rules.Keys))
            {
                valid &= Validate(control);
            }
            return valid;
        }

        public bool Validate(Control control)
        {
            ValidationRuleBase rule = GetValidationRule(control);
            if (rule == null)
            {
                return true;
            }
            object value = control is BaseEdit ? ((BaseEdit)control).EditValue : control.Text;
            if (control is TextEdit && !(control is SpinEdit))
            {
                value = control.Text;
            }
            if (rule.Validate(control, value))
            {
                invalidControls.Remove(control);
                SetError(control, string.Empty);
                ValidationSucceeded?.Invoke(this, new ValidationSucceededEventArgs(control));
                return true;
            }
            if (!invalidControls.Contains(control))
            {
                invalidControls.Add(control);
            }
            ValidationFailedEventArgs failed = new ValidationFailedEventArgs(control, rule.ErrorText);
            ValidationFailed?.Invoke(this, failed);
            SetError(control, failed.ErrorText, rule.ErrorType);
            return false;
        }

        public void RemoveControlError(Control control)
        {
            invalidControls.Remove(control);
            SetError(control, string.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    public enum FilterControlMenuType { Column, Clause, Group, Value, NodeAction }

    public delegate void ShowFilterControlMenuEventHandler(object sender, ShowFilterControlMenuEventArgs e);
    public delegate void ShowValueEditorEventHandler(object sender, ShowValueEditorEventArgs e);

    public class ShowFilterControlMenuEventArgs : CancelEventArgs
    {
        public ShowFilterControlMenuEventArgs(FilterControlMenuType menuType, DXPopupMenu menu)
        {
            MenuType = menuType;
            Menu = menu;
        }

        public FilterControlMenuType MenuType { get; private set; }
        public DXPopupMenu Menu { get; private set; }
    }

    public class ShowValueEditorEventArgs : EventArgs
    {
        public ShowValueEditorEventArgs(BaseEdit editor)
        {
            Editor = editor;
        }

        public BaseEdit Editor { get; private set; }
        public RepositoryItem CustomRepositoryItem { get; set; }
    }

    public class FilterColumn
    {
        public FilterColumn(string caption, string fieldName, Type columnType, RepositoryItem columnEditor, FilterColumnClauseClass clauseClass)
        {
            ColumnCaption = caption;
            FieldName = fieldName;
            ColumnType = columnType;
            ColumnEditor = columnEditor;
            ClauseClass = clauseClass;
        }

        public string ColumnCaption { get; private set; }
        public string FieldName { get; private set; }
        public Type ColumnType { get; private set; }
        public RepositoryItem ColumnEditor { get; private set; }
        public FilterColumnClauseClass ClauseClass { get; private set; }

        public override string ToString()
        {
            return ColumnCaption;
        }
    }

    public class UnboundFilterColumn : FilterColumn
    {
        public UnboundFilterColumn(string caption, string fieldName, Type columnType, RepositoryItem columnEditor, FilterColumnClauseClass clauseClass)
            : base(caption, fieldName, columnType, columnEditor, clauseClass)
        {
        }
    }

    public class FilterColumnCollection : List<FilterColumn>
    {
        public new void Sort()
        {
            base.Sort((a, b) => string.Compare(a.ColumnCaption, b.ColumnCaption, StringComparison.CurrentCulture));
        }

        public FilterColumn this[string fieldName]
        {
            get { return Find(column => column.FieldName == fieldName); }
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Filtering;

    /// <summary>Builds a filter from conditions (column, operator, value) joined by And or Or; FilterString is its text.</summary>
    public class FilterControl : Control
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A layout put off while the designer had it suspended is done now.
            PerformLayout();
        }

        private static readonly StringId[] clauseIds =
        {
            StringId.FilterClauseEquals, StringId.FilterClauseDoesNotEqual, StringId.FilterClauseGreater, StringId.FilterClauseGreaterOrEqual,
            StringId.FilterClauseLess, StringId.FilterClauseLessOrEqual, StringId.FilterClauseLike, StringId.FilterClauseNotLike
        };

        private static readonly string[] clauseTexts = { "=", "<>", ">", ">=", "<", "<=", "Like", "Not Like" };

        private readonly FilterColumnCollection filterColumns = new FilterColumnCollection();
        private readonly FlowLayoutPanel rows = new FlowLayoutPanel();
        private readonly ComboBox groupOperator = new ComboBox();
        private bool loading;

        public event ShowFilterControlMenuEventHandler ShowFilterControlMenu;
        public event ShowValueEditorEventHandler BeforeShowValueEditor;
        public event EventHandler FilterChanged;

        public FilterControl()
        {
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 28;
            groupOperator.DropDownStyle = ComboBoxStyle.DropDownList;
            groupOperator.Items.AddRange(new object[] { "And", "Or" });
            groupOperator.SelectedIndex = 0;
            groupOperator.Location = new Point(4, 3);
            groupOperator.Width = 70;
            groupOperator.SelectedIndexChanged += (s, e) => OnFilterChanged();
            Button add = new Button();
            add.Text = "+";
            add.Width = 28;
            add.Location = new Point(80, 2);
            add.Click += (s, e) => AddRow(null, null, null);
            top.Controls.Add(groupOperator);
            top.Controls.Add(add);
            rows.Dock = DockStyle.Fill;
            rows.FlowDirection = FlowDirection.TopDown;
            rows.WrapContents = false;
            rows.AutoScroll = true;
            Controls.Add(rows);
            Controls.Add(top);
        }

        public FilterColumnCollection FilterColumns { get { return filterColumns; } }
        public object SourceControl { get; set; }
        public bool ShowOperandTypeIcon { get; set; }

        /// <summary>The filter as text: "[Field] = 'value' And [Field2] Like 'x%'".</summary>
        public string FilterString
        {
            get
            {
                List<string> parts = new List<string>();
                foreach (Control row in rows.Controls)
                {
                    ComboBox column = (ComboBox)row.Controls[0];
                    ComboBox clause = (ComboBox)row.Controls[1];
                    TextBox value = (TextBox)row.Controls[2];
                    FilterColumn filterColumn = column.SelectedItem as FilterColumn;
                    if (filterColumn == null || clause.SelectedIndex < 0)
                    {
                        continue;
                    }
                    string op = clauseTexts[Array.IndexOf(clauseIds, ((ClauseItem)clause.SelectedItem).Id)];
                    // Every value is written in quotes as text, and one And or Or joins all the
                    // rows. DevExpress criteria text writes numbers without quotes, and its
                    // FilterControl can hold nested groups.
                    parts.Add(string.Format("[{0}] {1} '{2}'", filterColumn.FieldName, op, value.Text.Replace("'", "''")));
                }
                return parts.Count == 0 ? null : string.Join(" " + groupOperator.Text + " ", parts.ToArray());
            }
            set
            {
                loading = true;
                try
                {
                    rows.Controls.Clear();
                    if (!string.IsNullOrEmpty(value))
                    {
                        System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(value,
                            @"\[(?<field>[^\]]+)\]\s*(?<op>Not Like|Like|<>|>=|<=|=|>|<)\s*'(?<value>(?:[^']|'')*)'(?:\s+(?<join>And|Or))?",
                            System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        foreach (System.Text.RegularExpressions.Match match in matches)
                        {
                            AddRow(match.Groups["field"].Value, match.Groups["op"].Value, match.Groups["value"].Value.Replace("''", "'"));
                            if (match.Groups["join"].Success)
                            {
                                // A string that mixes And and Or is flattened here: the last join
                                // read sets the single operator for all rows. DevExpress keeps
                                // each group's own operator.
                                groupOperator.SelectedIndex = string.Equals(match.Groups["join"].Value, "Or", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
                            }
                        }
                    }
                }
                finally
                {
                    loading = false;
                }
                OnFilterChanged();
            }
        }

        private class ClauseItem
        {
            public StringId Id;
            public string Caption;

            public override string ToString()
            {
                return Caption;
            }
        }

        /// <summary>The operators the menu offers, after the program's handler has trimmed them.</summary>
        private List<ClauseItem> GetClauses()
        {
            DXPopupMenu menu = new DXPopupMenu();
            foreach (StringId id in clauseIds)
            {
                DXMenuItem item = new DXMenuItem(Localizer.Active.GetLocalizedString(id));
                item.Tag = id;
                menu.Items.Add(item);
            }
            ShowFilterControlMenuEventArgs e = new ShowFilterControlMenuEventArgs(FilterControlMenuType.Clause, menu);
            ShowFilterControlMenu?.Invoke(this, e);
            List<ClauseItem> clauses = new List<ClauseItem>();
            foreach (DXMenuItem item in menu.Items)
            {
                if (item.Tag is StringId)
                {
                    clauses.Add(new ClauseItem { Id = (StringId)item.Tag, Caption = item.Caption });
                }
            }
            return clauses;
        }

        private void AddRow(string field, string op, string value)
        {
            FlowLayoutPanel row = new FlowLayoutPanel();
            row.AutoSize = true;
            row.WrapContents = false;
            ComboBox column = new ComboBox();
            column.DropDownStyle = ComboBoxStyle.DropDownList;
            column.Width = 150;
            foreach (FilterColumn filterColumn in filterColumns)
            {
                column.Items.Add(filterColumn);
            }
            ComboBox clause = new ComboBox();
            clause.DropDownStyle = ComboBoxStyle.DropDownList;
            clause.Width = 110;
            foreach (ClauseItem item in GetClauses())
            {
                clause.Items.Add(item);
            }
            TextBox text = new TextBox();
            text.Width = 150;
            Button remove = new Button();
            remove.Text = "\u00D7";
            remove.Width = 26;
            remove.Click += (s, e) => { rows.Controls.Remove(row); OnFilterChanged(); };
            row.Controls.AddRange(new Control[] { column, clause, text, remove });
            FilterColumn wanted = field == null ? (filterColumns.Count > 0 ? filterColumns[0] : null) : filterColumns[field];
            column.SelectedItem = wanted;
            int opIndex = op == null ? 0 : Array.FindIndex(clauseTexts, t => string.Equals(t, op, StringComparison.OrdinalIgnoreCase));
            for (int i = 0; i < clause.Items.Count; i++)
            {
                if (opIndex >= 0 && ((ClauseItem)clause.Items[i]).Id == clauseIds[opIndex])
                {
                    clause.SelectedIndex = i;
                }
            }
            if (clause.SelectedIndex < 0 && clause.Items.Count > 0)
            {
                clause.SelectedIndex = 0;
            }
            text.Text = value ?? string.Empty;
            // The event carries no editor (Editor is null), and a CustomRepositoryItem set by a
            // handler is never used. DevExpress passes the editor it is about to show and uses the
            // item a handler supplies.
            text.Enter += (s, e) => BeforeShowValueEditor?.Invoke(this, new ShowValueEditorEventArgs(null));
            column.SelectedIndexChanged += (s, e) => OnFilterChanged();
            clause.SelectedIndexChanged += (s, e) => OnFilterChanged();
            text.TextChanged += (s, e) => OnFilterChanged();
            rows.Controls.Add(row);
            OnFilterChanged();
        }

        private void OnFilterChanged()
        {
            if (!loading)
            {
                FilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only raises FilterChanged, and SourceControl is never read. DevExpress's ApplyFilter
        /// applies the criteria to the source control.
        /// </summary>
        public void ApplyFilter()
        {
            OnFilterChanged();
        }
    }
}
