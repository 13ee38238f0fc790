#pragma warning disable 1591

namespace AldaVio
{
    
    /// <summary>
    /// Project Info Form
    /// </summary>
    public partial class frmProjectInfoGrid : FormEditBase
    {
        private Workspace workspace;
        private AldaVio.ProjectFile.DAL.ProjectInfoCollection projectInfos;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource projectInfoBindingSource;
        private DevExpress.XtraDataLayout.DataLayoutControl projectInfoLayout;
        private DevExpress.XtraLayout.LayoutControlGroup projectInfoLayoutRoot;
        private DevExpress.XtraDataLayout.DataLayoutControl projectDetailLayout;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit01;
        private System.Windows.Forms.BindingSource projectDetailBindingSource;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit02;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit03;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit04;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit05;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit06;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit07;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit08;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit09;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit10;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit11;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit12;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit13;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit14;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit15;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit16;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit17;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem01;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem02;
        private DevExpress.XtraLayout.LayoutControlGroup projectDetailGroup;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem03;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem04;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem05;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem06;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem07;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem08;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem09;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem10;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem11;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem12;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem13;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem14;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem15;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem16;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem17;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit18;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit19;
        private DevExpress.XtraEditors.ComboBoxEdit projectDetailComboBox;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit20;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit21;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit22;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit23;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit24;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit25;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit26;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit27;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit28;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit29;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit30;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit31;
        private DevExpress.XtraEditors.TextEdit projectDetailEdit32;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem18;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem19;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem20;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem21;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem22;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem23;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem24;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem25;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem26;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem27;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem28;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem29;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem30;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem31;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem32;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem33;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem34;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem35;
        private DevExpress.XtraLayout.LayoutControlItem projectDetailItem36;
        private DevExpress.XtraLayout.LayoutControl projectGridLayout;
        private DevExpress.XtraLayout.LayoutControlGroup projectGridLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem projectGridLayoutItem;
        private DevExpress.XtraGrid.GridControl projectGrid;
        private System.Windows.Forms.BindingSource revisionsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView projectGridView;
        private DevExpress.XtraGrid.Views.Card.CardView projectCardView;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn01;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn02;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn03;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn04;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn05;
        private DevExpress.XtraGrid.Columns.GridColumn projectGridColumn06;
        private DevExpress.XtraEditors.DateEdit projectDateEdit;
        private DevExpress.XtraEditors.CheckEdit projectCheckEdit01;
        private DevExpress.XtraEditors.ComboBoxEdit projectComboBox;
        private DevExpress.Utils.ImageCollection projectImages;
        private DevExpress.XtraEditors.SimpleButton checkOutButton;
        private DevExpress.XtraLayout.LayoutControlItem checkOutButtonItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit notesMemoEdit;
        private DevExpress.XtraLayout.LayoutControlItem notesMemoItem;
        private DevExpress.XtraLayout.TabbedControlGroup projectTabbedGroup;
        private DevExpress.XtraLayout.LayoutControlGroup projectTabGroup01;
        private DevExpress.XtraLayout.LayoutControlGroup projectTabGroup02;
        private DevExpress.XtraLayout.LayoutControlGroup projectTabGroup03;
        private DevExpress.XtraLayout.LayoutControlItem projectTabItem01;
        private DevExpress.XtraLayout.LayoutControlGroup projectTabGroup04;
        private ucRelatedProjects relatedProjectsControl;
        private DevExpress.XtraLayout.LayoutControlItem relatedProjectsItem;
        private DevExpress.XtraLayout.LayoutControlGroup projectTabGroup05;
        private DevExpress.XtraDataLayout.DataLayoutControl locationDataLayout;
        private DevExpress.XtraEditors.TextEdit locationEdit01;
        private System.Windows.Forms.BindingSource locationBindingSource;
        private DevExpress.XtraEditors.TextEdit locationEdit02;
        private DevExpress.XtraEditors.TextEdit locationEdit03;
        private DevExpress.XtraEditors.TextEdit locationEdit04;
        private DevExpress.XtraEditors.TextEdit locationEdit05;
        private DevExpress.XtraEditors.TextEdit locationEdit06;
        private DevExpress.XtraEditors.TextEdit locationEdit07;
        private DevExpress.XtraEditors.TextEdit locationEdit08;
        private DevExpress.XtraEditors.TextEdit locationEdit09;
        private DevExpress.XtraEditors.TextEdit locationEdit10;
        private DevExpress.XtraEditors.TextEdit locationEdit11;
        private DevExpress.XtraEditors.TextEdit locationEdit12;
        private DevExpress.XtraEditors.TextEdit locationEdit13;
        private DevExpress.XtraEditors.TextEdit locationEdit14;
        private DevExpress.XtraEditors.CheckEdit locationCheckEdit01;
        private DevExpress.XtraEditors.CheckEdit locationCheckEdit02;
        private DevExpress.XtraLayout.LayoutControlGroup locationGroup;
        private DevExpress.XtraLayout.LayoutControlItem locationItem01;
        private DevExpress.XtraLayout.LayoutControlItem locationItem02;
        private DevExpress.XtraLayout.LayoutControlItem locationItem03;
        private DevExpress.XtraLayout.LayoutControlItem locationItem04;
        private DevExpress.XtraLayout.LayoutControlItem locationItem05;
        private DevExpress.XtraLayout.LayoutControlItem locationItem06;
        private DevExpress.XtraLayout.LayoutControlItem locationItem07;
        private DevExpress.XtraLayout.LayoutControlItem locationItem08;
        private DevExpress.XtraLayout.LayoutControlItem locationItem09;
        private DevExpress.XtraLayout.LayoutControlItem locationItem10;
        private DevExpress.XtraLayout.LayoutControlItem locationItem11;
        private DevExpress.XtraLayout.LayoutControlItem locationItem12;
        private DevExpress.XtraLayout.LayoutControlItem locationItem13;
        private DevExpress.XtraLayout.LayoutControlItem locationItem14;
        private DevExpress.XtraLayout.LayoutControlItem locationItem15;
        private DevExpress.XtraLayout.LayoutControlItem locationItem16;
        private DevExpress.XtraLayout.LayoutControlItem locationItem17;
        private System.Windows.Forms.BindingSource locationNoteBindingSource;
        private DevExpress.XtraEditors.TextEdit locationNoteEdit;
        private DevExpress.XtraLayout.LayoutControlItem locationNoteItem;
        
