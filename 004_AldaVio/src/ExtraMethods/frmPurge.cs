/*
 * Lists the unused table entries of a VectorDraw document in a tree and purges whichever
 * categories the user ticks. InitializeDialog must be called before the form is shown: it stores
 * the document and workspace and fills the seven unused-entry collections that the Load handler
 * renders through UpdateTreeView. The button labelled OK runs BtnOkClick, which purges each ticked
 * category from the document's own tables, refills the same collections, rebuilds the tree and
 * reports the total. Select All and Clear All only toggle checkboxes, so nothing is removed until
 * OK is pressed.
 */
namespace ExtraMethods {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;
    using AldaVio;
    
    
    public class frmPurge : System.Windows.Forms.Form {
        
        /// <summary>
        /// Assigned only by InitializeDialog; BtnOkClick dereferences it, so the dialog must be
        /// initialized before OK can be clicked.
        /// </summary>
        private vdDocument m_pDoc;
        
        /// <summary>
        /// This and the six collections below are created once in the constructor and reused. Each
        /// GetUnUsedTables call is handed these same instances, and UpdateTreeView reads only them,
        /// never the document's live tables.
        /// </summary>
        private vdLayers m_pUnUsedLayers;
        
        private vdBlocks m_pUnUsedBlocks;
        
        private vdDimstyles m_pUnUsedDimstyles;
        
        private vdLineTypes m_pUnUsedLineTypes;
        
        private vdTextstyles m_pUnUsedTextstyles;
        
        private vdImages m_pUnUsedImageDefs;
        
        private vdHatchPatterns m_pUnUsedHatchPatterns;
        
        /// <summary>
        /// Used here only to supply the window icon.
        /// </summary>
        private Workspace m_pWS;
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.TreeView tvwUnUsed;
        
        private System.Windows.Forms.Label lblCount;
        
        private System.Windows.Forms.Panel pCheckBoxes;
        
        private System.Windows.Forms.CheckBox chkLayers;
        
        private System.Windows.Forms.CheckBox chkBlocks;
        
        private System.Windows.Forms.CheckBox chkStyles;
        
        private System.Windows.Forms.CheckBox chkHatches;
        
        private System.Windows.Forms.Button btnAll;
        
        private System.Windows.Forms.CheckBox chkTextStyles;
        
        private System.Windows.Forms.CheckBox chkImages;
        
        private System.Windows.Forms.CheckBox chkLtypes;
        
        private System.Windows.Forms.Button btnNone;
        
        private System.Windows.Forms.Button btnOk;
        
        private System.Windows.Forms.Button btnClose;
        
