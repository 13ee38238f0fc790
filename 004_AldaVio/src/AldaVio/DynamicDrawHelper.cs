/*
 * Drives interactive drawing and grip editing on a VectorDraw document for cable, insert and
 * auto-place previews. ProcessGripsEx runs in two phases on successive clicks: the first picks a
 * grip, records the cable's old ports, endpoints and bubble texts, and switches grip editing on;
 * the second applies the move, regenerates the drawing and, if ports or system locations changed,
 * updates the project database after asking the user. Between clicks, Draw is called on each
 * command action and paints a temporary preview for the current Mode. It also stores the edited
 * cable vertices in VertexList, which ProcessGripsEx copies onto the real polyline. ResetProcs
 * clears that shared state between commands.
 */
using System;
using System.Linq;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Utilities;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AldaVio.ProjectFile.DAL;
using AldaVio.BaseForms;
using PolylineEditing;

namespace AldaVio
{
    public partial class DynamicDrawHelper
    {

        /// <summary>
        /// Draw acts only on wcDrawNone, wcMoveCable, wcDrawCable, wcInsertAndWires,
        /// wcAutoPlaceSrcSys and wcAutoPlaceDestSys; any other value reaches the end of Draw and
        /// returns true without painting a preview.
        /// </summary>
        public enum DrawType
        {
            wcDrawNone,
            wcDrawCable,
            wcMoveCable,
            wcLine,
            wcpLine,
            wcCircle,
            wcRect,
            wcImage,
            wcText,
            wcInsert,
            wcAttribute,
            wcInsertAndWires,
            wcARC,
            wcDim,
            wcEllipse,
            wcPoint,
            wcViewPort,
            wcAutoPlaceSrcSys,
            wcAutoPlaceDestSys
        }

        public enum MoveType
        {
            wcMove,
            wcScale
        }

        #region API defs

        /// <summary>
        /// GetAsyncKeyState returns a negative short while the key is held, because the high bit is
        /// set; its low bit marks a press since the previous call. The callers test these two cases
        /// in different ways.
        /// </summary>
        static short GetAsyncKeyState(Keys i) { return frmDraw.GetAsyncKeyState(i); }

        #endregion

        #region Fields
        
        frmDraw m_Parent;
        private bool m_IsGripEditActive;
        private DrawType m_DrawType;
        public DrawCableInfo cableDrawingInfo;
        internal DrawCableFunctions cableFunctions;
        private MoveType m_MoveType;
        /// <summary>
        /// Grip entity found on the first click of ProcessGripsEx; it is set back to null
        /// afterwards unless an untyped polyline keeps the grip edit open. It is separate from
        /// m_MoveEntity, which backs the public MoveEnt property.
        /// </summary>
        private vdFigure m_MoveEnt;
        private vdFigure m_MoveEntity;
        public VectorDraw.Professional.vdObjects.vdDocument Document;
        private int m_GripIndex;
        Utilities m_utils;
        internal SystemsCollection systemsCollection;
        private PortDescriptionInfo m_OldPdiSrc;
        private PortDescriptionInfo m_OldPdiDst;
        /// <summary>
        /// Set to null after a system is written back to the database, so any cached system is not
        /// reused.
        /// </summary>
        private Systems m_CachedAldaVioSystem;
        public bool FastDrawCable;

        public string AutoPlaceSrcSysBlockName;

        /// <summary>
        /// Horizontal gap, in drawing units, between the cursor and the dashed preview rectangle in
        /// the auto-place modes.
        /// </summary>
        public double AutoPlaceDestDist;
        /// <summary>
        /// Bounding box of the insert, captured when its grip is picked and passed to
        /// MoveEntWithWires on the second click.
        /// </summary>
        Box m_BaseBox;
        private Vertexes m_StoredVertexList;

        #endregion

        #region Constructor

        /// <summary>
        /// Without a current project location the delimiters keep the defaults of
        /// SystemsCollection; otherwise they are copied from the project settings so that location
        /// and elevation strings are split the same way as in the project.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DynamicDrawHelper(frmDraw parent)
        {
            systemsCollection = new SystemsCollection();
            m_Parent = parent;
            m_utils = new Utilities(m_Parent.application);

            if(m_Parent.application.CurrentProjectLocation != null)
            {
                systemsCollection.LocationDelimeter = m_Parent.application.Settings.ProjectSettings.LocationDelimeter;
                systemsCollection.ElevationSlotDelimeter = m_Parent.application.Settings.ProjectSettings.ElevationSlotDelimeter;
            }
        }

        /// <summary>
        /// Leaves m_Parent and m_utils null, so members that open dialogs, query the project or
        /// resolve ports need an instance built with a parent form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DynamicDrawHelper()
        {
            systemsCollection = new SystemsCollection();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Entity being edited or previewed. Draw reads it in the wcMoveCable and wcInsertAndWires
        /// modes, and ProcessGripsEx moves it on the second click.
        /// </summary>
        public vdFigure MoveEnt
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return m_MoveEntity;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                m_MoveEntity = value;
            }
        }

