namespace AldaVio.MIBETO.CMS
{
    partial class frmBackBoneGrid
    {
        private void InitializeComponentColumnsAndLayout()
        {


            # region column colIsVirtual

            colIsVirtual.OptionsColumn.ReadOnly = true;

            #endregion


            # region column colIsJumper

            colIsJumper.FieldName = "IsJumper";
            colIsJumper.Name = "colIsJumper";

            colIsJumper.OptionsColumn.AllowEdit = false;
            colIsJumper.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colIsHorizontal

            colIsHorizontal.FieldName = "IsHorizontal";
            colIsHorizontal.Name = "colIsHorizontal";

            colIsHorizontal.OptionsColumn.AllowEdit = false;
            colIsHorizontal.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colIsRiser

            colIsRiser.FieldName = "IsRiser";
            colIsRiser.Name = "colIsRiser";

            colIsRiser.OptionsColumn.AllowEdit = false;
            colIsRiser.OptionsColumn.ReadOnly = true;
            colIsRiser.Visible = true;
            colIsRiser.VisibleIndex = 19;
            #endregion


            # region column colIsBackbone

            colIsBackbone.FieldName = "IsBackbone";
            colIsBackbone.Name = "colIsBackbone";

            colIsBackbone.OptionsColumn.AllowEdit = false;
            colIsBackbone.OptionsColumn.ReadOnly = true;
            colIsBackbone.Visible = true;
            colIsBackbone.VisibleIndex = 20;
            #endregion


            # region column colIsLockDelete

            colIsLockDelete.FieldName = "IsLockDelete";
            colIsLockDelete.Name = "colIsLockDelete";

            colIsLockDelete.OptionsColumn.AllowEdit = false;
            colIsLockDelete.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colFiberMode

            colFiberMode.FieldName = "FiberMode";
            colFiberMode.Name = "colFiberMode";

            colFiberMode.OptionsColumn.AllowEdit = false;
            colFiberMode.OptionsColumn.ReadOnly = true;
            colFiberMode.Visible = true;
            colFiberMode.VisibleIndex = 21;
            #endregion


            # region column colNamedPath

            colNamedPath.FieldName = "NamedPath";
            colNamedPath.Name = "colNamedPath";

            colNamedPath.OptionsColumn.AllowEdit = false;
            colNamedPath.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colCktStrandNumber

            colCktStrandNumber.FieldName = "CktStrandNumber";
            colCktStrandNumber.Name = "colCktStrandNumber";

            colCktStrandNumber.OptionsColumn.AllowEdit = false;
            colCktStrandNumber.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colCktOrdinal

            colCktOrdinal.FieldName = "CktOrdinal";
            colCktOrdinal.Name = "colCktOrdinal";

            colCktOrdinal.OptionsColumn.AllowEdit = false;
            colCktOrdinal.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colCktSrc

            colCktSrc.FieldName = "CktSrc";
            colCktSrc.Name = "colCktSrc";

            colCktSrc.OptionsColumn.AllowEdit = false;
            colCktSrc.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colCktDst

            colCktDst.FieldName = "CktDst";
            colCktDst.Name = "colCktDst";

            colCktDst.OptionsColumn.AllowEdit = false;
            colCktDst.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colCreatedOn

            colCreatedOn.FieldName = "CreatedOn";
            colCreatedOn.Name = "colCreatedOn";

            colCreatedOn.OptionsColumn.AllowEdit = false;
            colCreatedOn.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colModifiedOn

            colModifiedOn.FieldName = "ModifiedOn";
            colModifiedOn.Name = "colModifiedOn";

            colModifiedOn.OptionsColumn.AllowEdit = false;
            colModifiedOn.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colRepGUID

            colRepGUID.FieldName = "RepGUID";
            colRepGUID.Name = "colRepGUID";

            colRepGUID.OptionsColumn.AllowEdit = false;
            colRepGUID.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUser5

            colUser5.FieldName = "User5";
            colUser5.Name = "colUser5";

            colUser5.OptionsColumn.AllowEdit = false;
            colUser5.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUser6

            colUser6.FieldName = "User6";
            colUser6.Name = "colUser6";

            colUser6.OptionsColumn.AllowEdit = false;
            colUser6.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUser7

            colUser7.FieldName = "User7";
            colUser7.Name = "colUser7";

            colUser7.OptionsColumn.AllowEdit = false;
            colUser7.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUser8

            colUser8.FieldName = "User8";
            colUser8.Name = "colUser8";

            colUser8.OptionsColumn.AllowEdit = false;
            colUser8.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUser9

            colUser9.FieldName = "User9";
            colUser9.Name = "colUser9";

            colUser9.OptionsColumn.AllowEdit = false;
            colUser9.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUser10

            colUser10.FieldName = "User10";
            colUser10.Name = "colUser10";

            colUser10.OptionsColumn.AllowEdit = false;
            colUser10.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUser11

            colUser11.FieldName = "User11";
            colUser11.Name = "colUser11";

            colUser11.OptionsColumn.AllowEdit = false;
            colUser11.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUser12

            colUser12.FieldName = "User12";
            colUser12.Name = "colUser12";

            colUser12.OptionsColumn.AllowEdit = false;
            colUser12.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt1

            colUserInt1.FieldName = "UserInt1";
            colUserInt1.Name = "colUserInt1";

            colUserInt1.OptionsColumn.AllowEdit = false;
            colUserInt1.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt2

            colUserInt2.FieldName = "UserInt2";
            colUserInt2.Name = "colUserInt2";

            colUserInt2.OptionsColumn.AllowEdit = false;
            colUserInt2.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt3

            colUserInt3.FieldName = "UserInt3";
            colUserInt3.Name = "colUserInt3";

            colUserInt3.OptionsColumn.AllowEdit = false;
            colUserInt3.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt4

            colUserInt4.FieldName = "UserInt4";
            colUserInt4.Name = "colUserInt4";

            colUserInt4.OptionsColumn.AllowEdit = false;
            colUserInt4.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt5

            colUserInt5.FieldName = "UserInt5";
            colUserInt5.Name = "colUserInt5";

            colUserInt5.OptionsColumn.AllowEdit = false;
            colUserInt5.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt6

            colUserInt6.FieldName = "UserInt6";
            colUserInt6.Name = "colUserInt6";

            colUserInt6.OptionsColumn.AllowEdit = false;
            colUserInt6.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt7

            colUserInt7.FieldName = "UserInt7";
            colUserInt7.Name = "colUserInt7";

            colUserInt7.OptionsColumn.AllowEdit = false;
            colUserInt7.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt8

            colUserInt8.FieldName = "UserInt8";
            colUserInt8.Name = "colUserInt8";

            colUserInt8.OptionsColumn.AllowEdit = false;
            colUserInt8.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt9

            colUserInt9.FieldName = "UserInt9";
            colUserInt9.Name = "colUserInt9";

            colUserInt9.OptionsColumn.AllowEdit = false;
            colUserInt9.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt10

            colUserInt10.FieldName = "UserInt10";
            colUserInt10.Name = "colUserInt10";

            colUserInt10.OptionsColumn.AllowEdit = false;
            colUserInt10.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt11

            colUserInt11.FieldName = "UserInt11";
            colUserInt11.Name = "colUserInt11";

            colUserInt11.OptionsColumn.AllowEdit = false;
            colUserInt11.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserInt12

            colUserInt12.FieldName = "UserInt12";
            colUserInt12.Name = "colUserInt12";

            colUserInt12.OptionsColumn.AllowEdit = false;
            colUserInt12.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool1

            colUserBool1.FieldName = "UserBool1";
            colUserBool1.Name = "colUserBool1";

            colUserBool1.OptionsColumn.AllowEdit = false;
            colUserBool1.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool2

            colUserBool2.FieldName = "UserBool2";
            colUserBool2.Name = "colUserBool2";

            colUserBool2.OptionsColumn.AllowEdit = false;
            colUserBool2.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool3

            colUserBool3.FieldName = "UserBool3";
            colUserBool3.Name = "colUserBool3";

            colUserBool3.OptionsColumn.AllowEdit = false;
            colUserBool3.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool4

            colUserBool4.FieldName = "UserBool4";
            colUserBool4.Name = "colUserBool4";

            colUserBool4.OptionsColumn.AllowEdit = false;
            colUserBool4.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool5

            colUserBool5.FieldName = "UserBool5";
            colUserBool5.Name = "colUserBool5";

            colUserBool5.OptionsColumn.AllowEdit = false;
            colUserBool5.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool6

            colUserBool6.FieldName = "UserBool6";
            colUserBool6.Name = "colUserBool6";

            colUserBool6.OptionsColumn.AllowEdit = false;
            colUserBool6.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool7

            colUserBool7.FieldName = "UserBool7";
            colUserBool7.Name = "colUserBool7";

            colUserBool7.OptionsColumn.AllowEdit = false;
            colUserBool7.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool8

            colUserBool8.FieldName = "UserBool8";
            colUserBool8.Name = "colUserBool8";

            colUserBool8.OptionsColumn.AllowEdit = false;
            colUserBool8.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool9

            colUserBool9.FieldName = "UserBool9";
            colUserBool9.Name = "colUserBool9";

            colUserBool9.OptionsColumn.AllowEdit = false;
            colUserBool9.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool10

            colUserBool10.FieldName = "UserBool10";
            colUserBool10.Name = "colUserBool10";

            colUserBool10.OptionsColumn.AllowEdit = false;
            colUserBool10.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool11

            colUserBool11.FieldName = "UserBool11";
            colUserBool11.Name = "colUserBool11";

            colUserBool11.OptionsColumn.AllowEdit = false;
            colUserBool11.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colUserBool12

            colUserBool12.FieldName = "UserBool12";
            colUserBool12.Name = "colUserBool12";

            colUserBool12.OptionsColumn.AllowEdit = false;
            colUserBool12.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colCoreNumber

            colCoreNumber.FieldName = "CoreNumber";
            colCoreNumber.Name = "colCoreNumber";

            colCoreNumber.OptionsColumn.AllowEdit = false;
            colCoreNumber.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colHandle

            colHandle.FieldName = "Handle";
            colHandle.Name = "colHandle";

            colHandle.OptionsColumn.AllowEdit = false;
            colHandle.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colDBRef

            colDBRef.FieldName = "DBRef";
            colDBRef.Name = "colDBRef";

            colDBRef.OptionsColumn.AllowEdit = false;
            colDBRef.OptionsColumn.ReadOnly = true;
            #endregion


            # region column colCoreDataString

            colCoreDataString.FieldName = "CoreDataString";
            colCoreDataString.Name = "colCoreDataString";

            colCoreDataString.OptionsColumn.AllowEdit = false;
            colCoreDataString.OptionsColumn.ReadOnly = true;
            
            #endregion



            # region repositoryItemHyperLinkEdit1

            repositoryItemHyperLinkEdit1.AutoHeight = false;
            repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            repositoryItemHyperLinkEdit1.Click += new System.EventHandler(repositoryItemHyperLinkEdit1_Click);

            #endregion


            # region repositoryItemButtonEdit1

            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";

            #endregion


            # region BackBone Grid

            #region layoutControlGroup1

            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = (DevExpress.Utils.DefaultBoolean)(0);
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]{tabGroup});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(999, 630);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            #endregion


