/*
 * Builds and redraws the equipment symbol preview for the equipment library form. Tab changes,
 * stock-shape picks, creation-mode changes and the popup button each write into the
 * DisplayPropertyInfo held by propertyGrid.SelectedObject, then call UpdatePreview. UpdatePreview
 * gathers the current Equipment from equipmentBindingSource and the rows of inputsGridView and
 * communityGridView, and hands them to CreateBlock.CreateBlockInDrawing. The shared flags
 * optionFlag, IsPreviewReady, suppressPreview and EditMode decide whether a redraw or a save
 * happens. LoadStockShapes, InitMechStencilInfos and BuildModeTree fill the fixed choice lists and
 * the mode tree, and OnPreviewPopupOpening copies the drawing into the separate preview control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using AldaVio;
using Mode = AldaVio.AppModes;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraBars;
using VectorDraw.Professional.Constants;
using AldaVio.Properties;
using EntitySpaces.Core;
using System.Windows.Forms.VisualStyles;
using VectorDraw.Serialize;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid.Rows;
using VectorDraw.Geometry;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;


namespace AldaVio
{
    public partial class frmEquipmentLibrary : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
    {
        #region Events
    
        /// <summary>
        /// Forwards to OnNewEquipmentClick with the same sender and null event args, so a bar click
        /// runs the same new-equipment path as that handler's own trigger.
        /// </summary>
        private void OnBarItemClicked(object sender, ItemClickEventArgs e)
        {
            OnNewEquipmentClick(sender, null);
        }
        /// <summary>
        /// Forwards to DeleteEquipment with both arguments null, so the delete logic gets neither a
        /// sender nor event data from this route.
        /// </summary>
        private void OnSecondaryItemClicked(object sender, ItemClickEventArgs e)

        {
            DeleteEquipment(null, null);
        }
        /// <summary>
        /// Has an empty body, so any event wired to it does nothing.
        /// </summary>
        private void OnShownEmpty(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Picks the UpdatePreview overload by EditMode. In EditBlockInPlace the Systems record
        /// being edited, SysInfoToEdit, is passed through so the block is built with it. Any other
        /// mode uses the overload that makes its own Systems record. The returned vdInsert is
        /// discarded in both cases.
        /// </summary>
        void RefreshPreview(object sender, EventArgs e)
        {
          if (EditMode == EquipmentLibraryEditModes.EditBlockInPlace)
            {
                UpdatePreview(drawingControl.ActiveDocument, this.SysInfoToEdit);
                // This return stops the plain overload below from running after the in-place one,
                // which would build the block a second time.
                return;
            }
            UpdatePreview(drawingControl.ActiveDocument);

        }

        /// <summary>
        /// Rebuilds the symbol from the current equipment, the rows of both grids and the selected
        /// DisplayPropertyInfo, and may save DisplayParams on the way. Returns null without drawing
        /// or saving when optionFlag is set, the preview is not ready, there is no current
        /// equipment or no display settings are selected.
        /// </summary>
        public vdInsert UpdatePreview(vdDocument doc)
        {
 
            // Checked first, so while optionFlag is set nothing is read, drawn or saved.
            if (optionFlag)
                return null;
            // Nothing is built until the form reports the preview ready, so handlers that fire
            // during setup cannot draw or save early.
            if (!IsPreviewReady)
                return null;
            // The 'as' cast yields null both when there is no current row and when the current
            // item is not an Equipment, and either case ends the method with null.
            Equipment equipment = (equipmentBindingSource.Current as Equipment);
            if (equipment == null)
                return null;
            List<Inputs> _Inputs = new List<Inputs>();
            List<Outputs> _Outputs = new List<Outputs>();
            // Copies grid rows by visible index from 0 to RowCount - 1. For example, RowCount 3
            // reads rows 0, 1 and 2, and RowCount 0 skips the loop and leaves the list empty. Rows
            // for which GetRow returns null are dropped, and an empty list is still passed on to
            // CreateBlockInDrawing.
            for (int i = 0; i <=this.inputsGridView.RowCount - 1; i++)
            {
                Inputs row = (Inputs)this.inputsGridView.GetRow(i);
                    if (row != null)
                        _Inputs.Add(row);
            }
            // Same copy for communityGridView, whose rows are cast to Outputs. The cast is direct,
            // so a row object of another type throws instead of being skipped.
            for (int i = 0; i <= this.communityGridView.RowCount - 1; i++)
            {
                Outputs row = (Outputs)this.communityGridView.GetRow(i);
                    if (row != null)
                        _Outputs.Add(row);
            }
            // The creator is bound to the doc passed in. The clearing step below acts on
            // drawingControl.ActiveDocument, and the name tests read doc's ActionControl, so the
            // two only line up when doc is that same document.
            CreateBlock creator = new CreateBlock(workspace);
            creator.Document = doc;
            // A direct cast, so a SelectedObject of another type throws InvalidCastException. Only
            // a null selection leads to the quiet null return.
            DisplayPropertyInfo dispInfo = (DisplayPropertyInfo)this.propertyGrid.SelectedObject;
                  if (dispInfo == null)
                   return null;
//dont use default sysinfor as it will be creating an error
            AldaVio.ProjectFile.DAL.Systems SysInfo = new AldaVio.ProjectFile.DAL.Systems();
            // This Systems record is filled with fixed name, alias and location strings from the
            // string table. It is only handed to CreateBlockInDrawing and is not saved here.
            SysInfo.Sysname = StringTable.StringLookup.XOR(161178);
            SysInfo.Alias = StringTable.StringLookup.XOR(161196);
            SysInfo.Location = StringTable.StringLookup.XOR(161210);

            // When the action control's lower-cased name equals this entry, drawingControl's
            // active layout is emptied and its erase list cleared. Application.DoEvents then
            // processes pending window messages before Redraw, so the empty canvas is painted
            // before the new block is added.
            if (creator.Document.ActionControl.Name.ToLower() == StringTable.StringLookup.XOR(161230))
            {
                drawingControl.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
                drawingControl.ActiveDocument.ClearEraseItems();
                Application.DoEvents();
                drawingControl.Redraw();
            }
            // The save runs only when the action control's name differs from this second entry and
            // a project location is set. The string form of dispInfo is stored in DisplayParams,
            // and Save is called on the collection returned by GetCollection, not on the single
            // equipment.
            if (creator.Document.ActionControl.Name.ToLower() != StringTable.StringLookup.XOR(161246) && workspace.CurrentProjectLocation!=null)
            {

                equipment.DisplayParams = dispInfo.ToString();
                equipment.GetCollection().Save();
            }
            // The block is created at a default gPoint with an empty string argument. The vdInsert
            // that CreateBlockInDrawing returns goes back to the caller unchanged.
            return creator.CreateBlockInDrawing(true, new gPoint(), "", false, dispInfo, SysInfo, equipment, _Inputs, _Outputs);//22AUG14
        }

        //overloaded for the modified ope drawing edit
        public vdInsert UpdatePreview(vdDocument doc,AldaVio.ProjectFile.DAL.Systems SysInfo)
        { 

            // This overload differs from the one above: it skips the optionFlag check, takes the
            // Systems record from the caller, always clears drawingControl's layout, and saves
            // without checking for a project location.
            if (!IsPreviewReady)
                return null;
            // Same current-equipment lookup as the first overload: no row, or a non-Equipment
            // item, returns null before anything is cleared.
            Equipment equipment = (equipmentBindingSource.Current as Equipment);
            if (equipment == null)
                return null;
            List<Inputs> _Inputs = new List<Inputs>();
            List<Outputs> _Outputs = new List<Outputs>();
            // Row collection matches the first overload: indexes 0 to RowCount - 1, with null rows
            // skipped.
            for (int i = 0; i <= this.inputsGridView.RowCount - 1; i++)
            {
                Inputs row = (Inputs)this.inputsGridView.GetRow(i);
                if (row != null)
                    _Inputs.Add(row);
            }
            for (int i = 0; i <= this.communityGridView.RowCount - 1; i++)
            {
                Outputs row = (Outputs)this.communityGridView.GetRow(i);
                if (row != null)
                    _Outputs.Add(row);
            }

            // Unlike the first overload, the display settings are checked before a CreateBlock is
            // made, so no creator is created when nothing is selected.
            DisplayPropertyInfo dispInfo = (DisplayPropertyInfo)this.propertyGrid.SelectedObject;
            if (dispInfo == null)
                return null;
            CreateBlock creator  = new CreateBlock(workspace);
            creator.Document = doc;
            // LibEditMode is set only in EditBlockInPlace. In other modes it keeps whatever value
            // CreateBlock starts with, so the same call can build differently depending on
            // EditMode.
            if (EditMode == EquipmentLibraryEditModes.EditBlockInPlace)
            {
                creator.LibEditMode = true;
            }
            // Clearing and redrawing happen before the save and the block creation. The canvas is
            // therefore already empty while the new block is being built.
            drawingControl.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
            drawingControl.ActiveDocument.ClearEraseItems();
            Application.DoEvents();
            drawingControl.Redraw();
            // A single lower-cased name test decides the save here. The result of that test does
            // not affect whether the block is created below.
            if (creator.Document.ActionControl.Name.ToLower() != StringTable.StringLookup.XOR(161262))
            {
                equipment.DisplayParams = dispInfo.ToString();
                equipment.GetCollection().Save();
            }
            // The caller's SysInfo goes to CreateBlockInDrawing as given, so whatever Systems
            // record RefreshPreview supplies shapes the block.
            return creator.CreateBlockInDrawing(true, new gPoint(), "", false, dispInfo, SysInfo, equipment, _Inputs, _Outputs);//22AUG14
        }//end of update preview bs2 mod

        /// <summary>
        /// Has an empty body, so any event wired to it does nothing.
        /// </summary>
        private void OnLoadEmpty(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps the newly selected tab page to a ShapeMode by comparing the page's Name with three
        /// string-table entries. A page that matches none leaves ShapeMode unchanged. Even then,
        /// the property grid, row visibility and preview are still refreshed.
        /// </summary>
        private void OnTabPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // A null page, as can occur when no page is selected, ends the handler before the
            // display settings are touched.
            if (e.Page == null)
                return;
            // displSettings is dereferenced in every branch and again at UpdateRowVisibility, so a
            // DisplayPropertyInfo must be selected in propertyGrid whenever a tab page is shown.
            DisplayPropertyInfo displSettings = (DisplayPropertyInfo)this.propertyGrid.SelectedObject;

            string pageName = e.Page.Name;
            if (pageName == StringTable.StringLookup.XOR(161278))
            {
                displSettings.ShapeMode = ShapeModes.StockShape;
            }
            else if (pageName == StringTable.StringLookup.XOR(161310))
            {
                displSettings.ShapeMode = ShapeModes.MappableTerminal;
            }
            else if (pageName == StringTable.StringLookup.XOR(161356))
            {
                displSettings.ShapeMode = ShapeModes.CustomShape;
            }
            // Refresh makes the grid show the new ShapeMode, and UpdateRowVisibility then adjusts
            // the visible rows to match that mode.
            this.propertyGrid.Refresh();
            UpdateRowVisibility(displSettings.ShapeMode);
            // This handler decides whether to redraw from autoPreviewCheck. The stock-shape and
            // creation-mode handlers use suppressPreview instead.
            if (this.autoPreviewCheck.Checked)
            {
                UpdatePreview(drawingControl.ActiveDocument);
            }
        }

        #region Stock Shapes

        /// <summary>
        /// Appends a fixed list of stock shapes in a fixed order. Nothing clears stockShapes first,
        /// so a second call adds the whole set again. Each entry combines an image, ShapeNumber,
        /// tear flags, left/right bulge values and a description. Any field an entry does not set
        /// keeps the StockShapesInfo default.
        /// </summary>
        void LoadStockShapes()
        {

            // The first entry sets no ShapeNumber, tear flag or bulge, so it carries only defaults
            // apart from its image and description.
            StockShapesInfo info = new StockShapesInfo()
            {
                ShapeImage = Resources.B3LoFYmTOQx,
                Description = StringTable.StringLookup.XOR(161388),
            };
            stockShapes.Add(info);
            // Only this entry sets TextOutside and ForceCenter. OnStockShapeSelected copies both
            // on every pick, so choosing any other entry puts TextOutSide and VerticallyCenterPins
            // back to their defaults.
            info = new StockShapesInfo()
            {
                ShapeImage = Resources.pJyoF1CQS11,
                ShapeNumber = 1,
                TextOutside = true,
                ForceCenter = true,
                Description = StringTable.StringLookup.XOR(161468)
            };
            stockShapes.Add(info);
            // The four ShapeNumber 0 entries from here each set a single tear side (bottom, left,
            // right, then top) and no bulge.
            info = new StockShapesInfo()
            {
                ShapeImage = Resources.fkEoFO85B7A,
                ShapeNumber = 0,
                TearBottom = true,
                Description = StringTable.StringLookup.XOR(161520)
            };
            stockShapes.Add(info);

            info = new StockShapesInfo()
            {
                ShapeImage = Resources.qEZoFK0gGCY,
                ShapeNumber = 0,
                TearLeft = true,
                Description = StringTable.StringLookup.XOR(161604)
            };
            stockShapes.Add(info);

            info = new StockShapesInfo()
            {
                ShapeImage = Resources.KgUoFkWp30D,
                ShapeNumber = 0,
                TearRight = true,
                Description = StringTable.StringLookup.XOR(161684)
            };
            stockShapes.Add(info);

            info = new StockShapesInfo()
            {
                ShapeImage = Resources.QmjoFu7Lunh,
                ShapeNumber = 0,
                TearTop = true,
                Description = StringTable.StringLookup.XOR(161766)
            };
            stockShapes.Add(info);
            // ShapeNumber 2 entries pair tear sides with signed bulges. This one has BulgeRight 30
            // and BulgeLeft -30, which are copied as RightBulgeFactor 30 and LeftBulgeFactor -30
            // when selected.
            info = new StockShapesInfo()
            {
                ShapeImage = Resources.HCYoFnHTLdw,
                ShapeNumber = 2,
                TearLeft = true,
                TearRight = true,
                BulgeRight = 30,
                BulgeLeft = -30,
                Description = StringTable.StringLookup.XOR(161844)
            };
            stockShapes.Add(info);

            info = new StockShapesInfo()
            {
                ShapeImage = Resources.jl3oybZN3Ce,
                ShapeNumber = 2,
                TearLeft = true,
                BulgeLeft = 30,
                Description = StringTable.StringLookup.XOR(161884)
            };
            stockShapes.Add(info);

            info = new StockShapesInfo()
            {
                ShapeImage = Resources.yhAoyol8HZW,
                ShapeNumber = 2,
                TearLeft = true,
                TearRight = true,
                BulgeRight = 30,
                BulgeLeft = 30,
                Description = StringTable.StringLookup.XOR(161928)
            };
            stockShapes.Add(info);
            info = new StockShapesInfo()
            {
                ShapeImage = Resources.LISoypm0Hbp,
                ShapeNumber = 2,
                TearRight = true,
                BulgeLeft = 0,
                BulgeRight = 30,
                Description = StringTable.StringLookup.XOR(161958)
            };
            stockShapes.Add(info);
            info = new StockShapesInfo()
            {
                ShapeImage = Resources.fFcoFi3EK2Q,
                ShapeNumber = 2,
                TearLeft = true,
                TearRight = true,
                BulgeRight = -15,
                BulgeLeft = -15,
                Description = StringTable.StringLookup.XOR(162000)
            };
            stockShapes.Add(info);
            // The ShapeNumber 3 entries set both tear flags false and vary one bulge by 15: left
            // 15, then both 0, then left -15, then right -15. The final entry has both tears and
            // 15 on each side.
            info = new StockShapesInfo()
            {
                ShapeImage = Resources.FfnoFZr6Ys9,
                ShapeNumber = 3,
                TearLeft = false,
                TearRight = false,

                BulgeRight = 0,
                BulgeLeft = 15,

                Description = StringTable.StringLookup.XOR(162044)
            };
            stockShapes.Add(info);

            info = new StockShapesInfo()
            {
                ShapeImage = Resources.PX4oFDtWlYT,
                ShapeNumber = 3,
                TearLeft = false,
                TearRight = false,

                BulgeRight = 0,
                BulgeLeft = 0,

                Description = StringTable.StringLookup.XOR(162066)
            };            stockShapes.Add(info);

            info = new StockShapesInfo()
            {
                ShapeImage = Resources.ERBoFj5UHm2,
                ShapeNumber = 3,
                TearLeft = false,
                TearRight = false,

                BulgeRight = 0,
                BulgeLeft = -15,

                Description = StringTable.StringLookup.XOR(162088)
            };
            stockShapes.Add(info);
            info = new StockShapesInfo()
            {
                ShapeImage = Resources.EaQoFvkLDTx,
                ShapeNumber = 3,
                TearLeft = false,
                TearRight = false,

                BulgeRight = -15,
                BulgeLeft = 0,

                Description = StringTable.StringLookup.XOR(162110)
            }; stockShapes.Add(info);

            info = new StockShapesInfo()
            {
                ShapeImage = Resources.owVoFlkE9L9,
                ShapeNumber = 3,
                TearLeft = true,
                TearRight = true,

                BulgeRight = 15,
                BulgeLeft = 15,
                Description = StringTable.StringLookup.XOR(162132)
            };
            stockShapes.Add(info);
        }

        #endregion 
        #region Mechanical Stencil Info
        /// <summary>
        /// Appends five MechanicalStencilInfo entries to mechanicalStencils, each with a name,
        /// description, image and MethodName taken from the string table. As with the stock shapes,
        /// a repeated call duplicates them.
        /// </summary>
        void InitMechStencilInfos()
        {
            // One variable is reused for each new entry. Each is added to the list before being
            // reassigned, so every entry is kept.
            MechanicalStencilInfo infocutSheetStencil = new MechanicalStencilInfo()
            {
                StencilName = StringTable.StringLookup.XOR(162154),
                Description = StringTable.StringLookup.XOR(162186),
                Image = Resources.mWxoLSZ2pwh,
                MethodName=StringTable.StringLookup.XOR(162228)
            };
            mechanicalStencils.Add(infocutSheetStencil);

            infocutSheetStencil = new MechanicalStencilInfo()
            {
                StencilName = StringTable.StringLookup.XOR(162272),
                Description = StringTable.StringLookup.XOR(162294),
                Image = Resources.ovioLHfld7v,
                 MethodName=StringTable.StringLookup.XOR(162326)
            };
            mechanicalStencils.Add(infocutSheetStencil);

            infocutSheetStencil = new MechanicalStencilInfo()
            {
                StencilName = StringTable.StringLookup.XOR(162360),
                Description = StringTable.StringLookup.XOR(162372),
                Image = Resources.VF8oLeNurJo,
                 MethodName=StringTable.StringLookup.XOR(162454)
            };
            mechanicalStencils.Add(infocutSheetStencil);

            infocutSheetStencil = new MechanicalStencilInfo()
            {
                StencilName = StringTable.StringLookup.XOR(162480),
                Description = StringTable.StringLookup.XOR(162512),
                Image = Resources.soEoLdLbyRN,
                MethodName=StringTable.StringLookup.XOR(162554)
            };
            mechanicalStencils.Add(infocutSheetStencil);

            infocutSheetStencil = new MechanicalStencilInfo()
            {
                StencilName =  StringTable.StringLookup.XOR(162614),
                Description =  StringTable.StringLookup.XOR(162648),
                Image = Resources.K6KoLJjB5eB,
                MethodName =  StringTable.StringLookup.XOR(162690)
            };
            mechanicalStencils.Add(infocutSheetStencil);


        }

        #endregion 
        /// <summary>
        /// Has an empty body, so the form's Load does nothing here.
        /// </summary>
        private void frmNewEquipmentLibrary_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies every shape field of the chosen stock entry onto the selected
        /// DisplayPropertyInfo, overwriting earlier values. No entry sets BulgeTop or BulgeBottom,
        /// so TopBulgeFactor and BottomBulgeFactor always receive the StockShapesInfo defaults.
        /// </summary>
        private void OnStockShapeSelected(object sender, EventArgs e)
        {
            DisplayPropertyInfo displSettings = (DisplayPropertyInfo)this.propertyGrid.SelectedObject;
            StockShapesInfo SelectedItem = (StockShapesInfo)StockShapeSource.Current;
            displSettings.StockShapeNumber = SelectedItem.ShapeNumber;
            displSettings.BottomBulgeFactor = SelectedItem.BulgeBottom;
            displSettings.LeftBulgeFactor = SelectedItem.BulgeLeft;
            displSettings.TopBulgeFactor = SelectedItem.BulgeTop;
            displSettings.RightBulgeFactor = SelectedItem.BulgeRight;
            displSettings.TearBottom = SelectedItem.TearBottom;
            displSettings.TearLeftSide = SelectedItem.TearLeft;
            displSettings.TearRightSide = SelectedItem.TearRight;
            displSettings.TearTop = SelectedItem.TearTop;

            displSettings.VerticallyCenterPins = SelectedItem.ForceCenter;
            displSettings.TextOutSide = SelectedItem.TextOutside;
                this.propertyGrid.Refresh();

                // The property values above are already written when suppressPreview is set; only
                // the redraw is skipped. Code can therefore pick a shape without rebuilding the
                // drawing.
                if (suppressPreview)
                    return;
                UpdatePreview(drawingControl.ActiveDocument);
           

        }

        /// <summary>
        /// Only the button at index 1 rebuilds the preview. Index 0 and any other index do nothing
        /// here.
        /// </summary>
        private void OnPopupButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 0:
                    break;

                case 1:
                    UpdatePreview(drawingControl.ActiveDocument);
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Copies what is in drawingControl into previewControl. The active layout is cloned into
        /// the preview document, its entities are removed, and then each source entity is cloned in
        /// separately. The preview ends up with one copy of each source entity, owned by the
        /// preview document.
        /// </summary>
        private void OnPreviewPopupOpening(object sender, CancelEventArgs e)
        {
            // SuspendLayout and ResumeLayout bracket the whole copy, so the popup does not
            // re-layout after each change.
            this.PreviewPopup.SuspendLayout();
            previewControl.EnsureDocument();
            previewControl.ActiveDocument.ActiveLayOut = (vdLayout)drawingControl.ActiveDocument.ActiveLayOut.Clone(previewControl.ActiveDocument);
            previewControl.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
            foreach (vdFigure item in drawingControl.ActiveDocument.ActiveLayOut.Entities)
            {
                previewControl.ActiveDocument.ActiveLayOut.Entities.AddItem((vdFigure)item.Clone(previewControl.ActiveDocument));
            }
            // The UCS axis and tooltips are turned off, the zoom command runs with a string-table
            // argument, and Redraw(true) paints the result.
            previewControl.ActiveDocument.ShowUCSAxis = false;
            previewControl.ActiveDocument.EnableToolTips = false;
            previewControl.ActiveDocument.CommandAction.Zoom(StringTable.StringLookup.XOR(162752), null, null);
            previewControl.ActiveDocument.Redraw(true);
            this.PreviewPopup.ResumeLayout();
        }

        /// <summary>
        /// Maps the radio group's index to a CreationMode. Indexes 3 and 4 both give
        /// MechanicalFrontElevation and differ only in MechanicalViewRule (ShowDwginPath or
        /// CreateFromDimensions). An index outside 0 to 4 leaves CreationMode unchanged, but tabs,
        /// the grid and the preview are still updated.
        /// </summary>
        private void OnCreationModeChanged(object sender, EventArgs e)
        {

            DisplayPropertyInfo dispInfo = (DisplayPropertyInfo)this.propertyGrid.SelectedObject;
                   if (dispInfo == null)
                       return;
            switch (CreationModeGroup.SelectedIndex)
            {
                case 0:
                    dispInfo.CreationMode = CreationModes.FunctionalBlock;
                    break;
                case 1:
                    dispInfo.CreationMode = CreationModes.ConceptLowDetail;
                    break;
                case 2:
                    dispInfo.CreationMode = CreationModes.ConceptHighDetail;
                    break;
                case 3:
                    dispInfo.CreationMode = CreationModes.MechanicalFrontElevation;
                    dispInfo.MechanicalViewRule = MechanicalViewRules.ShowDwginPath;
                    break;
                case 4:
                    dispInfo.CreationMode = CreationModes.MechanicalFrontElevation;
                    dispInfo.MechanicalViewRule = MechanicalViewRules.CreateFromDimensions ;
                    break;

            }
            // dispInfo's property-changed notifications are frozen while tab pages are switched
            // and enabled, then restored. Changes made to dispInfo during the switch raise no
            // notification.
            dispInfo.FreezePropertyChangedEvent(true);
            EnableDisableTabPagesOperationalMode(dispInfo.CreationMode);
            dispInfo.FreezePropertyChangedEvent(false);
           
            this.propertyGrid.Refresh();
            // As in OnStockShapeSelected, suppressPreview skips only the redraw. The creation mode
            // and tab state are already updated.
            if (suppressPreview)
                return;
            UpdatePreview(drawingControl.ActiveDocument);
        }

        /// <summary>
        /// Selects a tab and enables pages per creation mode. The three non-mechanical modes behave
        /// alike: FunctionalPage is selected, NoProject enables only FunctionalPage, any other
        /// AppMode enables Functional, Concept and Detail, and MechanicalPage stays disabled.
        /// </summary>
        void EnableDisableTabPagesOperationalMode(CreationModes createMode)
        {
            switch (createMode)
            {
                case CreationModes.FunctionalBlock:
                    if (workspace.AppMode == Mode.NoProject)
                    {
                        SettingsTabs.SelectedTabPage = FunctionalPage;
                        FunctionalPage.PageEnabled = true;
                        ConceptPage.PageEnabled = false;
                        DetailPage.PageEnabled = false;
                        MechanicalPage.PageEnabled = false;
                    }
                    else
                    {
                        SettingsTabs.SelectedTabPage = FunctionalPage;
                        FunctionalPage.PageEnabled = true;
                        ConceptPage.PageEnabled = true;
                        DetailPage.PageEnabled = true;
                        MechanicalPage.PageEnabled = false;
                    }
                    break;

                case CreationModes.ConceptHighDetail:

                    if (workspace.AppMode == Mode.NoProject)
                    {
                        SettingsTabs.SelectedTabPage = FunctionalPage;
                        FunctionalPage.PageEnabled = true;
                        ConceptPage.PageEnabled = false;
                        DetailPage.PageEnabled = false;
                        MechanicalPage.PageEnabled = false;
                    }
                    else
                    {
                        SettingsTabs.SelectedTabPage = FunctionalPage;
                        FunctionalPage.PageEnabled = true;
                        ConceptPage.PageEnabled = true;
                        DetailPage.PageEnabled = true;
                        MechanicalPage.PageEnabled = false;
                    }
                    break;
                case CreationModes.ConceptLowDetail:

                    if (workspace.AppMode == Mode.NoProject)
                    {
                        SettingsTabs.SelectedTabPage = FunctionalPage;
                        FunctionalPage.PageEnabled = true;
                        ConceptPage.PageEnabled = false;
                        DetailPage.PageEnabled = false;
                        MechanicalPage.PageEnabled = false;
                    }
                    else
                    {
                        SettingsTabs.SelectedTabPage = FunctionalPage;
                        FunctionalPage.PageEnabled = true;
                        ConceptPage.PageEnabled = true;
                        DetailPage.PageEnabled = true;
                        MechanicalPage.PageEnabled = false;
                    }

                    break;
                // MechanicalFrontElevation gives the same result in both app modes: MechanicalPage
                // is selected and is the only enabled page.
                case CreationModes.MechanicalFrontElevation:
                    if (workspace.AppMode == Mode.NoProject)
                    {
                        SettingsTabs.SelectedTabPage = MechanicalPage;

                        FunctionalPage.PageEnabled = false;
                        ConceptPage.PageEnabled = false;
                        DetailPage.PageEnabled = false;
                        MechanicalPage.PageEnabled = true;


                    }
                    else
                    {
                        SettingsTabs.SelectedTabPage = MechanicalPage;

                        FunctionalPage.PageEnabled = false;
                        ConceptPage.PageEnabled = false;
                        DetailPage.PageEnabled = false;
                        MechanicalPage.PageEnabled = true;

                    }
                    break;
                // MechanicalPlanView selects FunctionalPage while enabling only MechanicalPage,
                // and this is the same in both app modes. Any mode not listed leaves the tabs as
                // they were.
                case CreationModes.MechanicalPlanView:
                    if (workspace.AppMode == Mode.NoProject)
                    {
                        SettingsTabs.SelectedTabPage = FunctionalPage;

                        FunctionalPage.PageEnabled = false;
                        ConceptPage.PageEnabled = false;
                        DetailPage.PageEnabled = false;
                        MechanicalPage.PageEnabled = true;


                    }
                    else
                    {
                        SettingsTabs.SelectedTabPage = FunctionalPage;

                        FunctionalPage.PageEnabled = false;
                        ConceptPage.PageEnabled = false;
                        DetailPage.PageEnabled = false;
                        MechanicalPage.PageEnabled = true;

                    }
                    break;
                default:
                    break;
            }
        }
        #region Tree Node Mehtods
        /// <summary>
        /// Appends a root node with no data, then two child nodes under it. Both children use image
        /// index 7, and 12 when selected, and each child's Tag holds its command string.
        /// </summary>
        void BuildModeTree()
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode rootnode = ModeTree.AppendNode(null, null);
            RegisterChildNode(StringTable.StringLookup.XOR(162758), StringTable.StringLookup.XOR(162772), rootnode, 7, 12, ModeTree);
            RegisterChildNode(StringTable.StringLookup.XOR(162786), StringTable.StringLookup.XOR(162808), rootnode, 7, 12, ModeTree);
        }
        /// <summary>
        /// Registers child node to the treelist .
        /// </summary>
        /// <param name="NodeDisplayText">The text that will be displayed in treenode.</param>
        /// <param name="CommandName"> The trigger the vdControl forms that are being called </param>
        /// <param name="ParentNode"> The parent node that this node will be added as leaf.</param>
        /// <param name="ImagelistIndex">The non-selected mode image in treenode</param>
        /// <param name="SelectedImageIndex">The selected mode image in treenode</param>
        public TreeListNode RegisterChildNode(string NodeDisplayText, string CommandName, TreeListNode ParentNode, int ImagelistIndex, int SelectedImageIndex, TreeList tl)
        {
            // The node is attached by the parent's Id, so ParentNode must already belong to tl.
            // CommandName goes into Tag, where code holding the node can read it back.
            TreeListNode Rnode = tl.AppendNode(new object[] { NodeDisplayText }, ParentNode.Id, ImagelistIndex, SelectedImageIndex, -1);
            Rnode.Tag = CommandName;
            return Rnode;
        }
        /// <summary>
        /// Appends a root node and discards the reference, so each call adds one more empty root to
        /// ModeTree.
        /// </summary>
        void AddRootNode()
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode rootnode = ModeTree.AppendNode(null, null);
        }
        #endregion 

        /// <summary>
        /// Has an empty body, so any mouse event wired to it does nothing.
        /// </summary>
        private void OnPreviewMouseEmpty(object sender, MouseEventArgs e)
        {
           
        }
        #endregion
    }
}
