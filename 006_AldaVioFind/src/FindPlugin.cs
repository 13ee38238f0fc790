/*
 * Holds the rows a find feature lists and the plugin class that opens the find panel. Each row
 * class pairs one hit, either an entity in a drawing or a column of a Cables, Systems, Circuits or
 * Locations record, with the matched text, a handle and a type name. Two flags on each row decide
 * whether the source and the type appear in the label that ToString builds. The plugin's entry
 * points only show the main window's find panel. DoReplacement swaps matching title block inserts
 * for a block read from a file, copies their attribute values across and saves the document.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using VectorDraw;
using VectorDraw.Professional;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Render;
using VectorDraw.Professional.vdCollections;
using AldaVio.ProjectFile;
using DevExpress.XtraLayout;
using EntitySpaces.DynamicQuery;
using Graphics = System.Drawing.Graphics;
using EntitySpaces.Interfaces;
using System.IO;
using System.Linq;


namespace AldaVio.Find
{
    #region Handle Classes
    /// <summary>
    /// One hit inside a drawing. DrawingItem may be null, and then Doc supplies the source name
    /// instead.
    /// </summary>
    public class drawingItemHandle
    {
        /// <summary>
        /// The argument order is showType before showdrawing, unlike the database rows, whose
        /// constructors take the file flag first.
        /// </summary>
        public drawingItemHandle(Drawings d, string itemHandle, string textString, vdDocument doc, bool showType, bool showdrawing, frmDraw f, string itemType)
        {
            this.Doc = doc;
            this.DrawingItem = d;
            this.ItemHandle = itemHandle;
            this.TextString = textString;
            this.ShowType = showType;
            this.ShowDrawing = showdrawing;
            this.DrawingForm = f;
            this.ItemType = itemType;
        }



        public Drawings DrawingItem { get; set; }

        public string ItemHandle { get; set; }

        public string TextString { get; set; }

        public vdDocument Doc { get; set; }

        public bool ShowType { get; set; }

        public bool ShowDrawing { get; set; }

        public frmDraw DrawingForm { get; set; }

        public string ItemType { get; set; }

        /// <summary>
        /// Builds the label as source, then type, then "Context: " and the text. A space is added
        /// only while the builder already holds text, so with both flags off the label is just
        /// "Context: PUMP". With both flags on, drawing name "A1", type "Text" and text "PUMP", the
        /// trace is "A1", "A1 ", "A1 Text", "A1 Text ", and then "A1 Text Context: PUMP".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // The drawing record's name is used when there is one. The branch returns here, so the
            // document path below is never read in this case.
            if (this.DrawingItem != null)
            {
                sb.Append(this.ShowDrawing ? this.DrawingItem.DrawingName : "");
                if (!String.IsNullOrEmpty(sb.ToString()))
                {
                    sb.Append(" ");
                }
                sb.Append(this.ShowType ? this.ItemType : string.Empty);
                if (!String.IsNullOrEmpty(sb.ToString()))
                {
                    sb.Append(" ");
                }
                sb.Append("Context: " + this.TextString);

                return sb.ToString();
            }

            // With no drawing record, the source is the file name of Doc without its directory, so
            // Doc must be non-null when ShowDrawing is true.
            sb.Append(this.ShowDrawing ? Path.GetFileName(this.Doc.FileName) : "");
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append(this.ShowType ? this.ItemType : string.Empty);
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append("Context: " + this.TextString);

            return sb.ToString();
        }
    }

    /// <summary>
    /// One hit in a column of a Cables record. The constructor stores showFile as ShowDrawing and
    /// showHandle as ShowType.
    /// </summary>
    public class CableItem
    {
        public CableItem(Cables c, esColumnMetadata m, bool showFile, bool showHandle, string context, string itemHandle, string itemType)
        {
            this.Cable = c;
            this.ColumnMetaData = m;
            this.ShowDrawing = showFile;
            this.ShowType = showHandle;
            this.TextString = context;
            this.ItemHandle = itemHandle;
            this.ItemType = itemType;
        }


        public Cables Cable { get; set; }

        public esColumnMetadata ColumnMetaData { get; set; }

        public bool ShowType { get; set; }

        public bool ShowDrawing { get; set; }

        public string TextString { get; set; }

        public string ItemHandle { get; set; }

        public string ItemType { get; set; }

        /// <summary>
        /// The source is the fixed text "Cables Database" rather than a file name. The column name
        /// is always shown, so ColumnMetaData must not be null. With both flags on, type "Cable",
        /// column "Tag" and text "C-101", the label is "Cables Database Cable Column: Tag Context:
        /// C-101". With both flags off, it is "Column: Tag Context: C-101".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(this.ShowDrawing ? "Cables Database" : "");
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append(this.ShowType ? this.ItemType : string.Empty);
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append("Column: " + this.ColumnMetaData.Name);
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append("Context: " + this.TextString);

            return sb.ToString();
        }
    }


    /// <summary>
    /// One hit in a column of a Systems record. The flags are mapped the same way as in CableItem.
    /// </summary>
    public class SystemItem
    {
        public SystemItem(Systems s, esColumnMetadata m, bool showFile, bool showHandle, string context, string itemHandle, string itemType)
        {
            this.System = s;
            this.ColumnMetaData = m;
            this.ShowDrawing = showFile;
            this.ShowType = showHandle;
            this.TextString = context;
            this.ItemHandle = itemHandle;
            this.ItemType = itemType;
        }


        public Systems System { get; set; }

        public esColumnMetadata ColumnMetaData { get; set; }

        public bool ShowType { get; set; }

        public bool ShowDrawing { get; set; }

        public string TextString { get; set; }

        public string ItemHandle { get; set; }

        public string ItemType { get; set; }

        /// <summary>
        /// Same layout as CableItem.ToString, with "Systems Database" as the source text.
        /// ColumnMetaData must be set.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(this.ShowDrawing ? "Systems Database" : "");
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append(this.ShowType ? this.ItemType : string.Empty);
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append("Column: " + this.ColumnMetaData.Name);
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append("Context: " + this.TextString);

            return sb.ToString();
        }
    }


    /// <summary>
    /// One hit in a column of a Circuits record. The parameter named s holds the Circuits record.
    /// </summary>
    public class CircuitItem
    {
        public CircuitItem(Circuits s, esColumnMetadata m, bool showFile, bool showHandle, string context, string itemHandle, string itemType)
        {
            this.Circuit = s;
            this.ColumnMetaData = m;
            this.ShowDrawing = showFile;
            this.ShowType = showHandle;
            this.TextString = context;
            this.ItemHandle = itemHandle;
            this.ItemType = itemType;
        }


        public Circuits Circuit { get; set; }

        public esColumnMetadata ColumnMetaData { get; set; }

        public bool ShowType { get; set; }

        public bool ShowDrawing { get; set; }

        public string TextString { get; set; }

        public string ItemHandle { get; set; }

        public string ItemType { get; set; }

        /// <summary>
        /// Same layout as the other database rows, with "Circuits Database" as the source text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(this.ShowDrawing ? "Circuits Database" : "");
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append(this.ShowType ? this.ItemType : string.Empty);
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append("Column: " + this.ColumnMetaData.Name);
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append("Context: " + this.TextString);

            return sb.ToString();
        }
    }


    /// <summary>
    /// One hit in a column of a Locations record. showFile becomes ShowDrawing and showHandle
    /// becomes ShowType.
    /// </summary>
    public class LocationItem
    {
        public LocationItem(Locations s, esColumnMetadata m, bool showFile, bool showHandle, string context, string itemHandle, string itemType)
        {
            this.Location = s;
            this.ColumnMetaData = m;
            this.ShowDrawing = showFile;
            this.ShowType = showHandle;
            this.TextString = context;
            this.ItemHandle = itemHandle;
            this.ItemType = itemType;
        }


        public Locations Location { get; set; }

        public esColumnMetadata ColumnMetaData { get; set; }

        public bool ShowType { get; set; }

        public bool ShowDrawing { get; set; }

        public string TextString { get; set; }

        public string ItemHandle { get; set; }

        public string ItemType { get; set; }

        /// <summary>
        /// Same layout as the other database rows, with "Locations Database" as the source text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(this.ShowDrawing ? "Locations Database" : "");
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append(this.ShowType ? this.ItemType : string.Empty);
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append("Column: " + this.ColumnMetaData.Name);
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(" ");
            }
            sb.Append("Context: " + this.TextString);

            return sb.ToString();
        }
    }
    #endregion

    #region Plugin Handler Class
    /// <summary>
    /// Plugin entry class. The host calls it through IPluginCore, and the static methods give
    /// direct access to the find panel.
    /// </summary>
    public class MyPlugin : IPluginCore
    {
        /// <summary>
        /// Grants permission for every workspace and identity, without checking either argument.
        /// </summary>
        public bool HasPermissionToRun(IWorkspace ws, Identity id)
        {
            return true;
        }

        /// <summary>
        /// Nothing is set up on load, so the plugin keeps no state between calls.
        /// </summary>
        public void Load(IWorkspace ws)
        {
        }

        public void Unload(IWorkspace ws)
        {

        }

        /// <summary>
        /// Delegates to FindAndShow, which shows the main window's own search panel.
        /// </summary>
        public static void Find(Workspace ws)
        {
            FindAndShow(ws);
        }

        /// <summary>
        /// Only makes the existing panel visible. No search is started here, and any query is left
        /// to the panel itself.
        /// </summary>
        public static void FindAndShow(Workspace ws)
        {
            ws.MainForm.findPanel.Show();
        }

        /// <summary>
        /// Replaces each insert of the old title block in every layout with the new block, keeping
        /// position, scale, rotation and attribute values. It returns without saving if the block
        /// already exists, if the file is absent, or if the import fails.
        /// </summary>
        private static void DoReplacement(Workspace ws, vdDocument doc)
        {
            // The drawing file that the replacement block is imported from.
            string blockFile = @"c:\cmse1v2a.dwg";

            //check if the drawing currently have that block
            vdBlock block = doc.Blocks.FindName("cmse1v2");
            // An existing block stops the whole run, so calling this a second time imports nothing
            // and does not save again.
            if (block != null)
            {
                //stop doing anything else if the drawing already have that block
                return;
            }

            if (!File.Exists(blockFile))
            {
                ws.MainForm.CommandLine.AppendHistory("can't find file");
                return;
            }

            //import the new cmse1 title block from a template
            block = doc.Blocks.AddFromFile(blockFile, false);
            if (block == null)
            {
                ws.MainForm.CommandLine.AppendHistory("can't add from file");
                return;
            }

            //setup a selection for the currently inserted cmse1 title block
            vdSelection selection = doc.Selections.FindName("MySel");
            if (selection == null)
            {
                selection = doc.Selections.Add("MySel");
            }
            selection.RemoveAll();

            //loop through all the layouts and entities inside these layouts
            vdLayout lay;
            vdFigure fig;
            vdInsert ins, newIns;
            vdAttrib newAttrib;
            foreach (object tmpLay in doc.LayOuts)
            {
                lay = (vdLayout)tmpLay;
                // The entities are copied to a list before the loop, because the loop adds inserts
                // and removes old ones, and changing a collection while it is being enumerated
                // would break the enumeration.
                foreach (object tmpEnt in lay.Entities.Cast<object>().ToList())
                {
                    fig = (vdFigure)tmpEnt;

                    //if the entity is an instance of vdInsert and it is cmse1
                    if (fig is vdInsert)
                    {
                        ins = (vdInsert)fig;
                        // Lower-casing the block name makes the match ignore case, since the
                        // literal it is compared with is already lower case.
                        if (ins.Block.Name.ToLower() == "cmse1 title block")
                        {
                            //insert the new cmse1 title block in its place
                            doc.CommandAction.CmdInsert("cmse1v2", ins.InsertionPoint, ins.Xscale, ins.Yscale, ins.Rotation);

                            selection.Select(RenderSelect.SelectingMode.LastAdded, null);
                            newIns = selection[0] as vdInsert;
                            // If the last added entity is not an insert, the old insert is left in
                            // place and nothing is copied.
                            if (newIns != null)
                            {
                                //transfer all the attrib values from the old block to the new blok
                                foreach (vdAttrib att in ins.Attributes)
                                {
                                    // Attributes with an empty tag are skipped, and tags the new
                                    // block lacks are dropped without notice.
                                    if (!string.IsNullOrEmpty(att.TagString))
                                    {
                                        newAttrib = newIns.Attributes.FindTagName(att.TagString);
                                        if (newAttrib != null)
                                        {
                                            newAttrib.TextString = att.TextString;
                                        }
                                    }
                                }

                                //remove and refresh the layout
                                lay.Entities.RemoveItem(ins);
                                lay.Update();
                                lay.Invalidate();
                            }
                        }
                    }
                }
            }

            // The save happens whenever the import succeeds, even if no insert matched. It
            // overwrites the document's own file.
            ws.MainForm.CommandLine.AppendHistory("Saving");
            doc.SaveAs(doc.FileName);
        }
    }
    #endregion

    #region Program Class
    /// <summary>
    /// Entry point with an empty Main. STAThread sets the single-threaded apartment that Windows
    /// Forms expects.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
        }
    }
    #endregion
}
