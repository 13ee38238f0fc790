/*
 * A DevExpress property grid panel that shows and edits VectorDraw objects, with a combo box to
 * choose between a whole selection and its single figures. Assigning SelectedObject fills the
 * combo box and the grid while ignoreComboChanged is set, so the combo's SelectedIndexChanged
 * handler, FilterItem_Click, does not reload the grid. Picking an entry later reloads the grid,
 * but only if the SelectedObjectChange callback does not cancel. After a cell edit, the handler
 * redraws the edited figures and groups their undo entries. It then raises PropertyValueChanged
 * and asks the document to redraw or refresh according to attributes on the edited property. Row
 * captions are passed through xlate.TR when rows are drawn and when a value changes.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors.Repository;
using AldaVio.Translation;

using VectorDraw.Serialize;
using VectorDraw.Professional;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using System.Runtime.InteropServices;
using VectorDraw.ExDialogs;


namespace AldaVio
{
    [ToolboxItem(false)]
    public partial class ucDrawingProperties : XtraUserControl
    {
        #region Events
        /// <summary>
        /// Callback type for SelectedObjectChange; setting cancel to true makes
        /// isSelectedObjectValid reject the object chosen in the combo box.
        /// </summary>
        [ComVisible(false)]
        public delegate void SelectedObjectChangeDelegate([MarshalAs(UnmanagedType.IDispatch)]object newObject, ref bool cancel);
        /// <summary>
        /// Checked by isSelectedObjectValid only; when null, every combo choice is accepted.
        /// </summary>
        SelectedObjectChangeDelegate SelectedObjectChange;
        /// <summary>
        /// True while the SelectedObject setter fills and selects the combo box, so the
        /// SelectedIndexChanged events this raises do not reload the grid a second time.
        /// </summary>
        bool ignoreComboChanged = false;
        /// <summary>
        /// Read-only state applied through
        /// vdBaseObjectExpandableObjectConverter.IsPropertiesReadOnly while objects are loaded into
        /// the grid.
        /// </summary>
        bool readOnly = false;
        /// <summary>
        /// Backing value for ShowSelectedItemComboBox.
        /// </summary>
        bool showCheckList = false;
        #endregion
        
        #region Construction
        public ucDrawingProperties()
        {
            // Set before InitializeComponent so ShowSelectedItemComboBox reports true, matching
            // the combo box being visible by default.
            showCheckList = true;
            InitializeComponent();
        }
        #endregion


        /// <summary>
        /// Wired to CheckedChanged of the Categorized item, which starts checked.
        /// </summary>
        private void showCategoriesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Turns root category rows on or off to match the Categorized check state.
            grdvwProperties.OptionsView.ShowRootCategories = showCategories.Checked;
        }

        private void sortCategoriesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Categorized and Alphabetical share group index 1, so checking Alphabetical unchecks
            // Categorized, and this line then hides the root category rows.
            grdvwProperties.OptionsView.ShowRootCategories = showCategories.Checked;
        }

        public event vdPropertyGrid.PropertyValueChangedDelegate PropertyValueChanged;
        /// <summary>
        /// Clears the whole grid
        /// </summary>
        public void Clear()
        {
            // Goes through the SelectedObject setter's null branch, which empties both the grid
            // and the combo box.
            SelectedObject = null;
        }

        private void grdvwProperties_PropertyValueChanged(object sender, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            foreach (object _obj in grdvwProperties.SelectedObjects)
            {
                vdFigure sdf = _obj as vdFigure;
                if (sdf != null)
                {
                    sdf.Invalidate();
                    sdf.Update();
                    sdf.Invalidate();
                }
            }
            if (grdvwProperties.SelectedObjects.Length > 1)
            {
                VectorDraw.Professional.UndoRedo.ISupportUndoStream vf = grdvwProperties.SelectedObjects[0] as VectorDraw.Professional.UndoRedo.ISupportUndoStream;
                if (vf != null)
                    if (vf.UndoHistory != null)
                        vf.UndoHistory.MakeGroup(grdvwProperties.SelectedObjects.Length);
            }

            if (PropertyValueChanged != null)
            {
                object x = null;
                try
                {
                    PropertyValueChanged(e.ChangedItem.PropertyDescriptor.Name, ref x);
                }
                catch { }
            }

            //V7.0 new flags for calling redraw or invalidate overall
            if (e.ChangedItem.PropertyDescriptor.Attributes.Contains(new NeedRedrawAttribute()))
            {
                vdBaseObject baseObject = null;
                if (grdvwProperties.SelectedObjects[0] != null)
                    baseObject = grdvwProperties.SelectedObjects[0] as vdBaseObject;
                if (baseObject != null)
                {
                    if (baseObject.Document != null)
                    {
                        baseObject.Document.Redraw(false);
                        return;
                    }
                }
            }
            else if (e.ChangedItem.PropertyDescriptor.Attributes.Contains(new NeedRefreshAttribute()))
            {
                vdBaseObject baseObject = null;
                if (grdvwProperties.SelectedObjects[0] != null)
                    baseObject = grdvwProperties.SelectedObjects[0] as vdBaseObject;
                if (baseObject != null)
                {
                    if (baseObject.Document != null)
                    {
                        baseObject.Document.ActiveLayOut.RefreshGraphicsControl(baseObject.Document.ActionControl);
                    }
                }
            }

        }
        /// <summary>
        /// Refresh the entire grid
        /// </summary>
        public void RefreshGrid()
        {
            grdvwProperties.Refresh();
        }

        /// <summary>
        /// Runs on the combo box's SelectedIndexChanged and loads the chosen entry into the grid.
        /// The entry is either the whole selection or one figure from it.
        /// </summary>
        private void FilterItem_Click(object sender, EventArgs e)
        {
            if (ignoreComboChanged == false && isSelectedObjectValid(selectedItemComboBox.SelectedItem))
            {
                object selectedObj = selectedItemComboBox.SelectedItem;
                // The converter reads this static flag while the grid builds its rows, so it is
                // set just for the load and reset to false afterwards.
                vdBaseObjectExpandableObjectConverter.IsPropertiesReadOnly = ReadOnly;
                if (selectedObj is vdSelection)
                {
                    vdSelection selection = selectedObj as vdSelection;
                    // A vdSelection is shown as an array of its figures, so the grid edits them
                    // all together.
                    object[] selectionObjects = new object[selection.Count];
                    int count = 0;
                    foreach (vdFigure vfig in selection)
                    {
                        selectionObjects.SetValue(vfig, count);
                        count++;
                    }
                    // Setting SelectedObjects to null first makes the grid drop its previous
                    // object set before taking the new array.
                    grdvwProperties.SelectedObjects = null;
                    grdvwProperties.SelectedObjects = selectionObjects;
                }
                else
                {
                    try
                    {
                        // Exceptions from loading a single object are swallowed, which leaves the
                        // grid as it was.
                        grdvwProperties.SelectedObject = selectedObj;

                    }
                    catch
                    {
                    }
                }
                vdBaseObjectExpandableObjectConverter.IsPropertiesReadOnly = false;
            }
        }

        /// <summary>
        /// Returns false only when SelectedObjectChange exists and sets cancel. While
        /// ignoreComboChanged is true the callback is skipped and the result is true.
        /// </summary>
        private bool isSelectedObjectValid(object objectToCheck)
        {
            if (ignoreComboChanged == false)
            {
                bool _cancel = false;
                if (SelectedObjectChange != null)
                    SelectedObjectChange(objectToCheck, ref _cancel);
                if (_cancel)
                    return false;
            }
            return true;
        }

       
        
        #region Properties

        public string Font
        {
            get 
            {
                // Only the family name is exposed; the setter keeps the current point size.
                return grdvwProperties.Font.FontFamily.Name;
            }
            set
            {
                grdvwProperties.Font = new System.Drawing.Font(value, grdvwProperties.Font.SizeInPoints);
            }
        }
        /// <summary>
        /// Returns the PropertyGridControl.
        /// </summary>
        public PropertyGridControl Grid
        {
            get
            {
                return grdvwProperties;
            }
        }
        /// <summary>
        /// If true all entries in the grid appear as disabled and they are read only.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                // The new value takes effect only when objects are next loaded through
                // SelectedObject or the combo box.
                readOnly = value;
                RefreshGrid();
            }
        }
        /// <summary>
        /// Loads the Reflection sources for the given object to the propertygrid.
        /// </summary>
        public object SelectedObject
        {
            get
            {
                return grdvwProperties.SelectedObjects;
            }
            set
            {
                if (value == null)
                {
                    try
                    {
                        grdvwProperties.SelectedObject = null;
                        grdvwProperties.SelectedObjects = null;
                        grdvwProperties.Update();
                        selectedItemComboBox.Properties.Items.Clear();
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // Suppresses FilterItem_Click until the combo box has been filled and an index
                    // chosen below.
                    ignoreComboChanged = true;
                    vdBaseObjectExpandableObjectConverter.IsPropertiesReadOnly = ReadOnly;
                    selectedItemComboBox.Properties.Items.Clear();
                    object toLoad = value;
                    // COM wrapper objects are unwrapped to the underlying managed object through
                    // their objectptr before loading.
                    if (toLoad is IWrapperObjectPtr)
                    {
                        IntPtr punk = new IntPtr(((IWrapperObjectPtr)value).objectptr);
                        Marshal.Release(punk);
                        toLoad = Marshal.GetObjectForIUnknown(punk);
                    }
                    if (toLoad != null)
                        selectedItemComboBox.Properties.Items.Add(toLoad);
                    if (toLoad is vdSelection)
                    {
                        vdSelection selection = toLoad as vdSelection;
                        // Each figure is both added to the grid array and listed in the combo box
                        // after the selection entry. A selection of three figures gives four
                        // entries.
                        object[] selectionObjects = new object[selection.Count];
                        int count = 0;
                        foreach (vdFigure vfig in selection)
                        {
                            selectionObjects.SetValue(vfig, count);
                            selectedItemComboBox.Properties.Items.Add(vfig);
                            count++;
                        }
                        toLoad = selectionObjects;
                        grdvwProperties.SelectedObjects = selectionObjects;
                    }
                    else
                    {
                        try
                        {
                            // Clearing both properties before setting the new object keeps a
                            // previous multi-object load from remaining in the grid.
                            grdvwProperties.SelectedObject = null;
                            grdvwProperties.SelectedObjects = null;
                            grdvwProperties.SelectedObject = toLoad;
                        }
                        catch
                        {

                        }
                    }
                    // With exactly two entries (a selection holding one figure) the lone figure is
                    // selected; otherwise entry 0, the loaded object, is selected. For example, a
                    // plain object gives one entry and index 0, and a three-figure selection gives
                    // four entries and index 0.
                    if (selectedItemComboBox.Properties.Items.Count == 2)
                        selectedItemComboBox.SelectedIndex = 1;
                    else if (selectedItemComboBox.Properties.Items.Count > 0)
                        selectedItemComboBox.SelectedIndex = 0;
                    // Both flags are restored only on this path. The null branch never changes
                    // them.
                    ignoreComboChanged = false;
                    vdBaseObjectExpandableObjectConverter.IsPropertiesReadOnly = false;
                }
            }
        }
        /// <summary>
        /// show or hide the SelectedItemComboBox
        /// </summary>
        public bool ShowSelectedItemComboBox
        {
            get
            {
                return showCheckList;
            }
            set
            {
                // Only the combo box's Visible state changes; its layout item stays in the layout.
                showCheckList = value;
                if (value == true)
                    this.selectedItemComboBox.Visible = true;
                else
                    this.selectedItemComboBox.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Shows or hides the description panel under the grid. The splitter takes the same
        /// visibility so it never appears without the panel.
        /// </summary>
        private void enableDisableItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (selectedObjectpropertiesItem.Checked)
                this.itemForGrdvwProperties.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                this.itemForGrdvwProperties.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.splitterItem1.Visibility = this.itemForGrdvwProperties.Visibility;
        }

        /// <summary>
        /// Applies the side effects of a grid edit: redrawing figures, grouping undo steps,
        /// notifying listeners and refreshing the document.
        /// </summary>
        private void grdvwProperties_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Re-translates the edited row's caption from its field name.
            e.Row.Properties.Caption = xlate.TR(e.Row.Properties.FieldName);
            foreach (object _obj in grdvwProperties.SelectedObjects)
            {
                vdFigure sdf = _obj as vdFigure;
                if (sdf != null)
                {
                    // Each edited figure is invalidated, updated and invalidated again, so its old
                    // and new extents are both repainted.
                    sdf.Invalidate();
                    sdf.Update();
                    sdf.Invalidate();
                }
            }
            // Editing several objects records one undo entry per object. MakeGroup on the first
            // object's undo history receives that count so the entries can be grouped as one step.
            if (grdvwProperties.SelectedObjects.Length > 1)
            {
                VectorDraw.Professional.UndoRedo.ISupportUndoStream vf = grdvwProperties.SelectedObjects[0] as VectorDraw.Professional.UndoRedo.ISupportUndoStream;
                if (vf != null)
                    if (vf.UndoHistory != null)
                        vf.UndoHistory.MakeGroup(grdvwProperties.SelectedObjects.Length);
            }

            if (PropertyValueChanged != null)
            {
                object x = null;
                try
                {
                    // Listeners receive the property name and a null value by reference. Any
                    // exception they throw is swallowed so the remaining refresh logic still runs.
                    PropertyValueChanged(grdvwProperties.GetPropertyDescriptor(e.Row).Name, ref x);
                }
                catch { }
            }

            //V7.0 new flags for calling redraw or invalidate overall
            if (grdvwProperties.GetPropertyDescriptor(e.Row).Attributes.Contains(new NeedRedrawAttribute()))
            {
                // The document comes from the first selected object only, so redraw or refresh
                // acts on that object's document.
                vdBaseObject baseObject = null;
                if (grdvwProperties.SelectedObjects[0] != null)
                    baseObject = grdvwProperties.SelectedObjects[0] as vdBaseObject;
                if (baseObject != null)
                {
                    if (baseObject.Document != null)
                    {
                        // A full redraw covers what a graphics refresh would do, so the method
                        // returns here.
                        baseObject.Document.Redraw(false);
                        return;
                    }
                }
            }
            else if (grdvwProperties.GetPropertyDescriptor(e.Row).Attributes.Contains(new NeedRefreshAttribute()))
            {
                vdBaseObject baseObject = null;
                if (grdvwProperties.SelectedObjects[0] != null)
                    baseObject = grdvwProperties.SelectedObjects[0] as vdBaseObject;
                if (baseObject != null)
                {
                    if (baseObject.Document != null)
                    {
                        // Properties marked NeedRefresh only refresh the active layout's graphics
                        // control, without a full redraw.
                        baseObject.Document.ActiveLayOut.RefreshGraphicsControl(baseObject.Document.ActionControl);
                    }
                }
            }
        }

        private void LoadChildItem(BaseRow row)
        {
            if (row.HasChildren == true)
            {
                foreach (BaseRow child in row.ChildRows)
                {
                    LoadChildItem(child);
                }
            }
            row.Properties.Caption = xlate.TR(row.Properties.Caption);
        }

        private void grdvwProperties_CustomDrawRowHeaderCell(object sender, CustomDrawRowHeaderCellEventArgs e)
        {
            // Header captions are translated each time a row header is drawn, so the grid shows
            // translated names whatever the property captions are.
            e.Caption = xlate.TR(e.Caption);
        }
    }
    
}
