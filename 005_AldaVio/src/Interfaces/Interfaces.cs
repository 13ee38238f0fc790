/*
 * Declares the contracts through which the main form, drawing code and plug-ins reach one another
 * without depending on concrete classes. IPluginCore is the plug-in entry point and receives the
 * workspace to load, to unload and to check a user's permission to run. IMainForm exposes the main
 * window's bar, dock, tab and command-line controls, plus calls for alerts, status text and menu
 * state. ICableDrawingInfo and IDrawCableFunctions describe cable layout settings and cable
 * drawing operations on a VectorDraw document. The smaller interfaces cover command messages,
 * refreshing after settings change, and saving dirty objects on close.
 */
using System;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using DevExpress.XtraTreeList.Nodes;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraBars;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTabbedMdi;
using System.Windows.Interop;
using HWND = System.IntPtr;

namespace AldaVio.Interfaces
{
    public interface IAddinCommandMessages
    {
        void ExecuteCommandMessage(string mess);
    }
    /// <summary>
    /// Holds the layout and text settings for one drawn cable. Members prefixed Src and Dest come
    /// in pairs, one for each end, and StartPoint and EndPoint hold the two end points as gPoint
    /// values.
    /// </summary>
    public interface ICableDrawingInfo
    {
        void ApplyDefaultStyle(DrawCableInfo.CableBubbleStyles style);

        DrawCableInfo.YpointPositions YPointPosition { get; set; }
        bool AvoidOtherCables { get; set; }
        bool DisplayJumps { get; set; }
        double Width { get; set; }
        double Height { get; set; }
        double Hoffset { get; set; }
        double Shift { get; set; }
        double Bulge { get; set; }
        double SrcYPointOffset { get; set; }
        double DestYPointOffset { get; set; }
        int SrcCount { get; set; }
        int DestCount { get; set; }
        double SrcVSpacing { get; set; }
        double DestVSpacing { get; set; }
        double BussFlagXDist { get; set; }
        double BussFlagYDist { get; set; }
        bool ShowBubbles { get; set; }
        double CableTextHeight { get; set; }
        DrawCableInfo.CableTextLocations CableTextLocation { get; set; }
        DrawCableInfo.DatabaseEntryModes DatabaseEntryMode { get; set; }
        DrawCableInfo.CableBubbleDrawModes CableBubbleDrawMode { get; set; }
        DrawCableInfo.CableRelationships CableRelationship { get; set; }
        VectorDraw.Geometry.gPoint StartPoint { get; set; }
        VectorDraw.Geometry.gPoint EndPoint { get; set; }
        PointOnSide PointHandSide(vdFigure Fig, gPoint PtToCheck);
        int Multiplier { get; set; }
        DrawCableInfo.AuxTextVariables AuxTextVar { get; set; }
        string Handle { get; set; }
        bool DisplayAuxText { get; set; }
        string AuxTextString { get; set; }
        DrawCableInfo.CableTextLocations AuxTextLocation { get; set; }
        double AuxTextHeight { get; set; }
        bool ShowBussFlag { get; set; }
        string Version { get; }
        /// <summary>
        /// Redeclaring ToString makes it part of the contract, although every object already has
        /// it.
        /// </summary>
        string ToString();

        int SrcYPointIndex { get; set; }
        int DestYPointIndex { get; set; }
        bool ReplaceWithPointers { get; set; }
        double SrcTerminalOffset { get; set; }
        double DestTerminalOffset { get; set; }
        string SrcTerminal { get; set; }
        string DestTerminal { get; set; }
        string DefaultPointerStyle { get; set; }
        /// <summary>
        /// A caller setting several properties in a row can pass true first and false afterwards.
        /// What happens to notifications in between is left to the implementation.
        /// </summary>
        void FreezePropertyChangedEvent(bool freeze);
        string SignalType { get; set; }
        bool ManualDraw { get; set; }
        double ARXoffset { get; set; }
        double ARYoffset { get; set; }
    }

    /// <summary>
    /// Works on a cable drawn as a vdPolyline in a vdDocument, with DrawCableInfo supplying the
    /// layout. DrawCableEx builds a polyline between two vdInsert blocks, and the other members
    /// update or query a given polyline.
    /// </summary>
    public interface IDrawCableFunctions
    {
        void UpdateAuxCableTextAt(vdDocument VD, vdPolyline pline, DrawCableInfo cbi, string auxText, int srcindex, int destIndex);
        vdPolyline DrawCableEx(string CableNumber, DrawCableInfo cbi, vdInsert SrcIns, vdInsert DestIns, vdDocument VD);
        vdSelection GetCableBubbleTexts(vdDocument VD, vdPolyline pline, DrawCableInfo cbi, GripsToInclude gripsToInclude);
        void UpdateCableTextAt(vdDocument VD, vdPolyline pline, DrawCableInfo cbi, string CableNumber, int srcindex, int destIndex);
        void SignalizeItem(vdFigure fig, DrawCableInfo cdi, vdDocument VD, SignalLayers onWhichLayer);
        /// <summary>
        /// index is passed by ref, so an implementation may change the caller's value as well as
        /// return an int.
        /// </summary>
        int GetOppositeIndex(vdPolyline pline, ref int index);
        int GetClosestIndexTo(gPoint PickPt, vdPolyline pline, DrawCableInfo cbi);
        int RemoveInlinePoints(vdPolyline pline, DrawCableInfo cdi);
    }

    public interface IGlobalDrawingSettingsChanged
    {
        void SettingsChanged();
    }

    /// <summary>
    /// Lets closing code check IsDirty, refer to the object by DirtyObjectDisplayName and call
    /// SaveAndClose without knowing the object's concrete type.
    /// </summary>
    public interface IIsDirtySaveAndClose
    {
        bool IsDirty { get; }
        string DirtyObjectDisplayName { get; }
        void SaveAndClose();
    }


    public interface IMainForm
    {
        BarManager TheBarManager { get; }
        DockManager TheDockManager { get; }
        ucCommandLine TheCommandLine { get; }
        ucProjectExplorer TheProjectExplorer { get; }
        XtraTabbedMdiManager TheTabManager { get; }

        void Alert(string msg);
        void ShowInStatusBar(string msg);
        void SetMenuButton(string MenuName, string MenuDescription, Bitmap Icon, bool ExportToToolbar);
        void CloseCurrentProject(bool showWarnings);
        /// <summary>
        /// Declares a pair of conversions between a tick count and a time string. The interface
        /// does not fix the text format.
        /// </summary>
        string ConvertToTime(long tickCount);
        long ConvertSetTime(string theTime);
        /// <summary>
        /// MenuStates values are powers of two, so one call can pass several states combined with
        /// |.
        /// </summary>
        void SetMenuState(Enums.MenuStates State);
        void RegisterStockCommandInfosWithMenuItems();
    }
    
    public interface IPluginCore
    {
        void Load(IWorkspace ws);
        void Unload(IWorkspace ws);
        /// <summary>
        /// Permission is checked against both the workspace and an Identity, so the same plug-in
        /// can be allowed in one workspace and refused in another.
        /// </summary>
        bool HasPermissionToRun(IWorkspace ws, Identity id);
    }
}
