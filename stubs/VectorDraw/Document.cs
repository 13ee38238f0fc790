// Stand-in for VectorDraw (VectorDraw.Professional.vdObjects.vdDocument): the document - model space,
// layouts, tables, selections, handles, file name - its events, undo groups (calls only), and the
// save/open of its plain XML file format.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionCollectionObjects;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Professional.vdObjects
{
    public class vdDocument : vdBaseObject
    {
        public enum MouseLogicEnum { Default = 0, DrawInRealTime = 1, DrawEveryMove = 2, AldaVio_7_0_LogicMouse = 3, AldaVio_8_0_LogicTouch = 4 }
        /// <summary>A point style number (the mode bits of how points are drawn).</summary>
        public struct PointStyleModes
        {
            private readonly int value;
            private PointStyleModes(int v) { value = v; }
            public static explicit operator PointStyleModes(int v) { return new PointStyleModes(v); }
            public static implicit operator int(PointStyleModes m) { return m.value; }
        }
        public enum VdConstGripBlock { vdGripBlockNone = 0, vdGripBlockDelete = 1, vdGripBlockReplace = 2, vdGripBlockEscape = 3 }

        public delegate void GenericErrorEventHandler(object sender, string membername, string errormessage);
        public delegate void PromptEventHandler(object sender, ref string prompt);
        public delegate void ActionFinishEventHandler(object sender, object action);
        public delegate void GetOpenFileFilterFormatEventHandler(ref string filter);
        public delegate void GetSaveFileFilterFormatEventHandler(ref string filter);
        public delegate void ActionDrawEventHandler(object sender, object action, bool isHideMode, ref bool success);
        public delegate void ActionDrawOsnapEventHandler(object sender, OsnapMode mode, vdRender render, ref bool cancel);
        public delegate void FilterOsnapEventHandler(object sender, FilterOsnapEventArgs e);
        public delegate void ActionJobLoopEventHandler(object sender, object action, ref bool cancel);
        public delegate void ActionErrorEventHandler(object sender, string text);
        public delegate void AfterModifyObjectEventHandler(object sender, string propertyname);
        public delegate void AfterAddItemEventHandler(object obj);
        public delegate void DrawAfterEventHandler(object sender, vdRender render);
        public delegate void NoFileFindEventHandler(object sender, ref string path, ref bool throwError);
        public delegate void UndoStoreValueEventHandler(object sender, bool isUndo, object newValue, string propertyName, object oldValue, ref bool cancel);
        public delegate void FigureDrawGripsEventHandler(object sender, vdRender render, ref bool cancel);

        public event GenericErrorEventHandler GenericError;
        public event PromptEventHandler OnPrompt;
        public event ActionFinishEventHandler ActionFinish;
        public event GetOpenFileFilterFormatEventHandler OnGetOpenFileFilterFormat;
        public event GetSaveFileFilterFormatEventHandler OnGetSaveFileFilterFormat;
        public event ActionDrawEventHandler OnActionDraw;
        public event ActionDrawOsnapEventHandler OnActionDrawOsnap;
        public event FilterOsnapEventHandler OnFilterOsnap;
        public event ActionJobLoopEventHandler OnActionJobLoop;
        public event ActionErrorEventHandler ActionError;
        public event AfterModifyObjectEventHandler OnAfterModifyObject;
        public event AfterAddItemEventHandler OnAfterAddItem;
        public event DrawAfterEventHandler OnDrawAfter;
        public event NoFileFindEventHandler OnNoFileFind;
        public event UndoStoreValueEventHandler OnUndoStoreValue;
        public event FigureDrawGripsEventHandler OnFigureDrawGrips;
        public event VectorDraw.Professional.Utilities.ProgressEventHandler OnProgress;

        internal event EventHandler AfterNew;
        internal event EventHandler AfterOpen;
        internal event Action<vdLayout, vdLayout> LayoutActivated;

        private ulong lastHandle;
        private vdLayout model;
        private vdLayout activeLayout;
        private readonly List<BaseAction> runningActions = new List<BaseAction>();

        public vdDocument()
        {
            LayOuts = new vdLayouts { document = this };
            Layers = new vdLayers { document = this };
            Blocks = new vdBlocks { document = this };
            TextStyles = new vdTextstyles { document = this };
            DimStyles = new vdDimstyles { document = this };
            LineTypes = new vdLineTypes { document = this };
            Images = new vdImages { document = this };
            HatchPatterns = new vdHatchPatterns { document = this };
            Selections = new vdSelections { document = this };
            CommandAction = new vdCommandAction(this);
            ActionUtility = new vdActionUtility(this);
            UndoHistory = new vdUndoHistory(this);
            runningActions.Add(new BaseAction(this, "Idle"));
            New();
        }

        // --- tables and layouts
        public vdLayouts LayOuts { get; private set; }
        public vdLayers Layers { get; private set; }
        public vdBlocks Blocks { get; private set; }
        public vdTextstyles TextStyles { get; private set; }
        public vdDimstyles DimStyles { get; private set; }
        public vdLineTypes LineTypes { get; private set; }
        public vdImages Images { get; private set; }
        public vdHatchPatterns HatchPatterns { get; private set; }
        public vdSelections Selections { get; private set; }
        public vdLayout Model { get { return model; } }
        public vdLayout ActiveLayOut
        {
            get { return activeLayout ?? model; }
            set
            {
                vdLayout old = ActiveLayOut;
                activeLayout = value ?? model;
                if (old != ActiveLayOut && LayoutActivated != null) LayoutActivated(old, ActiveLayOut);
            }
        }
        public vdLayout ActionLayout { get { return ActiveLayOut; } }
        public vdLayer ActiveLayer { get; set; }
        public vdTextstyle ActiveTextStyle { get; set; }
        public vdDimstyle ActiveDimStyle { get; set; }
        public vdLineType ActiveLineType { get; set; }
        public vdPalette Palette { get; set; } = new vdPalette();

        // --- file and settings
        public string FileName { get; set; } = "";
        public bool IsModified { get; set; }
        public string Version { get; set; } = "VDML";
        public string SupportPath { get; set; } = "";
        public string CreatedBy { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public gPoint Origin { get; set; } = new gPoint();
        public bool BackupOnSave { get; set; }
        public vdFileProperties FileProperties { get; } = new vdFileProperties();
        public vdToolTipDispProps ToolTipDispProps { get; } = new vdToolTipDispProps();
        public string ToolTipText { get; set; }
        public bool EnableToolTips { get; set; }
        public bool EnableUrls { get; set; }
        public bool EnableAutoFocus { get; set; }
        public bool DisableXrefToolTips { get; set; }
        public bool DisableShowPrinterPaper { get; set; }
        public bool DisableZoomOnResize { get; set; }
        public bool DisableRedraw { get; set; }
        public bool FreezeActions { get; set; }
        /// <summary>Entity draw events are held back while the top entry is true.</summary>
        public Stack<bool> FreezeEntityDrawEvents { get; } = new Stack<bool>();
        public bool ShowUCSAxis { get; set; }
        public bool MirrorText { get; set; }
        public bool OrthoMode { get; set; }
        public bool SnapMode { get; set; }
        private bool gridMode;
        /// <summary>Shows the grid; the view is drawn again at once.</summary>
        public bool GridMode { get { return gridMode; } set { gridMode = value; Redraw(false); } }
        public bool PolarTrack { get; set; }
        public bool GripSnap { get; set; }
        public OsnapMode osnapMode { get; set; }
        /// <summary>Keeps the running snaps through each user request; the stand-in never changes them.</summary>
        public bool OsnapModePreserve { get; set; }
        public int PointStyleMode { get; set; }
        public double PointStyleSize { get; set; } = 1.0;
        public double MouseWheelZoomScale { get; set; } = 0.8;
        public VdConstGripBlock GripBlock { get; set; }
        /// <summary>How the views follow the mouse (one setting for every document).</summary>
        public static MouseLogicEnum MouseLogic { get; set; }
        public bool EnableAutoGripOn { get; set; } = true;
        /// <summary>
        /// This stub always returns a new identity matrix, unlike VectorDraw, where this matrix
        /// maps world coordinates into the active user coordinate system.
        /// </summary>
        public Matrix World2UserMatrix { get { return new Matrix(); } }
        public LUnits lunits { get; } = new LUnits();
        public AUnits aunits { get; } = new AUnits();
        public vdRenderGlobalProperties GlobalRenderProperties { get; } = new vdRenderGlobalProperties();

        // --- actions and the control
        public System.Windows.Forms.Control ActionControl { get; set; }
        public vdCommandAction CommandAction { get; private set; }
        public vdActionUtility ActionUtility { get; private set; }
        public vdUndoHistory UndoHistory { get; private set; }
        internal List<BaseAction> RunningActions { get { return runningActions; } }
        public vdRender ActiveRender { get { return ActiveLayOut.Render; } }
        public vdRender ActiveActionRender { get { return ActiveLayOut.Render; } }
        public Matrix World2PixelMatrix { get { return ActiveRender.World2PixelMatrix; } }
        public Matrix World2ViewMatrix { get { return ActiveRender.World2ViewMatrix; } }
        /// <summary>The last cursor position over the control, in world coordinates.</summary>
        internal gPoint CursorWorld { get; set; } = new gPoint();
        public gPoint CCS_CursorPos() { return CursorWorld.Clone(); }
        public gPoint CursorPosCCS(Point pixel) { return CursorPos(pixel); }
        /// <summary>The world point under a pixel of the view.</summary>
        public gPoint CursorPos(Point pixel) { return ActiveRender.PixelToWorld(pixel.X, pixel.Y); }

        /// <summary>The name the engine keeps the grip selection under: its layout's and active viewport's handles.</summary>
        public string GripSelectionName { get { return "#INTERNAL_SELECTION#" + ActiveLayOut.Handle.ToStringValue() + (ActiveLayOut.ActiveViewPort != null ? ActiveLayOut.ActiveViewPort.Handle.ToStringValue() : ""); } }

        /// <summary>The grip-selected figure with a grip within the pick size of the point; index is the grip's.</summary>
        public vdFigure GetGripFromPoint(gPoint point, ref int index)
        {
            vdSelection grips = Selections.FindName(GripSelectionName);
            if (grips == null) return null;
            double tol = ActiveRender.PixelSize * GlobalRenderProperties.GripSize;
            foreach (vdFigure f in grips)
            {
                gPoints g = f.GetGripPoints();
                for (int i = 0; i < g.Count; i++) if (g[i].Distance2D(point) <= tol) { index = i; return f; }
            }
            return null;
        }

        internal vdHandle NewHandle() { return new vdHandle(++lastHandle); }
        internal void SeeHandle(ulong h) { if (h > lastHandle) lastHandle = h; }

        /// <summary>Empties the document: a model layout, layer "0", the Standard text style and the basic line types.</summary>
        public void New()
        {
            Reset();
            if (AfterNew != null) AfterNew(this, EventArgs.Empty);
        }

        /// <summary>Empties the document without telling the handlers (the first step of opening a file).</summary>
        internal void Reset()
        {
            LayOuts.Clear(); Layers.Clear(); Blocks.Clear(); TextStyles.Clear(); DimStyles.Clear();
            LineTypes.Clear(); Images.Clear(); HatchPatterns.Clear(); Selections.Clear();
            FileProperties.SetPreviewImage(null);
            lastHandle = 0;
            FileName = "";
            model = new vdLayout { Name = "Model" };
            model.SetUnRegisterDocument(this);
            activeLayout = null;
            EnsureDefaults();
            IsModified = false;
        }

        /// <summary>Adds the entries every drawing has, where they are missing, and the selection set the commands pick into.</summary>
        public void EnsureDefaults()
        {
            Selections.Add("SELECTION1");
            LineTypes.Add("BYLAYER"); LineTypes.Add("BYBLOCK"); LineTypes.Add("CONTINUOUS");
            if (ActiveLineType == null) ActiveLineType = LineTypes.FindName("BYLAYER");
            vdLayer zero = Layers.Add("0");
            if (ActiveLayer == null || !Layers.Contains(ActiveLayer)) ActiveLayer = zero;
            vdTextstyle standard = TextStyles.Add("Standard");
            if (ActiveTextStyle == null || !TextStyles.Contains(ActiveTextStyle)) ActiveTextStyle = standard;
            vdDimstyle dim = DimStyles.Add("Standard");
            if (ActiveDimStyle == null) ActiveDimStyle = dim;
        }

        /// <summary>Opens a drawing file of the stand-in's format. False, with GenericError raised, when
        /// the file is missing or is not one the stand-in can read.</summary>
        public bool Open(string fileName)
        {
            string path = fileName;
            if (!File.Exists(path))
            {
                bool throwError = true;
                if (OnNoFileFind != null) OnNoFileFind(this, ref path, ref throwError);
                if (path == null || !File.Exists(path))
                {
                    RaiseError("Open", "File not found: " + fileName);
                    return false;
                }
            }
            try
            {
                // This stub reads only its own XML format, whatever the file's extension, unlike
                // VectorDraw, which picks the reader (VDML, VDCL, DXF and others) from the
                // extension.
                VectorDraw.Serialize.vdXmlFile.Load(this, path);
            }
            catch (Exception ex)
            {
                Reset();
                RaiseError("Open", ex.Message);
                return false;
            }
            FileName = path;
            IsModified = false;
            RaiseProgress(100, "Open");
            if (AfterOpen != null) AfterOpen(this, EventArgs.Empty);
            return true;
        }
        public bool TryOpen(string fileName) { return Open(fileName); }

        public bool SaveAs(string fileName) { return SaveAs(fileName, null, null); }
        /// <summary>Writes the document in the stand-in's XML format.</summary>
        public bool SaveAs(string fileName, object saveParams, string tempPath)
        {
            try
            {
                // This stub ignores saveParams and tempPath and always writes its own XML format,
                // whatever the extension, unlike VectorDraw, which picks the written format from
                // the file's extension.
                VectorDraw.Serialize.vdXmlFile.Save(this, fileName);
            }
            catch (Exception ex)
            {
                RaiseError("SaveAs", ex.Message);
                return false;
            }
            FileName = fileName;
            IsModified = false;
            RaiseProgress(100, "Save");
            return true;
        }
        public bool Save() { return SaveAs(FileName); }

        public string GetOpenFileNameDlg(int flag, string defaultName, int dialogType)
        {
            string filter = "VectorDraw files (*.vdml;*.vdcl;*.dwg;*.dxf)|*.vdml;*.vdcl;*.dwg;*.dxf|All files (*.*)|*.*";
            if (OnGetOpenFileFilterFormat != null) OnGetOpenFileFilterFormat(ref filter);
            using (System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog())
            {
                dlg.Filter = filter; dlg.FileName = defaultName ?? "";
                // Owned by the program's window, so the dialog shows above it.
                return dlg.ShowDialog(ActionControl == null ? null : ActionControl.TopLevelControl) == System.Windows.Forms.DialogResult.OK ? dlg.FileName : null;
            }
        }

        // --- lookups
        /// <summary>The object with the handle, when it is of the given type (or derives from it).</summary>
        public vdBaseObject FindFromHandle(vdHandle handle, Type type)
        {
            if (handle == null || handle.Value == 0) return null;
            foreach (vdBaseObject o in AllObjects())
                if (o.Handle.Value == handle.Value)
                    return type == null || type.IsInstanceOfType(o) ? o : null;
            return null;
        }

        internal IEnumerable<vdLayout> AllLayouts()
        {
            yield return model;
            foreach (vdLayout l in LayOuts) yield return l;
        }
        /// <summary>Every figure of the layouts and the blocks, with the attributes of inserts.</summary>
        internal IEnumerable<vdFigure> AllFigures()
        {
            List<vdFigure> r = new List<vdFigure>();
            foreach (vdLayout l in AllLayouts()) r.AddRange(l.Entities);
            foreach (vdBlock b in Blocks) r.AddRange(b.Entities);
            int n = r.Count;
            for (int i = 0; i < n; i++) { vdInsert ins = r[i] as vdInsert; if (ins != null) foreach (vdAttrib a in ins.Attributes) r.Add(a); }
            return r;
        }
        internal IEnumerable<vdBaseObject> AllObjects()
        {
            foreach (vdFigure f in AllFigures()) yield return f;
            foreach (vdLayout l in AllLayouts()) yield return l;
            foreach (vdLayer o in Layers) yield return o;
            foreach (vdBlock o in Blocks) yield return o;
            foreach (vdTextstyle o in TextStyles) yield return o;
            foreach (vdLineType o in LineTypes) yield return o;
            foreach (vdDimstyle o in DimStyles) yield return o;
        }
        internal HashSet<vdLayer> UsedLayers()
        {
            HashSet<vdLayer> r = new HashSet<vdLayer>();
            foreach (vdFigure f in AllFigures()) if (f.Layer != null) r.Add(f.Layer);
            return r;
        }
        /// <summary>Fills the lists with the table entries nothing uses, as purge would remove them.</summary>
        public void GetUnUsedTables(vdLayers layers, vdBlocks blocks, vdDimstyles dimstyles, vdLineTypes lineTypes, vdTextstyles textstyles, vdImages images, vdHatchPatterns hatchPatterns)
        {
            HashSet<object> used = new HashSet<object>();
            foreach (vdFigure f in AllFigures())
            {
                if (f.Layer != null) used.Add(f.Layer);
                if (f.LineType != null) used.Add(f.LineType);
                vdInsert i = f as vdInsert; if (i != null && i.Block != null) used.Add(i.Block);
                vdText t = f as vdText; if (t != null && t.Style != null) used.Add(t.Style);
                vdImage im = f as vdImage; if (im != null && im.ImageDefinition != null) used.Add(im.ImageDefinition);
            }
            string[] keep = { "0", "STANDARD", "BYLAYER", "BYBLOCK", "CONTINUOUS" };
            Fill(layers, Layers, used, keep); Fill(blocks, Blocks, used, keep); Fill(dimstyles, DimStyles, used, keep);
            Fill(lineTypes, LineTypes, used, keep); Fill(textstyles, TextStyles, used, keep); Fill(images, Images, used, keep);
            Fill(hatchPatterns, HatchPatterns, used, keep);
        }
        private static void Fill<T>(List<T> target, List<T> table, HashSet<object> used, string[] keep) where T : vdNamedPrimary
        {
            if (target == null) return;
            target.Clear();
            foreach (T t in table) if (!used.Contains(t) && Array.IndexOf(keep, (t.Name ?? "").ToUpperInvariant()) < 0) target.Add(t);
        }

        /// <summary>Removes the figures marked deleted from every layout and block.</summary>
        public void ClearEraseItems()
        {
            foreach (vdLayout l in AllLayouts()) l.Entities.RemoveAll(f => f.Deleted);
            foreach (vdBlock b in Blocks) b.Entities.RemoveAll(f => f.Deleted);
        }

        // --- view and messages
        public void Redraw(bool force)
        {
            if (DisableRedraw) return;
            if (ActionControl != null) ActionControl.Invalidate();
        }
        public override void Invalidate() { Redraw(false); }
        public override void Update() { }
        public void ZoomExtents() { ActiveLayOut.ZoomExtents(); Redraw(true); }
        public void ScrollActiveActionRenderView(double dx, double dy, bool redraw)
        {
            vdLayout l = ActiveLayOut;
            l.ViewCenter = new gPoint(l.ViewCenter.x + dx, l.ViewCenter.y + dy, l.ViewCenter.z);
            Redraw(true);
        }

        /// <summary>Shows a message on the command line's prompt.</summary>
        public void Prompt(string message)
        {
            string m = message;
            if (OnPrompt != null) OnPrompt(this, ref m);
        }

        /// <summary>Hands typed text to the running user request, as the command line does.</summary>
        /// <summary>Hands typed text to the waiting user request; false when none waits.</summary>
        public bool SendCommandActionString(string text) { return ActionUtility.Deliver(text); }
        /// <summary>Posts typed text through the control's message queue: the request waiting when it is handled gets it.</summary>
        public bool PostCommandActionString(System.Windows.Forms.Control control, string text) { control.BeginInvoke(new Action(() => SendCommandActionString(text))); return true; }
        public void ActionAdd(BaseAction action) { runningActions.Add(action); }

        internal void RaiseError(string member, string message) { if (GenericError != null) GenericError(this, member, message); }
        internal void RaiseProgress(long percent, string job) { if (OnProgress != null) OnProgress(this, percent, job); }
        internal void RaiseActionFinish(BaseAction action) { if (ActionFinish != null) ActionFinish(this, action); }
        internal void RaiseActionJobLoop(BaseAction action, ref bool cancel) { if (OnActionJobLoop != null) OnActionJobLoop(this, action, ref cancel); }
        internal void RaiseActionDraw(BaseAction action, ref bool success) { if (OnActionDraw != null) OnActionDraw(this, action, false, ref success); }
        internal void RaiseActionError(string text) { if (ActionError != null) ActionError(this, text); }
        internal void RaiseAfterModify(object obj, string property) { IsModified = true; if (OnAfterModifyObject != null) OnAfterModifyObject(obj, property); }
        internal void RaiseViewChanged(object obj, string property) { if (OnAfterModifyObject != null) OnAfterModifyObject(obj, property); }
        internal void RaiseAfterAddItem(object obj) { IsModified = true; if (OnAfterAddItem != null) OnAfterAddItem(obj); }
        internal void RaiseDrawAfter(vdRender render) { if (OnDrawAfter != null) OnDrawAfter(this, render); }
        internal void RaiseFigureDrawGrips(vdFigure figure, vdRender render, ref bool cancel)
        {
            if (FreezeEntityDrawEvents.Count > 0 && FreezeEntityDrawEvents.Peek()) return;
            if (OnFigureDrawGrips != null) OnFigureDrawGrips(figure, render, ref cancel);
        }
        /// <summary>Asks the control's EraseObject handlers about a figure; true when they keep it.</summary>
        internal Func<vdFigure, bool> EraseCancelled;
        internal void RaiseActionDrawOsnap(OsnapMode mode, vdRender render, ref bool cancel) { if (OnActionDrawOsnap != null) OnActionDrawOsnap(this, mode, render, ref cancel); }
        internal void RaiseFilterOsnap(FilterOsnapEventArgs e) { if (OnFilterOsnap != null) OnFilterOsnap(this, e); }
        /// <summary>Tells the handlers of a new undo entry; true when one of them cancels it.</summary>
        internal bool RaiseUndoStoreValue(object newValue, string name, object oldValue)
        {
            bool cancel = false;
            if (OnUndoStoreValue != null) OnUndoStoreValue(this, false, newValue, name ?? "", oldValue, ref cancel);
            return cancel;
        }
        internal string SaveFilter()
        {
            string filter = "VectorDraw files (*.vdml)|*.vdml";
            if (OnGetSaveFileFilterFormat != null) OnGetSaveFileFilterFormat(ref filter);
            return filter;
        }
    }

    /// <summary>A snap point found under the cursor, with its mode.</summary>
    public class OsnapPoint : gPoint
    {
        public OsnapPoint(gPoint p, OsnapMode mode) : base(p) { Mode = mode; }
        public OsnapMode Mode { get; set; }
        public Matrix View2World { get; set; } = new Matrix();
    }

    public class FilterOsnapEventArgs : EventArgs
    {
        public FilterOsnapEventArgs(OsnapPoint snap) { ObjectSnap = snap; }
        public OsnapPoint ObjectSnap { get; set; }
        public bool Cancel { get; set; }
    }

    /// <summary>File-level settings: the preview image kept with the drawing.</summary>
    public class vdFileProperties
    {
        public Size ImagePreviewSize { get; set; } = new Size(256, 256);
        public bool SaveImagePreview { get; set; }
        public Image PreviewImage { get; private set; }
        /// <summary>Keeps a copy of the image: the caller may dispose its own straight after.</summary>
        public void SetPreviewImage(Image image) { PreviewImage = image == null ? null : new Bitmap(image); }
    }

    public class vdToolTipDispProps
    {
        public Color BkColor { get; set; } = SystemColors.Info;
        public Color TextColor { get; set; } = SystemColors.InfoText;
        public Color FrameColor { get; set; } = Color.Black;
        public Font FontStyle { get; set; } = SystemFonts.DefaultFont;
        public StringAlignment ToolTipAligment { get; set; } = StringAlignment.Near;
        public Point ToolTipOffset { get; set; }
        public bool UseReverseOrder { get; set; }
    }

    /// <summary>Undo groups: the stand-in keeps no undo data; it records the group calls only.</summary>
    public class vdUndoHistory
    {
        private readonly vdDocument document;
        public vdUndoHistory(vdDocument doc) { document = doc; }

        public VectorDraw.Professional.UndoRedo.UndoStack UndoStackCollection { get; } = new VectorDraw.Professional.UndoRedo.UndoStack();
        public VectorDraw.Professional.UndoRedo.UndoGroup LatestUndoHistoryValue { get { return UndoStackCollection.Count > 0 ? UndoStackCollection.Peek() : null; } }
        public int GroupDepth { get; private set; }

        public void StoreUndoGroup(bool begin, string name)
        {
            if (begin)
            {
                GroupDepth++;
                VectorDraw.Professional.UndoRedo.UndoGroup group = new VectorDraw.Professional.UndoRedo.UndoGroup(name);
                if (!document.RaiseUndoStoreValue(group, name, null)) UndoStackCollection.Push(group);
            }
            else if (GroupDepth > 0) GroupDepth--;
        }
        public void StoreUndoGroup(bool begin) { StoreUndoGroup(begin, ""); }
        public void MakeGroup(int count) { UndoStackCollection.Push(new VectorDraw.Professional.UndoRedo.UndoGroup("")); }
    }
}