            #region tabGroup

            tabGroup.CustomizationFormText = "tabbedControlGroup1";
            tabGroup.Location = new System.Drawing.Point(0, 0);
            tabGroup.Name = "tabGroup";
            tabGroup.SelectedTabPage = groupSettings;
            tabGroup.SelectedTabPageIndex = 1;
            tabGroup.Size = new System.Drawing.Size(979, 610);
            tabGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]{groupBB, groupSettings, groupPreview});
            tabGroup.Text = "tabGroup";
            tabGroup.SelectedPageChanging += new DevExpress.XtraLayout.LayoutTabPageChangingEventHandler(tabbedControlGroup1_SelectedPageChanging);


            #region groupBB

            #endregion


            #region groupSettings

            groupSettings.CustomizationFormText = "Vizualization Settings";
            groupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]{simpleSeparator1, layoutControlItem7, simpleLabelItem1, simpleSeparator3, simpleLabelItem3, layoutControlItem15, emptySpaceItem5, layoutControlItem18, layoutControlItem17, layoutControlItem8, emptySpaceItem1, layoutControlItem16, layoutControlItem22, layoutControlItem23, simpleSeparator4, tabMode, layoutControlItem13, layoutControlItem10, layoutControlItem49, layoutControlItem50, layoutControlItem26, layoutControlItem12, layoutControlItem52, simpleSeparator7, layoutControlItem54});
            groupSettings.Location = new System.Drawing.Point(0, 0);
            groupSettings.Name = "groupSettings";
            groupSettings.Size = new System.Drawing.Size(955, 564);
            groupSettings.Text = "Visualization Settings";
            #region simpleSeparator1

            simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            simpleSeparator1.Location = new System.Drawing.Point(0, 252);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new System.Drawing.Size(955, 2);
            simpleSeparator1.Text = "simpleSeparator1";
            #endregion


            #region layoutControlItem7

            layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem7.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            layoutControlItem7.Control = this.beTitle;
            layoutControlItem7.CustomizationFormText = "Title";
            layoutControlItem7.Location = new System.Drawing.Point(450, 254);
            layoutControlItem7.MinSize = new System.Drawing.Size(209, 20);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(505, 178);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "Title";
            layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem7.TextSize = new System.Drawing.Size(20, 13);
            layoutControlItem7.TextToControlDistance = 5;
            #endregion


            #region simpleLabelItem1

            simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem1.CustomizationFormText = "Title and Comment Block";
            simpleLabelItem1.Location = new System.Drawing.Point(0, 232);
            simpleLabelItem1.Name = "simpleLabelItem1";
            simpleLabelItem1.Size = new System.Drawing.Size(955, 20);
            simpleLabelItem1.Text = "Title and Comment Block";
            simpleLabelItem1.TextSize = new System.Drawing.Size(191, 16);
            #endregion


            #region simpleSeparator3

            simpleSeparator3.CustomizationFormText = "simpleSeparator3";
            simpleSeparator3.Location = new System.Drawing.Point(0, 452);
            simpleSeparator3.Name = "simpleSeparator3";
            simpleSeparator3.Size = new System.Drawing.Size(955, 2);
            simpleSeparator3.Text = "simpleSeparator3";
            #endregion


            #region simpleLabelItem3

            simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem3.CustomizationFormText = "Misc.";
            simpleLabelItem3.Location = new System.Drawing.Point(0, 432);
            simpleLabelItem3.Name = "simpleLabelItem3";
            simpleLabelItem3.Size = new System.Drawing.Size(955, 20);
            simpleLabelItem3.Text = "Misc.";
            simpleLabelItem3.TextSize = new System.Drawing.Size(191, 16);
            #endregion


            #region layoutControlItem15

            layoutControlItem15.Control = this.ceColorBySignal;
            layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            layoutControlItem15.Location = new System.Drawing.Point(0, 454);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(198, 24);
            layoutControlItem15.Text = "layoutControlItem15";
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextToControlDistance = 0;
            layoutControlItem15.TextVisible = false;
            #endregion


            #region emptySpaceItem5

            emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            emptySpaceItem5.Location = new System.Drawing.Point(0, 530);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(955, 34);
            emptySpaceItem5.Text = "emptySpaceItem5";
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            #endregion


            #region layoutControlItem18

            layoutControlItem18.Control = this.spotTitlePosition;
            layoutControlItem18.CustomizationFormText = "Title Position";
            layoutControlItem18.Location = new System.Drawing.Point(0, 277);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(450, 24);
            layoutControlItem18.Text = "Title Position";
            layoutControlItem18.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #region layoutControlItem17

            layoutControlItem17.Control = this.ceTimeStamp;
            layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            layoutControlItem17.Location = new System.Drawing.Point(0, 301);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(450, 23);
            layoutControlItem17.Text = "layoutControlItem17";
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextToControlDistance = 0;
            layoutControlItem17.TextVisible = false;
            #endregion


            #region layoutControlItem8

            layoutControlItem8.Control = this.ceShowTitleBlock;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new System.Drawing.Point(0, 254);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(450, 23);
            layoutControlItem8.Text = "layoutControlItem8";
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextToControlDistance = 0;
            layoutControlItem8.TextVisible = false;
            #endregion


            #region emptySpaceItem1

            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 372);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(450, 60);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            #endregion


            #region layoutControlItem16

            layoutControlItem16.Control = this.beBackboneColor;
            layoutControlItem16.CustomizationFormText = "Backbone Color";
            layoutControlItem16.Location = new System.Drawing.Point(198, 454);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(282, 24);
            layoutControlItem16.Text = "Backbone Color";
            layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem16.TextSize = new System.Drawing.Size(74, 13);
            layoutControlItem16.TextToControlDistance = 5;
            #endregion


            #region layoutControlItem22

            layoutControlItem22.Control = this.spinTitleTextHeight;
            layoutControlItem22.CustomizationFormText = "Title Text Height (100th DU)";
            layoutControlItem22.Location = new System.Drawing.Point(0, 324);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(450, 24);
            layoutControlItem22.Text = "Title Text Height (100th DU)";
            layoutControlItem22.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #region layoutControlItem23

            layoutControlItem23.Control = this.speTitleOffset;
            layoutControlItem23.CustomizationFormText = "Title Offset";
            layoutControlItem23.Location = new System.Drawing.Point(0, 348);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(450, 24);
            layoutControlItem23.Text = "Title Offset";
            layoutControlItem23.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #region simpleSeparator4

            simpleSeparator4.CustomizationFormText = "simpleSeparator4";
            simpleSeparator4.Location = new System.Drawing.Point(0, 230);
            simpleSeparator4.Name = "simpleSeparator4";
            simpleSeparator4.Size = new System.Drawing.Size(955, 2);
            simpleSeparator4.Text = "simpleSeparator4";
            #endregion


            #region tabMode

            tabMode.CustomizationFormText = "tabbedControlGroup1";
            tabMode.Location = new System.Drawing.Point(0, 0);
            tabMode.Name = "tabMode";
            tabMode.SelectedTabPage = pageRiser;
            tabMode.SelectedTabPageIndex = 0;
            tabMode.Size = new System.Drawing.Size(955, 230);
            tabMode.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]{pageRiser, pageLayeredDigraph});
            tabMode.Text = "tabMode";
            tabMode.SelectedPageChanging += new DevExpress.XtraLayout.LayoutTabPageChangingEventHandler(tabMode_SelectedPageChanging);


            #region pageLayeredDigraph

            pageLayeredDigraph.CustomizationFormText = "Layered Digraph";
            pageLayeredDigraph.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]{simpleLabelItem4, layoutControlItem30, layoutControlItem32, layoutControlItem27, layoutControlItem28, layoutControlItem29, layoutControlItem35, layoutControlItem34, simpleLabelItem2, layoutControlItem6, layoutControlItem5, layoutControlItem9, layoutControlItem25, layoutControlItem24, layoutControlItem11, layoutControlItem31, layoutControlItem33, layoutControlItem14, layoutControlItem21, layoutControlItem19, layoutControlItem20});
            pageLayeredDigraph.Location = new System.Drawing.Point(0, 0);
            pageLayeredDigraph.Name = "pageLayeredDigraph";
            pageLayeredDigraph.Size = new System.Drawing.Size(931, 184);
            pageLayeredDigraph.Text = "Layered Digraph";
            #region simpleLabelItem4

            simpleLabelItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleLabelItem4.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem4.CustomizationFormText = "Data Source";
            simpleLabelItem4.Location = new System.Drawing.Point(0, 0);
            simpleLabelItem4.Name = "simpleLabelItem4";
            simpleLabelItem4.Size = new System.Drawing.Size(931, 20);
            simpleLabelItem4.Text = "Data Source";
            simpleLabelItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            simpleLabelItem4.TextSize = new System.Drawing.Size(80, 16);
            #endregion


            #region layoutControlItem30

            layoutControlItem30.Control = this.ceAll;
            layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            layoutControlItem30.Location = new System.Drawing.Point(0, 20);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.Size = new System.Drawing.Size(67, 24);
            layoutControlItem30.Text = "layoutControlItem30";
            layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem30.TextToControlDistance = 0;
            layoutControlItem30.TextVisible = false;
            #endregion


            #region layoutControlItem32

            layoutControlItem32.Control = this.ceCurrentRecord;
            layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            layoutControlItem32.Location = new System.Drawing.Point(67, 20);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.Size = new System.Drawing.Size(101, 24);
            layoutControlItem32.Text = "layoutControlItem32";
            layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem32.TextToControlDistance = 0;
            layoutControlItem32.TextVisible = false;
            #endregion


            #region layoutControlItem27

            layoutControlItem27.Control = this.cboStartingSys;
            layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            layoutControlItem27.Location = new System.Drawing.Point(168, 20);
            layoutControlItem27.Name = "layoutControlItem27";
            layoutControlItem27.Size = new System.Drawing.Size(153, 24);
            layoutControlItem27.Text = "layoutControlItem27";
            layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem27.TextToControlDistance = 0;
            layoutControlItem27.TextVisible = false;
            #endregion


            #region layoutControlItem28

            layoutControlItem28.Control = this.spinSearchDepth;
            layoutControlItem28.CustomizationFormText = "Search Depth";
            layoutControlItem28.Location = new System.Drawing.Point(321, 20);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Size = new System.Drawing.Size(124, 24);
            layoutControlItem28.Text = "Search Depth";
            layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem28.TextSize = new System.Drawing.Size(65, 13);
            layoutControlItem28.TextToControlDistance = 5;
            #endregion


            #region layoutControlItem29

            layoutControlItem29.Control = this.spinMaxIterations;
            layoutControlItem29.CustomizationFormText = "Search Width";
            layoutControlItem29.Location = new System.Drawing.Point(445, 20);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.Size = new System.Drawing.Size(123, 24);
            layoutControlItem29.Text = "Search Width";
            layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem29.TextSize = new System.Drawing.Size(64, 13);
            layoutControlItem29.TextToControlDistance = 5;
            #endregion


            #region layoutControlItem35

            layoutControlItem35.Control = this.ceLocations;
            layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            layoutControlItem35.Location = new System.Drawing.Point(568, 20);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.Size = new System.Drawing.Size(148, 24);
            layoutControlItem35.Text = "layoutControlItem35";
            layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem35.TextToControlDistance = 0;
            layoutControlItem35.TextVisible = false;
            #endregion


            #region layoutControlItem34

            layoutControlItem34.Control = this.cboLocations;
            layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            layoutControlItem34.Location = new System.Drawing.Point(716, 20);
            layoutControlItem34.Name = "layoutControlItem34";
            layoutControlItem34.Size = new System.Drawing.Size(215, 24);
            layoutControlItem34.Text = "layoutControlItem34";
            layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem34.TextToControlDistance = 0;
            layoutControlItem34.TextVisible = false;
            #endregion


            #region simpleLabelItem2

            simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem2.CustomizationFormText = "Appearance";
            simpleLabelItem2.Location = new System.Drawing.Point(0, 44);
            simpleLabelItem2.Name = "simpleLabelItem2";
            simpleLabelItem2.Size = new System.Drawing.Size(931, 20);
            simpleLabelItem2.Text = "Appearance";
            simpleLabelItem2.TextSize = new System.Drawing.Size(191, 16);
            #endregion


            #region layoutControlItem6

            layoutControlItem6.Control = this.spinHSpace;
            layoutControlItem6.CustomizationFormText = "Location Marker Spacing";
            layoutControlItem6.Location = new System.Drawing.Point(0, 64);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(413, 24);
            layoutControlItem6.Text = "Location Marker Spacing (DU)";
            layoutControlItem6.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #region layoutControlItem5

            layoutControlItem5.Control = this.spinVSpace;
            layoutControlItem5.CustomizationFormText = "Vertical Backbone Spacing";
            layoutControlItem5.Location = new System.Drawing.Point(413, 64);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(518, 24);
            layoutControlItem5.Text = "Vertical Backbone Spacing (DU)";
            layoutControlItem5.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #region layoutControlItem9

            layoutControlItem9.Control = this.beTextFormat;
            layoutControlItem9.CustomizationFormText = "Center Label Format";
            layoutControlItem9.Location = new System.Drawing.Point(413, 88);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(518, 24);
            layoutControlItem9.Text = "Center Label Format";
            layoutControlItem9.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #region layoutControlItem25

            layoutControlItem25.Control = this.spinBBTxtHeight;
            layoutControlItem25.CustomizationFormText = "Center Label Text Height";
            layoutControlItem25.Location = new System.Drawing.Point(413, 112);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new System.Drawing.Size(518, 24);
            layoutControlItem25.Text = "Center Label Text Height";
            layoutControlItem25.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #region layoutControlItem24

            layoutControlItem24.Control = this.spinJuncDotRad;
            layoutControlItem24.CustomizationFormText = "Junction Radius Size (100th DU)";
            layoutControlItem24.Location = new System.Drawing.Point(0, 112);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(413, 24);
            layoutControlItem24.Text = "Junction Dot Radius Size (100th DU)";
            layoutControlItem24.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #region layoutControlItem11

            layoutControlItem11.Control = this.ceShowSysNames;
            layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            layoutControlItem11.Location = new System.Drawing.Point(413, 136);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(105, 23);
            layoutControlItem11.Text = "layoutControlItem11";
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextToControlDistance = 0;
            layoutControlItem11.TextVisible = false;
            #endregion


            #region layoutControlItem31

            layoutControlItem31.Control = this.ceIgnoreSameLocations;
            layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            layoutControlItem31.Location = new System.Drawing.Point(518, 136);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.Size = new System.Drawing.Size(188, 23);
            layoutControlItem31.Text = "layoutControlItem31";
            layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem31.TextToControlDistance = 0;
            layoutControlItem31.TextVisible = false;
            #endregion


            #region layoutControlItem33

            layoutControlItem33.Control = this.ceShowCenterLabel;
            layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            layoutControlItem33.Location = new System.Drawing.Point(706, 136);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.Size = new System.Drawing.Size(225, 23);
            layoutControlItem33.Text = "layoutControlItem33";
            layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem33.TextToControlDistance = 0;
            layoutControlItem33.TextVisible = false;
            #endregion


            #region layoutControlItem14

            layoutControlItem14.Control = this.spinSysNameTextHeight;
            layoutControlItem14.CustomizationFormText = "SysName Text Height (100th DU)";
            layoutControlItem14.Location = new System.Drawing.Point(413, 159);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(518, 25);
            layoutControlItem14.Text = "SysName Text Height (100th DU)";
            layoutControlItem14.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #region layoutControlItem21

            layoutControlItem21.Control = this.speCenterLabelOffset;
            layoutControlItem21.CustomizationFormText = "Center Label Offset";
            layoutControlItem21.Location = new System.Drawing.Point(0, 88);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(413, 24);
            layoutControlItem21.Text = "Center Label Offset";
            layoutControlItem21.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #region layoutControlItem19

            layoutControlItem19.Control = this.reSysNameRotationAngle;
            layoutControlItem19.CustomizationFormText = "SysName Text Rotation Angle";
            layoutControlItem19.Location = new System.Drawing.Point(0, 136);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(413, 24);
            layoutControlItem19.Text = "SysName Text Rotation Angle";
            layoutControlItem19.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #region layoutControlItem20

            layoutControlItem20.Control = this.speSysNameOffset;
            layoutControlItem20.CustomizationFormText = "SysName Offset";
            layoutControlItem20.Location = new System.Drawing.Point(0, 160);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(413, 24);
            layoutControlItem20.Text = "SysName Text Offset";
            layoutControlItem20.TextSize = new System.Drawing.Size(191, 13);
            #endregion


            #endregion

            
            #region pageRiser

            pageRiser.CustomizationFormText = "Riser Diagram";
            pageRiser.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]{layoutControlItem37, layoutControlItem38, simpleLabelItem5, simpleLabelItem6, layoutControlItem39, layoutControlItem40, simpleLabelItem7, layoutControlItem41, layoutControlItem42, layoutControlItem43, layoutControlItem44, simpleSeparator5, simpleSeparator6, layoutControlItem45, layoutControlItem46, layoutControlItem47, layoutControlItem48, layoutControlItem51, layoutControlItem53});
            pageRiser.Location = new System.Drawing.Point(0, 0);
            pageRiser.Name = "pageRiser";
            pageRiser.Size = new System.Drawing.Size(931, 184);
            pageRiser.Text = "Riser Diagram";
            #region layoutControlItem37

            layoutControlItem37.Control = this.cboCampus;
            layoutControlItem37.CustomizationFormText = "Campus";
            layoutControlItem37.Location = new System.Drawing.Point(0, 20);
            layoutControlItem37.Name = "layoutControlItem37";
            layoutControlItem37.Size = new System.Drawing.Size(435, 24);
            layoutControlItem37.Text = "Campus";
            layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem37.TextSize = new System.Drawing.Size(38, 13);
            layoutControlItem37.TextToControlDistance = 5;
            #endregion


            #region layoutControlItem38

            layoutControlItem38.Control = this.cboBuilding;
            layoutControlItem38.CustomizationFormText = "Building";
            layoutControlItem38.Location = new System.Drawing.Point(435, 20);
            layoutControlItem38.Name = "layoutControlItem38";
            layoutControlItem38.Size = new System.Drawing.Size(496, 24);
            layoutControlItem38.Text = "Building";
            layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem38.TextSize = new System.Drawing.Size(36, 13);
            layoutControlItem38.TextToControlDistance = 5;
            #endregion


            #region simpleLabelItem5

            simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem5.CustomizationFormText = "Building";
            simpleLabelItem5.Location = new System.Drawing.Point(0, 0);
            simpleLabelItem5.Name = "simpleLabelItem5";
            simpleLabelItem5.Size = new System.Drawing.Size(931, 20);
            simpleLabelItem5.Text = "Building";
            simpleLabelItem5.TextSize = new System.Drawing.Size(191, 16);
            #endregion


            #region simpleLabelItem6

            simpleLabelItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleLabelItem6.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem6.CustomizationFormText = "Layout";
            simpleLabelItem6.Location = new System.Drawing.Point(0, 44);
            simpleLabelItem6.Name = "simpleLabelItem6";
            simpleLabelItem6.Size = new System.Drawing.Size(931, 20);
            simpleLabelItem6.Text = "Layout";
            simpleLabelItem6.TextSize = new System.Drawing.Size(191, 16);
            #endregion


            #region layoutControlItem39

            layoutControlItem39.Control = this.spinMinRowHeight;
            layoutControlItem39.CustomizationFormText = "Minimum Row Height";
            layoutControlItem39.Location = new System.Drawing.Point(0, 66);
            layoutControlItem39.Name = "layoutControlItem39";
            layoutControlItem39.Size = new System.Drawing.Size(346, 24);
            layoutControlItem39.Text = "Minimum Row Height";
            layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem39.TextSize = new System.Drawing.Size(98, 13);
            layoutControlItem39.TextToControlDistance = 5;
            #endregion


            #region layoutControlItem40

            layoutControlItem40.Control = this.spinMaxCols;
            layoutControlItem40.CustomizationFormText = "Max Columns";
            layoutControlItem40.Location = new System.Drawing.Point(346, 66);
            layoutControlItem40.Name = "layoutControlItem40";
            layoutControlItem40.Size = new System.Drawing.Size(280, 24);
            layoutControlItem40.Text = "Max Columns";
            layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem40.TextSize = new System.Drawing.Size(63, 13);
            layoutControlItem40.TextToControlDistance = 5;
            #endregion


            #region simpleLabelItem7

            simpleLabelItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleLabelItem7.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem7.CustomizationFormText = "Appearance";
            simpleLabelItem7.Location = new System.Drawing.Point(0, 90);
            simpleLabelItem7.Name = "simpleLabelItem7";
            simpleLabelItem7.Size = new System.Drawing.Size(931, 20);
            simpleLabelItem7.Text = "Appearance";
            simpleLabelItem7.TextSize = new System.Drawing.Size(191, 16);
            #endregion


            #region layoutControlItem41

            layoutControlItem41.Control = this.spinBodyWidth;
            layoutControlItem41.CustomizationFormText = "Body Width (100th DU)";
            layoutControlItem41.Location = new System.Drawing.Point(0, 112);
            layoutControlItem41.Name = "layoutControlItem41";
            layoutControlItem41.Size = new System.Drawing.Size(435, 24);
            layoutControlItem41.Text = "Body Width (100th DU)";
            layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem41.TextSize = new System.Drawing.Size(111, 13);
            layoutControlItem41.TextToControlDistance = 5;
            #endregion


            #region layoutControlItem42

            layoutControlItem42.Control = this.beBodyColor;
            layoutControlItem42.CustomizationFormText = "Body Color";
            layoutControlItem42.Location = new System.Drawing.Point(684, 112);
            layoutControlItem42.Name = "layoutControlItem42";
            layoutControlItem42.Size = new System.Drawing.Size(247, 24);
            layoutControlItem42.Text = "Body Color";
            layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem42.TextSize = new System.Drawing.Size(52, 13);
            layoutControlItem42.TextToControlDistance = 5;
            #endregion


            #region layoutControlItem43

            layoutControlItem43.Control = this.beDescriptorLocations;
            layoutControlItem43.CustomizationFormText = "Descriptor Locations";
            layoutControlItem43.Location = new System.Drawing.Point(0, 136);
            layoutControlItem43.Name = "layoutControlItem43";
            layoutControlItem43.Size = new System.Drawing.Size(435, 24);
            layoutControlItem43.Text = "Descriptor Locations";
            layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem43.TextSize = new System.Drawing.Size(97, 13);
            layoutControlItem43.TextToControlDistance = 5;
            #endregion


            #region layoutControlItem44

            layoutControlItem44.Control = this.spinColSpacing;
            layoutControlItem44.CustomizationFormText = "Column Spacing";
            layoutControlItem44.Location = new System.Drawing.Point(626, 66);
            #endregion


            #endregion
            #endregion

            #endregion
            #endregion
            #endregion
        }
    }
}
