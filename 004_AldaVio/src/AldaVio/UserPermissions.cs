/*
 * Decides whether a named command or feature may run, based on the workspace's application mode
 * and, for some commands, the current user's group rights stored in a permissions table.
 * FunctionPermissionCheck matches the command's method name against a long table of cases. Each
 * case either returns a fixed answer, picks one by AppMode, or asks CanAddNew or CanEdit. Those
 * two helpers, and CanDelete, ask GetPermissions, which runs a new database query for each call
 * unless the mode or administrator status short-circuits it. After the decision, a denial can show
 * a message, and a shared static counter periodically shows a frmNag dialog in XL mode.
 */
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using AldaVio.Permissions.DAL;
using AldaVio.Translation;
using DevExpress.XtraEditors;

namespace AldaVio
{
    /// <summary>
    /// All members are static, so an instance carries no state; the empty constructor only allows
    /// one to be created.
    /// </summary>
    public class UserPermissions
    {
        #region Fields

        /// <summary>
        /// Counts calls to FunctionPermissionCheck across every caller in the process. It is raised
        /// once per call and set back to zero only when the XL-mode frmNag dialog is shown.
        /// </summary>
        internal static int NagCounter;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty constructor; nothing is initialised because the class keeps only static state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserPermissions()
        {}

        #endregion

        #region Methods and Operators

        /// <summary>
        /// Convenience overload that always asks for the warning message on denial; it passes the
        /// workspace through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PermissionsValues FunctionPermissionCheck(
            CommandInfo ci, 
            PermissionsCollection col, 
            Workspace ws)
        {
            return FunctionPermissionCheck(ci, col, true, ws);
        }

