/*
 * Finds plugin assemblies on disk, attaches their plugin types to a workspace, and later detaches
 * them. LoadPlugins walks a folder tree and sends each plugin descriptor to LoadPlugin and each
 * other DLL to LoadPluginWithoutInfo. Both scan an assembly's types, create the ones that
 * implement IPluginCore and call their attach method by reflection. LoadPlugin also registers a
 * command for the plugin and builds a toolbar button for it along the backslash-separated
 * ButtonPath. Failure messages collect in a shared text field that LoadPlugins shows and then
 * clears, and UnloadPlugins or UnloadPlugin reverse the registration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VectorDraw.Actions;
using VectorDraw.Serialize;
using AldaVio.Plugins;
using DevExpress.XtraBars;
using VectorDraw.Professional.vdCollections;
using AldaVio.Interfaces;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;
using AldaVio.Translation;
using DevExpress.Utils;

namespace AldaVio.PluginIntegration
{
    /// <summary>
    /// Every load and unload goes through the single workspace held in the workspace field, so one
    /// instance serves one workspace.
    /// </summary>
    public class PluginIntegration
    {
     
        #region constructor
        public PluginIntegration(Workspace ws)
        {
           
            // The given workspace is used for all later plugin registration, command registration
            // and UI work.
            workspace = ws;
        }

        public PluginIntegration()
        {
            
            // Program.MainWorkSpace is read once, here, so a later change to it does not reach
            // this instance.
            workspace = Program.MainWorkSpace;
        }
        #endregion

        #region Exceptions
        private Exception ex_;
        public Exception LastLoadException{get{return ex_;}}
        /// <summary>
        /// Accumulates the messages from DisplayException with no separator, and only LoadPlugins
        /// clears it, after showing it for a failed descriptor.
        /// </summary>
        private string exs__;
        public string LastLoadExceptionString { get { return exs__; } }
        private Workspace workspace;
        /// <summary>
        /// Counts DisplayException calls within one failure, and every catch that calls
        /// DisplayException sets it back to 0 afterwards.
        /// </summary>
        private int exceptionTrials;
        #endregion

        #region LoadPlugins
        //load plugins from a specific path recursively
        public void LoadPlugins(string Path, Workspace ws)
        {
            // In trial mode nothing is scanned at all, not even subfolders. The trial check reads
            // ws, while the loading below works on the workspace field.
            if (ws.AppMode == AppModes.TRIAL)
            {
                return;
            }
            else
            {
                // Subfolders are handled before the files of this folder, so the deepest plugins
                // load first.
                DirectoryInfo di = new DirectoryInfo(Path);
                DirectoryInfo[] dirs = di.GetDirectories();
                foreach (DirectoryInfo dir in dirs)
                {
                    LoadPlugins(dir.FullName, ws);
                }
                // Only files that match Constants.PluginPattern are seen, and the extension checks
                // below then split them into descriptors and plain DLLs.
                FileInfo[] plugin_pefs = di.GetFiles(Constants.PluginPattern);
                foreach (FileInfo file in plugin_pefs)
                {
                    string filename = System.IO.Path.GetFileName(file.FullName);
                    if (filename.ToLower().EndsWith(Constants.Ext_plugin))
                    {
                        // A descriptor names the assembly to load, which LoadPlugin resolves
                        // against the application path.
                        PluginInfo pi = PluginSerializer.LoadFromFile(file.FullName);
                        // Only Failed is reported; NotPermittedToRun and NoMethod leave the
                        // descriptor out of both the loaded and the unloaded lists.
                        if (LoadPlugin(pi) == PluginLoadReturnValues.Failed)
                        {
                            // The descriptor is recorded with no plugin instance, in the same way
                            // UnloadPlugin records plugins it detaches.
                            workspace.UnLoadedPlugins.Add(pi, null);
                            XtraMessageBox.Show(string.Format(xlate.TR(Variables.CouldnotLoadPlugin), pi.Name, LastLoadExceptionString));
                            // Clearing the text keeps one plugin's errors out of the next failure
                            // message.
                            exs__ = null;
                        }
                    }
                    else if (filename.ToLower().EndsWith(Constants.Ext_DLL))
                    {
                        // This one DLL name is never scanned as a plugin. The result of
                        // LoadPluginWithoutInfo is ignored, and its error text stays in
                        // LastLoadExceptionString until the next failed descriptor is shown.
                        if (filename.ToLower() != Constants.wcES_Common_dll)
                            LoadPluginWithoutInfo(file);
                    }
                }
            }
        }

        /// <summary>
        /// Loads a DLL that has no descriptor, attaches every permitted IPluginCore type in it, and
        /// keeps them only in the workspace's plugin core list, without commands or buttons.
        /// </summary>
        private PluginLoadReturnValues LoadPluginWithoutInfo(FileInfo file)
        {
            // The list is created lazily so that UnloadPlugins can tell whether any DLL was loaded
            // this way.
            if (workspace.GetPluginCores() == null)
            {
                workspace.SetPluginCores(new List<IPluginCore>());
            }
            try
            {              
                Assembly assembly;
                string filepath = file.FullName;
                try
                {
                    // The PDB-aware loader is tried first, and if it throws for any reason the
                    // file is loaded plainly.
                    assembly = AssemblyLoading.CommandLoader.LoadAssemblyWithPdb(filepath);
                }
                catch
                {
                    assembly = Assembly.LoadFile(filepath);
                }

                // Any exception thrown while scanning, including one from a constructor, ends the
                // whole scan at the outer catch, so the types after it are not tried.
                Type[] types = assembly.GetTypes();
                foreach (Type typ in types)
                {
                    //test that constructor is present
                    ConstructorInfo ci = typ.GetConstructor(Type.EmptyTypes);
                    // Type.EmptyTypes makes GetConstructor look for a public parameterless
                    // constructor, so types without one are skipped and never constructed.
                    if (ci != null)
                    {
                        //the type has a parameterless ctor
                        object instance = Activator.CreateInstance(typ);
                        //test that is derived from IPluginCore
                        if (instance is IPluginCore)
                        {
                            IPluginCore pInterface = (IPluginCore)instance;
                            // Unlike LoadPlugin, a refused permission only skips this type, and
                            // the scan goes on to the next one.
                            if (pInterface != null && pInterface.HasPermissionToRun(workspace, workspace.Identity))
                            {
                                Type myType = ((object)pInterface).GetType();
                                // The attach method is looked up by name with one IWorkspace
                                // parameter. If none exists, myMethod is null and the Invoke below
                                // throws into the empty catch.
                                MethodInfo myMethod = myType.GetMethod(Constants.attachWsMethodName, new Type[] { typeof(IWorkspace) });
                                try
                                {
                                    myMethod.Invoke(instance, new object[] { workspace });
                                    // The core is added only after the attach call returned, so a
                                    // failed attach leaves no entry to unload later.
                                    workspace.GetPluginCores().Add(pInterface);
                                }
                                catch
                                {

                                }
                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {
               
                // The message goes into LastLoadExceptionString, and the counter is reset so the
                // next failure starts from zero.
                DisplayException(ex);
                exceptionTrials = 0;
                return PluginLoadReturnValues.Failed;
            }
            return PluginLoadReturnValues.Loaded;

        }
       
        /// <summary>
        /// Despite the name it shows nothing. It appends ex.Message to exs__ and recurses into
        /// inner exceptions, and exceptionTrials decides whether the loop keeps walking down the
        /// chain.
        /// </summary>
        public void DisplayException(Exception ex)
        {
            exceptionTrials++;           
                exs__ += ex.Message.ToString();           
            
            Exception iex = ex.InnerException;
            while (iex != null)
            {
                DisplayException(iex);
                // Worked case, an exception ex0 with one inner ex1: the call on ex0 makes the
                // count 1 and appends ex0's message, the nested call on ex1 makes it 2 and appends
                // ex1's message, and back in the outer loop 2 > 1 moves on to ex1's inner, which
                // is null. The result is ex0's message followed directly by ex1's.
                if (exceptionTrials > 1)
                {
                    iex = iex.InnerException;
                }
                else
                {
                    iex = null;
                }

            }
        }

        #endregion

        //We need that method to be called only from a certain thread
        private void MethodInvoker()
        {
            // Guard that throws unless it runs on the thread named
            // Constants.PluginServiceHostThread, checked by thread name only.
            if (Thread.CurrentThread.Name != Constants.PluginServiceHostThread)
            {
                throw new InvalidOperationException(Variables.CannotCallMethod);
            }
        }

        //the method that executes the DLL tasks
        internal PluginLoadReturnValues LoadPlugin(PluginInfo pluginInfo)
        {
            //if application is running in trial mode
            //no plugins or dll's are allowed to run
            if (workspace.AppMode == AppModes.TRIAL)
            {
                // The trial check is repeated here because LoadPlugin is internal and can be
                // reached without LoadPlugins.
                return PluginLoadReturnValues.NotPermittedToRun;
            }
            //without an assembly there is nothing to load
            if (string.IsNullOrEmpty(pluginInfo.AssemblyNameAndPath))
            {
                // An empty assembly path ends the load before any file access, with no change to
                // the workspace.
                return PluginLoadReturnValues.NoMethod;
            }
            IWorkspace wrkspace = workspace;
            try
            {
                Assembly assembly;
                // Path.Combine returns AssemblyNameAndPath unchanged when it is already rooted,
                // and otherwise resolves it against the application folder.
                string filepath = Path.Combine(workspace.GetApplicationPath(), pluginInfo.AssemblyNameAndPath);
                try
                {
                    assembly = AssemblyLoading.CommandLoader.LoadAssemblyWithPdb(filepath);
                    string[] splitresult = assembly.FullName.Split(new char[] { ',' });
                    var strFullName = splitresult[0];
                    if (!workspace.DynamicallyLoadedAssemblies.Contains(strFullName))
                    {
                        workspace.DynamicallyLoadedAssemblies.Add(strFullName, assembly);
                    }
                    if (!workspace.DynamicallyLoadedAssemblies.Contains(assembly.FullName))
                    {
                        workspace.DynamicallyLoadedAssemblies.Add(assembly.FullName, assembly);
                    }

                }
                catch
                {
                    // This fallback load is not entered in DynamicallyLoadedAssemblies, so such
                    // assemblies are not found there by name.
                    assembly = Assembly.LoadFile(filepath);
                }

                Type[] types = assembly.GetTypes();
                foreach (Type typ in types)
                {
                    //test that constructor is present
                    ConstructorInfo ci = typ.GetConstructor(Type.EmptyTypes);
                    // Open generic types are skipped because Activator.CreateInstance cannot build
                    // them.
                    if (ci != null && !typ.ContainsGenericParameters)
                    {
                        //the type has a parameterless ctor
                        object instance = Activator.CreateInstance(typ);
                        //test that is derived from IPluginCore
                        if (instance is IPluginCore)
                        {
                            IPluginCore pInterface = (IPluginCore)instance;

                            if (pInterface != null)
                            {
                                Type myType = instance.GetType();
                                // Permission is checked on the first IPluginCore type only: a
                                // refusal returns NotPermittedToRun at once, and the later types
                                // in the assembly are not tried.
                                if (pInterface.HasPermissionToRun(wrkspace, workspace.Identity))
                                {
                                    MethodInfo myMethod = myType.GetMethod(Constants.attachWsMethodName, new Type[] { typeof(IWorkspace) });
                                    try
                                    {
                                        // If attaching or any step after it throws, the catch
                                        // below moves on to the next type. The LoadedPlugins entry
                                        // may already have been made by then.
                                        myMethod.Invoke(instance, new object[] { workspace });

                                        // The descriptor itself is the key, so loading the same
                                        // descriptor twice keeps the first plugin instance.
                                        if (!workspace.LoadedPlugins.ContainsKey(pluginInfo))
                                        {
                                            workspace.LoadedPlugins.Add(pluginInfo, pInterface);
                                        }
                                        workspace.WriteApplicationLogEntry(string.Format(Variables.YourAreTryingToLoadAPluginNamed, pluginInfo.Name));
                                        if (pluginInfo.ButtonBitmap != null)
                                        {
                                            //to call the code for completing the control's loading
                                            if (!workspace.MainForm.IsDisposed)
                                            {
                                                // Control.Invoke runs LoadPluginInfo on the main
                                                // form's UI thread and waits for it to finish. It is
                                                // called only when the plugin has a bitmap and the
                                                // form is still alive.
                                                workspace.MainForm.Invoke(new LoadPluginInfoHandler(workspace.MainForm.LoadPluginInfo),
                                                                          new Object[] { pluginInfo });
                                            }
                                            // The command is registered before the button is built
                                            // because the button keeps the returned CommandInfo in
                                            // its Tag.
                                            CommandInfo ci1 = workspace.Commands.RegisterCommand(pluginInfo);
                                            workspace.WriteApplicationLogEntry(string.Format(Variables.CommandLongNameMetadataLog, ci1.CommandLongName));
                                            PluginButton_(pluginInfo, ci1);
                                            workspace.WriteApplicationLogEntry(Variables.PluginWasLoadedLog);
                                            // The first IPluginCore type that attaches ends the
                                            // scan, so any further plugin types in the same
                                            // assembly are not loaded.
                                            return PluginLoadReturnValues.Loaded;
                                        }
                                        else
                                        {
                                            // Without a bitmap the flow is the same, except that
                                            // the main form's LoadPluginInfo is not called and the
                                            // log texts differ.
                                            CommandInfo ci2 = workspace.Commands.RegisterCommand(pluginInfo);
                                            workspace.WriteApplicationLogEntry(string.Format(Variables.CommandLongNameMetadataLogNoButton, ci2.CommandLongName));
                                            PluginButton_(pluginInfo, ci2);
                                            workspace.WriteApplicationLogEntry(Variables.PluginWasLoadedLogNoButton);
                                            return PluginLoadReturnValues.Loaded;
                                        }

                                    }
                                    catch
                                    {
                                        //None available
                                        continue;
                                    }
                                }
                                else
                                {
                                    return PluginLoadReturnValues.NotPermittedToRun;
                                }
                            }
                        }
                    }
                }

            }
            catch (ReflectionTypeLoadException ee)
            {
                // Handled the same way as the general case below; GetTypes throws this when some
                // types in the assembly cannot be loaded.
                DisplayException(ee);
                exceptionTrials = 0;
                return PluginLoadReturnValues.Failed;

            }
            catch (Exception e)
            {
                
                DisplayException(e);
                exceptionTrials = 0;
                return PluginLoadReturnValues.Failed;
            }



            // Reached when no type both attaches and registers, for example when the assembly has
            // no IPluginCore type at all.
            return PluginLoadReturnValues.Failed;
        }

        #region BarButtonHelper Functions
       
        //the method that puts a button at the appropriate place
        private void PluginButton_(PluginInfo pluginInfo, CommandInfo ci)
        {
            // With no caption no button is made, although the command registered by LoadPlugin
            // stays usable.
            if (string.IsNullOrEmpty(pluginInfo.Caption))
            {
                //what is a button without caption?
                //leave it as it is and continue!
                return;
            }
            //create a new button
            BarButtonItem bbi = new BarButtonItem();
            bbi.Caption = pluginInfo.Caption;
            if (pluginInfo.ButtonBitmap != null)
            {
                //insert the glyph only if needed
                bbi.Glyph = pluginInfo.ButtonBitmap;
            }
            // DePluginButton_ later finds the button again by comparing this Tag with the plugin's
            // CommandInfo.
            bbi.Tag = ci;//put the CommandInfo in the tag property just to have easy unload
            // Clicks go to the main form's shared handler, which runs the CommandInfo stored in
            // the Tag.
            bbi.ItemClick += workspace.MainForm.OnCommandItemClick2;//the main window runs the command in the Tag, as for its own items
            bbi.SuperTip = new SuperToolTip();
            bbi.SuperTip.Items.AddTitle(pluginInfo.ToolTip);
            // Each backslash starts one level down: "Tools\Ducts\Sizing" gives a bar "Tools", a
            // submenu "Ducts" and a nested submenu "Sizing".
            string[] catlog = pluginInfo.ButtonPath.Split(new char[] { '\\' });//put the path into several levels
            BarManager bm = null;//see where to put it
            // Each site selects the bar manager that receives the button. Ducts, Electrical,
            // Default and Piping all use barManager1, and HVAC uses the HVAC wire panel's manager.
            switch (pluginInfo.ButtonSite)
            {
                case ButtonSites.Appearance:
                    {
                            // For Appearance the item goes into AppearmanMan and bm stays null, so
                            // the InsertPluginButton call below throws its NullReferenceException.
                            // Any site not listed in this switch does the same.
                            workspace.MainForm.AppearmanMan.Items.AddItem(bbi);
                        break;
                    }
                case ButtonSites.Ducts: { bm = workspace.MainForm.barManager1; break; }
                case ButtonSites.Electrical: { bm = workspace.MainForm.barManager1; break; }
                case ButtonSites.Default: { bm = workspace.MainForm.barManager1; break; }
                case ButtonSites.HVAC: { bm = workspace.MainForm.WirePanelTabHvac.wiresToRay; break; }
                case ButtonSites.Piping: { bm = workspace.MainForm.barManager1; break; }
            }
            // Within LoadPlugin, an exception from here is caught by the catch around the attach,
            // which continues with the next type.
            InsertPluginButton(bbi, catlog, bm,  pluginInfo);

        }
        //places the button in the bar and submenus named by the button path
        private void InsertPluginButton(BarButtonItem bbi, string[] xCatlog, BarManager bm, PluginInfo pluginInfo)
        {
            // The throw is deliberate, carries a message from Variables, and happens before the
            // path is walked.
            if (bm == null)
            {
                throw new NullReferenceException(Variables.BarManagerNeededForPluginButton);
            }
            Bar bar = null;
            BarSubItem bsi = null;
            // bar and bsi track the current position. Level 0 picks or creates the bar, level 1 a
            // submenu on it, and each deeper level a submenu inside the previous one.
            for (int i = 0; i < xCatlog.Length; i++)
            {
                    string catname = xCatlog[i];
                    if (bar == null)//first level
                    {
                        // The links are created before Bars is searched, and the bar name is
                        // matched without regard to case.
                        bm.ForceLinkCreate();
                        foreach (Bar item in bm.Bars)
                        {
                            if (item.BarName.ToLower() == catname.ToLower())
                            {
                                bar = item;
                                break;
                            }
                        }
                        if (bar == null)
                        {
                            bm.BeginUpdate();
                            // A new bar is docked at the top in dock row 1 and then re-initialised
                            // so that its links exist before items are added.
                            int xx = bm.Bars.Add(new Bar(bm, catname));
                            bar = bm.Bars[xx];
                            bar.DockRow = 1;
                            bar.DockStyle = BarDockStyle.Top;
                            bm.EndUpdate();
                            //just in the case it is needed to fix the correct position of the button
                            bm.ForceInitialize();
                            bm.ForceLinkCreate();
                            // The new bar is recorded in the main form's list for its site. HVAC
                            // has no list here, so HVAC bars are recorded nowhere.
                            switch (pluginInfo.ButtonSite)
                            {
                                case ButtonSites.Ducts:
                                    {
                                        workspace.MainForm.DuctBars.Add(bar);
                                        break;
                                    }
                                case ButtonSites.Electrical:
                                    {
                                        workspace.MainForm.ElectricalBars.Add(bar);
                                        break;
                                    }
                                case ButtonSites.Default:
                                    {
                                        workspace.MainForm.GenericBars.Add(bar);
                                        break;
                                    }
                                case ButtonSites.Piping:
                                    {
                                        workspace.MainForm.PipingBars.Add(bar);
                                        break;
                                    }
                            }
                            // continue skips the block below, which only existing bars need:
                            // making them visible, adding them to a site list if absent, and
                            // removing them from DocumentBars.
                            continue;
                        }
                        bar.Manager = bm;
                        bar.Manager.BeginUpdate();
                        bar.Visible = true;
                        bar.Manager.ForceInitialize();
                        bar.Manager.ForceLinkCreate();
                        bar.Manager.EndUpdate();
                        //for Predefined Bars
                        switch (pluginInfo.ButtonSite)
                        {
                            case ButtonSites.Ducts:
                                {
                                    if (!workspace.MainForm.DuctBars.Contains(bar))
                                    {
                                        workspace.MainForm.DuctBars.Add(bar);
                                    }
                                    break;
                                }
                            case ButtonSites.Electrical:
                                {
                                    if (!workspace.MainForm.ElectricalBars.Contains(bar))
                                    {
                                        workspace.MainForm.ElectricalBars.Add(bar);
                                    }
                                    break;
                                }
                            case ButtonSites.Default:
                                {
                                    if (!workspace.MainForm.GenericBars.Contains(bar))
                                    {
                                        workspace.MainForm.GenericBars.Add(bar);
                                    }
                                    break;
                                }
                            case ButtonSites.Piping:
                                {
                                    if (!workspace.MainForm.PipingBars.Contains(bar))
                                    {
                                        workspace.MainForm.PipingBars.Add(bar);
                                    }
                                    break;
                                }
                        }
                        // A bar that now holds plugin buttons is taken out of DocumentBars, which
                        // keeps the main form from treating it as a document bar.
                        if (workspace.MainForm.DocumentBars.Contains(bar))
                        {
                            workspace.MainForm.DocumentBars.Remove(bar);
                        }
                    }
                    else if (bsi == null)//second level
                    {
                        foreach (BarItemLink link in bar.ItemLinks)
                        {
                            // The submenu match is a case-insensitive substring match, so the
                            // level name "Duct" reuses an existing submenu captioned "Ducts
                            // Tools".
                            if (link.Item is BarSubItem && link.Caption.ToLower().Contains(catname.ToLower()))
                            {
                                bsi = (BarSubItem)link.Item;
                                break;
                            }
                        }
                        if (bsi == null)//create new subitem if not found
                        {
                            bsi = new BarSubItem(bar.Manager, catname);
                            bar.AddItem(bsi);
                        }
                    }
                    else//insert sub, create if not found
                    {
                        // rr keeps the parent submenu while bsi is cleared, so that a failed
                        // search leaves bsi null and a new child is created under rr.
                        BarSubItem rr = bsi;
                        bsi = null;
                        foreach (BarItemLink link in rr.ItemLinks)
                        {
                            if (link.Item is BarSubItem && link.Caption.ToLower().Contains(catname.ToLower()))
                            {
                                bsi = (BarSubItem)link.Item;
                                break;
                            }
                        }
                        if (bsi == null)//create new subitem if not found
                        {
                            bsi = new BarSubItem(rr.Manager, catname);
                            rr.AddItem(bsi);
                        }
                    }
            }
            // The button link goes on the deepest submenu reached, or on the bar when the path has
            // one level. It is not linked again if the manager already holds the item.
            if(!bm.Items.Contains(bbi))
            {
                if (bsi != null)//insert to sub
                {
                    bsi.ItemLinks.Add(bbi);
                }
                else if (bar != null)//insert to bar
                {
                    bar.ItemLinks.Add(bbi);
                }
            }
        }

        //the method that removes a button from the appropriate place
        private void DePluginButton_(PluginInfo pluginInfo, CommandInfo ci)
        {
            // Mirrors PluginButton_: when no caption was given no button was created, so there is
            // nothing to remove.
            if (string.IsNullOrEmpty(pluginInfo.Caption))
            {
                //what is a button without caption?
                //leave it as it is and continue!
                return;
            }
            string[] catlog = pluginInfo.ButtonPath.Split(new char[] { '\\' });//put the path into several levels
            BarManager bm = null;//see where to put it
            switch (pluginInfo.ButtonSite)
            {
                case ButtonSites.Ducts: { bm = workspace.MainForm.barManager1; break; }
                case ButtonSites.Electrical: { bm = workspace.MainForm.barManager1; break; }
                case ButtonSites.Default: { bm = workspace.MainForm.barManager1; break; }
                case ButtonSites.HVAC: { bm = workspace.MainForm.WirePanelTabHvac.wiresToRay; break; }
                case ButtonSites.Piping: { bm = workspace.MainForm.barManager1; break; }
                // For Appearance bm stays null, so the loop over bm.Items below throws.
                case ButtonSites.Appearance: { break; }
            }
            BarItem deb = null;
            // The last item whose Tag equals the CommandInfo wins. If none matches, deb stays null
            // and is passed on as null.
            foreach (BarItem item in bm.Items)//tricky but works
            {
                if (item.Tag != null && item.Tag.Equals(ci))
                {
                    deb = item;
                }
            }
            DeleteBarButtonItem(deb, catlog, bm, pluginInfo);
        }

        //and here is the specific code that deletes the item
        private void DeleteBarButtonItem(BarItem bbi, string[] xCatlog, BarManager bm, PluginInfo pluginInfo)
        {
            if (bm == null)
            {
                throw new NullReferenceException(Variables.BarManagerNeededForPluginButton);
            }
            // Only the item is removed from the manager. The bars and submenus made along its path
            // remain, as do the bar's entries in the main form's site lists.
            bm.Items.Remove(bbi);
        }
        #endregion

        #region UnloadPlugin
        //the method that removes the whole batch of plugins
        public void UnloadPlugins()
        {
            // The name-to-assembly map is emptied first, but the assemblies themselves remain
            // loaded in the application domain.
            workspace.DynamicallyLoadedAssemblies.Clear();
            if (workspace.GetPluginCores() != null)
            {
                foreach (IPluginCore item in workspace.GetPluginCores())
                {
                    // Cores from LoadPluginWithoutInfo are released through IPluginCore.Unload,
                    // not through the reflected release method that UnloadPlugin uses.
                    item.Unload(workspace);
                }
                workspace.GetPluginCores().Clear();
            }
            if (workspace.LoadedPlugins == null)//if there is nothing return immediately :)
            {
                return;
            }
            // The keys are copied first because UnloadPlugin removes each entry from
            // LoadedPlugins, which must not change while its keys are being enumerated.
            List<PluginInfo> lppi = new List<PluginInfo>();
            foreach (PluginInfo item in workspace.LoadedPlugins.Keys)
            {
                lppi.Add(item);
            }
            foreach (PluginInfo item in lppi)
            {
                UnloadPlugin(item);
            }
        }

        //a single plugin
        public void UnloadPlugin(PluginInfo pi)
        {
            // The descriptor is looked up in LoadedPlugins, so it must be a key that LoadPlugin
            // added.
            IPluginCore pInterface = workspace.LoadedPlugins[pi];
            if (pInterface != null)
            {
                //just in the case the interface needs to know it is being unloaded
                Type myType = ((object)pInterface).GetType();
                // The release method is found by name with one IWorkspace parameter. If the plugin
                // lacks it, Invoke on null throws and the empty catch ignores it.
                MethodInfo myMethod = myType.GetMethod(Constants.releaseWsMethodName, new Type[] { typeof(IWorkspace) });
                try
                {
                    myMethod.Invoke(pInterface, new object[] { workspace });
                }
                catch
                {
                    //None available              
                }
            }
            // The plugin moves from LoadedPlugins to UnLoadedPlugins, and the ContainsKey check
            // keeps a repeated unload from adding a duplicate.
            if (workspace.LoadedPlugins.ContainsKey(pi))
            {
                if (!workspace.UnLoadedPlugins.ContainsKey(pi))
                {
                    workspace.UnLoadedPlugins.Add(pi, null);//we no need to keep the loaded plugins so just put a null
                }
                workspace.LoadedPlugins.Remove(pi);
            }
           
            // The command is found by the plugin's static method name. When one exists it is
            // unregistered and its toolbar button is removed, in the reverse of the order
            // LoadPlugin used.
            CommandInfo ci = workspace.Commands.GetCommandInfoByNameOrShortCut(pi.StaticMethodName);
            if (ci != null)
            {
                workspace.Commands.UnRegisterCommand(ci);
                //also unregister the button which invokes the command of the plugin
                DePluginButton_(pi, ci);
            }
        }
        #endregion

        #region Helper Delegators
        /// <summary>
        /// Its signature matches the main form's LoadPluginInfo, which is what lets LoadPlugin wrap
        /// that method for Control.Invoke.
        /// </summary>
        private delegate void LoadPluginInfoHandler(PluginInfo pi);
        
        #endregion
    }
}
