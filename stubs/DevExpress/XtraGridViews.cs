// Stand-in for DevExpress (DevExpress.XtraGrid.Views.*): the views of a GridControl. A view turns its
// columns into the DataGridView's columns, reads and writes row and cell values through the bound list,
// keeps the focused and selected rows, and fires its events from the DataGridView's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn)
        {
            PrevFocusedColumn = prevFocusedColumn;
            FocusedColumn = focusedColumn;
        }

        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
        }

        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
            : base(cache, bounds, appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public object Cell { get; set; }
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetAction, object row)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            IsGetData = isGetAction;
            Row = row;
        }

        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData { get { return !IsGetData; } }
        public object Row { get; private set; }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; private set; }
    }

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row)
        {
        }

        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, Exception exception)
        {
            ErrorText = errorText;
            Exception = exception;
        }

        public string ErrorText { get; set; }
        public Exception Exception { get; private set; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
    }

    public delegate void GetNotInListValueEventHandler(object sender, GetNotInListValueEventArgs e);

    public class GetNotInListValueEventArgs : EventArgs
    {
        public GetNotInListValueEventArgs(GridColumn column, int rowHandle)
        {
            Column = column;
            RowHandle = rowHandle;
        }

        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        public object Value { get; set; }
    }

    /// <summary>A cell: a row handle and a column.</summary>
    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public class ViewAppearances
    {
        private readonly Dictionary<string, AppearanceObject> items = new Dictionary<string, AppearanceObject>();

        protected AppearanceObject Get(string name)
        {
            AppearanceObject appearance;
            if (!items.TryGetValue(name, out appearance))
            {
                appearance = new AppearanceObject();
                items[name] = appearance;
            }
            return appearance;
        }
    }

    public class ColumnViewAppearances : ViewAppearances
    {
        /// <summary>
        /// ApplyAppearance reads only Empty, Row, OddRow, FocusedRow, SelectedRow and HeaderPanel.
        /// Nothing in this file reads the rest, FocusedCell, GroupRow and FooterPanel among them,
        /// whereas the suite paints with each of them.
        /// </summary>
        public AppearanceObject Empty { get { return Get("Empty"); } }
        public AppearanceObject Row { get { return Get("Row"); } }
        public AppearanceObject EvenRow { get { return Get("EvenRow"); } }
        public AppearanceObject OddRow { get { return Get("OddRow"); } }
        public AppearanceObject FocusedRow { get { return Get("FocusedRow"); } }
        public AppearanceObject FocusedCell { get { return Get("FocusedCell"); } }
        public AppearanceObject SelectedRow { get { return Get("SelectedRow"); } }
        public AppearanceObject HideSelectionRow { get { return Get("HideSelectionRow"); } }
        public AppearanceObject HeaderPanel { get { return Get("HeaderPanel"); } }
        public AppearanceObject GroupPanel { get { return Get("GroupPanel"); } }
        public AppearanceObject GroupRow { get { return Get("GroupRow"); } }
        public AppearanceObject FooterPanel { get { return Get("FooterPanel"); } }
        public AppearanceObject ViewCaption { get { return Get("ViewCaption"); } }
        public AppearanceObject HorzLine { get { return Get("HorzLine"); } }
        public AppearanceObject VertLine { get { return Get("VertLine"); } }
        public AppearanceObject FilterPanel { get { return Get("FilterPanel"); } }
        public AppearanceObject Preview { get { return Get("Preview"); } }
        public AppearanceObject TopNewRow { get { return Get("TopNewRow"); } }
        public AppearanceObject DetailTip { get { return Get("DetailTip"); } }
        public AppearanceObject Card { get { return Get("Card"); } }
        public AppearanceObject CardCaption { get { return Get("CardCaption"); } }
        public AppearanceObject FieldCaption { get { return Get("FieldCaption"); } }
        public AppearanceObject FieldValue { get { return Get("FieldValue"); } }
    }

    public class ViewOptionsBase
    {
        internal Action Changed;

        protected void OnChanged()
        {
            Changed?.Invoke();
        }
    }

    public class ColumnViewOptionsBehavior : ViewOptionsBase
    {
        private bool editable = true;
        private bool readOnly;
        private bool allowAddRows = true;
        private bool allowDeleteRows = true;

        public bool Editable { get { return editable; } set { editable = value; OnChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        /// <summary>
        /// Setting DefaultBoolean.Default stores true, so the getter then returns True, not Default
        /// as the suite's option does.
        /// </summary>
        public DefaultBoolean AllowAddRows { get { return allowAddRows ? DefaultBoolean.True : DefaultBoolean.False; } set { allowAddRows = value != DefaultBoolean.False; OnChanged(); } }
        public DefaultBoolean AllowDeleteRows { get { return allowDeleteRows ? DefaultBoolean.True : DefaultBoolean.False; } set { allowDeleteRows = value != DefaultBoolean.False; OnChanged(); } }
        public EditorShowMode EditorShowMode { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowFixedGroups { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool CacheValuesOnRowUpdating { get; set; }
        public bool SmartVertScrollBar { get; set; }
    }

    public class ColumnViewOptionsSelection : ViewOptionsBase
    {
        private bool multiSelect;
        private GridMultiSelectMode multiSelectMode;

        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; OnChanged(); } }
        public GridMultiSelectMode MultiSelectMode { get { return multiSelectMode; } set { multiSelectMode = value; OnChanged(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class ColumnViewOptionsView : ViewOptionsBase
    {
        private bool showIndicator = true;
        private bool showColumnHeaders = true;
        private bool columnAutoWidth = true;
        private bool showHorzLines = true;
        private bool showVertLines = true;
        private bool rowAutoHeight;
        private bool showViewCaption;
        private NewItemRowPosition newItemRowPosition;

        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; OnChanged(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; OnChanged(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; OnChanged(); } }
        public bool ShowHorzLines { get { return showHorzLines; } set { showHorzLines = value; OnChanged(); } }
        public bool ShowVertLines { get { return showVertLines; } set { showVertLines = value; OnChanged(); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { rowAutoHeight = value; OnChanged(); } }
        public NewItemRowPosition NewItemRowPosition { get { return newItemRowPosition; } set { newItemRowPosition = value; OnChanged(); } }
        /// <summary>
        /// Nothing in this file reads ShowGroupPanel, ShowFooter, ShowAutoFilterRow, ShowPreview or
        /// ShowFilterPanel, whereas the suite shows those panels and rows when they are set.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowViewCaption { get { return showViewCaption; } set { showViewCaption = value; OnChanged(); } }
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowPreview { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowButtonMode { get; set; }
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowQuickCustomizeButton { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowFilterPanel { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool AutoWidth { get; set; }
        public bool ShowButtons { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowRootCategories { get; set; } = true;
        public bool AllowHotTrack { get; set; }
        public bool AllowItemSkinning { get; set; }
        public bool DrawItemBorders { get; set; }
        public bool AnimationType { get; set; }
        public Views.Layout.LayoutViewMode ViewMode { get; set; }
    }

    public class ColumnViewOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }

    public class ColumnViewOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableDetailToolTip { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public Grid.DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
        public bool AllowExpandEmptyDetails { get; set; }
    }

    public class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreLayout { get; set; } = true;
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }

    public class ColumnViewOptionsLayout
    {
        private readonly OptionsColumnLayout columns = new OptionsColumnLayout();

        public OptionsColumnLayout Columns { get { return columns; } }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
        public bool StoreAllOptions { get; set; }
    }

    public class ColumnViewOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool ShowAllTableValuesInFilterPopup { get; set; }
    }

    public class ColumnViewOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool UsePrintStyles { get; set; }
    }

    public class ViewFilter : List<object>
    {
    }

    /// <summary>The base of the views: the grid it shows in, its data and its row handles.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public const int InvalidRowHandle = GridControl.InvalidRowHandle;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;

        public string Name { get; set; }
        public string ViewCaption { get { return viewCaption; } set { viewCaption = value; ApplyOptions(); } }
        public string LevelName { get; set; }
        public object Tag { get; set; }
        private GridControl gridControl;
        private string viewCaption;

        /// <summary>The grid that shows the view; setting it makes the view the grid's main view when the grid has none.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
                else
                {
                    gridControl = value;
                }
            }
        }
        public bool IsFocusedView { get { return GridControl != null && GridControl.ContainsFocus; } }
        public BaseView ParentView { get { return null; } }
        public BaseView SourceView { get { return this; } }
        public object DataSource { get { return GridControl == null ? null : GridControl.DataSource; } }
        public bool IsDetailView { get { return false; } }
        /// <summary>
        /// Nothing in this file applies HorzScrollVisibility or VertScrollVisibility to the
        /// DataGridView, whereas the suite shows or hides its scroll bars by them.
        /// </summary>
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public int DetailHeight { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject AppearancePrint { get; } = new AppearanceObject();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();

        /// <summary>The DataGridView and the bound list, while this view is its grid's main view.</summary>
        protected internal DataGridView Grid { get { return gridControl == null || gridControl.MainView != this ? null : gridControl.Grid; } }
        protected internal BindingSource Binding { get { return gridControl == null || gridControl.MainView != this ? null : gridControl.Binding; } }

        /// <summary>True while the grid binds its data source again; focus changes then are not the person's.</summary>
        internal bool Rebinding { get; set; }

        internal void Attach(GridControl grid)
        {
            gridControl = grid;
            DataGridView dgv = grid.Grid;
            dgv.Click += (s, e) => Click?.Invoke(this, e);
            dgv.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            dgv.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            dgv.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            dgv.MouseMove += (s, e) => MouseMove?.Invoke(this, e);
            dgv.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            dgv.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
            dgv.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            dgv.GotFocus += (s, e) => GotFocus?.Invoke(this, e);
            dgv.LostFocus += (s, e) => LostFocus?.Invoke(this, e);
            OnAttached(dgv);
            RebuildColumns();
        }

        internal void Detach()
        {
            gridControl = null;
        }

        protected virtual void OnAttached(DataGridView grid)
        {
        }

        internal virtual void OnDataSourceChanged()
        {
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        internal virtual void OnDataBound(int focusedRowHandle)
        {
        }

        internal virtual void EnsureColumns()
        {
        }

        /// <summary>Makes the view ready before it is shown: its columns stand for the grid's data.</summary>
        public void ForceInitialize()
        {
            EnsureColumns();
        }

        internal virtual void RebuildColumns()
        {
        }

        internal virtual void ApplyOptions()
        {
        }

        protected void RaiseLayout()
        {
            Layout?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The number of rows the view shows.</summary>
        public virtual int RowCount { get { return Binding == null ? 0 : Binding.Count; } }
        public int DataRowCount { get { return RowCount; } }

        public abstract int FocusedRowHandle { get; set; }

        public virtual bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? Binding[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView view = GetRow(rowHandle) as DataRowView;
            return view == null ? null : view.Row;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(FocusedRowHandle);
        }

        /// <summary>The row's position in the data source itself (a DataTable's rows, a list).</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null)
            {
                return -1;
            }
            DataRowView view = row as DataRowView;
            if (view != null)
            {
                return view.Row.Table.Rows.IndexOf(view.Row);
            }
            IList list = SourceList();
            return list == null ? rowHandle : list.IndexOf(row);
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            if (Binding == null)
            {
                return InvalidRowHandle;
            }
            IList list = SourceList();
            object row = null;
            DataTable table = DataTableOf(GridControl == null ? null : GridControl.DataSource);
            if (table != null)
            {
                if (dataSourceIndex < 0 || dataSourceIndex >= table.Rows.Count)
                {
                    return InvalidRowHandle;
                }
                DataRow dataRow = table.Rows[dataSourceIndex];
                for (int i = 0; i < RowCount; i++)
                {
                    DataRowView view = Binding[i] as DataRowView;
                    if (view != null && view.Row == dataRow)
                    {
                        return i;
                    }
                }
                return InvalidRowHandle;
            }
            if (list != null && dataSourceIndex >= 0 && dataSourceIndex < list.Count)
            {
                row = list[dataSourceIndex];
                int index = Binding.IndexOf(row);
                return index < 0 ? InvalidRowHandle : index;
            }
            return IsValidRowHandle(dataSourceIndex) ? dataSourceIndex : InvalidRowHandle;
        }

        private IList SourceList()
        {
            object source = GridControl == null ? null : GridControl.DataSource;
            if (source is IListSource)
            {
                source = ((IListSource)source).GetList();
            }
            return source as IList;
        }

        private static DataTable DataTableOf(object source)
        {
            if (source is DataTable)
            {
                return (DataTable)source;
            }
            if (source is DataView)
            {
                return ((DataView)source).Table;
            }
            return null;
        }

        public virtual void RefreshData()
        {
            if (Binding != null)
            {
                int focused = FocusedRowHandle;
                Binding.ResetBindings(false);
                if (IsValidRowHandle(focused))
                {
                    FocusedRowHandle = focused;
                }
            }
        }

        public void RefreshRow(int rowHandle)
        {
            if (Binding != null && IsValidRowHandle(rowHandle))
            {
                Binding.ResetItem(rowHandle);
            }
        }

        public void Invalidate()
        {
            if (Grid != null)
            {
                Grid.Invalidate();
            }
        }

        public void InvalidateRows()
        {
            Invalidate();
        }

        public void InvalidateRow(int rowHandle)
        {
            if (Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count)
            {
                Grid.InvalidateRow(rowHandle);
            }
        }

        public void LayoutChanged()
        {
            RebuildColumns();
        }

        public virtual void BeginUpdate()
        {
        }

        public virtual void EndUpdate()
        {
            Invalidate();
        }

        public void BeginDataUpdate()
        {
            BeginUpdate();
        }

        public void EndDataUpdate()
        {
            EndUpdate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RebuildColumns();
        }

        public void Focus()
        {
            if (Grid != null)
            {
                Grid.Focus();
            }
        }

        public virtual BaseViewInfo GetViewInfo()
        {
            return new BaseViewInfo(this);
        }

        public virtual void SaveLayoutToXml(string xmlFile)
        {
        }

        public virtual void RestoreLayoutFromXml(string xmlFile)
        {
        }

        /// <summary>
        /// The options are ignored; the suite restores only the parts of the layout that they
        /// select.
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options)
        {
            RestoreLayoutFromXml(xmlFile);
        }

        public virtual void SaveLayoutToStream(Stream stream)
        {
        }

        public virtual void RestoreLayoutFromStream(Stream stream)
        {
        }

        public void ShowPrintPreview()
        {
            if (GridControl != null)
            {
                GridControl.ShowPrintPreview();
            }
        }

        public void Print()
        {
            if (GridControl != null)
            {
                GridControl.Print();
            }
        }

        public void ExportToXls(string filePath)
        {
            if (GridControl != null)
            {
                GridControl.ExportToXls(filePath);
            }
        }

        public void ExportToHtml(string filePath)
        {
            if (GridControl != null)
            {
                GridControl.ExportToHtml(filePath);
            }
        }

        public void ExportToText(string filePath)
        {
            if (GridControl != null)
            {
                GridControl.ExportToText(filePath);
            }
        }

        public void ExportToPdf(string filePath)
        {
            if (GridControl != null)
            {
                GridControl.ExportToPdf(filePath);
            }
        }
    }

    public class BaseViewInfo
    {
        public BaseViewInfo(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; private set; }
        public Rectangle Bounds { get { return View.GridControl == null ? Rectangle.Empty : View.GridControl.ClientRectangle; } }
    }

    /// <summary>A view with columns: the values of rows and cells, selection, editing and its events.</summary>
    public class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns;
        private readonly GridColumnSortInfoCollection sortInfo;
        private readonly ColumnViewAppearances appearance = new ColumnViewAppearances();
        private readonly ColumnViewAppearances paintAppearance = new ColumnViewAppearances();
        private readonly ColumnViewOptionsBehavior optionsBehavior = new ColumnViewOptionsBehavior();
        private readonly ColumnViewOptionsSelection optionsSelection = new ColumnViewOptionsSelection();
        private readonly ColumnViewOptionsView optionsView = new ColumnViewOptionsView();
        private readonly ViewFilter activeFilter = new ViewFilter();
        private int lastFocusedRow = InvalidRowHandle;
        private GridColumn lastFocusedColumn;
        private int dirtyRow = InvalidRowHandle;
        private int updateCount;
        private bool rebuilding;
        private BaseEdit activeEditor;
        private int editorRow;
        private GridColumn editorColumn;
        private readonly Label captionStrip = new Label { Dock = DockStyle.Top, TextAlign = ContentAlignment.MiddleCenter, Visible = false };

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event Data.SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event InitNewRowEventHandler InitNewRow;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler StartSorting;
        public event EventHandler EndSorting;
        public event EventHandler RowCountChanged;

        private int shownRowCount;

        /// <summary>Raises RowCountChanged when the number of rows differs from the one last told.</summary>
        private void OnRowCountChanged()
        {
            if (RowCount != shownRowCount)
            {
                shownRowCount = RowCount;
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler TopRowChanged;
        public event Data.CustomSummaryEventHandler CustomSummaryCalculate;
        public event GetNotInListValueEventHandler GetNotInListValue;

        public ColumnView()
        {
            columns = new GridColumnCollection(this);
            sortInfo = new GridColumnSortInfoCollection(this);
            optionsBehavior.Changed = ApplyOptions;
            optionsSelection.Changed = ApplyOptions;
            optionsView.Changed = ApplyOptions;
        }

        /// <summary>A view of the grid: its main view when the grid has none yet, else a view it holds (a detail level).</summary>
        public ColumnView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        public GridColumnCollection Columns { get { return columns; } }
        public GridColumnSortInfoCollection SortInfo { get { return sortInfo; } }
        public GridColumnSortInfoCollection GroupSummarySortInfo { get; } = new GridColumnSortInfoCollection(null);
        public ColumnViewAppearances Appearance { get { return appearance; } }
        public ColumnViewAppearances PaintAppearance { get { return paintAppearance; } }
        public ColumnViewOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public ColumnViewOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public ColumnViewOptionsView OptionsView { get { return optionsView; } }
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsDetail OptionsDetail { get; } = new ColumnViewOptionsDetail();
        public ColumnViewOptionsLayout OptionsLayout { get; } = new ColumnViewOptionsLayout();
        public ColumnViewOptionsMenu OptionsMenu { get; } = new ColumnViewOptionsMenu();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsPrint OptionsPrint { get; } = new ColumnViewOptionsPrint();
        public ViewFilter ActiveFilter { get { return activeFilter; } }
        /// <summary>
        /// Setting ActiveFilterString or ActiveFilterEnabled filters no rows in this view, and
        /// ActiveFilter is a plain list; in the suite the filter string limits the rows shown.
        /// </summary>
        public string ActiveFilterString { get; set; } = string.Empty;
        public bool ActiveFilterEnabled { get; set; } = true;
        public string VertScrollTipFieldName { get; set; }
        public string GroupFormat { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int FixedLineWidth { get; set; } = 2;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public BaseEdit ActiveEditor { get { return activeEditor; } }
        public bool IsEditing { get { return activeEditor != null || (Grid != null && Grid.IsCurrentCellInEditMode); } }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public object EditingValue { get { return activeEditor != null ? activeEditor.EditValue : Grid != null && Grid.EditingControl != null ? (object)Grid.EditingControl.Text : null; } set { if (activeEditor != null) activeEditor.EditValue = value; } }

        internal void OnColumnsChanged()
        {
            if (!rebuilding)
            {
                RebuildColumns();
            }
        }

        internal void OnColumnChanged(GridColumn column)
        {
            if (!rebuilding)
            {
                RebuildColumns();
            }
        }

        public override void BeginUpdate()
        {
            updateCount++;
        }

        public override void EndUpdate()
        {
            if (updateCount > 0)
            {
                updateCount--;
            }
            if (updateCount == 0)
            {
                RebuildColumns();
            }
        }

        public void BeginSort()
        {
            StartSorting?.Invoke(this, EventArgs.Empty);
        }

        public void EndSort()
        {
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        public void ClearSorting()
        {
            sortInfo.Clear();
            if (Binding != null && Binding.SupportsSorting)
            {
                Binding.RemoveSort();
            }
        }

        internal void ApplySort(GridColumn column, ColumnSortOrder order)
        {
            if (Binding == null || !Binding.SupportsSorting || string.IsNullOrEmpty(column.FieldName))
            {
                return;
            }
            try
            {
                Binding.Sort = order == ColumnSortOrder.None ? null : column.FieldName + (order == ColumnSortOrder.Descending ? " DESC" : " ASC");
            }
            catch (ArgumentException)
            {
            }
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Makes a column for each property of the data source's rows.</summary>
        public void PopulateColumns()
        {
            PopulateColumns(Binding == null ? null : Binding.GetItemProperties(null));
        }

        public void PopulateColumns(object dataSource)
        {
            BindingSource source = new BindingSource();
            source.DataSource = dataSource;
            PopulateColumns(source.GetItemProperties(null));
        }

        private void PopulateColumns(PropertyDescriptorCollection properties)
        {
            if (properties == null)
            {
                return;
            }
            rebuilding = true;
            try
            {
                columns.Clear();
                int index = 0;
                foreach (PropertyDescriptor property in properties)
                {
                    if (typeof(IList).IsAssignableFrom(property.PropertyType) && property.PropertyType != typeof(byte[]))
                    {
                        continue;
                    }
                    GridColumn column = CreateColumn();
                    column.FieldName = property.Name;
                    column.Caption = property.DisplayName;
                    column.Name = "col" + property.Name;
                    columns.Add(column);
                    column.VisibleIndex = index++;
                }
            }
            finally
            {
                rebuilding = false;
            }
            RebuildColumns();
        }

        protected virtual GridColumn CreateColumn()
        {
            return new GridColumn();
        }

        internal override void OnDataSourceChanged()
        {
            base.OnDataSourceChanged();
            if (columns.Count == 0 && optionsBehavior.AutoPopulateColumns)
            {
                PopulateColumns();
            }
        }

        internal override void OnDataBound(int focusedRowHandle)
        {
            RebuildColumns();
            OnRowCountChanged();
            if (IsValidRowHandle(focusedRowHandle))
            {
                FocusedRowHandle = focusedRowHandle;
            }
            int focused = FocusedRowHandle;
            if (focused != lastFocusedRow)
            {
                int previous = lastFocusedRow;
                lastFocusedRow = focused;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
            }
        }

        internal override void EnsureColumns()
        {
            if (columns.Count == 0)
            {
                PopulateColumns();
            }
        }

        /// <summary>Makes the DataGridView's columns from the view's visible columns.</summary>
        internal override void RebuildColumns()
        {
            DataGridView grid = Grid;
            if (grid == null || updateCount > 0 || rebuilding)
            {
                return;
            }
            rebuilding = true;
            try
            {
                CloseEditor();
                grid.Columns.Clear();
                PropertyDescriptorCollection properties = Binding.GetItemProperties(null);
                List<GridColumn> visible = columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                foreach (GridColumn column in visible)
                {
                    DataGridViewColumn gridColumn;
                    if (column.ColumnEdit is RepositoryItemCheckEdit)
                    {
                        DataGridViewCheckBoxColumn check = new DataGridViewCheckBoxColumn();
                        check.ThreeState = ((RepositoryItemCheckEdit)column.ColumnEdit).AllowGrayed;
                        gridColumn = check;
                    }
                    else if (column.ColumnEdit is RepositoryItemPictureEdit)
                    {
                        gridColumn = new DataGridViewImageColumn();
                    }
                    else
                    {
                        gridColumn = new DataGridViewTextBoxColumn();
                    }
                    PropertyDescriptor property = properties == null || string.IsNullOrEmpty(column.FieldName) ? null : properties.Find(column.FieldName, true);
                    if (property != null && column.UnboundType == UnboundColumnType.Bound)
                    {
                        gridColumn.DataPropertyName = property.Name;
                        column.ColumnType = property.PropertyType;
                        if (property.IsReadOnly)
                        {
                            gridColumn.ReadOnly = true;
                        }
                    }
                    gridColumn.Name = column.Name ?? column.FieldName;
                    gridColumn.HeaderText = column.GetCaption();
                    gridColumn.Width = Math.Max(gridColumn.MinimumWidth, column.Width);
                    gridColumn.ReadOnly |= !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || property == null && column.UnboundType == UnboundColumnType.Bound;
                    gridColumn.SortMode = column.OptionsColumn.AllowSort != DefaultBoolean.False && property != null ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    gridColumn.Tag = column;
                    gridColumn.ToolTipText = column.ToolTip;
                    gridColumn.Frozen = column.Fixed == FixedStyle.Left;
                    if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString) && !column.DisplayFormat.FormatString.Contains("{"))
                    {
                        gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                    }
                    column.AppearanceCell.ApplyTo(gridColumn.DefaultCellStyle);
                    grid.Columns.Add(gridColumn);
                }
                ApplyOptions();
            }
            finally
            {
                rebuilding = false;
            }
            RaiseLayout();
        }

        /// <summary>Shows the options and appearance that were set on the DataGridView, and the view's caption in a strip above its rows.</summary>
        internal override void ApplyOptions()
        {
            DataGridView grid = Grid;
            if (grid == null)
            {
                return;
            }
            DataGridViewSelectionMode mode = optionsSelection.MultiSelect && optionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            bool hasFrozen = false;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                hasFrozen |= column.Frozen;
            }
            if (grid.SelectionMode != mode)
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    if (mode == DataGridViewSelectionMode.FullRowSelect && column.SortMode == DataGridViewColumnSortMode.Automatic)
                    {
                        continue;
                    }
                }
                grid.SelectionMode = mode;
            }
            grid.MultiSelect = optionsSelection.MultiSelect;
            grid.ReadOnly = !optionsBehavior.Editable || optionsBehavior.ReadOnly;
            grid.EditMode = optionsBehavior.EditorShowMode == EditorShowMode.MouseDown || optionsBehavior.EditorShowMode == EditorShowMode.Click ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            grid.RowHeadersVisible = optionsView.ShowIndicator;
            grid.ColumnHeadersVisible = optionsView.ShowColumnHeaders;
            grid.AutoSizeColumnsMode = optionsView.ColumnAutoWidth && !hasFrozen ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.AutoSizeRowsMode = optionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            grid.CellBorderStyle = optionsView.ShowHorzLines && optionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single : optionsView.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal : optionsView.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            bool canAdd = optionsView.NewItemRowPosition != NewItemRowPosition.None && optionsBehavior.Editable && !optionsBehavior.ReadOnly && Binding != null && Binding.AllowNew;
            grid.AllowUserToAddRows = canAdd;
            grid.AllowUserToDeleteRows = optionsBehavior.AllowDeleteRows != DefaultBoolean.False && optionsBehavior.Editable && !optionsBehavior.ReadOnly;
            if (RowHeight > 0)
            {
                grid.RowTemplate.Height = RowHeight;
            }
            captionStrip.Text = ViewCaption;
            captionStrip.Visible = optionsView.ShowViewCaption && !string.IsNullOrEmpty(ViewCaption);
            if (captionStrip.Parent != GridControl)
            {
                GridControl.Controls.Add(captionStrip);
            }
            ApplyAppearance();
        }

        private void ApplyAppearance()
        {
            DataGridView grid = Grid;
            grid.BackgroundColor = appearance.Empty.BackColor.IsEmpty ? SystemColors.Window : appearance.Empty.BackColor;
            appearance.Row.ApplyTo(grid.DefaultCellStyle);
            // Only OddRow goes to the DataGridView's alternating rows. EvenRow is never applied,
            // though the suite paints even rows with it when EnableAppearanceEvenRow is set.
            if (optionsView.EnableAppearanceEvenRow || optionsView.EnableAppearanceOddRow)
            {
                appearance.OddRow.ApplyTo(grid.AlternatingRowsDefaultCellStyle);
            }
            if (!appearance.SelectedRow.BackColor.IsEmpty)
            {
                grid.DefaultCellStyle.SelectionBackColor = appearance.SelectedRow.BackColor;
            }
            else if (!appearance.FocusedRow.BackColor.IsEmpty)
            {
                grid.DefaultCellStyle.SelectionBackColor = appearance.FocusedRow.BackColor;
            }
            if (!appearance.SelectedRow.ForeColor.IsEmpty)
            {
                grid.DefaultCellStyle.SelectionForeColor = appearance.SelectedRow.ForeColor;
            }
            appearance.HeaderPanel.ApplyTo(grid.ColumnHeadersDefaultCellStyle);
            // PaintAppearance gets only these three colours and its other appearances stay empty,
            // unlike the suite, where it holds the appearances in force.
            paintAppearance.Empty.BackColor = grid.BackgroundColor;
            paintAppearance.Row.BackColor = grid.DefaultCellStyle.BackColor;
            paintAppearance.Row.ForeColor = grid.DefaultCellStyle.ForeColor;
        }

        protected override void OnAttached(DataGridView grid)
        {
            grid.CurrentCellChanged += OnCurrentCellChanged;
            // Each selection change is reported with CollectionChangeAction.Refresh and the
            // focused row, not with the row added to or removed from the selection as the suite
            // reports it.
            grid.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, FocusedRowHandle));
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CellEndEdit += (s, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
            grid.CellValidating += OnCellValidating;
            grid.CellValueChanged += OnCellValueChanged;
            grid.CurrentCellDirtyStateChanged += OnCurrentCellDirtyStateChanged;
            grid.RowValidating += OnRowValidating;
            grid.RowValidated += OnRowValidated;
            grid.UserAddedRow += (s, e) => InitNewRow?.Invoke(this, new InitNewRowEventArgs(Math.Max(0, e.Row.Index - 1)));
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            // The DataGridView's Scroll also fires on horizontal scrolling and on scrolls that
            // leave the top row in place. TopRowChanged therefore comes more often than in the
            // suite, which raises it only when the top row changes.
            grid.Scroll += (s, e) => TopRowChanged?.Invoke(this, EventArgs.Empty);
            // The DataGridView drops and makes its rows again while the columns are rebuilt; the
            // view's row count does not change then.
            grid.RowsAdded += (s, e) =>
            {
                if (!rebuilding)
                {
                    OnRowCountChanged();
                }
            };
            grid.RowsRemoved += (s, e) =>
            {
                if (!rebuilding)
                {
                    OnRowCountChanged();
                }
            };
            // A sort from a header click raises EndSorting alone, since StartSorting is raised
            // only from BeginSort; the suite raises both around every sort.
            grid.Sorted += (s, e) => EndSorting?.Invoke(this, EventArgs.Empty);
            grid.DataError += (s, e) =>
            {
                if (InvalidRowException != null)
                {
                    // Nothing reads back the ExceptionMode, ErrorText or WindowCaption that a
                    // handler sets. In the suite the handler's ExceptionMode decides whether a
                    // message is shown, the exception is thrown or nothing is done.
                    InvalidRowException(this, new InvalidRowExceptionEventArgs(e.Exception == null ? string.Empty : e.Exception.Message, e.Exception));
                }
            };
            grid.ColumnWidthChanged += (s, e) =>
            {
                GridColumn column = e.Column.Tag as GridColumn;
                if (column != null && !rebuilding)
                {
                    rebuilding = true;
                    column.Width = e.Column.Width;
                    rebuilding = false;
                }
            };
            grid.ColumnDisplayIndexChanged += (s, e) =>
            {
                GridColumn column = e.Column.Tag as GridColumn;
                if (column != null && !rebuilding)
                {
                    rebuilding = true;
                    column.VisibleIndex = e.Column.DisplayIndex;
                    rebuilding = false;
                }
            };
            grid.Enter += (s, e) => ApplyOptions();
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (rebuilding || Rebinding)
            {
                return;
            }
            int focused = FocusedRowHandle;
            // An in-place editor left for another cell (Mono tells it no Leave, and Tab moves the grid's cell) posts and closes.
            if (activeEditor != null && (editorRow != focused || editorColumn != FocusedColumn))
            {
                PostEditor();
                CloseEditor();
                Grid.Focus();
            }
            if (focused != lastFocusedRow)
            {
                int previous = lastFocusedRow;
                lastFocusedRow = focused;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
            }
            GridColumn column = FocusedColumn;
            if (column != lastFocusedColumn)
            {
                GridColumn previous = lastFocusedColumn;
                lastFocusedColumn = column;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(previous, column));
            }
        }

        /// <summary>Before editing: the code may cancel; a column with its own editor edits in that editor, over the cell.</summary>
        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            CancelEventArgs showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel)
            {
                e.Cancel = true;
                return;
            }
            GridColumn column = ColumnAt(e.ColumnIndex);
            RepositoryItem item = GetRowCellRepositoryItem(e.RowIndex, column, true);
            // A number, or a link whose text may be typed, is typed into the cell's own text box, which takes the key that began the edit.
            if (item != null && !(item is RepositoryItemCheckEdit) && !(item is RepositoryItemPictureEdit) && !(item is RepositoryItemSpinEdit)
                && !(item is RepositoryItemHyperLinkEdit && ((RepositoryItemHyperLinkEdit)item).TextEditStyle == TextEditStyles.Standard) && e.RowIndex < RowCount)
            {
                e.Cancel = true;
                ShowInplaceEditor(e.RowIndex, column, item);
                return;
            }
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        private RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column, bool forEditing)
        {
            if (column == null)
            {
                return null;
            }
            CustomRowCellEditEventArgs args = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, args);
            if (forEditing)
            {
                CustomRowCellEditForEditing?.Invoke(this, args);
            }
            return args.RepositoryItem;
        }

        private void ShowInplaceEditor(int rowHandle, GridColumn column, RepositoryItem item)
        {
            DataGridView grid = Grid;
            BaseEdit editor = item.CreateEditor();
            editor.InplaceType = true;
            Rectangle bounds = grid.GetCellDisplayRectangle(grid.Columns.IndexOf(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == column)), rowHandle, false);
            editor.Bounds = bounds;
            editor.EditValue = GetRowCellValue(rowHandle, column);
            editor.IsModified = false;
            activeEditor = editor;
            editorRow = rowHandle;
            editorColumn = column;
            grid.Controls.Add(editor);
            editor.Focus();
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    PostEditor();
                    CloseEditor();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    HideEditor();
                    e.Handled = true;
                }
            };
            editor.Leave += (s, e) =>
            {
                if (activeEditor == editor && !(editor is PopupBaseEdit && ((PopupBaseEdit)editor).IsPopupOpen))
                {
                    PostEditor();
                    CloseEditor();
                }
            };
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Writes the in-place editor's value to the cell.</summary>
        public bool PostEditor()
        {
            if (activeEditor != null)
            {
                if (!activeEditor.IsModified)
                {
                    return true;
                }
                BaseContainerValidateEditorEventArgs validate = new BaseContainerValidateEditorEventArgs(activeEditor.EditValue);
                ValidatingEditor?.Invoke(this, validate);
                if (!validate.Valid)
                {
                    activeEditor.ErrorText = validate.ErrorText;
                    return false;
                }
                activeEditor.IsModified = false;
                SetRowCellValue(editorRow, editorColumn, validate.Value);
                return true;
            }
            return Grid == null || Grid.EndEdit();
        }

        public void CloseEditor()
        {
            if (activeEditor != null)
            {
                BaseEdit editor = activeEditor;
                activeEditor = null;
                if (editor.Parent != null)
                {
                    editor.Parent.Controls.Remove(editor);
                }
                editor.Dispose();
                HiddenEditor?.Invoke(this, EventArgs.Empty);
                return;
            }
            if (Grid != null && Grid.IsCurrentCellInEditMode)
            {
                Grid.EndEdit();
            }
        }

        public void HideEditor()
        {
            if (activeEditor != null)
            {
                activeEditor.IsModified = false;
                CloseEditor();
                return;
            }
            if (Grid != null)
            {
                Grid.CancelEdit();
            }
        }

        public void ShowEditor()
        {
            if (Grid != null && Grid.CurrentCell != null)
            {
                Grid.BeginEdit(true);
            }
        }

        public void ShowEditorByMouse()
        {
            ShowEditor();
        }

        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (ValidatingEditor == null || !Grid.IsCurrentCellInEditMode)
            {
                return;
            }
            BaseContainerValidateEditorEventArgs validate = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
            ValidatingEditor(this, validate);
            if (!validate.Valid)
            {
                e.Cancel = true;
                Grid.Rows[e.RowIndex].ErrorText = validate.ErrorText;
            }
            else if (e.RowIndex < Grid.Rows.Count)
            {
                Grid.Rows[e.RowIndex].ErrorText = string.Empty;
            }
        }

        private void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView grid = Grid;
            if (grid.CurrentCell is DataGridViewCheckBoxCell && grid.IsCurrentCellDirty)
            {
                // A check box's value counts at once, as the suite's check column does.
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (grid.CurrentCell != null && grid.IsCurrentCellDirty && CellValueChanging != null)
            {
                object value = grid.EditingControl != null ? (object)grid.EditingControl.Text : grid.CurrentCell.EditedFormattedValue;
                CellValueChanging(this, new CellValueChangedEventArgs(grid.CurrentCell.RowIndex, ColumnAt(grid.CurrentCell.ColumnIndex), value));
            }
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (rebuilding || e.RowIndex < 0)
            {
                return;
            }
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null)
            {
                return;
            }
            dirtyRow = e.RowIndex;
            // A number typed into a spin column keeps within its editor's limits, as the spin editor keeps it.
            RepositoryItemSpinEdit spin = column.ColumnEdit as RepositoryItemSpinEdit;
            decimal typed;
            if (spin != null && (spin.MinValue != 0m || spin.MaxValue != 0m) && decimal.TryParse(Convert.ToString(GetRowCellValue(e.RowIndex, column)), out typed) && (typed < spin.MinValue || typed > Math.Max(spin.MinValue, spin.MaxValue)))
            {
                SetRowCellValue(e.RowIndex, column, Math.Min(Math.Max(typed, spin.MinValue), Math.Max(spin.MinValue, spin.MaxValue)));
            }
            if (column.UnboundType != UnboundColumnType.Bound || string.IsNullOrEmpty(Grid.Columns[e.ColumnIndex].DataPropertyName))
            {
                object value = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(e.RowIndex), value, false, GetRow(e.RowIndex)));
            }
            CellValueChangedEventArgs changed = new CellValueChangedEventArgs(e.RowIndex, column, GetRowCellValue(e.RowIndex, column));
            // A person's edit is told once it is committed: a handler that resets the rows while the grid still
            // commits it would have it committed again, without end.
            if (Grid.IsCurrentCellInEditMode && Grid.IsHandleCreated)
                Grid.BeginInvoke(new Action(() => CellValueChanged?.Invoke(this, changed)));
            else
                CellValueChanged?.Invoke(this, changed);
        }

        private void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dirtyRow != e.RowIndex || ValidateRow == null || !IsValidRowHandle(e.RowIndex))
            {
                return;
            }
            ValidateRowEventArgs validate = new ValidateRowEventArgs(e.RowIndex, GetRow(e.RowIndex));
            ValidateRow(this, validate);
            if (!validate.Valid)
            {
                // A failed ValidateRow here cancels the move and shows ErrorText on the row
                // header. The suite then also raises InvalidRowException, which this method never
                // does.
                e.Cancel = true;
                Grid.Rows[e.RowIndex].ErrorText = validate.ErrorText;
            }
            else
            {
                Grid.Rows[e.RowIndex].ErrorText = string.Empty;
            }
        }

        private void OnRowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dirtyRow == e.RowIndex)
            {
                dirtyRow = InvalidRowHandle;
                RowUpdated?.Invoke(this, new RowObjectEventArgs(e.RowIndex, GetRow(e.RowIndex)));
            }
        }

        private static readonly Image emptyCellImage = new Bitmap(1, 1);
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<byte[], Image> cellImages = new System.Runtime.CompilerServices.ConditionalWeakTable<byte[], Image>();

        /// <summary>The picture of an image cell: an image as it is, the bytes of a stored picture read
        /// once, and anything else (no picture, unreadable bytes) an empty image.</summary>
        private static Image CellImage(object value)
        {
            Image image = value as Image;
            if (image != null)
            {
                return image;
            }
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0)
            {
                return emptyCellImage;
            }
            return cellImages.GetValue(bytes, b =>
            {
                try
                {
                    return Image.FromStream(new MemoryStream(b));
                }
                catch (ArgumentException)
                {
                    return emptyCellImage;
                }
            });
        }

        /// <summary>The text of each cell: the editor's display text, the display format, the code's own text, unbound values and colour rules.</summary>
        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= RowCount)
            {
                return;
            }
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null)
            {
                return;
            }
            DataGridViewColumn gridColumn = Grid.Columns[e.ColumnIndex];
            if (string.IsNullOrEmpty(gridColumn.DataPropertyName))
            {
                e.Value = GetUnboundValue(e.RowIndex, column);
            }
            RepositoryItem item = GetRowCellRepositoryItem(e.RowIndex, column, false);
            if (!(gridColumn is DataGridViewCheckBoxColumn) && !(gridColumn is DataGridViewImageColumn))
            {
                string text = item != null ? item.GetDisplayText(e.Value) : column.DisplayFormat.GetDisplayText(e.Value);
                if (CustomColumnDisplayText != null)
                {
                    CustomColumnDisplayTextEventArgs display = new CustomColumnDisplayTextEventArgs(column, e.Value, text, GetDataSourceRowIndex(e.RowIndex));
                    CustomColumnDisplayText(this, display);
                    text = display.DisplayText;
                }
                e.Value = text;
                e.FormattingApplied = true;
            }
            else if (gridColumn is DataGridViewCheckBoxColumn && item is RepositoryItemCheckEdit)
            {
                CheckState state = ((RepositoryItemCheckEdit)item).GetCheckState(e.Value);
                e.Value = ((DataGridViewCheckBoxColumn)gridColumn).ThreeState ? (object)state : state == CheckState.Checked;
                e.FormattingApplied = true;
            }
            else if (gridColumn is DataGridViewImageColumn)
            {
                e.Value = CellImage(e.Value);
                e.FormattingApplied = true;
            }
            foreach (StyleFormatCondition condition in FormatConditions)
            {
                if (condition.Column == null || (!condition.ApplyToRow && condition.Column != column))
                {
                    continue;
                }
                if (condition.IsFit(GetRowCellValue(e.RowIndex, condition.Column)))
                {
                    condition.Appearance.ApplyTo(e.CellStyle);
                }
            }
            OnCellStyle(e.RowIndex, column, e.CellStyle);
        }

        protected virtual void OnCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
        }

        private object GetUnboundValue(int rowHandle, GridColumn column)
        {
            CustomColumnDataEventArgs args = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), null, true, GetRow(rowHandle));
            CustomUnboundColumnData?.Invoke(this, args);
            return args.Value;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && CustomDrawCell != null && e.RowIndex < RowCount)
            {
                GridColumn column = ColumnAt(e.ColumnIndex);
                AppearanceObject appearance = new AppearanceObject();
                appearance.BackColor = e.CellStyle.BackColor;
                appearance.ForeColor = e.CellStyle.ForeColor;
                appearance.Font = e.CellStyle.Font;
                RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, appearance, e.RowIndex, column, GetRowCellValue(e.RowIndex, column), Convert.ToString(e.FormattedValue));
                CustomDrawCell(this, args);
                // Changes a handler makes to e.Appearance or e.DisplayText are not read back. When
                // Handled stays false, the DataGridView paints the cell with its own style and
                // text, whereas the suite paints it with the changed appearance and text.
                e.Handled = args.Handled;
                return;
            }
            OnCustomPaint(e);
        }

        protected virtual void OnCustomPaint(DataGridViewCellPaintingEventArgs e)
        {
        }

        internal GridColumn ColumnAt(int gridColumnIndex)
        {
            if (Grid == null || gridColumnIndex < 0 || gridColumnIndex >= Grid.Columns.Count)
            {
                return null;
            }
            return Grid.Columns[gridColumnIndex].Tag as GridColumn;
        }

        internal int GridIndexOf(GridColumn column)
        {
            if (Grid == null || column == null)
            {
                return -1;
            }
            for (int i = 0; i < Grid.Columns.Count; i++)
            {
                if (Grid.Columns[i].Tag == column)
                {
                    return i;
                }
            }
            return -1;
        }

        public override int FocusedRowHandle
        {
            get
            {
                DataGridView grid = Grid;
                if (grid == null)
                {
                    return InvalidRowHandle;
                }
                if (grid.CurrentCell != null)
                {
                    int row = grid.CurrentCell.RowIndex;
                    return row < RowCount ? row : GridControl.NewItemRowHandle;
                }
                if (grid.Columns.Count == 0 && Binding.Count > 0)
                {
                    return Binding.Position;
                }
                return InvalidRowHandle;
            }
            set
            {
                DataGridView grid = Grid;
                if (grid == null || !IsValidRowHandle(value))
                {
                    return;
                }
                Binding.Position = value;
                int columnIndex = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : FirstVisibleGridColumn();
                if (columnIndex >= 0 && value < grid.Rows.Count)
                {
                    try
                    {
                        grid.CurrentCell = grid.Rows[value].Cells[columnIndex];
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
                OnCurrentCellChanged(grid, EventArgs.Empty);
            }
        }

        private int FirstVisibleGridColumn()
        {
            foreach (DataGridViewColumn column in Grid.Columns)
            {
                if (column.Visible)
                {
                    return column.Index;
                }
            }
            return -1;
        }

        public GridColumn FocusedColumn
        {
            get { return Grid == null || Grid.CurrentCell == null ? null : ColumnAt(Grid.CurrentCell.ColumnIndex); }
            set
            {
                int index = GridIndexOf(value);
                if (index >= 0 && Grid.CurrentCell != null)
                {
                    Grid.CurrentCell = Grid.Rows[Grid.CurrentCell.RowIndex].Cells[index];
                }
            }
        }

        public object FocusedValue
        {
            get { return GetFocusedRowCellValue(FocusedColumn); }
            set { SetFocusedValue(value); }
        }

        public int TopRowIndex
        {
            get { return Grid == null ? 0 : Math.Max(0, Grid.FirstDisplayedScrollingRowIndex); }
            set
            {
                if (Grid != null && value >= 0 && value < Grid.Rows.Count)
                {
                    Grid.FirstDisplayedScrollingRowIndex = value;
                }
            }
        }

        /// <summary>The value of a cell: the bound property of the row, or the unbound column's value.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null || !IsValidRowHandle(rowHandle))
            {
                return null;
            }
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                return GetUnboundValue(rowHandle, column);
            }
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            PropertyDescriptor property = FindProperty(row, fieldName);
            if (property == null)
            {
                GridColumn column = columns.ColumnByFieldName(fieldName);
                return column != null && column.UnboundType != UnboundColumnType.Bound ? GetUnboundValue(rowHandle, column) : null;
            }
            return property.GetValue(row);
        }

        private PropertyDescriptor FindProperty(object row, string fieldName)
        {
            PropertyDescriptorCollection properties = Binding.GetItemProperties(null);
            PropertyDescriptor property = properties == null ? null : properties.Find(fieldName, true);
            return property ?? TypeDescriptor.GetProperties(row).Find(fieldName, true);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null)
            {
                return string.Empty;
            }
            object value = GetRowCellValue(rowHandle, column);
            RepositoryItem item = GetRowCellRepositoryItem(rowHandle, column, false);
            string text = item != null ? item.GetDisplayText(value) : column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs display = new CustomColumnDisplayTextEventArgs(column, value, text, GetDataSourceRowIndex(rowHandle));
                CustomColumnDisplayText(this, display);
                text = display.DisplayText;
            }
            return text ?? string.Empty;
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellDisplayText(rowHandle, column) : Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(FocusedRowHandle, column);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(FocusedRowHandle, fieldName);
        }

        public string GetFocusedRowCellDisplayText(GridColumn column)
        {
            return GetRowCellDisplayText(FocusedRowHandle, column);
        }

        public string GetFocusedRowCellDisplayText(string fieldName)
        {
            return GetRowCellDisplayText(FocusedRowHandle, fieldName);
        }

        public string GetFocusedDisplayText()
        {
            return GetRowCellDisplayText(FocusedRowHandle, FocusedColumn);
        }

        /// <summary>Writes a cell's value into the row (converted to the property's type) and fires CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle))
            {
                return;
            }
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), value, false, GetRow(rowHandle)));
            }
            else
            {
                object row = GetRow(rowHandle);
                PropertyDescriptor property = FindProperty(row, column.FieldName);
                if (property == null || property.IsReadOnly)
                {
                    return;
                }
                property.SetValue(row, ConvertValue(value, property.PropertyType, row is DataRowView));
                DataRowView view = row as DataRowView;
                if (view != null && view.IsEdit)
                {
                    view.EndEdit();
                }
            }
            dirtyRow = rowHandle;
            InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = columns.ColumnByFieldName(fieldName);
            if (column == null)
            {
                column = new GridColumn();
                column.FieldName = fieldName;
            }
            SetRowCellValue(rowHandle, column, value);
        }

        private static object ConvertValue(object value, Type type, bool dataRow)
        {
            if (value == null || value == DBNull.Value)
            {
                return dataRow ? DBNull.Value : null;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            try
            {
                if (target.IsEnum)
                {
                    return value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, value);
                }
                if (value is string && ((string)value).Length == 0 && target != typeof(string))
                {
                    return dataRow ? DBNull.Value : null;
                }
                return Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return value;
            }
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(FocusedRowHandle, column, value);
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(FocusedRowHandle, fieldName, value);
        }

        public void SetFocusedValue(object value)
        {
            if (activeEditor != null)
            {
                activeEditor.EditValue = value;
                return;
            }
            SetRowCellValue(FocusedRowHandle, FocusedColumn, value);
        }

        /// <summary>The selected rows (the focused row when nothing else is selected), in order.</summary>
        public int[] GetSelectedRows()
        {
            DataGridView grid = Grid;
            if (grid == null)
            {
                return new int[0];
            }
            SortedSet<int> rows = new SortedSet<int>();
            if (optionsSelection.MultiSelect)
            {
                if (grid.SelectionMode == DataGridViewSelectionMode.CellSelect)
                {
                    foreach (DataGridViewCell cell in grid.SelectedCells)
                    {
                        rows.Add(cell.RowIndex);
                    }
                }
                else
                {
                    foreach (DataGridViewRow row in grid.SelectedRows)
                    {
                        rows.Add(row.Index);
                    }
                }
            }
            rows.RemoveWhere(row => !IsValidRowHandle(row));
            if (rows.Count == 0 && IsValidRowHandle(FocusedRowHandle))
            {
                rows.Add(FocusedRowHandle);
            }
            return rows.ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public bool IsRowSelected(int rowHandle)
        {
            return Array.IndexOf(GetSelectedRows(), rowHandle) >= 0;
        }

        public void SelectRow(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count)
            {
                return;
            }
            if (grid.SelectionMode == DataGridViewSelectionMode.CellSelect)
            {
                foreach (DataGridViewCell cell in grid.Rows[rowHandle].Cells)
                {
                    cell.Selected = true;
                }
            }
            else
            {
                grid.Rows[rowHandle].Selected = true;
            }
        }

        public void UnselectRow(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count)
            {
                return;
            }
            grid.Rows[rowHandle].Selected = false;
            foreach (DataGridViewCell cell in grid.Rows[rowHandle].Cells)
            {
                cell.Selected = false;
            }
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int row = Math.Min(startRowHandle, endRowHandle); row <= Math.Max(startRowHandle, endRowHandle); row++)
            {
                SelectRow(row);
            }
        }

        public void ClearSelection()
        {
            if (Grid != null)
            {
                Grid.ClearSelection();
            }
        }

        public void SelectAll()
        {
            if (Grid != null && optionsSelection.MultiSelect)
            {
                Grid.SelectAll();
            }
        }

        public void InvertRowSelection(int rowHandle)
        {
            if (IsRowSelected(rowHandle))
            {
                UnselectRow(rowHandle);
            }
            else
            {
                SelectRow(rowHandle);
            }
        }

        /// <summary>
        /// BeginSelection and EndSelection are empty here, so SelectionChanged still fires for each
        /// row selected between them; in the suite BeginSelection holds those events back until
        /// EndSelection.
        /// </summary>
        public void BeginSelection()
        {
        }

        public void EndSelection()
        {
        }

        public void MoveFirst()
        {
            FocusedRowHandle = 0;
        }

        public void MoveLast()
        {
            FocusedRowHandle = RowCount - 1;
        }

        public void MoveNext()
        {
            FocusedRowHandle = Math.Min(RowCount - 1, FocusedRowHandle + 1);
        }

        public void MovePrev()
        {
            FocusedRowHandle = Math.Max(0, FocusedRowHandle - 1);
        }

        public void MoveBy(int delta)
        {
            FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, FocusedRowHandle + delta));
        }

        /// <summary>Adds a row to the data source, focuses it and fires InitNewRow.</summary>
        public void AddNewRow()
        {
            if (Binding == null || !Binding.AllowNew)
            {
                return;
            }
            // Mono's DataGridView takes a list growing under its new-item row for a person entering that row,
            // adds a second row and fails; the new-item row is left out while the row is added.
            bool newItemRow = Grid.AllowUserToAddRows;
            Grid.AllowUserToAddRows = false;
            Binding.AddNew();
            Grid.AllowUserToAddRows = newItemRow;
            int handle = Binding.Count - 1;
            FocusedRowHandle = handle;
            dirtyRow = handle;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(handle));
        }

        public bool UpdateCurrentRow()
        {
            PostEditor();
            if (Grid != null)
            {
                Grid.EndEdit();
            }
            if (Binding != null)
            {
                Binding.EndEdit();
            }
            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            HideEditor();
            if (Binding != null)
            {
                // Mono's DataGridView, left on the row, keeps the new row in the list and its cell on a row gone.
                Grid.CurrentCell = null;
                Binding.CancelEdit();
            }
        }

        public void DeleteRow(int rowHandle)
        {
            if (Binding != null && IsValidRowHandle(rowHandle))
            {
                // Mono's grid moves its cell from a last row removed onto the new-item row, and no click takes it off
                // again: the row before (or none) is focused first.
                if (rowHandle == RowCount - 1 && rowHandle > 0)
                {
                    FocusedRowHandle = rowHandle - 1;
                }
                else if (rowHandle == RowCount - 1 && Grid != null)
                {
                    Grid.CurrentCell = null;
                }
                Binding.RemoveAt(rowHandle);
            }
        }

        public void DeleteSelectedRows()
        {
            int[] rows = GetSelectedRows();
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                DeleteRow(rows[i]);
            }
        }

        public void MakeRowVisible(int rowHandle)
        {
            MakeRowVisible(rowHandle, false);
        }

        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            // The invalidate argument is ignored, whereas the suite repaints the row when it is
            // true.
            DataGridView grid = Grid;
            if (grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count && !grid.Rows[rowHandle].Displayed)
            {
                grid.FirstDisplayedScrollingRowIndex = rowHandle;
            }
        }

        public void MakeColumnVisible(GridColumn column)
        {
            int index = GridIndexOf(column);
            if (index >= 0 && !Grid.Columns[index].Frozen)
            {
                Grid.FirstDisplayedScrollingColumnIndex = index;
            }
        }

        public void InvalidateRowCell(int rowHandle, GridColumn column)
        {
            int index = GridIndexOf(column);
            if (index >= 0 && rowHandle >= 0 && rowHandle < Grid.Rows.Count)
            {
                Grid.InvalidateCell(index, rowHandle);
            }
        }

        public void RefreshRowCell(int rowHandle, GridColumn column)
        {
            InvalidateRowCell(rowHandle, column);
        }

        public void SelectCell(int rowHandle, GridColumn column)
        {
            int index = GridIndexOf(column);
            if (index >= 0 && rowHandle >= 0 && rowHandle < Grid.Rows.Count)
            {
                Grid.Rows[rowHandle].Cells[index].Selected = true;
            }
        }

        public void UnselectCell(int rowHandle, GridColumn column)
        {
            int index = GridIndexOf(column);
            if (index >= 0 && rowHandle >= 0 && rowHandle < Grid.Rows.Count)
            {
                Grid.Rows[rowHandle].Cells[index].Selected = false;
            }
        }

        /// <summary>The selected cells in row order, then in column order.</summary>
        public GridCell[] GetSelectedCells()
        {
            DataGridView grid = Grid;
            if (grid == null)
            {
                return new GridCell[0];
            }
            List<DataGridViewCell> cells = new List<DataGridViewCell>();
            foreach (DataGridViewCell cell in grid.SelectedCells)
            {
                if (IsValidRowHandle(cell.RowIndex))
                {
                    cells.Add(cell);
                }
            }
            if (cells.Count == 0 && grid.CurrentCell != null && IsValidRowHandle(grid.CurrentCell.RowIndex))
            {
                cells.Add(grid.CurrentCell);
            }
            return cells.OrderBy(c => c.RowIndex).ThenBy(c => c.OwningColumn.DisplayIndex).Select(c => new GridCell(c.RowIndex, ColumnAt(c.ColumnIndex))).ToArray();
        }

        public GridCell[] GetSelectedCells(int rowHandle)
        {
            return GetSelectedCells().Where(c => c.RowHandle == rowHandle).ToArray();
        }

        public void BestFitColumns()
        {
            if (Grid != null)
            {
                Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
        }

        internal void BestFitColumn(GridColumn column)
        {
            int index = GridIndexOf(column);
            if (index >= 0)
            {
                Grid.AutoResizeColumn(index, DataGridViewAutoSizeColumnMode.AllCells);
            }
        }

        public void ClearColumnsFilter()
        {
            ActiveFilterString = string.Empty;
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        public GridColumn GetVisibleColumn(int visibleIndex)
        {
            return columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ElementAtOrDefault(visibleIndex);
        }

        public int GetVisibleIndex(int rowHandle)
        {
            return rowHandle;
        }

        public int GetVisibleRowHandle(int visibleIndex)
        {
            return IsValidRowHandle(visibleIndex) ? visibleIndex : InvalidRowHandle;
        }

        public int GetNextVisibleRow(int visibleIndex)
        {
            return visibleIndex + 1 < RowCount ? visibleIndex + 1 : InvalidRowHandle;
        }

        public Export.BaseExportLink CreateExportLink(XtraExport.IExportProvider provider)
        {
            return new Export.GridViewExportLink(this, provider);
        }

        /// <summary>Runs the code's summary calculation over the rows.</summary>
        internal object CalculateCustomSummary(GridColumn column)
        {
            CustomSummaryEventArgs e = new CustomSummaryEventArgs();
            e.SummaryProcess = CustomSummaryProcess.Start;
            CustomSummaryCalculate?.Invoke(this, e);
            for (int i = 0; i < RowCount; i++)
            {
                e.SummaryProcess = CustomSummaryProcess.Calculate;
                e.RowHandle = i;
                e.FieldValue = GetRowCellValue(i, column);
                CustomSummaryCalculate?.Invoke(this, e);
            }
            e.SummaryProcess = CustomSummaryProcess.Finalize;
            CustomSummaryCalculate?.Invoke(this, e);
            return e.TotalValue;
        }

        /// <summary>Stores the columns' order, widths and visibility as XML.</summary>
        public override void SaveLayoutToStream(Stream stream)
        {
            // The XML holds the view's name and each column's name, field, visible index, width
            // and caption in a form of its own, and OptionsLayout is not consulted. A file written
            // by the suite's layout serializer has no /Layout/Column nodes, so restoring it here
            // changes nothing.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartElement("Layout");
                writer.WriteAttributeString("View", Name ?? string.Empty);
                foreach (GridColumn column in columns)
                {
                    writer.WriteStartElement("Column");
                    writer.WriteAttributeString("Name", column.Name ?? string.Empty);
                    writer.WriteAttributeString("FieldName", column.FieldName);
                    writer.WriteAttributeString("VisibleIndex", column.VisibleIndex.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    writer.WriteAttributeString("Width", column.Width.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    writer.WriteAttributeString("Caption", column.Caption);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        public override void RestoreLayoutFromStream(Stream stream)
        {
            XmlDocument document = new XmlDocument();
            document.Load(stream);
            BeginUpdate();
            try
            {
                foreach (XmlElement element in document.SelectNodes("/Layout/Column"))
                {
                    GridColumn column = columns.ColumnByName(element.GetAttribute("Name")) ?? columns.ColumnByFieldName(element.GetAttribute("FieldName"));
                    if (column == null)
                    {
                        continue;
                    }
                    int value;
                    if (int.TryParse(element.GetAttribute("VisibleIndex"), out value))
                    {
                        column.VisibleIndex = value;
                    }
                    if (int.TryParse(element.GetAttribute("Width"), out value))
                    {
                        column.Width = value;
                    }
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        public override void SaveLayoutToXml(string xmlFile)
        {
            using (FileStream stream = File.Create(xmlFile))
            {
                SaveLayoutToStream(stream);
            }
        }

        public override void RestoreLayoutFromXml(string xmlFile)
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
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GridMultiSelectMode { RowSelect, CellSelect }
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridMenuType { User, Summary, Column, Group, Row }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);
    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool HighPriority { get; set; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public object CellValue { get; internal set; }
    }

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, GridColumn column)
            : base(cache, bounds, appearance)
        {
            Column = column;
            Info = new Drawing.GridColumnInfoArgs(cache, bounds, column);
            Painter = new ObjectPainter();
        }

        public GridColumn Column { get; private set; }
        public Drawing.GridColumnInfoArgs Info { get; private set; }
        public ObjectPainter Painter { get; private set; }
    }

    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle)
            : base(cache, bounds, appearance)
        {
            RowHandle = rowHandle;
            Info = new Drawing.IndicatorObjectInfoArgs(cache, bounds, rowHandle);
            Painter = new ObjectPainter();
        }

        public int RowHandle { get; private set; }
        public Drawing.IndicatorObjectInfoArgs Info { get; private set; }
        public ObjectPainter Painter { get; private set; }
    }

    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public int RelationIndex { get; set; }
        public string RelationName { get; set; }
    }

    public class MasterRowEmptyEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public int RelationIndex { get; set; }
        public bool IsEmpty { get; set; }
    }

    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public int RelationIndex { get; set; }
        public IList ChildList { get; set; }
    }

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public int RelationCount { get; set; }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
        public bool Handled { get; set; }
    }

    public class GridViewMenu : Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(GridView view)
        {
            View = view;
        }

        public GridView View { get; private set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo)
        {
            MenuType = menuType;
            Menu = menu;
            HitInfo = hitInfo;
        }

        public GridMenuType MenuType { get; private set; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        public bool Allow { get; set; } = true;
        public Point Point { get { return HitInfo == null ? Point.Empty : HitInfo.HitPoint; } }
    }

    public class GridMenuEventArgs : PopupMenuShowingEventArgs
    {
        public GridMenuEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo) : base(menuType, menu, hitInfo)
        {
        }
    }

    /// <summary>The grid view: a table of rows and columns.</summary>
    public class GridView : ColumnView
    {
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        /// <summary>
        /// Nothing in this file raises any of the MasterRow events, and IsMasterRow and
        /// GetMasterRowExpanded below always give false, so no detail rows appear; in the suite
        /// these events supply the relations and child lists of master rows.
        /// </summary>
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationDisplayCaption;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event GridMenuEventHandler ShowGridMenu;

        public GridView()
        {
        }

        public GridView(GridControl grid) : base(grid)
        {
        }

        /// <summary>
        /// Nothing in this file reads IndicatorWidth, so the DataGridView keeps its own row header
        /// width, whereas the suite sizes the indicator by it when it is positive.
        /// </summary>
        public int IndicatorWidth { get; set; } = -1;
        public int GroupCount { get { return 0; } }
        public int GroupRowHeight { get; set; }
        public int ColumnPanelHeight { get; set; }
        public GridColumn PreviewFieldName { get; set; }
        public bool IsGroupRow(int rowHandle) { return false; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public bool IsMasterRow(int rowHandle) { return false; }
        public bool GetMasterRowExpanded(int rowHandle) { return false; }
        public void SetMasterRowExpanded(int rowHandle, bool expand) { }
        public BaseView GetDetailView(int rowHandle, int relationIndex) { return null; }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseMasterRow(int rowHandle) { }
        public int GetParentRowHandle(int rowHandle) { return InvalidRowHandle; }
        public int GetChildRowCount(int rowHandle) { return 0; }

        /// <summary>
        /// ShowCustomization, HideCustomization, ShowFilterEditor and ShowFindPanel do nothing
        /// here, whereas the suite opens its customization form, filter editor or find panel.
        /// </summary>
        public void ShowCustomization()
        {
        }

        public void HideCustomization()
        {
        }

        public void ShowFilterEditor(GridColumn column)
        {
        }

        public void ShowFindPanel()
        {
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = new GridHitInfo();
            info.HitPoint = point;
            DataGridView grid = Grid;
            if (grid == null)
            {
                return info;
            }
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            info.Column = ColumnAt(hit.ColumnIndex);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = hit.RowIndex < RowCount ? hit.RowIndex : GridControl.NewItemRowHandle;
                    info.HitTest = GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = hit.RowIndex;
                    info.HitTest = GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    info.HitTest = GridHitTest.ColumnPanel;
                    break;
                default:
                    info.HitTest = RowCount == 0 || point.Y > 0 ? GridHitTest.EmptyRow : GridHitTest.None;
                    break;
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        public override BaseViewInfo GetViewInfo()
        {
            return new GridViewInfo(this);
        }

        protected override void OnAttached(DataGridView grid)
        {
            base.OnAttached(grid);
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < RowCount)
                {
                    MouseEventArgs mouse = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                    RowClick?.Invoke(this, new RowClickEventArgs(mouse, e.RowIndex));
                    RowCellClick?.Invoke(this, new RowCellClickEventArgs(mouse, e.RowIndex, ColumnAt(e.ColumnIndex)));
                }
            };
            grid.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || (PopupMenuShowing == null && ShowGridMenu == null))
                {
                    return;
                }
                GridHitInfo hit = CalcHitInfo(e.Location);
                GridMenuType type = hit.InColumn ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User;
                GridViewMenu menu = new GridViewMenu(this);
                PopupMenuShowingEventArgs args = new PopupMenuShowingEventArgs(type, menu, hit);
                PopupMenuShowing?.Invoke(this, args);
                GridMenuEventArgs gridArgs = new GridMenuEventArgs(type, args.Menu ?? menu, hit);
                ShowGridMenu?.Invoke(this, gridArgs);
                if (args.Allow && gridArgs.Allow && args.Menu != null && args.Menu.Items.Count > 0)
                {
                    args.Menu.Show(grid, e.Location);
                }
            };
        }

        protected override void OnCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            // Both events are raised from cell formatting, so RowStyle fires once for each cell of
            // a row, not once per row as in the suite. RowStyleEventArgs.HighPriority is never
            // read, whereas in the suite it lets the row's appearance override the selected and
            // focused ones.
            if (RowStyle != null)
            {
                AppearanceObject appearance = new AppearanceObject();
                RowStyle(this, new RowStyleEventArgs(rowHandle, appearance));
                appearance.ApplyTo(style);
            }
            if (RowCellStyle != null)
            {
                AppearanceObject appearance = new AppearanceObject();
                RowCellStyleEventArgs args = new RowCellStyleEventArgs(rowHandle, column, appearance);
                args.CellValue = GetRowCellValue(rowHandle, column);
                RowCellStyle(this, args);
                appearance.ApplyTo(style);
            }
        }

        protected override void OnCustomPaint(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex >= 0 && CustomDrawColumnHeader != null)
            {
                AppearanceObject appearance = new AppearanceObject();
                appearance.Font = e.CellStyle.Font;
                appearance.ForeColor = e.CellStyle.ForeColor;
                appearance.BackColor = e.CellStyle.BackColor;
                e.PaintBackground(e.ClipBounds, false);
                ColumnHeaderCustomDrawEventArgs args = new ColumnHeaderCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, appearance, ColumnAt(e.ColumnIndex));
                CustomDrawColumnHeader(this, args);
                if (args.Handled)
                {
                    e.Handled = true;
                }
            }
            else if (e.ColumnIndex == -1 && e.RowIndex >= 0 && CustomDrawRowIndicator != null)
            {
                AppearanceObject appearance = new AppearanceObject();
                appearance.Font = e.CellStyle.Font;
                appearance.ForeColor = e.CellStyle.ForeColor;
                RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, appearance, e.RowIndex);
                CustomDrawRowIndicator(this, args);
                if (args.Handled)
                {
                    e.Handled = true;
                }
                else if (!string.IsNullOrEmpty(args.Info.DisplayText))
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                    TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
                    e.Handled = true;
                }
            }
        }

        protected override GridColumn CreateColumn()
        {
            return new GridColumn();
        }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GridHitTest { None, Column, ColumnEdge, ColumnPanel, RowCell, RowIndicator, Row, EmptyRow, GroupPanel, Footer, FilterPanel }

    public class GridHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public Point HitPoint { get; set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool InGroupRow { get { return false; } }
        public bool InGroupPanel { get { return false; } }
        public bool InFilterPanel { get { return false; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
        public BaseView View { get; set; }
    }

    public class GridViewRects
    {
        public Rectangle Bounds { get; set; }
        public Rectangle Client { get; set; }
        public Rectangle Rows { get; set; }
        public Rectangle ColumnPanel { get; set; }
        public Rectangle IndicatorBounds { get; set; }
    }

    public class GridRowInfo
    {
        public int RowHandle { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle DataBounds { get; set; }
        public Rectangle TotalBounds { get { return Bounds; } }
    }

    public class GridDataRowInfo : GridRowInfo
    {
    }

    /// <summary>Where the view shows its rows now, in the grid's coordinates.</summary>
    public class GridViewInfo : BaseViewInfo
    {
        private readonly GridViewRects viewRects = new GridViewRects();

        public GridViewInfo(GridView view) : base(view)
        {
            DataGridView grid = view.Grid;
            if (grid != null)
            {
                viewRects.Bounds = grid.ClientRectangle;
                viewRects.Client = grid.DisplayRectangle;
                int header = grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0;
                viewRects.ColumnPanel = new Rectangle(0, 0, grid.ClientSize.Width, header);
                viewRects.Rows = new Rectangle(0, header, grid.ClientSize.Width, Math.Max(0, grid.ClientSize.Height - header));
                viewRects.IndicatorBounds = new Rectangle(0, header, grid.RowHeadersVisible ? grid.RowHeadersWidth : 0, viewRects.Rows.Height);
            }
        }

        public GridViewRects ViewRects { get { return viewRects; } }

        public GridDataRowInfo GetGridRowInfo(int rowHandle)
        {
            DataGridView grid = ((GridView)View).Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count || !grid.Rows[rowHandle].Displayed)
            {
                return null;
            }
            Rectangle bounds = grid.GetRowDisplayRectangle(rowHandle, false);
            return new GridDataRowInfo { RowHandle = rowHandle, Bounds = bounds, DataBounds = bounds };
        }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs : ObjectInfoArgs
    {
        public GridColumnInfoArgs(GraphicsCache cache, Rectangle bounds, GridColumn column)
        {
            Cache = cache;
            Bounds = bounds;
            Column = column;
            Caption = column == null ? string.Empty : column.GetCaption();
            CaptionRect = bounds;
        }

        public GridColumn Column { get; private set; }
        public string Caption { get; set; }
        public Rectangle CaptionRect { get; set; }
    }

    public class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(GraphicsCache cache, Rectangle bounds, int rowHandle)
        {
            Cache = cache;
            Bounds = bounds;
        }

        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool IsRowIndicator { get; internal set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>
    /// Nothing in this file reads the card settings below, so the rows show as the ColumnView's
    /// table, not as the suite's cards.
    /// </summary>
    public class CardView : ColumnView
    {
        public CardView()
        {
        }

        public CardView(GridControl grid) : base(grid)
        {
        }

        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; } = 200;
        public int FocusedCardTopFieldIndex { get; set; }
        public int MaximumCardColumns { get; set; } = -1;
        public int MaximumCardRows { get; set; } = -1;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    using DevExpress.XtraGrid.Views.Base;

    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public class LayoutViewField : XtraLayout.LayoutControlItem
    {
        public Columns.LayoutViewColumn Column { get; set; }
        public string EditorPreferredWidth { get; set; }
        public string FieldName { get { return Column == null ? null : Column.FieldName; } }
    }

    public class LayoutViewCard : XtraLayout.LayoutControlGroup
    {
        public string CardCaption { get; set; }
    }

    public class LayoutViewOptionsCarouselMode
    {
        public int CardCount { get; set; }
    }

    public class LayoutViewOptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }

    /// <summary>A view of cards, one card for each row; the stand-in shows the rows in the table.</summary>
    public class LayoutView : ColumnView
    {
        private readonly XtraLayout.LayoutControlGroupCollection hiddenItems = new XtraLayout.LayoutControlGroupCollection();

        public LayoutView()
        {
        }

        public LayoutView(GridControl grid) : base(grid)
        {
        }

        public LayoutViewCard TemplateCard { get; set; }
        public string CardCaptionFormat { get; set; }
        public Size CardMinSize { get; set; }
        public int CardHorzInterval { get; set; }
        public int CardVertInterval { get; set; }
        public XtraLayout.LayoutControlGroupCollection HiddenItems { get { return hiddenItems; } }
        public LayoutViewOptionsCarouselMode OptionsCarouselMode { get; } = new LayoutViewOptionsCarouselMode();
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();

        protected override GridColumn CreateColumn()
        {
            return new Columns.LayoutViewColumn();
        }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup, MenuColumnBestFit, MenuColumnFilterEditor, GridNewRowText, FindControlFindButton, FindControlClearButton }

    public class GridLocalizer : global::DevExpress.Utils.Localization.XtraLocalizer<GridStringId>
    {
        private static GridLocalizer active = new GridLocalizer();

        public static GridLocalizer Active { get { return active; } set { active = value ?? new GridLocalizer(); } }
    }
}
