/*
 * Builds an equipment symbol in the drawing as a column of connector rows, one block insert per
 * selected input or output. Each row's attributes are filled from the equipment record and the
 * system passed in. InsertEquipmentBlock first places the input rows, then either merges outputs
 * into those rows or places and reuses rows for the outputs. The outputs' TagString carries marks
 * from the merge step into the output pass, so it is cleared at the start of each call. The two
 * distinct-list helpers keep one connector per known signal type, and DrawEquipmentImage adds a
 * picture or a drawing icon inside a block.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using AldaVio.Equipment_Library;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    public partial class CreateBlock : ICreateBlock
    {
        /// <summary>
        /// Returns result, which this method only ever sets to false, so callers learn the outcome
        /// from the inserts added to DevSelection, lastError and PreviewMessage. AllOutputs is read
        /// after the output loop, so it must not be null.
        /// </summary>
        private bool InsertEquipmentBlock(vdSelection DevSelection, Equipment newItem, List<Inputs> AllInputs, List<Outputs> AllOutputs, DisplayPropertyInfo ConfigInsertInfo, Systems LargestSystem)
        {
            if (Document == null)
            {
                throw new NullReferenceException(StringTable.StringLookup.XZMojP307J9(147480));
            }
            // One helper serves every attribute write below; SafeSetAttributeValue gets the
            // insert, a looked-up tag and the value.
            var utilities = new Utilities(workspace);
            var result = false;
            // TagString on every output is cleared before the passes below write their marks into
            // it, so marks from an earlier call cannot make the output pass skip an output.
            foreach (var outputs in AllOutputs)
            {
                outputs.TagString = null;
            }
            // A named selection is reused if it already exists, so repeated calls do not add more
            // selections to the document; it is only a scratch set for finding each new insert.
            var selection = Document.Selections.FindName(StringTable.StringLookup.XZMojP307J9(147518));
            if (selection == null)
            {
                selection = Document.Selections.Add(StringTable.StringLookup.XZMojP307J9(147532));
            }
            // list holds the selected inputs, list2 the selected outputs and list3 the inserts
            // placed by the input pass. The order of list2 decides ByRow pairing and the order of
            // output rows.
            var list = new List<Inputs>();
            var list2 = new List<Outputs>();
            var list3 = new List<vdInsert>();
            foreach (var item in AllInputs)
            {
                if (item.IsSelected)
                {
                    list.Add(item);
                }
            }
            foreach (var item2 in AllOutputs)
            {
                if (item2.IsSelected)
                {
                    list2.Add(item2);
                }
            }
            // vdAttrib and vdAttrib2 keep the attributes found on the last input row. Only the
            // input pass sets them, and the preview messages at the end read them.
            vdAttrib vdAttrib = null;
            vdAttrib vdAttrib2 = null;
            var insertion = new vdInsert();
            // row starts at 1 and is decremented before each insert, so input rows sit at
            // multiples 0, -1, -2 and so on of the spacing. With three inputs, y is 0, then one
            // spacing step down, then two.
            var row = 1;
            // The block is named after the shape file without its folder or extension, so the same
            // shape file maps to one block definition in the document.
            var nameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(ConfigInsertInfo.ShapePath);
            // With no usable name, no row is inserted, and only lastError and the preview messages
            // report the problem.
            if (string.IsNullOrEmpty(nameWithoutExtension))
            {
                this.lastError = AldaVio.Translation.xlate.TR(StringTable.StringLookup.XZMojP307J9(147546));
            }
            else
            {
                // A block already in the document is used as is. The file is read only when no
                // block of that name exists, and a message box appears when there is neither a
                // block nor a file.
                vdBlock vdBlock = Document.Blocks.FindName(nameWithoutExtension);
                if (vdBlock == null && !System.IO.File.Exists(ConfigInsertInfo.ShapePath))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.workspace.MainForm, StringTable.StringLookup.XZMojP307J9(147620));
                }
                else
                {
                    if (vdBlock == null)
                    {
                        vdBlock = Document.Blocks.AddFromFile(ConfigInsertInfo.ShapePath, false);
                    }
                    // ShapePath was already used to build a non-empty block name, so the else
                    // branch is the one that runs here.
                    if (string.IsNullOrEmpty(ConfigInsertInfo.ShapePath))
                    {
                        result = false;
                    }
                    else
                    {
                        // The attribute definitions of the block decide which passes run: a tag
                        // that starts with one prefix enables the input pass, and the other prefix
                        // marks output support. A block with neither runs no pass.
                        var takesInputs = false;
                        var takesOutputs = false;
                        foreach (var vdFigure in vdBlock.Entities)
                        {
                            if (vdFigure is vdAttribDef)
                            {
                                var vdAttribDef = (vdAttribDef)vdFigure;
                                // Tags are lower-cased before StartsWith, so a prefix holding any
                                // upper-case letter can never match.
                                if (vdAttribDef.TagString.ToLower().StartsWith(StringTable.StringLookup.XZMojP307J9(147670)))
                                {
                                    takesInputs = true;
                                }
                                if (vdAttribDef.TagString.ToLower().StartsWith(StringTable.StringLookup.XZMojP307J9(147684)))
                                {
                                    takesOutputs = true;
                                }
                            }
                        }
                        // column stays 0, so every row shares x = 0 and only the y value differs.
                        // inputRow counts placed input rows for ByRow pairing, and outputRow is
                        // the cursor into list3 for the output pass.
                        var inputRow = 0;
                        var column = 0;
                        var outputRow = 0;
                        if (takesInputs)
                        {
                            var inputsAborted = false;
                            // list already holds only selected inputs, so the IsSelected test
                            // inside always passes.
                            foreach (var inputs in list)
                            {
                                if (inputs.IsSelected)
                                {
                                    // The combined value joins name, connection and type with
                                    // looked-up separators; the same three values are also written
                                    // to their own attributes below.
                                    var attribValue = inputs.Name + StringTable.StringLookup.XZMojP307J9(147700) + inputs.Conn + StringTable.StringLookup.XZMojP307J9(147706) + inputs.Type;
                                    row--;
                                    // The y value is the result of MathEx.DivideByOneHundred on
                                    // PinSpacing, multiplied by row. CmdInsert adds the insert to
                                    // the document, and the lines after it find that insert by
                                    // selecting everything.
                                    Document.CommandAction.CmdInsert(nameWithoutExtension, new gPoint((double)column, MathEx.DivideByOneHundred(ConfigInsertInfo.PinSpacing) * row), 1.0, 1.0, 0.0);
                                    selection.RemoveAll();
                                    // The new symbol is taken as the last entry of a fresh
                                    // select-all. RemoveAll comes first so rows from earlier
                                    // passes do not stay in the selection.
                                    selection.Select(RenderSelect.SelectingMode.All, null);
                                    if (selection[selection.Count - 1] is vdInsert)
                                    {
                                        insertion = (vdInsert)selection[selection.Count - 1];
                                    }
                                    // insertion starts as a new vdInsert and is only replaced by a
                                    // found insert, so this test does not fail for an insert
                                    // already held.
                                    if (insertion == null)
                                    {
                                        break;
                                    }
                                    // The insert is recorded before its attribute check, so list3
                                    // also holds a row that is deleted in the else branch below.
                                    list3.Add(insertion);
                                    // Two looked-up tags are probed on the placed insert. The
                                    // first decides whether input values can be written at all,
                                    // and the second decides whether outputs can be merged into
                                    // the same row.
                                    vdAttrib = insertion.Attributes.FindTagName(StringTable.StringLookup.XZMojP307J9(147712));
                                    vdAttrib2 = insertion.Attributes.FindTagName(StringTable.StringLookup.XZMojP307J9(147726));
                                    // Every input row gets the same system, manufacturer,
                                    // equipment and description values; only the
                                    // connector-specific values differ from row to row.
                                    if (vdAttrib != null)
                                    {
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(147742), LargestSystem.Sysname);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(147760), newItem.UpToManufacturersByFKManufacturer.ManufacturerName);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(147796), newItem.EquipmentName);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(147826), LargestSystem.Alias);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(147840), LargestSystem.Location);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(147860), newItem.EquipmentGUID.ToString());
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(147886), newItem.EquipmentDescription);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(147912), StringTable.StringLookup.XZMojP307J9(147942));
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(147964), attribValue);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(147978), inputs.Name);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148002), inputs.Conn);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148026), inputs.Type);
                                    }
                                    else
                                    {
                                        // When the block has no input attribute, the row just
                                        // placed is deleted and redrawn, and the input pass stops.
                                        // Setting takesInputs to false also keeps the output pass
                                        // from reusing rows in list3.
                                        insertion.Deleted = true;
                                        insertion.Invalidate();
                                        inputsAborted = true;
                                        takesInputs = false;
                                        break;
                                    }
                                    // Merging needs outputs in the call, an output attribute on
                                    // the block, and a merge mode other than NeverMerge.
                                    // AllOutputs.Count counts all outputs, including unselected
                                    // ones, while the pairing below uses only list2.
                                    if (AllOutputs.Count != 0 && vdAttrib2 != null && ConfigInsertInfo.TerminalMergeMode != TerminalMergeModes.NeverMerge)
                                    {
                                        // ByRow pairs by position. The third input placed, with
                                        // inputRow 2, takes list2[2], whatever the two names are.
                                        if (ConfigInsertInfo.TerminalMergeMode == TerminalMergeModes.ByRow)
                                        {
                                            // The guard keeps inputRow a valid index into list2.
                                            // Input rows past the last selected output get no output
                                            // fields.
                                            if (inputRow <= list2.Count - 1)
                                            {
                                                attribValue = list2[inputRow].Name + StringTable.StringLookup.XZMojP307J9(148050) + list2[inputRow].Conn + StringTable.StringLookup.XZMojP307J9(148056) + list2[inputRow].Type;
                                                utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148062), attribValue);
                                                utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148078), list2[inputRow].Name);
                                                utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148104), list2[inputRow].Conn);
                                                utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148130), list2[inputRow].Type);
                                                list2[inputRow].TagString = StringTable.StringLookup.XZMojP307J9(148156);
                                            }
                                        }
                                        else if (ConfigInsertInfo.TerminalMergeMode == TerminalMergeModes.ByName)
                                        {
                                            // ByName writes every selected output whose name
                                            // equals the input's name. If two outputs share that
                                            // name, the later one's values are the ones left on
                                            // the row, and both are marked.
                                            foreach (var outputs2 in list2)
                                            {
                                                if (outputs2.IsSelected && outputs2.Name == inputs.Name)
                                                {
                                                    attribValue = outputs2.Name + StringTable.StringLookup.XZMojP307J9(148168) + outputs2.Conn + StringTable.StringLookup.XZMojP307J9(148174) + outputs2.Type;
                                                    utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148180), attribValue);
                                                    utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148196), outputs2.Name);
                                                    utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148222), outputs2.Conn);
                                                    utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148248), outputs2.Type);
                                                    outputs2.TagString = StringTable.StringLookup.XZMojP307J9(148274);
                                                }
                                            }
                                        }
                                    }
                                    // inputRow advances only after a row is fully written, so an
                                    // abort leaves it at the count of rows completed.
                                    inputRow++;
                                }
                            }
                            if (!inputsAborted)
                            {
                                // outputRow becomes the one-based row cursor for the output pass
                                // only when the input pass ran to the end; after an abort it stays 0.
                                outputRow = 1;
                            }
                        }
                        // newRowOffset is the row multiplier for inserts created by the output
                        // pass. It is decremented before each output is written, whether that
                        // output reuses a row or gets a new one.
                        var newRowOffset = 1;
                        // With no selected outputs, or a block without an output attribute prefix,
                        // the input rows are the result and are all handed to DevSelection.
                        // Otherwise only rows the output pass touches are added there.
                        if (list2.Count == 0 || !takesOutputs)
                        {
                            foreach (var item3 in list3)
                            {
                                DevSelection.AddItem(item3, false, vdSelection.AddItemCheck.Nochecking);
                            }
                        }
                        else
                        {
                            foreach (var outputs3 in list2)
                            {
                                if (outputs3.IsSelected)
                                {
                                    // An output whose TagString equals a looked-up mark is not
                                    // written again. The merge steps above set TagString from
                                    // lookups as well, and the start of the call cleared it.
                                    if (!(outputs3.TagString == StringTable.StringLookup.XZMojP307J9(148286)))
                                    {
                                        var attribValue = outputs3.Name + StringTable.StringLookup.XZMojP307J9(148298) + outputs3.Conn + StringTable.StringLookup.XZMojP307J9(148304) + outputs3.Type;
                                        newRowOffset--;
                                        // Outputs reuse the rows already placed for inputs while
                                        // list3 has one at the cursor. Past that, new rows are
                                        // inserted, stepping down with newRowOffset, which counts
                                        // only those new rows.
                                        if (takesInputs && list3.Count > outputRow - 1)
                                        {
                                            // outputRow is one-based here. The first output not
                                            // skipped, with outputRow 1, reuses list3[0], the
                                            // first input row, and writes its output values onto
                                            // that insert.
                                            insertion = list3[outputRow - 1];
                                        }
                                        else
                                        {
                                            // A new row is found the same way as an input row:
                                            // clear the scratch selection, select everything and
                                            // take the last entry.
                                            Document.CommandAction.CmdInsert(nameWithoutExtension, new gPoint((double)column, MathEx.DivideByOneHundred(ConfigInsertInfo.PinSpacing) * newRowOffset), 1.0, 1.0, 0.0);
                                            selection.RemoveAll();
                                            selection.Select(RenderSelect.SelectingMode.All, null);
                                            if (selection[selection.Count - 1] is vdInsert)
                                            {
                                                insertion = (vdInsert)selection[selection.Count - 1];
                                            }
                                            if (insertion == null)
                                            {
                                                break;
                                            }
                                        }
                                        // Each row the output pass writes, reused or new, is added
                                        // to the caller's selection without checks, so a reused
                                        // input row is added once for each output written to it.
                                        DevSelection.AddItem(insertion, false, vdSelection.AddItemCheck.Nochecking);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148310), LargestSystem.Sysname);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148328), newItem.UpToManufacturersByFKManufacturer.ManufacturerName);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148364), newItem.EquipmentName);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148394), LargestSystem.Alias);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148408), LargestSystem.Location);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148428), newItem.EquipmentGUID.ToString());
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148454), newItem.EquipmentDescription);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148480), StringTable.StringLookup.XZMojP307J9(148510));
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148532), attribValue);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148548), outputs3.Name);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148574), outputs3.Conn);
                                        utilities.SafeSetAttributeValue(insertion, StringTable.StringLookup.XZMojP307J9(148600), outputs3.Type);
                                        // The output is marked after its values are written, which
                                        // records it as placed for any later read of TagString.
                                        outputs3.TagString = StringTable.StringLookup.XZMojP307J9(148626);
                                    }
                                    // outputRow advances for every selected output, including
                                    // skipped ones, so it stays aligned with the input row the
                                    // output would pair with. Five outputs after three input rows:
                                    // outputs 4 and 5 give outputRow 4 and 5, past list3, and get
                                    // new rows.
                                    outputRow++;
                                }
                            }
                        }
                    }
                }
            }
            // The messages are checked in order and a later match overwrites an earlier one. A
            // missing first attribute therefore replaces the missing-second-attribute message when
            // both apply.
            this.PreviewMessage = "";
            if (vdAttrib2 == null && AllOutputs != null && AllOutputs.Count != 0)
            {
                this.PreviewMessage = StringTable.StringLookup.XZMojP307J9(148638);
            }
            if (vdAttrib == null && AllOutputs != null && AllOutputs.Count != 0)
            {
                this.PreviewMessage = StringTable.StringLookup.XZMojP307J9(148742);
            }
            // This test needs AllInputs and AllOutputs to be null, but the loops at the top have
            // already enumerated both lists.
            if (vdAttrib2 == null && AllOutputs == null && vdAttrib == null && AllInputs == null)
            {
                this.PreviewMessage = StringTable.StringLookup.XZMojP307J9(148844);
            }
            return result;
        }

        public void ResetDefaults()
        {
        }

        /// <summary>
        /// Keeps the first input of each signal type known to the database, in the order given. An
        /// input whose type is not in the collection is always kept, even when it repeats. Inputs
        /// of types A, A, B with only A known give A and B.
        /// </summary>
        private List<Inputs> GetDistinctInputs(List<Inputs> blkIOs)
        {
            // The signal types are loaded from the global equipment connection on every call, so
            // the result follows the database as it is at that moment.
            var signalTypesCollection = new SignalTypesCollection(this.workspace.GlobalEquipmentConnection);
            signalTypesCollection.LoadAll();
            var list = new List<Inputs>();
            foreach (var inputs in blkIOs)
            {
                var flag = false;
                foreach (var signalTypes in signalTypesCollection)
                {
                    // The inner scan runs only for a known type. flag turns true when the type is
                    // already in the result, and that stops the scan over the collection.
                    if (signalTypes.Type == inputs.Type)
                    {
                        flag = false;
                        foreach (var inputs2 in list)
                        {
                            if (inputs2.Type == signalTypes.Type)
                            {
                                flag = true;
                                break;
                            }
                        }
                        if (flag)
                        {
                            break;
                        }
                    }
                }
                // flag stays false for unknown types and for the first item of a known type, so
                // both are added.
                if (!flag)
                {
                    list.Add(inputs);
                }
            }
            // TagString is set to the type on the objects passed in, since the result holds the
            // same instances as blkIOs.
            foreach (var inputs3 in list)
            {
                inputs3.TagString = inputs3.Type;
            }
            return list;
        }

        /// <summary>
        /// Works the same way as GetDistinctInputs, for outputs: the first output of each known
        /// signal type is kept, outputs of unknown types are all kept, and TagString is set to the
        /// type on the kept instances.
        /// </summary>
        private List<Outputs> GetDistinctOutputs(List<Outputs> blkIOs)
        {
            var signalTypesCollection = new SignalTypesCollection(this.workspace.GlobalEquipmentConnection);
            signalTypesCollection.LoadAll();
            var list = new List<Outputs>();
            foreach (var outputs in blkIOs)
            {
                var flag = false;
                foreach (var signalTypes in signalTypesCollection)
                {
                    if (signalTypes.Type == outputs.Type)
                    {
                        flag = false;
                        foreach (var outputs2 in list)
                        {
                            if (outputs2.Type == signalTypes.Type)
                            {
                                flag = true;
                                break;
                            }
                        }
                        if (flag)
                        {
                            break;
                        }
                    }
                }
                if (!flag)
                {
                    list.Add(outputs);
                }
            }
            foreach (var outputs3 in list)
            {
                outputs3.TagString = outputs3.Type;
            }
            return list;
        }

        /// <summary>
        /// Adds a picture or an icon insert to the entities of newItem, placed relative to its
        /// bounding box by ComputeImagePoint. The mode is taken from ImageDisplayMode.
        /// </summary>
        private bool DrawEquipmentImage(vdBlock newItem, DisplayPropertyInfo ConfInsertInfo, Equipment selEquip)
        {
            var result = false;
            if (Document == null)
            {
                throw new NullReferenceException(StringTable.StringLookup.XZMojP307J9(148940));
            }
            // Both objects are placeholders; each branch that uses one replaces it before use.
            var vdImage = new vdImage();
            var vdBlock = new vdBlock();
            // NoImage returns before the block's bounding box is read, so that mode never reads
            // it.
            if (ConfInsertInfo.ImageDisplayMode == ImageDisplayModes.NoImage)
            {
                return false;
            }
            var box = newItem.BoundingBox();
            var equipmentLibraryHelpers = new EquipmentLibraryHelpers(this.workspace);
            if (ConfInsertInfo.ImageDisplayMode == ImageDisplayModes.Image)
            {
                // An equipment record with no image path, or a path that resolves to no existing
                // file, adds nothing and returns false.
                if (string.IsNullOrEmpty(selEquip.ImagePath))
                {
                    return false;
                }
                var text = equipmentLibraryHelpers.FullPathFromSupportPath(selEquip.ImagePath);
                if (!System.IO.File.Exists(text))
                {
                    return false;
                }
                // The image is tied to the document without being registered in it, takes the
                // document defaults, and then takes its picture from the resolved file.
                vdImage = new vdImage();
                vdImage.SetUnRegisterDocument(Document);
                vdImage.setDocumentDefaults();
                vdImage.ImageDefinition = new vdImageDef();
                vdImage.ImageDefinition.FileName = text;
                var boundingBox = vdImage.BoundingBox;
                var matrix = new Matrix();
                // Scaling uses the same factor in x and y and keeps z at 1. The bounding box is
                // read again afterwards, so the placement below uses the scaled size.
                matrix.ScaleMatrix(ConfInsertInfo.ImageScaleFactor, ConfInsertInfo.ImageScaleFactor, 1.0);
                vdImage.Transformby(matrix);
                boundingBox = vdImage.BoundingBox;
                // The false argument is the same one the Image branch always passes to
                // ComputeImagePoint; the DWGIcon branch passes true.
                var position = this.ComputeImagePoint(box, boundingBox, false, ConfInsertInfo);
                vdImage.InsertionPoint = position;
                vdImage.Display = (VdConstImg)17;
                // The image becomes part of the block definition, so every insert of that block
                // shows it. The Image branch leaves result false even after adding it.
                newItem.Entities.AddItem(vdImage);
                vdImage.Update();
                vdImage.Invalidate();
            }
            else if (ConfInsertInfo.ImageDisplayMode == ImageDisplayModes.DWGIcon)
            {
                // Unlike the Image branch, DWGIconPath is not tested for empty before it is
                // resolved and checked on disk.
                var text2 = equipmentLibraryHelpers.FullPathFromSupportPath(selEquip.DWGIconPath);
                if (!System.IO.File.Exists(text2))
                {
                    return false;
                }
                // The icon file is loaded as a block of the document, with true as the second
                // argument, unlike the shape load in InsertEquipmentBlock, which passes false.
                vdBlock = Document.Blocks.AddFromFile(text2, true);
                if (vdBlock == null)
                {
                    return false;
                }
                var vdInsert = new vdInsert();
                vdInsert.SetUnRegisterDocument(Document);
                vdInsert.setDocumentDefaults();
                vdInsert.Block = vdBlock;
                var boundingBox = vdInsert.BoundingBox;
                // The insertion point is computed from the bounding box read before the scale
                // factors are set, so placement uses the unscaled size of the icon.
                vdInsert.InsertionPoint = this.ComputeImagePoint(box, boundingBox, true, ConfInsertInfo);
                vdInsert.Xscale = ConfInsertInfo.ImageScaleFactor;
                vdInsert.Yscale = ConfInsertInfo.ImageScaleFactor;
                vdInsert.Zscale = 1.0;
                vdInsert.Invalidate();
                // The icon insert is added to the block definition, and this is the only branch
                // that returns true.
                newItem.Entities.AddItem(vdInsert);
                result = true;
            }
            else
            {
                result = false;
            }
            vdImage = null;
            return result;
        }
    }
}