        /// <summary>
        /// The workspace must be non-null, because its icon is read here and its current project
        /// connection and location are used on load.
        /// </summary>
        public frmProjectInfoGrid(Workspace ws)
        {
            this.InitializeComponent();
            this.workspace = ws;
            this.Icon = ws.ProgramIcon;
            // The navigator hook and the bar item hook must come after InitializeComponent, which
            // creates the controls they attach to.
            this.projectGrid.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.OnNavigatorButtonClick);
            this.JkrhCCq4D0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBarItemClick);
            AldaVio.Translation.xlate.xLateForm(this);
            // These four bar items are hidden in every case, after translation has run over the
            // form.
            this.lWuh2AFRbI.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.dPZhlyKV1W.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.JSshDpAarQ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.JkrhCCq4D0.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }
        
        private void OnBarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        
        /// <summary>
        /// Blocks the grid navigator's Append button so the user cannot add a second project info
        /// record. Setting Handled to true stops the grid from running its own append after the
        /// message is shown; other navigator buttons keep their normal behaviour.
        /// </summary>
        private void OnNavigatorButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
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
            // Without a current project location nothing is loaded or bound, projectInfos stays
            // null and the ListChanged handler is never attached.
            if ((this.workspace.CurrentProjectLocation == null))
            {
                return;
            }
            this.projectInfos = new AldaVio.ProjectFile.DAL.ProjectInfoCollection(this.workspace.CurrentProjectConnection);
            this.projectInfos.LoadAll();
            // The revisions collection is only kept here as a local; the binding source below is
            // what holds on to it.
            AldaVio.ProjectFile.DAL.ProjectRevisionsCollection c = new AldaVio.ProjectFile.DAL.ProjectRevisionsCollection(this.workspace.CurrentProjectConnection);
            c.LoadAll();
            // Collection must be assigned before the cast below, since the ListChanged handler is
            // attached through it. It refers to the same object as projectInfos, so DoSave saves
            // exactly what the grids edit.
            this.Collection = this.projectInfos;
            this.projectInfoBindingSource.DataSource = this.projectInfos;
            this.projectInfoBindingSource.MoveFirst();
            // The detail binding source shares the info collection with projectInfoBindingSource,
            // so both layouts show and edit the same record.
            this.projectDetailBindingSource.DataSource = this.projectInfos;
            this.revisionsBindingSource.DataSource = c;
            this.relatedProjectsControl.InitData(this.workspace);
            this.locationBindingSource.DataSource = this.workspace.CurrentProjectLocation;
            ((System.ComponentModel.IBindingList)this.Collection).ListChanged += new System.ComponentModel.ListChangedEventHandler(this.OnCollectionListChanged);
            // Sets the caption once for the loaded data, because no list change has fired yet.
            this.UpdateCheckOutButton();
        }
        
        /// <summary>
        /// Any change to the project info list, whether an edit, a reset or a save, re-evaluates
        /// the check-out caption.
        /// </summary>
        private void OnCollectionListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.UpdateCheckOutButton();
        }
        
        /// <summary>
        /// Only the first record drives the caption, so the form assumes the collection is loaded
        /// and holds at least one record with a CheckedOut value.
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
            // The branch is chosen by whether the button caption contains this looked-up text, so
            // the caption doubles as the checked-out state. The strings set in
            // UpdateCheckOutButton and the one tested here must stay consistent, or the release
            // path can never run.
            if (this.checkOutButton.Text.Contains(StringTable.StringLookup.XZMojP307J9(761682)))
            {
                // Releasing clears the flag, the holder and the return date together, then saves
                // straight away rather than waiting for DoSave. The caption is refreshed from the
                // saved record afterwards.
                this.projectInfos[0].CheckedOut = false;
                this.projectInfos[0].CheckedOutBy = string.Empty;
                this.projectInfos[0].ExpectedReturnDate = null;
                this.projectInfos.Save();
                this.UpdateCheckOutButton();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        StringTable.StringLookup.XZMojP307J9(761690));
            }
        }

        /// <summary>
        /// Saves the whole project info collection. A failure is reported with a translated prefix
        /// followed by the exception text and is not rethrown, so callers carry on as if the save
        /// had returned.
        /// </summary>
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

            // These two items follow IsDirty after the save attempt, whether or not the save
            // succeeded.
            this.wLQhHT89vA.Enabled = this.Collection.IsDirty;
            this.UTFh6YLs7M.Enabled = this.Collection.IsDirty;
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
