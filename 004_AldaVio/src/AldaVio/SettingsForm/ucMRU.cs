/*
 * Shows the workspace's recently used file list in a grid and lets the user change its maximum
 * capacity, remove the focused entry, remove entries whose files no longer exist, or clear the
 * list. GetSettings must run before any handler, because the handlers use the _ws it stores. Every
 * handler first changes ws.Settings.MRUList and then calls RefreshData, which copies that list
 * again into the grid's own list. SaveSettings writes the list to the user's file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALVAVIK.Utils;

namespace AldaVio.SettingsForm
{
    /// <summary>
    /// Represents the recently used files panel in the Settings.
    /// </summary>
    public partial class ucMRU : DevExpress.XtraEditors.XtraUserControl, ISettingsControlPanel
	{
        private Workspace _ws;
        private System.Random _random;
        /// <summary>
        /// Holds a copy of the MRU entries for the grid to display. RefreshData empties and refills
        /// it after every change.
        /// </summary>
        private List<MRUItem> _dataSource;
        /// <summary>
        /// Stays false until GetSettings has loaded the spin value, so that loading does not write
        /// the capacity back to MRUList.
        /// </summary>
        private bool _checkCapacity;
        private int _error;

        /// <summary>
        /// Initializes a new instance of the <see cref="ucMRU"/> class.
        /// </summary>
        public ucMRU()
        {
            _random = new Random(4534);

            _dataSource = new List<MRUItem>();

            InitializeComponent();

            _random = new Random(34345);
            _error = _random.Next();
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="ws">The Workspace instance.</param>
        public void SaveSettings(Workspace ws)
        {
            _ws = ws;
            // Writes the in-memory MRU list, including every change the handlers made, to the
            // user's MRU file path.
            ws.Settings.MRUList.SaveToFile(_ws.Settings.UserMRUFilePath);
        }

        /// <summary>
        /// Gets the settings.
        /// </summary>
        /// <param name="ws">The Workspace instance</param>
        public void GetSettings(Workspace ws)
        {
            _ws = ws;

            // Setting EditValue raises OnSpinValueChanged, which returns early here because
            // _checkCapacity is still false.
            spinMaxCapacity.EditValue = ws.Settings.MRUList.MaxCapacity;
            RefreshData(ws);

            _checkCapacity = true;
        }

        /// <summary>
        /// Refreshes the data from the given Workspace instance.
        /// </summary>
        /// <param name="ws">Workspace instance.</param>
        private void RefreshData(Workspace ws)
        {
            // The grid is detached before the list is cleared and refilled, then attached again so
            // it binds to the new contents.
            gridCntl.DataSource = null;

            _dataSource.Clear();

            foreach (MRUItem item in ws.Settings.MRUList)
            {
                _dataSource.Add(item);
            }

            gridCntl.DataSource = _dataSource;

            OnGridRefreshed();
        }

        private void OnGridRefreshed()
        {
        }

        /// <summary>
        /// Restores the defaults.
        /// </summary>
        /// <param name="ws">The Workspace instance.</param>
        public void RestoreDefaults(Workspace ws)
        {
            _ws = ws;
        }

        #region Event Handlers

        private void OnAddNewItemClicked(object sender, EventArgs e)
        {
            _error = _random.Next();
            _ws.Settings.AddMRUFileName("Bl'kPdY)J_oat^q'" + _error.ToString());

            RefreshData(_ws);
        }

        private void OnSpinValueChanged(object sender, EventArgs e)
        {
            if (!_checkCapacity) return;

            // The spin's decimal value is converted to int, so entering 10 sets MaxCapacity to 10.
            // The grid is then reloaded to show whatever MRUList holds after the change.
            _ws.Settings.MRUList.MaxCapacity = Convert.ToInt32(spinMaxCapacity.EditValue);
            RefreshData(_ws);
        }

        private void OnCleanNonexistingClicked(object sender, EventArgs e)
        {
            if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(">E?had)X]pri5D{4aFs|zOLI*Qpq]U%.]+|.~j%`#,Q/O)#$~>u+k[7Gy$(J[xHUG(6TL8lvvKdZ;O2|'.RK'))dL~)2.U2WdwIe`ucX5:.F'-I6Fs3Oy*6}UTF${-qxd1RM`TwT'D}sUO|XjLYlyQ8_:ph+%FJo)T!Q]685wvmo@&|5YLK3yuWlrK0VwsDk|"), "LJ_RROWP", MessageBoxButtons.YesNo))
                return;

            // The loop runs over the grid's copy rather than MRUList itself, so removing items
            // from MRUList does not change the collection being enumerated.
            foreach (MRUItem item in _dataSource)
            {
                if (!item.Exists)
                {
                    _ws.Settings.MRUList.RemoveItem(item);
                }
            }
            RefreshData(_ws);
        }

        private void OnRemoveSelectedClick(object sender, EventArgs e)
        {
            // The as cast yields null when no MRUItem row is focused, and the method then returns
            // without showing a prompt.
            MRUItem row = gridView1.GetRow(gridView1.FocusedRowHandle) as MRUItem;
            if (row == null) return;
            if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("LtDD1Ao^Tg*k^NmbYgbL4W,Q]MU1Y?c5Jd7nzwzdUdHIH@E.T^_#PJI X*D81l.`1l-E.B9_Fk*EUM4qKE~YXp+S,?'%y6}$ti'U/@i@z<3V\\m'p33TF5,UJ_X;*?`.3}DXJ47/;", row.FileName), "?PPURRP", MessageBoxButtons.YesNo))
                return;

            _ws.Settings.MRUList.RemoveItem(row);
            RefreshData(_ws);
        }

        private void OnMenuClearAllClicked(object sender, EventArgs e)
        {
            if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(";M ?S%OJo}$/P}_:\"xz2!.dILf''aS.0Fi:!t7uNN1q'x,o{|\"9=R*YBE07wBd1[6.qzeP&z^K;B|I'%c+SVOb&F3/xa}wvb7?.LCREV", "yIJ]JV6Z~@", MessageBoxButtons.YesNo))
                return;

            // Only the in-memory list is cleared; the file changes when SaveSettings runs.
            _ws.Settings.MRUList.Clear();
            RefreshData(_ws);
        }

        #endregion //Event Handlers
    }
}
