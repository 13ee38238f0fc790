/*
 * Shows the color code records from the global equipment connection in a grid, grouped by name and
 * then description, with conductor numbers in ascending order. The load handler fills the grid,
 * and the add-new handler creates a whole group of numbered conductor rows in one save. The title
 * gains a translated marker when a refresh is requested and reverts to the saved title when the
 * Refreshed event fires.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using AldaVio.GlobalDataAccess;
using System.Linq;
using AldaVio.Translation;
using EntitySpaces.DynamicQuery;

namespace AldaVio
{
    public partial class frmColorCodesGrid : AldaVio.GridFormBase.GridFormBase, INeedsRefresh
    {
        #region INeedsRefresh Members

        void INeedsRefresh.NeedsRefresh()
        {
            // The check keeps repeated refresh requests from appending the marker more than once.
            if (this.Text.Contains(xlate.TR("*")))
                return;

            this.Text += xlate.TR("*");
        }

        #endregion
        string _DesiredText = "";

        Utilities utility;

        Workspace ws;


        public frmColorCodesGrid(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Color Codes");
            this.MdiParent = ws.MainForm;
            this.Application = ws;
            utility = new Utilities(this.ws);
            // The title is saved after translation, so the Refreshed handler restores the
            // translated title without the marker.
            _DesiredText = this.Text;
            Refreshed += new AldaVio.Delegates.WCGenericEventHandler(frmConductorColorCodes_Refreshed);
            newItem.ItemClick += new ItemClickEventHandler(btnAddNew_ItemClick);

            // Puts the grid's new-item row at the top.
            this.mainGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
        }

        void btnAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The permission check runs before any dialog opens, so a user without add rights is
            // never prompted.
            if (!UserPermissions.CanAddNew(this.ws, "Color Codes"))
            {
                XtraMessageBox.Show(xlate.TR("You do not have permissions to perform requested action"));
                return;
            }

            frmNameAndDesc frmNew = new frmNameAndDesc(this.ws);

            if (frmNew.ShowNameAndDesc(xlate.TR("New Color Code Group"), xlate.TR("Enter new color code name and description.")) == DialogResult.Cancel)
                return;

            string ccName = frmNew.ItemName;
            string ccDescription = frmNew.ItemDesc;

            frmInputNumber fnum = new frmInputNumber(xlate.TR("Conductor count"), xlate.TR("Enter number of conductors to add"), 0);
            if (fnum.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // A count of zero skips the loop, so the save then adds no rows.
            int count = fnum.SelectedValue;


            ColorCodesCollection coll = new AldaVio.GlobalDataAccess.ColorCodesCollection(this.ws.GlobalEquipmentConnection);

            coll.LoadAll();

            for (int i = 1; i <= count; i++)
            {
                ColorCodes newCc = coll.AddNew();
                newCc.CCDescription = ccDescription;
                newCc.CCName = ccName;
                // Pads each conductor number to the width of the count, so they sort as text: for
                // count 12 the width is 2, and i = 3 becomes "03".
                newCc.ConductorNumber = i.ToString().PadLeft(count.ToString().Length, '0');
            }

            coll.Save();

            // Signals through the workspace data access that shown data has changed.
            this.ws.DataAccess.EmitNeedsRefresh();


            ConfigureGridColumns();
        }

        void frmConductorColorCodes_Refreshed(object sender, AldaVio.Delegates.WCGenericEventArgs e)
        {
            this.Text = _DesiredText;
        }

        private void frmColorCodesGrid_Load(object sender, EventArgs e)
        {
            this.mainGridView.OptionsView.ShowGroupPanel = false;
            AldaVio.GlobalDataAccess.ColorCodesCollection col = new ColorCodesCollection(this.ws.GlobalEquipmentConnection);

            col.LoadAll();

            this.Collection = col;


            ConfigureGridColumns();

            this.mainGridView.OptionsView.ColumnAutoWidth = false;

            mainGridView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.CheckAllDetails;


            xlate.xLateForm(this);
        }


        private void ConfigureGridColumns()
        {
            // This collection is never loaded; it only supplies the column names used as grid
            // column keys.
            ColorCodesCollection col = new ColorCodesCollection(this.ws.GlobalEquipmentConnection);

            mainGridView.Columns[col.Query.ColorCodeGUID].Visible = false;
            mainGridView.Columns["C$KEY"].Visible = false;

            try
            {
                // Batches the grouping and sorting changes; the finally block calls EndSort even
                // if a column lookup throws.
                mainGridView.BeginSort();
                // Group index 1 makes the name the outer group, and index 2 nests the description
                // inside it.
                mainGridView.Columns[col.Query.CCName].GroupIndex = 1;
                mainGridView.Columns[col.Query.CCDescription].GroupIndex = 2;
                mainGridView.Columns[col.Query.ConductorNumber].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            finally
            {
                mainGridView.EndSort();
            }

            // Expanding all groups keeps every conductor row visible after regrouping.
            mainGridView.ExpandAllGroups();
        }
    }
}