        private int GripIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                int temp_local = 0;
                temp_local = m_GripIndex;
                return temp_local;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                m_GripIndex = value;
            }
        }

        public MoveType MoveMode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return m_MoveType; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { m_MoveType = value; }
        }

        /// <summary>
        /// Port under the cable's start point as captured on the first click; the second click
        /// compares it with the port found at the new position.
        /// </summary>
        public PortDescriptionInfo OldPdiSrc
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return m_OldPdiSrc; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { m_OldPdiSrc = value; }
        }

        public PortDescriptionInfo OldPdiDst
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return m_OldPdiDst; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { m_OldPdiDst = value; }
        }

        VectorDraw.Geometry.gPoint m_OldSrcPoint;

        /// <summary>
        /// Clone of the cable's first vertex taken before editing, so later changes to the polyline
        /// do not alter it.
        /// </summary>
        public VectorDraw.Geometry.gPoint OldSrcPoint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return m_OldSrcPoint; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { m_OldSrcPoint = value; }
        }

        VectorDraw.Geometry.gPoint m_OldDestPoint;

        public VectorDraw.Geometry.gPoint OldDestPoint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return m_OldDestPoint; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { m_OldDestPoint = value; }
        }

        private VectorDraw.Professional.vdFigures.vdText m_OldSrcText;

        /// <summary>
        /// First bubble text found at the cable's start grip before the move, or null when none is
        /// found.
        /// </summary>
        public VectorDraw.Professional.vdFigures.vdText OldSrcText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return m_OldSrcText; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { m_OldSrcText = value; }
        }
        private VectorDraw.Professional.vdFigures.vdText m_OldDestText;

        public VectorDraw.Professional.vdFigures.vdText OldDestText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return m_OldDestText; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { m_OldDestText = value; }
        }

        public OsnapMode iOSnap
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Gets/Sets the draw mode. Mode can be evaluated from the DrawType enumerator
        /// </summary>
        public DrawType Mode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return m_DrawType; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { m_DrawType = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// handles grips,inserts etc. 
        /// </summary>
        /// <param name="CursorPos"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ProcessGripsEx(gPoint CursorPos)
        {
            // Always set to false on the second-click path, so a completed move never reports
            // true.
            bool result = false;
            gPoint refPoint = null;
            gPoints initialList;
            Int32Array indexes = new Int32Array();
            int GIndex = 0;
            gPoint _Pos = new gPoint();

            if (IsGripEditActive)
            {
                // The cursor is converted to pixel and view coordinates because GetOsnapPoints
                // needs both, and the pick size is measured in pixels.
                _Pos = new gPoint(CursorPos);
                gPoint tmp = Document.World2PixelMatrix.Transform(_Pos);

                //First of all we must get the checkpoints of the grip
                System.Drawing.Point pixelPos = new System.Drawing.Point((int)tmp.x, (int)tmp.y);
                gPoint vcsPoint = Document.World2ViewMatrix.Transform(_Pos);

                OsnapPoints oPoints = Document.ActiveLayOut.GetOsnapPoints(
                                            pixelPos,Document.GlobalRenderProperties.PickSize,vcsPoint,
                                            null,Document.osnapMode, 
                                            null,false );

                // Snaps to the first osnap candidate and keeps only its x and y, so the moved grip
                // lands on the snapped point in the drawing plane.
                if (oPoints.Count > 0)
                    _Pos = new gPoint(((gPoint)oPoints[0]).x, ((gPoint)oPoints[0]).y);

                // MoveGripPointsAt takes a list of grip indices; only the grip picked on the first
                // click is moved.
                indexes.AddItem(GripIndex);

                if (MoveEnt is vdPolyline)
                {
                    vdPolyline tmpPol = MoveEnt as vdPolyline;
                    // Update refreshes the polyline before its grip points are read, so the
                    // endpoints used for the port lookup match the edited vertices.
                    tmpPol.Update();
                    string type = XDataFunctions.GetWCEntity_Type(MoveEnt);

                    if (string.IsNullOrEmpty(type)) return false;

                    if (type.ToLower() == "cable")
                    {
                        initialList = MoveEnt.GetGripPoints();
                        // Ports are looked up at the first grip and at the grip with the last
                        // vertex index, so these are the cable's new start and end.
                        PortDescriptionInfo pdiSRC = GetSrcDest.GetSRC(initialList[0].Point2d, Document, m_utils);
                        PortDescriptionInfo pdiDST = GetSrcDest.GetDest(initialList[tmpPol.VertexList.Count - 1].Point2d, Document, m_utils);

                        // Without the ports recorded on the first click there is nothing to
                        // compare with, so the edit is closed with no database change.
                        if (OldPdiSrc == null || OldPdiDst == null)
                        {
                            MoveEnt.HighLight = false;
                            Document.CommandAction.RegenAll();
                            IsGripEditActive = false;
                            return false;
                        }

                        #region Update CABLES db if the ports are different than old ones

                        // The database is updated only when at least one end now sits on a
                        // different port and the cable holds a database reference in its XData.
                        if (((OldPdiSrc.Equals(pdiSRC) == false) || (OldPdiDst.Equals(pdiDST) == false)) &&
                            string.IsNullOrEmpty(XDataFunctions.GetWCDB_REF_1(tmpPol)) == false)
                        {
                            if (Commands.IsActiveProject(m_Parent.application, false) == true)
                            {
                                // An unknown port needs a Yes to update; a known one updates unless the user says No.
                                if ((pdiSRC == null || pdiDST == null)
                                    ? DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show(
                                        "Src or Dest port is not a known type. Do you want to update the Projects database anyways?",
                                        "Insert is not a port insert",
                                         MessageBoxButtons.YesNo)
                                    : DialogResult.No != DevExpress.XtraEditors.XtraMessageBox.Show(
                                        "Do you want to update the cable data in the Projects Database ?",
                                        "Cable is Moved",
                                         MessageBoxButtons.YesNo))
                                {
                                    CablesCollection coll = new CablesCollection(m_Parent.application.CurrentProjectConnection);
                                    // The reference must be a valid GUID string; new Guid throws a
                                    // FormatException otherwise.
                                    System.Guid CableGUID = new Guid(XDataFunctions.GetWCDB_REF_1(tmpPol));
                                    coll.Query.Where(coll.Query.CableGUID == CableGUID);

                                    // Only the first row that matches the GUID is changed, and
                                    // each end is written only when its port is known. The signal
                                    // type comes from the source port alone.
                                    if (coll.Query.Load())
                                    {
                                        Cables cbl = coll[0];

                                        if (pdiSRC != null)
                                        {
                                            cbl.SRCSys = pdiSRC.SystemRecord.Sysname;
                                            cbl.SRCLoc = pdiSRC.SystemRecord.Location;
                                            cbl.SRCEl = pdiSRC.SystemRecord.Elevation;
                                            cbl.SRCPin = pdiSRC.Name;
                                            cbl.SRCConn = pdiSRC.Conn;
                                            cbl.SignalType = pdiSRC.Type;
                                        }

                                        if (pdiDST != null)
                                        {
                                            cbl.DestSys = pdiDST.SystemRecord.Sysname;
                                            cbl.DestLoc = pdiDST.SystemRecord.Location;
                                            cbl.DestEl = pdiDST.SystemRecord.Elevation;
                                            cbl.DestPin = pdiDST.Name;
                                            cbl.DestConn = pdiDST.Conn;
                                        }

                                        coll.Save();
                                    }
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("You have to select the AldaVio Project first. \n" +
                                                                            "Select the project from AldaVio Project Explorer and click Set This as Active Project Button.",
                                                                            "WARNING"
                                                                             );
                            }
                        }
                        #endregion


                    }
                }
                else if (MoveEnt is vdInsert)
                {
                    if (this.Mode == DrawType.wcInsert)
                    {
                        // Opening and closing an undo group around the move lets a single undo
                        // reverse it.
                        Document.UndoHistory.StoreUndoGroup(true, Translation.xlate.TR("Move Insert"));

                        #region Insert Move

                        initialList = MoveEnt.GetGripPoints();

                        if (GripIndex >= initialList.Count - 1)
                        {
                            // The offset is the snapped position minus the grip's current
                            // position. For example, a grip at (10,10) and a snapped cursor at
                            // (15,12) give a shift of (5,2).
                            MoveEnt.MoveGripPointsAt(indexes, _Pos.x - initialList[GripIndex].x,
                                                        _Pos.y - initialList[GripIndex].y, 0.0);
                        }
                        #endregion

                        Document.UndoHistory.StoreUndoGroup(false, Translation.xlate.TR("Move Insert"));

                        result = false;

                    }
                    else if (this.Mode == DrawType.wcInsertAndWires)
                    {
                        vdInsert insParent = (vdInsert)MoveEnt;

                        if (insParent == null) return false;

                        Document.UndoHistory.StoreUndoGroup(true, Translation.xlate.TR("Move Insert"));

                        initialList = MoveEnt.GetGripPoints();

                        // The owning form is found from the action control so that its application
                        // can be passed to MoveEntWithWires.
                        frmDraw _form = (frmDraw)Document.ActionControl.FindForm();

                        #region Insert Move
                        // Moves the insert from RefPoint, the grip picked on the first click, to
                        // the snapped position, starting from the bounding box captured then;
                        // connected wires move with it.
                        DynamicEntityMoveFunctions.MoveEntWithWires(
                                                                    m_BaseBox,
                                                                    insParent,
                                                                    this.RefPoint,
                                                                    _Pos,
                                                                    ref Document,
                                                                    true,
                                                                    _form.application
                                                                    );

                        #endregion

                        Document.UndoHistory.StoreUndoGroup(false, Translation.xlate.TR("Move Insert"));
                        m_utils.SlotCount = 11;

                        if (Commands.IsActiveProject(m_Parent.application, false) == true)
                        {
                            // The system behind the insert is resolved from the drawing. If none
                            // is found, the edit is closed without touching the database.
                            Systems tmpmechWC = m_utils.GetSystemFromInsert(insParent, Document);
                            
                            if (tmpmechWC == null)
                            {
                                MoveEnt.HighLight = false;
                                Document.CommandAction.RegenAll();
                                IsGripEditActive = false;
                                return false;
                            }

                            #region Update System in Project DB and get new One

                            if (string.IsNullOrEmpty(tmpmechWC.Sysname) == false)
                            {
                                // The name is upper-cased before the comparison, so any letter
                                // case of EQUIPMENTID skips the location check and the database
                                // update.
                                if (tmpmechWC.Sysname.ToUpper() != "EQUIPMENTID")
                                {
                                    // Recomputes the system's location and elevation from its new
                                    // place in the drawing; the result may be null, and then
                                    // nothing is asked.
                                    tmpmechWC = m_utils.GetMechSytemLocationFromDWG(tmpmechWC, Document);

                                    if (tmpmechWC != null)
                                    {
                                        string str = string.Format(Translation.xlate.TR(
                                            "The system {0} may have changed its location or elevation. " +
                                            "An updated system will update the projects database. " +
                                            "This will update all cables that are connected to that system.\n Current location : {1} \nCurrent elevation : {2}.\n\nDo you want to update the database ?"),
                                                                    tmpmechWC.Sysname, tmpmechWC.Location, tmpmechWC.Elevation);

                                        // Updates are written only when the user answers Yes. The
                                        // system row is written first and the connected cables
                                        // second, so the cables pick up the new location.
                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this.m_Parent, str, string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            // Update System Entry
                                            m_utils.UpdateSystemInSystemsDB(tmpmechWC, false);

                                            // Update Cable connected to this system
                                            m_utils.UpdateSystemInCablesDB(tmpmechWC,  false, null);

                                            // Attach new system to systems collection
                                            systemsCollection.AttachEntity(tmpmechWC);

                                            // Clear cached Systems
                                            m_CachedAldaVioSystem = null;
                                        }
                                    }
                                }
                            }
                            #endregion

                            tmpmechWC = null;

                            result = false;

                            insParent = null;
                        }
                    }
                }
                else
                {
                    // Entities that are neither polylines nor inserts take this path: a plain grip
                    // move inside its own undo group.
                    Document.UndoHistory.StoreUndoGroup(true, Translation.xlate.TR("Move Primary"));

                    #region Primary Move
                    initialList = MoveEnt.GetGripPoints();
                    if (GripIndex >= initialList.Count - 1)
                    {
                        MoveEnt.MoveGripPointsAt(indexes, _Pos.x - initialList[GripIndex].x,
                                                    _Pos.y - initialList[GripIndex].y, 0.0);
                    }
                    #endregion

                    Document.UndoHistory.StoreUndoGroup(false, Translation.xlate.TR("Move Primary"));

                    result = false;
                }

                // Every second-click path that reaches here ends the edit the same way: highlight
                // off, full regeneration, grip edit off.
                MoveEnt.HighLight = false;
                Document.CommandAction.RegenAll();

                IsGripEditActive = false;

            }
            else
            {
                _Pos.CopyFrom(CursorPos);

                // While another command loop is open, no grip is picked up.
                if (Document.CommandAction.OpenLoops > 0)
                {
                    result = false;
                }
                else
                {
                    // GetGripFromPoint returns the entity whose grip is under the cursor and
                    // writes the grip's index into GIndex.
                    m_MoveEnt = Document.GetGripFromPoint(_Pos, ref GIndex);
                    if (m_MoveEnt != null)
                    {
                        GripIndex = GIndex;
                        if (m_MoveEnt is vdPolyline)
                        {
                            vdPolyline tmpPol = m_MoveEnt as vdPolyline;

                            string type = XDataFunctions.GetWCEntity_Type(m_MoveEnt);

                            if (!string.IsNullOrEmpty(type))
                            {
                                // Only polylines whose XData type is exactly "cable" start a cable
                                // grip edit; other typed polylines return false at once.
                                if (XDataFunctions.GetWCEntity_Type(m_MoveEnt) == "cable")
                                {
                                    // The port, endpoint and bubble text at each end are stored
                                    // now so that the second click can tell whether the cable was
                                    // reconnected.
                                    this.OldPdiSrc = GetSrcDest.GetSRC(tmpPol.VertexList[0], Document, m_utils);
                                    this.OldSrcPoint = (gPoint)((gPoint)tmpPol.VertexList[0]).Clone();

                                    this.OldPdiDst = GetSrcDest.GetDest(tmpPol.VertexList[tmpPol.VertexList.Count - 1], Document, m_utils);
                                    this.OldDestPoint = (gPoint)((gPoint)tmpPol.VertexList[tmpPol.VertexList.Count - 1]).Clone();

                                    // The fourth XData reference holds the serialized cable
                                    // drawing info that the bubble-text lookup needs; without it
                                    // no old texts are recorded.
                                    string tmpStr = XDataFunctions.GetWCDB_REF_4(tmpPol);

                                    if (string.IsNullOrEmpty(tmpStr) == false)
                                    {
                                        DrawCableInfo tmpInf = new DrawCableInfo(tmpStr);

                                        cableFunctions = new DrawCableFunctions(m_Parent.application);
                                        vdSelection selText = cableFunctions.GetCableBubbleTexts(Document, tmpPol, tmpInf, GripsToInclude.StartGrip);

                                        if (selText != null)
                                            if (selText.Count > 0)
                                                this.OldSrcText = selText[0] as vdText;

                                        selText = cableFunctions.GetCableBubbleTexts(Document, tmpPol, tmpInf, GripsToInclude.EndGrip);

                                        if (selText != null)
                                            if (selText.Count > 0)
                                                this.OldDestText = selText[0] as vdText;
                                    }

                                    MoveEnt = m_MoveEnt;
                                    // With Mode set to wcDrawNone, Draw paints nothing, so the
                                    // cable is not previewed while its grip is held.
                                    Mode = DrawType.wcDrawNone;
                                    // Easy solution here...
                                    DrawCableFunctions tmp = new DrawCableFunctions(m_Parent.application);
                                    string str = XDataFunctions.GetWCDB_REF_4(tmpPol);

                                    if (!string.IsNullOrEmpty(str))
                                    {
                                        DrawCableInfo info = new DrawCableInfo(str);
                                        m_MoveEnt = Document.GetGripFromPoint(_Pos, ref GIndex);
                                        MoveEnt = m_MoveEnt;
                                        GripIndex = GIndex;
                                    }

                                    Document.ToolTipText = Translation.xlate.TR("Press Ctrl for Ortho");
                                    // Returns true before the reference-point prompt below, so the
                                    // cable move finishes on the next call to ProcessGripsEx.
                                    IsGripEditActive = true;
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                        else if (m_MoveEnt is vdInsert)
                        {
                            MoveEnt = m_MoveEnt;                        

                            IsGripEditActive = true;

                            gPoints points = MoveEnt.GetGripPoints();
                            // The picked grip becomes the reference point from which
                            // MoveEntWithWires measures the move.
                            RefPoint = points[GIndex];

                            m_BaseBox = MoveEnt.BoundingBox;

                            // Holding Shift, or picking any grip other than the first, leaves grip
                            // editing on but skips the insert-with-wires mode and the prompt
                            // below.
                            if (GetAsyncKeyState(Keys.ShiftKey) < 0 || GIndex != 0) return false;

                            this.Mode = DrawType.wcInsertAndWires;
                            m_MoveEnt = null;
                            result = true;
                        }
                        else
                        {
                            m_MoveEnt = null;
                            result = false;
                            return result;
                        }

                        // Prompts for a point while the action loop runs. Draw is called on each
                        // mouse move during the prompt, and refPoint comes back null when the
                        // prompt is cancelled.
                        Document.ActionUtility.getUserRefPoint(new gPoint(CursorPos), out refPoint);

                        bool keepGripEntity = false;

                        if (refPoint == null)
                        {
                            // On cancel, a stored vertex list, if one is held, is put back on the
                            // polyline.
                            if (MoveEnt is vdPolyline && m_StoredVertexList != null)
                            {
                                ((vdPolyline)MoveEnt).VertexList = m_StoredVertexList;
                            }
                        }
                        else if (m_MoveEnt is vdPolyline)
                        {
                            string type = XDataFunctions.GetWCEntity_Type(m_MoveEnt);
                            if (!string.IsNullOrEmpty(type))
                            {
                                // VertexList holds the preview vertices built by Draw in
                                // wcMoveCable mode; a clone is applied, so the stored preview is
                                // not shared with the polyline.
                                if (VertexList != null)
                                {
                                    ((vdPolyline)m_MoveEnt).VertexList = (Vertexes)VertexList.Clone();
                                }
                            }
                            else
                            {
                                // An untyped polyline keeps its grip entity and stays in grip edit
                                // mode after the prompt.
                                IsGripEditActive = true;
                                keepGripEntity = true;
                            }
                        }

                        if (!keepGripEntity)
                            m_MoveEnt = null;
                        result = true;
                    }
                    else
                    {
                        // With no grip under the cursor, the entity within 10 pixels is taken as
                        // MoveEnt. A cable there only shows a tooltip hint; no edit starts.
                        gPoint tmp = Document.World2PixelMatrix.Transform(_Pos);
                        System.Drawing.Point pixelPos = new System.Drawing.Point((int)tmp.x,(int)tmp.y);
                        vdFigure selFig = Document.ActiveLayOut.GetEntityFromPoint(pixelPos, 10, false);

                        if (selFig is vdPolyline)
                        {
                            string type = XDataFunctions.GetWCEntity_Type(selFig);

                            if (!string.IsNullOrEmpty(type))
                                if (type.ToLower() == "cable")
                                    Document.ToolTipText = Translation.xlate.TR("Right Click to Return to Edit Mode.");
                            
                            MoveEnt = selFig;
                        }

                        result = false;
                        IsGripEditActive = false;
                        
                        return result;
                    }
                }
            }

            // Reached after the second click and after the insert or untyped-polyline prompt;
            // paths that return earlier keep their tooltip.
            Document.ToolTipText = string.Empty;
            
            return result;
        }

        /// <summary>
        /// Written by Draw during a cable vertex drag and read by ProcessGripsEx when the reference
        /// point is accepted.
        /// </summary>
        public Vertexes VertexList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }


        /// <summary>
        /// Gets the entity which osnap distance if the selected positionIndex
        /// </summary>
        /// <param name="pos">Screen position</param>
        /// <returns>vdfigure if succesfull</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public vdFigure GetEntityFromPoint(gPoint pos)
        {
            // World coordinates are turned into whole pixels by truncation, for example (120.7,
            // 45.2) gives (120, 45), and the pick aperture is 10 pixels. The result is null when
            // nothing is hit.
            gPoint tmp = Document.World2PixelMatrix.Transform(pos);
            System.Drawing.Point pixelPos = new System.Drawing.Point((int)tmp.x, (int)tmp.y);
            vdFigure selFig = Document.ActiveLayOut.GetEntityFromPoint(pixelPos, 10, false);

            return (selFig);
        }

        /// <summary>
        /// Called with OnCommandAction - obviously handles Drawing functions,using VectorDraw
        /// </summary>
        /// <param name="sender">vdDocument</param>
        /// <param name="action">vdCommandAction</param>
        /// <returns>bool</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Draw(object sender, VectorDraw.Actions.BaseAction action)
        {
            // The document is taken from the sender on each call, so later calls to ProcessGripsEx
            // and ResetProcs work on the last document that drew.
            Document = (VectorDraw.Professional.vdObjects.vdDocument)sender;
            if (Document == null)
                return false;
            
            gPoints points;
            vdPolyline tmpPoly = null;
            gPoint _Pos;
            Int32Array indexes = new Int32Array();
            vdRect ent1 = null;
            vdInsert ent2 = null;

            indexes.AddItem(GripIndex);

            vdLineType pLineType = Document.LineTypes.FindName("DASHDOT");
            Box tmpBox = null;

            // Position after object snap and ortho are applied; the auto-place previews are
            // anchored to it.
            _Pos = action.OsnapOrthoMouseLocation;

            if (this.Mode == DrawType.wcDrawNone)
                return false;
            else if (this.Mode == DrawType.wcMoveCable)
            {
                if (MoveEnt == null) return false;

                tmpPoly = new vdPolyline();
                tmpPoly.SetUnRegisterDocument(Document);
                tmpPoly.setDocumentDefaults();

                // A nonzero state means Ctrl is held or was pressed since the last poll. The grip
                // then follows the ortho point on a temporary polyline given the original's vertex
                // list, and the result is cloned into VertexList.
                if (GetAsyncKeyState(Keys.ControlKey) != 0)
                {
                    vdPolyline orig = (vdPolyline)MoveEnt;
                    tmpPoly.VertexList = orig.VertexList;
                    points = tmpPoly.GetGripPoints();
                    // Guards the index into the grip list; with the grip outside it, the preview
                    // is drawn but VertexList is not updated.
                    if (GripIndex <= points.Count - 1)
                    {
                        tmpPoly.MoveGripPointsAt(indexes, action.OrthoPoint.x - points[GripIndex].x,
                                                    action.OrthoPoint.y - points[GripIndex].y, 0.0);
                        VertexList = (Vertexes)tmpPoly.VertexList.Clone();
                    }
                }
                else
                {
                    // Without Ctrl, the polyline editor moves the selected vertex from its anchor
                    // to the ortho point, as a horizontal or vertical move depending on the point.
                    Vertexes ver = PolylineEditor.MoveSelectedVertex((vdPolyline)MoveEnt,
                                                                        PolylineEditor.GetAnchor(),
                                                                        action.OrthoPoint,
                                                                        PolylineEditor.IsHorizontalMove(action.OrthoPoint));
                    tmpPoly.VertexList = ver;
                    VertexList = (Vertexes)ver.Clone();
                }
                tmpPoly.PenColor.ColorIndex = 2;
                tmpPoly.Draw(action.Render);

                tmpPoly = null;
            }
            else if (this.Mode == DrawType.wcDrawCable)
            {
                Vertexes Vps = new Vertexes();

                // Both the cable info and the cable functions must be set before this mode is
                // used; a missing one throws here on the first preview.
                if (cableDrawingInfo == null)
                    throw new System.NullReferenceException(
                        "Set DrawCableFunctions.DrawCableInfo Property! in order to draw cables");

                if (cableFunctions == null)
                    throw new System.NullReferenceException(
                        "'DynamicDrawHelper.DrawCableInfo property must be set to an initialized instance.");
                                
                // Property-changed events are frozen while the mode and endpoints are changed for
                // each mouse move, and released after the rubber-band polyline is drawn.
                cableDrawingInfo.FreezePropertyChangedEvent(true);

                cableDrawingInfo.CableBubbleDrawMode = DrawCableInfo.CableBubbleDrawModes.Rubberband;
                // The rubber band runs from the action's reference point, the first clicked point,
                // to the current ortho point.
                cableDrawingInfo.StartPoint = action.ReferencePoint;
                cableDrawingInfo.EndPoint = action.OrthoPoint;

                tmpPoly = cableFunctions.DrawCableEx(
                                            "Rubberband",
                                            cableDrawingInfo,
                                            null,
                                            null,
                                            Document);

                tmpPoly.LineType = Document.LineTypes.DPIDash;
                tmpPoly.PenColor.ColorIndex = 2;
                tmpPoly.Draw(action.Render);

                cableDrawingInfo.FreezePropertyChangedEvent(false);
               
            }
            else if (this.Mode == DrawType.wcInsertAndWires)
            {
                // Draw Insert with wires.

                if (MoveEnt == null)
                    return false;

                // A clone is drawn instead of the insert itself, so the real insert stays in place
                // until the second click. The clone follows the raw mouse location, without
                // snapping.
                ent2 = (vdInsert)((vdInsert)MoveEnt).Clone(Document);
                ent2.InsertionPoint = action.MouseLocation;
                ent2.Draw(action.Render);
                ent2 = null;

                return true;
            }

            else if (this.Mode == DrawType.wcAutoPlaceSrcSys)
            {
                Vertexes pList = new Vertexes();
                // The dashed lead runs to the left of the cursor by AutoPlaceDestDist. For
                // example, a cursor at (100,50) with a distance of 20 gives a line from (100,50)
                // to (80,50).
                pList.Add(new Vertex(_Pos.x,_Pos.y,0));
                pList.Add(new Vertex(_Pos.x-this.AutoPlaceDestDist,_Pos.y,0));
                tmpPoly = new vdPolyline();
                tmpPoly.SetUnRegisterDocument(Document);
                tmpPoly.setDocumentDefaults();
                tmpPoly.VertexList = pList;
                tmpPoly.LineType = pLineType;
                tmpPoly.PenColor.ColorIndex = 2;

                if(this.AutoPlaceSrcSysBlockName != "") 
                {
                    ent2 = new vdInsert();
                    ent2.SetUnRegisterDocument(Document);
                    ent2.setDocumentDefaults();

                    // The block is named after the file name without folder or extension, and it
                    // is loaded from the file when the document does not hold it yet.
                    string blockName = System.IO.Path.GetFileNameWithoutExtension(this.AutoPlaceSrcSysBlockName);

                    vdBlock tmpBlock = Document.Blocks.FindName(blockName);
                    
                    if(tmpBlock == null)
                        Document.Blocks.AddFromFile(this.AutoPlaceSrcSysBlockName,true);

                    try
                    {
                        if(tmpBlock.Deleted)
                            Document.Blocks.AddFromFile(this.AutoPlaceSrcSysBlockName,true);

                        // The insert only serves to measure the block. Any exception while
                        // checking or assigning the block ends the preview, and Draw returns
                        // false.
                        ent2.Block = Document.Blocks.FindName(blockName);
                    }
                    catch 
                    {
                        return false;
                    }
                    ent2.Xscale = 1.0;
                    ent2.Yscale = 1.0;
                    ent2.Rotation = 0.0;
                    
                    tmpBox = ent2.BoundingBox;
                    ent1 = new vdRect();
                    ent1.SetUnRegisterDocument(Document);
                    ent1.setDocumentDefaults();
                    ent1.LineType = pLineType;
                    // The rectangle ends where the lead ends. With a cursor at (100,50), a
                    // distance of 20 and a 30 by 10 block, it starts at (50,45) and spans x from
                    // 50 to 80, centered on the cursor's y.
                    ent1.InsertionPoint = new gPoint(_Pos.x - AutoPlaceDestDist -tmpBox.Width,_Pos.y - tmpBox.Height/2);
                    ent1.Height  = tmpBox.Height;
                    ent1.Width = tmpBox.Width;
                    ent1.PenColor.ColorIndex = 2;

                    // Only the lead line and the outline rectangle are drawn; the insert itself is
                    // not painted.
                    tmpPoly.Draw(action.Render);
                    ent1.Draw(action.Render);
                  
                    ent2 = null;
                    ent1 = null;
                    tmpPoly = null;
                }
                
            }
            else if (this.Mode == DrawType.wcAutoPlaceDestSys)
            {
                Vertexes pList = new Vertexes();
                pList.Add(new Vertex(_Pos.x, _Pos.y, 0));
                // Mirrors the source mode to the right of the cursor. A cursor at (100,50) with a
                // distance of 20 gives a lead to (120,50).
                pList.Add(new Vertex(_Pos.x+this.AutoPlaceDestDist, _Pos.y, 0));
                tmpPoly = new vdPolyline();
                tmpPoly.SetUnRegisterDocument(Document);
                tmpPoly.setDocumentDefaults();
                tmpPoly.VertexList = pList;
                tmpPoly.LineType = pLineType;
                tmpPoly.PenColor.ColorIndex = 2;

                // This mode also takes its block from AutoPlaceSrcSysBlockName.
                if(this.AutoPlaceSrcSysBlockName !="") 
                {
                    ent2 = new vdInsert();
                    ent2.SetUnRegisterDocument(Document);
                    ent2.setDocumentDefaults();

                    string blockName = System.IO.Path.GetFileNameWithoutExtension(this.AutoPlaceSrcSysBlockName);

                    vdBlock tmpBlock = Document.Blocks.FindName(blockName);

                    if(tmpBlock == null)
                        Document.Blocks.AddFromFile(this.AutoPlaceSrcSysBlockName,true);

                    try
                    {
                        if(tmpBlock.Deleted)
                            Document.Blocks.AddFromFile(this.AutoPlaceSrcSysBlockName,true);

                        ent2.Block = Document.Blocks.FindName(blockName);
                    }
                    catch 
                    {
                        return false;
                    }
                    ent2.Xscale = 1.0;
                    ent2.Yscale = 1.0;
                    ent2.Rotation = 0.0;

                    tmpBox = ent2.BoundingBox;
                    ent1 = new vdRect();
                    ent1.SetUnRegisterDocument(Document);
                    ent1.setDocumentDefaults();
                    ent1.LineType = pLineType;
                    // The rectangle starts at the end of the lead. With a 30 by 10 block, a cursor
                    // at (100,50) and a distance of 20, it starts at (120,45) and spans x from 120
                    // to 150.
                    ent1.InsertionPoint = new gPoint(_Pos.x + AutoPlaceDestDist , _Pos.y - tmpBox.Height/2);
                    ent1.Height = tmpBox.Height;
                    ent1.Width = tmpBox.Width;
                    ent1.PenColor.ColorIndex = 2;

                    tmpPoly.Draw(action.Render);
                    ent1.Draw(action.Render);
                  
                    ent2 = null;
                    ent1 = null;
                    tmpPoly = null;
                }
                
            }

            // Modes other than wcDrawNone, and auto-place with an empty block name, return true
            // here even when nothing was drawn.
            return true;
        }

        /// <summary>
        /// Clears the grip-edit flag, the draw mode and all old port, point and text values, so the
        /// next ProcessGripsEx call starts with the first phase. Document must already be set by
        /// Draw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ResetProcs()
        {
            IsGripEditActive = false;
            Mode = DrawType.wcDrawNone;

            OldPdiDst = null;
            OldPdiSrc = null;
            OldDestPoint = null;
            OldDestText = null;
            OldSrcPoint = null;
            OldSrcText = null;

            Document.ToolTipText = string.Empty;
        }

        #endregion


        private bool m_bIsGripEditActive;

        /// <summary>
        /// Switches ProcessGripsEx between its two phases: false on the first click, which picks a
        /// grip, and true on the second, which applies the move.
        /// </summary>
        private bool IsGripEditActive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { m_bIsGripEditActive = value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return m_bIsGripEditActive; }
        }
        gPoint m_RefPoint;



        /// <summary>
        /// Grip position on the insert picked on the first click; MoveEntWithWires measures the
        /// move from it.
        /// </summary>
        public gPoint RefPoint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return m_RefPoint; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { m_RefPoint = value; }
        }

        /// <summary>
        /// Marks a cable's two ends with filled circles: the start circle uses color index 2 and
        /// the end circle color index 0. The cable needs at least two vertices, since the first
        /// pass reads the vertex after the start.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrawCableSDArrows(vdPolyline cable, VectorDraw.Render.vdRender Render, VectorDraw.Professional.vdObjects.vdDocument VD)
        {
            Vertexes Vps = new Vertexes();
            gPoint CurrentPos = new gPoint();
            gPoint NextPos = new gPoint();
            double gripSize;
            vdHatchProperties _vdHatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
            _vdHatchProperties.SetUnRegisterDocument(VD);

            // Grip size is in pixels, so it is multiplied by the world size of a pixel and halved
            // to get a radius. For example, a pixel size of 0.5 and a grip size of 10 give a
            // radius of 2.5.
            gripSize = Render.PixelSize * Render.GlobalProperties.GripSize;
            gripSize /= 2;
            CurrentPos = new gPoint(cable.VertexList[0]);
            vdPolyline StartArrow = new vdPolyline();
            Vps.Add(new gPoint(CurrentPos.x - gripSize, CurrentPos.y + gripSize));
            Vps.Add(new gPoint(CurrentPos));
            Vps.Add(new gPoint(CurrentPos.x - gripSize, CurrentPos.y - gripSize));
            // Only the first index and the last index draw a circle; middle vertices, even ones
            // included, draw nothing.
            for (int i = 0; i <= cable.VertexList.Count - 1; i++)
            {
                CurrentPos = cable.VertexList[i];

                if (i == 0)
                {
                    NextPos.CopyFrom(cable.VertexList[i + 1]);
                    vdCircle newcircle1 = new vdCircle();
                    newcircle1.SetUnRegisterDocument(VD);
                    newcircle1.setDocumentDefaults();
                    newcircle1.Center = CurrentPos;
                    newcircle1.Radius = gripSize;
                    // Every circle shares one hatch object, so setting the fill color for the end
                    // circle also changes the fill of that shared object.
                    newcircle1.HatchProperties = _vdHatchProperties;
                    newcircle1.HatchProperties.FillMode = VdConstFill.VdFillModeSolid;
                    newcircle1.HatchProperties.FillColor.ColorIndex = 2;
                    newcircle1.Draw(Render);
                }
                else if ((vbReplacementFunctions.IsEven(i) || (i == cable.VertexList.Count - 1)))
                {
                    if ((i == cable.VertexList.Count - 1) && (i == cable.VertexList.Count - 1))
                    {
                        vdCircle newcircle1 = new vdCircle();
                        newcircle1.SetUnRegisterDocument(VD);
                        newcircle1.setDocumentDefaults();
                        newcircle1.Center = CurrentPos;
                        newcircle1.Radius = gripSize;
                        newcircle1.HatchProperties = _vdHatchProperties;
                        newcircle1.HatchProperties.FillMode = VdConstFill.VdFillModeSolid;
                        newcircle1.HatchProperties.FillColor.ColorIndex = 0;
                        newcircle1.Draw(Render);
                    }
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        ~DynamicDrawHelper()
        {
        }
    }
}
