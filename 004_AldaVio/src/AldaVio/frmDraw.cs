/*
 * Declares the state and interface surface of a drawing window that hosts a VectorDraw scrollable
 * control inside a DevExpress bar manager. The form implements three interfaces: drawing-settings
 * change, drawing host, and dirty-save-and-close. Beyond its fields, the code reads modifier keys
 * without native calls, imports SendMessage, and exposes a few flags through properties that only
 * store and return them. The finalizer detaches the form's handlers from the control, its active
 * document and the utilities object, then drops its references to helpers and owners so they are
 * no longer held through this form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;
using AldaVio.Delegates;
using AldaVio.Interfaces;

namespace AldaVio
{
    public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, Contracts.IDrawingHost, 
        IIsDirtySaveAndClose
    {
        private string TextSettingA;

        private string TextSettingB;

        private bool LoadedFlag;
        /// <summary>
        /// Backing field of IsReadOnly; the property adds nothing, so reading either gives the same
        /// value.
        /// </summary>
        private bool ReadOnlyFlag;

        /// <summary>
        /// The finalizer detaches OnStatusMessage and OnProgress from this object's SBMessage and
        /// Progress events and then sets the field to null. A null value here also makes the
        /// finalizer skip its whole body.
        /// </summary>
        internal Utilities utilities;

        private bool SelectionHighlightAllowed;

        /// <summary>
        /// Back-reference to the main window; the finalizer clears it together with application and
        /// DrawingsItem.
        /// </summary>
        private frmMain mainForm;

        /// <summary>
        /// Public and carries a Document reference. The finalizer clears that Document before
        /// dropping the field, so the helper stops pointing at a document even if another object
        /// still holds the helper.
        /// </summary>
        public DynamicDrawHelper dynamicDrawHelper;

        private gPoint LastPoint;

        private vdInsert PendingInsert;

        private int StepCounter;

        /// <summary>
        /// Reference to the base application (the workspace).
        /// </summary>
        protected internal Workspace application;

        private vdDocument drawingDocument;

        private string BarStatesPath;

        internal bool EnsuringDefaultsFlag;

        private bool ControlKeyCancelsDeleteValidation;
        /// <summary>
        /// Backing field of ForceDeletion, written and read only through that property in this
        /// code.
        /// </summary>
        private bool ForceDeletionFlag;
        private string StartingCableNumber;
        private string LeadingZeros;
        internal bool PortSnapFlag;
        private bool FlagF;
        private bool IgnoreGripFlag;
        private DateTime LastChangeTime;

        private OsnapMode OsnapSettings;

        /// <summary>
        /// Backing field of SilentSave.
        /// </summary>
        private bool SilentSaveFlag;

        private grTextStyle TextStyle;
        /// <summary>
        /// Backing field of FreezePropertyGridUpdate.
        /// </summary>
        private bool FreezeGridFlag;

        /// <summary>
        /// Holds whatever DateTime is given through LastWriteTimeUtc; nothing here converts it or
        /// checks its Kind, so callers must pass UTC values themselves.
        /// </summary>
        private DateTime LastWriteTime;

        public bool QuickQuit;

        private bool MouseWheelDoubleClickZE;
        private string EditingStatusText;

        private System.ComponentModel.IContainer Components;
        /// <summary>
        /// The bars, dock controls, menus, buttons and check items from here down are only declared
        /// here; none is read or changed by the methods of this class shown here.
        /// </summary>
        private Bar MainBar;
        private BarDockControl DockControlTop;
        private BarDockControl DockControlBottom;
        private BarDockControl DockControlLeft;
        private BarDockControl DockControlRight;
        private BarSubItem MenuFileGroup;
        private BarSubItem MenuEditGroup;
        private BarSubItem MenuViewGroup;
        private BarButtonItem ButtonItem01;
        private BarButtonItem ButtonItem02;
        private BarButtonItem ButtonItem03;
        private BarButtonItem ButtonItem04;
        private BarSubItem MenuGroup05;
        private BarButtonItem ButtonItem06;
        private BarSubItem MenuGroup07;
        private BarButtonItem ButtonItem08;
        private BarButtonItem ButtonItem09;
        private BarButtonItem ButtonItem10;
        private BarButtonItem ButtonItem11;
        private BarSubItem MenuGroup12;
        private BarButtonItem ButtonItem13;
        private BarButtonItem ButtonItem14;
        private BarButtonItem ButtonItem15;
        private BarButtonItem ButtonItem16;
        private BarButtonItem ButtonItem17;
        private BarButtonItem ButtonItem18;
        private BarButtonItem ButtonItem19;
        private BarButtonItem ButtonItem20;
        private BarSubItem MenuGroup21;
        private BarToolbarsListItem ToolbarListItem22;
        private BarButtonItem ButtonItem23;
        private BarButtonItem ButtonItem24;
        private BarButtonItem ButtonItem25;
        private BarButtonItem ButtonItem26;
        private BarButtonItem ButtonItem27;
        private BarButtonItem ButtonItem28;
        private BarButtonItem ButtonItem29;
        private BarButtonItem ButtonItem30;
        private BarButtonItem ButtonItem31;
        private Bar ToolbarA;
        private Bar ToolbarB;
        private BarButtonItem ButtonItem32;
        private BarEditItem EditItem33;
        private RepositoryItemComboBox ComboRepository34;
        private BarButtonItem ButtonItem35;
        private Bar ItemsBar;
        private BarListItem ListItem36;
        private BarSubItem MenuGroup37;
        private BarButtonItem ButtonItem38;
        /// <summary>
        /// Public, unlike most bar fields, so other code can reach the bar manager and its
        /// controller directly.
        /// </summary>
        public BarAndDockingController barAndDockingController1;
        public BarManager barManager1;
        private BarButtonItem ButtonItem39;
        private BarButtonItem ButtonItem40;
        private BarButtonItem ButtonItem41;
        private BarButtonItem ButtonItem42;
        private BarButtonItem ButtonItem43;
        private BarCheckItem HitR80bBHJ;
        private BarCheckItem CheckItem45;
        private BarCheckItem CheckItem46;
        private BarCheckItem CenterItem;
        private BarCheckItem CheckItem48;
        private BarCheckItem CheckItem49;
        private BarCheckItem CheckItem50;
        private BarCheckItem Mi0RiroKK1;
        private BarCheckItem CheckItem52;
        private BarCheckItem CheckItem53;
        private BarCheckItem CheckItem54;
        private BarCheckItem ApparentIntersectionItem;
        private BarCheckItem CheckItem56;
        private BarCheckItem AllOsnapsItem;
        private BarSubItem MenuGroup58;
        private BarButtonItem ButtonItem59;
        private Bar ToolbarD;
        private Bar ToolbarE;
        private BarButtonItem ButtonItem60;
        private BarButtonItem ButtonItem61;
        private BarButtonItem ButtonItem62;
        private BarButtonItem ButtonItem63;
        private BarButtonItem ButtonItem64;
        private BarButtonItem ButtonItem65;
        private BarButtonItem ButtonItem66;
        private BarButtonItem ButtonItem67;
        private BarButtonItem ButtonItem68;
        private BarButtonItem ButtonItem69;
        private BarButtonItem ButtonItem70;
        private BarButtonItem ButtonItem71;
        private BarButtonItem ButtonItem72;
        private BarButtonItem ButtonItem73;
        private BarButtonItem ButtonItem74;
        private BarButtonItem ButtonItem75;
        private BarButtonItem ButtonItem76;
        private BarButtonItem ButtonItem77;
        private BarButtonItem ButtonItem78;
        private BarSubItem MenuGroup79;
        private BarButtonItem ButtonItem80;
        private BarSubItem MenuGroup81;
        private BarButtonItem ButtonItem82;
        private BarButtonItem ButtonItem83;
        private BarButtonItem ButtonItem84;
        private BarSubItem MenuGroup85;
        private BarButtonItem ButtonItem86;
        private BarSubItem MenuGroup87;
        private BarButtonItem ButtonItem88;
        private BarButtonItem ButtonItem89;
        private BarSubItem MenuGroup90;
        private BarButtonItem ButtonItem91;
        private BarButtonItem ButtonItem92;
        private BarButtonItem ButtonItem93;
        private BarButtonItem ButtonItem94;
        private PopupMenu PopupMenuA;
        private Bar ToolbarF;
        private Bar ToolbarG;
        private BarButtonItem ButtonItem95;
        private BarButtonItem ButtonItem96;
        private BarSubItem MenuGroup97;
        private BarButtonItem ButtonItem98;
        private BarButtonItem ButtonItem99;
        private BarButtonItem ButtonItem100;
        private BarButtonItem ButtonItem101;
        private BarButtonItem ButtonItem102;
        private BarButtonItem ButtonItem103;
        private BarButtonItem ButtonItem104;
        private BarSubItem MenuGroup105;
        private BarButtonItem ButtonItem106;
        private BarButtonItem ButtonItem107;
        private BarButtonItem ButtonItem108;
        private BarSubItem MenuGroup109;
        private BarButtonItem ButtonItem110;
        private BarButtonItem ButtonItem111;
        private BarButtonItem ButtonItem112;
        private BarButtonItem ButtonItem113;
        private BarButtonItem ButtonItem114;
        private BarSubItem MenuGroup115;
        private BarButtonItem ButtonItem116;
        private BarButtonItem ButtonItem117;
        private BarButtonItem ButtonItem118;
        private BarButtonItem ButtonItem119;
        private BarButtonItem ButtonItem120;
        private BarButtonItem ButtonItem121;
        private BarSubItem MenuGroup122;
        private BarButtonItem ButtonItem123;
        private BarButtonItem ButtonItem124;
        private BarButtonItem ButtonItem125;
        private BarButtonItem ButtonItem126;
        private BarButtonItem ButtonItem127;
        private BarSubItem MenuGroup128;
        private BarButtonItem ButtonItem129;
        private BarButtonItem ButtonItem130;
        private BarCheckItem CheckItem131;
        private BarCheckItem CheckItem132;
        private BarCheckItem CheckItem133;
        private BarCheckItem IDErbe72Hg;
        private BarStaticItem lusr4Rc99O;
        private Bar ToolbarH;
        private BarButtonItem ButtonItem136;
        private BarButtonItem ButtonItem137;
        private BarButtonItem ButtonItem138;
        private BarButtonItem ButtonItem139;
        private BarButtonItem ButtonItem140;
        private BarSubItem MenuGroup141;
        private BarToolbarsListItem ToolbarListItem142;
        private BarButtonItem ButtonItem143;
        private BarCheckItem CheckItem144;
        private BarButtonItem ButtonItem145;
        private BarButtonItem ButtonItem146;
        private BarButtonItem ButtonItem147;
        private BarButtonItem ButtonItem148;
        private BarButtonItem ButtonItem149;
        private BarButtonItem ButtonItem150;
        private BarButtonItem ButtonItem151;
        private BarButtonItem ButtonItem152;
        private BarButtonItem ButtonItem153;
        private BarButtonItem ButtonItem154;
        private BarButtonItem ButtonItem155;
        private BarButtonItem ButtonItem156;
        private BarButtonItem ButtonItem157;
        private BarButtonItem ButtonItem158;
        private BarButtonItem ButtonItem159;
        private BarCheckItem CheckItem160;
        private BarButtonItem ButtonItem161;
        private BarButtonItem ButtonItem162;
        private BarButtonItem ButtonItem163;
        private BarButtonItem ButtonItem164;
        private BarButtonItem ButtonItem165;
        private BarButtonItem ButtonItem166;
        private BarButtonItem ButtonItem167;
        private Bar ToolbarI;
        private BarButtonItem ButtonItem168;
        private BarButtonItem ButtonItem169;
        public ImageList imageList1;
        public PopupMenu ContextMenu;
        public PopupMenu popAldaVioCable;
        public PopupMenu popAldaVioInsert;
        public DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        /// <summary>
        /// These are System.Windows.Forms timers, so their Tick events run on the UI thread through
        /// the message loop rather than on a pool thread.
        /// </summary>
        private System.Windows.Forms.Timer TimerA;
        private System.Windows.Forms.Timer TimerB;
        private BarButtonItem ButtonItem170;
        private BarButtonItem ButtonItem171;
        private System.Windows.Forms.Timer TimerC;
        private System.Windows.Forms.Timer TimerD;
        private BarButtonItem ButtonItem172;
        private BarButtonItem ButtonItem173;
        private BarButtonItem ButtonItem174;
        private BarButtonItem ButtonItem175;
        private BarButtonItem ButtonItem176;
        private BarButtonItem ButtonItem177;
        private BarButtonItem ButtonItem178;
        private BarButtonItem ButtonItem179;
        private BarButtonItem ButtonItem180;
        /// <summary>
        /// Public so other forms can reach the drawing control. The finalizer checks it and its
        /// BaseControl for null before dereferencing them.
        /// </summary>
        public wcControls.wcScrollableControl vdScrollableControl1;
        private BarButtonItem ButtonItem181;
        private BarSubItem MenuGroup182;
        private BarButtonItem ButtonItem183;
        private BarButtonItem ButtonItem184;
        private BarButtonItem ButtonItem185;
        private BarCheckItem CheckItem186;
        private BarCheckItem CheckItem187;
        private BarCheckItem CheckItem188;
        private BarSubItem MenuGroup189;
        private BarButtonItem ButtonItem190;
        private BarButtonItem ButtonItem191;
        private System.Windows.Forms.Timer TimerE;
        private BarButtonItem ButtonItem192;
        private BarButtonItem ButtonItem193;
        /// <summary>
        /// Both default to false and DialogResult.None until assigned. A caller can therefore tell
        /// "no decision yet" from an explicit answer only through ValidateDeletionResult.
        /// </summary>
        internal bool ApplyToAll;
        internal System.Windows.Forms.DialogResult ValidateDeletionResult;
        /// <summary>
        /// Backing field of DrawingsItem; the finalizer clears it through that property.
        /// </summary>
        private AldaVio.ProjectFile.DAL.Drawings drawingsRecord;
        /// <summary>
        /// Backing field of SpaceBarIsEnterKey.
        /// </summary>
        private bool SpaceBarFlag;

        /// <summary>
        /// Reads the key state at the time of the call, the managed way (user32 is not there under
        /// Mono). A negative result (high bit set) means the key is down now. Only Shift, Ctrl and
        /// Alt (ShiftKey, ControlKey, Menu) are read; any other key reads as up.
        /// </summary>
        internal static short GetAsyncKeyState(Keys vKey)
        {
            // Maps the key code to its modifier flag. For example, ControlKey gives Keys.Control;
            // with Ctrl held, ModifierKeys & Control equals Control and the result is -32768.
            // Keys.A maps to None, so the result is 0 whatever is pressed.
            Keys modifier = vKey == Keys.ShiftKey ? Keys.Shift : vKey == Keys.ControlKey ? Keys.Control : vKey == Keys.Menu ? Keys.Alt : Keys.None;
            // -32768 is short.MinValue, the value with only the high bit set, so a caller testing
            // result < 0 or masking 0x8000 sees the key as down.
            return (short)(modifier != Keys.None && (System.Windows.Forms.Control.ModifierKeys & modifier) == modifier ? -32768 : 0);
        }
        /// <summary>
        /// Native import, unlike the managed key reader above. The runtime binds it at the first
        /// call, so where User32.dll is absent the failure shows up then as DllNotFoundException,
        /// not when the form loads. nint keeps hWnd and lParam pointer-sized in 32- and 64-bit
        /// processes.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern int SendMessage(nint hWnd, int Msg, int wParam, nint lParam);

        #region _Properties

        /// <summary>
        /// Setting this only stores the flag; nothing here refreshes menus or controls when it
        /// changes.
        /// </summary>
        public bool IsReadOnly
        {
            get { return ReadOnlyFlag; }
            set { ReadOnlyFlag = value; }
        }

        /// <summary>
        /// Null is accepted and stored as is; the finalizer assigns exactly that.
        /// </summary>
        public AldaVio.ProjectFile.DAL.Drawings DrawingsItem
        {
            get { return drawingsRecord; }
            set { drawingsRecord = value; }
        }


        /// <summary>
        /// Like the other properties in this region, stores the value as given, with no validation
        /// and no change event.
        /// </summary>
        public bool ForceDeletion
        {
            get { return ForceDeletionFlag; }
            set { ForceDeletionFlag = value; }
        }

        /// <summary>
        /// Plain flag wrapper over SilentSaveFlag.
        /// </summary>
        public bool SilentSave
        {
            get { return SilentSaveFlag; }
            set { SilentSaveFlag = value; }
        }

        /// <summary>
        /// Plain flag wrapper over IgnoreGripFlag.
        /// </summary>
        public bool IgnoreGripSelModified
        {
            get { return IgnoreGripFlag; }
            set { IgnoreGripFlag = value; }
        }

        /// <summary>
        /// Plain flag wrapper over FreezeGridFlag.
        /// </summary>
        public bool FreezePropertyGridUpdate
        {
            get { return FreezeGridFlag; }
            set { FreezeGridFlag = value; }
        }

        /// <summary>
        /// Exposes LastWriteTime unchanged in both directions.
        /// </summary>
        public DateTime LastWriteTimeUtc
        {
            get { return LastWriteTime; }
            set { LastWriteTime = value; }
        }

        /// <summary>
        /// Plain flag wrapper over SpaceBarFlag.
        /// </summary>
        public bool SpaceBarIsEnterKey
        {
            get { return SpaceBarFlag; }
            set { SpaceBarFlag = value; }
        }

        #endregion

        /// <summary>
        /// Runs on the GC finalizer thread, not the UI thread, at a time the collector chooses.
        /// Each -= builds a new delegate, and removal still finds the subscribed one because
        /// delegates compare equal by target object and method. The body runs only when
        /// vdScrollableControl1, its BaseControl, utilities and dynamicDrawHelper are non-null
        /// and the control does not belong to another thread.
        /// </summary>
        ~frmDraw()
        {
            // || evaluates left to right and stops at the first true test. InvokeRequired and
            // BaseControl are therefore read only once vdScrollableControl1 is known to be
            // non-null. An early return leaves every handler attached and every reference as it
            // was.
            if (vdScrollableControl1 == null || vdScrollableControl1.InvokeRequired || vdScrollableControl1.BaseControl == null || utilities == null || dynamicDrawHelper == null)
            {
                return;
            }
            // Detaching starts while utilities and dynamicDrawHelper are still set. Both are set
            // to null further down, so doing the -= calls first keeps them from running on a null
            // reference.
            vdScrollableControl1.BaseControl.GripSelectionModified -= new GripSelectionModifiedEventHandler(HandleSelectionHighlight);
            vdScrollableControl1.BaseControl.vdKeyDown -= new KeyDownEventHandler(ForwardKeyToCommandLine);
            vdScrollableControl1.BaseControl.AfterOpenDocument -= new AfterOpenDocumentEventHandler(OnAfterOpenDocument);
            vdScrollableControl1.BaseControl.AfterNewDocument -= new AfterNewDocumentEventHandler(OnAfterNewDocument);
            vdScrollableControl1.BaseControl.vdMouseUp -= new MouseUpEventHandler(OnDocumentMouseUp);
            vdScrollableControl1.BaseControl.ActionEnd -= new ActionEndEventHandler(OnActionEnd);

            // Done before utilities is set to null below; the same -= on a null field would throw
            // NullReferenceException on the finalizer thread.
            utilities.SBMessage -= new WCGenericEventHandler(OnStatusMessage);
            utilities.Progress -= new ProgressHandler(OnProgress);

            // For standard events, removing a method that was never added to that event leaves the
            // event unchanged and throws nothing.
            vdScrollableControl1.BaseControl.vdDragEnter -= new DragEnterEventHandler(HandleDragDrop);
            vdScrollableControl1.BaseControl.vdDragDrop -= new DragDropEventHandler(HandleDragOver);
            vdScrollableControl1.BaseControl.vdDragOver -= new DragOverEventHandler(HandleDragEnter);
            vdScrollableControl1.BaseControl.AfterAddItem -= new AfterAddItemEventHandler(HandleFigureInserted);
            vdScrollableControl1.BaseControl.EraseObject -= new EraseObjectEventHandler(ConfirmFigureDeletion);
            vdScrollableControl1.BaseControl.FigureDrawGrips -= new FigureDrawGripsEventHandler(DrawPolylineVertexLabels);
            ((System.Windows.Forms.Control)vdScrollableControl1.BaseControl).DoubleClick -= new System.EventHandler(EditEntityUnderCursor);
            vdScrollableControl1.BaseControl.DrawOverAll -= new DrawOverAllEventHandler(DrawWatermarkIfNeeded);
            // References are dropped only after all detaching above, because those lines still
            // read utilities. Document is cleared before the helper reference is lost so the
            // helper no longer ties up the document.
            utilities = null;
            dynamicDrawHelper.Document = null;
            dynamicDrawHelper = null;
            application = null;
            // Goes through the property, which only writes drawingsRecord.
            DrawingsItem = null;
            mainForm = null;
            // With no active document this whole block is skipped. That includes the
            // MouseMoveAfter, ActionLayoutActivated and MouseDown removals, which are on the
            // control and not the document, so those stay attached in that case.
            if (vdScrollableControl1.BaseControl.ActiveDocument != null)
            {
                // Removes handlers from whichever document is active at finalization; a document
                // that was active earlier keeps any handlers it was given.
                vdScrollableControl1.BaseControl.ActiveDocument.OnUndoStoreValue -= new VectorDraw.Professional.vdObjects.vdDocument.UndoStoreValueEventHandler(ActiveDocument_ActionRawValueChanged);
                vdScrollableControl1.BaseControl.ActiveDocument.OnProgress -= new VectorDraw.Professional.Utilities.ProgressEventHandler(OnProgressChanged);
                vdScrollableControl1.BaseControl.MouseMoveAfter -= new VectorDraw.Professional.Control.MouseMoveAfterEventHandler(UpdateCoordinateDisplay);
                vdScrollableControl1.BaseControl.ActionLayoutActivated -= new VectorDraw.Professional.Control.ActionLayoutActivatedEventHandler(OnActiveLayoutChanged);
                // PreprocessCommand is removed from both the open-filter and save-filter events,
                // so one method matches both delegate signatures.
                vdScrollableControl1.BaseControl.ActiveDocument.OnGetOpenFileFilterFormat -= new VectorDraw.Professional.vdObjects.vdDocument.GetOpenFileFilterFormatEventHandler(PreprocessCommand);
                vdScrollableControl1.BaseControl.ActiveDocument.OnGetSaveFileFilterFormat -= new VectorDraw.Professional.vdObjects.vdDocument.GetSaveFileFilterFormatEventHandler(PreprocessCommand);
                vdScrollableControl1.BaseControl.ActiveDocument.OnActionDraw -= new VectorDraw.Professional.vdObjects.vdDocument.ActionDrawEventHandler(HandleRefPointDraw);
                ((System.Windows.Forms.Control)vdScrollableControl1.BaseControl).MouseDown -= new System.Windows.Forms.MouseEventHandler(HandleMouseDown);
                vdScrollableControl1.BaseControl.ActiveDocument.OnFigureDrawGrips -= new VectorDraw.Professional.vdObjects.vdDocument.FigureDrawGripsEventHandler(OnRenderEntity);
                vdScrollableControl1.BaseControl.ActiveDocument.OnActionDrawOsnap -= new VectorDraw.Professional.vdObjects.vdDocument.ActionDrawOsnapEventHandler(DrawOsnapMarker);
                vdScrollableControl1.BaseControl.ActiveDocument.OnActionJobLoop -= new VectorDraw.Professional.vdObjects.vdDocument.ActionJobLoopEventHandler(OnActionFinished);
                vdScrollableControl1.BaseControl.ActiveDocument.ActionError -= new VectorDraw.Professional.vdObjects.vdDocument.ActionErrorEventHandler(ShowActionValue);
                vdScrollableControl1.BaseControl.ActiveDocument.OnAfterModifyObject -= new VectorDraw.Professional.vdObjects.vdDocument.AfterModifyObjectEventHandler(HandleCommand);
                vdScrollableControl1.BaseControl.ActiveDocument.GenericError -= new VectorDraw.Professional.vdObjects.vdDocument.GenericErrorEventHandler(SetStatusMessage);
                vdScrollableControl1.BaseControl.ActiveDocument.OnDrawAfter -= new VectorDraw.Professional.vdObjects.vdDocument.DrawAfterEventHandler(HandleDrawAfter);
                vdScrollableControl1.BaseControl.ActiveDocument.OnNoFileFind -= new VectorDraw.Professional.vdObjects.vdDocument.NoFileFindEventHandler(HandleNoFileFind);
            }
        }
    }
}