        /// <summary>
        /// Required designer constructor
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmPurge() {
            // Runs first so that every control exists before any handler can fire.
            this.InitializeComponent();
            // The collections start empty, so a form shown without InitializeDialog displays zero
            // in every category and in the total.
            this.m_pUnUsedLayers = new vdLayers();
            this.m_pUnUsedBlocks = new vdBlocks();
            this.m_pUnUsedDimstyles = new vdDimstyles();
            this.m_pUnUsedLineTypes = new vdLineTypes();
            this.m_pUnUsedTextstyles = new vdTextstyles();
            this.m_pUnUsedImageDefs = new vdImages();
            this.m_pUnUsedHatchPatterns = new vdHatchPatterns();
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitializeDialog(vdDocument doc, Workspace ws) {
            m_pDoc = doc;
            // Passes the seven reusable collections to the document, and the tree shown on Load
            // reflects whatever they hold after this call.
            m_pDoc.GetUnUsedTables(m_pUnUsedLayers, m_pUnUsedBlocks, m_pUnUsedDimstyles, m_pUnUsedLineTypes, m_pUnUsedTextstyles, m_pUnUsedImageDefs, m_pUnUsedHatchPatterns);
            m_pWS = ws;
            // Requires a non-null workspace, because its icon is read straight away.
            this.Icon = m_pWS.ProgramIcon;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateTreeView() {
            // i accumulates across all categories for the label at the end, while j counts one
            // category and is reset to zero before each new category loop.
            int i = 0;
            int j = 0;
            tvwUnUsed.Nodes.Clear();
            // Suspends repainting while nodes are added; EndUpdate further down resumes it once
            // all seven categories are attached.
            tvwUnUsed.BeginUpdate();
            tvwUnUsed.FullRowSelect = false;
            System.Windows.Forms.TreeNode pTreeNode = new System.Windows.Forms.TreeNode("Purgeable");
            System.Windows.Forms.TreeNode pTreeNode2 = new System.Windows.Forms.TreeNode();
            foreach (vdLayer pLayer in m_pUnUsedLayers) {
                // Entries flagged Deleted are neither listed nor counted. For example, three
                // unused layers with one of them deleted give "Layers (2)" and add 2 to the total.
                if (!pLayer.Deleted) {
                    pTreeNode2.Nodes.Add(pLayer.Name);
                    i = (i + 1);
                    j = (j + 1);
                }
            }
            pTreeNode2.Text = ("Layers (" 
                        + (j.ToString() + (")" + "")));
            pTreeNode.Nodes.Add(pTreeNode2);
            j = 0;
            System.Windows.Forms.TreeNode pTreeNode3 = new System.Windows.Forms.TreeNode("Blocks (" 
                            + (m_pUnUsedBlocks.Count.ToString() + ")"));
            foreach (vdBlock pBlock1 in m_pUnUsedBlocks) {
                if (!pBlock1.Deleted) {
                    pTreeNode3.Nodes.Add(pBlock1.Name);
                    i = (i + 1);
                    j = (j + 1);
                }
            }
            pTreeNode3.Text = ("Blocks (" 
                        + (j.ToString() + (")" + "")));
            pTreeNode.Nodes.Add(pTreeNode3);
            j = 0;
            System.Windows.Forms.TreeNode pTreeNode4 = new System.Windows.Forms.TreeNode();
            foreach (vdDimstyle pDimstyle in m_pUnUsedDimstyles) {
                if (!pDimstyle.Deleted) {
                    pTreeNode4.Nodes.Add(pDimstyle.Name);
                    i = (i + 1);
                    j = (j + 1);
                }
            }
            pTreeNode4.Text = ("Dimstyles (" 
                        + (j.ToString() + (")" + "")));
            pTreeNode.Nodes.Add(pTreeNode4);
            j = 0;
            System.Windows.Forms.TreeNode pTreeNode5 = new System.Windows.Forms.TreeNode();
            foreach (vdLineType pLineType in m_pUnUsedLineTypes) {
                if (!pLineType.Deleted) {
                    pTreeNode5.Nodes.Add(pLineType.Name);
                    i = (i + 1);
                    j = (j + 1);
                }
            }
            pTreeNode5.Text = ("Linetypes (" 
                        + (j.ToString() + (")" + "")));
            pTreeNode.Nodes.Add(pTreeNode5);
            j = 0;
            System.Windows.Forms.TreeNode pTreeNode6 = new System.Windows.Forms.TreeNode();
            foreach (vdTextstyle pTextstyle in m_pUnUsedTextstyles) {
                if (!pTextstyle.Deleted) {
                    pTreeNode6.Nodes.Add(pTextstyle.Name);
                    i = (i + 1);
                    j = (j + 1);
                }
            }
            pTreeNode6.Text = ("Textstyles (" 
                        + (j.ToString() + (")" + "")));
            pTreeNode.Nodes.Add(pTreeNode6);
            j = 0;
            System.Windows.Forms.TreeNode pTreeNode7 = new System.Windows.Forms.TreeNode();
            foreach (vdImageDef pImageDef in m_pUnUsedImageDefs) {
                if (!pImageDef.Deleted) {
                    pTreeNode7.Nodes.Add(pImageDef.Name);
                    i = (i + 1);
                    j = (j + 1);
                }
            }
            pTreeNode7.Text = ("Images (" 
                        + (j.ToString() + (")" + "")));
            pTreeNode.Nodes.Add(pTreeNode7);
            j = 0;
            System.Windows.Forms.TreeNode pTreeNode8 = new System.Windows.Forms.TreeNode();
            foreach (vdHatchPattern pHatchPattern in m_pUnUsedHatchPatterns) {
                if (!pHatchPattern.Deleted) {
                    pTreeNode8.Nodes.Add(pHatchPattern.Name);
                    i = (i + 1);
                    j = (j + 1);
                }
            }
            pTreeNode8.Text = ("Hatches (" 
                        + (j.ToString() + (")" + "")));
            pTreeNode.Nodes.Add(pTreeNode8);
            // The root is expanded before it is attached so the seven categories are visible at
            // once.
            pTreeNode.Expand();
            tvwUnUsed.Nodes.Add(pTreeNode);
            tvwUnUsed.EndUpdate();
            tvwUnUsed.Refresh();
            // Replaces the designer's placeholder text with the sum of all listed entries, so a
            // layer and two blocks give "Objects found: 3".
            lblCount.Text = ("Objects found: " 
                        + (i.ToString() + ""));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FormLoad(object sender, System.EventArgs e) {
            // Renders the collections as they were filled by InitializeDialog.
            this.UpdateTreeView();
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SelectAllClick(object sender, System.EventArgs e) {
            // Changes only the checkbox state; no purge happens here.
            chkLayers.Checked = true;
            chkBlocks.Checked = true;
            chkStyles.Checked = true;
            chkHatches.Checked = true;
            chkTextStyles.Checked = true;
            chkImages.Checked = true;
            chkLtypes.Checked = true;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnClose_Click(object sender, System.EventArgs e) {
            // Wired to the "&Close" button (btnOk), which is also the form's CancelButton, so
            // pressing Escape reaches this handler too.
            this.Close();
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BtnSelectNoneClick(object sender, System.EventArgs e) {
            chkLayers.Checked = false;
            chkBlocks.Checked = false;
            chkStyles.Checked = false;
            chkHatches.Checked = false;
            chkTextStyles.Checked = false;
            chkImages.Checked = false;
            chkLtypes.Checked = false;
        }
        
        /// <summary>
        /// Wired to the button whose caption is "OK" (btnClose).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BtnOkClick(object sender, System.EventArgs e) {
            // Running total of the integers returned by the Purge calls below, covering only the
            // categories that are ticked.
            int purged = 0;
            if (chkBlocks.Checked) {
                // Each Purge acts on the document's own table, not on the snapshot collections
                // held by this form.
                purged = (purged + m_pDoc.Blocks.Purge());
            }
            if (chkStyles.Checked) {
                purged = (purged + m_pDoc.DimStyles.Purge());
            }
            if (chkLayers.Checked) {
                purged = (purged + m_pDoc.Layers.Purge());
            }
            if (chkImages.Checked) {
                purged = (purged + m_pDoc.Images.Purge());
            }
            if (chkLtypes.Checked) {
                purged = (purged + m_pDoc.LineTypes.Purge());
            }
            if (chkHatches.Checked) {
                purged = (purged + m_pDoc.HatchPatterns.Purge());
            }
            if (chkTextStyles.Checked) {
                purged = (purged + m_pDoc.TextStyles.Purge());
            }
            // Refills the snapshot after purging so the rebuilt tree and its counts show only what
            // remains unused.
            m_pDoc.GetUnUsedTables(m_pUnUsedLayers, m_pUnUsedBlocks, m_pUnUsedDimstyles, m_pUnUsedLineTypes, m_pUnUsedTextstyles, m_pUnUsedImageDefs, m_pUnUsedHatchPatterns);
            this.UpdateTreeView();
            // Shown after the tree is rebuilt; if no box is ticked this still appears and reports
            // "0 objects purged."
            System.Windows.Forms.MessageBox.Show(this, (purged.ToString() + " objects purged."));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            // The container is released only on an explicit Dispose, not on finalization, and only
            // when one was created.
            if ((disposing && (null != components))) {
                components.Dispose();
            }
            // The base Form is always disposed, whatever the branch above did.
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            this.tvwUnUsed = new System.Windows.Forms.TreeView();
            this.lblCount = new System.Windows.Forms.Label();
            this.pCheckBoxes = new System.Windows.Forms.Panel();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnNone = new System.Windows.Forms.Button();
            this.chkTextStyles = new System.Windows.Forms.CheckBox();
            this.chkImages = new System.Windows.Forms.CheckBox();
            this.chkLtypes = new System.Windows.Forms.CheckBox();
            this.chkHatches = new System.Windows.Forms.CheckBox();
            this.chkStyles = new System.Windows.Forms.CheckBox();
            this.chkBlocks = new System.Windows.Forms.CheckBox();
            this.chkLayers = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pCheckBoxes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvwUnUsed
            // 
            this.tvwUnUsed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvwUnUsed.Location = new System.Drawing.Point(5, 24);
            this.tvwUnUsed.Name = "tvwUnUsed";
            this.tvwUnUsed.Size = new System.Drawing.Size(406, 400);
            this.tvwUnUsed.TabIndex = 0;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(2, 8);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(143, 13);
            this.lblCount.TabIndex = 1;
            this.lblCount.Text = "Total number of objects found: ";
            // 
            // pCheckBoxes
            // 
            this.pCheckBoxes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pCheckBoxes.Controls.Add(this.btnAll);
            this.pCheckBoxes.Controls.Add(this.btnNone);
            this.pCheckBoxes.Controls.Add(this.chkTextStyles);
            this.pCheckBoxes.Controls.Add(this.chkImages);
            this.pCheckBoxes.Controls.Add(this.chkLtypes);
            this.pCheckBoxes.Controls.Add(this.chkHatches);
            this.pCheckBoxes.Controls.Add(this.chkStyles);
            this.pCheckBoxes.Controls.Add(this.chkBlocks);
            this.pCheckBoxes.Controls.Add(this.chkLayers);
            this.pCheckBoxes.Location = new System.Drawing.Point(419, 25);
            this.pCheckBoxes.Name = "pCheckBoxes";
            this.pCheckBoxes.Size = new System.Drawing.Size(131, 399);
            this.pCheckBoxes.TabIndex = 2;
            // 
            // btnAll
            // 
            this.btnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAll.Location = new System.Drawing.Point(30, 333);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(78, 28);
            this.btnAll.TabIndex = 8;
            this.btnAll.Text = "Select All";
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new System.EventHandler(this.SelectAllClick);
            // 
            // btnNone
            // 
            this.btnNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNone.Location = new System.Drawing.Point(30, 367);
            this.btnNone.Name = "btnNone";
            this.btnNone.Size = new System.Drawing.Size(78, 28);
            this.btnNone.TabIndex = 7;
            this.btnNone.Text = "Clear All";
            this.btnNone.UseVisualStyleBackColor = true;
            this.btnNone.Click += new System.EventHandler(this.BtnSelectNoneClick);
            // 
            // chkTextStyles
            // 
            this.chkTextStyles.AutoSize = true;
            this.chkTextStyles.Checked = true;
            this.chkTextStyles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTextStyles.Location = new System.Drawing.Point(14, 152);
            this.chkTextStyles.Name = "chkTextStyles";
            this.chkTextStyles.Size = new System.Drawing.Size(94, 17);
            this.chkTextStyles.TabIndex = 6;
            this.chkTextStyles.Text = "&Text Styless";
            this.chkTextStyles.UseVisualStyleBackColor = true;
            // 
            // chkImages
            // 
            this.chkImages.AutoSize = true;
            this.chkImages.Checked = true;
            this.chkImages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImages.Location = new System.Drawing.Point(14, 129);
            this.chkImages.Name = "chkImages";
            this.chkImages.Size = new System.Drawing.Size(60, 17);
            this.chkImages.TabIndex = 5;
            this.chkImages.Text = "&Images";
            this.chkImages.UseVisualStyleBackColor = true;
            // 
            // chkLtypes
            // 
            this.chkLtypes.AutoSize = true;
            this.chkLtypes.Checked = true;
            this.chkLtypes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLtypes.Location = new System.Drawing.Point(14, 106);
            this.chkLtypes.Name = "chkLtypes";
            this.chkLtypes.Size = new System.Drawing.Size(75, 17);
            this.chkLtypes.TabIndex = 4;
            this.chkLtypes.Text = "&Linetypes";
            this.chkLtypes.UseVisualStyleBackColor = true;
            // 
            // chkHatches
            // 
            this.chkHatches.AutoSize = true;
            this.chkHatches.Checked = true;
            this.chkHatches.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHatches.Location = new System.Drawing.Point(14, 83);
            this.chkHatches.Name = "chkHatches";
            this.chkHatches.Size = new System.Drawing.Size(75, 17);
            this.chkHatches.TabIndex = 3;
            this.chkHatches.Text = "&Hatches";
            this.chkHatches.UseVisualStyleBackColor = true;
            // 
            // chkStyles
            // 
            this.chkStyles.AutoSize = true;
            this.chkStyles.Checked = true;
            this.chkStyles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStyles.Location = new System.Drawing.Point(14, 60);
            this.chkStyles.Name = "chkStyles";
            this.chkStyles.Size = new System.Drawing.Size(72, 17);
            this.chkStyles.TabIndex = 2;
            this.chkStyles.Text = "D&im Styles";
            this.chkStyles.UseVisualStyleBackColor = true;
            // 
            // chkBlocks
            // 
            this.chkBlocks.AutoSize = true;
            this.chkBlocks.Checked = true;
            this.chkBlocks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBlocks.Location = new System.Drawing.Point(13, 37);
            this.chkBlocks.Name = "chkBlocks";
            this.chkBlocks.Size = new System.Drawing.Size(58, 17);
            this.chkBlocks.TabIndex = 1;
            this.chkBlocks.Text = "&Blocks";
            this.chkBlocks.UseVisualStyleBackColor = true;
            // 
            // chkLayers
            // 
            this.chkLayers.AutoSize = true;
            this.chkLayers.Checked = true;
            this.chkLayers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLayers.Location = new System.Drawing.Point(13, 14);
            this.chkLayers.Name = "chkLayers";
            this.chkLayers.Size = new System.Drawing.Size(57, 17);
            this.chkLayers.TabIndex = 0;
            this.chkLayers.Text = "&Layers";
            this.chkLayers.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Location = new System.Drawing.Point(472, 434);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 28);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "&Close";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(365, 434);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "OK";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // frmPurge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(558, 470);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pCheckBoxes);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.tvwUnUsed);
            this.MinimumSize = new System.Drawing.Size(300, 354);
            this.Name = "frmPurge";
            this.Text = "Selected Objects Tree";
            this.Load += new System.EventHandler(this.FormLoad);
            this.pCheckBoxes.ResumeLayout(false);
            this.pCheckBoxes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
