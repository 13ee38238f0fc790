/*
 * Keeps the list of registered commands and writes it to files in the user's settings folder, and
 * provides the static command handlers that take a Workspace. RegisterCommand and
 * UnRegisterCommand change the command list and then rewrite the pipe-delimited command file
 * through SaveCommandList. GetCommandInfoByNameOrShortCut finds a command by any of its names.
 * MergeStaticCommands uses reflection to add an entry for each public static method of
 * AldaVio.Commands. Most handlers open a form, reusing an MDI grid that is already open, or act on
 * the active drawing's current selection and prompt for one when nothing is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Generics;
using System.IO;
using System.Runtime.CompilerServices;
using AldaVio.HelperClasses;
using VectorDraw.Professional.vdObjects;
using AldaVio;


namespace AldaVio
{
    public partial class Commands
    {

        #region Methods (26) 

        // Register Command
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CommandInfo RegisterCommand(CommandInfo ci)
        {
            CommandInfo result;

            // Membership is tested on workspace.Commands, not on this instance, so the registry
            // shared through the workspace is the one that changes. When an equal entry already
            // exists, the stored instance is returned instead of the argument. Only its Args are
            // replaced, and only when the caller supplied non-null Args. The file is not rewritten
            // on this path.
            if (workspace.Commands.CommandInfos.Contains(ci))
            {
                result = workspace.Commands.commandInfoList.Find(x => x.Equals(ci));

                if (ci.Args != null) result.Args = ci.Args;

                return result;   
            }

            else
            {
                // A new entry is appended and the whole list is rewritten at once. The bool from
                // SaveCommandList is ignored, so ci is returned even when the write fails.
                workspace.Commands.CommandInfos.Add(ci);
                workspace.Commands.SaveCommandList();
                return ci;
            }         
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UnRegisterCommand(CommandInfo ci)
        {
            // This works on this instance's CommandInfos, unlike RegisterCommand. An entry that is
            // not present is ignored, and the file is left untouched.
            if (this.CommandInfos.Contains(ci))
            {
                this.CommandInfos.Remove(ci);
                this.SaveCommandList();
            }

            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool SaveCommandList()
        {
            // The file name is fixed and the folder is the per-user settings folder, so each save
            // replaces the previous list completely.
            string commandsLocation = string.Format(@"{0}\TalsaRen.wccommands", ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.TalsaRen));

            // The writer is opened outside the try block. An exception while opening the file
            // therefore propagates to the caller instead of producing false.
            using (TextWriter tw = new StreamWriter(commandsLocation))
            {
                try
                {
                    // The heading is written the same way on every save. A reader of this file has
                    // to skip everything up to the blank line written below before the records
                    // begin.
                    tw.WriteLine("PLEASE DO NOT MODIFY THE HEADING OF THIS FILE.  YOUR MODIFICATION WILL BE LOST THE NEXT TIME YOU SAVE THIS FILE.");
                    tw.WriteLine("What follows is a list of all of the registered commands.");

                    tw.WriteLine("Command Long Name|Command Alt|Command Entry");
                    tw.WriteLine("Command Short Cut|Application Assembly|Assemblies Name Space and Class|Name of Method");
                    tw.WriteLine("Command Description|Is On Click External|Icon Asembly Name or 'builtin'|Icon Location or Eml Name");
                    tw.WriteLine("Toolbar|Small Button Size|Button Top Location|Button Left Location|Button Width|Button Height");
                    tw.WriteLine("On MainForm|At Run Time Top|At Run Time Left|Width|Height|Dock|Control Name|Text|Tool Tip|Flyover Text|Justification");
                    tw.WriteLine("On VDObjectForm|At Run Time Top|At Run Time Left|Width|Height|Control Name|Text|Tool Tip|Flyover Text|Justification");
                    tw.WriteLine("Event Trigger|Command To Execute|Invalidate Screen After Command|Do Not Allow General Invlidation|Do Not Reset Last Mouse Down Coordinates");

                    tw.WriteLine("Arguments Count|Arguemnts Retrieval Method Assembly Name|Arguments Retrieval Method Full Name and Class|Arguments Retrieval Method Name");
                    tw.WriteLine("Property of Event Handler|Name");
                    tw.WriteLine("Group Name|Is Native|Sub Group|Order");
                    // This blank line marks the end of the heading and the start of the
                    // one-line-per-command records.
                    tw.WriteLine();

                    foreach (AldaVio.CommandInfo item in this.CommandInfos)
                    {
                        // Each record holds six '|'-separated fields: long name, alt, short cut,
                        // assembly, namespace and class, and method name. A null property gives an
                        // empty field. For example, long name "Zoom", no alt and short cut "Z"
                        // give "Zoom||Z|…". A '|' inside a value would shift every later field.
                        tw.WriteLine(String.Format("{0}|{1}|{2}|{3}|{4}|{5}", item.CommandLongName, item.CommandAlt, item.ShortCut, item.Assembly, item.NameSpaceAndClass, item.MethodName));
                    }

                    // Close runs before the using block disposes the writer. Disposing a writer
                    // that is already closed has no further effect.
                    tw.Close();
                }

                catch (Exception)
                {
                    // Any exception while writing closes the writer and reports false. Lines
                    // already written stay in the file, so it can be left with only part of the
                    // list.
                    tw.Close();
                    return false;
                }

            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool SaveMethodNames()
        {
            // Writes a C# text file beside the command list, giving three lines per registered
            // command built from its MethodName. Like SaveCommandList, it overwrites the file and
            // returns false only for failures inside the try block.
            string commandsLocation = string.Format(@"{0}\TalsaRen.wcCommands.cs", ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.TalsaRen));

            using (TextWriter tw = new StreamWriter(commandsLocation))
            {
                try
                {
                    tw.WriteLine("// PLEASE DO NOT MODIFY THE HEADING OF THIS FILE.  YOUR MODIFICATION WILL BE LOST THE NEXT TIME YOU SAVE THIS FILE.");
                    tw.WriteLine("");
                    
                    foreach (AldaVio.CommandInfo item in this.CommandInfos)
                    {
                        // The same MethodName is used both as the attribute argument and as the
                        // method name on the declaration line below.
                        tw.WriteLine(string.Format("             [CommandInfoAttribute({0})]", item.MethodName));
                        tw.WriteLine("             [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]");
                        tw.WriteLine(string.Format("             static double[] {0}()", item.MethodName));
                    }

                    tw.WriteLine("");

                    tw.Close();
                }

                catch (Exception)
                {
                    tw.Close();
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// This CommandInfo will be returned from this method if this method succeeds. 
        /// Otherwise Null will be returned
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CommandInfo GetCommandInfoByNameOrShortCut(string commandName)
        {
            // This is a linear scan in list order, and the first match wins. Each comparison
            // lowercases both sides, so "ZOOM" and "zoom" match. A null commandName throws once a
            // comparison is reached.
            foreach (CommandInfo item in CommandInfos)
            {
                // An entry is skipped when its long name, alt and short cut are all null, even if
                // its MethodName would match.
                if (item.CommandLongName != null || item.CommandAlt != null || item.ShortCut != null)
                {
                    // Within one entry the order of checks is long name, short cut, alt, then
                    // method name. An empty field is never compared, so an empty commandName
                    // cannot match an empty field.
                    if (!string.IsNullOrEmpty(item.CommandLongName) && item.CommandLongName.ToLower() == commandName.ToLower())
                    { return item; }

                    if (!string.IsNullOrEmpty(item.ShortCut) && item.ShortCut.ToLower() == commandName.ToLower())
                    { return item; }

                    if (!string.IsNullOrEmpty(item.CommandAlt) && item.CommandAlt.ToLower() == commandName.ToLower())
                    { return item; }

                    if (!string.IsNullOrEmpty(item.MethodName) && item.MethodName.ToLower() == commandName.ToLower())
                    { return item; }
                }
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<CommandInfo> MergeStaticCommands(List<CommandInfo> commandInfosToMerge)
        {
            string appDir = AldaVio.CommonPaths.Paths.AppDir();

            // Get the AldaVio.dll static commands
            string nameSpaceAndClass = "AldaVio.Commands";
            // Reflection runs over the assembly that contains this code, so only methods compiled
            // into it are found.
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
 
            
            foreach (var m in thisAssembly.GetType(nameSpaceAndClass).GetMethods())
            {
                // GetMethods returns only public methods, inherited ones included. The filter
                // keeps the static ones, and these are the Workspace-taking handlers below.
                if (m.IsStatic && m.IsPublic && m.MemberType == System.Reflection.MemberTypes.Method)
                {
                    // The method name is given for both constructor arguments. Duplicates are
                    // found with CommandInfo's own equality, so a command that is already in the
                    // list is not added twice.
                    CommandInfo ci = new CommandInfo(m.Name, m.Name);
                    if (!commandInfosToMerge.Contains(ci)) 
                    { commandInfosToMerge.Add(ci); }
                }
            }

            CommandInfoComparer comp = new CommandInfoComparer();
            // The list passed in is changed and sorted in place with CommandInfoComparer, and the
            // same instance is returned.
            commandInfosToMerge.Sort(comp);

            return commandInfosToMerge;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SyncEquipment(Workspace ws)
        {
            frmSyncEquip m = new frmSyncEquip(ws);
            // ShowDialog is modal, so the caller blocks until the sync form closes.
            m.ShowDialog();
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowCableTypesGrid(Workspace ws)
        {
            // A single-instance pattern: if a cable-types grid is already an MDI child of the main
            // form, it gets focus and no second copy opens. The other grid commands below use the
            // same scan.
            foreach (Form item in ws.MainForm.MdiChildren)
            {
                if (item is frmCableTypesGrid)
                {
                    item.Focus();
                    return ;
                }
            }

            frmCableTypesGrid frmCableType = new frmCableTypesGrid(ws);
            frmCableType.MdiParent = ws.MainForm;
            frmCableType.Show();
 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void NewCircuit(Workspace ws)
        {
            // Circuit creation goes through the command router by name, so "AddCircuit" has to be
            // resolvable there.
            ws.Commands.CommandRouter("AddCircuit");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowCircuitsGrid(Workspace ws)
        {
            // Returns early when IsActiveProject reports no active project, before any form is
            // looked up or created.
            if (!IsActiveProject(ws, true)) return;

            foreach (Form item in ws.MainForm.MdiChildren)
            {
                if (item is frmCircuitsGrid)
                {
                    item.Focus();
                    return;
                }
            }

            frmCircuitsGrid frmCircuits = new frmCircuitsGrid(ws);
            frmCircuits.MdiParent = ws.MainForm;
            frmCircuits.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowColorCodesGrid(Workspace ws)
        {
            foreach (Form item in ws.MainForm.MdiChildren)
            {
                if (item is frmColorCodesGrid)
                {
                    item.Focus();
                    return;
                }
            }

            frmColorCodesGrid frmColor = new frmColorCodesGrid(ws);
            frmColor.MdiParent = ws.MainForm;
            frmColor.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowImportTool(Workspace ws)
        {
            if (!IsActiveProject(ws, true)) return;

            // There is no check for an open instance here, so each call opens another import
            // window.
            AldaVio.ImportTools.frmImportTool f = new AldaVio.ImportTools.frmImportTool(ws);
            f.MdiParent = ws.MainForm;
            f.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowProjectDiscrepenyGrid(Workspace ws)
        {
            if (!IsActiveProject(ws, true)) return;

            // This also has no single-instance check, so each call opens a new discrepancy window.
            frmProjectDiscrepencies frmProD = new frmProjectDiscrepencies(ws);
            frmProD.MdiParent = ws.MainForm;
            frmProD.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PackGlobalDB(Workspace ws)
        {
            // The provider key is compared without regard to case against "mss". Any other
            // provider gets the message and the pack is not run.
            if (ws.GlobalEquipmentConnection.ProviderMetadataKey.ToLower() != "mss")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Today, this tool can only operate against SQL Server.  \n\nMicrosoft has not yet improved their tools to make SQL Server databases network roamable.  Stay tuned.");
                return;
            }


            // Only Cancel aborts the pack. Choosing OK goes on to PackSupportDatabase.
            if (DialogResult.Cancel == (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you wish \n to pack this Global Equipment Database?\n\nThis Function may not alter the database if under 10% of the pages are empty. ", "Warning!", MessageBoxButtons.OKCancel)))
            { return; }


            DatabaseMaintenance.DatabasePacker.PackSupportDatabase(ws);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PackProjectDB(Workspace ws)
        {
            // The active-project check comes first, so CurrentProjectConnection is read only when
            // a project is open.
            if (!IsActiveProject(ws, true)) return;

            if (ws.CurrentProjectConnection.ProviderMetadataKey.ToLower() != "mss")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Today, this tool can only operate against SQL Server on your active project. " + 
                    "\n\nMicrosoft has not yet improved their tools to make SQL Server databases network roamable.  Stay tuned.");
                return;
            }

            if (DialogResult.Cancel == (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you wish \n to pack your currently active project?\n\nThis Function may not alter the database if under 10% of the pages are empty. ", "Warning!", MessageBoxButtons.OKCancel)))
            { return; }


            DatabaseMaintenance.DatabasePacker.PackProjectDatabase(ws);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowNextNumbersGrid(Workspace ws)
        {
            if (!IsActiveProject(ws, true)) return;

            foreach (Form item in ws.MainForm.MdiChildren)
            {
                if (item is frmNextNumbersGrid)
                {
                    item.Focus();
                    return;
                }
            }

            frmNextNumbersGrid frmNext = new frmNextNumbersGrid(ws);
            frmNext.MdiParent = ws.MainForm;
            frmNext.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowProjectLocationsGrid(Workspace ws)
        {
            if (!IsActiveProject(ws, true)) return;

            // This is a warning only. The grid still opens when the setting is false.
            if (!ws.Settings.ProjectSettings.UseV7Locations)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Your Project Setting 'Use Version 7 Locations' is not set to TRUE.  This grid is intended to be used with that Project Setting set to TRUE.");
            }

            foreach (Form item in ws.MainForm.MdiChildren)
            {
                if (item is frmProjectLocationsGrid)
                {
                    item.Focus();
                    return;
                }
            }

            frmProjectLocationsGrid frmLoc = new frmProjectLocationsGrid(ws);
            frmLoc.MdiParent = ws.MainForm;
            frmLoc.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowEquipmentLibrary(Workspace ws)
        {
            // The workspace caches one library form. The null check comes before IsDisposed so
            // that IsDisposed is never read on a null reference. A form that was closed and
            // disposed is replaced with a new one.
            if (ws.EquipmentLibrary == null) ws.EquipmentLibrary = new frmEquipmentLibrary(ws); // loads only once
            if (ws.EquipmentLibrary.IsDisposed) ws.EquipmentLibrary = new frmEquipmentLibrary(ws); // Reload if it was disposed

            // Button states are refreshed on every call, including when the cached form is reused.
            ws.EquipmentLibrary.UpdateButtonStates();

            // The HourGlass object spans the show, restore and bring-to-front steps and is
            // disposed when they finish.
            using (HourGlass hg = new HourGlass())
            {
                ws.EquipmentLibrary.Show();
                // A minimized library is restored as maximized, not to its earlier size.
                if (ws.EquipmentLibrary.WindowState == FormWindowState.Minimized) ws.EquipmentLibrary.WindowState = FormWindowState.Maximized;
                ws.EquipmentLibrary.BringToFront();
            }
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowEquipmentWizard(Workspace ws)
        {
            frmNewEquipmentWizard f = new frmNewEquipmentWizard(ws);
            // This form is not an MDI child and is not modal, and each call creates a new wizard.
            f.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowEquipmentGrid(Workspace ws)
        {
            foreach (Form item in ws.MainForm.MdiChildren)
            {
                if (item is frmEquipmentLibraryGrid)
                {
                    item.Focus();
                    return;
                }
            }

            frmEquipmentLibraryGrid frmEquipment = new frmEquipmentLibraryGrid(ws);
            frmEquipment.MdiParent = ws.MainForm;
            frmEquipment.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowBoundaryForm(Workspace ws)
        {
            frmMSBound frm = new frmMSBound(ws);
            // Modal: the caller waits until the boundary form closes.
            frm.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawCable(Workspace ws)
        {
            // The panel mode is switched to cable-tray routing first, and only then is the cable
            // toolbar brought forward.
            ws.MainForm.ApplyPanelMode(PanelMode.RoutingCableTray);
            ws.MainForm.drawCablesControl.BringToFrontCableToolBar();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LinkPointers(Workspace ws)
        {
            IsActiveDrawing(ws, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AssignCableNumbers(Workspace ws)
        {
            // Requires an active drawing. The hosting frmDraw is taken from the form of the
            // document's action control, and the cast throws if that form is of another type.
            if (!IsActiveDrawing(ws, true)) return;

            vdDocument d = ws.ActiveDrawing;
            frmDraw f = ((frmDraw)d.ActionControl.FindForm());
            // Entities already selected in the layout are used directly. The interactive prompt
            // below runs only when that selection is empty.
            vdSelection set = GetLayoutSelection(true, d);
            if (set.Count > 0)
            {
                f.AssignCableNumber(set);
            }

            else
            {
                d.Prompt(AldaVio.Translation.xlate.TR("Pick The entities to which you wish to assign cable numbers."));
                // CmdSelect runs the interactive pick. When it returns true, the picked entities
                // are read back from the selection named "SELECTALL".
                if (d.CommandAction.CmdSelect("Select"))
                {
                    set = d.Selections.FindName("SELECTALL"); 
                    // This return leaves the prompt text in place, because the clearing call at
                    // the end is skipped.
                    if (set == null) return;
                    if (set.Count > 0)
                    {
                        f.AssignCableNumber(set);
                    }
                }
            }
            d.Prompt(null); // get rid of prompt
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AssignSysName(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) return;

            vdDocument d = ws.ActiveDrawing;
            frmDraw f = ((frmDraw)d.ActionControl.FindForm());

            vdSelection set = GetLayoutSelection(true, d);

            if (set.Count > 0)
            {
                // Only vdInsert entities receive a system name. Any other selected entity is
                // skipped without a message.
                for (int i = 0; i <= set.Count - 1; i++)
                {
                    if (set[i] as vdInsert != null)
                    { f.AssignSysNameToInsert((vdInsert)set[i]); }
                }
            }

            else
            {
                d.Prompt(AldaVio.Translation.xlate.TR("Pick The CableStops and or Equipment Blocks to Which to assign a System Name."));
                if (d.CommandAction.CmdSelect("Select"))
                {
                    set = d.Selections.FindName("SELECTALL"); if (set == null) return; // Uncecessary sanity check
                    if (set.Count > 0)
                    {
                        for (int i = 0; i <= set.Count - 1; i++)
                        {
                            if (set[i] as vdInsert != null)
                            { f.AssignSysNameToInsert((vdInsert)set[i]); }
                        }
                    }
                }
            }
            d.Prompt(null); // get rid of prompt
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CableProperties(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) return;

            vdDocument d = ws.ActiveDrawing;
            frmDraw f = ((frmDraw)d.ActionControl.FindForm());

            vdSelection set = GetLayoutSelection(true, d);
            
            if (set.Count > 0)
            {
                // Only the first selected entity is examined. If it is not a polyline, the user is
                // told and the method returns without clearing the prompt.
                if (set[0] as vdPolyline == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, "Please select a cable/polyline");
                    return;
                }

                vdPolyline cable = new vdPolyline();
                cable = (vdPolyline)set[0];
                if (cable == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, "Selected entity is not a valid cable/polyline");
                    return;
                }
                // The properties editor receives the first selected polyline only, even when more
                // entities are selected.
                f.EditCableProperties(cable);
                
            }

            else
            {
                d.Prompt(AldaVio.Translation.xlate.TR("Select a Cable to Which to assign cable attributes."));
                if (d.CommandAction.CmdSelect("Select"))
                {
                    set = d.Selections.FindName("SELECTALL");
                    if (set == null) return; // Uncecessary sanity check
                    if (set.Count > 0)
                    {
                        if (set[0] as vdPolyline == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, "Please select a cable/polyline");
                            return;
                        }

                        vdPolyline cable = new vdPolyline();
                        cable = (vdPolyline)set[0];
                        if (cable == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, "Selected entity is not a valid cable/polyline");
                            return;
                        }
                        // The picked path ends the same way as the preselected one: only the first
                        // picked polyline is edited.
                        f.EditCableProperties(cable);
                    }
                }
            }
            // On the normal paths the prompt is cleared here. The early returns above leave it
            // showing.
            d.Prompt(null); // get rid of prompt
        }

        #endregion Methods 
    }
}
