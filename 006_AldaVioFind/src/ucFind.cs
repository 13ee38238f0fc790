/*
 * Windows Forms docking control that searches text across CAD drawings and project database
 * records, lists the hits, zooms to a chosen hit and replaces text in the selected hits.
 * InitControl must run first: it stores the workspace and subscribes to its events, which enable
 * or disable the search controls. A search runs wholly on the UI thread. It walks the project's
 * drawings, reusing any already open in a drawing window or loading the rest from disk, and adds a
 * result for each matching text, multiline text or block attribute. It then adds cable, system,
 * circuit and location records from the project databases. Cancel works only through a flag that
 * the search checks after pumping messages with DoEvents. Double-click and Replace Selected act on
 * result items according to their type.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using System.Linq;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Components;
using DevExpress.XtraEditors.Controls;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Professional.vdFigures;
using System.Collections;
using System.Windows.Forms;
using AldaVio.HelperClasses;

namespace AldaVio.Find
{
    /// <summary>
    /// All work, including the search, runs on the UI thread. The handlers share the workspace, the
    /// drawing collection loaded by the last search and the cancel flag.
    /// </summary>
    public class ucFind : DevExpress.XtraEditors.XtraUserControl
    {
        // constants
        const int WM_KEYDOWN = 0x0100;

        /// <summary>
        /// Set by InitControl. Every handler reads it, so none of them may run before InitControl
        /// has been called.
        /// </summary>
        public Workspace workSpace { get; set; }

        /// <summary>
        /// Rebuilt from the project connection at the start of each all-drawings search. Nothing
        /// else reads it afterwards.
        /// </summary>
        DrawingsCollection drawingsCol;
        /// <summary>
        /// Set true by the Cancel button or Escape and reset at the start of each search. A running
        /// search only sees the change because it calls DoEvents before each check, which lets the
        /// click or key message be handled mid-loop.
        /// </summary>
        bool cancelCurrentSearch;
        public ucFind()
        {
            InitializeComponent();
        }

        #region InitControls

        /// <summary>
        /// Must be called once before the control is used. Until a search completes, the selection,
        /// cancel and replace buttons stay disabled. Find itself starts disabled in the designer
        /// and is turned on only by the connection-changed event.
        /// </summary>
        public void InitControl(Workspace ws)
        {
            this.workSpace = ws;
            workSpace.CurrentProjectConnectionChanged += new AldaVio.Delegates.WCCurrentProjectChangedDelegate(workSpace_CurrentProjectConnectionChanged);
            workSpace.SelectedPagedChanged += new AldaVio.Delegates.WCGenericEventHandler(workSpace_SelectedPagedChanged);
            workSpace.ActiveDrawingChanged += new AldaVio.Delegates.WCActiveDrawingChangedDelegate(workSpace_ActiveDrawingChanged);

            butReplaceSelected.Enabled = false;
            butCancel.Enabled = false;
            cancelCurrentSearch = false;
            butAll.Enabled = false;
            butNone.Enabled = false;

        }

        /// <summary>
        /// Enter runs a search, as the Find button does and only while it is enabled, and Escape
        /// requests cancel. The key is still passed to the base handler, so the focused control
        /// also receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

			// For key messages the WParam carries the virtual key code, so it is compared directly
			// with the Keys values. keyData is not consulted.
			IntPtr WParam = msg.WParam;
            if (WParam.ToInt32() == (int)Keys.Enter && butFind.Enabled)
                butFind_Click(null, null);
            // Only raises the cancel flag. A search in progress notices it at its next DoEvents
            // check.
            if (msg.WParam.ToInt32() == (int)Keys.Escape)
                butCancel_Click_1(null, null);

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region workspace events
        void workSpace_ActiveDrawingChanged(object sender, Delegates.WCActiveDrawingChangedEventArgs e)
        {
            // Active Drawing starts disabled in the designer and follows whether the workspace
            // currently has a drawing open.
            ceActiveDrawing.Enabled = (this.workSpace.ActiveDrawing!=null);
        }

        void workSpace_CurrentProjectConnectionChanged(object sender, Delegates.WCCurrentProjectChangedEventArgs e)
        {
            // Find, the editor's glyph button (index 1; index 0 is Close) and Replace Selected are
            // enabled only while a project connection exists. Each takes that, not butFind.Enabled,
            // which reads false while a modal window such as the new project wizard, whose open
            // raises this, has the main window disabled.
            bool connected = this.workSpace.CurrentProjectConnection != null;
            butFind.Enabled = connected;
            buttonEdit1.Properties.Buttons[1].Enabled = connected;
            butReplaceSelected.Enabled = connected;
        }

        /// <summary>
        /// Subscribed in InitControl, but a page change has no effect on this control.
        /// </summary>
        void workSpace_SelectedPagedChanged(object sender, Delegates.WCGenericEventArgs e)
        {
        }
        #endregion



        /// <summary>
        /// Clears the previous results before anything else. With empty search text it returns at
        /// once, leaving the label reading "Searching..." and the selection and replace buttons
        /// disabled. Otherwise it searches either every project drawing or only the active one,
        /// depending on the radio pair. If the project-databases option is checked it then appends
        /// database records. The selection and replace buttons are re-enabled only if the run is
        /// not cancelled.
        /// </summary>
        private void butFind_Click(object sender, EventArgs e)
        {
            cancelCurrentSearch = false;
            butAll.Enabled = false;
            butNone.Enabled = false;
            butReplaceSelected.Enabled = false;
            this.lblCount.Text = ("Searching...");
            // The search blocks the UI thread, so the label is repainted now. Otherwise the new
            // text would not show until the search ends.
            lblCount.Update();
            listBoxControl1.Items.Clear();
            if (string.IsNullOrEmpty(buttonEdit1.Text))
                return;

            butCancel.Enabled = true;

            // Disposed in the finally block, so it is released on every exit: normal completion,
            // each cancel return and any exception.
            AldaVio.HelperClasses.HourGlass centerhourGlass = new AldaVio.HelperClasses.HourGlass();

            try
            {
                // make sure the utilities class has been initialized
                Utilities util = new Utilities(workSpace);
                vdDocument doc = workSpace.ActiveDrawing;
                this.lblCount.Text = "Results Count = 0";

                // Requires a live project connection. Find and the editor's Find glyph are enabled
                // only while one exists.
                drawingsCol = new DrawingsCollection(workSpace.CurrentProjectConnection);
                drawingsCol.LoadAll();

                drawingsCol.Filter = drawingsCol.AsQueryable().OrderBy(o => o.DrawingPath);

                if (this.ceAll.Checked)
                {
                    // Each pass pumps messages and checks the cancel flag before doing any work,
                    // and the progress bar is advanced with the total and current index.
                    for (int i = 0; i <= drawingsCol.Count - 1; i++)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (cancelCurrentSearch)
                        {
                            CancelAndClear();
                            return;
                        }

                        // A fresh document container is created on every pass. It is filled only
                        // when the drawing is not already open in a window.
                        vdDocumentComponent doocument = new vdDocumentComponent();
                        doocument.Document.EnsureDefaults();

                        workSpace.Commands.SetProgress(drawingsCol.Count, i);
                        System.Windows.Forms.Application.DoEvents();

                        // is the file being shown in an mdi child?
                        bool drawingfound = false;
                        frmDraw draw = null;
                        // Looks through the open MDI windows for a drawing window whose document's
                        // lower-cased file name equals this drawing's stored path. draw keeps the
                        // last drawing window seen, but it is only used when a match was found.
                        foreach (Form frm in workSpace.MainForm.MdiChildren)
                        {
                            if (frm as frmDraw != null)
                            {
                                draw = (frmDraw)frm;
                                if (draw.vdScrollableControl1.BaseControl.ActiveDocument.FileName.ToLower() == drawingsCol[i].DrawingPath)
                                {
                                    drawingfound = true;
                                    break;
                                }
                            }
                        }
                        // An open drawing is searched in its live document, and its window is
                        // passed along so the hit can be focused later without reopening the file.
                        if (drawingfound)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            if (cancelCurrentSearch)
                            {
                                CancelAndClear();
                                return;
                            }

                            workSpace.Commands.SetStatusBarText("Searching " + drawingsCol[i].DrawingName);

                            DoSearch(buttonEdit1.Text, draw.vdScrollableControl1.BaseControl.ActiveDocument, drawingsCol[i], draw);
                        }
                        else
                        {
                            System.Windows.Forms.Application.DoEvents();
                            if (cancelCurrentSearch)
                            {
                                CancelAndClear();
                                return;
                            }
                            workSpace.Commands.SetStatusBarText("Opening " + drawingsCol[i].DrawingName);
                            // A drawing that cannot be opened adds a plain "Open Failed" string to
                            // the results and the loop moves on. Double-click and Replace ignore
                            // these strings because they test each item's type, but they still
                            // count in the results label.
                            if (!vdxFcnv.ConversionUtilities.OpenDwg(doocument.Document, drawingsCol[i].DrawingPath))
                            {
                                listBoxControl1.Items.Add("Open Failed " + drawingsCol[i].DrawingName);
                                continue;
                            }

                            workSpace.Commands.SetStatusBarText("Searching " + drawingsCol[i].DrawingName);
                            // Hits from a drawing loaded here have no window. They point at this
                            // off-screen document until a double-click rebinds them to an opened
                            // window.
                            DoSearch(buttonEdit1.Text, doocument.Document, drawingsCol[i], null);
                        }
                    }
                }
                else

                {
                    // Active-drawing mode: there is no project drawing record, and the window is
                    // the active MDI child if it is a drawing window, otherwise null. Nothing is
                    // searched when no drawing is active.
                    System.Windows.Forms.Application.DoEvents();
                    if (cancelCurrentSearch)
                    {
                        CancelAndClear();
                        return;
                    }
                    if (this.workSpace.ActiveDrawing != null)
                        DoSearch(buttonEdit1.Text, this.workSpace.ActiveDrawing, null, this.workSpace.MainForm.ActiveMdiChild as frmDraw);
                }

                // Appends cable, system, circuit and location records found by the Find helpers,
                // skipping any list that comes back null. A cancel seen inside these loops clears
                // only the list. Progress, status text and the count label are left as they were.
                if (ceProjectDatabases.Checked)
                {
                    System.Windows.Forms.Application.DoEvents();
                    if (cancelCurrentSearch)
                    {
                        CancelAndClear();
                        return;
                    }
                    List<CableItem> ci = Find.FindCAbleItems(workSpace, buttonEdit1.Text);

                    if (ci != null)
                        foreach (CableItem item in ci)
                        {
                            if (cancelCurrentSearch)
                            {
                                this.listBoxControl1.Items.Clear();
                                return;
                            }
                            listBoxControl1.Items.Add(item);
                        }

                    System.Windows.Forms.Application.DoEvents();
                    if (cancelCurrentSearch)
                    {
                        CancelAndClear();
                        return;
                    }
                    List<SystemItem> si = Find.FindSystemsItems(workSpace, buttonEdit1.Text);
                    if (si != null)
                        foreach (SystemItem item in si)
                        {
                            if (cancelCurrentSearch)
                            {
                                this.listBoxControl1.Items.Clear();
                                return;
                            }
                            listBoxControl1.Items.Add(item);
                        }

                    List<CircuitItem> cai = Find.FindCircuitItems(workSpace, buttonEdit1.Text);
                    if (cai != null)
                        foreach (CircuitItem item in cai)
                        {
                            if (cancelCurrentSearch)
                            {
                                this.listBoxControl1.Items.Clear();
                                return;
                            }
                            listBoxControl1.Items.Add(item);
                        }
                    List<LocationItem> li = Find.FindLocationItems(workSpace, buttonEdit1.Text);
                    if (li != null)
                        foreach (LocationItem item in li)
                        {
                            if (cancelCurrentSearch)
                            {
                                this.listBoxControl1.Items.Clear();
                                return;
                            }
                            listBoxControl1.Items.Add(item);
                        }
                }
                this.Text = "Find";
                SetResultCount();

                // The list is sorted ascending after filling, so drawing hits, database records
                // and "Open Failed" strings end up interleaved by their display text rather than
                // in search order.
                this.listBoxControl1.SortOrder = SortOrder.Ascending;
                // Total 100 at position 0 resets the progress bar, and null clears the status bar
                // text.
                workSpace.Commands.SetProgress(100, 0);
                workSpace.Commands.SetStatusBarText(null);
                // These are reached only on a completed run. Every cancel path returns earlier,
                // leaving selection and replace disabled and Cancel still enabled.
                this.butAll.Enabled = true;
                this.butNone.Enabled = true;
                this.butReplaceSelected.Enabled = true;
                this.butCancel.Enabled = false;
            }
            finally
            {
                // The hour glass object was created before the try block.
                if (centerhourGlass != null)
                    centerhourGlass.Dispose();
            }
        }

        /// <summary>
        /// Shared cancel path for the drawing loop and database checks. It resets the list,
        /// progress bar, status text and count (showing 0), but leaves the buttons as they are.
        /// </summary>
        private void CancelAndClear()
        {
            this.listBoxControl1.Items.Clear();
            workSpace.Commands.SetProgress(100, 0);
            workSpace.Commands.SetStatusBarText(null);
            SetResultCount();
        }

        /// <summary>
        /// ItemCount includes every list entry, so "Open Failed" strings count as results too.
        /// </summary>
        private void SetResultCount()
        {
            this.lblCount.Text = "Results Count = " + this.listBoxControl1.ItemCount;
        }

        /// <summary>
        /// Routes the selected result by its type. Drawing hits zoom in the drawing, and cable and
        /// system records show in their database view. Circuit and location records and "Open
        /// Failed" strings do nothing.
        /// </summary>
        private void listBoxControl1_DoubleClick(object sender, EventArgs e)
        {
            // check if there is an item selected
            if (listBoxControl1.SelectedItem is drawingItemHandle)
            {
                drawingItemHandle di = listBoxControl1.SelectedItem as drawingItemHandle;
                if (di != null)
                    ZoomShowDrawingAndFixDrawingItemHandles(di);
            }
            else if (listBoxControl1.SelectedItem is CableItem)
            {
                CableItem ci = listBoxControl1.SelectedItem as CableItem;
                if (ci != null)
                    ZoomShowCableInDatabase(ci);
            }
            else if (listBoxControl1.SelectedItem is SystemItem)
            {
                SystemItem si = listBoxControl1.SelectedItem as SystemItem;
                if (si != null)
                    ZoomShowSystemInDatabase(si);
            }
        }

        /// <summary>
        /// Hands the record's system and column metadata to the Utilities helper.
        /// </summary>
        void ZoomShowSystemInDatabase(SystemItem si)
        {
            Utilities util = new Utilities(workSpace);
            util.ZoomShowSystemInDatabase(si.System, si.ColumnMetaData);
        }


        /// <summary>
        /// Hands the record's cable and column metadata to the Utilities helper.
        /// </summary>
        void ZoomShowCableInDatabase(CableItem ci)
        {
            Utilities util = new Utilities(workSpace);
            util.ZoomShowCableInDatabase(ci.Cable, ci.ColumnMetaData);
        }

        /// <summary>
        /// Zooms to the hit's handle, through its project drawing record when it has one and
        /// otherwise through its stored document. It then focuses the window and pumps messages so
        /// the activation completes. Next it rebinds this hit, and every other hit with the same
        /// drawing record, to the now-active drawing and its window. For example, after three hits
        /// in one closed drawing, a double-click on one makes all three point at the opened window
        /// rather than the document loaded during the search.
        /// </summary>
        void ZoomShowDrawingAndFixDrawingItemHandles(drawingItemHandle di)
        {
            // need to make sure the drawing is the active drawing
            Utilities util = new Utilities(workSpace);

            if (di.DrawingItem != null)
                util.ZoomShowWCEntity(di.ItemHandle, di.DrawingItem);
            else
                util.ZoomShowWCEntity(di.ItemHandle, di.Doc);

            if (di.DrawingForm != null)
                di.DrawingForm.Focus();
            Application.DoEvents();
            // The cast assumes the active drawing's control sits on a drawing window.
            if (workSpace.ActiveDrawing != null)
            {
                di.DrawingForm = (frmDraw)workSpace.ActiveDrawing.ActionControl.FindForm();
                di.Doc = workSpace.ActiveDrawing;

                // Hits from an active-drawing search all have a null drawing record, so they are
                // all rebound together.
                for (int i = 0; i <= this.listBoxControl1.ItemCount - 1; i++)
                {
                    drawingItemHandle dih = listBoxControl1.Items[i] as drawingItemHandle;

                    if (dih != null)
                    {
                        if (dih.DrawingItem == di.DrawingItem)
                        {
                            dih.DrawingForm = (frmDraw)workSpace.ActiveDrawing.ActionControl.FindForm();
                            dih.Doc = this.workSpace.ActiveDrawing;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the model's entities and matches each text against the search box text, both
        /// lower-cased, so matching is a case-insensitive substring test. Entities flagged deleted
        /// are listed only when the Include Deleted box is checked. That box starts unchecked and
        /// its layout item is never shown.
        /// </summary>
        void DoSearch(string searchStr, vdDocument doc, Drawings d, frmDraw f)
        {
            IEnumerator objects = doc.Model.Entities.GetEnumerator();
            try
            {
                while (objects.MoveNext())
                {
                    vdFigure e = (vdFigure)objects.Current;
                    // A plain text entity becomes one result with its own handle and type label
                    // "Text".
                    if (e is vdText)
                    {
                        vdText a = e as vdText;
                        if (a.TextString.ToLower().Contains(this.buttonEdit1.Text.ToLower()))
                        {
                            if (a.Deleted && ceDeleted.Checked)
                                listBoxControl1.Items.Add(new drawingItemHandle(d, a.Handle.ToStringValue(), a.TextString, doc, ceHandle.Checked, ceShowDrawingName.Checked, f, "Text"));
                            else if (!a.Deleted)
                                listBoxControl1.Items.Add(new drawingItemHandle(d, a.Handle.ToStringValue(), a.TextString, doc, ceHandle.Checked, ceShowDrawingName.Checked, f, "Text"));
                        }
                    }
                    if (e is vdMText)
                    {
                        vdMText a = e as vdMText;
                        if (a.TextString.ToLower().Contains(this.buttonEdit1.Text.ToLower()))
                        {
                            if (a.Deleted && ceDeleted.Checked)
                                listBoxControl1.Items.Add(new drawingItemHandle(d, a.Handle.ToStringValue(), a.TextString, doc, ceHandle.Checked, ceShowDrawingName.Checked, f, "MText"));
                            else if (!a.Deleted)
                                listBoxControl1.Items.Add(new drawingItemHandle(d, a.Handle.ToStringValue(), a.TextString, doc, ceHandle.Checked, ceShowDrawingName.Checked, f, "MText"));
                        }
                    }
                    // Each attribute of a block insert is tested separately, and every matching
                    // attribute becomes its own result under the attribute's handle. The deleted
                    // test, however, uses the insert's flag. The label comes from the first
                    // matching rule. For example, tag "cp_1" on an invisible attribute gives
                    // "Connection Point". Tag "input-3" on a visible one gives "Port Name".
                    // Visible "CP_1" gives "Attribute", because the CP_ prefix is only checked for
                    // invisible attributes.
                    if (e is vdInsert)
                    {
                        vdInsert a = e as vdInsert;
                        if (a != null)
                            foreach (vdAttrib at in a.Attributes)
                                if (at.TextString.ToLower().Contains(this.buttonEdit1.Text.ToLower()))
                                {
                                    if (a.Deleted && !ceDeleted.Checked)
                                        continue;
                                    else if (a.Deleted)
                                        listBoxControl1.Items.Add(new drawingItemHandle(d, at.Handle.ToStringValue(), at.TextString, doc, ceHandle.Checked, ceShowDrawingName.Checked, f, "Insert"));
                                    else if(at.InVisibleMode)
                                        if(at.TagString.ToUpper().StartsWith("CP_"))
                                            listBoxControl1.Items.Add(new drawingItemHandle(d, at.Handle.ToStringValue(), at.TextString, doc, ceHandle.Checked, ceShowDrawingName.Checked, f, "Connection Point"));
                                        else
                                            listBoxControl1.Items.Add(new drawingItemHandle(d, at.Handle.ToStringValue(), at.TextString, doc, ceHandle.Checked, ceShowDrawingName.Checked, f, "Invisible Attribute"));
                                    else if(at.TagString.ToUpper().StartsWith("INPUT-") || at.TagString.ToUpper().StartsWith("OUTPUT-") || at.TagString.ToUpper().StartsWith("INPUT_NAME") || at.TagString.ToUpper().StartsWith("OUTPUT_NAME"))
                                        listBoxControl1.Items.Add(new drawingItemHandle(d, at.Handle.ToStringValue(), at.TextString, doc, ceHandle.Checked, ceShowDrawingName.Checked, f, "Port Name"));
                                    else if (at.TagString.ToUpper().StartsWith("INPUT_NAME") || at.TagString.ToUpper().StartsWith("OUTPUT_NAME"))
                                        listBoxControl1.Items.Add(new drawingItemHandle(d, at.Handle.ToStringValue(), at.TextString, doc, ceHandle.Checked, ceShowDrawingName.Checked, f, "Port Connector"));
                                    else
                                        listBoxControl1.Items.Add(new drawingItemHandle(d, at.Handle.ToStringValue(), at.TextString, doc, ceHandle.Checked, ceShowDrawingName.Checked, f, "Attribute"));
                                }
                    }
                }
            }
            finally
            {
                // The enumerator is walked by hand, so it is disposed here when it supports that,
                // just as a foreach loop would do.
                System.IDisposable disposable = objects as System.IDisposable;
                if (disposable != null) disposable.Dispose();
            }
        }

        /// <summary>
        /// The Close button clears the search text and the results. Any other editor button, which
        /// is the Find glyph, runs a full search. Either way the count label is refreshed
        /// afterwards, which also overwrites the "Searching..." text left behind by an empty
        /// search.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                this.buttonEdit1.Text = string.Empty;
                listBoxControl1.Items.Clear();
            }
            else
            {
                this.butFind_Click(null, null);
            }
            SetResultCount();
        }


        /// <summary>
        /// Not attached to any control. The Cancel button and the Escape key both go through
        /// butCancel_Click_1.
        /// </summary>
        private void butCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing without replacement text, so text cannot be replaced with an empty string.
        /// With no selection it shows a prompt instead. Otherwise it applies the replace helper
        /// that matches each selected item's type, skipping circuits, locations and "Open Failed"
        /// strings. The closing message appears once after the loop.
        /// </summary>
        private void butReplaceSelected_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.beReplace.Text))
                return;
            if (this.listBoxControl1.SelectedItems.Count<1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one item in the Results list to replace");
                return;
            }

            for (int jj = 0; jj <= this.listBoxControl1.SelectedItems.Count - 1; jj++)
            {
                if (listBoxControl1.SelectedItems[jj] as drawingItemHandle != null)
                {
                    drawingItemHandle di = listBoxControl1.SelectedItems[jj] as drawingItemHandle;
                    // Zooming first makes the hit's drawing the active one and rebinds the hit to
                    // that window and document before the replace helper receives it.
                    ZoomShowDrawingAndFixDrawingItemHandles(di);
                    Replace.FindAndReplaceInDrawing(workSpace, di, buttonEdit1.Text, beReplace.Text);
                }
                else if (listBoxControl1.SelectedItems[jj] as CableItem != null)
                {
                    CableItem ci = listBoxControl1.SelectedItems[jj] as CableItem;
                    Replace.FindAndReplaceInCablesGrid(workSpace, ci, buttonEdit1.Text, beReplace.Text);
                }
                else if (listBoxControl1.SelectedItems[jj] as SystemItem != null)
                {
                    SystemItem si = listBoxControl1.SelectedItems[jj] as SystemItem;
                    Replace.FindAndReplaceInSystemsGrid(workSpace, si, buttonEdit1.Text, beReplace.Text);
                }
            }
            DevExpress.XtraEditors.XtraMessageBox.Show("All replacements have been made. Drawings and/or grids have been modified and require saving if you wish to keep the changes");
        }


        private void butReplaceOne_Click(object sender, EventArgs e)
        {
        }

        private void layoutControlItem14_Shown(object sender, EventArgs e)
        {
        }

        private void layoutControlItem14_Hidden(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the editor's Properties.ButtonClick. The actual work is done by
        /// buttonEdit1_ButtonClick, which handles the same clicks.
        /// </summary>
        private void buttonEdit1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// The list allows extended multi-selection, so all results can be selected for Replace
        /// Selected.
        /// </summary>
        private void butAll_Click(object sender, EventArgs e)
        {
            listBoxControl1.SelectAll();
        }

        /// <summary>
        /// Deselects each index one by one, leaving the items in place.
        /// </summary>
        private void butNone_Click(object sender, EventArgs e)
        {
            for (int ii = 0; ii <= listBoxControl1.ItemCount - 1; ii++)
            {
                listBoxControl1.SetSelected(ii, false);
            }
        }

        /// <summary>
        /// Handles both the Show File and Show Item Type boxes. It pushes both current flags to
        /// every drawing, cable and system result, then repaints the list so each item's text is
        /// rebuilt. Circuit and location records are not updated.
        /// </summary>
        private void ceShowDrawingName_CheckedChanged(object sender, EventArgs e)
        {
            for (int ii = 0; ii <= listBoxControl1.ItemCount - 1; ii++)
            {
                if (this.listBoxControl1.Items[ii] is drawingItemHandle)
                {
                    drawingItemHandle di = this.listBoxControl1.Items[ii] as drawingItemHandle;
                    di.ShowDrawing = this.ceShowDrawingName.Checked;
                    di.ShowType = this.ceHandle.Checked;
                }
                else if (this.listBoxControl1.Items[ii] is CableItem)
                {
                    CableItem ci = this.listBoxControl1.Items[ii] as CableItem;
                    ci.ShowDrawing = this.ceShowDrawingName.Checked;
                    ci.ShowType = this.ceHandle.Checked;
                }
                else if (this.listBoxControl1.Items[ii] is SystemItem)
                {
                    SystemItem si = this.listBoxControl1.Items[ii] as SystemItem;
                    si.ShowDrawing = this.ceShowDrawingName.Checked;
                    si.ShowType = this.ceHandle.Checked;
                }
            }
            listBoxControl1.Refresh();
        }

        /// <summary>
        /// Keeps the replace group caption in step with the search text, for example "PUMP" gives
        /// "Replace PUMP With:".
        /// </summary>
        private void buttonEdit1_EditValueChanged(object sender, EventArgs e)
        {
            replaceGroupItem.Text = string.Format("Replace {0} With:", this.buttonEdit1.Text);
        }

        /// <summary>
        /// Only sets the flag. The search loop acts on it after its next DoEvents.
        /// </summary>
        private void butCancel_Click_1(object sender, EventArgs e)
        {
            cancelCurrentSearch = true;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Active Drawing and All Project Drawings form radio group 1, with all
        /// drawings checked and Active Drawing disabled at start. Find starts disabled, and the
        /// Include Deleted item is never visible. The results list allows extended multi-selection.
        /// Show File and Show Item Type share one change handler.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.butReplaceSelected = new DevExpress.XtraEditors.SimpleButton();
            this.beReplace = new DevExpress.XtraEditors.ButtonEdit();
            this.butAll = new DevExpress.XtraEditors.SimpleButton();
            this.butNone = new DevExpress.XtraEditors.SimpleButton();
            this.ceProjectDatabases = new DevExpress.XtraEditors.CheckEdit();
            this.ceShowDrawingName = new DevExpress.XtraEditors.CheckEdit();
            this.ceHandle = new DevExpress.XtraEditors.CheckEdit();
            this.ceDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.ceAll = new DevExpress.XtraEditors.CheckEdit();
            this.ceActiveDrawing = new DevExpress.XtraEditors.CheckEdit();
            this.butFind = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemForFindButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemForIncludeDeleted = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.replaceGroupItem = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemForButReplaceSelected = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beReplace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceProjectDatabases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowDrawingName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceActiveDrawing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForFindButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForIncludeDeleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replaceGroupItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForButReplaceSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.butCancel);
            this.layoutControl1.Controls.Add(this.listBoxControl1);
            this.layoutControl1.Controls.Add(this.butReplaceSelected);
            this.layoutControl1.Controls.Add(this.beReplace);
            this.layoutControl1.Controls.Add(this.butAll);
            this.layoutControl1.Controls.Add(this.butNone);
            this.layoutControl1.Controls.Add(this.ceProjectDatabases);
            this.layoutControl1.Controls.Add(this.ceShowDrawingName);
            this.layoutControl1.Controls.Add(this.ceHandle);
            this.layoutControl1.Controls.Add(this.ceDeleted);
            this.layoutControl1.Controls.Add(this.ceAll);
            this.layoutControl1.Controls.Add(this.ceActiveDrawing);
            this.layoutControl1.Controls.Add(this.butFind);
            this.layoutControl1.Controls.Add(this.buttonEdit1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(265, 515);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(183, 489);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(43, 22);
            this.butCancel.StyleController = this.layoutControl1;
            this.butCancel.TabIndex = 22;
            this.butCancel.Text = "Cancel";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click_1);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.HorizontalScrollbar = true;
            this.listBoxControl1.Location = new System.Drawing.Point(4, 289);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxControl1.Size = new System.Drawing.Size(257, 170);
            this.listBoxControl1.StyleController = this.layoutControl1;
            this.listBoxControl1.TabIndex = 21;
            this.listBoxControl1.DoubleClick += new System.EventHandler(this.listBoxControl1_DoubleClick);
            // 
            // butReplaceSelected
            // 
            this.butReplaceSelected.Location = new System.Drawing.Point(4, 489);
            this.butReplaceSelected.Name = "butReplaceSelected";
            this.butReplaceSelected.Size = new System.Drawing.Size(93, 22);
            this.butReplaceSelected.StyleController = this.layoutControl1;
            this.butReplaceSelected.TabIndex = 20;
            this.butReplaceSelected.Text = "Replace Selected";
            this.butReplaceSelected.Click += new System.EventHandler(this.butReplaceSelected_Click);
            // 
            // beReplace
            // 
            this.beReplace.Location = new System.Drawing.Point(76, 247);
            this.beReplace.Name = "beReplace";
            this.beReplace.Size = new System.Drawing.Size(180, 20);
            this.beReplace.StyleController = this.layoutControl1;
            this.beReplace.TabIndex = 18;
            // 
            // butAll
            // 
            this.butAll.Location = new System.Drawing.Point(4, 463);
            this.butAll.Name = "butAll";
            this.butAll.Size = new System.Drawing.Size(54, 22);
            this.butAll.StyleController = this.layoutControl1;
            this.butAll.TabIndex = 17;
            this.butAll.Text = "Select All";
            this.butAll.Click += new System.EventHandler(this.butAll_Click);
            // 
            // butNone
            // 
            this.butNone.Location = new System.Drawing.Point(62, 463);
            this.butNone.Name = "butNone";
            this.butNone.Size = new System.Drawing.Size(82, 22);
            this.butNone.StyleController = this.layoutControl1;
            this.butNone.TabIndex = 16;
            this.butNone.Text = "Clear Selection";
            this.butNone.Click += new System.EventHandler(this.butNone_Click);
            // 
            // ceProjectDatabases
            // 
            this.ceProjectDatabases.EditValue = true;
            this.ceProjectDatabases.Location = new System.Drawing.Point(9, 97);
            this.ceProjectDatabases.Name = "ceProjectDatabases";
            this.ceProjectDatabases.Properties.Caption = "Project Databases";
            this.ceProjectDatabases.Size = new System.Drawing.Size(247, 18);
            this.ceProjectDatabases.StyleController = this.layoutControl1;
            this.ceProjectDatabases.TabIndex = 14;
            // 
            // ceShowDrawingName
            // 
            this.ceShowDrawingName.EditValue = true;
            this.ceShowDrawingName.Location = new System.Drawing.Point(9, 172);
            this.ceShowDrawingName.Name = "ceShowDrawingName";
            this.ceShowDrawingName.Properties.Caption = "Show File";
            this.ceShowDrawingName.Size = new System.Drawing.Size(247, 18);
            this.ceShowDrawingName.StyleController = this.layoutControl1;
            this.ceShowDrawingName.TabIndex = 13;
            this.ceShowDrawingName.CheckedChanged += new System.EventHandler(this.ceShowDrawingName_CheckedChanged);
            // 
            // ceHandle
            // 
            this.ceHandle.EditValue = true;
            this.ceHandle.Location = new System.Drawing.Point(9, 194);
            this.ceHandle.Name = "ceHandle";
            this.ceHandle.Properties.Caption = "Show Item Type";
            this.ceHandle.Size = new System.Drawing.Size(247, 18);
            this.ceHandle.StyleController = this.layoutControl1;
            this.ceHandle.TabIndex = 12;
            this.ceHandle.CheckedChanged += new System.EventHandler(this.ceShowDrawingName_CheckedChanged);
            // 
            // ceDeleted
            // 
            this.ceDeleted.Location = new System.Drawing.Point(9, 150);
            this.ceDeleted.Name = "ceDeleted";
            this.ceDeleted.Properties.Caption = "Include Items Marked Deleted";
            this.ceDeleted.Size = new System.Drawing.Size(247, 18);
            this.ceDeleted.StyleController = this.layoutControl1;
            this.ceDeleted.TabIndex = 11;
            // 
            // ceAll
            // 
            this.ceAll.EditValue = true;
            this.ceAll.Location = new System.Drawing.Point(9, 75);
            this.ceAll.Name = "ceAll";
            this.ceAll.Properties.Caption = "All Project Drawings";
            this.ceAll.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceAll.Properties.RadioGroupIndex = 1;
            this.ceAll.Size = new System.Drawing.Size(247, 18);
            this.ceAll.StyleController = this.layoutControl1;
            this.ceAll.TabIndex = 10;
            // 
            // ceActiveDrawing
            // 
            this.ceActiveDrawing.Enabled = false;
            this.ceActiveDrawing.Location = new System.Drawing.Point(9, 53);
            this.ceActiveDrawing.Name = "ceActiveDrawing";
            this.ceActiveDrawing.Properties.Caption = "Active Drawing";
            this.ceActiveDrawing.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceActiveDrawing.Properties.RadioGroupIndex = 1;
            this.ceActiveDrawing.Size = new System.Drawing.Size(247, 18);
            this.ceActiveDrawing.StyleController = this.layoutControl1;
            this.ceActiveDrawing.TabIndex = 9;
            this.ceActiveDrawing.TabStop = false;
            // 
            // butFind
            // 
            this.butFind.Enabled = false;
            this.butFind.Location = new System.Drawing.Point(230, 489);
            this.butFind.Name = "butFind";
            this.butFind.Size = new System.Drawing.Size(31, 22);
            this.butFind.StyleController = this.layoutControl1;
            this.butFind.TabIndex = 5;
            this.butFind.Text = "Find";
            this.butFind.Click += new System.EventHandler(this.butFind_Click);
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(33, 4);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Find", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.buttonEdit1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_Properties_ButtonClick);
            this.buttonEdit1.Size = new System.Drawing.Size(228, 20);
            this.buttonEdit1.StyleController = this.layoutControl1;
            this.buttonEdit1.TabIndex = 4;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.buttonEdit1.EditValueChanged += new System.EventHandler(this.buttonEdit1_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemForFindButton,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlItem4,
            this.layoutControlItem13,
            this.emptySpaceItem1,
            this.replaceGroupItem,
            this.itemForButReplaceSelected,
            this.lblCount,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(265, 515);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.buttonEdit1;
            this.layoutControlItem1.CustomizationFormText = "Find:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem1.Text = "Find:";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // itemForFindButton
            // 
            this.itemForFindButton.Control = this.butFind;
            this.itemForFindButton.CustomizationFormText = "layoutControlItem2";
            this.itemForFindButton.Location = new System.Drawing.Point(226, 485);
            this.itemForFindButton.Name = "itemForFindButton";
            this.itemForFindButton.Size = new System.Drawing.Size(35, 26);
            this.itemForFindButton.Text = "itemForFindButton";
            this.itemForFindButton.TextSize = new System.Drawing.Size(0, 0);
            this.itemForFindButton.TextToControlDistance = 0;
            this.itemForFindButton.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Search Where";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem11,
            this.layoutControlItem7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(261, 96);
            this.layoutControlGroup2.Text = "Search Where";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ceActiveDrawing;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(251, 22);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ceProjectDatabases;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(251, 22);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ceAll;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(251, 22);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Search Options";
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemForIncludeDeleted,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 120);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(261, 97);
            this.layoutControlGroup3.Text = "Search Options";
            // 
            // itemForIncludeDeleted
            // 
            this.itemForIncludeDeleted.ContentVisible = false;
            this.itemForIncludeDeleted.Control = this.ceDeleted;
            this.itemForIncludeDeleted.CustomizationFormText = "layoutControlItem8";
            this.itemForIncludeDeleted.Location = new System.Drawing.Point(0, 0);
            this.itemForIncludeDeleted.Name = "itemForIncludeDeleted";
            this.itemForIncludeDeleted.Size = new System.Drawing.Size(251, 22);
            this.itemForIncludeDeleted.Text = "itemForIncludeDeleted";
            this.itemForIncludeDeleted.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemForIncludeDeleted.TextSize = new System.Drawing.Size(0, 0);
            this.itemForIncludeDeleted.TextToControlDistance = 0;
            this.itemForIncludeDeleted.TextVisible = false;
            this.itemForIncludeDeleted.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ceHandle;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(251, 22);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ceShowDrawingName;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(251, 22);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.butNone;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(58, 459);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.butAll;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 459);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(235, 459);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(26, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // replaceGroupItem
            // 
            this.replaceGroupItem.CustomizationFormText = "Replace";
            this.replaceGroupItem.ExpandButtonVisible = true;
            this.replaceGroupItem.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14});
            this.replaceGroupItem.Location = new System.Drawing.Point(0, 217);
            this.replaceGroupItem.Name = "replaceGroupItem";
            this.replaceGroupItem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.replaceGroupItem.Size = new System.Drawing.Size(261, 55);
            this.replaceGroupItem.Text = "Replace";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.beReplace;
            this.layoutControlItem14.CustomizationFormText = "Replace With";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(251, 24);
            this.layoutControlItem14.Text = "Replace With";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(63, 13);
            this.layoutControlItem14.Shown += new System.EventHandler(this.layoutControlItem14_Shown);
            this.layoutControlItem14.Hidden += new System.EventHandler(this.layoutControlItem14_Hidden);
            // 
            // itemForButReplaceSelected
            // 
            this.itemForButReplaceSelected.Control = this.butReplaceSelected;
            this.itemForButReplaceSelected.CustomizationFormText = "layoutControlItem16";
            this.itemForButReplaceSelected.Location = new System.Drawing.Point(0, 485);
            this.itemForButReplaceSelected.Name = "itemForButReplaceSelected";
            this.itemForButReplaceSelected.Size = new System.Drawing.Size(97, 26);
            this.itemForButReplaceSelected.Text = "itemForButReplaceSelected";
            this.itemForButReplaceSelected.TextSize = new System.Drawing.Size(0, 0);
            this.itemForButReplaceSelected.TextToControlDistance = 0;
            this.itemForButReplaceSelected.TextVisible = false;
            // 
            // lblCount
            // 
            this.lblCount.CustomizationFormText = "Results Count = 0";
            this.lblCount.Location = new System.Drawing.Point(144, 459);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(91, 26);
            this.lblCount.Text = "Results Count = 0";
            this.lblCount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lblCount.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.listBoxControl1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(261, 187);
            this.layoutControlItem2.Text = "Results. Double-Click to Show";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(142, 13);
            this.layoutControlItem2.TextToControlDistance = 0;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(97, 485);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(82, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.butCancel;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(179, 485);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(47, 26);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // ucFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucFind";
            this.Size = new System.Drawing.Size(265, 515);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beReplace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceProjectDatabases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowDrawingName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceActiveDrawing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForFindButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForIncludeDeleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replaceGroupItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForButReplaceSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Holds the search text. Every search and replace reads it directly from this editor.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.SimpleButton butFind;
        private DevExpress.XtraLayout.LayoutControlItem itemForFindButton;
        /// <summary>
        /// Checked means search every project drawing. Unchecked means search only the active
        /// drawing.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceAll;
        private DevExpress.XtraEditors.CheckEdit ceActiveDrawing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.SimpleLabelItem lblCount;
        private DevExpress.XtraEditors.CheckEdit ceShowDrawingName;
        private DevExpress.XtraEditors.CheckEdit ceHandle;
        /// <summary>
        /// Read by the search to decide whether entities flagged deleted are listed.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceDeleted;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem itemForIncludeDeleted;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton butReplaceSelected;
        private DevExpress.XtraEditors.ButtonEdit beReplace;
        private DevExpress.XtraEditors.SimpleButton butAll;
        private DevExpress.XtraEditors.SimpleButton butNone;
        private DevExpress.XtraEditors.CheckEdit ceProjectDatabases;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup replaceGroupItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem itemForButReplaceSelected;
        /// <summary>
        /// Holds items of several types: drawing hits, cable, system, circuit and location records,
        /// and "Open Failed" strings. Each handler tests the type before acting on an item.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton butCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        #endregion
    }
}
