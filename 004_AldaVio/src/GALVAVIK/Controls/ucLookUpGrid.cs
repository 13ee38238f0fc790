/*
 * Shows rows from a caller-supplied data source in a read-only grid hosted in a DevExpress popup
 * container, and turns a click into a selection. The constructor stores the hosting popup; callers
 * then set DataSource, ValueColumn and DisplayColumn and may pre-focus a row with SelectRow. On
 * mouse up the focused row is read into SelectedObjectValue and SelectedObjectDisplayText, and the
 * popup's owner editor is then told to close.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace GALVAVIK.Controls
{
    public partial class ucLookUpGrid : DevExpress.XtraEditors.XtraUserControl, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public ucLookUpGrid(DevExpress.XtraEditors.PopupContainerControl parent)
            : base()
        {
            InitializeComponent();
            TheGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(OnFocusedRowChanged);
            // Single selection means the focused row is the one row that mouse up reads.
            TheGridView.OptionsSelection.MultiSelect = false;
            ParentPopup = parent;
        }

        public object DataSource
        {
            get { return gridControl.DataSource; }
            // Raises PropertyChanged with the name "DataSource" after each assignment, so bindings
            // on this property see the new source.
            set
            {
                gridControl.DataSource = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("DataSource"));
                }
            }
        }

        object _selectedValue;
        public object SelectedObjectValue
        {
            get { return _selectedValue; }
            set { _selectedValue = value; }
        }

        string _selectedDisplayText;
        public string SelectedObjectDisplayText
        {
            get { return _selectedDisplayText; }
            set { _selectedDisplayText = value; }
        }

        DevExpress.XtraEditors.PopupContainerControl _popup;
        public DevExpress.XtraEditors.PopupContainerControl ParentPopup
        {
            get { return _popup; }
            set { _popup = value; }
        }

        string _displayCol;
        public string DisplayColumn
        {
            get { return _displayCol; }
            set { _displayCol = value; }
        }

        string _valueCol;
        public string ValueColumn
        {
            get { return _valueCol; }
            set { _valueCol = value; }
        }

        /// <summary>
        /// Walks row handles from 0 upward and focuses the first row whose formatted text in
        /// columnName equals valueString exactly; if none matches, focus stays where it was.
        /// </summary>
        public void SelectRow(string columnName, string valueString)
        {
            for (int i = 0; i <= TheGridView.RowCount - 1; i++)
            {
                if (TheGridView.GetRowCellDisplayText(i, columnName) == valueString)
                {
                    TheGridView.FocusedRowHandle = i;
                    return;
                }
            }
        }

        private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void TheGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void TheGridView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // With a value column, the value is that column's cell in the focused row; without
            // one, the whole focused row object becomes the value.
            if (ValueColumn != null)
            {
                SelectedObjectValue = TheGridView.GetFocusedRowCellValue(TheGridView.Columns[ValueColumn]);

                // Without a display column, the previous display text is kept unchanged.
                if (DisplayColumn != null)
                {
                    SelectedObjectDisplayText = TheGridView.GetFocusedRowCellDisplayText(TheGridView.Columns[DisplayColumn]);
                }
            }
            else
            {
                if (DisplayColumn != null)
                {
                    SelectedObjectDisplayText = TheGridView.GetFocusedRowCellDisplayText(TheGridView.Columns[DisplayColumn]);
                }
                SelectedObjectValue = TheGridView.GetFocusedRow();
            }

            // ParentPopup is read here without a null check, so it must be set, as the constructor
            // does, before the user clicks the grid.
            if (ParentPopup.OwnerEdit != null)
            {
                ParentPopup.OwnerEdit.ClosePopup();
            }
        }
    }
}