        /// <summary>
        /// Returns the permission for ci.MethodName. The result comes from the switch below, and
        /// then two side effects follow in order: a message box when the result is AllowNone and
        /// ShowWarning is true, otherwise the XL-mode nag dialog every fifth call or later. Names
        /// that match no case fall to default and keep AllowAll. Only AppMode, IsAdministrator, the
        /// identity's group and the permission connection are read from the workspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PermissionsValues FunctionPermissionCheck(
            CommandInfo ci, 
            PermissionsCollection col, 
            bool ShowWarning, 
            Workspace workSpace)
        {
            // Starting value that every case may overwrite; an unmatched method name, or an
            // AppMode value missing from an inner switch, leaves it at AllowAll.
            var ret = PermissionsValues.AllowAll;
            // Raised before any decision, so denied calls count toward the nag threshold too, even
            // though a denial with a warning returns before the nag test.
            NagCounter++;
            frmNag F;
            // Exact, case-sensitive string match on the full method name, including its separator,
            // such as "::" versus ".".
            switch (ci.MethodName)
            {
                // Plain delete is permitted in every mode and involves no rights lookup.
                case "vdFrame::Delete":
                    ret = PermissionsValues.AllowAll;
                    break;

                // Deleting everything is refused only in XL; every other listed mode gets
                // AllowAll.
                case "vdFrame::DeleteAll":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Same rule as DeleteAll: only XL is refused.
                case "vdFrame::Cut":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;

                // Copy needs no rights and is allowed in every mode.
                case "vdFrame::Copy":
                    ret = PermissionsValues.AllowAll;
                    break;

                // Decided by the add right on the "Cables" collection rather than by mode. Because
                // GetPermissions grants full rights in XL, XLT and TRIAL and to administrators,
                // only a PRO or ENTERPRISE non-administrator can be refused. Example: a PRO user
                // whose group row has AllowAddNew False and AllowEdit and AllowDelete True gets
                // AllowNone here.
                case "vdFrame::Paste":
                    if (CanAddNew(workSpace, "Cables"))
                        ret = PermissionsValues.AllowAll;
                    else
                        ret = PermissionsValues.AllowNone;

                    break;

                // Same "Cables" add-right rule as Paste; each call runs its own lookup.
                case "vdFrame::PasteSpecial":
                    if (CanAddNew(workSpace, "Cables"))
                        ret = PermissionsValues.AllowAll;
                    else
                        ret = PermissionsValues.AllowNone;

                    break;

                // Same "Cables" add-right rule as Paste.
                case "vdFrame::PasteForInsert":
                    if (CanAddNew(workSpace, "Cables"))
                        ret = PermissionsValues.AllowAll;
                    else
                        ret = PermissionsValues.AllowNone;

                    break;

                case "vdFrame::PasteBlock":
                    // PasteBlock checks the add right of the AldaVioUsers collection, not Cables.
                    if (CanAddNew(workSpace, "AldaVioUsers"))
                        ret = PermissionsValues.AllowAll;
                    else
                        ret = PermissionsValues.AllowNone;

                    break;

                // 3D view toggling is refused in both XL and XLT and allowed in PRO, ENTERPRISE
                // and TRIAL.
                case "vdFrame.Device.Toggle3DView":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Allowed in every mode with no rights lookup.
                case "vdFrame.Device.ToggleAnd2DView":
                    ret = PermissionsValues.AllowAll;
                    break;

                // Hidden-line toggling follows the same rule as Toggle3DView: refused in XL and
                // XLT.
                case "vdFrame.Device.ToggleHideLines":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Perspective view is refused in XL and XLT.
                case "vdFrame::PerspectiveView":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Every listed mode maps to AllowAll, so the result matches the default starting
                // value.
                case "vdFrame.Zoom3D":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Panning is refused only in XL.
                case "vdFrame.PanView":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // All listed modes allow zoom-to-scale.
                case "vdFrame.ZoomScale":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Window zoom is refused only in XL.
                case "vdFrame.ZoomWindow":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Sheet deletion, the "Toogle" entry, rename and properties below all refuse XL
                // and XLT and allow the other three modes.
                case "vdFrame.Sheet::Delete":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // The key is matched exactly as spelled here, so a caller must send this spelling
                // for the rule to apply.
                case "vdFrame.Sheet::Toogle":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "vdFrame.Sheet::Rename":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Creating a sheet is allowed in every mode.
                case "vdFrame.Sheet::New":
                    ret = PermissionsValues.AllowAll;
                    break;

                // Sheet properties are refused in XL and XLT.
                case "vdFrame.Sheet::Properties":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // New 3D views are allowed in every mode, even though Toggle3DView is refused in
                // XL and XLT.
                case "vdFrame.Sheet::New3DView":
                    ret = PermissionsValues.AllowAll;
                    break;

                // Panel views, AldaVio views, previous/next sheet activation and publishing below
                // are each refused only in XL.
                case "vdFrame.Sheet::NewPanelView":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "vdFrame.Sheet::AddNewAldaVioView":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Thumbnails are allowed in all listed modes.
                case "vdFrame.Sheet::Thumbnail":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "vdFrame.Sheet::ActivePrevious":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "vdFrame.Sheet::ActiveNext":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "vdFrame.Sheet::PublishToWeb":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // The global filter is refused in XL and XLT, while the plain sheet filter below
                // is allowed everywhere.
                case "vdFrame.Sheet::GlobalFilter":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Filter, line style and display settings need no rights and are allowed in every
                // mode.
                case "vdFrame.Sheet::Filter":
                    ret = PermissionsValues.AllowAll;
                    break;

                case "vdFrame.Sheet::LineStyle":
                    ret = PermissionsValues.AllowAll;
                    break;

                case "vdFrame.Sheet::DisplaySettings":
                    ret = PermissionsValues.AllowAll;
                    break;

                // The revision table is allowed only in ENTERPRISE and TRIAL; XL, XLT and PRO are
                // refused.
                case "cstxtRevisionTable":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Both names fall through to one rule: the add right on the "LayersSheet"
                // collection, not on a collection named after the command.
                case "AldaVioUsers":
                case "Layers":
                    if (CanAddNew(workSpace, "LayersSheet"))
                        ret = PermissionsValues.AllowAll;
                    else
                        ret = PermissionsValues.AllowNone;

                    break;

                // Layer insert, delete and the property editors below are refused only in XL.
                case "LayerInsert":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "LayerDelete":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "LayerProperties":
                case "AllLayerProperties":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Area adjustment is allowed only in ENTERPRISE and TRIAL.
                case "vdFrame.Device.AreasAdjust":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Two-stage check: first the add right on "SheetsViewWindow", then the mode. The
                // mode stage can only tighten the result, since it runs only when the first stage
                // passed.
                case "cstxtViewWindow":
                case "vdFrame.Sheet::ResizeWindow":
                    if (CanAddNew(workSpace, "SheetsViewWindow"))
                    {
                        ret = PermissionsValues.AllowAll;
                    }
                    else
                    {
                        // This break leaves the outer switch at once, so the mode switch below is
                        // skipped and AllowNone stands.
                        ret = PermissionsValues.AllowNone;
                        break;
                    }

                    // Reached only after the rights stage passed. XL is refused here even though
                    // GetPermissions grants XL full rights, so XL always ends as AllowNone for
                    // these two names.
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;

                // Allowed in every mode without a lookup.
                case "cstxtLastWeldingNumber":
                    ret = PermissionsValues.AllowAll;
                    break;

                // Decided by the add right on the "TitleBlock" collection.
                case "lstxtTitleBlockText":
                    if (CanAddNew(workSpace, "TitleBlock"))
                        ret = PermissionsValues.AllowAll;
                    else
                        ret = PermissionsValues.AllowNone;

                    break;

                // Clip drawing, the advanced arc, area and circle tools, settings block and sheet
                // options below are each refused only in XL.
                case "DrawClip":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "ArcAdv":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "AreaAdv":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "CircleAdv":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "cstxtSettingsBlock":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "stSheetOptions":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Title block design is allowed in every mode.
                case "TitleBlockDesign":
                    ret = PermissionsValues.AllowAll;
                    break;

                // The macro designer is refused only in XL.
                case "CommandMacroDesigner":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.PRO:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.ENTERPRISE:
                            ret = PermissionsValues.AllowAll;
                            break;

                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // The emulator is refused only in XL.
                case "vdFrame.Home.Emulator":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Allowed in every mode.
                case "CROSSWIRE":
                    ret = PermissionsValues.AllowAll;
                    break;

                // Note the plural key: "cstxtInquerySupplies" refuses XL and XLT, while the
                // singular key below refuses only XL.
                case "cstxtInquerySupplies":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "cstxtInquerySupply":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // The bill-of-material entries here and below are each refused only in XL.
                case "cstxtBillOfMaterialStd":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "cstxtBillOfMaterialPL":
                case "cstxtBillOfMaterialLL":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                case "cstxtBillOfMaterialSL":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.XLT:
                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Panel terminal cross-references are refused in XL and XLT.
                case "lstxtCrossReferencePanelTerminals":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // All listed modes allow the continuity check.
                case "lstxtContinuityCheck":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;

                    }

                    break;
                // Refused in XL and XLT, allowed in PRO, ENTERPRISE and TRIAL.
                case "cstxtIntegratedComponentsBukmark":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    break;
                // Unlike the switch-based cases, this test lists only PRO and ENTERPRISE, so TRIAL
                // is refused along with XL and XLT.
                case "cstxtIntegratedComponentsTube":
                    if (workSpace.AppMode == AppModes.PRO || workSpace.AppMode == AppModes.ENTERPRISE)
                        ret = PermissionsValues.AllowAll;
                    else
                        ret = PermissionsValues.AllowNone;

                    break;
                // This entry and the two below are allowed in every mode.
                case "cstxtTrueControlMatrixSettings":
                    ret = PermissionsValues.AllowAll;
                    break;

                case "cstxtDevicesPlot":
                    ret = PermissionsValues.AllowAll;
                    break;

                case "cstxtGroupControl":
                    ret = PermissionsValues.AllowAll;
                    break;

                // Same PRO-or-ENTERPRISE test as the tube entry; TRIAL is refused.
                case "cstxtFuseMonitoring":
                    if (workSpace.AppMode == AppModes.PRO || workSpace.AppMode == AppModes.ENTERPRISE)
                        ret = PermissionsValues.AllowAll;
                    else
                        ret = PermissionsValues.AllowNone;

                    break;
                // Every name in this group shares the PRO-or-ENTERPRISE test, so TRIAL, XL and XLT
                // are all refused.
                case "cstxtFuseElementBlock":
                case "cstxtFuseElement":
                case "cstxtFuseGroup":
                case "cstxtHousingHalf":
                case "cstxtFuseHousing":
                case "cstxtTestCoupler":
                case "cstxtPinType":
                case "cstxtCoverType":
                case "cstxtFuseGroupItem":
                case "cstxtFuseElementMenu":
                case "cstxtFuseElementDetail":
                case "cstxtCardHousingType":
                case "cstxtCardHousingSize":
                case "cstxtConnectorType":
                case "cstxtConnectorsBlock":
                case "cstxtFuseBar":
                case "cstxtLampElement":
                    if (workSpace.AppMode == AppModes.PRO || workSpace.AppMode == AppModes.ENTERPRISE)
                        ret = PermissionsValues.AllowAll;
                    else
                        ret = PermissionsValues.AllowNone;

                    break;
                // Allowed in every mode, unlike the fuse entries above it.
                case "cstxtFuseControl":
                    ret = PermissionsValues.AllowAll;
                    break;

                // Allowed in every mode.
                case "cstxtAdvOptionsConnectors":
                    ret = PermissionsValues.AllowAll;
                    break;

                // All names in this group are decided by the edit right, not the add right, on the
                // single collection "cstxtMarkings". In XL, XLT, TRIAL or for administrators this
                // is always granted; otherwise it depends on the group's row.
                case "cstxtMarkings":
                case "cstxtMarking":
                case "cstxtMarkSymbol":
                case "cstxtMarkPrefixPattern":
                case "cstxtMarkSuffixPattern":
                case "cstxtPatterns":
                case "cstxtCurrentMarking":
                case "cstxtMarkingsImport":
                case "cstxtEditPattern":
                case "cstxtPatternTitle":
                case "cstxtPatternTitles":
                case "cstxtCopyMarkings":
                case "cstxtMarkingNumberUsage":
                case "cstxtMarkingPrefixNumberUsage":
                case "cstxtMarkingSuffixNumberUsage":
                case "cstxtConnectionPointExport":
                case "cstxtConnectionsFilter":
                case "cstxtDocSheetNumberManager":
                case "cstxtProductionCodeRanges":
                case "cstxtBulkItemsProdCodes":
                case "cstxtEMCIRTS":
                case "cstxtPLCSheetInformation":
                case "cstxtClampIdentifierPattern":
                case "cstxtSegmentIdentifierPattern":
                case "cstxtMarkingOptions":
                case "cstxtImportPlantHiererarchy":
                    if (CanEdit(workSpace, "cstxtMarkings"))
                        ret = PermissionsValues.AllowAll;
                    else
                        ret = PermissionsValues.AllowNone;

                    break;

                // Document management, site list, macro import and the SDS entries are all allowed
                // in every mode.
                case "cstxtDocReversibleFacility":
                case "cstxtDocumentExportManager":
                case "cstxtDocLabelProDraw":
                case "cstxtDocLabelExchange":
                case "cstxtDocSiteList":
                case "cstxtDocumentManager":
                case "cstxtDocReversible":
                case "cstxtDocCompareFacility":
                case "cstxtAddDocRev":
                case "cstxtAddCommonDocRev":
                case "cstxtAddSiteList":
                case "cstxtImportMacro":
                case "cstxtSDS3":
                case "cstxtSDS4Options":
                    ret = PermissionsValues.AllowAll;
                    break;

                // Mode gate first: XL and XLT are refused. The rights stage after it runs only if
                // the mode allowed the command.
                case "cstxtDocumentTagmarkPrefix":
                    switch (workSpace.AppMode)
                    {
                        case AppModes.XL:
                        case AppModes.XLT:
                            ret = PermissionsValues.AllowNone;
                            break;

                        case AppModes.PRO:
                        case AppModes.ENTERPRISE:
                        case AppModes.TRIAL:
                            ret = PermissionsValues.AllowAll;
                            break;
                    }

                    // Skipped when the mode already refused, so no database queries run for XL or
                    // XLT.
                    if (ret != PermissionsValues.AllowNone)
                    {
                        // Needs the add right on all six collections. The && chain stops at the
                        // first refusal, so later lookups are not run; when all pass, the empty
                        // branch keeps AllowAll.
                        if (CanAddNew(workSpace, "Controller") && CanAddNew(workSpace, "IO") && CanAddNew(workSpace, "IP") && CanAddNew(workSpace, "Supply") && CanAddNew(workSpace, "Cables") && CanAddNew(workSpace, "Connections"))
                        {
                        }
                        else
                        {
                            ret = PermissionsValues.AllowNone;
                        }
                    }

                    break;

                // Unknown method names keep the starting AllowAll.
                default:
                    break;
            }

            // A denial shows the translated message only when the caller asked for it, then
            // returns early so the nag dialog is not also shown in the same call.
            if ((ret == PermissionsValues.AllowNone) && ShowWarning)
            {
                XtraMessageBox.Show(
                    xlate.TR("You don't have permission to perform this operation. Please contact the administrator!"));
                return ret;
            }

            // Checked with >= rather than ==, because denied calls with a warning still raise the
            // counter without reaching this test. Example: in XL with calls 5 and 6 denied, the
            // nag appears on call 7 and the counter restarts at 0.
            if ((workSpace.AppMode == AppModes.XL) && (NagCounter >= 5))
            {
                // Resetting before showing the dialog makes the next nag wait for at least five
                // more calls.
                NagCounter = 0;
                // The dialog receives the same workspace; ShowDialog is called on it, so the
                // method returns only after that call does.
                F = new frmNag(workSpace);
                F.ShowDialog();
                return ret;
            }

            // The nag does not change the result; ret is returned as decided by the switch.
            return ret;
        }

        /// <summary>
        /// Produces the flag set for one collection for the current user. XL, XLT and TRIAL modes
        /// and administrators get every flag without any query. Otherwise the group's row in the
        /// permissions table is read. A missing row also yields every flag, because ret starts
        /// fully granted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static PermissionsValues GetPermissions(Workspace workSpace, string CollectionName)
        {
            // Mode check comes first, so in these modes the administrator flag and the database
            // are never consulted.
            if (workSpace.AppMode == AppModes.XL || workSpace.AppMode == AppModes.XLT
                || workSpace.AppMode == AppModes.TRIAL)
            {
                return
                    PermissionsValues.AllowNew | PermissionsValues.AllowDelete | PermissionsValues.AllowEdit
                    | PermissionsValues.AllowExecute | PermissionsValues.AllowAll;
            }

            // Reached only in PRO, ENTERPRISE or any other mode not listed above; administrators
            // skip the table lookup.
            if (workSpace.IsAdministrator)
            {
                return
                    PermissionsValues.AllowNew | PermissionsValues.AllowDelete | PermissionsValues.AllowEdit
                    | PermissionsValues.AllowExecute | PermissionsValues.AllowAll;
            }

            // Default result used when no matching row loads, so an absent permission row grants
            // full rights.
            var ret = PermissionsValues.AllowNew | PermissionsValues.AllowDelete | PermissionsValues.AllowEdit
                      | PermissionsValues.AllowExecute | PermissionsValues.AllowAll;
            // A fresh collection is created on each call, so nothing is cached between checks and
            // every CanEdit, CanDelete or CanAddNew call runs a query.
            var Col = new PermissionsCollection();
            // Points the collection at the connection returned for permissions by the workspace's
            // data access, so the query runs against that connection rather than any default one.
            Col.es.Connection.Name = workSpace.DataAccess.GetPermissionConnection().Name;

            var Qr = new PermissionsQuery();
            // Filters by collection name and by the current identity's group.
            Qr.Where(Qr.Name == CollectionName, Qr.GroupName == workSpace.Identity.MyGroup);
            // When rows load, only the first one, Col[0], is read; any further matching rows are
            // ignored.
            if (Col.Load(Qr))
            {
                // Each flag is turned to text and parsed back. bool.Parse accepts only "True" or
                // "False", ignoring case and surrounding spaces, and throws FormatException for
                // any other text. All three true returns every flag, including AllowExecute and
                // AllowAll.
                if (bool.Parse(Col[0].AllowAddNew.ToString()) && bool.Parse(Col[0].AllowEdit.ToString())
                    && bool.Parse(Col[0].AllowDelete.ToString()))
                {
                    return
                        PermissionsValues.AllowNew | PermissionsValues.AllowDelete | PermissionsValues.AllowEdit
                        | PermissionsValues.AllowExecute | PermissionsValues.AllowAll;
                }

                // All three false means no right at all, so AllowNone is returned.
                if (!bool.Parse(Col[0].AllowAddNew.ToString()) && !bool.Parse(Col[0].AllowEdit.ToString())
                    && !bool.Parse(Col[0].AllowDelete.ToString()))
                {
                    return PermissionsValues.AllowNone;
                }

                // Mixed case: the result is rebuilt from AllowNone with only the granted flags
                // added, so AllowExecute and AllowAll are not included. Example: AllowAddNew True,
                // AllowEdit False and AllowDelete True give AllowNew|AllowDelete, so CanAddNew and
                // CanDelete return true and CanEdit returns false.
                ret = PermissionsValues.AllowNone;
                if (bool.Parse(Col[0].AllowDelete.ToString()))
                    ret = ret | PermissionsValues.AllowDelete;
                if (bool.Parse(Col[0].AllowEdit.ToString()))
                    ret = ret | PermissionsValues.AllowEdit;
                if (bool.Parse(Col[0].AllowAddNew.ToString()))
                    ret = ret | PermissionsValues.AllowNew;
            }

            // Either the untouched full set, when nothing loaded, or the mixed combination built
            // above.
            return ret;
        }

        /// <summary>
        /// True only when the AllowEdit bit is present in the flag set GetPermissions returns for
        /// this collection; each call runs a fresh lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanEdit(Workspace workSpace, string CollectionName)
        {
            var P = GetPermissions(workSpace, CollectionName);
            if ((P & PermissionsValues.AllowEdit) == PermissionsValues.AllowEdit)
                return true;
            return false;
        }

        /// <summary>
        /// Same test as CanEdit but for the AllowDelete bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanDelete(Workspace workSpace, string CollectionName)
        {
            var P = GetPermissions(workSpace, CollectionName);
            if ((P & PermissionsValues.AllowDelete) == PermissionsValues.AllowDelete)
                return true;
            return false;
        }

        /// <summary>
        /// Same test for the AllowNew bit. FunctionPermissionCheck uses it for the paste, layer,
        /// view window, title block and tagmark prefix rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanAddNew(Workspace workSpace, string CollectionName)
        {
            var P = GetPermissions(workSpace, CollectionName);
            if ((P & PermissionsValues.AllowNew) == PermissionsValues.AllowNew)
                return true;
            return false;
        }

        #endregion
    }

}
