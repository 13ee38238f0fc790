/*
 * Shows the project's drawings in an MDI child grid, where each drawing row can open four detail
 * views: links, levels, layers and references. On load, the form fills a drawings collection from
 * the current project connection and hands it to the base grid form. Populate then builds the
 * detail views and styles the main view, and RestoreLayout runs last. One button editor is shared
 * by the detail views; its click handler finds the focused row's drawing by GUID and passes a path
 * to the workspace utilities for display. NeedsRefresh adds a pending-changes marker to the window
 * title, and the Refreshed event removes it.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid; 
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraBars;
using AldaVio.Delegates;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
using EntitySpaces.Interfaces;
using AldaVio.GridFormBase;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace AldaVio
{
    /// <summary>
    /// Grid form for drawing records that also takes part in the refresh notification scheme
    /// through INeedsRefresh.
    /// </summary>
    public class frmDrawingsGrid : GridFormBase.GridFormBase,INeedsRefresh
    {

        #region FIELDS

        /// <summary>
        /// Workspace passed to the constructor; it supplies the project connection, icon, MDI
        /// parent and the utilities' context.
        /// </summary>
        private Workspace WS;
        /// <summary>
        /// Helper built from the workspace; the file-open handler uses it to show a drawing.
        /// </summary>
        private Utilities Utils;
        /// <summary>
        /// Translated title captured before any pending-refresh marker is added, so the Refreshed
        /// handler can restore the plain title.
        /// </summary>
        private string _BaseFormText;
        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region CONSTRUCTOR


        public frmDrawingsGrid(Workspace ws)
        {
            // Runs first so the designer-wired Load handler and base controls exist before the
            // workspace settings below are applied.
            InitializeComponent();

            WS = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = AldaVio.Translation.xlate.TR("Drawing Details");
            // Makes the form a child window of the workspace's main form.
            this.MdiParent = ws.MainForm;
            this.Application = ws;
            this.Utils = new Utilities(this.WS);

            // Saved right after the title is translated, so it never contains the refresh marker
            // appended by NeedsRefresh.
            this._BaseFormText = this.Text;
            xlate.xLateForm(this);
        }

        #endregion

        /// <summary>
        /// Loads every drawing before Populate runs, because Populate looks up main view columns by
        /// the collection's field names.
        /// </summary>
        private void frmDrawingsGrid_Load(object sender, EventArgs e)
        {
            // Uses the current project connection, so the grid shows drawings of whichever project
            // is open when the form loads.
            DrawingsCollection Col = new DrawingsCollection(WS.CurrentProjectConnection);
            Col.LoadAll();
            this.Collection = Col;

            Populate();
            // Runs after Populate, so a stored layout is applied on top of the column setup made
            // there.
            RestoreLayout();
            // Switched off after the layout is restored, so columns keep their own widths and the
            // view scrolls horizontally instead of squeezing them.
            this.mainGridView.OptionsView.ColumnAutoWidth = false;
            // When the base form raises Refreshed, the title is reset and the pending marker goes
            // away.
            this.Refreshed += new WCGenericEventHandler(WS_ProjectRefreshed);
            // With CheckAllDetails, a row shows its expand button only when at least one of its
            // detail relations has data.
            this.mainGridView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.CheckAllDetails;
        }

        void WS_ProjectRefreshed(object sender, AldaVio.Delegates.WCGenericEventArgs e)
        {
            this.Text = this._BaseFormText;
        }

        /// <summary>
        /// Builds the four detail views and adjusts the main view. This local collection is never
        /// loaded; it only provides the query's column items used as main view column keys.
        /// </summary>
        private void Populate()
        {
            DrawingsCollection Col = new DrawingsCollection(WS.CurrentProjectConnection);
            int x=grid.LevelTree.Nodes.Count;
            System.Console.WriteLine(x.ToString());

            // One view per entry in NoteCaptions; index i ties a view to its caption and to the
            // branch that sets up its columns.
            GridView[] noteView=new GridView[4];

            // Each caption becomes a level-tree name, so a detail view is shown only under a
            // master relation with exactly that name.
            string[] NoteCaptions=new string[] {"Drawing Links", "Drawing Levels", "Drawing Layers", "Drawing References"};

            //Button
            buttonRepositoryItem.Buttons[0].Kind = ButtonPredefines.Glyph;
            buttonRepositoryItem.Buttons[0].IsLeft = true;
            buttonRepositoryItem.Buttons[0].ImageLocation = ImageLocation.MiddleRight;
            buttonRepositoryItem.Buttons[0].Image = AldaVio.Properties.Resources.NewLevel;
            buttonRepositoryItem.Buttons[0].Caption = AldaVio.Translation.xlate.TR("Open Floor as) separate File");
            buttonRepositoryItem.ButtonClick += repositoryItemButtonEditFileOpen_ButtonClick;
            
            for (int i = 0; i < 4; i++)
            {
                // Creating the view with the grid as owner attaches it to that grid before it is
                // registered in the level tree.
                noteView[i] = new GridView(this.grid);
                noteView[i].OptionsDetail.ShowDetailTabs = true;
                noteView[i].OptionsDetail.EnableDetailToolTip = true;
                noteView[i].OptionsView.ShowGroupPanel = false;
                noteView[i].PopulateColumns();
                this.grid.LevelTree.Nodes.Add(NoteCaptions[i], noteView[i]);



                // A VisibleIndex of -1 hides a column, so DrawingGuid is present but unseen; the
                // click handler reads it to find the drawing.
                if (i == 0) // Drawing Links
                {
                    noteView[i].Columns.AddField("DrawingName").VisibleIndex = 0;
                    noteView[i].Columns.AddField("LinkGuid").VisibleIndex = 1;
                    noteView[i].Columns.AddField("Path").VisibleIndex = 2;
                    noteView[i].Columns.AddField("DrawingGuid").VisibleIndex = -1;
                    
                    noteView[i].Columns["DrawingName"].Caption = "Drawing Name";

                    GridColumn gridColumn1 = noteView[i].Columns["Path"];
                    gridColumn1.Caption = "Open File";
                    gridColumn1.ColumnEdit = this.buttonRepositoryItem;

                    noteView[i].ViewCaption = "Drawing Links";
                    noteView[i].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                }
                else if (i == 2) // Drawing Layers
                {
                    noteView[i].Columns.AddField("Name").VisibleIndex = 0;
                    noteView[i].Columns.AddField("OnOff").VisibleIndex = 1;
                    noteView[i].Columns.AddField("Freeze").VisibleIndex = 2;
                    noteView[i].Columns.AddField("LayerGuid").VisibleIndex = 2;
                    noteView[i].Columns.AddField("LinkGuid").VisibleIndex = 2;
                    noteView[i].Columns.AddField("DrawingGuid").VisibleIndex = -1;

                    noteView[i].Columns["LinkGuid"].Caption = "Link";

                    GridColumn gridColumn3 = noteView[i].Columns["DrawingGuid"];
                    gridColumn3.VisibleIndex = 5;
                    gridColumn3.Caption = "Open File";
                    gridColumn3.ColumnEdit = this.buttonRepositoryItem;

                    noteView[i].ViewCaption = "Drawing Layers";
                    noteView[i].ShowButtonMode = ShowButtonModeEnum.ShowAlways;

                }
                else if (i == 1) // Drawing Levels
                {
                    noteView[i].Columns.AddField("LevelName").VisibleIndex = 0;
                    noteView[i].Columns.AddField("FloorElevation").VisibleIndex = 1;
                    noteView[i].Columns.AddField("FloorHeight").VisibleIndex = 2;
                    noteView[i].Columns.AddField("CeilingElevation").VisibleIndex = 3;
                    noteView[i].Columns.AddField("Priority").VisibleIndex = 4;
                    noteView[i].Columns.AddField("Visible").VisibleIndex = 5;
                    noteView[i].Columns.AddField("IsTemplate").VisibleIndex = 6;
                    noteView[i].Columns.AddField("TemplateDrawingName").VisibleIndex = 7;
                    noteView[i].Columns.AddField("DrawingGuid").VisibleIndex = -1;

                    GridColumn gridColumn2 = noteView[i].Columns["TemplateDrawingName"];
                    gridColumn2.Caption = "Open File";
                    gridColumn2.ColumnEdit = this.buttonRepositoryItem;

                    noteView[i].ViewCaption = "Drawing Levels";
                    noteView[i].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                }
                // Like Layers, DrawingGuid is made visible, at index 6, and used as the button
                // column.
                if (i == 3) // Drawing Reference
                {
                    noteView[i].Columns.AddField("Name").VisibleIndex = 0;
                    noteView[i].Columns.AddField("Sheet").VisibleIndex = 1;
                    noteView[i].Columns.AddField("Revision").VisibleIndex = 2;
                    noteView[i].Columns.AddField("Author").VisibleIndex = 3;
                    noteView[i].Columns.AddField("Reviewer").VisibleIndex = 4;
                    noteView[i].Columns.AddField("Approver").VisibleIndex = 5;
                    noteView[i].Columns.AddField("DrawingGuid").VisibleIndex = -1;

                    GridColumn gridColumn4 = noteView[i].Columns["DrawingGuid"];
                    gridColumn4.VisibleIndex = 6;
                    gridColumn4.Caption = "Open File";
                    gridColumn4.ColumnEdit = this.buttonRepositoryItem;

                    noteView[i].ViewCaption = "Drawing References";
                    noteView[i].ShowButtonMode = ShowButtonModeEnum.ShowAlways;

                }
            }

            // Name and path are locked in the master view and drawn in Linen with black text,
            // which marks them as read-only.
            mainGridView.Columns[Col.Query.DrawingName].OptionsColumn.ReadOnly = true;
            mainGridView.Columns[Col.Query.DrawingPath].OptionsColumn.ReadOnly = true;
            mainGridView.Columns[Col.Query.DrawingName].AppearanceCell.BackColor = System.Drawing.Color.Linen;
            mainGridView.Columns[Col.Query.DrawingPath].AppearanceCell.BackColor = System.Drawing.Color.Linen;
            mainGridView.Columns[Col.Query.DrawingName].AppearanceCell.ForeColor = System.Drawing.Color.Black;
            mainGridView.Columns[Col.Query.DrawingPath].AppearanceCell.ForeColor = System.Drawing.Color.Black;
            mainGridView.Columns[Col.Query.DrawingName].OptionsColumn.AllowEdit= false;
            mainGridView.Columns[Col.Query.DrawingPath].OptionsColumn.AllowEdit= false;

            // The four generic user fields get fixed captions in the main view.
            mainGridView.Columns[Col.Query.User1].Caption = "Code";
            mainGridView.Columns[Col.Query.User2].Caption = "Type";
            mainGridView.Columns[Col.Query.User3].Caption = "Owner";
            mainGridView.Columns[Col.Query.User4].Caption = "Description";
            // The navigator's delete button is disabled, and the base form's new and progress bar
            // items are hidden for this form.
            grid.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            newItem.Visibility = BarItemVisibility.Never;
            progressItem.Visibility = BarItemVisibility.Never;
            mainGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
        }

        /// <summary>
        /// Opens the drawing behind the focused row of whichever view, master or detail, has focus.
        /// The row's GUID must be a Guid value, because it is cast directly.
        /// </summary>
        private void repositoryItemButtonEditFileOpen_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GridView focusedView = grid.FocusedView as GridView;
            if (focusedView == null)
            {
                return;
            }

            // Detail views use the field DrawingGuid; if that is not found, the "DrawingGUID"
            // spelling is tried next.
            GridColumn drawingGuidColumn = focusedView.Columns.ColumnByFieldName("DrawingGuid");
            if (drawingGuidColumn == null)
            {
                drawingGuidColumn = focusedView.Columns.ColumnByFieldName("DrawingGUID");
            }
            Object obj = focusedView.GetFocusedRowCellValue(drawingGuidColumn);
            // A row with no GUID, such as an empty detail row, ends the click without any action.
            if (obj == null) 
            {
                return;
            }
            Guid selectedDrawingGuid = (Guid)focusedView.GetFocusedRowCellValue(drawingGuidColumn);

            // Links rows carry Path, while the other fallback name is DrawingPath; a path found
            // here takes priority over the stored one.
            GridColumn drawingPathColumn = focusedView.Columns.ColumnByFieldName("Path");
            if (drawingPathColumn == null)
            {
                drawingPathColumn = focusedView.Columns.ColumnByFieldName("DrawingPath");
            }
            string DrawingPath = (string)focusedView.GetFocusedRowCellValue(drawingPathColumn);

            {
                // Looks the drawing up again by GUID through a connection of the same name as the
                // current project, so the record passed on is freshly loaded.
                DrawingsCollection Col = new DrawingsCollection();
                Col.es.Connection.Name = WS.CurrentProjectConnection.Name;
                Col.Query.Where(Col.Query.DrawingGUID == selectedDrawingGuid);
                // If no drawing matches the GUID, nothing is shown.
                if (!Col.Query.Load()) return;
                // When the row gave no path (for example, a Levels or Layers row), the drawing's
                // own DrawingPath is used; if both are empty, the click does nothing.
                if (string.IsNullOrEmpty(DrawingPath)) DrawingPath = Col[0].DrawingPath;
                if (string.IsNullOrEmpty(DrawingPath)) return;

                Utils.ZoomShowWCEntity(DrawingPath, Col[0]);

            }
        }

        /// <summary>
        /// Called when the data may be stale. The Contains check means repeated calls add the
        /// marker only once; the Refreshed handler restores the title.
        /// </summary>
        public void NeedsRefresh()
        {
            if (this.Text.Contains(xlate.TR("  ...Changes pending refresh")))
                return;
            this.Text += xlate.TR("  ...Changes pending refresh");
        }

        /// <summary>
        /// Releases the designer container, then lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: it sets size and name and wires Load, which is the entry point for
        /// loading and populating the grid.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(706, 344);
            this.Name = "frmDrawingsGrid";
            this.Load += new System.EventHandler(this.frmDrawingsGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);
        }


    }
}
