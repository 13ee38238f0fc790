/*
 * Runs a C# script editor window with three parts: a syntax-highlighting editor, a list of the
 * parser's syntax errors, and an output memo that shows compiler errors, exceptions and Trace
 * output. The file commands (new, open, save, save as, close) call SaveQuestion before they
 * discard any edits. The Open, DocName and Modified properties keep toolbar items and status
 * captions in step with the editor. Parser reparses and selection changes rebuild the error list
 * by walking the syntax tree, and a double-click on an error moves the caret to it. The run button
 * compiles the editor text with CS-Script and calls a static Prog.Main, passing the workspace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using csscript;
using QWhale.Editor;
using QWhale.Editor.Dialogs;
using QWhale.Syntax;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace AldaVio
{
    /// <summary>
    /// The window needs a Workspace at construction. InitializeComponent must run first, because
    /// every other member reads the designer-created controls.
    /// </summary>
    public class frmScripting : DevExpress.XtraEditors.XtraForm
    {
        #region Private variables
        /// <summary>
        /// Supplies the window icon and is passed twice when a script runs: once to pick the
        /// Prog.Main overload and once as its argument.
        /// </summary>
        Workspace m_Workspace;
        /// <summary>
        /// Starts as a copy of the editor's own settings. The options dialog edits it, and it is
        /// applied back to the editor only when the dialog returns OK.
        /// </summary>
        SyntaxSettings m_Settings;
        /// <summary>
        /// One dialog instance is created once and reused for every Options click.
        /// </summary>
        DlgSyntaxSettings dlg;
        /// <summary>
        /// Backing field for Open. It starts false, so the constructor's first InitOpen disables
        /// editing until tbFileNew_Click sets Open to true.
        /// </summary>
        bool m_Opened = false;
        bool m_Modified = false;
        /// <summary>
        /// Backing field for DocName. "NEW SCRIPT" marks a document with no file yet, and an empty
        /// string follows Close.
        /// </summary>
        string m_DocName;
        /// <summary>
        /// RefreshForm(true) stores the cursor here and RefreshForm(false) restores it. Calls must
        /// come in pairs and must not nest, or the wait cursor itself would be saved and later
        /// restored.
        /// </summary>
        Cursor m_CurCursor;
        bool m_ChangesWatcherEnabled;
        /// <summary>
        /// Created in the Load handler and removed from Trace.Listeners in FormClosing.
        /// </summary>
        MemoEditTraceListener m_MemoTraceListener;


        #endregion
        #region CTOR DTOR

        public frmScripting(Workspace ws)
        {
            InitializeComponent();            
            m_Workspace = ws;

            this.Text = "AldaVio Scripting";
            this.Icon = ws.ProgramIcon;



            // m_Opened is still false here, so the menus, the Edit and Format items and the editor
            // all start disabled.
            InitOpen();

            // Every selection change refreshes the cut/copy/clear buttons and rebuilds the error
            // list.
            syntaxEdit.SelectionChanged += new EventHandler(InitFormat);
            rtPadClear();

            tbPadSave.Enabled = false;

            // The setter acts only when the value changes. If the editor is already unmodified,
            // neither the caption nor the undo button is touched.
            this.Modified = false;

            // Reads the editor's current settings, adds the selection-mode and guideline flags,
            // and writes them back. The result becomes the starting point of the options dialog.
            m_Settings = new SyntaxSettings();
            m_Settings.LoadFromEdit(syntaxEdit);
            m_Settings.SelectionOptions |= SelectionOptions.SelectionMode | SelectionOptions.GuideLines;
            m_Settings.ApplyToEdit(syntaxEdit);

            syntaxEdit.Scrolling.ScrollBars = RichTextBoxScrollBars.ForcedBoth;
            // Clears only the AutoClipboardCopy flag and keeps the other scrolling options.
            syntaxEdit.Scrolling.Options &= ~ScrollingOptions.AutoClipboardCopy;
            syntaxEdit.Scrolling.Options |= ScrollingOptions.CaretBeyondEOF | ScrollingOptions.ScrollPastEOF |
                                   ScrollingOptions.AutoScrollHorizontal | ScrollingOptions.AutoScrollVertical;

            dlg = new DlgSyntaxSettings();

            // Modified was just set to false, so SaveQuestion returns true without prompting, and
            // the window opens a new document with the parser hooked up.
            tbFileNew_Click(tbPadNew, null);


            this.csParser.RegisterAllAssemblies();
            // Replaces the text that tbFileNew_Click just loaded, so this string is what the
            // window shows first.
            syntaxEdit.Text = StringLookup.StringTable.XZMojP307J9(891942);
            treeErrors.OptionsView.ShowHorzLines = true;
            treeErrors.OptionsView.ShowRoot = false;
            treeErrors.OptionsView.ShowVertLines = true;
            treeErrors.OptionsView.ShowIndicator = false;
            treeErrors.OptionsBehavior.AutoChangeParent = false;
            treeErrors.OptionsBehavior.Editable = false;
            treeErrors.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Solid;
            // No root and a level width of 0 make the error tree display as a flat list.
            treeErrors.TreeLevelWidth = 0;


            // Gives the read-only memo the same colours as its normal appearance.
            memoEdit1.Properties.AppearanceReadOnly.BackColor = memoEdit1.Properties.Appearance.BackColor;
            memoEdit1.Properties.AppearanceReadOnly.BackColor2 = memoEdit1.Properties.Appearance.BackColor2;
            memoEdit1.Properties.AppearanceReadOnly.BorderColor = memoEdit1.Properties.Appearance.BorderColor;
            memoEdit1.Properties.AppearanceReadOnly.ForeColor = memoEdit1.Properties.Appearance.ForeColor;
        }

        #endregion
        #region Private methods

        /// <summary>
        /// Combines the pressed style buttons into one flag set. For example, Bold and Underline
        /// pressed gives Bold | Underline, and no buttons pressed gives Regular.
        /// </summary>
        FontStyle GetEditFontStyle()
        {
            FontStyle fStyle = FontStyle.Regular;
            if (biEditBold.Down)
                fStyle |= FontStyle.Bold;
            if (biEditItalic.Down)
                fStyle |= FontStyle.Italic;
            if (biEditUnderline.Down)
                fStyle |= FontStyle.Underline;
            return fStyle;
        }

        #endregion
        #region Protected methods


        #region Events

        /// <summary>
        /// Runs once a second (timerPosInfo, interval 1000) and enables Save from the editor's own
        /// modified flag. This also covers edits that never pass through the Modified setter. The
        /// disposed check guards ticks that arrive while the window is being torn down.
        /// </summary>
        private void InitPosInfoTimerTick(object sender, EventArgs e)
        {
            if (syntaxEdit.IsDisposed)
                return;
            tbPadSave.Enabled = syntaxEdit.Modified;
        }

        private void timerPosInfo_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After any click on an Edit-category item, Undo is enabled only while the document counts
        /// as modified.
        /// </summary>
        private void barManager1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Category == barManager1.Categories["Edit"])
            {
                tbPadUndo.Enabled = Modified;
            }
        }

        #endregion
        #region File

        private void tbFont_Click(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// The status caption shows the name only while a document is open. Assigning the current
        /// value does nothing, so the caption is not refreshed.
        /// </summary>
        protected string DocName
        {
            get { return m_DocName; }
            set
            {
                if (value != m_DocName)
                {
                    m_DocName = value;
                    if (Open)
                        sbPadName.Caption = m_DocName;
                    else
                        sbPadName.Caption = "";
                }
            }
        }

        /// <summary>
        /// Changing the value re-runs InitOpen, which enables or disables every editing command
        /// together.
        /// </summary>
        protected bool Open
        {
            get { return m_Opened; }
            set
            {
                if (value != m_Opened)
                {
                    m_Opened = value;
                    InitOpen();
                }
            }
        }

        /// <summary>
        /// Reads and writes the editor's own flag, so there is no separate copy to drift out of
        /// step. Setting false also disables Undo; setting true does not enable it.
        /// </summary>
        protected bool Modified
        {
            get { return syntaxEdit.Modified; }
            set
            {
                if (value != syntaxEdit.Modified)
                {
                    syntaxEdit.Modified = value;
                    tbPadSave.Enabled = syntaxEdit.Modified;
                    if (syntaxEdit.Modified)
                        sbPadModifiedText.Caption = "Modified";
                    else
                    {
                        sbPadModifiedText.Caption = "Not modified";
                        tbPadUndo.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Edit and Format items are found by looking up their category by name and matching every
        /// bar item against it, so renaming a category changes which items follow Open.
        /// </summary>
        protected void InitOpen()
        {
            // The chained assignment gives all five items the same value as Open.
            tbAdvanced.Enabled = tbBasic.Enabled = biOpenEditorActiveScript.Enabled = biOpenEditorAsm.Enabled = sbPadCustom.Enabled = Open;
            BarManagerCategory category = barManager1.Categories["Edit"];
            foreach(BarItem l in barManager1.Items)
			    if( l.Category == category)
				    l.Enabled = Open;
            category = barManager1.Categories["Format"];
            foreach (BarItem l in barManager1.Items )
			    if(l.Category == category )
				    l.Enabled = Open;
            // Disabling the editor itself stops typing while no document is open.
            tbPadPrintPreview.Enabled = syntaxEdit.Enabled = Open;
        }

        protected void InitFormat()
        {

        }

        /// <summary>
        /// Cut, copy and clear follow b, while Select All follows only whether the editor can take
        /// a selection.
        /// </summary>
        protected void InitEdit(bool b)
        {
            tbPadCut.Enabled = b;
            tbPadCopy.Enabled =  b;
            tbPadClear.Enabled = b;
            tbPadSelectAll.Enabled = syntaxEdit.CanSelect;
        }

        private void InitFormat(object sender, EventArgs e)
        {
            InitFormat();
            // Passes true only for a non-empty selection; a bare caret counts as no selection.
            InitEdit(syntaxEdit.Selection.SelectionLength>0 );
            UpdateErrorList();
        }

        private void tbEditFontStyle_Click(object sender, ItemClickEventArgs e)
        {

        }

        private void tbEditToggle_Click(object sender, ItemClickEventArgs e)
        {

        }

        private void tbEditAlign_Click(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Prompts first. On Cancel, or when a requested save is not completed, the current text
        /// stays. Otherwise the editor loads new-script text under the name "NEW SCRIPT", which
        /// tbFileSave_Click sends to Save As.
        /// </summary>
        private void tbFileNew_Click(object sender, ItemClickEventArgs e)
        {
            if (SaveQuestion())
            {
                Open = true;
                DocName = "NEW SCRIPT";
                rtPadClear();
                syntaxEdit.Text = StringLookup.StringTable.XZMojP307J9(892618);
            }



            // Runs whether or not the prompt was accepted, so the error list follows the parser
            // from the first call on.
            var lexer = syntaxEdit.Lexer;
            if (lexer is ISyntaxParser)
            {
                ((ISyntaxParser)lexer).TextReparsed += Parser_TextReparsed;
            }
        }

        /// <summary>
        /// Clears the name and text before setting Open to false, so the status caption ends up
        /// empty either way.
        /// </summary>
        private void tbFileClose_Click(object sender, ItemClickEventArgs e)
        {
            if (SaveQuestion())
            {
                DocName = "";
                rtPadClear();
                Open = false;
            }
        }

        /// <summary>
        /// Runs the refresh under a wait cursor. InitFormat(null, null) updates the edit buttons
        /// and the error list for the text now in the editor.
        /// </summary>
        protected void rtPadClear()
        {
            RefreshForm(true);
            tbPadUndo.Enabled = false;
            syntaxEdit.Focus();
            InitFormat(null, null);
            RefreshForm(false);
        }

        /// <summary>
        /// true saves the current cursor, shows the wait cursor and repaints at once; false puts
        /// the saved cursor back.
        /// </summary>
        protected void RefreshForm(bool b)
        {
            if (b)
            {
                m_CurCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                this.Refresh();
            }
            else
            {
                Cursor.Current = m_CurCursor;
            }
        }

        /// <summary>
        /// Opens only after SaveQuestion allows it. The dialog starts in the Scripts folder under
        /// the application data directory and lists .cs files.
        /// </summary>
        private void tbFileOpen_Click(object sender, ItemClickEventArgs e)
        {
            if (SaveQuestion())
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.InitialDirectory = Path.Combine(AldaVio.CommonPaths.Paths.GetAppDataDir(), "Scripts");
                dialog.Filter = "Scripts|*.cs";
                dialog.Title = "AldaVio Script File";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Open is set before loading so the editor is enabled when the text arrives.
                    Open = true;
                    RefreshForm(true);
                    this.syntaxEdit.LoadFile( dialog.FileName);
                    DocName = dialog.FileName;
                    // Loading replaces the text, so the flag is cleared afterwards to mark the
                    // freshly loaded file as unchanged.
                    Modified = false;
                    RefreshForm(false);
                }
            }


            var lexer = syntaxEdit.Lexer;
            if (lexer is ISyntaxParser)
            {
                ((ISyntaxParser)lexer).TextReparsed += Parser_TextReparsed;
            }
        }

        /// <summary>
        /// Rebuilds the error list from the parser's new syntax tree after each reparse.
        /// </summary>
        void Parser_TextReparsed(object sender, EventArgs e)
        {
            UpdateErrorList();
        }

        private void tbFilePrintPreview_Click(object sender, ItemClickEventArgs e)
        {
            syntaxEdit.Printing.PrintPreviewDialog.Show();
        }

        private void SyntaxEdit1_TextChanged(object sender, EventArgs e)
        {
            Modified = true;
        }


        /// <summary>
        /// A document named "NEW SCRIPT" goes to Save As. A named, modified document is written in
        /// place, and a named, unmodified one is left alone.
        /// </summary>
        private void tbFileSave_Click(object sender, ItemClickEventArgs e)
        {
            if (DocName == "NEW SCRIPT")
            {
                tbFileSaveAs_Click(this, e);
            }
            else if (Modified)
            {
                RefreshForm( true);
                this.syntaxEdit.SaveFile(m_DocName);
                Modified = false;
                RefreshForm( false);
            }
        }

        /// <summary>
        /// If the dialog is cancelled, DocName and Modified stay as they were. SaveQuestion then
        /// still sees a modified editor and returns false.
        /// </summary>
        private void tbFileSaveAs_Click(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Scripts|*.cs";
            dialog.Title = "AldaVio Script File";
            dialog.InitialDirectory = Path.Combine(AldaVio.CommonPaths.Paths.GetAppDataDir(), "Scripts");

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                RefreshForm(true);
                this.syntaxEdit.SaveFile(dialog.FileName);
                DocName = dialog.FileName;
                Modified = false;
                RefreshForm(false);
            }
        }

        private void tbFileExit_Click(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reached from the Undo button: it undoes one step and then refreshes the format state.
        /// </summary>
        private void tbFormat_Click(object sender, ItemClickEventArgs e)
        {
            syntaxEdit.Undo();
            InitFormat();
        }

        #endregion
        #region Format

        /// <summary>
        /// Reached from the Cut button: it cuts the selection and rechecks Paste, since the
        /// clipboard may now hold text.
        /// </summary>
        private void tbEditClear_Click(object sender, ItemClickEventArgs e)
        {
            syntaxEdit.Selection.Cut();
            UpdatePasteButton();
        }

        private void UpdatePasteButton()
        {
            // Paste stays enabled only while the editor reports that it can paste.
            tbPadPaste.Enabled = syntaxEdit.Selection.CanPaste();
        }

        private void tbEditCopy_Click(object sender, ItemClickEventArgs e)
        {

            syntaxEdit.Selection.Copy();
            UpdatePasteButton();
        }

        private void tbEditPaste_Click(object sender, ItemClickEventArgs e)
        {

            syntaxEdit.Selection.Paste();
            UpdatePasteButton();
        }

        private void tbEditBold_Click(object sender, ItemClickEventArgs e)
        {

        }

        private void tbEditItalic_Click(object sender, ItemClickEventArgs e)
        {

        }

        private void tbEditFind_Click(object sender, ItemClickEventArgs e)
        {
            syntaxEdit.DisplaySearchDialog();
        }

        private void tbEditReplace_Click(object sender, ItemClickEventArgs e)
        {
            syntaxEdit.DisplayReplaceDialog();
        }

        private void tbWrap_Click(object sender, ItemClickEventArgs e)
        {
        }

        private void tbDisplayNumbers_Click(object sender, ItemClickEventArgs e)
        {

        }

        private void tbFont1_Click(object sender, ItemClickEventArgs e)
        {
            System.Windows.Forms.FontDialog dialog = new System.Windows.Forms.FontDialog();
            dialog.ShowColor = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Clone gives the editor its own Font instance rather than the dialog's.
                syntaxEdit.Font = (System.Drawing.Font)dialog.Font.Clone();
            }
        }

        #endregion

        #endregion



        /// <summary>
        /// Returns false for Cancel. No continues without saving. Yes saves a named file in place
        /// and sends other documents to Save As, and continues only if the document was saved.
        /// </summary>
        protected bool SaveQuestion()
        {
            // An unmodified editor returns true at once without asking. Choosing No falls out of
            // the switch to the same return true.
            if (syntaxEdit.Modified)
            {
                switch (DevExpress.XtraEditors.XtraMessageBox.Show(
                    StringLookup.StringTable.XZMojP307J9(893404) + DocName + StringLookup.StringTable.XZMojP307J9(893496),
                    StringLookup.StringTable.XZMojP307J9(893502), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case System.Windows.Forms.DialogResult.Cancel:
                        {
                            return false;
                        }
                    case DialogResult.Yes:
                        {
                            // An empty name (after Close) goes straight to Save As. Any other name
                            // goes through tbFileSave_Click, which also sends "NEW SCRIPT" to Save
                            // As.
                            if (string.IsNullOrEmpty(DocName))
                                tbFileSaveAs_Click(null, null);
                            else
                                tbFileSave_Click(null, null);
                            // Success is judged by whether the editor is still modified
                            // afterwards, so a cancelled Save As dialog yields false.
                            return !syntaxEdit.Modified;
                        }
                }
            }
            return true;
        }

        #region Events

        private void mainToolbar_DoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void frmSourceCode_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TopMost = false;
            // Closing is cancelled whenever SaveQuestion returns false.
            e.Cancel = !SaveQuestion();
        }

        private void frmSourceCode_Activated(object sender, EventArgs e)
        {
        }

        private void MyNewControl_OnAfterRelease(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the current settings into the dialog so it opens with them. Only OK copies the
        /// result back and applies it, so Cancel leaves the editor unchanged.
        /// </summary>
        private void tbPadOptions_Click(object sender, ItemClickEventArgs e)
        {
            dlg.SyntaxSettings.Assign(m_Settings);
            dlg.TopMost = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                m_Settings.Assign(dlg.SyntaxSettings);
                m_Settings.ApplyToEdit(syntaxEdit);
            }
        }

        private void ShowException(Exception ex)
        {
            // Appends the exception's full ToString text, with type, message and stack trace,
            // after whatever the memo already holds.
            memoEdit1.Text += ex.ToString();
        }

        private void ShowCompilerErrors(csscript.CompilerException ce)
        {
            // The compiler errors are read from the exception's Data dictionary under a table key
            // and cast to a CompilerErrorCollection.
            var err=(System.CodeDom.Compiler.CompilerErrorCollection)ce.Data[StringLookup.StringTable.XZMojP307J9(893680)];
            foreach (System.CodeDom.Compiler.CompilerError e in err)
            {
                // Writes one line per error, for example "Line: 3 Column: 5 Is Error CS1002 ;
                // expected".
                memoEdit1.Text += $"Line: {e.Line} Column: {e.Column} {(e.IsWarning?"is Warning":"Is Error")} {e.ErrorNumber} {e.ErrorText}" + Environment.NewLine;
            }
        }

        private void syntaxEdit_SelectionChanged(object sender, EventArgs e)
        {
            // Comment, uncomment, indent and unindent are enabled only while text is selected.
            tbPadComment.Enabled = syntaxEdit.Selection.SelectionLength > 0;
            tbPadUncomment.Enabled= syntaxEdit.Selection.SelectionLength > 0;
            tbPadIndent.Enabled= syntaxEdit.Selection.SelectionLength > 0;
            tbPadUnIndent.Enabled= syntaxEdit.Selection.SelectionLength > 0;
        }

        private void tbPadCollapseToDefs_Click(object sender, ItemClickEventArgs e)
        {
            ((ICollapsable)syntaxEdit.Outlining).CollapseToDefinitions();
        }

        private void tbPadFullExpand_Click(object sender, ItemClickEventArgs e)
        {
            ((ICollapsable)syntaxEdit.Outlining).FullExpand();
        }

        private void syntaxEdit_CursorChanged(object sender, EventArgs e)
        {

        }

        private void syntaxEdit_MouseMove(object sender, MouseEventArgs e)
        {
            // Hit-tests Cursor.Position and shows the resulting text position in the status bar,
            // repainting the item on every mouse move.
            var hti = new QWhale.Editor.HitTestInfo();
            syntaxEdit.GetHitTest(Cursor.Position, hti);
            sbPadPosition.Caption = string.Format("{0}", hti.Pos.ToString());
            sbPadPosition.Refresh();
        }

        private void tbOpenEditor_Click(object sender, ItemClickEventArgs e)
        {
            // Reached from the Go To Line item.
            syntaxEdit.DisplayGotoLineDialog();
        }

        #endregion
        #region Protected methods

        /// <summary>
        /// The parser stays null when the editor's lexer is not an ISyntaxParser. UpdateTree then
        /// only clears the list.
        /// </summary>
        private void UpdateErrorList()
        {
            var sEdit = syntaxEdit;
            ISyntaxParser parser = null;
            if (sEdit != null)
                if (sEdit.Lexer is ISyntaxParser)
                    parser = (ISyntaxParser)sEdit.Lexer;
            UpdateTree(parser);
        }


        void UpdateTree(ISyntaxParser parser)
        {
            var tree = treeErrors;
            tree.Nodes.Clear();
            tree.OptionsView.ShowButtons = false;
            if (parser != null)
            {
                IList<ISyntaxError> errors = new List<ISyntaxError>();
                BuildNodeList(ref errors, parser.SyntaxTree.Root);



                var editor = syntaxEdit;
                if (editor != null)
                {
                    for (int i = 0; i < errors.Count; i++)
                    {
                        // Every row gets the same image index, 43.
                        var l = tree.AppendNode(new object[]{(errors[i].Position.Y+1).ToString(),errors[i].Position.X.ToString(),errors[i].Description}, i, 43, 43, 43);
                        l.Tag=errors[i];
                    }
                }

            }
            tree.ExpandAll();
            splitterPanel1.SelectedTabPage = xtraTabPage1;
        }

        /// <summary>
        /// Walks the tree depth-first, adding a node's own errors before those of its children, so
        /// errors come out in tree order. A null node adds nothing.
        /// </summary>
        void BuildNodeList(ref IList<ISyntaxError> single, ISyntaxNode node)
        {
            if (node != null)
            {
                if (node.HasErrors)
                {
                    foreach (ISyntaxError error in node.Errors)
                    {
                        single.Add(error);
                    }
                }
                if (node.HasChildren)
                {
                    foreach (var child in node.ChildList)
                    {
                        BuildNodeList(ref single, child);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// MouseDown with Clicks == 2 acts as a double-click. A click on empty space, on a row
        /// without a Tag, or on a Tag that is not a syntax error does nothing.
        /// </summary>
        private void treeErrors_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks != 2)
                return;
            var treeSource = treeErrors;
            var hi = treeSource.CalcHitInfo(new Point(e.X,e.Y));
            var sn = hi.Node;
            if (sn == null)
                return;
            if (sn.Tag == null)
                return;
            object obj = sn.Tag;
            if (obj != null && obj is ISyntaxError)
            {
                var te = syntaxEdit;
                if (te != null)
                {
                    // Moves the caret to the error, selects its range as a stream selection, and
                    // gives the editor focus so typing continues there.
                    te.MoveTo(((ISyntaxError)obj).Position);
                    te.Selection.SetSelection(
                        QWhale.Editor.SelectionType.Stream,
                        ((ISyntaxError)obj).Range.StartPoint,
                        ((ISyntaxError)obj).Range.EndPoint);
                    te.Focus();
                }
            }
        }

        /// <summary>
        /// Shows the errors tab and registers a listener, so Trace output from the program and from
        /// scripts appears in the output memo while the window is open.
        /// </summary>
        private void frmScripting_Load(object sender, EventArgs e)
        {
            splitterPanel1.SelectedTabPage = xtraTabPage1;
            m_MemoTraceListener = new MemoEditTraceListener(memoEdit1);
            System.Diagnostics.Trace.Listeners.Add(m_MemoTraceListener);
        }

        private void frmScripting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unregisters the listener added in the Load handler.
            System.Diagnostics.Trace.Listeners.Remove(m_MemoTraceListener);
        }

        #region Advanced and Basic

        /// <summary>
        /// Switches to the output tab and clears the memo, refreshing it so the clear shows before
        /// compilation blocks the UI thread. LoadCode compiles the editor text. GetStaticMethod
        /// finds Prog.Main using the workspace argument to match the signature, and the script then
        /// runs with that workspace on the UI thread. CompilerException is caught first. Any other
        /// exception, including one thrown by the script itself, goes to ShowException.
        /// </summary>
        private void tbPadAdvanced_Click(object sender, ItemClickEventArgs e)
        {
            splitterPanel1.SelectedTabPage = xtraTabPage3;
            try
            {
                memoEdit1.Text = null;
                memoEdit1.Refresh();

                memoEdit1.Text += "Compiling..." + Environment.NewLine;
                CSScriptLibrary.MethodDelegate script = CSScriptLibrary.CSScript.LoadCode(
                    syntaxEdit.Text).GetStaticMethod("Prog.Main", m_Workspace);
                memoEdit1.Text += "Compilation seccesfull...";
                memoEdit1.Text += "Invoking..." + Environment.NewLine;
                script(m_Workspace);
                memoEdit1.Text += "Script Completed";
            }
            catch (csscript.CompilerException ce)
            {
                ShowCompilerErrors(ce);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }




        #endregion

        private void tbPadComment_Click(object sender, ItemClickEventArgs e)
        {
            // Comments the selected lines in the syntax of the editor's lexer.
            syntaxEdit.Selection.CommentSelection();
        }

        /// <summary>
        /// Uncomments the selected lines (wired to tbPadUncomment).
        /// </summary>
        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            syntaxEdit.Selection.UncommentSelection();
        }

        /// <summary>
        /// Indents the selected lines (wired to tbPadIndent).
        /// </summary>
        private void BarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            syntaxEdit.Selection.Indent();
        }

        /// <summary>
        /// Unindents the selected lines (wired to tbPadUnIndent).
        /// </summary>
        private void BarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            syntaxEdit.Selection.UnIndent();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, links bar items into menus and toolbars, sets the C# parser as
        /// the editor's lexer, and subscribes the handlers. Several items share a handler.
        /// timerPosInfo ticks every 1000 ms into InitPosInfoTimerTick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScripting));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            this.bsiPadView = new BarSubItem();
            this.tbPadWrap = new BarButtonItem();
            this.tbPadDisplayNumbers = new BarButtonItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.biEditAlignCenter = new BarButtonItem();
            this.tbPadSelectAll = new BarButtonItem();
            this.tbPadCopy = new BarButtonItem();
            this.tbPadPrintPreview = new BarButtonItem();
            this.tbPadCut = new BarButtonItem();
            this.tbPadPaste = new BarButtonItem();
            this.tbPadClear = new BarButtonItem();
            this.tbPadFont = new BarButtonItem();
            this.tbPadToggle = new BarButtonItem();
            this.barManager1 = new BarManager(this.components);
            this.barMainMenu = new Bar();
            this.bsiPadFile = new BarSubItem();
            this.tbPadNew = new BarButtonItem();
            this.tbPadOpen = new BarButtonItem();
            this.tbPadSave = new BarButtonItem();
            this.biOpenEditorActiveScript = new BarButtonItem();
            this.tbPadExit = new BarButtonItem();
            this.tbAdvanced = new BarSubItem();
            this.tbPadUndo = new BarButtonItem();
            this.tbPadFind = new BarButtonItem();
            this.tbPadReplace = new BarButtonItem();
            this.tbPadGotoLine = new BarButtonItem();
            this.tbBasic = new BarSubItem();
            this.bsiOutlining = new BarSubItem();
            this.tbPadCollapseToDefs = new BarButtonItem();
            this.tbPadFullExpand = new BarButtonItem();
            this.tbPadOptions = new BarButtonItem();
            this.barToolbar = new Bar();
            this.barStatus = new Bar();
            this.sbPadName = new BarStaticItem();
            this.sbPadPosition = new BarStaticItem();
            this.barScript = new Bar();
            this.tbPadRun = new BarButtonItem();
            this.barFormat = new Bar();
            this.tbPadComment = new BarButtonItem();
            this.tbPadUncomment = new BarButtonItem();
            this.tbPadIndent = new BarButtonItem();
            this.tbPadUnIndent = new BarButtonItem();
            this.barAndDockingController1 = new BarAndDockingController(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.biOpenEditorAsm = new BarButtonItem();
            this.sbPadCustom = new BarButtonItem();
            this.tbPadCheck = new BarButtonItem();
            this.biEditBold = new BarButtonItem();
            this.biEditItalic = new BarButtonItem();
            this.biEditUnderline = new BarButtonItem();
            this.biEditAlignLeft = new BarButtonItem();
            this.biEditAlignRight = new BarButtonItem();
            this.biEditBullets = new BarButtonItem();
            this.sbPadModifiedText = new BarStaticItem();
            this.barToolbarsList = new BarToolbarsListItem();
            this.bsiPadExtra = new BarSubItem();
            this.biExtra1 = new BarButtonItem();
            this.biExtra2 = new BarButtonItem();
            this.biExtra3 = new BarButtonItem();
            this.biExtra4 = new BarButtonItem();
            this.biExtra5 = new BarButtonItem();
            this.biOutliningItem = new BarButtonItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.syntaxEdit = new QWhale.Editor.SyntaxEdit(this.components);
            this.csParser = new QWhale.Syntax.Parsers.CsParser();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.treeErrors = new DevExpress.XtraTreeList.TreeList();
            this.colLine = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageListErrors = new System.Windows.Forms.ImageList(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterPanel1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.xtraTabPage3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemErrors = new DevExpress.XtraLayout.LayoutControlItem();
            this.timerPosInfo = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabPage3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabPage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemErrors)).BeginInit();
            this.SuspendLayout();
            // 
            // bsiPadView
            // 
            this.bsiPadView.Caption = StringLookup.StringTable.XZMojP307J9(893804);
            this.bsiPadView.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(893818));
            this.bsiPadView.Id = 23;
            this.bsiPadView.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.tbPadWrap),
                new LinkPersistInfo(this.tbPadDisplayNumbers, true)});
            this.bsiPadView.Name = StringLookup.StringTable.XZMojP307J9(893894);
            // 
            // tbPadWrap
            // 
            this.tbPadWrap.Caption = StringLookup.StringTable.XZMojP307J9(893908);
            this.tbPadWrap.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(893970));
            this.tbPadWrap.Description = StringLookup.StringTable.XZMojP307J9(894046);
            this.tbPadWrap.Hint = StringLookup.StringTable.XZMojP307J9(894088);
            this.tbPadWrap.Id = 21;
            this.tbPadWrap.ImageIndex = 21;
            this.tbPadWrap.Name = StringLookup.StringTable.XZMojP307J9(894148);
            this.tbPadWrap.ItemClick += new ItemClickEventHandler(this.tbWrap_Click);
            // 
            // tbPadDisplayNumbers
            // 
            this.tbPadDisplayNumbers.Caption = StringLookup.StringTable.XZMojP307J9(894160);
            this.tbPadDisplayNumbers.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(894176));
            this.tbPadDisplayNumbers.Description = StringLookup.StringTable.XZMojP307J9(894252);
            this.tbPadDisplayNumbers.Id = 22;
            this.tbPadDisplayNumbers.Name = StringLookup.StringTable.XZMojP307J9(894338);
            this.tbPadDisplayNumbers.ItemClick += new ItemClickEventHandler(this.tbDisplayNumbers_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringLookup.StringTable.XZMojP307J9(894354))));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            this.imageList1.Images.SetKeyName(16, "");
            this.imageList1.Images.SetKeyName(17, "");
            this.imageList1.Images.SetKeyName(18, "");
            this.imageList1.Images.SetKeyName(19, "");
            this.imageList1.Images.SetKeyName(20, "");
            this.imageList1.Images.SetKeyName(21, "");
            this.imageList1.Images.SetKeyName(22, "");
            this.imageList1.Images.SetKeyName(23, "");
            this.imageList1.Images.SetKeyName(24, "");
            this.imageList1.Images.SetKeyName(25, "");
            this.imageList1.Images.SetKeyName(26, "");
            // 
            // biEditAlignCenter
            // 
            this.biEditAlignCenter.ButtonStyle = BarButtonStyle.Check;
            this.biEditAlignCenter.Caption = StringLookup.StringTable.XZMojP307J9(894402);
            this.biEditAlignCenter.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(894420));
            this.biEditAlignCenter.Description = StringLookup.StringTable.XZMojP307J9(894496);
            this.biEditAlignCenter.GroupIndex = 1;
            this.biEditAlignCenter.Hint = StringLookup.StringTable.XZMojP307J9(894552);
            this.biEditAlignCenter.Id = 28;
            this.biEditAlignCenter.ImageIndex = 19;
            this.biEditAlignCenter.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.biEditAlignCenter.Name = StringLookup.StringTable.XZMojP307J9(894568);
            this.biEditAlignCenter.ItemClick += new ItemClickEventHandler(this.tbEditAlign_Click);
            // 
            // tbPadSelectAll
            // 
            this.tbPadSelectAll.Caption = StringLookup.StringTable.XZMojP307J9(894586);
            this.tbPadSelectAll.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(894612));
            this.tbPadSelectAll.Description = StringLookup.StringTable.XZMojP307J9(894688);
            this.tbPadSelectAll.Id = 13;
            this.tbPadSelectAll.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.tbPadSelectAll.Name = StringLookup.StringTable.XZMojP307J9(894772);
            this.tbPadSelectAll.ItemClick += new ItemClickEventHandler(this.tbEditItalic_Click);
            // 
            // tbPadCopy
            // 
            this.tbPadCopy.Caption = StringLookup.StringTable.XZMojP307J9(894796);
            this.tbPadCopy.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(894810));
            this.tbPadCopy.Description = StringLookup.StringTable.XZMojP307J9(894886);
            this.tbPadCopy.Hint = StringLookup.StringTable.XZMojP307J9(894966);
            this.tbPadCopy.Id = 10;
            this.tbPadCopy.ImageIndex = 1;
            this.tbPadCopy.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.tbPadCopy.Name = StringLookup.StringTable.XZMojP307J9(894978);
            toolTipTitleItem1.Text = StringLookup.StringTable.XZMojP307J9(894992);
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.tbPadCopy.SuperTip = superToolTip1;
            this.tbPadCopy.ItemClick += new ItemClickEventHandler(this.tbEditCopy_Click);
            // 
            // tbPadPrintPreview
            // 
            this.tbPadPrintPreview.ButtonStyle = BarButtonStyle.DropDown;
            this.tbPadPrintPreview.Caption = StringLookup.StringTable.XZMojP307J9(895004);
            this.tbPadPrintPreview.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(895024));
            this.tbPadPrintPreview.Hint = StringLookup.StringTable.XZMojP307J9(895100);
            this.tbPadPrintPreview.Id = 31;
            this.tbPadPrintPreview.ImageIndex = 22;
            this.tbPadPrintPreview.Name = StringLookup.StringTable.XZMojP307J9(895122);
            // 
            // tbPadCut
            // 
            this.tbPadCut.Caption = StringLookup.StringTable.XZMojP307J9(895136);
            this.tbPadCut.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(895148));
            this.tbPadCut.Description = StringLookup.StringTable.XZMojP307J9(895224);
            this.tbPadCut.Hint = StringLookup.StringTable.XZMojP307J9(895384);
            this.tbPadCut.Id = 9;
            this.tbPadCut.ImageIndex = 2;
            this.tbPadCut.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.tbPadCut.Name = StringLookup.StringTable.XZMojP307J9(895394);
            toolTipTitleItem2.Text = StringLookup.StringTable.XZMojP307J9(895406);
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.tbPadCut.SuperTip = superToolTip2;
            this.tbPadCut.ItemClick += new ItemClickEventHandler(this.tbEditClear_Click);
            // 
            // tbPadPaste
            // 
            this.tbPadPaste.Caption = StringLookup.StringTable.XZMojP307J9(895416);
            this.tbPadPaste.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(895432));
            this.tbPadPaste.Description = StringLookup.StringTable.XZMojP307J9(895508);
            this.tbPadPaste.Hint = StringLookup.StringTable.XZMojP307J9(895820);
            this.tbPadPaste.Id = 11;
            this.tbPadPaste.ImageIndex = 8;
            this.tbPadPaste.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            this.tbPadPaste.Name = StringLookup.StringTable.XZMojP307J9(895834);
            toolTipTitleItem3.Text = StringLookup.StringTable.XZMojP307J9(895850);
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.tbPadPaste.SuperTip = superToolTip3;
            this.tbPadPaste.ItemClick += new ItemClickEventHandler(this.tbEditPaste_Click);
            // 
            // tbPadClear
            // 
            this.tbPadClear.Caption = StringLookup.StringTable.XZMojP307J9(895864);
            this.tbPadClear.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(895880));
            this.tbPadClear.Description = StringLookup.StringTable.XZMojP307J9(895956);
            this.tbPadClear.Hint = StringLookup.StringTable.XZMojP307J9(896194);
            this.tbPadClear.Id = 12;
            this.tbPadClear.ImageIndex = 13;
            this.tbPadClear.Name = StringLookup.StringTable.XZMojP307J9(896208);
            this.tbPadClear.ItemClick += new ItemClickEventHandler(this.tbEditBold_Click);
            // 
            // tbPadFont
            // 
            this.tbPadFont.Caption = StringLookup.StringTable.XZMojP307J9(896224);
            this.tbPadFont.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(896244));
            this.tbPadFont.Description = StringLookup.StringTable.XZMojP307J9(896320);
            this.tbPadFont.Hint = StringLookup.StringTable.XZMojP307J9(896460);
            this.tbPadFont.Id = 17;
            this.tbPadFont.ImageIndex = 4;
            this.tbPadFont.Name = StringLookup.StringTable.XZMojP307J9(896486);
            this.tbPadFont.ItemClick += new ItemClickEventHandler(this.tbFont1_Click);
            // 
            // tbPadToggle
            // 
            this.tbPadToggle.ButtonStyle = BarButtonStyle.Check;
            this.tbPadToggle.Caption = StringLookup.StringTable.XZMojP307J9(896500);
            this.tbPadToggle.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(896520));
            this.tbPadToggle.Description = StringLookup.StringTable.XZMojP307J9(896596);
            this.tbPadToggle.Hint = StringLookup.StringTable.XZMojP307J9(896720);
            this.tbPadToggle.Id = 18;
            this.tbPadToggle.ImageIndex = 0;
            this.tbPadToggle.Name = StringLookup.StringTable.XZMojP307J9(896738);
            this.tbPadToggle.ItemClick += new ItemClickEventHandler(this.tbFont_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] {
                this.barMainMenu,
                this.barToolbar,
                this.barStatus,
                this.barScript,
                this.barFormat});
            this.barManager1.Categories.AddRange(new BarManagerCategory[] {
                new BarManagerCategory(StringLookup.StringTable.XZMojP307J9(896758), new System.Guid(StringLookup.StringTable.XZMojP307J9(896770))),
                new BarManagerCategory(StringLookup.StringTable.XZMojP307J9(896846), new System.Guid(StringLookup.StringTable.XZMojP307J9(896858))),
                new BarManagerCategory(StringLookup.StringTable.XZMojP307J9(896934), new System.Guid(StringLookup.StringTable.XZMojP307J9(896950))),
                new BarManagerCategory(StringLookup.StringTable.XZMojP307J9(897026), new System.Guid(StringLookup.StringTable.XZMojP307J9(897038))),
                new BarManagerCategory(StringLookup.StringTable.XZMojP307J9(897114), new System.Guid(StringLookup.StringTable.XZMojP307J9(897128))),
                new BarManagerCategory(StringLookup.StringTable.XZMojP307J9(897204), new System.Guid(StringLookup.StringTable.XZMojP307J9(897220))),
                new BarManagerCategory(StringLookup.StringTable.XZMojP307J9(897296), new System.Guid(StringLookup.StringTable.XZMojP307J9(897328))),
                new BarManagerCategory(StringLookup.StringTable.XZMojP307J9(897404), new System.Guid(StringLookup.StringTable.XZMojP307J9(897424))),
                new BarManagerCategory(StringLookup.StringTable.XZMojP307J9(897500), new System.Guid(StringLookup.StringTable.XZMojP307J9(897524)))});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.tbPadNew,
                this.tbPadOpen,
                this.biOpenEditorAsm,
                this.tbPadSave,
                this.biOpenEditorActiveScript,
                this.sbPadCustom,
                this.tbPadExit,
                this.bsiPadFile,
                this.tbPadUndo,
                this.tbPadCut,
                this.tbPadCopy,
                this.tbPadPaste,
                this.tbPadClear,
                this.tbPadSelectAll,
                this.tbPadFind,
                this.tbPadReplace,
                this.tbAdvanced,
                this.tbPadFont,
                this.tbPadToggle,
                this.tbPadCheck,
                this.tbBasic,
                this.tbPadWrap,
                this.tbPadDisplayNumbers,
                this.bsiPadView,
                this.biEditBold,
                this.biEditItalic,
                this.biEditUnderline,
                this.biEditAlignLeft,
                this.biEditAlignCenter,
                this.biEditAlignRight,
                this.biEditBullets,
                this.tbPadPrintPreview,
                this.sbPadPosition,
                this.sbPadModifiedText,
                this.sbPadName,
                this.barToolbarsList,
                this.bsiPadExtra,
                this.biExtra2,
                this.biExtra3,
                this.biExtra4,
                this.biExtra5,
                this.biExtra1,
                this.bsiOutlining,
                this.biOutliningItem,
                this.tbPadCollapseToDefs,
                this.tbPadFullExpand,
                this.tbPadRun,
                this.tbPadOptions,
                this.tbPadComment,
                this.tbPadUncomment,
                this.tbPadIndent,
                this.tbPadUnIndent,
                this.tbPadGotoLine});
            this.barManager1.MainMenu = this.barMainMenu;
            this.barManager1.MaxItemId = 110;
            this.barManager1.StatusBar = this.barStatus;
            this.barManager1.ItemClick += new ItemClickEventHandler(this.barManager1_ItemClick);
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = StringLookup.StringTable.XZMojP307J9(897600);
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.bsiPadFile),
                new LinkPersistInfo(this.tbAdvanced),
                new LinkPersistInfo(this.tbBasic)});
            this.barMainMenu.OptionsBar.DrawDragBorder = false;
            this.barMainMenu.OptionsBar.MultiLine = true;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = StringLookup.StringTable.XZMojP307J9(897620);
            // 
            // bsiPadFile
            // 
            this.bsiPadFile.Caption = StringLookup.StringTable.XZMojP307J9(897640);
            this.bsiPadFile.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(897654));
            this.bsiPadFile.Id = 7;
            this.bsiPadFile.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.None, this.tbPadNew, "", false, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.None, this.tbPadOpen, "", false, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.None, this.tbPadSave, "", true, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.None, this.biOpenEditorActiveScript, "", false, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.None, this.tbPadExit, "", true, false, true, 0)});
            this.bsiPadFile.MenuBarWidth = 20;
            this.bsiPadFile.Name = StringLookup.StringTable.XZMojP307J9(897730);
            // 
            // tbPadNew
            // 
            this.tbPadNew.Caption = StringLookup.StringTable.XZMojP307J9(897744);
            this.tbPadNew.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(897756));
            this.tbPadNew.Description = StringLookup.StringTable.XZMojP307J9(897832);
            this.tbPadNew.Hint = StringLookup.StringTable.XZMojP307J9(897888);
            this.tbPadNew.Id = 0;
            this.tbPadNew.ImageIndex = 6;
            this.tbPadNew.Name = StringLookup.StringTable.XZMojP307J9(897928);
            toolTipTitleItem4.Text = StringLookup.StringTable.XZMojP307J9(897940);
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.tbPadNew.SuperTip = superToolTip4;
            this.tbPadNew.ItemClick += new ItemClickEventHandler(this.tbFileNew_Click);
            // 
            // tbPadOpen
            // 
            this.tbPadOpen.Caption = StringLookup.StringTable.XZMojP307J9(897950);
            this.tbPadOpen.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(897970));
            this.tbPadOpen.Description = StringLookup.StringTable.XZMojP307J9(898046);
            this.tbPadOpen.Hint = StringLookup.StringTable.XZMojP307J9(898076);
            this.tbPadOpen.Id = 1;
            this.tbPadOpen.ImageIndex = 7;
            this.tbPadOpen.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.tbPadOpen.Name = StringLookup.StringTable.XZMojP307J9(898088);
            toolTipTitleItem5.Text = StringLookup.StringTable.XZMojP307J9(898102);
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.tbPadOpen.SuperTip = superToolTip5;
            this.tbPadOpen.ItemClick += new ItemClickEventHandler(this.tbFileOpen_Click);
            // 
            // tbPadSave
            // 
            this.tbPadSave.Caption = StringLookup.StringTable.XZMojP307J9(898114);
            this.tbPadSave.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(898128));
            this.tbPadSave.Description = StringLookup.StringTable.XZMojP307J9(898204);
            this.tbPadSave.Glyph = AldaVio.Properties.Resources.E7Oosjo9g1S;
            this.tbPadSave.Hint = StringLookup.StringTable.XZMojP307J9(898314);
            this.tbPadSave.Id = 3;
            this.tbPadSave.Name = StringLookup.StringTable.XZMojP307J9(898326);
            toolTipTitleItem6.Text = StringLookup.StringTable.XZMojP307J9(898340);
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.tbPadSave.SuperTip = superToolTip6;
            this.tbPadSave.ItemClick += new ItemClickEventHandler(this.tbFileSave_Click);
            // 
            // biOpenEditorActiveScript
            // 
            this.biOpenEditorActiveScript.Caption = StringLookup.StringTable.XZMojP307J9(898352);
            this.biOpenEditorActiveScript.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(898378));
            this.biOpenEditorActiveScript.Description = StringLookup.StringTable.XZMojP307J9(898454);
            this.biOpenEditorActiveScript.Glyph = AldaVio.Properties.Resources.hr1osvhIeGt;
            this.biOpenEditorActiveScript.Id = 4;
            this.biOpenEditorActiveScript.Name = StringLookup.StringTable.XZMojP307J9(898564);
            this.biOpenEditorActiveScript.ItemClick += new ItemClickEventHandler(this.tbFileSaveAs_Click);
            // 
            // tbPadExit
            // 
            this.tbPadExit.Caption = StringLookup.StringTable.XZMojP307J9(898582);
            this.tbPadExit.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(898596));
            this.tbPadExit.Description = StringLookup.StringTable.XZMojP307J9(898672);
            this.tbPadExit.Id = 6;
            this.tbPadExit.Name = StringLookup.StringTable.XZMojP307J9(898806);
            this.tbPadExit.ItemClick += new ItemClickEventHandler(this.tbFileExit_Click);
            // 
            // tbAdvanced
            // 
            this.tbAdvanced.Caption = StringLookup.StringTable.XZMojP307J9(898820);
            this.tbAdvanced.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(898834));
            this.tbAdvanced.Id = 16;
            this.tbAdvanced.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.None, this.tbPadUndo, "", false, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.None, this.tbPadCut, "", true, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.None, this.tbPadCopy, "", false, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.None, this.tbPadPaste, "", false, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.None, this.tbPadFind, "", true, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.None, this.tbPadReplace, "", false, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.None, this.tbPadGotoLine, "", false, false, true, 0)});
            this.tbAdvanced.Name = StringLookup.StringTable.XZMojP307J9(898910);
            // 
            // tbPadUndo
            // 
            this.tbPadUndo.Caption = StringLookup.StringTable.XZMojP307J9(898924);
            this.tbPadUndo.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(898938));
            this.tbPadUndo.Description = StringLookup.StringTable.XZMojP307J9(899014);
            this.tbPadUndo.Hint = StringLookup.StringTable.XZMojP307J9(899142);
            this.tbPadUndo.Id = 8;
            this.tbPadUndo.ImageIndex = 11;
            this.tbPadUndo.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.tbPadUndo.Name = StringLookup.StringTable.XZMojP307J9(899154);
            toolTipTitleItem7.Text = StringLookup.StringTable.XZMojP307J9(899168);
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.tbPadUndo.SuperTip = superToolTip7;
            this.tbPadUndo.ItemClick += new ItemClickEventHandler(this.tbFormat_Click);
            // 
            // tbPadFind
            // 
            this.tbPadFind.Caption = StringLookup.StringTable.XZMojP307J9(899180);
            this.tbPadFind.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(899200));
            this.tbPadFind.Description = StringLookup.StringTable.XZMojP307J9(899276);
            this.tbPadFind.Hint = StringLookup.StringTable.XZMojP307J9(899344);
            this.tbPadFind.Id = 14;
            this.tbPadFind.ImageIndex = 3;
            this.tbPadFind.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.tbPadFind.Name = StringLookup.StringTable.XZMojP307J9(899356);
            this.tbPadFind.ItemClick += new ItemClickEventHandler(this.tbEditFind_Click);
            // 
            // tbPadReplace
            // 
            this.tbPadReplace.Caption = StringLookup.StringTable.XZMojP307J9(899370);
            this.tbPadReplace.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(899396));
            this.tbPadReplace.Description = StringLookup.StringTable.XZMojP307J9(899472);
            this.tbPadReplace.Hint = StringLookup.StringTable.XZMojP307J9(899566);
            this.tbPadReplace.Id = 15;
            this.tbPadReplace.ImageIndex = 14;
            this.tbPadReplace.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.tbPadReplace.Name = StringLookup.StringTable.XZMojP307J9(899584);
            this.tbPadReplace.ItemClick += new ItemClickEventHandler(this.tbEditReplace_Click);
            // 
            // tbPadGotoLine
            // 
            this.tbPadGotoLine.Caption = StringLookup.StringTable.XZMojP307J9(899604);
            this.tbPadGotoLine.Glyph = AldaVio.Properties.Resources.RhCoNAmaRy7;
            this.tbPadGotoLine.Id = 109;
            this.tbPadGotoLine.Name = StringLookup.StringTable.XZMojP307J9(899626);
            this.tbPadGotoLine.ItemClick += new ItemClickEventHandler(this.tbOpenEditor_Click);
            // 
            // tbBasic
            // 
            this.tbBasic.Caption = StringLookup.StringTable.XZMojP307J9(899652);
            this.tbBasic.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(899670));
            this.tbBasic.Id = 20;
            this.tbBasic.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.bsiOutlining),
                new LinkPersistInfo(this.tbPadOptions)});
            this.tbBasic.Name = StringLookup.StringTable.XZMojP307J9(899746);
            // 
            // bsiOutlining
            // 
            this.bsiOutlining.Caption = StringLookup.StringTable.XZMojP307J9(899764);
            this.bsiOutlining.Id = 92;
            this.bsiOutlining.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.tbPadCollapseToDefs),
                new LinkPersistInfo(this.tbPadFullExpand)});
            this.bsiOutlining.Name = StringLookup.StringTable.XZMojP307J9(899792);
            // 
            // tbPadCollapseToDefs
            // 
            this.tbPadCollapseToDefs.Caption = StringLookup.StringTable.XZMojP307J9(899818);
            this.tbPadCollapseToDefs.Id = 94;
            this.tbPadCollapseToDefs.Name = StringLookup.StringTable.XZMojP307J9(899868);
            this.tbPadCollapseToDefs.ItemClick += new ItemClickEventHandler(this.tbPadCollapseToDefs_Click);
            // 
            // tbPadFullExpand
            // 
            this.tbPadFullExpand.Caption = StringLookup.StringTable.XZMojP307J9(899920);
            this.tbPadFullExpand.Id = 95;
            this.tbPadFullExpand.Name = StringLookup.StringTable.XZMojP307J9(899944);
            this.tbPadFullExpand.ItemClick += new ItemClickEventHandler(this.tbPadFullExpand_Click);
            // 
            // tbPadOptions
            // 
            this.tbPadOptions.Caption = StringLookup.StringTable.XZMojP307J9(899972);
            this.tbPadOptions.Id = 97;
            this.tbPadOptions.ImageIndex = 5;
            this.tbPadOptions.Name = StringLookup.StringTable.XZMojP307J9(900002);
            this.tbPadOptions.ItemClick += new ItemClickEventHandler(this.tbPadOptions_Click);
            // 
            // barToolbar
            // 
            this.barToolbar.BarName = StringLookup.StringTable.XZMojP307J9(900032);
            this.barToolbar.DockCol = 0;
            this.barToolbar.DockRow = 1;
            this.barToolbar.DockStyle = BarDockStyle.Top;
            this.barToolbar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.tbPadNew),
                new LinkPersistInfo(this.tbPadOpen),
                new LinkPersistInfo(this.tbPadSave),
                new LinkPersistInfo(this.tbPadCut, true),
                new LinkPersistInfo(this.tbPadCopy),
                new LinkPersistInfo(this.tbPadPaste),
                new LinkPersistInfo(this.tbPadUndo, true)});
            this.barToolbar.Text = StringLookup.StringTable.XZMojP307J9(900052);
            // 
            // barStatus
            // 
            this.barStatus.BarName = StringLookup.StringTable.XZMojP307J9(900072);
            this.barStatus.CanDockStyle = BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = BarDockStyle.Bottom;
            this.barStatus.FloatLocation = new System.Drawing.Point(86, 499);
            this.barStatus.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.sbPadName),
                new LinkPersistInfo(this.sbPadPosition)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.DrawSizeGrip = true;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = StringLookup.StringTable.XZMojP307J9(900094);
            // 
            // sbPadName
            // 
            this.sbPadName.AutoSize = BarStaticItemSize.Spring;
            this.sbPadName.Caption = StringLookup.StringTable.XZMojP307J9(900116);
            this.sbPadName.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(900128));
            this.sbPadName.Id = 34;
            this.sbPadName.Name = StringLookup.StringTable.XZMojP307J9(900204);
            this.sbPadName.TextAlignment = System.Drawing.StringAlignment.Near;
            this.sbPadName.Width = 245;
            // 
            // sbPadPosition
            // 
            this.sbPadPosition.AutoSize = BarStaticItemSize.Spring;
            this.sbPadPosition.Caption = StringLookup.StringTable.XZMojP307J9(900224);
            this.sbPadPosition.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(900244));
            this.sbPadPosition.Id = 32;
            this.sbPadPosition.Name = StringLookup.StringTable.XZMojP307J9(900320);
            this.sbPadPosition.RightIndent = 2;
            this.sbPadPosition.TextAlignment = System.Drawing.StringAlignment.Far;
            this.sbPadPosition.Width = 32;
            // 
            // barScript
            // 
            this.barScript.BarName = StringLookup.StringTable.XZMojP307J9(900342);
            this.barScript.DockCol = 2;
            this.barScript.DockRow = 1;
            this.barScript.DockStyle = BarDockStyle.Top;
            this.barScript.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.tbPadRun)});
            this.barScript.Offset = 258;
            this.barScript.Text = StringLookup.StringTable.XZMojP307J9(900362);
            // 
            // tbPadRun
            // 
            this.tbPadRun.Caption = StringLookup.StringTable.XZMojP307J9(900382);
            this.tbPadRun.Glyph = AldaVio.Properties.Resources.aQkosLs1lWK;
            this.tbPadRun.Id = 96;
            this.tbPadRun.Name = StringLookup.StringTable.XZMojP307J9(900392);
            toolTipTitleItem8.Text = StringLookup.StringTable.XZMojP307J9(900408);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = StringLookup.StringTable.XZMojP307J9(900418);
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem1);
            this.tbPadRun.SuperTip = superToolTip8;
            this.tbPadRun.ItemClick += new ItemClickEventHandler(this.tbPadAdvanced_Click);
            // 
            // barFormat
            // 
            this.barFormat.BarName = StringLookup.StringTable.XZMojP307J9(900452);
            this.barFormat.DockCol = 1;
            this.barFormat.DockRow = 1;
            this.barFormat.DockStyle = BarDockStyle.Top;
            this.barFormat.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.tbPadComment),
                new LinkPersistInfo(this.tbPadUncomment),
                new LinkPersistInfo(this.tbPadIndent),
                new LinkPersistInfo(this.tbPadUnIndent)});
            this.barFormat.Offset = 227;
            this.barFormat.Text = StringLookup.StringTable.XZMojP307J9(900472);
            // 
            // tbPadComment
            // 
            this.tbPadComment.Caption = StringLookup.StringTable.XZMojP307J9(900492);
            this.tbPadComment.Glyph = AldaVio.Properties.Resources.iUKosIpjChI;
            this.tbPadComment.Id = 105;
            this.tbPadComment.Name = StringLookup.StringTable.XZMojP307J9(900510);
            toolTipTitleItem9.Text = StringLookup.StringTable.XZMojP307J9(900534);
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.tbPadComment.SuperTip = superToolTip9;
            this.tbPadComment.ItemClick += new ItemClickEventHandler(this.tbPadComment_Click);
            // 
            // tbPadUncomment
            // 
            this.tbPadUncomment.Caption = StringLookup.StringTable.XZMojP307J9(900572);
            this.tbPadUncomment.Glyph = AldaVio.Properties.Resources.F1bosNClBQ0;
            this.tbPadUncomment.Id = 106;
            this.tbPadUncomment.Name = StringLookup.StringTable.XZMojP307J9(900594);
            toolTipTitleItem10.Text = StringLookup.StringTable.XZMojP307J9(900622);
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.tbPadUncomment.SuperTip = superToolTip10;
            this.tbPadUncomment.ItemClick += new ItemClickEventHandler(this.BarButtonItem1_ItemClick);
            // 
            // tbPadIndent
            // 
            this.tbPadIndent.Caption = StringLookup.StringTable.XZMojP307J9(900656);
            this.tbPadIndent.Glyph = AldaVio.Properties.Resources.rVwo9NqR4sN;
            this.tbPadIndent.Id = 107;
            this.tbPadIndent.Name = StringLookup.StringTable.XZMojP307J9(900672);
            toolTipTitleItem11.Text = StringLookup.StringTable.XZMojP307J9(900694);
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.tbPadIndent.SuperTip = superToolTip11;
            this.tbPadIndent.ItemClick += new ItemClickEventHandler(this.BarButtonItem2_ItemClick);
            // 
            // tbPadUnIndent
            // 
            this.tbPadUnIndent.Caption = StringLookup.StringTable.XZMojP307J9(900710);
            this.tbPadUnIndent.Glyph = AldaVio.Properties.Resources.zZwo9FgKDDh;
            this.tbPadUnIndent.Id = 108;
            this.tbPadUnIndent.Name = StringLookup.StringTable.XZMojP307J9(900730);
            toolTipTitleItem12.Text = StringLookup.StringTable.XZMojP307J9(900756);
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.tbPadUnIndent.SuperTip = superToolTip12;
            this.tbPadUnIndent.ItemClick += new ItemClickEventHandler(this.BarButtonItem3_ItemClick);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PaintStyleName = StringLookup.StringTable.XZMojP307J9(900774);
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // biOpenEditorAsm
            // 
            this.biOpenEditorAsm.Caption = StringLookup.StringTable.XZMojP307J9(900786);
            this.biOpenEditorAsm.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(900802));
            this.biOpenEditorAsm.Description = StringLookup.StringTable.XZMojP307J9(900878);
            this.biOpenEditorAsm.Hint = StringLookup.StringTable.XZMojP307J9(900936);
            this.biOpenEditorAsm.Id = 2;
            this.biOpenEditorAsm.ImageIndex = 12;
            this.biOpenEditorAsm.Name = StringLookup.StringTable.XZMojP307J9(900968);
            this.biOpenEditorAsm.ItemClick += new ItemClickEventHandler(this.tbFileClose_Click);
            // 
            // sbPadCustom
            // 
            this.sbPadCustom.Caption = StringLookup.StringTable.XZMojP307J9(900984);
            this.sbPadCustom.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(901000));
            this.sbPadCustom.Description = StringLookup.StringTable.XZMojP307J9(901076);
            this.sbPadCustom.Hint = StringLookup.StringTable.XZMojP307J9(901134);
            this.sbPadCustom.Id = 5;
            this.sbPadCustom.ImageIndex = 9;
            this.sbPadCustom.Name = StringLookup.StringTable.XZMojP307J9(901148);
            this.sbPadCustom.ItemClick += new ItemClickEventHandler(this.tbFilePrintPreview_Click);
            // 
            // tbPadCheck
            // 
            this.tbPadCheck.ButtonStyle = BarButtonStyle.Check;
            this.tbPadCheck.Caption = StringLookup.StringTable.XZMojP307J9(901164);
            this.tbPadCheck.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(901188));
            this.tbPadCheck.Description = StringLookup.StringTable.XZMojP307J9(901264);
            this.tbPadCheck.Id = 19;
            this.tbPadCheck.Name = StringLookup.StringTable.XZMojP307J9(901324);
            this.tbPadCheck.ItemClick += new ItemClickEventHandler(this.tbEditToggle_Click);
            // 
            // biEditBold
            // 
            this.biEditBold.ButtonStyle = BarButtonStyle.Check;
            this.biEditBold.Caption = StringLookup.StringTable.XZMojP307J9(901348);
            this.biEditBold.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(901362));
            this.biEditBold.Description = StringLookup.StringTable.XZMojP307J9(901438);
            this.biEditBold.Hint = StringLookup.StringTable.XZMojP307J9(901666);
            this.biEditBold.Id = 24;
            this.biEditBold.ImageIndex = 15;
            this.biEditBold.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.biEditBold.Name = StringLookup.StringTable.XZMojP307J9(901678);
            this.biEditBold.ItemClick += new ItemClickEventHandler(this.tbEditFontStyle_Click);
            // 
            // biEditItalic
            // 
            this.biEditItalic.ButtonStyle = BarButtonStyle.Check;
            this.biEditItalic.Caption = StringLookup.StringTable.XZMojP307J9(901692);
            this.biEditItalic.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(901710));
            this.biEditItalic.Description = StringLookup.StringTable.XZMojP307J9(901786);
            this.biEditItalic.Hint = StringLookup.StringTable.XZMojP307J9(902026);
            this.biEditItalic.Id = 25;
            this.biEditItalic.ImageIndex = 16;
            this.biEditItalic.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.biEditItalic.Name = StringLookup.StringTable.XZMojP307J9(902042);
            this.biEditItalic.ItemClick += new ItemClickEventHandler(this.tbEditFontStyle_Click);
            // 
            // biEditUnderline
            // 
            this.biEditUnderline.ButtonStyle = BarButtonStyle.Check;
            this.biEditUnderline.Caption = StringLookup.StringTable.XZMojP307J9(902060);
            this.biEditUnderline.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(902084));
            this.biEditUnderline.Description = StringLookup.StringTable.XZMojP307J9(902160);
            this.biEditUnderline.Hint = StringLookup.StringTable.XZMojP307J9(902392);
            this.biEditUnderline.Id = 26;
            this.biEditUnderline.ImageIndex = 17;
            this.biEditUnderline.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.biEditUnderline.Name = StringLookup.StringTable.XZMojP307J9(902414);
            this.biEditUnderline.ItemClick += new ItemClickEventHandler(this.tbEditFontStyle_Click);
            // 
            // biEditAlignLeft
            // 
            this.biEditAlignLeft.ButtonStyle = BarButtonStyle.Check;
            this.biEditAlignLeft.Caption = StringLookup.StringTable.XZMojP307J9(902438);
            this.biEditAlignLeft.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(902464));
            this.biEditAlignLeft.Description = StringLookup.StringTable.XZMojP307J9(902540);
            this.biEditAlignLeft.GroupIndex = 1;
            this.biEditAlignLeft.Hint = StringLookup.StringTable.XZMojP307J9(902618);
            this.biEditAlignLeft.Id = 27;
            this.biEditAlignLeft.ImageIndex = 18;
            this.biEditAlignLeft.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.biEditAlignLeft.Name = StringLookup.StringTable.XZMojP307J9(902642);
            this.biEditAlignLeft.ItemClick += new ItemClickEventHandler(this.tbEditAlign_Click);
            // 
            // biEditAlignRight
            // 
            this.biEditAlignRight.ButtonStyle = BarButtonStyle.Check;
            this.biEditAlignRight.Caption = StringLookup.StringTable.XZMojP307J9(902666);
            this.biEditAlignRight.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(902694));
            this.biEditAlignRight.Description = StringLookup.StringTable.XZMojP307J9(902770);
            this.biEditAlignRight.GroupIndex = 1;
            this.biEditAlignRight.Hint = StringLookup.StringTable.XZMojP307J9(902850);
            this.biEditAlignRight.Id = 29;
            this.biEditAlignRight.ImageIndex = 20;
            this.biEditAlignRight.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.biEditAlignRight.Name = StringLookup.StringTable.XZMojP307J9(902876);
            this.biEditAlignRight.ItemClick += new ItemClickEventHandler(this.tbEditAlign_Click);
            // 
            // biEditBullets
            // 
            this.biEditBullets.ButtonStyle = BarButtonStyle.DropDown;
            this.biEditBullets.Caption = StringLookup.StringTable.XZMojP307J9(902902);
            this.biEditBullets.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(902928));
            this.biEditBullets.Description = StringLookup.StringTable.XZMojP307J9(903004);
            this.biEditBullets.Hint = StringLookup.StringTable.XZMojP307J9(903110);
            this.biEditBullets.Id = 30;
            this.biEditBullets.ImageIndex = 5;
            this.biEditBullets.Name = StringLookup.StringTable.XZMojP307J9(903134);
            // 
            // sbPadModifiedText
            // 
            this.sbPadModifiedText.AutoSize = BarStaticItemSize.None;
            this.sbPadModifiedText.Caption = StringLookup.StringTable.XZMojP307J9(903158);
            this.sbPadModifiedText.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(903178));
            this.sbPadModifiedText.Id = 33;
            this.sbPadModifiedText.Name = StringLookup.StringTable.XZMojP307J9(903254);
            this.sbPadModifiedText.RightIndent = 2;
            this.sbPadModifiedText.TextAlignment = System.Drawing.StringAlignment.Center;
            this.sbPadModifiedText.Width = 60;
            // 
            // barToolbarsList
            // 
            this.barToolbarsList.Caption = StringLookup.StringTable.XZMojP307J9(903276);
            this.barToolbarsList.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(903298));
            this.barToolbarsList.Id = 38;
            this.barToolbarsList.Name = StringLookup.StringTable.XZMojP307J9(903374);
            // 
            // bsiPadExtra
            // 
            this.bsiPadExtra.Caption = StringLookup.StringTable.XZMojP307J9(903396);
            this.bsiPadExtra.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(903422));
            this.bsiPadExtra.Id = 55;
            this.bsiPadExtra.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.biExtra1),
                new LinkPersistInfo(this.biExtra2),
                new LinkPersistInfo(this.biExtra3),
                new LinkPersistInfo(this.biExtra4),
                new LinkPersistInfo(this.biExtra5)});
            this.bsiPadExtra.Name = StringLookup.StringTable.XZMojP307J9(903498);
            this.bsiPadExtra.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // biExtra1
            // 
            this.biExtra1.Caption = StringLookup.StringTable.XZMojP307J9(903524);
            this.biExtra1.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(903542));
            this.biExtra1.Description = StringLookup.StringTable.XZMojP307J9(903618);
            this.biExtra1.Id = 74;
            this.biExtra1.Name = StringLookup.StringTable.XZMojP307J9(903636);
            // 
            // biExtra2
            // 
            this.biExtra2.Caption = StringLookup.StringTable.XZMojP307J9(903660);
            this.biExtra2.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(903684));
            this.biExtra2.Description = StringLookup.StringTable.XZMojP307J9(903760);
            this.biExtra2.Id = 56;
            this.biExtra2.ImageIndex = 25;
            this.biExtra2.Name = StringLookup.StringTable.XZMojP307J9(903782);
            // 
            // biExtra3
            // 
            this.biExtra3.Caption = StringLookup.StringTable.XZMojP307J9(903798);
            this.biExtra3.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(903820));
            this.biExtra3.Description = StringLookup.StringTable.XZMojP307J9(903896);
            this.biExtra3.Id = 57;
            this.biExtra3.ImageIndex = 23;
            this.biExtra3.Name = StringLookup.StringTable.XZMojP307J9(903916);
            // 
            // biExtra4
            // 
            this.biExtra4.Caption = StringLookup.StringTable.XZMojP307J9(903932);
            this.biExtra4.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(903958));
            this.biExtra4.Description = StringLookup.StringTable.XZMojP307J9(904034);
            this.biExtra4.Id = 58;
            this.biExtra4.ImageIndex = 24;
            this.biExtra4.Name = StringLookup.StringTable.XZMojP307J9(904058);
            // 
            // biExtra5
            // 
            this.biExtra5.Caption = StringLookup.StringTable.XZMojP307J9(904074);
            this.biExtra5.CategoryGuid = new System.Guid(StringLookup.StringTable.XZMojP307J9(904100));
            this.biExtra5.Description = StringLookup.StringTable.XZMojP307J9(904176);
            this.biExtra5.Id = 69;
            this.biExtra5.ImageIndex = 26;
            this.biExtra5.Name = StringLookup.StringTable.XZMojP307J9(904200);
            // 
            // biOutliningItem
            // 
            this.biOutliningItem.Caption = StringLookup.StringTable.XZMojP307J9(904214);
            this.biOutliningItem.Id = 93;
            this.biOutliningItem.Name = StringLookup.StringTable.XZMojP307J9(904252);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringLookup.StringTable.XZMojP307J9(904294))));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            this.imageList2.Images.SetKeyName(6, "");
            this.imageList2.Images.SetKeyName(7, "");
            this.imageList2.Images.SetKeyName(8, "");
            this.imageList2.Images.SetKeyName(9, "");
            this.imageList2.Images.SetKeyName(10, "");
            this.imageList2.Images.SetKeyName(11, "");
            this.imageList2.Images.SetKeyName(12, "");
            this.imageList2.Images.SetKeyName(13, "");
            this.imageList2.Images.SetKeyName(14, "");
            this.imageList2.Images.SetKeyName(15, "");
            this.imageList2.Images.SetKeyName(16, "");
            this.imageList2.Images.SetKeyName(17, "");
            this.imageList2.Images.SetKeyName(18, "");
            this.imageList2.Images.SetKeyName(19, "");
            this.imageList2.Images.SetKeyName(20, "");
            this.imageList2.Images.SetKeyName(21, "");
            this.imageList2.Images.SetKeyName(22, "");
            this.imageList2.Images.SetKeyName(23, "");
            this.imageList2.Images.SetKeyName(24, "");
            this.imageList2.Images.SetKeyName(25, "");
            this.imageList2.Images.SetKeyName(26, "");
            // 
            // syntaxEdit
            // 
            this.syntaxEdit.BackColor = System.Drawing.SystemColors.Window;
            this.syntaxEdit.BorderStyle = QWhale.Common.EditBorderStyle.Fixed3D;
            this.syntaxEdit.Braces.BracesOptions = QWhale.Editor.TextSource.BracesOptions.Highlight | QWhale.Editor.TextSource.BracesOptions.HighlightBounds | QWhale.Editor.TextSource.BracesOptions.TempHighlight;
            this.syntaxEdit.Braces.UseRoundRect = true;
            this.syntaxEdit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.syntaxEdit.Font = new System.Drawing.Font(StringLookup.StringTable.XZMojP307J9(904342), 10F);
            this.syntaxEdit.Gutter.DrawLineBookmarks = true;
            this.syntaxEdit.Gutter.Options = QWhale.Editor.GutterOptions.PaintLineNumbers | QWhale.Editor.GutterOptions.PaintLinesOnGutter | QWhale.Editor.GutterOptions.PaintBookMarks | QWhale.Editor.GutterOptions.PaintLineModificators | QWhale.Editor.GutterOptions.PaintCodeOutlining;
            this.syntaxEdit.HyperText.ShowHints = false;
            this.syntaxEdit.Lexer = this.csParser;
            this.syntaxEdit.Location = new System.Drawing.Point(12, 12);
            this.syntaxEdit.Name = StringLookup.StringTable.XZMojP307J9(904368);
            this.syntaxEdit.Outlining.AllowOutlining = true;
            this.syntaxEdit.Pages.Transparent = true;
            this.syntaxEdit.Printing.ShowPrintOptionsDialog = true;
            this.syntaxEdit.Selection.Options = QWhale.Editor.SelectionOptions.SmartFormat;
            this.syntaxEdit.Size = new System.Drawing.Size(861, 457);
            this.syntaxEdit.SyntaxPaint.DrawColumnsIndent = true;
            this.syntaxEdit.TabIndex = 7;
            this.syntaxEdit.Text = StringLookup.StringTable.XZMojP307J9(904382);
            this.syntaxEdit.SelectionChanged += new System.EventHandler(this.syntaxEdit_SelectionChanged);
            this.syntaxEdit.CursorChanged += new System.EventHandler(this.syntaxEdit_CursorChanged);
            this.syntaxEdit.Click += new System.EventHandler(this.MyNewControl_OnAfterRelease);
            this.syntaxEdit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.syntaxEdit_MouseMove);
            // 
            // csParser
            // 
            this.csParser.DefaultState = 0;
            this.csParser.Options = QWhale.Syntax.SyntaxOptions.Outline | QWhale.Syntax.SyntaxOptions.SmartIndent | QWhale.Syntax.SyntaxOptions.CodeCompletion | QWhale.Syntax.SyntaxOptions.QuickInfoTips | QWhale.Syntax.SyntaxOptions.SyntaxErrors | QWhale.Syntax.SyntaxOptions.ReparseOnLineChange | QWhale.Syntax.SyntaxOptions.EvaluateConditionals | QWhale.Syntax.SyntaxOptions.CodeCompletionTabs | QWhale.Syntax.SyntaxOptions.SymbolSearch;
            this.csParser.XmlScheme = resources.GetString(StringLookup.StringTable.XZMojP307J9(904632));
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.treeErrors);
            this.layoutControl1.Controls.Add(this.syntaxEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 51);
            this.layoutControl1.Name = StringLookup.StringTable.XZMojP307J9(904674);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(885, 644);
            this.layoutControl1.TabIndex = 8;
            this.layoutControl1.Text = StringLookup.StringTable.XZMojP307J9(904706);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(24, 513);
            this.memoEdit1.MenuManager = this.barManager1;
            this.memoEdit1.Name = StringLookup.StringTable.XZMojP307J9(904738);
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit1.Size = new System.Drawing.Size(837, 107);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 10;
            // 
            // treeErrors
            // 
            this.treeErrors.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                this.colLine,
                this.colColumn,
                this.colDescription});
            this.treeErrors.ColumnsImageList = this.imageListErrors;
            this.treeErrors.Location = new System.Drawing.Point(24, 513);
            this.treeErrors.Name = StringLookup.StringTable.XZMojP307J9(904760);
            this.treeErrors.SelectImageList = this.imageListErrors;
            this.treeErrors.Size = new System.Drawing.Size(837, 107);
            this.treeErrors.TabIndex = 9;
            this.treeErrors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeErrors_MouseDown);
            // 
            // colLine
            // 
            this.colLine.Caption = StringLookup.StringTable.XZMojP307J9(904780);
            this.colLine.FieldName = StringLookup.StringTable.XZMojP307J9(904792);
            this.colLine.Name = StringLookup.StringTable.XZMojP307J9(904804);
            this.colLine.OptionsColumn.AllowEdit = false;
            this.colLine.OptionsColumn.AllowFocus = false;
            this.colLine.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colLine.OptionsColumn.AllowSort = false;
            this.colLine.OptionsColumn.ReadOnly = true;
            this.colLine.OptionsColumn.ShowInCustomizationForm = false;
            this.colLine.Visible = true;
            this.colLine.VisibleIndex = 0;
            this.colLine.Width = 80;
            // 
            // colColumn
            // 
            this.colColumn.Caption = StringLookup.StringTable.XZMojP307J9(904838);
            this.colColumn.FieldName = StringLookup.StringTable.XZMojP307J9(904854);
            this.colColumn.Name = StringLookup.StringTable.XZMojP307J9(904870);
            this.colColumn.OptionsColumn.AllowEdit = false;
            this.colColumn.OptionsColumn.AllowFocus = false;
            this.colColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colColumn.OptionsColumn.AllowSort = false;
            this.colColumn.OptionsColumn.ReadOnly = true;
            this.colColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.colColumn.Visible = true;
            this.colColumn.VisibleIndex = 1;
            this.colColumn.Width = 68;
            // 
            // colDescription
            // 
            this.colDescription.Caption = StringLookup.StringTable.XZMojP307J9(904904);
            this.colDescription.FieldName = StringLookup.StringTable.XZMojP307J9(904930);
            this.colDescription.Name = StringLookup.StringTable.XZMojP307J9(904956);
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowFocus = false;
            this.colDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDescription.OptionsColumn.AllowSort = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.OptionsColumn.ShowInCustomizationForm = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 668;
            // 
            // imageListErrors
            // 
            this.imageListErrors.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringLookup.StringTable.XZMojP307J9(904990))));
            this.imageListErrors.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListErrors.Images.SetKeyName(0, StringLookup.StringTable.XZMojP307J9(905036));
            this.imageListErrors.Images.SetKeyName(1, "");
            this.imageListErrors.Images.SetKeyName(2, "");
            this.imageListErrors.Images.SetKeyName(3, "");
            this.imageListErrors.Images.SetKeyName(4, "");
            this.imageListErrors.Images.SetKeyName(5, "");
            this.imageListErrors.Images.SetKeyName(6, "");
            this.imageListErrors.Images.SetKeyName(7, "");
            this.imageListErrors.Images.SetKeyName(8, "");
            this.imageListErrors.Images.SetKeyName(9, "");
            this.imageListErrors.Images.SetKeyName(10, "");
            this.imageListErrors.Images.SetKeyName(11, "");
            this.imageListErrors.Images.SetKeyName(12, "");
            this.imageListErrors.Images.SetKeyName(13, "");
            this.imageListErrors.Images.SetKeyName(14, "");
            this.imageListErrors.Images.SetKeyName(15, "");
            this.imageListErrors.Images.SetKeyName(16, "");
            this.imageListErrors.Images.SetKeyName(17, "");
            this.imageListErrors.Images.SetKeyName(18, "");
            this.imageListErrors.Images.SetKeyName(19, "");
            this.imageListErrors.Images.SetKeyName(20, "");
            this.imageListErrors.Images.SetKeyName(21, "");
            this.imageListErrors.Images.SetKeyName(22, "");
            this.imageListErrors.Images.SetKeyName(23, "");
            this.imageListErrors.Images.SetKeyName(24, "");
            this.imageListErrors.Images.SetKeyName(25, "");
            this.imageListErrors.Images.SetKeyName(26, "");
            this.imageListErrors.Images.SetKeyName(27, "");
            this.imageListErrors.Images.SetKeyName(28, "");
            this.imageListErrors.Images.SetKeyName(29, "");
            this.imageListErrors.Images.SetKeyName(30, "");
            this.imageListErrors.Images.SetKeyName(31, "");
            this.imageListErrors.Images.SetKeyName(32, "");
            this.imageListErrors.Images.SetKeyName(33, "");
            this.imageListErrors.Images.SetKeyName(34, "");
            this.imageListErrors.Images.SetKeyName(35, "");
            this.imageListErrors.Images.SetKeyName(36, "");
            this.imageListErrors.Images.SetKeyName(37, "");
            this.imageListErrors.Images.SetKeyName(38, "");
            this.imageListErrors.Images.SetKeyName(39, "");
            this.imageListErrors.Images.SetKeyName(40, "");
            this.imageListErrors.Images.SetKeyName(41, "");
            this.imageListErrors.Images.SetKeyName(42, "");
            this.imageListErrors.Images.SetKeyName(43, StringLookup.StringTable.XZMojP307J9(905056));
            this.imageListErrors.Images.SetKeyName(44, "");
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = StringLookup.StringTable.XZMojP307J9(905078);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemEditor,
                this.splitterItem1,
                this.splitterPanel1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = StringLookup.StringTable.XZMojP307J9(905120);
            this.layoutControlGroup1.Size = new System.Drawing.Size(885, 644);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = StringLookup.StringTable.XZMojP307J9(905132);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemEditor
            // 
            this.layoutItemEditor.Control = this.syntaxEdit;
            this.layoutItemEditor.CustomizationFormText = StringLookup.StringTable.XZMojP307J9(905144);
            this.layoutItemEditor.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEditor.Name = StringLookup.StringTable.XZMojP307J9(905184);
            this.layoutItemEditor.Size = new System.Drawing.Size(865, 461);
            this.layoutItemEditor.Text = StringLookup.StringTable.XZMojP307J9(905224);
            this.layoutItemEditor.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemEditor.TextToControlDistance = 0;
            this.layoutItemEditor.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = StringLookup.StringTable.XZMojP307J9(905264);
            this.splitterItem1.Location = new System.Drawing.Point(0, 461);
            this.splitterItem1.Name = StringLookup.StringTable.XZMojP307J9(905294);
            this.splitterItem1.Size = new System.Drawing.Size(865, 6);
            // 
            // splitterPanel1
            // 
            this.splitterPanel1.CustomizationFormText = StringLookup.StringTable.XZMojP307J9(905324);
            this.splitterPanel1.Location = new System.Drawing.Point(0, 467);
            this.splitterPanel1.Name = StringLookup.StringTable.XZMojP307J9(905366);
            this.splitterPanel1.SelectedTabPage = this.xtraTabPage3;
            this.splitterPanel1.SelectedTabPageIndex = 1;
            this.splitterPanel1.Size = new System.Drawing.Size(865, 157);
            this.splitterPanel1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.xtraTabPage1,
                this.xtraTabPage3});
            this.splitterPanel1.Text = StringLookup.StringTable.XZMojP307J9(905384);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.CustomizationFormText = StringLookup.StringTable.XZMojP307J9(905402);
            this.xtraTabPage3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemOutput});
            this.xtraTabPage3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabPage3.Name = StringLookup.StringTable.XZMojP307J9(905422);
            this.xtraTabPage3.Size = new System.Drawing.Size(841, 111);
            this.xtraTabPage3.Text = StringLookup.StringTable.XZMojP307J9(905448);
            // 
            // layoutItemOutput
            // 
            this.layoutItemOutput.Control = this.memoEdit1;
            this.layoutItemOutput.CustomizationFormText = StringLookup.StringTable.XZMojP307J9(905482);
            this.layoutItemOutput.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOutput.Name = StringLookup.StringTable.XZMojP307J9(905522);
            this.layoutItemOutput.Size = new System.Drawing.Size(841, 111);
            this.layoutItemOutput.Text = StringLookup.StringTable.XZMojP307J9(905562);
            this.layoutItemOutput.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemOutput.TextToControlDistance = 0;
            this.layoutItemOutput.TextVisible = false;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.CustomizationFormText = StringLookup.StringTable.XZMojP307J9(905602);
            this.xtraTabPage1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemErrors});
            this.xtraTabPage1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabPage1.Name = StringLookup.StringTable.XZMojP307J9(905626);
            this.xtraTabPage1.Size = new System.Drawing.Size(841, 111);
            this.xtraTabPage1.Text = StringLookup.StringTable.XZMojP307J9(905658);
            // 
            // layoutItemErrors
            // 
            this.layoutItemErrors.Control = this.treeErrors;
            this.layoutItemErrors.CustomizationFormText = StringLookup.StringTable.XZMojP307J9(905682);
            this.layoutItemErrors.Location = new System.Drawing.Point(0, 0);
            this.layoutItemErrors.Name = StringLookup.StringTable.XZMojP307J9(905722);
            this.layoutItemErrors.Size = new System.Drawing.Size(841, 111);
            this.layoutItemErrors.Text = StringLookup.StringTable.XZMojP307J9(905762);
            this.layoutItemErrors.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemErrors.TextToControlDistance = 0;
            this.layoutItemErrors.TextVisible = false;
            // 
            // timerPosInfo
            // 
            this.timerPosInfo.Enabled = true;
            this.timerPosInfo.Interval = 1000;
            this.timerPosInfo.Tick += new System.EventHandler(this.InitPosInfoTimerTick);
            // 
            // frmScripting
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(885, 723);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = StringLookup.StringTable.XZMojP307J9(905802);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringLookup.StringTable.XZMojP307J9(905830);
            this.Activated += new System.EventHandler(this.frmSourceCode_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmSourceCode_Closing);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmScripting_FormClosing);
            this.Load += new System.EventHandler(this.frmScripting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabPage3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabPage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemErrors)).EndInit();
            this.ResumeLayout(false);
        }

        private BarDockControl barDockControlTop;
        private BarManager barManager1;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlBottom;
        private System.Windows.Forms.ImageList imageList1;
        private BarSubItem bsiPadFile;
        private BarSubItem tbBasic;
        private BarSubItem bsiPadView;
        private BarButtonItem biOpenEditorAsm;
        private BarSubItem tbAdvanced;
        private BarButtonItem tbPadSave;
        private BarButtonItem tbPadOpen;
        private BarButtonItem biOpenEditorActiveScript;
        private BarButtonItem tbPadNew;
        private BarButtonItem tbPadExit;
        private BarButtonItem sbPadCustom;
        private BarButtonItem tbPadClear;
        private BarButtonItem tbPadPaste;
        private BarButtonItem tbPadFind;
        private BarButtonItem tbPadCut;
        private BarButtonItem tbPadCopy;
        private BarButtonItem tbPadUndo;
        private BarButtonItem tbPadReplace;
        private BarButtonItem tbPadSelectAll;
        private BarButtonItem biEditBold;
        private BarButtonItem biEditRightDummy;
        private BarButtonItem biEditAlignCenter;
        private BarButtonItem biEditUnderline;
        private BarButtonItem biEditAlignLeft;
        private BarButtonItem biEditItalic;
        private BarButtonItem tbPadFont;
        private BarButtonItem tbPadToggle;
        private BarButtonItem tbPadCheck;
        private BarButtonItem biEditBullets;
        private BarButtonItem tbPadWrap;
        private BarButtonItem tbPadPrintPreview;
        private BarStaticItem sbPadName;
        private BarStaticItem sbPadModifiedText;
        private BarStaticItem sbPadPosition;
        private System.ComponentModel.IContainer components;
        private BarToolbarsListItem barToolbarsList;
        private Bar barMainMenu;
        private Bar barToolbar;
        private Bar barStatus;
        private BarSubItem bsiPadExtra;
        private BarButtonItem biExtra2;
        private BarButtonItem biExtra3;
        private BarButtonItem biExtra4;
        private BarButtonItem biExtra5;
        private BarButtonItem biExtra1;
        private System.Windows.Forms.ImageList imageList2;
        private BarAndDockingController barAndDockingController1;
        private BarButtonItem tbPadDisplayNumbers;
        /// <summary>
        /// The single editor. Its Modified flag is the one source of truth for the document state.
        /// </summary>
        private QWhale.Editor.SyntaxEdit syntaxEdit;
        /// <summary>
        /// The editor's lexer. Because it is an ISyntaxParser, its reparses feed the error list.
        /// </summary>
        private QWhale.Syntax.Parsers.CsParser csParser;
        private BarSubItem bsiOutlining;
        private BarButtonItem tbPadCollapseToDefs;
        private BarButtonItem tbPadFullExpand;
        private BarButtonItem biOutliningItem;
        private BarButtonItem tbPadOptions;
        private Bar barScript;
        private BarButtonItem tbPadRun;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEditor;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// Raises InitPosInfoTimerTick once a second.
        /// </summary>
        private System.Windows.Forms.Timer timerPosInfo;
        private Bar barFormat;
        private BarButtonItem tbPadComment;
        private BarButtonItem tbPadUncomment;
        private BarButtonItem tbPadIndent;
        private BarButtonItem tbPadUnIndent;
        private BarButtonItem tbPadGotoLine;
        /// <summary>
        /// Two tabs: xtraTabPage1 holds the error list and xtraTabPage3 holds the output memo.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup splitterPanel1;
        private DevExpress.XtraLayout.LayoutControlGroup xtraTabPage1;
        /// <summary>
        /// Its rows are rebuilt by UpdateTree, and each row's Tag holds an ISyntaxError.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeErrors;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLine;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemErrors;
        private DevExpress.XtraLayout.LayoutControlGroup xtraTabPage3;
        private System.Windows.Forms.ImageList imageListErrors;
        /// <summary>
        /// Read-only output pane. Compile messages, exceptions and Trace text are appended to it.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOutput;
        private BarButtonItem biEditAlignRight;

        #endregion
    }
}
