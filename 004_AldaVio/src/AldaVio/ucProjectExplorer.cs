/*
 * A docked explorer panel that shows the current project as a tree of tool commands, project
 * drawings, support wiring plans and related projects, and turns double-clicks, context-menu
 * choices, inline edits and drag-and-drop into routed commands, file moves and database updates.
 * InitControl must run first. It stores the workspace and builds the fixed root nodes, after which
 * RefreshNodes, OpenProject and CloseProject rebuild the project subtrees from the disk folders
 * and from the Drawings, ProjectInfo and RelatedProjects tables. Each node's Tag decides its
 * behaviour: a CommandInfo is routed through workspace.Commands, a DrawingFolderInfo marks a real
 * folder that can be renamed or receive dropped drawings, and a plain string is used as a command
 * name. The root node fields and ProjectInfoNode are shared between the builders and the menu
 * handlers, and three events let other code add nodes after a rebuild or take over a double-click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AldaVio.Delegates;
using System.IO;
using AldaVio.HelperClasses;
using AldaVio.ProjectFileFunctions;
using AldaVio.ProjectFile.DAL;
using AldaVio.CommonPaths;
using DevExpress.XtraTreeList.Nodes;
using AldaVio.Interfaces;
using AldaVio.BaseForms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using System.Linq;
using ProjectExplorer;


namespace AldaVio
{
    /// <summary>
    /// Implements IGlobalDrawingSettingsChanged through SettingsChanged, which only refreshes the
    /// main window title and the recent-project list.
    /// </summary>
    public class ucProjectExplorer : DevExpress.XtraEditors.XtraUserControl, IGlobalDrawingSettingsChanged
    {

        #region public members

        /// <summary>
        /// Set to null by CloseProject; nothing else in this class reads or assigns it.
        /// </summary>
        public ProjectLocatorFile TheProjectFile;

        /// <summary>
        /// Holds the recent projects. Its EditValue is the full path of a project locator file, and
        /// it is compared against CurrentProjectLocation.FullName to decide whether a selection
        /// should switch projects.
        /// </summary>
        public DevExpress.XtraEditors.ImageComboBoxEdit imcboCurrProj;
        /// <summary>
        /// Image list behind the tree's SelectImageList and the toolbar. The numeric image indexes
        /// passed when nodes are appended (0, 1 and 26 to 39) are positions in this list.
        /// </summary>
        public System.Windows.Forms.ImageList ilProjectExplorer;

        #endregion

        #region Private members

        /// <summary>
        /// Fixed nodes built by CreateRootNodes and recreated whenever the whole tree is cleared.
        /// ToolsNode, DrawingsNode and SupportNode hang under ProjectNode, which is appended with
        /// no parent.
        /// </summary>
        TreeListNode ProjectNode = null;
        TreeListNode ToolsNode = null;
        TreeListNode DrawingsNode = null;
        /// <summary>
        /// Holds the last node returned while building project subtrees. That is the current
        /// project's Information node, or, when related projects are listed, the node of the last
        /// related project; collapseSupportFilesToolStripMenuItem_Click collapses whichever it
        /// holds.
        /// </summary>
        TreeListNode ProjectInfoNode = null;
        private TreeListNode RelatedProjectsNode = null;
        private TreeListNode SupportNode = null;
        private ProjectExplorerBOs theProjectExplorerBOs = new ProjectExplorerBOs();

        /// <summary>
        /// Set by InitControl. Node building, refreshes and the tree and menu handlers all
        /// dereference it, so InitControl must run before any of them.
        /// </summary>
        internal Workspace workspace;
        /// <summary>
        /// Read only to check IsMainFormLoaded before the combo box switches projects.
        /// </summary>
        internal frmMain mainForm;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem updateCommonRelatedViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editFolderDropDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private DevExpress.XtraTreeList.TreeList tlvProjects;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDrawingName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem columnsCustomizationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnOpenProjectFolder;
        private DevExpress.XtraBars.BarButtonItem btnProjectProperties;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCheckedOutBy;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCheckedOut;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDrawingShort;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCurrentRevision;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.OpenFileDialog originalOpenFileDialog;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDrawingPath;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private System.Windows.Forms.ToolStripMenuItem openProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem expandAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem deleteFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.ToolStripMenuItem openWordDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openExcelSpreadsheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        internal DevExpress.XtraBars.BarManager barManager;
        internal DevExpress.XtraBars.Bar mainBar;
        private System.Windows.Forms.ToolStripMenuItem collapseSupportFilesToolStripMenuItem;
        private DevExpress.XtraBars.BarButtonItem btnEquipmentLibrary;
        /// <summary>
        /// Its DoWork handler marshals the actual tree rebuild back to the UI thread with Invoke,
        /// so only the start of a refresh happens off the click path.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        #endregion

        #region Events
        /// <summary>
        /// The double-click handler is attached to MouseDown here rather than in
        /// InitializeComponent. InitControl still has to be called before the tree is usable.
        /// </summary>
        public ucProjectExplorer()
        {
            InitializeComponent();
            theProjectExplorerBOs = new ProjectExplorerBOs();
            tlvProjects.MouseDown += new MouseEventHandler(tlvProjects_MouseDown);
        }

        /// <summary>
        /// Turns a double-click into an action, since Clicks is 2 only on the second press of a
        /// double-click and single presses do nothing here. It tries, in order: subscribers of
        /// ProjectExplorerNodeDoubleClick, a Drawings tag, a tag string with the dynamic command
        /// marker, a CommandInfo tag, a tag string starting with "&lt;&lt;", and finally the tag
        /// text as a command name. The first one that applies wins and the method returns.
        /// </summary>
        void tlvProjects_MouseDown(object sender, MouseEventArgs e)
        {
            //Only process double click
            if (e.Clicks != 2)
            {
                return;
            }

            //Check if we clicked on Node
            TreeListHitInfo hitInfo = tlvProjects.CalcHitInfo(new Point(e.X, e.Y));
            // Presses that miss every node give a null node and are ignored.
            TreeListNode node = hitInfo.Node as TreeListNode;

            if (node == null)
            {
                return;
            }
            // Untagged nodes, such as the support subfolders made by EnumerateDirectoriesSupport,
            // have no double-click action.
            if (node.Tag == null)
            {
                return;
            }

            // CommandInfo is filled only for CommandInfo tags, so subscribers see null for
            // drawing-row, folder or string tags.
            WCProjectExplorerNodeClickEventArgs ee = new WCProjectExplorerNodeClickEventArgs();
            ee.Consumed = false;
            if (node.Tag is CommandInfo)
            {
                ee.CommandInfo = (CommandInfo)node.Tag;
            }
            ee.WorkSpace = workspace;

            //for override or convenience, fire ProjectExplorerNodeDoubleClick event
            if (ProjectExplorerNodeDoubleClick != null)
            {
                // A subscriber sets Consumed to true to suppress every default action below.
                ee.Consumed = false;
                ProjectExplorerNodeDoubleClick(this, ee);
                //if the Consumed by consumers, we shouldn't be doing anything else
                if (ee.Consumed)
                {
                    return;
                }
            }
            //else if we have a drawing we open it up
            Drawings dwg = null;
            // Handles nodes whose tag is a Drawings row itself. Drawings listed by
            // EnumerateDirectories carry a CommandInfo instead and go through the CommandInfo
            // branch with their stored Args.
            if (node.Tag is Drawings)
            {
                dwg = (Drawings)node.Tag;
            }
            if (dwg != null)
            {
                // Argument order for OpenDrawing is workspace, drawing path, checked-out
                // flag.
                object[] args = new object[] { workspace, dwg.DrawingPath, dwg.CheckedOut.Value };
                workspace.Commands.CommandRouter("OpenDrawing", args);
                return;
            }

            //else if it holds the dynamic command marker then it's a dynamic command info
            if (node.Tag.ToString().Contains("{CIV:C}"))
            {
                // The tag text is split on '|'. The first segment is the command name and the
                // second is the only argument after the workspace; for example, the tag
                // "Cmd|X{CIV:C}" routes "Cmd" with the arguments workspace and "X{CIV:C}".
                string[] theFile = node.Tag.ToString().Split('|');
                object[] args = new object[] { workspace, theFile[1] };
                workspace.Commands.CommandRouter(theFile[0].ToString(), args);
                return;

            }
            CommandInfo ci;
            if (node.Tag is CommandInfo)
            {
                ci = (CommandInfo)node.Tag;
                // A null Args means the node supplies no arguments. Drawing nodes from
                // EnumerateDirectories supply workspace, path and checked-out flag, and
                // related-project equipment nodes supply workspace and the connection element.
                if (ci.Args == null)
                {
                    workspace.Commands.CommandRouter(ci);
                    return;
                }
                else
                {
                    workspace.Commands.CommandRouter(ci, ci.Args);
                    return;
                }

            }

            //else we call the node's string command
            if (node.Tag.ToString().StartsWith("<<"))
            {
                // A tag such as "<<ShowList" routes "ShowList" with the arguments workspace and
                // true; Substring(2) drops only the two-character prefix.
                object[] args = new object[] { workspace, true };
                string NodeExpanding = (node.Tag.ToString()).Substring(2);
                workspace.Commands.CommandRouter(NodeExpanding, args);
                return;
            }
            // Remaining tags, such as the string tags set on the root nodes, are used as a command
            // name with no arguments.
            workspace.Commands.CommandRouter(node.Tag.ToString());
        }


        /// <summary>
        /// Raised after a tree rebuild with ProjectNode as the node, so subscribers append their
        /// own nodes after the built-in ones.
        /// </summary>
        public event QueryProjectExplorerNodesDelegate QueryProjectExplorerNodes;

        /// <summary>
        /// Raised right after project nodes are removed. The node passed is DrawingsNode after a
        /// partial clear, and null after the whole tree was cleared and the root nodes are about to
        /// be recreated.
        /// </summary>
        public event QueryProjectExplorerNodesDelegate ProjectNodesCleared;

        /// <summary>
        /// Raised before the default double-click routing, and only when the clicked node has a
        /// tag.
        /// </summary>
        public event WCProjectExplorerNodeClickDelegate ProjectExplorerNodeDoubleClick;

        #endregion

        #region private functions

        /// <summary>
        /// Stores the workspace, which RegisterChildNode needs to resolve command names, then
        /// builds the root nodes and hides every column except the name column. Columns 1 to 5 are
        /// checked out by, checked out, short name, current revision and path, in the order
        /// InitializeComponent adds them.
        /// </summary>
        public void InitControl(Workspace ws)
        {

            workspace = ws;
            CreateRootNodes("Projects");
            tlvProjects.Columns[1].Visible = false;
            tlvProjects.Columns[2].Visible = false;
            tlvProjects.Columns[3].Visible = false;
            tlvProjects.Columns[4].Visible = false;
            tlvProjects.Columns[5].Visible = false;
            tlvProjects.ExpandAll();
            Translation.xlate.xLateForm(this);
            // Column 0 is now the only visible column, so this minimum width is the narrowest the
            // tree content can become.
            tlvProjects.Columns[0].MinWidth = 300;
        }

        /// <summary>
        /// Rebuilds the whole tree inside Invoke, so it can be called from any thread. The root
        /// nodes are recreated before RefreshNodes, which only queues the background refresh, so
        /// the project subtrees appear once that refresh finishes.
        /// </summary>
        public void ReloadAllNodes()
        {
            this.Invoke(new MethodInvoker(delegate()
                {
                    tlvProjects.ClearNodes();
                    // DoEvents lets the emptied tree repaint and pending messages run before
                    // subscribers are told and the roots are rebuilt.
                    Application.DoEvents();
                    if (ProjectNodesCleared != null)
                    {
                        ProjectNodesCleared(this, new QueryProjectExplorerNodes(null, workspace));
                    }
                    CreateRootNodes(" ");
                    RefreshNodes();
                    tlvProjects.ExpandAll();
                }));
        }

        /// <summary>
        /// Removes every descendant of nd depth first, leaving nd itself in place. Children that
        /// have children of their own are emptied first. Then nd's direct children are removed from
        /// the last index down, so each removal never shifts the index of the next one.
        /// </summary>
        private void ClearNodes(TreeListNode nd)
        {
            foreach (TreeListNode childNode in nd.Nodes)
            {
                if (childNode.HasChildren)
                {
                    ClearNodes(childNode);
                }
            } // foreach()
            // Now, loop backward through this node and delete all sub-nodes
            for (int i = (nd.Nodes.Count - 1); i >= 0; i--)
            {
                nd.Nodes.RemoveAt(i);
            }

        }     // Clear()



        private void tlvProjects_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// Builds the fixed top level nodes of the explorer.
        /// </summary>
        private void CreateRootNodes(string title)
        {
            // ProjectNode is appended with no cell data and no parent. Tools, Drawings and Support
            // are appended under it with images 0 and 1.
            ProjectNode = tlvProjects.AppendNode(null, (TreeListNode)null);
            ToolsNode = tlvProjects.AppendNode(new object[] { Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(445440)) }, ProjectNode.Id, 0, 1, -1);
            ToolsNode.Tag = StringTable.StringLookup.XZMojP307J9(445476);
            // Each Tools child resolves its command through workspace.Commands, so the workspace
            // assignment in InitControl must come first.
            RegisterChildNode(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(445502)), StringTable.StringLookup.XZMojP307J9(445546), ToolsNode, 39, 39);
            RegisterChildNode(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(445590)), StringTable.StringLookup.XZMojP307J9(445618), ToolsNode, 26, 26);
            RegisterChildNode(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(445660)), StringTable.StringLookup.XZMojP307J9(445686), ToolsNode, 26, 26);
            RegisterChildNode(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(445726)), StringTable.StringLookup.XZMojP307J9(445750), ToolsNode, 26, 26);
            RegisterChildNode(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(445790)), StringTable.StringLookup.XZMojP307J9(445816), ToolsNode, 26, 26);
            RegisterChildNode(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(445858)), StringTable.StringLookup.XZMojP307J9(445884), ToolsNode, 26, 26);
            DrawingsNode = tlvProjects.AppendNode(new object[] { StringTable.StringLookup.XZMojP307J9(445924) }, ProjectNode.Id, 0, 1, -1);
            DrawingsNode.Tag = StringTable.StringLookup.XZMojP307J9(445944);
            SupportNode = tlvProjects.AppendNode(new object[] { Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(445974)) }, ProjectNode.Id, 0, 1, -1);
            SupportNode.Tag = StringTable.StringLookup.XZMojP307J9(445992);
            // Support starts with two command children, then one node for each subfolder and
            // wiring plan found under the support path. RefreshNodes later clears these children
            // and rebuilds Support with its own two command nodes.
            RegisterChildNode(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(446020)), StringTable.StringLookup.XZMojP307J9(446044), SupportNode, 33, 33);
            RegisterChildNode(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(446070)), StringTable.StringLookup.XZMojP307J9(446124), SupportNode, 33, 33);
            string supportPath = Paths.GetSupportPath(StringTable.StringLookup.XZMojP307J9(446158));
            EnumerateDirectoriesSupport(supportPath, SupportNode);
        }


        #endregion

        #region TreeNode manipulation
        /// <summary>
        /// Appends a child with the given text and images and tags it with whatever
        /// workspace.Commands returns for the name or shortcut. That tag drives both double-click
        /// routing and which context menu items are enabled. The new node is returned so callers
        /// can hang further children under it.
        /// </summary>
        public TreeListNode RegisterChildNode(string NodeDisplayText, string CommandName,
                                             TreeListNode ParentNode, int ImagelistIndex, int SelectedImageIndex)
        {
            TreeListNode nd = tlvProjects.AppendNode(new object[] { NodeDisplayText }, ParentNode.Id, ImagelistIndex, SelectedImageIndex, -1);
            CommandInfo t = workspace.Commands.GetCommandInfoByNameOrShortCut(CommandName);
            nd.Tag = t;



            return nd;
        }

        /// <summary>
        /// Overload for callers that already hold a CommandInfo, such as one carrying Args; no
        /// command lookup is made.
        /// </summary>
        public TreeListNode RegisterChildNode(string NodeDisplayText,
                                           TreeListNode ParentNode, int ImagelistIndex, int SelectedImageIndex, CommandInfo ci)
        {

            TreeListNode nd = tlvProjects.AppendNode(new object[] { NodeDisplayText }, ParentNode.Id, ImagelistIndex, SelectedImageIndex, -1);
            nd.Tag = ci;
            return nd;
        }
        /// <summary>
        /// Removes the node only when IndexOf finds it in the tree's top-level collection. A nested
        /// node gives -1 and is left as is, and null is ignored.
        /// </summary>
        public void UnregisterChildNode(TreeListNode node)
        {
            if (node != null)
            {
                int idx = this.tlvProjects.Nodes.IndexOf(node);
                if (idx >= 0)
                {
                    this.tlvProjects.Nodes.Remove(node);
                }
            }
        }


        #endregion


        #region Folder Helpers

        /// <summary>
        /// Mirrors a project folder into the tree under ParentNode. Each subfolder becomes a
        /// DrawingFolderInfo node and is filled recursively before the files of the current folder
        /// are listed, so folders come before drawings. Subfolders named obsolete, in any letter
        /// case, are skipped with everything under them.
        /// </summary>
        private void EnumerateDirectories(string SearchPath, TreeListNode ParentNode)
        {
            //get path from file.
            DirectoryInfo Di = new DirectoryInfo(SearchPath);

            //Directories
            TreeListNode nd;
            foreach (DirectoryInfo subDir in Di.GetDirectories())
            {
                if (subDir.ToString().ToLower() != "obsolete")
                {
                    nd = tlvProjects.AppendNode(new object[] { subDir.ToString() }, ParentNode.Id, 0, 1, -1);
                    nd.Tag = new DrawingFolderInfo(subDir.FullName);
                    EnumerateDirectories(subDir.FullName, nd);
                }

            }

            //now drawings.


            foreach (FileInfo sd in Di.GetFiles("*.*"))
            {

                // Only the five drawing extensions are considered, compared in lower case, so
                // "PLAN.VDML" matches.
                if (sd.ToString().ToLower().EndsWith(".vdml") ||
                    sd.ToString().ToLower().EndsWith(".vdf") ||
                    sd.ToString().ToLower().EndsWith(".vdw") ||
                    sd.ToString().ToLower().EndsWith(".vdfx") ||
                    sd.ToString().ToLower().EndsWith(".vdcx"))
                {
                    // The row is matched by the GetUNCPath form of the file's full path,
                    // lower-cased on both sides. The stored DrawingPath must therefore be in that
                    // same form, in any letter case.
                    string fileNameTocheck = Pathing.GetUNCPath(sd.FullName);

                    DrawingsCollection dc = new DrawingsCollection();
                    dc.es.Connection.Name = workspace.CurrentProjectConnection.Name;
                    DrawingsQuery q = new DrawingsQuery();
                    q.Where(q.DrawingPath.ToLower() == fileNameTocheck.ToLower());
                    // A file with no Drawings row gets no node at all. This is why RefreshNodes
                    // and OpenProject run ScanforAndAddDrawings before building nodes.
                    if (dc.Load(q))
                    {
                        // Several rows can match; after ordering by DrawingPath, the first one is
                        // used.
                        Drawings d = dc.OrderBy(x => x.DrawingPath).ToList()[0];
                        // Image 35 marks a checked-out drawing and 34 one that is not checked out.
                        // The six values fill the columns in order: name, checked out by, checked
                        // out, short name, revision and path.
                        if (d.CheckedOut != null)
                        {
                            if (d.CheckedOut.Value==true && d.CheckedOut!=null)
                            {
                                nd = tlvProjects.AppendNode(new object[] { d.DrawingName,d.CheckedOutBy, d.CheckedOut, d.DrawingShort, d.CurrentRevision, d.DrawingPath }, ParentNode.Id, 35, 35, -1);
                            }
                            else
                            {
                                nd = tlvProjects.AppendNode(new object[] { d.DrawingName, d.CheckedOutBy, d.CheckedOut, d.DrawingShort, d.CurrentRevision, d.DrawingPath }, ParentNode.Id, 34, 34, -1);
                            }                               
                        }
                        else
                        {
                            // A null check-out flag is shown as not checked out and written back
                            // as false, and the collection is saved, so the Args built below never
                            // read a null Value.
                            nd = tlvProjects.AppendNode(new object[] { d.DrawingName, d.CheckedOutBy, d.CheckedOut, d.DrawingShort, d.CurrentRevision, d.DrawingPath }, ParentNode.Id, 34, 34, -1);
                            d.CheckedOut = false;
                            dc.Save();
                        }
                      
                        // Other handlers rely on this shape. Args[1] is the drawing path and
                        // Args[2] the checked-out flag. ExtraInfo is the Drawings row. MethodName
                        // "OpenDrawing" is what allows inline rename.
                        CommandInfo ci = new CommandInfo();
                        ci.MethodName = "OpenDrawing";
                        ci.CommandLongName = Translation.xlate.TR("Open Drawing");
                        ci.Args = new object[] { workspace, d.DrawingPath, d.CheckedOut.Value };
                        ci.ExtraInfo = d;
                        nd.Tag = ci;
                    }



                }


            }

        }

        /// <summary>
        /// Enumerates and creates paths and nodes.
        /// </summary>
        /// <param name="SearchPath"></param>
        /// <param name="ParentNode"></param>
        /// <param name="ConnectionElement"></param>
        private void EnumerateDirectoriesCommon(string SearchPath, TreeListNode ParentNode, ProjectLocatorConnectionElement ConnectionElement)
        {
            // Lists a related project's folders and drawings against that project's own
            // connection; a null connection element lists nothing. Unlike EnumerateDirectories,
            // every file is looked up with no extension filter, and the path is compared exactly
            // as stored, with no case folding or UNC conversion.
            if (ConnectionElement == null) return;
            //get path from file.
            DirectoryInfo Di = new DirectoryInfo(SearchPath);

            //Directories
            TreeListNode nd;
            foreach (DirectoryInfo subDir in Di.GetDirectories())
            {
                if (subDir.ToString().ToLower() != "obsolete")
                {
                    nd = tlvProjects.AppendNode(new object[] { subDir.ToString() }, ParentNode.Id, 0, 1, -1);
                    nd.Tag = new DrawingFolderInfo(subDir.FullName);
                    EnumerateDirectoriesCommon(subDir.FullName, nd, ConnectionElement);
                }

            }



            //write nodes.

            foreach (FileInfo sd in Di.GetFiles("*.*"))
            {
                DrawingsCollection dc = new DrawingsCollection();
                // The query runs on the related project's database, so only rows registered in
                // that project produce nodes.
                dc.es.Connection.Name = ConnectionElement.ConnectionElement.Name;
                DrawingsQuery q = new DrawingsQuery();
                q.Where(q.DrawingPath == sd.FullName);
                if (dc.Load(q))
                {
                    Drawings d = dc[0];
                    // Every related drawing gets image 35 and blank check-out columns, whatever
                    // its stored check-out state.
                    nd = tlvProjects.AppendNode(new object[] { d.DrawingName, "", "", d.DrawingShort, d.CurrentRevision, d.DrawingPath }, ParentNode.Id, 35, 35, -1);
                    CommandInfo ci = new CommandInfo();
                    // The method name OpenDrawingCommon keeps these nodes out of inline rename and
                    // out of the single-drawing check-in item, both of which require OpenDrawing.
                    // The checked-out flag passed is always true.
                    ci.MethodName = "OpenDrawingCommon";
                    ci.Args = new object[] { workspace, d.DrawingPath, true };
                    ci.ExtraInfo = d;
                    nd.Tag = ci;

                }
            }




        }

        /// <summary>
        /// Mirrors the support folder. Subfolders become untagged nodes, so they have no
        /// double-click action and no folder menu items. Only *.wml files are listed, each as an
        /// OpenWiringPlan command taking the workspace and the file's full path, and no folder is
        /// skipped.
        /// </summary>
        private void EnumerateDirectoriesSupport(string SearchPath, TreeListNode ParentNode)
        {
            //get path from file.
            DirectoryInfo Di = new DirectoryInfo(SearchPath);

            //Directories
            TreeListNode nd;
            foreach (DirectoryInfo subDir in Di.GetDirectories())
            {
                nd = tlvProjects.AppendNode(new object[] { subDir.ToString() }, ParentNode.Id, 0, 1, -1);
                EnumerateDirectoriesSupport(subDir.FullName, nd);
            }

            //now wiring plans.

            foreach (FileInfo sd in Di.GetFiles("*.wml"))
            {
                // DoEvents for each file keeps the window responsive during long listings, because
                // every caller here runs this on the UI thread.
                Application.DoEvents();
                nd = tlvProjects.AppendNode(new object[] { sd.Name }, ParentNode.Id, 28, 28, -1);
                CommandInfo ci = new CommandInfo("OpenWiringPlan", "", new object[] { workspace, sd.FullName });
                nd.Tag = ci;

            }
        }



        #endregion

        /// <summary>
        /// Wired to the column customization menu item. It opens the tree's column customization
        /// form, through which the columns hidden by InitControl can be shown again.
        /// </summary>
        private void tlvProjects_Resize(object sender, EventArgs e)
        {
            this.tlvProjects.ColumnsCustomization();

        }

        #region Toolstrip Methods

        /// <summary>
        /// Hands the project folder path to the shell through Process.Start so the folder opens
        /// there; nothing happens without an open project.
        /// </summary>
        private void btnOpenProjectFolder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (workspace.CurrentProjectLocation == null)
            {
                return;
            }
            System.Diagnostics.Process.Start(workspace.CurrentProjectLocation.ProjectPath);

        }

        /// <summary>
        /// Opens the project information grid as an MDI child of the main form; this needs an open
        /// project.
        /// </summary>
        private void btnProjectProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (workspace.CurrentProjectLocation == null)
            {
                return;
            }
            frmProjectInfoGrid frm = new frmProjectInfoGrid(workspace);
            frm.MdiParent = workspace.MainForm;
            frm.Show();

        }

        /// <summary>
        /// Bound to the Refresh toolbar button. It rebuilds synchronously on the UI thread and
        /// passes false, so the BYPASS user setting that the background path honours does not apply
        /// here.
        /// </summary>
        private void toolStripButton8_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshNodes(false);

        }

        #endregion

        #region Refreshing Nodes
        /// <summary>
        /// Starts the background refresh of the project nodes.
        /// </summary>
        public void RefreshNodes()
        {
            // A request made while a refresh is still running is dropped, not queued.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }


        }

        /// <summary>
        /// regenerates the Project Explorer nodes
        /// </summary>
        /// <param name="bypass"></param>
        public void RefreshNodes(bool bypass)
        {
            //we run this on a  a timer tick event, so we need this
            if (bypass) return;
            #region No Current Project
            // Without a project, only the Drawings subtree is emptied and both events are raised;
            // the Support subtree keeps its children.
            if (workspace.CurrentProjectLocation == null)
            {
                DrawingsNode.Nodes.Clear();
                if (ProjectNodesCleared != null)
                {
                    ProjectNodesCleared(this, new QueryProjectExplorerNodes(DrawingsNode, workspace));
                }
                if (QueryProjectExplorerNodes != null)
                {
                    QueryProjectExplorerNodes(this, new QueryProjectExplorerNodes(ProjectNode, workspace));
                }
                return;
            }
            #endregion

            #region Up  update project/drawings enumeration

            //scan from plf path
            ProjectFileOperations.ScanforAndAddDrawings
                               (Path.Combine(workspace.CurrentProjectLocation.ProjectPath, @"Drawings"), workspace);
            //clean up non-existent files.
            ProjectFileOperations.RemoveMissingDrawings(workspace);

            // The database is synced with the disk before any node is built, because
            // EnumerateDirectories shows only files that have a Drawings row. The old nodes are
            // cleared only after the scan finishes.
            DrawingsNode.Nodes.Clear();
            SupportNode.Nodes.Clear();
            if (ProjectNodesCleared != null)
            {
                ProjectNodesCleared(this, new QueryProjectExplorerNodes(DrawingsNode, workspace));
            }
            {
                // Support is rebuilt from scratch: two fixed command nodes first, then the
                // contents of the support folder.
                RegisterChildNode(Translation.xlate.TR("Manage Equipment"), "manageequipmentlist", 
                    SupportNode, 33, 33);              
                RegisterChildNode(Translation.xlate.TR("Heat Numbers"), "itemslist", 
                    SupportNode, 33, 33);
            }

            string wPath = Paths.GetSupportPath(StringTable.StringLookup.XZMojP307J9(446708));
            EnumerateDirectoriesSupport(wPath, SupportNode);

            // The project node goes under DrawingsNode. The Information node it returns becomes
            // the parent of the project's folders and drawings.
            ProjectInfoNode = EnumerateNodesByPlf(workspace.CurrentProjectLocation, DrawingsNode);


            EnumerateDirectories(workspace.CurrentProjectLocation.ProjectPath, ProjectInfoNode);



            ///related nodes
            DrawingsCollection dc = new DrawingsCollection();
            dc.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            dc.LoadAll();


            #region Related Projects

            TreeListNode relatedProjectsNode = null;
            // A Related Projects node is always added, even when it stays empty. Its children are
            // filled only when the RelatedProjects table has at least one row, and then one
            // subtree is built for each entry in workspace.RelatedProjectsConnections.
            relatedProjectsNode = tlvProjects.AppendNode(new object[] { Translation.xlate.TR("Related Projects") }, DrawingsNode);
            RelatedProjectsCollection rc = new RelatedProjectsCollection();
            rc.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            rc.LoadAll();
            if (rc.Count > 0)
            {

                foreach (ProjectLocatorConnectionElement ple in workspace.RelatedProjectsConnections)
                {
                    // ProjectInfoNode is overwritten for each related project, so after the loop
                    // it holds the last related project's node.
                    ProjectInfoNode = EnumerateNodesByConnectionElement(ple, relatedProjectsNode);
                    EnumerateDirectoriesCommon(ple.Plf.ProjectPath, ProjectInfoNode, ple);
                }
            }

            #endregion

            // Subscribers receive ProjectNode only after every built-in node exists;
            // DataAccess.EmitNeedsRefresh is called after that.
            if (QueryProjectExplorerNodes != null)
            {
                QueryProjectExplorerNodes(this, new QueryProjectExplorerNodes(ProjectNode, workspace));
            }
            DrawingsNode.ExpandAll();
            workspace.DataAccess.EmitNeedsRefresh();
            #endregion
        }

        /// <summary>
        /// Wired to the control's Load event. It expands the whole tree and turns editing on, and
        /// the first focus change turns editing off again through tlvProjects_AfterFocusNode.
        /// </summary>
        private void OpenCommonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string commonFilesPath = Paths.GetSupportPath("Common Files");
            try
            {

                tlvProjects.ExpandAll();
            }
            catch (Exception)
            {}
            tlvProjects.OptionsBehavior.Editable = true;

        }

        /// <summary>
        /// Builds the project subtrees after a project is opened. The argument is only tested for
        /// null; folders and connections come from workspace.CurrentProjectLocation and
        /// CurrentProjectConnection, which must already be set. Unlike RefreshNodes, it leaves the
        /// Support subtree untouched, and it then records the project in the recent list and shows
        /// it in the combo box.
        /// </summary>
        public void OpenProject(string Path)
        {
            // Drawings is emptied before the null test, so a null argument leaves an empty
            // Drawings subtree behind the message.
            DrawingsNode.Nodes.Clear();
            if (Path == null)
            {
                XtraMessageBox.Show( this,Translation.xlate.TR("There is no Open Project to Use. Open Project before using the Project Explorer"));
                return;
            }
            ProjectFileOperations.ScanforAndAddDrawings
                               (System.IO.Path.Combine(workspace.CurrentProjectLocation.ProjectPath, @"Drawings"), workspace);
            //clean up non-existent files.
            ProjectFileOperations.RemoveMissingDrawings(workspace);
            ProjectInfoNode = EnumerateNodesByPlf(workspace.CurrentProjectLocation, DrawingsNode);
            EnumerateDirectories(workspace.CurrentProjectLocation.ProjectPath, ProjectInfoNode);
            // CloseProject hides ProjectInfoNode, so the node built here is made visible.
            if (ProjectInfoNode != null)
            {
                ProjectInfoNode.Visible = true;
            }
            DrawingsNode.ExpandAll();
            TreeListNode relatedProjectsNode = null;
            relatedProjectsNode = tlvProjects.AppendNode(new object[] { Translation.xlate.TR("Related Projects") }, DrawingsNode);
            RelatedProjectsCollection rc = new RelatedProjectsCollection();
            rc.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            rc.LoadAll();
            if (rc.Count > 0)
            {

                foreach (ProjectLocatorConnectionElement ple in workspace.RelatedProjectsConnections)
                {
                    ProjectInfoNode = EnumerateNodesByConnectionElement(ple, relatedProjectsNode);
                    EnumerateDirectoriesCommon(ple.Plf.ProjectPath, ProjectInfoNode, ple);
                }
            }

            if (QueryProjectExplorerNodes != null)
            {
                QueryProjectExplorerNodes(this, new QueryProjectExplorerNodes(ProjectNode, workspace));
            }

            if (workspace.CurrentProjectLocation != null)
            {
                workspace.Settings.AddMRUFileName(workspace.CurrentProjectLocation.FullName);
            }
            UpdateMRU();
            // Setting EditValue raises SelectedValueChanged. Its handler returns early because the
            // value equals CurrentProjectLocation.FullName, so the project is not opened a second
            // time.
            imcboCurrProj.EditValue = workspace.CurrentProjectLocation.FullName;
            workspace.MainForm.TheCommandLine.AppendHistory(String.Format(Translation.xlate.TR("Project {0} was opened] "),
                                                workspace.CurrentProjectLocation.ProjectName));
            

        }

        /// <summary>
        /// Tears down the project view and returns true on every path that completes. With
        /// showWarnings set and MDI children open, the user is told and every child whose Name does
        /// not start with vectordraw, in any case, is closed. That step is skipped when the
        /// start-up form is the only child and no project is active.
        /// </summary>
        public bool CloseProject(bool showWarnings)
        {
            bool HaveSplash = false;
            // Detects whether the start-up form is among the MDI children.
            foreach (Form frm1 in workspace.MainForm.MdiChildren)
            {
                if (frm1 is frmStartUp)
                {
                    HaveSplash = true;
                }
            }
            if (!(showWarnings == true && workspace.MainForm.MdiChildren.Length == 1 && HaveSplash==true
                && !Commands.IsActiveProject(workspace, false)))
            {


                if (showWarnings == true && workspace.MainForm.MdiChildren.Length>0)
                {
                    XtraMessageBox.Show( this,Translation.xlate.TR("Closing Project: Closing all open drawings."));
                    foreach (Form frm in workspace.MainForm.MdiChildren)
                    {
                        if (!frm.Name.ToLower().StartsWith("vectordraw"))
                        {
                            frm.Close();
                        }
                    }
                }



            }

            // Listeners are notified with CurrentProjectLocation and null before the tree is
            // emptied.
            workspace.OnProjectClosed(
                       new WCProjectChangingEventArgs(workspace.CurrentProjectLocation, null));
            TheProjectFile = null;
            // The whole tree, roots included, is cleared and rebuilt, so ProjectNode, ToolsNode,
            // DrawingsNode and SupportNode refer to fresh nodes afterwards.
            tlvProjects.Nodes.Clear();
            if (ProjectNodesCleared != null)
            {
                ProjectNodesCleared(this, new QueryProjectExplorerNodes(null, workspace));
            }
            CreateRootNodes(null);

            tlvProjects.ExpandAll();
            if (ProjectInfoNode != null)
            {
                ProjectInfoNode.Visible = false;
            }
            return true;

        }

        #endregion


        #region Create Project Explorer Nodes


        /// <summary>
        /// Builds the current project's node under ParentNo with an Information child and a
        /// database child, and returns the Information node. The content depends on the CheckedOut
        /// flag of the first ProjectInfo row. A checked-out project gets a "Project: name" caption
        /// and a database command; one that is not checked out gets its plain name and the
        /// maintenance commands.
        /// </summary>
        private TreeListNode EnumerateNodesByPlf(ProjectLocatorFile pLoc, TreeListNode ParentNo)
        {
            bool CheckedOut = false;
            ProjectInfoCollection mColl = new ProjectInfoCollection();
            mColl.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            mColl.LoadAll();
            // With no ProjectInfo row, the project counts as not checked out.
            if (mColl.Count > 0)
            {
                CheckedOut = (bool)mColl[0].CheckedOut;
            }
            TreeListNode projectNode = null;
            TreeListNode projectInfoNode = null;
            TreeListNode dirNode = null;
            if (CheckedOut)
            {
                // The cell values fill only the name and path columns; the four middle columns
                // stay null.
                projectNode = tlvProjects.AppendNode(new object[] { String.Format("Project: {0}",
                    pLoc.ProjectName), null, null, null, null, pLoc.ProjectPath }, ParentNo);

                projectInfoNode = RegisterChildNode(Translation.xlate.TR("Information"), "projectproperties", projectNode, 0, 0);



                if (pLoc.UseFileBasedDatabase)
                {
                    dirNode = RegisterChildNode(Translation.xlate.TR("Project Database (.vdb)"), "projectExplorerProjectDataBase", projectNode, 0, 0);
                }
                else
                {
                    dirNode = RegisterChildNode(Translation.xlate.TR("Project Database (SQL Server)"), "projectExplorerProjectDataBase", projectNode, 0, 0);
                }


            }
            else
            {
                projectNode = tlvProjects.AppendNode(new object[] { pLoc.ProjectName, null, null, null, null, pLoc.ProjectPath }, ParentNo);

                projectInfoNode = RegisterChildNode(Translation.xlate.TR("Information"), "projectproperties", projectNode, 0, 0);
                if (pLoc.UseFileBasedDatabase)
                {
                    dirNode = RegisterChildNode(Translation.xlate.TR("Project Database (.vdb)"), "", projectNode, 0, 0);
                }
                else
                {
                    dirNode = RegisterChildNode(Translation.xlate.TR("Project Database (SQL Server)"), "", projectNode, 0, 0);
                }
            }
            // Equipment and Heat Numbers are added in both cases; every other child below is added
            // only when the project is not checked out.
            RegisterChildNode(Translation.xlate.TR("Equipment"), "manageequipmentlist", dirNode, 26, 26);
            if (!CheckedOut)
            {
                RegisterChildNode(Translation.xlate.TR("Clean project database"), "projectexplorerdatabasecleanup", dirNode, 27, 27);
            }
            RegisterChildNode(Translation.xlate.TR("Heat Numbers"), "itemslist", dirNode, 26, 26);
            if (!CheckedOut)
            {
                RegisterChildNode(Translation.xlate.TR("Run diagnostics"), "RunDiagnostics", dirNode, 27, 27);
            }
            if (!CheckedOut)
            {
                RegisterChildNode(Translation.xlate.TR("Compact and repair"), "compactandrepair", dirNode, 26, 26);
                RegisterChildNode(Translation.xlate.TR("Delete all header and labels"), "DeleteShortsAndWiregroups", dirNode, 26, 26);
                RegisterChildNode(Translation.xlate.TR("Restore Secs and Slots order"), "RestoreSecsAndSlotsOrder", dirNode, 26, 26);
                RegisterChildNode(Translation.xlate.TR("Restore Missing Group Headers"), "RestoreMissingGroupHeaders", dirNode, 26, 26);
                RegisterChildNode(Translation.xlate.TR("Delete all unused equipment"), "DeleteUnused", dirNode, 26, 26);
                RegisterChildNode(Translation.xlate.TR("Delete all hidden equipment"), "DeleteHidden", dirNode, 26, 26);

                // Wire & Cable and Devices go under the Information node rather than the database
                // node, and both have empty command names.
                RegisterChildNode(Translation.xlate.TR("Wire & Cable"), "", projectInfoNode, 36, 36);
                RegisterChildNode(Translation.xlate.TR("Devices"), "", projectInfoNode, 37, 37);
            }
            return projectInfoNode;
        }

        /// <summary>
        /// Builds one related project's node under ParentNode, containing an equipment group with
        /// Equipment and Heat Numbers children. The project node is returned, and it then receives
        /// the related project's folder listing.
        /// </summary>
        private TreeListNode EnumerateNodesByConnectionElement(ProjectLocatorConnectionElement ConnectionElement, TreeListNode ParentNode)
        {
            TreeListNode projectNode = null;
            TreeListNode equipmentNode = null, itemNode = null;
            CommandInfo ci;
            projectNode = tlvProjects.AppendNode(new object[] { ConnectionElement.Plf.ProjectName, null, null, null, null, ConnectionElement.Plf.ProjectPath }, ParentNode);
            equipmentNode = RegisterChildNode(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(448572)),
                StringTable.StringLookup.XZMojP307J9(448634), projectNode, 0, 0);
            // RegisterChildNode first resolves a command by name. The tag is then replaced by a
            // CommandInfo carrying the workspace and this connection element, so a double-click
            // routes with both as arguments.
            itemNode = RegisterChildNode(Translation.xlate.TR("Equipment"), StringTable.StringLookup.XZMojP307J9(448690), equipmentNode, 38, 38);
            ci = new CommandInfo();
            ci.MethodName = "appendequipmenttoproject";
            ci.Args = new object[] { workspace, ConnectionElement };
            itemNode.Tag = ci;
            itemNode = RegisterChildNode(Translation.xlate.TR("Heat Numbers"), StringTable.StringLookup.XZMojP307J9(448786), equipmentNode, 38, 38);
            ci = new CommandInfo();
            ci.MethodName = "appendheatnumberstoproject";
            ci.Args = new object[] { workspace, ConnectionElement };
            itemNode.Tag = ci;
            return projectNode;
        }

        #endregion

        #region Editing and Drag and Drop

        /// <summary>
        /// Applies an inline rename to disk and the database. For a drawing node it moves the file,
        /// saves the new name and path, optionally re-references the file in all drawings and
        /// repoints cable sheets. For a folder node it renames the directory and resyncs the
        /// drawings under it. Nothing happens without a project connection.
        /// </summary>
        private void tlvProjects_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (workspace.CurrentProjectConnection == null) return;
            DrawingsCollection dc = new DrawingsCollection();
            dc.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            dc.LoadAll();
            if (e.Node.Tag is CommandInfo)
            {
                CommandInfo ci = (CommandInfo)e.Node.Tag;
                Drawings oldDrawing = (Drawings)ci.ExtraInfo;
                // The row is found by the path stored in the tag's Args[1]. If no row matches, the
                // old name is written back into column 0 and the edit ends.
                Drawings dwg = dc.GetFromFilePath(ci.Args[1].ToString());
                if (dwg == null)
                {
                    XtraMessageBox.Show(this, Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(448892)));
                    e.Node.SetValue(0, oldDrawing.DrawingName);
                    return;
                }
                string oldPath = ci.Args[1].ToString();
                string extension = Path.GetExtension(ci.Args[1].ToString());
                // The old extension is appended when missing: renaming "Plan1.vdml" to "Plan2"
                // gives "Plan2.vdml", while "Plan2.vdml" is kept as typed.
                if (!e.Value.ToString().EndsWith(extension))
                {
                    e.Value = e.Value.ToString() + extension;
                }
                // The new path is the old path with the old name replaced, so "C:\P\Plan1.vdml"
                // becomes "C:\P\Plan2.vdml".
                dwg.DrawingPath = oldDrawing.DrawingPath.Replace(oldDrawing.DrawingName, e.Value.ToString());
                dwg.DrawingName = e.Value.ToString();
                try
                {
                    // The file is moved before the row is saved. If the move throws, the message
                    // is shown and RejectChanges restores the row's name and path.
                    File.Move(oldPath, dwg.DrawingPath);
                    e.Node.SetValue(StringTable.StringLookup.XZMojP307J9(448972), dwg.DrawingPath);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                    e.Node.SetValue(0, oldPath);
                    dwg.RejectChanges();
                }
                // The row is saved in either case. Then the tag's Args and ExtraInfo are
                // refreshed, so later double-clicks and renames use the current path.
                dwg.GetCollection().Save();
                ci.Args[1] = dwg.DrawingPath;
                ci.ExtraInfo = dwg;
                e.Node.Tag = ci;
                string newFileName = Path.GetFileName(dwg.DrawingPath);
                // Re-referencing is optional and works on bare file names. Each non-empty line of
                // the text it returns goes to the command history, and its progress messages go to
                // the status bar until the bar is cleared below.
                if (DialogResult.Yes == XtraMessageBox.Show(this, Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(448998)),
                    Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(449106)), MessageBoxButtons.YesNo))
                {
                    Utilities util = new Utilities(workspace);
                    util.SBMessage += new WCGenericEventHandler(Utilities_SBMessage);
                    oldPath = Path.GetFileName(oldPath);
                    string result = util.ReReferencePointersInAllDrawings(oldPath, newFileName);
                    if (!string.IsNullOrEmpty(result))
                    {
                        string[] lines = result.Split('\n');
                        foreach (string line in lines)
                        {
                            if (!string.IsNullOrEmpty(line))
                            {
                                workspace.Commands.AppendHistory(line);
                            }
                        }
                    }
                }
                workspace.Commands.SetStatusBarText(null);

                // Cables whose Sheet equals the old file name, ignoring case, are pointed at the
                // new file name. The count is written to the history even when it is zero.
                CablesCollection cables = new CablesCollection();
                cables.es.Connection.Name = workspace.CurrentProjectConnection.Name;
                oldPath = Path.GetFileName(oldPath);
                int count = 0;
                if (!string.IsNullOrEmpty(oldPath))
                {
                    cables.Query.Where(cables.Query.Sheet.ToLower() == oldPath.ToLower());
                    if (cables.Query.Load())
                    {
                        foreach (Cables cable in cables)
                        {
                            cable.Sheet = newFileName;
                            count++;
                        }
                        cables.Save();
                    }
                }
                workspace.Commands.AppendHistory(string.Format(StringTable.StringLookup.XZMojP307J9(449122), count, oldPath, newFileName));
            }

            // A folder rename keeps the text before the last occurrence of the string-table
            // separator and appends the edited value. On success the tag is updated and the
            // drawings under the new path are rescanned so their rows follow the move. On failure,
            // the old name goes back into the cell.
            if (e.Node.Tag is DrawingFolderInfo)
            {
                DrawingFolderInfo folder = e.Node.Tag as DrawingFolderInfo;
                int idx = folder.Path.LastIndexOf(StringTable.StringLookup.XZMojP307J9(449214));
                string oldName = folder.Path.Substring(idx + 1);
                DirectoryInfo di = new DirectoryInfo(folder.Path);
                string newPath = Path.Combine(folder.Path.Substring(0, idx), e.Value.ToString());
                try
                {
                    di.MoveTo(newPath);
                    folder.Path = newPath;
                    e.Node.Tag = folder;
                    ProjectFileOperations.ScanforAndAddDrawings(folder.Path, workspace);
                    ProjectFileOperations.RemoveMissingDrawings(workspace);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                    e.Node.SetValue(0, oldName);
                }
                // Saves the collection loaded at the start of this handler.
                dc.Save();
            }
        }

        /// <summary>
        /// Forwards progress text from Utilities to the status bar while drawings are
        /// re-referenced.
        /// </summary>
        private void Utilities_SBMessage(object sender, WCGenericEventArgs e)
        {
            workspace.Commands.SetStatusBarText(e.Value);
        }

        private void tlvProjects_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Marks a null or empty entry in the inline editor as invalid, with error text from the
        /// string table.
        /// </summary>
        private void tlvProjects_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Valid = false;
                e.ErrorText = StringTable.StringLookup.XZMojP307J9(449220);
            }
        }

        private void tlvProjects_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
        }

        /// <summary>
        /// Returns the dragged tree node, or null when the drag data holds none.
        /// </summary>
        private TreeListNode GetDragNode(IDataObject data)
        {
            return data.GetData(typeof(TreeListNode)) as TreeListNode;
        }

        private void tlvProjects_DragEnter(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Moves a dragged drawing into the folder it is dropped on. Every failed check ends the
        /// drop with no effect. The dragged node must carry a CommandInfo whose ExtraInfo is a
        /// Drawings row, the drawing must not be open, and the node under the drop point must be a
        /// folder.
        /// </summary>
        private void tlvProjects_DragDrop(object sender, DragEventArgs e)
        {
            if (!(GetDragNode(e.Data).Tag is CommandInfo))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            TreeList tree = (TreeList)sender;
            if (tree == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            TreeListNode dragNode = GetDragNode(e.Data);
            if (dragNode == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            CommandInfo ci = dragNode.Tag as CommandInfo;
            if (ci == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            Drawings dwg = ci.ExtraInfo as Drawings;
            if (dwg == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            Utilities util = new Utilities(workspace);
            List<Drawings> openDrawings = util.GetOpenDrawingsList();
            foreach (Drawings open in openDrawings)
            {
                // Open drawings are matched by exact path. A match refuses the move and writes a
                // message to the command line history.
                if (open.DrawingPath == dwg.DrawingPath)
                {
                    e.Effect = DragDropEffects.None;
                    workspace.MainForm.CommandLine.AppendHistory(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(449264)));
                    return;
                }
            }
            // Drop coordinates arrive in screen coordinates and are converted to the tree's client
            // area before the hit test.
            TreeListHitInfo hitInfo = tlvProjects.CalcHitInfo(tlvProjects.PointToClient(new Point(e.X, e.Y)));
            TreeListNode targetNode = hitInfo.Node;
            if (targetNode == null || !(targetNode.Tag is DrawingFolderInfo))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            DrawingFolderInfo folder = targetNode.Tag as DrawingFolderInfo;
            if (folder == null) return;

            FileInfo fi = new FileInfo(dwg.DrawingPath);
            try
            {
                DrawingsCollection dc = new DrawingsCollection();
                dc.es.Connection.Name = workspace.CurrentProjectConnection.Name;
                dc.LoadAll();
                // The row is re-read by its GUID, so the change is saved to the row loaded here
                // rather than to the object held in the tag.
                Drawings stored = dc.FindByPrimaryKey(dwg.DrawingGUID.Value);
                if (stored == null)
                {
                    XtraMessageBox.Show(this, Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(449314)));
                    e.Effect = DragDropEffects.None;
                    return;
                }
                // The file keeps its name. Dropping "Plan1.vdml" on folder "C:\P\Sub" moves it to
                // "C:\P\Sub\Plan1.vdml", and that path is saved and shown in the path column.
                fi.MoveTo(Path.Combine(folder.Path, dwg.DrawingName));
                stored.DrawingPath = Path.Combine(folder.Path, dwg.DrawingName);
                stored.GetCollection().Save();
                dragNode.SetValue(StringTable.StringLookup.XZMojP307J9(449390), stored.DrawingPath);
                ((CommandInfo)dragNode.Tag).ExtraInfo = stored;
                tlvProjects.Refresh();
                workspace.DataAccess.EmitNeedsRefresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        #endregion

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
        }

        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tlvProjects.ExpandAll();
        }

        /// <summary>
        /// Creates a subfolder inside the focused folder node under a free name, adds its node,
        /// focuses it and opens the inline editor. The name the user then types is applied as a
        /// folder rename by tlvProjects_CellValueChanged.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            TreeListNode nd = tlvProjects.FocusedNode;
            if (nd.Tag is DrawingFolderInfo)
            {
                DrawingFolderInfo df = nd.Tag as DrawingFolderInfo;
                if (df == null) return;
                if (Directory.Exists(df.Path))
                {
                    try
                    {
                        string NewPath = GetNameForFolder(df.Path,
                                                                                                 Translation.xlate.TR("New Folder"));

                        DirectoryInfo di = Directory.CreateDirectory(Path.Combine(df.Path, NewPath));


                        TreeListNode nd1 = tlvProjects.AppendNode(new object[] { NewPath }, nd.Id, 0, 1, -1);
                        nd1.Tag = new DrawingFolderInfo(di.FullName.ToString());

                        tlvProjects.FocusedNode = nd1;
                        ShowProjectExplorerEditorToolStripMenuItem_Click(null, null);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        return;
                    }


                }

            }
        }

        /// <summary>
        /// Returns NameProposed or a numbered variant that does not exist yet under path. If "New
        /// Folder" is taken it tries "New Folder(0)", then "New Folder(1)", "New Folder(2)" and so
        /// on, replacing the number in place each time. The loop ends only when a free name is
        /// found.
        /// </summary>
        private string GetNameForFolder(string path, string NameProposed)
        {

            int count = 0;
            int last = count;

            while (true == true)
            {
                if (Directory.Exists(Path.Combine(path, NameProposed)))
                {
                    // The current count is searched for in the name, so the first collision
                    // appends "(0)" and each later one bumps the number by one.
                    if (NameProposed.Contains("(" + count.ToString() + ")"))
                    {
                        last = count;
                        count = count + 1;
                        NameProposed = NameProposed.Replace("(" + last.ToString() + ")", "(" + count.ToString() + ")");
                    }
                    else
                    {
                        NameProposed = NameProposed + "(" + count.ToString() + ")";
                    }

                    continue;
                }
                else
                {
                    break;
                }

            }

            return NameProposed;
        }

        /// <summary>
        /// Deletes the focused drawing after confirmation: the file first, then the row is marked
        /// deleted and saved and the node removed. Nodes that are not drawings are left alone, and
        /// any exception is shown with its full text.
        /// </summary>
        private void deleteFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeListNode nd = tlvProjects.FocusedNode;
            if (nd == null) return;
            if (nd.Tag is CommandInfo)
            {
                CommandInfo ci = (CommandInfo)nd.Tag;

                Drawings dr = ci.ExtraInfo as Drawings;
                if (dr == null) return;
                if (DialogResult.Yes == XtraMessageBox.Show( this,Translation.xlate.TR("Are you sure you want to delete drawing " +
                    dr.DrawingName + "?"), Translation.xlate.TR("Confirm Deletion"), MessageBoxButtons.YesNo))
                {
                    FileInfo fi = new FileInfo(dr.DrawingPath);
                    try
                    {
                        // If the file cannot be deleted, the row and node stay, because the
                        // exception skips every later step.
                        fi.Delete();
                        TreeListNode ndP = nd.ParentNode;
                        dr.MarkAsDeleted();


                        dr.GetCollection().Save();
                        ndP.Nodes.Remove(nd);
                        ProjectFileOperations.RemoveMissingDrawings(workspace);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }

            }
        }



        private void tlvProjects_ShowTreeListMenu(object sender, DevExpress.XtraTreeList.TreeListMenuEventArgs e)
        {

        }

        private void tlvProjects_FilterNode(object sender, FilterNodeEventArgs e)
        {

        }
        /// <summary>
        /// Starts with the toggled items disabled and enables them according to the focused node's
        /// tag; with no focused node the menu does not open at all. Nodes with other tags still get
        /// the menu, but only with the items this handler does not touch.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            openProjectToolStripMenuItem.Enabled = false;
            newFolderToolStripMenuItem.Enabled = false;
            deleteFolderToolStripMenuItem.Enabled = false;
            editFolderToolStripMenuItem.Enabled = false;
            renameToolStripMenuItem.Enabled = false;
            deleteToolStripMenuItem.Enabled = false;
            openWordDocumentToolStripMenuItem.Enabled = false;
            openExcelSpreadsheetToolStripMenuItem.Enabled = false;



            
            TreeListNode nd = tlvProjects.FocusedNode;
            if (nd == null)
            {
                e.Cancel = true;
                return;
            }
            if (nd.Tag is CommandInfo)
            {
                CommandInfo ci = (CommandInfo)nd.Tag;
                if (ci.ExtraInfo is Drawings)
                {
                    openProjectToolStripMenuItem.Enabled = true;
                    // Image 35 is used for checked-out drawings and for related-project drawings.
                    // Those nodes get no new folder or delete item; only checked-out current-project
                    // drawings get the single check-in item.
                    newFolderToolStripMenuItem.Enabled = !(nd.ImageIndex == 35);
                    deleteFolderToolStripMenuItem.Enabled =!(nd.ImageIndex == 35);
                    editFolderToolStripMenuItem.Enabled = true;
                    renameToolStripMenuItem.Enabled = true;
                    deleteToolStripMenuItem.Enabled = true;
                    openWordDocumentToolStripMenuItem.Enabled = nd.ImageIndex == 35 && ci.MethodName == "OpenDrawing";
                    openExcelSpreadsheetToolStripMenuItem.Enabled = true;
                    return;
                }
            }
            else
                if (nd.Tag is DrawingFolderInfo)
                {
                    // Folder nodes get open, new folder, delete and rename. The edit item, the
                    // plain delete item and the items handled by
                    // openWordDocumentToolStripMenuItem_Click and
                    // openExcelSpreadsheetToolStripMenuItem_Click stay disabled.
                    openProjectToolStripMenuItem.Enabled = true;
                    newFolderToolStripMenuItem.Enabled = true;
                    deleteFolderToolStripMenuItem.Enabled = true;
                    renameToolStripMenuItem.Enabled = true;
                }


        }


        /// <summary>
        /// Starts inline editing of the focused node, but only for OpenDrawing nodes and folder
        /// nodes. It is also the click handler of the new folder menu item and is called after a
        /// folder is created. Editing stays on until focus moves.
        /// </summary>
        private void ShowProjectExplorerEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeListNode nd = tlvProjects.FocusedNode;
            if (nd == null) return;
            if (nd.Tag is CommandInfo)
            {
                CommandInfo ci = (CommandInfo)nd.Tag;
                {
                    if (ci.MethodName == "OpenDrawing")
                    {
                        tlvProjects.OptionsBehavior.Editable = true;
                        tlvProjects.ShowEditor();
                        return;
                    }


                }
            }
            else
            if (nd.Tag is DrawingFolderInfo)
            {
                tlvProjects.OptionsBehavior.Editable = true;
                tlvProjects.ShowEditor();
            }
        }

        /// <summary>
        /// Turns editing off on every focus change. Inline edits therefore need a fresh call to
        /// ShowProjectExplorerEditorToolStripMenuItem_Click, apart from the state the Load handler
        /// sets.
        /// </summary>
        private void tlvProjects_AfterFocusNode(object sender, NodeEventArgs e)
        {
            var node = e.Node;
            tlvProjects.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Writes the main window title from a string-table format with the product version, the
        /// application mode and, when a project is open, its name. It then asks the main form to
        /// rebuild its recent-project list.
        /// </summary>
        public void UpdateMRU()
        {
            if (workspace.CurrentProjectLocation != null)
            {
                workspace.MainForm.Text = string.Format(StringTable.StringLookup.XZMojP307J9(449706), AldaVioVersionNumber.AldaVio7.ToString(),
                    workspace.AppMode.ToString(), workspace.CurrentProjectLocation.ProjectName);
            }
            else
            {
                workspace.MainForm.Text = string.Format(StringTable.StringLookup.XZMojP307J9(449778), AldaVioVersionNumber.AldaVio7.ToString(),
                    workspace.AppMode.ToString());
            }
            workspace.MainForm.UpdateMRU();
        }

        #region User Control Events

        /// <summary>
        /// fires off when a new combo item is selected, starts the project..
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCurrProj_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores changes made before the main form has loaded, empty values and a reselection
            // of the open project. The last guard also stops the EditValue set in OpenProject from
            // reopening the project.
            if (!mainForm.IsMainFormLoaded) return;
            if (imcboCurrProj.EditValue == null) return;
            if (string.IsNullOrEmpty(imcboCurrProj.EditValue.ToString())) return;
            if (workspace.CurrentProjectLocation != null)
            {
                if (imcboCurrProj.EditValue.ToString() == workspace.CurrentProjectLocation.FullName) return;
            }

            // The current project is closed with warnings before the new one is opened under a
            // wait cursor. The combo is cleared if closing reports false.
            if (CloseProject(true) == true)
            {

                using (new HourGlass())
                {
                    Commands.OpenProject(workspace, imcboCurrProj.EditValue.ToString());
                }

            }
            else
            {
                imcboCurrProj.EditValue = null;
            }

        }

        private void cboCurrProj_Validating(object sender, CancelEventArgs e)
        {

        }

        private void imcboCurrProj_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Delete button acts, and only after confirmation. The recent list is
            // cleared, the title is refreshed, and any open start-up form reloads its recent
            // projects.
            if (e.Button.Kind == ButtonPredefines.Delete &&
                DialogResult.Yes == XtraMessageBox.Show(this, Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(449894)),
                    Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(449950)), MessageBoxButtons.YesNo))
            {
                workspace.MainForm.ClearMRU();
                UpdateMRU();
                foreach (Form frm in workspace.MainForm.MdiChildren)
                {
                    if (frm is frmStartUp)
                    {
                        frmStartUp startUp = (frmStartUp)frm;
                        startUp.RefreshRecentProjects();
                    }
                }
            }
        }

        #endregion

        private void updateCommonRelatedViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the background refresh directly, without the IsBusy test that RefreshNodes()
            // makes.
            backgroundWorker1.RunWorkerAsync();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            workspace.Commands.CommandExecute(StringTable.StringLookup.XZMojP307J9(449852));
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            workspace.Commands.CommandExecute(StringTable.StringLookup.XZMojP307J9(449876));
        }

        /// <summary>
        /// Clears the check-out of the focused drawing after confirmation. The row is re-read by
        /// GUID and must be the only match before CheckedOut and CheckedOutBy are reset and saved,
        /// after which the tree refreshes in the background.
        /// </summary>
        private void openWordDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeListNode nd = this.tlvProjects.FocusedNode;
            if (nd == null) return;
            Drawings dra = null;
            if (!(nd.Tag is CommandInfo)) return;
            CommandInfo ci = (CommandInfo)nd.Tag;
            dra = (Drawings)ci.ExtraInfo;
            if (dra == null) return;
            // Comparing the nullable flag with false refuses only a stored false; a null flag
            // passes, as true does.
            if (dra.CheckedOut == false)
            {
                XtraMessageBox.Show(this, Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(449964)));
                return;
            }
            string message = string.Format(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(450020)), dra.DrawingName);
            if (DialogResult.No == XtraMessageBox.Show(this, message, Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(450190)), MessageBoxButtons.YesNo))
            {
                return;
            }
            DrawingsCollection dc = new DrawingsCollection();
            dc.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            dc.LoadAll();
            dc.Filter = dc.AsQueryable().Where(x => x.DrawingGUID == dra.DrawingGUID);
            if (dc.Count != 1)
            {
                XtraMessageBox.Show(StringTable.StringLookup.XZMojP307J9(450232));
                return;
            }
            dc[0].CheckedOut = false;
            dc[0].CheckedOutBy = string.Empty;
            dc.Save();
            workspace.DataAccess.EmitNeedsRefresh();
            RefreshNodes();
        }

        /// <summary>
        /// After confirmation, clears CheckedOut and CheckedOutBy on every drawing row of the
        /// current project in one save, then refreshes in the background.
        /// </summary>
        private void openExcelSpreadsheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string message = Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(450286));
            if (DialogResult.No == XtraMessageBox.Show(this, message, Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(450476)), MessageBoxButtons.YesNo))
            {
                return;
            }
            DrawingsCollection dc = new DrawingsCollection();
            dc.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            dc.LoadAll();
            foreach (Drawings d in dc)
            {
                d.CheckedOut = false;
                d.CheckedOutBy = string.Empty;
            }
            dc.Save();
            workspace.DataAccess.EmitNeedsRefresh();
            RefreshNodes();
        }

        /// <summary>
        /// Only shows a message built from the drawing's path; the rename itself happens through
        /// the inline editor and tlvProjects_CellValueChanged.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeListNode nd = this.tlvProjects.FocusedNode;
            if (nd == null) return;
            if (!(nd.Tag is CommandInfo)) return;
            Drawings dra = null;
            if (!(nd.Tag is CommandInfo)) return;
            CommandInfo ci = (CommandInfo)nd.Tag;
            dra = (Drawings)ci.ExtraInfo;
            if (dra == null) return;
            XtraMessageBox.Show(string.Format(Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(450522)), dra.DrawingPath));
        }

        private void imcboCurrProj_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects the first combo item whose value equals the open project's full path. Nothing
        /// changes when no item matches or no project is open.
        /// </summary>
        public void SetCurrentProjectText()
        {

            if (workspace.CurrentProjectLocation == null) return;
            for (int i = 0; i <= imcboCurrProj.Properties.Items.Count - 1; i++)
            {
                if (imcboCurrProj.Properties.Items[i].Value.ToString() == workspace.CurrentProjectLocation.FullName)
                {
                    imcboCurrProj.SelectedIndex = i;
                    return;
                }
            }

        }

        /// <summary>
        /// After a refresh with related projects, ProjectInfoNode is the last related project's
        /// node rather than the Information node, so that is the node collapsed.
        /// </summary>
        private void collapseSupportFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ProjectInfoNode != null)
            {
                ProjectInfoNode.Expanded = false;
            }
        }

        /// <summary>
        /// Wired to the combo's Spin event. Marking it handled stops spinning from changing the
        /// selected project and so from switching projects.
        /// </summary>
        private void sbtnRelated_StateChanged(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void spinEdit1_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {


        }

        /// <summary>
        /// Wired to the combo's MouseWheel event. Marking the wheel as handled keeps scrolling over
        /// the combo from switching projects.
        /// </summary>
        private void imcboCurrProj_MouseDown(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Click handler of the equipment library toolbar button.
        /// </summary>
        private void barLargeButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Commands.ShowEquipmentLibrary(workspace);
        }


        #region IGlobalDrawingSettingsChanged Members
        /// <summary>
        /// Part of IGlobalDrawingSettingsChanged; the title and recent list are the only things
        /// refreshed when settings change.
        /// </summary>
        public void SettingsChanged()
        {

            UpdateMRU();

        }

        /// <summary>
        /// Runs on a worker thread but does no tree work there. Invoke blocks until RefreshNodes
        /// has run on the UI thread with the BYPASS user setting as its argument, so a true setting
        /// makes a background refresh do nothing.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            this.UseWaitCursor = true;
            this.Invoke(new RefreshNodesDelegate(RefreshNodes), workspace.Settings.UserSettings.BYPASS);
            this.UseWaitCursor = false;

        }

        /// <summary>
        /// Typed delegate for Invoke; its bool signature selects the RefreshNodes(bool) overload.
        /// </summary>
        private delegate void RefreshNodesDelegate(bool b);


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup. The tree's columns are added as name, checked out by, checked out, short
        /// name, revision and path, which are the indexes used by InitControl and by the cell
        /// arrays passed to AppendNode. Editing starts off and node dragging is on, and that
        /// dragging feeds tlvProjects_DragDrop. Several wirings are not obvious from the handler
        /// names: Load runs OpenCommonToolStripMenuItem_Click, the new folder item runs
        /// ShowProjectExplorerEditorToolStripMenuItem_Click, Refresh runs toolStripButton8_Click,
        /// and the combo's MouseWheel runs imcboCurrProj_MouseDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucProjectExplorer));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.imcboCurrProj = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tlvProjects = new DevExpress.XtraTreeList.TreeList();
            this.colDrawingName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCheckedOutBy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCheckedOut = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDrawingShort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCurrentRevision = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colDrawingPath = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updateCommonRelatedViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.editFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editFolderDropDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseSupportFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.openWordDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openExcelSpreadsheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.columnsCustomizationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.newFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ilProjectExplorer = new System.Windows.Forms.ImageList(this.components);
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.btnOpenProjectFolder = new DevExpress.XtraBars.BarButtonItem();
            this.btnProjectProperties = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnEquipmentLibrary = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.originalOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imcboCurrProj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlvProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.imcboCurrProj);
            this.layoutControl1.Controls.Add(this.tlvProjects);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControl1.Location = new System.Drawing.Point(0, 26);
            this.layoutControl1.Name = StringTable.StringLookup.XZMojP307J9(450544);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(502, 308);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringTable.StringLookup.XZMojP307J9(450576);
            // 
            // imcboCurrProj
            // 
            this.imcboCurrProj.Location = new System.Drawing.Point(90, 8);
            this.imcboCurrProj.Name = StringTable.StringLookup.XZMojP307J9(450608);
            this.imcboCurrProj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.imcboCurrProj.Properties.CycleOnDblClick = false;
            this.imcboCurrProj.Properties.HotTrackItems = false;
            this.imcboCurrProj.Properties.SmallImages = this.imageList1;
            this.imcboCurrProj.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.imcboCurrProj_ButtonClick);
            this.imcboCurrProj.Properties.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinEdit1_Spin);
            this.imcboCurrProj.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.imcboCurrProj_MouseDown);
            this.imcboCurrProj.Size = new System.Drawing.Size(404, 21);
            this.imcboCurrProj.StyleController = this.layoutControl1;
            this.imcboCurrProj.TabIndex = 6;
            this.imcboCurrProj.SelectedIndexChanged += new System.EventHandler(this.imcboCurrProj_SelectedIndexChanged);
            this.imcboCurrProj.SelectedValueChanged += new System.EventHandler(this.cboCurrProj_SelectedValueChanged);
            this.imcboCurrProj.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sbtnRelated_StateChanged);
            this.imcboCurrProj.Validating += new System.ComponentModel.CancelEventHandler(this.cboCurrProj_Validating);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.StringLookup.XZMojP307J9(450638))));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            // 
            // tlvProjects
            // 
            this.tlvProjects.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colDrawingName,
            this.colCheckedOutBy,
            this.colCheckedOut,
            this.colDrawingShort,
            this.colCurrentRevision,
            this.colDrawingPath});
            this.tlvProjects.ContextMenuStrip = this.contextMenuStrip1;
            this.tlvProjects.Location = new System.Drawing.Point(8, 8);
            this.tlvProjects.Name = StringTable.StringLookup.XZMojP307J9(450686);
            this.tlvProjects.OptionsBehavior.DragNodes = true;
            this.tlvProjects.OptionsBehavior.Editable = false;
            this.tlvProjects.OptionsBehavior.ExpandNodeOnDrag = false;
            this.tlvProjects.OptionsBehavior.ImmediateEditor = false;
            this.tlvProjects.OptionsView.AutoWidth = false;
            this.tlvProjects.OptionsView.ShowHorzLines = false;
            this.tlvProjects.OptionsView.ShowIndicator = false;
            this.tlvProjects.OptionsView.ShowRoot = false;
            this.tlvProjects.OptionsView.ShowVertLines = false;
            this.tlvProjects.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1});
            this.tlvProjects.SelectImageList = this.ilProjectExplorer;
            this.tlvProjects.Size = new System.Drawing.Size(486, 292);
            this.tlvProjects.TabIndex = 5;
            this.tlvProjects.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tlvProjects_CustomNodeCellEdit);
            this.tlvProjects.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tlvProjects_AfterFocusNode);
            this.tlvProjects.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.tlvProjects_ValidatingEditor);
            this.tlvProjects.ShowTreeListMenu += new DevExpress.XtraTreeList.TreeListMenuEventHandler(this.tlvProjects_ShowTreeListMenu);
            this.tlvProjects.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlvProjects_CellValueChanging);
            this.tlvProjects.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlvProjects_CellValueChanged);
            this.tlvProjects.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.tlvProjects_FilterNode);
            this.tlvProjects.DragDrop += new System.Windows.Forms.DragEventHandler(this.tlvProjects_DragDrop);
            this.tlvProjects.DragEnter += new System.Windows.Forms.DragEventHandler(this.tlvProjects_DragEnter);
            // 
            // colDrawingName
            // 
            this.colDrawingName.Caption = StringTable.StringLookup.XZMojP307J9(450708);
            this.colDrawingName.FieldName = StringTable.StringLookup.XZMojP307J9(450720);
            this.colDrawingName.MinWidth = 27;
            this.colDrawingName.Name = StringTable.StringLookup.XZMojP307J9(450746);
            this.colDrawingName.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDrawingName.OptionsColumn.ShowInCustomizationForm = false;
            this.colDrawingName.Visible = true;
            this.colDrawingName.VisibleIndex = 0;
            this.colDrawingName.Width = 82;
            // 
            // colCheckedOutBy
            // 
            this.colCheckedOutBy.Caption = StringTable.StringLookup.XZMojP307J9(450758);
            this.colCheckedOutBy.FieldName = StringTable.StringLookup.XZMojP307J9(450790);
            this.colCheckedOutBy.Name = StringTable.StringLookup.XZMojP307J9(450818);
            this.colCheckedOutBy.Visible = true;
            this.colCheckedOutBy.VisibleIndex = 2;
            this.colCheckedOutBy.Width = 109;
            // 
            // colCheckedOut
            // 
            this.colCheckedOut.Caption = StringTable.StringLookup.XZMojP307J9(450846);
            this.colCheckedOut.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheckedOut.FieldName = StringTable.StringLookup.XZMojP307J9(450872);
            this.colCheckedOut.Name = StringTable.StringLookup.XZMojP307J9(450896);
            this.colCheckedOut.Visible = true;
            this.colCheckedOut.VisibleIndex = 1;
            this.colCheckedOut.Width = 74;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = StringTable.StringLookup.XZMojP307J9(450920);
            // 
            // colDrawingShort
            // 
            this.colDrawingShort.Caption = StringTable.StringLookup.XZMojP307J9(450972);
            this.colDrawingShort.FieldName = StringTable.StringLookup.XZMojP307J9(450998);
            this.colDrawingShort.Name = StringTable.StringLookup.XZMojP307J9(451038);
            this.colDrawingShort.Visible = true;
            this.colDrawingShort.VisibleIndex = 3;
            this.colDrawingShort.Width = 74;
            // 
            // colCurrentRevision
            // 
            this.colCurrentRevision.Caption = StringTable.StringLookup.XZMojP307J9(451064);
            this.colCurrentRevision.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colCurrentRevision.FieldName = StringTable.StringLookup.XZMojP307J9(451084);
            this.colCurrentRevision.Name = StringTable.StringLookup.XZMojP307J9(451118);
            this.colCurrentRevision.Visible = true;
            this.colCurrentRevision.VisibleIndex = 4;
            this.colCurrentRevision.Width = 74;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = StringTable.StringLookup.XZMojP307J9(451138);
            // 
            // colDrawingPath
            // 
            this.colDrawingPath.Caption = StringTable.StringLookup.XZMojP307J9(451180);
            this.colDrawingPath.FieldName = StringTable.StringLookup.XZMojP307J9(451192);
            this.colDrawingPath.Name = StringTable.StringLookup.XZMojP307J9(451218);
            this.colDrawingPath.OptionsColumn.AllowEdit = false;
            this.colDrawingPath.Visible = true;
            this.colDrawingPath.VisibleIndex = 5;
            this.colDrawingPath.Width = 74;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateCommonRelatedViewToolStripMenuItem,
            this.toolStripSeparator1,
            this.editFolderToolStripMenuItem,
            this.toolStripSeparator2,
            this.deleteToolStripMenuItem,
            this.collapseSupportFilesToolStripMenuItem,
            this.expandAllToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem5,
            this.openWordDocumentToolStripMenuItem,
            this.openExcelSpreadsheetToolStripMenuItem,
            this.toolStripSeparator4,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripSeparator5,
            this.renameToolStripMenuItem,
            this.toolStripSeparator6,
            this.toolStripMenuItem8,
            this.toolStripSeparator7,
            this.columnsCustomizationToolStripMenuItem,
            this.toolStripSeparator8,
            this.openProjectToolStripMenuItem,
            this.newFolderToolStripMenuItem,
            this.deleteFolderToolStripMenuItem});
            this.contextMenuStrip1.Name = StringTable.StringLookup.XZMojP307J9(451230);
            this.contextMenuStrip1.Size = new System.Drawing.Size(248, 404);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // updateCommonRelatedViewToolStripMenuItem
            // 
            this.updateCommonRelatedViewToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(451268);
            this.updateCommonRelatedViewToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.updateCommonRelatedViewToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(451320);
            this.updateCommonRelatedViewToolStripMenuItem.Click += new System.EventHandler(this.updateCommonRelatedViewToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.StringLookup.XZMojP307J9(451338);
            this.toolStripSeparator1.Size = new System.Drawing.Size(244, 6);
            // 
            // editFolderToolStripMenuItem
            // 
            this.editFolderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editFolderDropDownToolStripMenuItem});
            this.editFolderToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(451380);
            this.editFolderToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.editFolderToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(451430);
            this.editFolderToolStripMenuItem.Visible = false;
            // 
            // editFolderDropDownToolStripMenuItem
            // 
            this.editFolderDropDownToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(451446);
            this.editFolderDropDownToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.editFolderDropDownToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(451506);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = StringTable.StringLookup.XZMojP307J9(451532);
            this.toolStripSeparator2.Size = new System.Drawing.Size(244, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(451574);
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.deleteToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(451644);
            this.deleteToolStripMenuItem.Visible = false;
            // 
            // collapseSupportFilesToolStripMenuItem
            // 
            this.collapseSupportFilesToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(451684);
            this.collapseSupportFilesToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.collapseSupportFilesToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(451768);
            this.collapseSupportFilesToolStripMenuItem.Click += new System.EventHandler(this.collapseSupportFilesToolStripMenuItem_Click);
            // 
            // expandAllToolStripMenuItem
            // 
            this.expandAllToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(451824);
            this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.expandAllToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(451890);
            this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = StringTable.StringLookup.XZMojP307J9(451926);
            this.toolStripSeparator3.Size = new System.Drawing.Size(244, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = StringTable.StringLookup.XZMojP307J9(451968);
            this.toolStripMenuItem5.Size = new System.Drawing.Size(247, 22);
            this.toolStripMenuItem5.Text = StringTable.StringLookup.XZMojP307J9(452036);
            this.toolStripMenuItem5.Visible = false;
            // 
            // openWordDocumentToolStripMenuItem
            // 
            this.openWordDocumentToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(452074);
            this.openWordDocumentToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.openWordDocumentToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(452138);
            this.openWordDocumentToolStripMenuItem.Click += new System.EventHandler(this.openWordDocumentToolStripMenuItem_Click);
            // 
            // openExcelSpreadsheetToolStripMenuItem
            // 
            this.openExcelSpreadsheetToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(452174);
            this.openExcelSpreadsheetToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.openExcelSpreadsheetToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(452246);
            this.openExcelSpreadsheetToolStripMenuItem.Click += new System.EventHandler(this.openExcelSpreadsheetToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = StringTable.StringLookup.XZMojP307J9(452292);
            this.toolStripSeparator4.Size = new System.Drawing.Size(244, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = StringTable.StringLookup.XZMojP307J9(452334);
            this.toolStripMenuItem6.Size = new System.Drawing.Size(247, 22);
            this.toolStripMenuItem6.Text = StringTable.StringLookup.XZMojP307J9(452400);
            this.toolStripMenuItem6.Visible = false;
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = StringTable.StringLookup.XZMojP307J9(452436);
            this.toolStripMenuItem7.Size = new System.Drawing.Size(247, 22);
            this.toolStripMenuItem7.Text = StringTable.StringLookup.XZMojP307J9(452504);
            this.toolStripMenuItem7.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = StringTable.StringLookup.XZMojP307J9(452542);
            this.toolStripSeparator5.Size = new System.Drawing.Size(244, 6);
            this.toolStripSeparator5.Visible = false;
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(452584);
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.renameToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(452638);
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = StringTable.StringLookup.XZMojP307J9(452660);
            this.toolStripSeparator6.Size = new System.Drawing.Size(244, 6);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = StringTable.StringLookup.XZMojP307J9(452702);
            this.toolStripMenuItem8.Size = new System.Drawing.Size(247, 22);
            this.toolStripMenuItem8.Text = StringTable.StringLookup.XZMojP307J9(452776);
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = StringTable.StringLookup.XZMojP307J9(452818);
            this.toolStripSeparator7.Size = new System.Drawing.Size(244, 6);
            // 
            // columnsCustomizationToolStripMenuItem
            // 
            this.columnsCustomizationToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(452860);
            this.columnsCustomizationToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.columnsCustomizationToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(452946);
            this.columnsCustomizationToolStripMenuItem.Click += new System.EventHandler(this.tlvProjects_Resize);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = StringTable.StringLookup.XZMojP307J9(453016);
            this.toolStripSeparator8.Size = new System.Drawing.Size(244, 6);
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.openProjectToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(453058);
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.openProjectToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(453102);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = StringTable.StringLookup.XZMojP307J9(453112);
            this.toolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem2.Text = StringTable.StringLookup.XZMojP307J9(453168);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = StringTable.StringLookup.XZMojP307J9(453192);
            this.toolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem3.Text = StringTable.StringLookup.XZMojP307J9(453250);
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = StringTable.StringLookup.XZMojP307J9(453286);
            this.toolStripMenuItem4.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem4.Text = StringTable.StringLookup.XZMojP307J9(453342);
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // newFolderToolStripMenuItem
            // 
            this.newFolderToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(453366);
            this.newFolderToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.newFolderToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(453416);
            this.newFolderToolStripMenuItem.Click += new System.EventHandler(this.ShowProjectExplorerEditorToolStripMenuItem_Click);
            // 
            // deleteFolderToolStripMenuItem
            // 
            this.deleteFolderToolStripMenuItem.Name = StringTable.StringLookup.XZMojP307J9(453432);
            this.deleteFolderToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.deleteFolderToolStripMenuItem.Text = StringTable.StringLookup.XZMojP307J9(453482);
            this.deleteFolderToolStripMenuItem.Click += new System.EventHandler(this.deleteFolderToolStripMenuItem_Click);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = StringTable.StringLookup.XZMojP307J9(453498);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = StringTable.StringLookup.XZMojP307J9(453552);
            // 
            // ilProjectExplorer
            // 
            this.ilProjectExplorer.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.StringLookup.XZMojP307J9(453602))));
            this.ilProjectExplorer.TransparentColor = System.Drawing.Color.Transparent;
            this.ilProjectExplorer.Images.SetKeyName(0, StringTable.StringLookup.XZMojP307J9(453664));
            this.ilProjectExplorer.Images.SetKeyName(1, StringTable.StringLookup.XZMojP307J9(453688));
            this.ilProjectExplorer.Images.SetKeyName(2, StringTable.StringLookup.XZMojP307J9(453722));
            this.ilProjectExplorer.Images.SetKeyName(3, StringTable.StringLookup.XZMojP307J9(453788));
            this.ilProjectExplorer.Images.SetKeyName(4, StringTable.StringLookup.XZMojP307J9(453812));
            this.ilProjectExplorer.Images.SetKeyName(5, StringTable.StringLookup.XZMojP307J9(453844));
            this.ilProjectExplorer.Images.SetKeyName(6, StringTable.StringLookup.XZMojP307J9(453868));
            this.ilProjectExplorer.Images.SetKeyName(7, StringTable.StringLookup.XZMojP307J9(453892));
            this.ilProjectExplorer.Images.SetKeyName(8, StringTable.StringLookup.XZMojP307J9(453916));
            this.ilProjectExplorer.Images.SetKeyName(9, StringTable.StringLookup.XZMojP307J9(453938));
            this.ilProjectExplorer.Images.SetKeyName(10, StringTable.StringLookup.XZMojP307J9(453956));
            this.ilProjectExplorer.Images.SetKeyName(11, StringTable.StringLookup.XZMojP307J9(453978));
            this.ilProjectExplorer.Images.SetKeyName(12, StringTable.StringLookup.XZMojP307J9(454004));
            this.ilProjectExplorer.Images.SetKeyName(13, StringTable.StringLookup.XZMojP307J9(454046));
            this.ilProjectExplorer.Images.SetKeyName(14, StringTable.StringLookup.XZMojP307J9(454078));
            this.ilProjectExplorer.Images.SetKeyName(15, StringTable.StringLookup.XZMojP307J9(454110));
            this.ilProjectExplorer.Images.SetKeyName(16, StringTable.StringLookup.XZMojP307J9(454156));
            this.ilProjectExplorer.Images.SetKeyName(17, StringTable.StringLookup.XZMojP307J9(454182));
            this.ilProjectExplorer.Images.SetKeyName(18, StringTable.StringLookup.XZMojP307J9(454202));
            this.ilProjectExplorer.Images.SetKeyName(19, StringTable.StringLookup.XZMojP307J9(454224));
            this.ilProjectExplorer.Images.SetKeyName(20, StringTable.StringLookup.XZMojP307J9(454242));
            this.ilProjectExplorer.Images.SetKeyName(21, StringTable.StringLookup.XZMojP307J9(454274));
            this.ilProjectExplorer.Images.SetKeyName(22, StringTable.StringLookup.XZMojP307J9(454302));
            this.ilProjectExplorer.Images.SetKeyName(23, StringTable.StringLookup.XZMojP307J9(454332));
            this.ilProjectExplorer.Images.SetKeyName(24, StringTable.StringLookup.XZMojP307J9(454356));
            this.ilProjectExplorer.Images.SetKeyName(25, StringTable.StringLookup.XZMojP307J9(454376));
            this.ilProjectExplorer.Images.SetKeyName(26, StringTable.StringLookup.XZMojP307J9(454400));
            this.ilProjectExplorer.Images.SetKeyName(27, StringTable.StringLookup.XZMojP307J9(454422));
            this.ilProjectExplorer.Images.SetKeyName(28, StringTable.StringLookup.XZMojP307J9(454458));
            this.ilProjectExplorer.Images.SetKeyName(29, StringTable.StringLookup.XZMojP307J9(454482));
            this.ilProjectExplorer.Images.SetKeyName(30, StringTable.StringLookup.XZMojP307J9(454518));
            this.ilProjectExplorer.Images.SetKeyName(31, StringTable.StringLookup.XZMojP307J9(454566));
            this.ilProjectExplorer.Images.SetKeyName(32, StringTable.StringLookup.XZMojP307J9(454602));
            this.ilProjectExplorer.Images.SetKeyName(33, StringTable.StringLookup.XZMojP307J9(454640));
            this.ilProjectExplorer.Images.SetKeyName(34, StringTable.StringLookup.XZMojP307J9(454674));
            this.ilProjectExplorer.Images.SetKeyName(35, StringTable.StringLookup.XZMojP307J9(454692));
            this.ilProjectExplorer.Images.SetKeyName(36, StringTable.StringLookup.XZMojP307J9(454724));
            this.ilProjectExplorer.Images.SetKeyName(37, StringTable.StringLookup.XZMojP307J9(454750));
            this.ilProjectExplorer.Images.SetKeyName(38, StringTable.StringLookup.XZMojP307J9(454778));
            this.ilProjectExplorer.Images.SetKeyName(39, StringTable.StringLookup.XZMojP307J9(454818));
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.imcboCurrProj;
            this.layoutControlItem2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(454848);
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = StringTable.StringLookup.XZMojP307J9(454884);
            this.layoutControlItem2.Size = new System.Drawing.Size(490, 24);
            this.layoutControlItem2.Text = StringTable.StringLookup.XZMojP307J9(454924);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(78, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(454960);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = StringTable.StringLookup.XZMojP307J9(455002);
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(502, 308);
            this.layoutControlGroup1.Text = StringTable.StringLookup.XZMojP307J9(455014);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tlvProjects;
            this.layoutControlItem1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(455026);
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = StringTable.StringLookup.XZMojP307J9(455066);
            this.layoutControlItem1.Size = new System.Drawing.Size(490, 296);
            this.layoutControlItem1.Text = StringTable.StringLookup.XZMojP307J9(455106);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.ilProjectExplorer;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnRefresh,
            this.btnOpenProjectFolder,
            this.btnProjectProperties,
            this.barButtonItem5,
            this.barCheckItem1,
            this.btnEquipmentLibrary});
            this.barManager.MainMenu = this.mainBar;
            this.barManager.MaxItemId = 8;
            // 
            // mainBar
            // 
            this.mainBar.BarName = StringTable.StringLookup.XZMojP307J9(455146);
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barCheckItem1, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpenProjectFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProjectProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEquipmentLibrary)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.MultiLine = true;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = StringTable.StringLookup.XZMojP307J9(455158);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = StringTable.StringLookup.XZMojP307J9(455180);
            this.barCheckItem1.Id = 6;
            this.barCheckItem1.ImageIndex = 11;
            this.barCheckItem1.Name = StringTable.StringLookup.XZMojP307J9(455212);
            // 
            // btnOpenProjectFolder
            // 
            this.btnOpenProjectFolder.Caption = StringTable.StringLookup.XZMojP307J9(455238);
            this.btnOpenProjectFolder.Id = 2;
            this.btnOpenProjectFolder.ImageIndex = 4;
            this.btnOpenProjectFolder.Name = StringTable.StringLookup.XZMojP307J9(455266);
            toolTipTitleItem1.Text = StringTable.StringLookup.XZMojP307J9(455298);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = StringTable.StringLookup.XZMojP307J9(455340);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnOpenProjectFolder.SuperTip = superToolTip1;
            this.btnOpenProjectFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenProjectFolder_ItemClick);
            // 
            // btnProjectProperties
            // 
            this.btnProjectProperties.Caption = StringTable.StringLookup.XZMojP307J9(455390);
            this.btnProjectProperties.Id = 3;
            this.btnProjectProperties.ImageIndex = 13;
            this.btnProjectProperties.Name = StringTable.StringLookup.XZMojP307J9(455414);
            toolTipTitleItem2.Text = StringTable.StringLookup.XZMojP307J9(455432);
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = StringTable.StringLookup.XZMojP307J9(455472);
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnProjectProperties.SuperTip = superToolTip2;
            this.btnProjectProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProjectProperties_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = StringTable.StringLookup.XZMojP307J9(455550);
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageIndex = 12;
            this.btnRefresh.Name = StringTable.StringLookup.XZMojP307J9(455568);
            toolTipTitleItem3.Text = StringTable.StringLookup.XZMojP307J9(455590);
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = StringTable.StringLookup.XZMojP307J9(455626);
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnRefresh.SuperTip = superToolTip3;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolStripButton8_Click);
            // 
            // btnEquipmentLibrary
            // 
            this.btnEquipmentLibrary.Caption = StringTable.StringLookup.XZMojP307J9(455698);
            this.btnEquipmentLibrary.Glyph = AldaVio.Properties.Resources.Equipment;
            this.btnEquipmentLibrary.Id = 7;
            this.btnEquipmentLibrary.Name = StringTable.StringLookup.XZMojP307J9(455736);
            toolTipTitleItem4.Text = StringTable.StringLookup.XZMojP307J9(455770);
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = StringTable.StringLookup.XZMojP307J9(455808);
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnEquipmentLibrary.SuperTip = superToolTip4;
            this.btnEquipmentLibrary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem8_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = StringTable.StringLookup.XZMojP307J9(455880);
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.Name = StringTable.StringLookup.XZMojP307J9(455892);
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // originalOpenFileDialog
            // 
            this.originalOpenFileDialog.FileName = StringTable.StringLookup.XZMojP307J9(455924);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // ucProjectExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = StringTable.StringLookup.XZMojP307J9(455958);
            this.Size = new System.Drawing.Size(502, 334);
            this.Load += new System.EventHandler(this.OpenCommonToolStripMenuItem_Click);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imcboCurrProj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlvProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
