// Stand-in for DevExpress (DevExpress.XtraGrid and its Views, Columns, ViewInfo, Export, Localization):
// GridControl shows its DataSource (a list, a collection, a DataTable) in a DataGridView, through the
// columns of its main view. Row handles are the rows' positions in the bound list; focused and selected
// rows, cell values and the view's events go through the DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Imitates the DevExpress grid on a Windows Forms DataGridView. GridControl binds its
    /// DataSource through an inner BindingSource, and its main view's columns read from it.
    /// GridControl also works around Mono's DataGridView when the bound list grows, shrinks or is
    /// emptied. Each column tells its view when it changes, and the column collection attaches
    /// columns to the view or detaches them. Sort infos push their order onto the columns.
    /// Navigator buttons act on the main view, and exports and printing go to helpers.
    /// </summary>
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);

    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; private set; }
    }

    /// <summary>A colour rule: cells (or rows) whose value meets the condition take its appearance.</summary>
    public class StyleFormatCondition
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public StyleFormatCondition()
        {
        }

        public StyleFormatCondition(FormatConditionEnum condition) : this(condition, null, null, null)
        {
        }

        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1) : this(condition, column, tag, value1, null, false)
        {
        }

        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1, object value2, bool applyToRow)
        {
            Condition = condition;
            Column = column;
            Tag = tag;
            Value1 = value1;
            Value2 = value2;
            ApplyToRow = applyToRow;
        }

        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Tag { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public string Expression { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }

        /// <summary>Whether a value meets the condition.</summary>
        public bool IsFit(object value)
        {
            if (!Enabled)
            {
                return false;
            }
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return Same(value, Value1);
                case FormatConditionEnum.NotEqual: return !Same(value, Value1);
                case FormatConditionEnum.Less: return Compare(value, Value1) < 0;
                case FormatConditionEnum.Greater: return Compare(value, Value1) > 0;
                case FormatConditionEnum.LessOrEqual: return Compare(value, Value1) <= 0;
                case FormatConditionEnum.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case FormatConditionEnum.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case FormatConditionEnum.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                // Expression conditions never match here, because the Expression text is not
                // evaluated. DevExpress evaluates it against the row.
                default: return false;
            }
        }

        private static bool Same(object value, object other)
        {
            if ((value == null || value == DBNull.Value) && (other == null || other == DBNull.Value))
            {
                return true;
            }
            if (value == null || other == null)
            {
                return false;
            }
            return Equals(value, other) || value.ToString() == other.ToString();
        }

        private static int Compare(object value, object other)
        {
            decimal left;
            decimal right;
            if (decimal.TryParse(Convert.ToString(value), out left) && decimal.TryParse(Convert.ToString(other), out right))
            {
                return left.CompareTo(right);
            }
            return string.Compare(Convert.ToString(value), Convert.ToString(other), StringComparison.CurrentCulture);
        }
    }

    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions)
        {
            base.AddRange(conditions);
        }
    }

    public class GridLevelNode
    {
        private readonly GridLevelNodeCollection nodes = new GridLevelNodeCollection();

        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get { return nodes; } }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public GridLevelNode Add(string relationName, BaseView template)
        {
            GridLevelNode node = new GridLevelNode();
            node.RelationName = relationName;
            node.LevelTemplate = template;
            Add(node);
            return node;
        }

        public void AddRange(GridLevelNode[] nodes)
        {
            base.AddRange(nodes);
        }
    }

    public class GridLevelTree : GridLevelNode
    {
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            base.AddRange(views);
        }
    }

    public class GridControlNavigator
    {
        private readonly NavigatorButtonCollection buttons = new NavigatorButtonCollection();

        public event NavigatorButtonClickEventHandler ButtonClick;

        public NavigatorButtonCollection Buttons { get { return buttons; } }
        public bool TextStringFormat { get; set; }

        internal bool RaiseButtonClick(object sender, NavigatorButton button)
        {
            NavigatorButtonClickEventArgs e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(sender, e);
            return e.Handled;
        }
    }

    /// <summary>A grid: a DataGridView that shows the DataSource through the main view.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

        private readonly GridDataView grid = new GridDataView();
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        private readonly GridLevelTree levelTree = new GridLevelTree();
        private readonly GridControlNavigator navigator = new GridControlNavigator();
        private readonly FlowLayoutPanel navigatorPanel = new FlowLayoutPanel();
        private BaseView mainView;
        private object dataSource;
        private string dataMember = string.Empty;
        private int initCount;

        public event ViewOperationEventHandler ViewRegistered;
        public event ViewOperationEventHandler ViewRemoved;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersWidth = 24;
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            grid.DataError += (s, e) => e.ThrowException = false;
            navigatorPanel.Dock = DockStyle.Bottom;
            navigatorPanel.Height = 26;
            navigatorPanel.Visible = false;
            Controls.Add(grid);
            Controls.Add(navigatorPanel);
            Size = new Size(400, 200);
            // Both run before the DataGridView hears of the change (it subscribes when it is bound).
            bindingSource.AddingNew += (s, e) => userAddingRow = true;
            bindingSource.CurrencyManager.PositionChanged += (s, e) => HoldNewItemRow(false);
            // The row the grid focuses is its binding source's current item, which the code reads as the row chosen
            // (once the grid's own move is through: the code may rebind the grid when its current item changes).
            bindingSource.PositionChanged += (s, e) => { if (IsHandleCreated) BeginInvoke(new MethodInvoker(FollowFocusedRow)); else FollowFocusedRow(); };
            grid.AddNewRow = () => (mainView as ColumnView)?.AddNewRow();
        }

        private bool userAddingRow;
        private bool newItemRowHeld;

        /// <summary>A row the code adds to the list (not one a person starts in the grid's new-item row):
        /// Mono's DataGridView takes the list's position change for a person entering its new-item row,
        /// adds a row of its own and fails; the new-item row is left out until the code's change is through.</summary>
        private void HoldNewItemRow(bool emptied)
        {
            bool userAdding = userAddingRow && !emptied;
            userAddingRow = userAddingRow && emptied;
            if (userAdding || !grid.AllowUserToAddRows || (!emptied && grid.Rows.Count - 1 >= bindingSource.Count))
            {
                return;
            }
            grid.AllowUserToAddRows = false;
            if (!newItemRowHeld)
            {
                newItemRowHeld = true;
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(ReleaseNewItemRow));
                }
            }
        }

        private void FollowFocusedRow()
        {
            BindingSource outer = dataSource as BindingSource;
            if (outer != null && bindingSource.Position >= 0 && bindingSource.Position < outer.Count)
            {
                grid.KeepSelection(() => { outer.Position = bindingSource.Position; return true; });
            }
        }

        private void ReleaseNewItemRow()
        {
            newItemRowHeld = false;
            XtraGrid.Views.Base.ColumnView view = mainView as XtraGrid.Views.Base.ColumnView;
            if (view != null)
            {
                view.ApplyOptions();
            }
        }

        /// <summary>The Windows Forms grid that shows the rows.</summary>
        internal DataGridView Grid { get { return grid; } }
        internal BindingSource Binding { get { return bindingSource; } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                {
                    return;
                }
                if (mainView != null)
                {
                    mainView.Detach();
                }
                mainView = value;
                if (mainView != null)
                {
                    if (!viewCollection.Contains(mainView))
                    {
                        viewCollection.Add(mainView);
                    }
                    mainView.Attach(this);
                    ViewRegistered?.Invoke(this, new ViewOperationEventArgs(mainView));
                }
            }
        }

        public BaseView DefaultView { get { return mainView; } }
        /// <summary>
        /// Setting FocusedView does nothing, and reading it always gives the main view. DevExpress
        /// can focus a detail view.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get { return viewCollection; } }
        public ViewRepositoryCollection Views { get { return viewCollection; } }
        public GridLevelTree LevelTree { get { return levelTree; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public PersistentRepository ExternalRepository { get; set; }
        public GridControlNavigator EmbeddedNavigator { get { return navigator; } }
        public object MenuManager { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public ToolTipController ToolTipController { get; set; }
        public bool IsPrintingAvailable { get { return true; } }

        public bool UseEmbeddedNavigator
        {
            get { return navigatorPanel.Visible; }
            set { navigatorPanel.Visible = value; BuildNavigator(); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RebindData();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? string.Empty; RebindData(); }
        }

        private void RebindData()
        {
            BaseView view = mainView;
            int focused = view == null ? InvalidRowHandle : view.FocusedRowHandle;
            if (view != null)
            {
                view.Rebinding = true;
            }
            grid.DataSource = null;
            bindingSource.DataMember = string.Empty;
            BindingSource outer = dataSource as BindingSource;
            if (outer != null)
            {
                // Heard before this grid's list: a binding source emptied (its DataSource set to null) would have Mono's
                // DataGridView move to its new-item row at a list position gone.
                // A list taken after an empty one starts at its first row: Mono's list manager would stay at no row and fail on its Current.
                outer.CurrencyManager.MetaDataChanged += (s, e) => { if (outer.Count == 0) HoldNewItemRow(true); else if (outer.Position < 0) outer.Position = 0; };
                // A list of other rows (the loaded collection in place of the designer's type, whose own properties Mono's
                // binding source gives): the columns are bound again to the new rows' properties (an emptied list keeps its own), once
                // the grid's list is read again if it has fewer rows than the grid's position (Mono's DataGridView would move to the old one).
                outer.CurrencyManager.MetaDataChanged += (s, e) => { if (outer.Count > 0) { if (bindingSource.Position >= outer.Count) bindingSource.CurrencyManager.Refresh(); mainView?.RebuildColumns(); } };
                // And a list reloaded with fewer rows than this grid's position: the grid's list is read again (its position goes to a row still
                // there) before Mono's DataGridView moves to the old one.
                outer.CurrencyManager.CurrentChanged += (s, e) => { if (bindingSource.Position >= bindingSource.Count) bindingSource.CurrencyManager.Refresh(); };
                // And a row removed at or before the list's current row: this grid's list is read again (its current row moved) before
                // the grid is told of the removal, so the grid shows the list already and is not told again (told twice, Mono's
                // DataGridView dropped the row after it too, landed on its new-item row and started a blank row of its own in the list).
                outer.CurrencyManager.ListChanged += (s, e) => bindingSource.RaiseListChangedEvents = e.ListChangedType != ListChangedType.ItemDeleted || grid.Rows.Count - (grid.NewRowIndex < 0 ? 0 : 1) > outer.Count;
            }
            bindingSource.DataSource = dataSource ?? new ArrayList();
            if (!string.IsNullOrEmpty(dataMember))
            {
                bindingSource.DataMember = dataMember;
            }
            if (view != null)
            {
                view.OnDataSourceChanged();
            }
            grid.DataSource = bindingSource;
            if (view != null)
            {
                view.Rebinding = false;
                view.OnDataBound(focused);
            }
        }

        /// <summary>Reads the data source again and shows it.</summary>
        public void RefreshDataSource()
        {
            int focused = mainView == null ? InvalidRowHandle : mainView.FocusedRowHandle;
            bindingSource.ResetBindings(false);
            grid.Invalidate();
            if (mainView != null)
            {
                mainView.OnDataBound(focused);
            }
        }

        public void ForceInitialize()
        {
            if (mainView != null)
            {
                mainView.EnsureColumns();
            }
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
            if (initCount == 0 && mainView != null)
            {
                mainView.RebuildColumns();
            }
        }

        public void BeginUpdate()
        {
            grid.SuspendLayout();
        }

        public void EndUpdate()
        {
            grid.ResumeLayout();
            grid.Invalidate();
        }

        public BaseView GetViewAt(Point point)
        {
            // Always gives the main view, wherever the point is. DevExpress finds the view under
            // the point, including a detail view.
            return mainView;
        }

        public void ShowPrintPreview()
        {
            XtraPrinting.PrintHelper.ShowPreview(this);
        }

        public void ShowRibbonPrintPreview()
        {
            ShowPrintPreview();
        }

        public void Print()
        {
            XtraPrinting.PrintHelper.Print(this);
        }

        /// <summary>
        /// Writes HTML, not an Excel file; ExportToXlsx and ExportToPdf do the same. DevExpress
        /// writes real XLS, XLSX and PDF files.
        /// </summary>
        public void ExportToXls(string filePath)
        {
            Export.GridExporter.Write(this, filePath, Export.GridExportFormat.Html);
        }

        public void ExportToXlsx(string filePath)
        {
            Export.GridExporter.Write(this, filePath, Export.GridExportFormat.Html);
        }

        public void ExportToHtml(string filePath)
        {
            Export.GridExporter.Write(this, filePath, Export.GridExportFormat.Html);
        }

        public void ExportToText(string filePath)
        {
            Export.GridExporter.Write(this, filePath, Export.GridExportFormat.Text);
        }

        public void ExportToCsv(string filePath)
        {
            Export.GridExporter.Write(this, filePath, Export.GridExportFormat.Csv);
        }

        public void ExportToPdf(string filePath)
        {
            Export.GridExporter.Write(this, filePath, Export.GridExportFormat.Html);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            PerformLayout();
            if (mainView != null)
            {
                mainView.RebuildColumns();
            }
            if (newItemRowHeld)
            {
                BeginInvoke(new MethodInvoker(ReleaseNewItemRow));
            }
        }

        private void BuildNavigator()
        {
            navigatorPanel.Controls.Clear();
            foreach (NavigatorButton button in navigator.Buttons.All)
            {
                // Custom buttons are never shown here, though DevExpress shows them in its
                // navigator.
                if (!button.Visible || button.ButtonType == NavigatorButtonType.Custom)
                {
                    continue;
                }
                Button control = new Button();
                control.Width = 28;
                control.Height = 22;
                control.Text = NavigatorText(button.ButtonType);
                NavigatorButton pressed = button;
                control.Click += (s, e) => OnNavigatorClick(pressed);
                navigatorPanel.Controls.Add(control);
            }
        }

        private static string NavigatorText(NavigatorButtonType type)
        {
            switch (type)
            {
                case NavigatorButtonType.First: return "|<";
                case NavigatorButtonType.PrevPage: return "<<";
                case NavigatorButtonType.Prev: return "<";
                case NavigatorButtonType.Next: return ">";
                case NavigatorButtonType.NextPage: return ">>";
                case NavigatorButtonType.Last: return ">|";
                case NavigatorButtonType.Append: return "+";
                case NavigatorButtonType.Remove: return "-";
                case NavigatorButtonType.Edit: return "\u270E";
                case NavigatorButtonType.EndEdit: return "\u2713";
                case NavigatorButtonType.CancelEdit: return "\u00D7";
                default: return "?";
            }
        }

        private void OnNavigatorClick(NavigatorButton button)
        {
            if (navigator.RaiseButtonClick(this, button) || mainView == null)
            {
                return;
            }
            ColumnView view = mainView as ColumnView;
            switch (button.ButtonType)
            {
                case NavigatorButtonType.First: mainView.FocusedRowHandle = 0; break;
                case NavigatorButtonType.Last: mainView.FocusedRowHandle = mainView.RowCount - 1; break;
                case NavigatorButtonType.Prev: mainView.FocusedRowHandle = Math.Max(0, mainView.FocusedRowHandle - 1); break;
                case NavigatorButtonType.Next: mainView.FocusedRowHandle = Math.Min(mainView.RowCount - 1, mainView.FocusedRowHandle + 1); break;
                // A page is fixed at ten rows here. DevExpress moves by the number of rows visible
                // in the view.
                case NavigatorButtonType.PrevPage: mainView.FocusedRowHandle = Math.Max(0, mainView.FocusedRowHandle - 10); break;
                case NavigatorButtonType.NextPage: mainView.FocusedRowHandle = Math.Min(mainView.RowCount - 1, mainView.FocusedRowHandle + 10); break;
                case NavigatorButtonType.Append: if (view != null) view.AddNewRow(); break;
                case NavigatorButtonType.Remove: if (view != null) view.DeleteSelectedRows(); break;
                case NavigatorButtonType.EndEdit: if (view != null) view.UpdateCurrentRow(); break;
                case NavigatorButtonType.CancelEdit: if (view != null) view.CancelUpdateCurrentRow(); break;
            }
        }

        /// <summary>A DataGridView that lets the view paint rows and cells the way the code asks.</summary>
        internal class GridDataView : DataGridView
        {
            public GridDataView()
            {
                DoubleBuffered = true;
            }

            /// <summary>Adds the new row when a person enters the new-item row.</summary>
            internal Action AddNewRow;

            /// <summary>A person clicking into the new-item row adds the row through the view (once), and the cell entered
            /// is the new row's: Mono's own adding moves to the row it adds before it shows it, adds another and fails.
            /// A key (Enter, Tab, an arrow) leaving the last row ends its edit and stays there: a row it added would be saved empty.
            /// A ctrl- or shift-click keeps the rows selected, to which it adds the row clicked or the range to it.</summary>
            protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
            {
                if (throughMouseClick && MultiSelect && (ModifierKeys & (Keys.Control | Keys.Shift)) != 0 && rowIndex != NewRowIndex)
                {
                    return KeepSelection(() => base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick));
                }
                if (rowIndex < 0 || rowIndex != NewRowIndex || !(throughMouseClick || ContainsFocus) || AddNewRow == null)
                {
                    return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
                }
                if (!throughMouseClick)
                {
                    EndEdit();
                    return false;
                }
                AddNewRow();
                return rowIndex != NewRowIndex && base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }

            /// <summary>Moves the list's position and selects again the rows (or cells) selected before: Mono's DataGridView
            /// selects only the row a position change moves it to, and a binding source over another reads its list again
            /// when the other's position moves.</summary>
            internal bool KeepSelection(Func<bool> move)
            {
                List<Point> selected = new List<Point>();
                foreach (DataGridViewCell cell in SelectedCells)
                {
                    selected.Add(new Point(cell.ColumnIndex, cell.RowIndex));
                }
                bool moved = move();
                ClearSelection();
                foreach (Point cell in selected)
                {
                    if (cell.Y >= RowCount || cell.X >= ColumnCount)
                    {
                        continue;
                    }
                    if (SelectionMode == DataGridViewSelectionMode.CellSelect)
                    {
                        Rows[cell.Y].Cells[cell.X].Selected = true;
                    }
                    else
                    {
                        Rows[cell.Y].Selected = true;
                    }
                }
                return moved;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool TabStop { get; set; } = true;
        public DefaultBoolean AllowShowHide { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    /// <summary>A column of a view: the field it shows, its caption, width, order and editor.</summary>
    public class GridColumn : Component
    {
        private readonly OptionsColumn optionsColumn = new OptionsColumn();
        private readonly OptionsColumnFilter optionsFilter = new OptionsColumnFilter();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly AppearanceObject appearanceCell = new AppearanceObject();
        private readonly AppearanceObject appearanceHeader = new AppearanceObject();
        private string fieldName = string.Empty;
        private string caption = string.Empty;
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;
        private ColumnSortOrder sortOrder;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public int GroupIndex { get; set; } = -1;
        public FixedStyle Fixed { get; set; }
        public string UnboundExpression { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public Data.ColumnSortMode SortMode { get; set; }
        public Image Image { get; set; }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public OptionsColumnFilter OptionsFilter { get { return optionsFilter; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
        public GridSummaryItem SummaryItem { get; } = new GridSummaryItem();
        public ColumnView View { get; internal set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public int ColumnHandle { get { return AbsoluteIndex; } }
        public Type ColumnType { get; internal set; } = typeof(object);
        public bool ReadOnly { get { return optionsColumn.ReadOnly; } }
        public string CustomizationCaption { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Changed(); }
        }

        /// <summary>The caption, or the field name split into words when there is none.</summary>
        public string GetCaption()
        {
            if (!string.IsNullOrEmpty(caption))
            {
                return caption;
            }
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < fieldName.Length; i++)
            {
                if (i > 0 && char.IsUpper(fieldName[i]) && char.IsLower(fieldName[i - 1]))
                {
                    text.Append(' ');
                }
                text.Append(fieldName[i]);
            }
            return text.ToString();
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                {
                    return;
                }
                visible = value;
                if (value && visibleIndex < 0 && View != null)
                {
                    visibleIndex = View.Columns.NextVisibleIndex();
                }
                if (!value)
                {
                    visibleIndex = -1;
                }
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        public RepositoryItem RealColumnEdit { get { return columnEdit; } }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                sortOrder = value;
                if (View != null)
                {
                    View.ApplySort(this, value);
                }
            }
        }

        public int SortIndex { get; set; } = -1;

        public void BestFit()
        {
            if (View != null)
            {
                View.BestFitColumn(this);
            }
        }

        private void Changed()
        {
            if (View != null)
            {
                View.OnColumnChanged(this);
            }
        }

        public override string ToString()
        {
            return GetCaption();
        }
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object SummaryValue { get; set; }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        public GridColumnCollection(ColumnView view)
        {
            View = view;
        }

        public ColumnView View { get; private set; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        /// <summary>The column of a field name (or, failing that, of a column name). A name no column
        /// has (the program's column names come from StringTable, which gives placeholders) gives a
        /// column of that field name that belongs to no view, so that setting it up changes nothing.</summary>
        public GridColumn this[string fieldName]
        {
            // DevExpress gives null for a name that matches no column. This stub gives a detached
            // column instead.
            get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName) ?? new GridColumn { FieldName = fieldName }; }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in List)
            {
                if (string.Equals(column.FieldName, fieldName, StringComparison.Ordinal))
                {
                    return column;
                }
            }
            foreach (GridColumn column in List)
            {
                if (string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                {
                    return column;
                }
            }
            return null;
        }

        public GridColumn ColumnByName(string columnName)
        {
            foreach (GridColumn column in List)
            {
                if (column.Name == columnName)
                {
                    return column;
                }
            }
            return null;
        }

        public GridColumn Add()
        {
            GridColumn column = new GridColumn();
            Add(column);
            return column;
        }

        public void Add(GridColumn column)
        {
            List.Add(column);
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn column = new GridColumn();
            column.FieldName = fieldName;
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName)
        {
            GridColumn column = AddField(fieldName);
            column.Visible = true;
            return column;
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn column = AddVisible(fieldName);
            column.Caption = caption;
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                List.Add(column);
            }
        }

        public void Insert(int index, GridColumn column)
        {
            List.Insert(index, column);
        }

        public void Remove(GridColumn column)
        {
            List.Remove(column);
        }

        public bool Contains(GridColumn column)
        {
            return List.Contains(column);
        }

        public int IndexOf(GridColumn column)
        {
            return List.IndexOf(column);
        }

        internal int NextVisibleIndex()
        {
            int next = 0;
            foreach (GridColumn column in List)
            {
                next = Math.Max(next, column.VisibleIndex + 1);
            }
            return next;
        }

        public new IEnumerator<GridColumn> GetEnumerator()
        {
            foreach (GridColumn column in List)
            {
                yield return column;
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn column = (GridColumn)value;
            column.View = View;
            View.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            View.OnColumnsChanged();
        }

        protected override void OnClearComplete()
        {
            View.OnColumnsChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        public GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            base.AddRange(sortInfos);
            foreach (GridColumnSortInfo info in sortInfos)
            {
                info.Column.SortOrder = info.SortOrder;
            }
        }

        public new void Clear()
        {
            foreach (GridColumnSortInfo info in this)
            {
                if (info.Column != null)
                {
                    info.Column.SortIndex = -1;
                }
            }
            base.Clear();
        }

        public void ClearAndAddRange(GridColumnSortInfo[] sortInfos)
        {
            Clear();
            AddRange(sortInfos);
        }
    }

    public class LayoutViewColumn : GridColumn
    {
        public Views.Layout.LayoutViewField LayoutViewField { get; set; }
        public OptionsField OptionsField { get; } = new OptionsField();
    }

    public class OptionsField
    {
        public bool SortFilterButtonShowMode { get; set; }
    }

}

namespace DevExpress.Data
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
}
