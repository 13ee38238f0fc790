/*
 * A project-information edit form that loads the current project's info and revision records from
 * the project connection and binds them, with the project location and related projects, to its
 * controls. Load does the binding and then hooks the collection's change events, so every later
 * edit refreshes the check-out button text. That button and the check-out click both work on the
 * first info record, and the click clears its check-out fields and saves at once. DoSave saves the
 * inherited collection and sets the save and clear buttons from whether it is still dirty.
 */
#pragma warning disable 1591
using AldaVio.BaseForms;

namespace AldaVio
{
    
    /// <summary>
    /// Project Info Form
    /// </summary>
    public partial class frmProjectInfoGrid : FormEditBase
    {
        /// <summary>
        /// Supplies the program icon, the current project connection and the project location used
        /// by load.
        /// </summary>
        private Workspace workspace;
        /// <summary>
        /// Stays null if load returns early because no project location is set.
        /// </summary>
        private AldaVio.ProjectFile.DAL.ProjectInfoCollection projectInfos;
        private DevExpress.XtraLayout.LayoutControlGroup projectInfoLayoutRoot;
        private DevExpress.XtraEditors.ComboBoxEdit projectDetailComboBox;
        
        public frmProjectInfoGrid(Workspace ws)
        {
            this.InitializeComponent();
            this.workspace = ws;
            this.Icon = ws.ProgramIcon;
            // Routes grid navigator clicks to OnNavigatorButtonClick, which blocks adding rows.
            this.projectGrid.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.OnNavigatorButtonClick);
            this.btnGenerate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBarItemClick);
            AldaVio.Translation.xlate.xLateForm(this);
            // The four bar buttons are hidden only after the form text has been translated.
            this.btnPublish.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSendMessage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGenerate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }
        
        private void OnBarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        
        private void OnNavigatorButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Setting Handled stops the grid from running its own append, so the user gets a
            // message instead of a new row.
            if ((e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        this
                        , StringTable.StringLookup.XZMojP307J9(761564));
                e.Handled = true;
            }
        }
        
        private void OnFormLoad(object sender, System.EventArgs e)
        {
            if ((this.workspace.CurrentProjectLocation == null))
            {
                return;
            }
            // Info and revision records are read through the same project connection.
            this.projectInfos = new AldaVio.ProjectFile.DAL.ProjectInfoCollection(this.workspace.CurrentProjectConnection);
            this.projectInfos.LoadAll();
            AldaVio.ProjectFile.DAL.ProjectRevisionsCollection c = new AldaVio.ProjectFile.DAL.ProjectRevisionsCollection(this.workspace.CurrentProjectConnection);
            c.LoadAll();
            // Assigning the inherited Collection is what lets DoSave save these records.
            this.Collection = this.projectInfos;
            this.projectInfoBindingSource.DataSource = this.projectInfos;
            this.projectInfoBindingSource.MoveFirst();
            // Both binding sources share one collection, so the grid and the detail controls show
            // the same rows.
            this.projectDetailBindingSource.DataSource = this.projectInfos;
            this.revisionsBindingSource.DataSource = c;
            this.relatedProjectsControl.InitData(this.workspace);
            this.locationBindingSource.DataSource = this.workspace.CurrentProjectLocation;
            ((System.ComponentModel.IBindingList)this.Collection).ListChanged += new System.ComponentModel.ListChangedEventHandler(this.OnCollectionListChanged);
            this.UpdateCheckOutButton();
        }
        
        private void OnCollectionListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.UpdateCheckOutButton();
        }
        
        /// <summary>
        /// Reads only the first info record, so it relies on load having found at least one.
        /// </summary>
        private void UpdateCheckOutButton()
        {
            if ((this.projectInfos[0].CheckedOut.Value == true))
            {
                this.checkOutButton.Text = StringTable.StringLookup.XZMojP307J9(761608);
            }
            else
            {
                this.checkOutButton.Text = StringTable.StringLookup.XZMojP307J9(761644);
            }
        }
        
        private void OnCheckOutButtonClick(object sender, System.EventArgs e)
        {
            // Acts only when the button text contains the looked-up string; otherwise it just
            // shows a message.
            if (this.checkOutButton.Text.Contains(StringTable.StringLookup.XZMojP307J9(761682)))
            {
                this.projectInfos[0].CheckedOut = false;
                this.projectInfos[0].CheckedOutBy = string.Empty;
                this.projectInfos[0].ExpectedReturnDate = null;
                // Saved straight away, without going through DoSave.
                this.projectInfos.Save();
                this.UpdateCheckOutButton();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        StringTable.StringLookup.XZMojP307J9(761690));
            }
        }

        public override void DoSave()
        {
            #region Save data

            //Save project info data
            try
            {
                this.Collection.Save();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    this
                    , AldaVio.Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(761840)) + ex.Message
                    );
            }

            #endregion

            // After a successful save the collection is no longer dirty and both buttons turn off;
            // after a failure they stay on while unsaved changes remain.
            this.btnSave.Enabled = this.Collection.IsDirty;
            this.btnClear.Enabled = this.Collection.IsDirty;
        }

        #region RegularStuff
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
#pragma warning restore 1591
