/*
 * Holds the application's command table and routes named commands to their handlers, along with
 * static helpers that open drawing dialogs, grids, reports and settings. A command name or
 * shortcut is looked up into a CommandInfo and then passes through a permission check and a
 * cancelable before-event. A few built-in names are handled directly; all others are invoked by
 * reflection on the assembly, class and method that the CommandInfo names. Commands from
 * assemblies whose name contains ".vdf" take a separate route that requires a writable active
 * drawing and receives it as the only argument. Most dialog helpers first check for an open
 * project or an editable drawing and warn the user if there is none.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using EntitySpaces.DynamicQuery;
using VectorDraw.Geometry;
using VectorDraw.Professional.Dialogs;
using AldaVio.BaseForms;
using AldaVio.Delegates;
using AldaVio.Enums;
using AldaVio.HelperClasses;
using AldaVio.ProjectFileFunctions;
using AldaVio.SettingsForm;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.Translation;

namespace AldaVio
{
    public partial class Commands
    {
        /// <summary>
        /// The workspace passed to the constructor; routing reads permissions, identity, the main
        /// form and the active drawing through it.
        /// </summary>
        private Workspace workspace;

        /// <summary>
        /// Set once in the constructor from the merge of CommandInfos with the static commands.
        /// </summary>
        private List<CommandInfo> commandInfoList;
        private static string cachedValue;
        private static frmWait waitForm;

        public event WCGenericEventHandler CommandRouterError;
        public event WCGenericEventHandler Message;
        public event WCGenericEventHandler BeforeCommandExecute;
        /// <summary>
        /// Raises BeforeCommandExecute only when a handler is attached, so routing without
        /// subscribers does nothing here; overriding lets a subclass observe or cancel commands.
        /// </summary>
        public virtual void OnBeforeCommandExecute(WCGenericEventArgs ea)
        {
            if (BeforeCommandExecute != null)
            {
                BeforeCommandExecute(this, ea);
            }
        }

        public event WCGenericEventHandler AfterCommandExecute;
        public virtual void OnAfterCommandExecute(WCGenericEventArgs ea)
        {
            if (AfterCommandExecute != null)
            {
                AfterCommandExecute(this, ea);
            }
        }

        #region Constructor
        /// <summary>
        /// The order matters: command infos are loaded first, then merged into commandInfoList, and
        /// only then is the list saved.
        /// </summary>
        public Commands(Workspace ws)
        {
            workspace = ws;
            LoadCommandInfos();
            commandInfoList = MergeStaticCommands(CommandInfos);
            SaveCommandList();
        }
        #endregion Constructor

        #region Misc Commands

        public void ShowLibrary()
        {
            frmEquipmentLibrary f = new frmEquipmentLibrary(workspace);
            f.ShowDialog();
        }

        /// <summary>
        /// Main command router for known commands. Commands know or unknown command names are routed here.
        /// </summary>
        /// <param name="ci">Command Info Object</param>
        /// <param name="xtraParams">Initial paramaters passed down to the next Assembly's FN method.</param>
        /// <returns>True for success. Will return false if user cancels.</returns>
        /// <example>
        /// Use the overloaded function to call by name instead:
        /// commandRouter("CREATEPROJECT")
        /// or commandRouter("P")
        /// CREATEPROJECT is the long name and P is the short name.
        /// </example>
        public bool CommandRouter(CommandInfo ci, params Object[] xtraParams)
        {

            //Check permissions
            PermissionsValues result = UserPermissions.FunctionPermissionCheck(ci, workspace.DataAccess.GetMyPermissionsCollection(workspace.Identity.MyGroup), true, workspace);
            // Only AllowNone blocks the command; every other permission value lets routing
            // continue.
            switch (result)
            {
                case PermissionsValues.AllowNone:
                    return false;
                default:
                    break;
            }

            //Attempt to fire the before event
            WCGenericEventArgs ea = new WCGenericEventArgs();
            // The before-event is cancelable and carries the CommandInfo in Tag, so handlers can
            // inspect the command and set Cancel.
            ea.Cancelable = true;
            ea.Tag = ci;
            ea.Key = ci.ToString();
            OnBeforeCommandExecute(ea);

            //Command was cancelled.
            if (ea.Cancel)
            {
                // A cancelled command returns true without running, raising Message or updating
                // LastCommand.
                return true;
            }

            //Switch Statement only if we really have to
            switch (ci.MethodName.ToUpper())
            {
                // These built-in names are compared against the upper-cased MethodName and handled
                // in place, returning before the Message event, LastCommand and reflection
                // invocation below.
                case "EXIT":
                    Exit(workspace);
                    return true;
                case "CLOSEPROJECT":
                    workspace.MainForm.TheProjectExplorer.CloseProject(true);
                    return true;
                case "ABOUT":
                    ShowAbout();
                    return true;
            }

            // The status text is built only when someone listens to Message.
            if (Message != null)
            {
                string msg = null;
                if (ci.Args != null)
                {
                    // With two or more args the second arg is shown as the detail; for example,
                    // long name "Move" and Args {x, "Copy"} give "Move :: Copy". Otherwise the
                    // shortcut and alternate name are shown, e.g. "Move :: (M or MV)".
                    if (ci.Args.Length >= 2)
                    {
                        msg = string.Format("{0} :: {1}", ci.CommandLongName, ci.Args[1].ToString());
                    }
                    else
                    {
                        msg = string.Format("{0} :: ({1} or {2})", ci.CommandLongName, ci.ShortCut, ci.CommandAlt);
                    }
                }
                else
                {
                    msg = string.Format("{0} :: ({1} or {2})", ci.CommandLongName, ci.ShortCut, ci.CommandAlt);
                }

                this.Message(this, new WCGenericEventArgs("Command", msg));
            }
            // LastCommand is recorded before invocation, so it is set even if the invoked method
            // fails.
            workspace.LastCommand = ci;
            // The result of the reflected call becomes the router's result; xtraParams are passed
            // through as the method's arguments.
            return AssemblyLoading.CommandLoader.InvokeCommandMethod(ci.Assembly, ci.NameSpaceAndClass, ci.MethodName, vbReplacementFunctions.CallType.Method, xtraParams);
        }

        /// <summary>
        /// Main commands router without passing any arguments to the underlying Assembly.MethodName
        /// /// </summary>
        /// <param name="CommandName">Command name from the database or as defined in the application.</param>
        /// <returns></returns>
        public bool CommandRouter(string CommandName)
        {
            // The lookup goes through workspace.Commands, accepting either the long name or the
            // shortcut.
            CommandInfo command = workspace.Commands.GetCommandInfoByNameOrShortCut(CommandName);
            if (command != null)
            {
                return this.CommandRouter(command);
            }
            // An unknown name raises CommandRouterError with the key "Unknown Command" and the
            // name that was not found, then returns false.
            if (CommandRouterError != null)
            {
                this.CommandRouterError(this, new WCGenericEventArgs("Unknown Command", CommandName));
            }
            return false;
        }

        /// <summary>
        /// Main Command Router call a AldaVio Command by long name.
        /// </summary>
        /// <param name="CommandName">command long name as defined by commands.cs</param>
        /// <param name="xtraParams">params to send to lowest level of the command router for use to call the assembly. These are params the command calls.</param>
        /// <returns></returns>
        public bool CommandRouter(string CommandName, params Object[] xtraParams)
        {
            // Same lookup as the single-argument overload, except the extra parameters are
            // forwarded to the invoking overload.
            CommandInfo command = workspace.Commands.GetCommandInfoByNameOrShortCut(CommandName);
            if (command != null)
            {
                return this.CommandRouter(command, xtraParams);
            }

            if (CommandRouterError != null)
            {
                this.CommandRouterError(this, new WCGenericEventArgs("Unknown Command", CommandName));
            }
            return false;
        }

        /// <summary>
        /// Router for commands defined in a CommandInfo object. Params build inside here.
        /// </summary>
        /// <param name="ci">Object of type CommandInfo.</param>
        /// <returns></returns>
        public bool CommandRouter(CommandInfo ci)
        {
            // A null CommandInfo is rejected before any event or permission check.
            if (ci == null)
            {
                return false;
            }

            //CALL THE VDF VERSION OF THE COMMANDS FIRST
            if (!string.IsNullOrEmpty(ci.Assembly))
            {
                // The test is case-insensitive because the assembly name is lowered first; a name
                // such as "Tools.VDF.dll" takes this route.
                bool invoke = ci.Assembly.ToLower().Contains(".vdf");

                // This route does its own permission check and Message, but it never raises
                // BeforeCommandExecute, so these commands cannot be cancelled by handlers.
                if (invoke)
                {

                    //Check permissions
                    PermissionsValues result = UserPermissions.FunctionPermissionCheck(ci, workspace.DataAccess.GetMyPermissionsCollection(workspace.Identity.MyGroup), true, workspace);
                    switch (result)
                    {
                        case PermissionsValues.AllowNone:
                            return false;
                        default:
                            break;
                    }

                    // Unlike the general router, the message here always uses the shortcut form
                    // and ignores Args.
                    string msg = string.Format("{0} :: ({1} or {2})", ci.CommandLongName, ci.ShortCut, ci.CommandAlt);

                    if (Message != null)
                    {
                        this.Message(this, new WCGenericEventArgs("Commands", msg));
                    }

                    //Check to make sure we have an active drawing, if not then this should not be executed.

                    workspace.LastCommand = ci;

                    // LastCommand is already set by this point, so a command rejected for lack of
                    // an editable drawing is still recorded as the last command.
                    if (!IsActiveDrawing(workspace, true)) { return false; }

                    // The active drawing is the only argument, so the target method must accept
                    // exactly that object.
                    return AssemblyLoading.CommandLoader.InvokeCommandMethod(ci.Assembly, ci.NameSpaceAndClass, ci.MethodName, vbReplacementFunctions.CallType.Method, new object[] { workspace.ActiveDrawing });
                }
                else
                {
                    // Without Args the workspace itself is passed as the single parameter, so such
                    // target methods must accept a Workspace.
                    if (ci.Args == null)
                    {
                        return CommandRouter(ci, workspace);
                    }
                    return CommandRouter(ci, ci.Args);
                }
            }
            else
            {
                // Commands with no assembly name follow the same argument rule as non-".vdf" ones.
                if (ci.Args == null)
                {
                    return CommandRouter(ci, workspace);
                }
                return CommandRouter(ci, ci.Args);
            }
        }

        #endregion Misc Commands

        #region Utility methods
        /// <summary>
        /// Returns true only when a drawing is open and its form is not read-only; showWarning
        /// suppresses only the "no drawings" message.
        /// </summary>
        public static bool IsActiveDrawing(Workspace ws, bool showWarning)
        {
            if (ws.ActiveDrawing == null)
            {
                if (showWarning)
                {
                    XtraMessageBox.Show(ws.MainForm, xlate.TR("No drawings are open."));
                }
                return false;
            }

            // The form hosting the drawing's action control must be a frmDraw, otherwise this cast
            // throws.
            frmDraw f = (frmDraw)ws.ActiveDrawing.ActionControl.FindForm();
            // The read-only warning is shown whether or not showWarning is set.
            if (f.IsReadOnly)
            {
                XtraMessageBox.Show(ws.MainForm, xlate.TR("Active drawing is Read-Only. Command will have no effect."));
                return false;
            }
            return true;
        }

        /// <summary>
        /// A project counts as open whenever CurrentProjectLocation is non-null.
        /// </summary>
        public static bool IsActiveProject(Workspace ws, bool showWarning)
        {
            if (ws.CurrentProjectLocation == null)
            {
                if (showWarning)
                {
                    XtraMessageBox.Show(ws.MainForm, xlate.TR("No project is open."));
                }
                return false;
            }

            return true;
        }

        #endregion Utility methods

        #region VectorDraw ActionControl Shortcut methods
        /// <summary>
        /// Each shortcut below returns silently after the warning from IsActiveDrawing when no
        /// editable drawing is open.
        /// </summary>
        public static void ShowLayersDialog(Workspace workSpace)
        {
            if (!IsActiveDrawing(workSpace, true)) { return; }
            workSpace.ActiveDrawing.CommandAction.LayerControl();
        }

        public static void ShowLayOutsDialog(Workspace workSpace)
        {
            if (!IsActiveDrawing(workSpace, true)) { return; }
            // The using block disposes the modal form once it closes.
            using (frmLayouts f = new frmLayouts(workSpace))
            {
                f.ShowDialog();
            }
        }

        public static void ShowTextStylesDialog(Workspace workSpace)
        {
            if (!IsActiveDrawing(workSpace, true)) { return; }
            frmTextStyle.Show(workSpace.ActiveDrawing);
        }

        public static void ShowDimStylesDialog(Workspace workSpace)
        {
            if (!IsActiveDrawing(workSpace, true)) { return; }
            frmDimStyle.Show(workSpace.ActiveDrawing);
        }

        public static void ShowPointStylesDialog(Workspace workSpace)
        {
            if (!IsActiveDrawing(workSpace, true)) { return; }
            workSpace.ActiveDrawing.CommandAction.CmdPointStyleDlg();
        }

        public static void ShowInsertsDialog(Workspace workSpace)
        {
            if (!IsActiveDrawing(workSpace, true)) { return; }
            // The dialog's check boxes decide which values are handed to CmdInsert; a checked box
            // leaves that value unset.
            frmInsertBlocks f = new frmInsertBlocks(workSpace);
            if (f.ShowDialog() == DialogResult.Cancel) { return; }

            // Defaults when boxes are checked: no insertion point (null), no scale (null), and
            // rotation 0.
            gPoint insPoint = null;
            object objScaleX=null, objScaleY=null, objRotate = (double)0;
            if (!f.ceInsertion.Checked)
            {
                // The spin editor values are converted to double; X, Y and Z form the insertion
                // point.
                insPoint = new gPoint((double)f.spinXIns.Value, (double)f.spinYins.Value, (double)f.spinZIns.Value);
            }

            if (!f.ceScale.Checked)
            {
                // X and Y scale are set together; both stay null when the scale box is checked.
                objScaleX = (double)f.spinXScale.Value;
                objScaleY = (double)f.spinYScale.Value;
            }

            if (!f.ceRotation.Checked)
            {
                objRotate = (double)f.spinRot.Value;
            }

            // A false result from CmdInsert is reported on the command line history instead of
            // with a message box.
            if (!(workSpace.ActiveDrawing.CommandAction.CmdInsert(f.cboBlock.Text, insPoint, objScaleX, objScaleY, objRotate)))
            {
                workSpace.MainForm.CommandLine.AppendHistory("Command Cancelled!\r");
            }


        }

        public static void ShowPrintDialog(Workspace workSpace)
        {
            if (!IsActiveDrawing(workSpace, true)) { return; }
            PrintPreviewEx(workSpace);
        }

        public static void ShowXRefDialog(Workspace workSpace)
        {
            if (!IsActiveDrawing(workSpace, true)) { return; }

            frmXrefManager.Show(workSpace.ActiveDrawing);
        }
        #endregion VectorDraw ActionControl Shortcut methods

        #region Grids
        /// <summary>
        /// Manufactorers
        /// </summary>
        /// <param name="workSpace"></param>
        public static void ShowManufacturersGrid(Workspace workSpace)
        {
            // Grid helpers keep one instance of each grid form among the MDI children: an existing
            // one is focused, otherwise a new one is created.
            foreach (Form child in workSpace.MainForm.MdiChildren)
            {
                if (child is frmManuGrid)
                {
                    child.Focus();
                    return;
                }
            }
            frmManuGrid f = new frmManuGrid(workSpace);
            f.MdiParent = workSpace.MainForm;
            f.Show();
        }

        /// <summary>
        /// Signal Types
        /// </summary>
        /// <param name="workSpace"></param>
        public static void ShowSignalTypesGrid(Workspace workSpace)
        {
            foreach (Form child in workSpace.MainForm.MdiChildren)
            {
                if (child is frmSignalTypes)
                {
                    child.Focus();
                    return;
                }
            }
            frmSignalTypes f = new frmSignalTypes(workSpace);
            f.MdiParent = workSpace.MainForm;
            f.Show();
        }

        /// <summary>
        /// Connectors
        /// </summary>
        /// <param name="workSpace"></param>
        public static void ShowConnectorsGrid(Workspace workSpace)
        {
            foreach (Form child in workSpace.MainForm.MdiChildren)
            {
                if (child is frmConnectorsGrid)
                {
                    child.Focus();
                    return;
                }
            }
            frmConnectorsGrid f = new frmConnectorsGrid(workSpace);
            f.MdiParent = workSpace.MainForm;
            f.Show();
        }

        /// <summary>
        /// Project Systems
        /// </summary>
        /// <param name="workSpace"></param>
        public static void ShowProjectSystemsGrid(Workspace workSpace)
        {
            // The hourglass is disposed on leaving the using block, including the early return
            // when the grid is already open.
            using (HourGlass hg = new HourGlass())
            {
                foreach (Form child in workSpace.MainForm.MdiChildren)
                {
                    if (child is frmProjectSystemsGrid)
                    {
                        child.Focus();
                        return;
                    }
                }
                // This grid is opened without an open-project check and reads the name from
                // CurrentProjectConnection, which must therefore be set.
                frmProjectSystemsGrid f = new frmProjectSystemsGrid(workSpace, workSpace.CurrentProjectConnection.Name);
                f.MdiParent = workSpace.MainForm;
                f.Show();
            }
        }

        /// <summary>
        /// Project Systems (Related Grid) called from a locator form.
        /// </summary>
        /// <param name="workSpace"></param>
        public static void ShowRelatedProjectSystemsGrid(Workspace workSpace, ProjectLocatorConnectionElement conn)
        {
            // Related grids skip the single-instance search, so each call opens another form for
            // the given connection.
            frmProjectSystemsGrid f = new frmProjectSystemsGrid(workSpace, conn.ConnectionElement.Name);
            f.MdiParent = workSpace.MainForm;
            f.Show();
        }

        /// <summary>
        /// Todo Items
        /// </summary>
        /// <param name="workSpace"></param>
        public static void ShowTodoGrid(Workspace workSpace)
        {
            if (!IsActiveProject(workSpace, true)) { return; }
            foreach (Form child in workSpace.MainForm.MdiChildren)
            {
                if (child is frmTodoGrid)
                {
                    child.Focus();
                    return;
                }
            }
            frmTodoGrid f = new frmTodoGrid(workSpace);
            f.MdiParent = workSpace.MainForm;
            f.Show();
        }

        public static void ShowRelatedProjectCablesGrid(Workspace workSpace, ProjectLocatorConnectionElement conn)
        {
            // Like the related systems grid, this always opens a new form, but it first requires
            // an open project.
            if (!IsActiveProject(workSpace, true)) { return; }
            frmProjectCablesGrid f = new frmProjectCablesGrid(workSpace, conn);
            f.MdiParent = workSpace.MainForm;
            f.Show();
        }

        /// <summary>
        /// Project Cables
        /// </summary>
        /// <param name="workSpace"></param>
        public static void ShowProjectCablesGrid(Workspace workSpace)
        {
            if (!IsActiveProject(workSpace, true)) { return; }
            using (HourGlass hg = new HourGlass())
            {
                foreach (Form child in workSpace.MainForm.MdiChildren)
                {
                    if (child is frmProjectCablesGrid)
                    {
                        child.Focus();
                        return;
                    }
                }
                frmProjectCablesGrid f = new frmProjectCablesGrid(workSpace);
                f.MdiParent = workSpace.MainForm;
                f.Show();
            }
        }

        /// <summary>
        /// Cable Format
        /// </summary>
        /// <param name="workSpace"></param>
        public static void ShowProjectFormatCablesDialog(Workspace workSpace)
        {
            if (!IsActiveProject(workSpace, true)) { return; }
            // The same dialog serves both formats; the FormatModes value selects cable numbers
            // here and system names in the next helper.
            frmFormatCableNumbers f = new frmFormatCableNumbers(workSpace, FormatModes.Cables);
            f.ShowDialog();
        }

        /// <summary>
        /// Sys Name Format
        /// </summary>
        /// <param name="workSpace"></param>
        public static void ShowProjectFormatSysNamesDialog(Workspace workSpace)
        {
            if (!IsActiveProject(workSpace, true)) { return; }
            frmFormatCableNumbers f = new frmFormatCableNumbers(workSpace, FormatModes.SysNames);
            f.ShowDialog();
        }

        public static void ShowPermissionsGrid(Workspace workSpace)
        {
            foreach (Form child in workSpace.MainForm.MdiChildren)
            {
                if (child is frmPermissionsGrid)
                {
                    child.Focus();
                    return;
                }
            }
            frmPermissionsGrid f = new frmPermissionsGrid(workSpace);
            f.MdiParent = workSpace.MainForm;
            f.Show();
        }
        #endregion Grids

        #region Reports

        /// <summary>
        /// Opens the report form as an MDI child for the given report file.
        /// </summary>
        public static void ShowReports(Workspace ws, string ReportToLoad)
        {
            if (!IsActiveProject(ws, true)) { return; }
            frmReports f = new frmReports(ws, ReportToLoad);
            f.MdiParent = ws.MainForm;
            f.Show();
        }
        public static void ShowReports(Workspace ws)
        {
            // The start page's Open Report names no file: the report file is chosen here.
            if (!IsActiveProject(ws, true)) { return; }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The filter lists only files ending in AppStrings.ReportLayoutExtension, and its
                // description shows that same extension.
                dialog.Filter = "Reports (*" + AppStrings.ReportLayoutExtension + ")|*" + AppStrings.ReportLayoutExtension;
                if (dialog.ShowDialog(ws.MainForm) == DialogResult.OK)
                {
                    // Only an OK result loads a report; cancelling the file dialog opens nothing.
                    ShowReports(ws, dialog.FileName);
                }
            }
        }
        public static void NewReportWizard( Workspace ws )
        {
            if (!IsActiveProject(ws, true)) { return; }
            // The wizard is started after the form is shown and attached to the main window, so it
            // runs on a visible MDI child.
            frmReports f = new frmReports(ws);
            f.MdiParent = ws.MainForm;
            f.Show();
            f.NewWithWizard();
        }

        public static void ShowSettings(Workspace ws)
        {
            // Settings open modally and the form is disposed when the dialog closes.
            using (frmSettings f = new frmSettings(ws))
            {
                f.ShowDialog();
            }
        }

        #endregion Reports

        //Other Stuff not classified yet
        public static void RereferencePointers(Workspace ws)
        {
            // Re-referencing requires an open project and runs as a modal dialog.
            if (!IsActiveProject(ws, true)) { return; }
            frmRerefPointers f = new frmRerefPointers(ws);
            f.ShowDialog();
        }

    }
}
