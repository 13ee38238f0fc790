/*
 * Builds a named block for one piece of equipment and inserts it into the current drawing. Its
 * inputs are the manufacturer, the equipment record, the selected input and output pins and the
 * display settings. It first finds a block name not yet in the document. It then either hands off
 * to the mechanical-view builders or draws one of several body outlines and adds pin geometry
 * through AddStdInputPin and AddStdOutputPin. After insertion it reads the new insert back as the
 * last selected entity, tags it with extended data and a tooltip, and refreshes the drawing and
 * its block list. Both return statements close the undo group opened near the start, and
 * blockHeight, bodyRowIndex and headerRowIndex are kept on the instance rather than as locals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using AldaVio.CommonPaths;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Creates A Block In A Document
    /// </summary>
    public partial class CreateBlock : ICreateBlock
    {

        #region internal routines

        /// <summary>
        /// Returns the inserted vdInsert, or null in several cases: the mechanical path ends
        /// without a block, a branch sets skipInsert, or the last selected entity after insertion
        /// is not a single vdInsert. Document, pi and SysInfo are checked first, and each missing
        /// one throws a NullReferenceException before any undo group is opened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual vdInsert CreateBlockInDrawing(Boolean UseDefaultBlockNames, gPoint AtPt, string sBlockName, Boolean Silent, DisplayPropertyInfo pi, Systems SysInfo, Equipment equip, List<Inputs> InputsCol, List<Outputs> OutputsCol, Manufacturers man)
        {
            if (Document == null)
                throw new NullReferenceException("You must reference a vDrawing in 'iVDDrawCtl' interface!");
            if (pi == null)
                throw new NullReferenceException("You must reference the 'DisplayProperties' dlg in 'iVDDrawCtl' interface!");
            if (SysInfo == null)
                throw new NullReferenceException("You must reference the SysInfo package item");

            // Called with pi before the undo group or any geometry exists, using the same display
            // settings that the later steps read.
            InitDescriptorPositions(pi);

            string sSuffix = "";

            vdInsert retval = null;
            int x = -1;
            int itemsInserted = 0;
            bool skipInsert = false;
            
            vdSelection SelSet = new vdSelection();
            // The named selection wcInsertAction is the working set for the whole call. Shape
            // branches clear it, and the mappable-terminal path hands it to InsertEquipmentBlock.
            // After insertion it is refilled with the last entity, which is used to read back and
            // tag the new insert.
            SelSet = Document.Selections.Add("wcInsertAction");
            
            // In low-detail concept mode duplicate pins are collapsed first, so both the pin
            // counts and the drawn pins below use the reduced lists.
            if (pi.CreationMode == CreationModes.ConceptLowDetail)
            {
                InputsCol = GetDistinctInputs(InputsCol);
                OutputsCol = GetDistinctOutputs(OutputsCol);
            }
        

            // Opens the undo group. The early return for a missing mechanical block and the normal
            // exit both close it with StoreUndoGroup(false, ...), so everything drawn or inserted
            // in between undoes as one step.
            Document.UndoHistory.StoreUndoGroup(true, "Insert Block");
            // Text scale derived from pi.TextHeight. It is passed to BuildEquipmentBlock in the
            // dimensions rule and to AddSysNameAttributes.
            double Scale = MathEx.DivideByOneHundred(pi.TextHeight);
            vdBlock NewBlock = new vdBlock();
            vdLayer txtSysName = new vdLayer();
            string newBlockName = "";
            string manufPart = "";
            string equipPart = "";
                        
            vdDocument xDoc;
            xDoc = Document;

            x = 0;
            // Keeps at most the first eight characters of the manufacturer name. A ten-character
            // name ABCDEFGHIJ becomes ABCDEFGH, and a three-character name is kept whole.
            manufPart = man.ManufacturerName.Substring(0, man.ManufacturerName.Length <= 8 ? man.ManufacturerName.Length : 8);

            manufPart = manufPart.Replace('\\', '_').Replace('/', '_');


            equipPart = equip.EquipmentName.Substring(0, equip.EquipmentName.Length <= 8 ? equip.EquipmentName.Length : 8);

            //This line removes some illegal characters from the equipment part of the block name.
            equipPart = equipPart.Replace('\\', '_').Replace('/', '_').Replace('|', '_').Replace('&', '_').Replace(',', '_').Replace('!', '_').Replace('@', '_').Replace('#', '_').Replace('%', '_').Replace('^', '_').Replace('*', '_').Replace('(', '_').Replace(')', '_');

            // The first candidate always ends in _0, for example ABCDEFGH_PUMP_0. The loop below
            // raises the number while a block of that name exists.
            newBlockName = manufPart + "_" + equipPart + "_" + x;

            // The whole name is swept again for the same characters plus spaces. This also cleans
            // the manufacturer part, which so far had only slashes replaced, so AB CD_PUMP_0
            // becomes AB_CD_PUMP_0.
            newBlockName = newBlockName.Replace('\\', '_')
                                       .Replace('/', '_')
                                       .Replace('|', '_')
                                       .Replace('&', '_')
                                       .Replace(',', '_')
                                       .Replace('!', '_')
                                       .Replace('@', '_')
                                       .Replace('#', '_')
                                       .Replace('%', '_')
                                       .Replace('^', '_')
                                       .Replace('*', '_')
                                       .Replace('(', '_')
                                       .Replace(')', '_')
                                       .Replace(' ', '_');


            // Searches for a free name. When FindName returns null the current name is unused and
            // the loop ends, leaving NewBlock null for the branches below.
            do
            {
                NewBlock = xDoc.Blocks.FindName(newBlockName);
                if (NewBlock == null)
                    break;


                // Reads the numeric suffix by testing the last four, three, two and one characters
                // for all digits, longest first, so _12 yields 12 and not 2. For ABCDEFGH_PUMP_0
                // the longer tails contain a letter or the underscore, so only 0 matches.
                if (Regex.IsMatch(newBlockName.Substring((newBlockName.Length) - 4), @"^\d+$"))
                {
                    sSuffix = newBlockName.Substring((newBlockName.Length) - 4).ToString();
                }
                else if (Regex.IsMatch(newBlockName.Substring((newBlockName.Length) - 3), @"^\d+$"))
                {
                    sSuffix = newBlockName.Substring((newBlockName.Length) - 3).ToString();
                }
                else if (Regex.IsMatch(newBlockName.Substring((newBlockName.Length) - 2), @"^\d+$"))
                {
                    sSuffix = newBlockName.Substring((newBlockName.Length) - 2).ToString();
                }
                else if (Regex.IsMatch(newBlockName.Substring((newBlockName.Length) - 1), @"^\d+$"))
                {
                    sSuffix = newBlockName.Substring((newBlockName.Length) - 1).ToString();
                }

                // The next candidate is the suffix plus one. If ..._0 and ..._1 both exist,
                // successive passes try ..._1 and then ..._2. The suffix has at most four digits,
                // so short.Parse stays in range.
                x = short.Parse(sSuffix) + 1;

                newBlockName = manufPart + "_" + equipPart + "_" + x;
                x++;
                // x is bumped once more after the name is built, and the search stops once x
                // reaches 9999.
                if (x >= 9999)
                    break;


            } while (true);

            //' Counts the number of pins that were selected to go on the symbol
            foreach (Inputs i in InputsCol)
                if (i.IsSelected == true) bodyRowIndex++;

            // The selected-pin counts are added to the bodyRowIndex and headerRowIndex fields,
            // which are not reset here. Stock shape 1 later reads headerRowIndex to size its
            // output-side line.
            foreach (Outputs o in OutputsCol)
                if (o.IsSelected == true) headerRowIndex++;


            // Mechanical front elevations either copy geometry from a file found through the
            // equipment's BlockRef or build a block from dimensions, as chosen by
            // pi.MechanicalViewRule.
            if (pi.CreationMode == CreationModes.MechanicalFrontElevation)
            {
                switch (pi.MechanicalViewRule)
                {
                    // This rule never assigns NewBlock. When the name search ended on a free name,
                    // the check after the switch closes the undo group and returns null whether or
                    // not CreateMechBlockInDWG ran. A BlockRef that resolves to no path sets
                    // lastError to a translated message, and an empty BlockRef does nothing.
                    case MechanicalViewRules.ShowDwginPath:
                        {
                            if (!string.IsNullOrEmpty(equip.BlockRef))
                            {
                                // The resolved path is stored on pi, so it stays set for later
                                // readers of pi.BlockReferecePath.
                                pi.BlockReferecePath = Paths.GetFullPathFromSupportPath(equip.BlockRef);
                                if (!string.IsNullOrEmpty(pi.BlockReferecePath))
                                {
                                    CreateMechBlockInDWG(pi.BlockReferecePath, AtPt, true, pi, SysInfo, equip);
                                }
                                else
                                {
                                    lastError = xlate.TR("No Block Reference Found...Drawing Placeholder");
                                }
                            }
                        }
                        break;
                    case MechanicalViewRules.CreateFromDimensions:

                        // Builds the block from equipment dimensions under the new name. A null
                        // result sets skipInsert, which bypasses the null-return check below, so
                        // the method continues to tagging and refresh without inserting.
                        NewBlock = BuildEquipmentBlock(pi, equip, Scale, xDoc, NewBlock, newBlockName);
                        if (NewBlock == null)
                            skipInsert = true;
                        break;
                    case MechanicalViewRules.CreateFromDimensionIfNotFound:
                        if (!string.IsNullOrEmpty(equip.BlockRef))
                        {
                            pi.BlockReferecePath = Paths.GetFullPathFromSupportPath(equip.BlockRef);
                        }
                        // This tests pi.BlockReferecePath even when equip.BlockRef is empty, so a
                        // path stored on pi by an earlier call is still tried.
                        if (!string.IsNullOrEmpty(pi.BlockReferecePath))
                        {
                            // NewBlock is not assigned on this path whether CreateMechBlockInDWG
                            // succeeds or fails, so the check after the switch returns null. Only
                            // the fallback to BuildEquipmentBlock can yield a block to insert.
                            if (!CreateMechBlockInDWG(pi.BlockReferecePath, AtPt, true, pi, SysInfo, equip))
                            {
                                //means we couldn't find the file or block
                                break;
                            }
                        }
                        else NewBlock = BuildEquipmentBlock(pi, equip, Scale, xDoc, NewBlock, newBlockName);
                        break;
                }
                // A null block with skipInsert set, which comes only from the dimensions rule,
                // goes on to the tagging steps. Any other null block ends the call here with the
                // undo group closed and nothing inserted.
                if (NewBlock == null && !skipInsert)
                {
                    Document.UndoHistory.StoreUndoGroup(false, "insert Block");
                    return null;
                }
            }
            else
            {
                double CurrentY = 0;
                int y = 0;
                // Every non-mechanical branch adds its geometry to this new, empty block. A failed
                // custom shape, stock shape 5, stock numbers without a branch, and mappable
                // terminals add no outline to it in this method.
                NewBlock = xDoc.Blocks.Add(newBlockName);
                int x1 = 0;
                int yBasedInputs;
                int YBasedOutputs;
                double pinSpace;
                double width;

                // Counts selected pins again into locals. Unlike the fields above, these start at
                // zero on every call.
                int acountInputs = 0;
                int acountOutputs = 0;

                foreach (Inputs i in InputsCol)
                    if (i.IsSelected == true) acountInputs++;
                foreach (Outputs oP in OutputsCol)
                    if (oP.IsSelected == true) acountOutputs++;

                yBasedInputs = acountInputs;
                YBasedOutputs = acountOutputs;

                pinSpace = MathEx.DivideByOneHundred(pi.PinSpacing);
                // Convert.ToInt32 rounds the body width to a whole number, with halves going to
                // the even integer, so 2.5 becomes 2 and 3.5 becomes 4.
                width = Convert.ToInt32(MathEx.DivideByOneHundred(pi.BodyWidth));

                int hInputs;
                int hOutputs;
                // A pin spacing of exactly 1 adds one extra row, so three selected inputs give
                // hInputs 4. Any other spacing uses the plain counts.
                if (pinSpace == 1)
                {
                    hInputs = yBasedInputs + Convert.ToInt32(pinSpace);
                    hOutputs = YBasedOutputs + Convert.ToInt32(pinSpace);
                }
                else
                {
                    hInputs = yBasedInputs;
                    hOutputs = YBasedOutputs;
                }

                vdPolyline Polyline1;
                vdPolyline Polyline3;
                vdPolyline Rectangle;
                vdLine Line;

                // The custom shape is tried only when ShapePath is non-empty. If
                // BuildEquipmentBlock returns false, no stock or terminal branch matches a custom
                // ShapeMode, so the block gets no outline here but is still inserted.
                if (pi.ShapeMode == ShapeModes.CustomShape &&
                    pi.ShapePath != "" &&
                    BuildEquipmentBlock(NewBlock, pi, equip, SysInfo) == true)
                {
                    //done

                }

                else if (pi.ShapeMode == ShapeModes.StockShape && pi.StockShapeNumber == 0)
                {
                    //standard
                    SelSet.RemoveAll();
                    // Stock shape 0 is a rectangular body built from nine points, so each side can
                    // be torn separately.
                    Polyline1 = new vdPolyline();

                    // Height is the larger row count times the spacing, plus twice the padding,
                    // less half a spacing. For example, rows 4 and 2, spacing 1 and a converted
                    // padding of 0.5 give 4 + 1 - 0.5 = 4.5.
                    if (hInputs > hOutputs)
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hInputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2) - (pinSpace / 2));
                    else if (hInputs < hOutputs)
                    {
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hOutputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2));
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hOutputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2) - (pinSpace / 2));

                    }
                    else if (hInputs == hOutputs)
                    {
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hOutputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2) - (pinSpace / 2));
                    }

                    Polyline1 = new vdPolyline();
                    Polyline1.SetUnRegisterDocument(this.Document);
                    Polyline1.setDocumentDefaults();
                    Vertexes vertexes2 = new Vertexes();
                    // Points run counter-clockwise from the bottom-left corner: bottom middle,
                    // bottom-right, right middle, top-right, top middle, top-left, left middle,
                    // then back to the start, so each side has two segments. CurrentY and y are
                    // still 0 here, so (CurrentY + width) / 2 and (y + blockHeight) / 2 are the
                    // true midpoints.
                    vertexes2.Add(new gPoint(CurrentY, y));
                    vertexes2.Add(new gPoint((CurrentY + width) / 2, y));
                    vertexes2.Add(new gPoint(CurrentY + width, y));
                    vertexes2.Add(new gPoint(CurrentY + width, (y + blockHeight) / 2));
                    vertexes2.Add(new gPoint(CurrentY + width, y + blockHeight));
                    vertexes2.Add(new gPoint((CurrentY + width) / 2, y + blockHeight));

                    vertexes2.Add(new gPoint(CurrentY, y + blockHeight));
                    vertexes2.Add(new gPoint(CurrentY, (y + blockHeight) / 2));
                    vertexes2.Add(new gPoint(CurrentY, y));
                    Polyline1.VertexList = vertexes2;
                    NewBlock.Entities.AddItem(Polyline1);
                    Polyline1.PenWidth = MathEx.DivideByOneHundred(pi.BodyPenWidth);
                    Polyline1.PenColor = pi.BodyColor;

                    // A bulge on a vertex curves the segment that starts there. Giving the two
                    // halves of a side opposite signs bends them to opposite sides, turning that
                    // side into an S-shaped tear. For TearTop, segment 4 to 5 gets minus the
                    // factor and segment 5 to 6 gets plus it.
                    if (pi.TearTop == true)
                    {
                        Polyline1.VertexList[4].Bulge = -MathEx.DivideByOneHundred(pi.TopBulgeFactor);
                        Polyline1.VertexList[5].Bulge = MathEx.DivideByOneHundred(pi.TopBulgeFactor);
                    }

                    if (pi.TearLeftSide == true)
                    {
                        Polyline1.VertexList[6].Bulge = -MathEx.DivideByOneHundred(pi.LeftBulgeFactor);
                        Polyline1.VertexList[7].Bulge = MathEx.DivideByOneHundred(pi.LeftBulgeFactor);
                    }

                    if (pi.TearRightSide == true)
                    {
                        Polyline1.VertexList[2].Bulge = -(MathEx.DivideByOneHundred(pi.RightBulgeFactor));
                        Polyline1.VertexList[3].Bulge = MathEx.DivideByOneHundred(pi.RightBulgeFactor);

                    }
                    if (pi.TearBottom == true)
                    {
                        Polyline1.VertexList[0].Bulge = -MathEx.DivideByOneHundred(pi.BottomBulgeFactor);
                        Polyline1.VertexList[1].Bulge = MathEx.DivideByOneHundred(pi.BottomBulgeFactor);
                    }

                    Polyline1.PenColor = pi.BodyColor;

                    // Called once all vertices, bulges, pen width and color are set on the
                    // outline.
                    Polyline1.Update();
                    Polyline1.Invalidate();

                    x1 = 1;

                    // inputCnt starts at -1 and is raised before each call, so the first selected
                    // input gets index 0, while x1 counts the same pins from 1.
                    int inputCnt = -1;
                    if (InputsCol != null)
                    {
                        foreach (Inputs item in InputsCol)
                        {
                            if (item.IsSelected == true)
                            {
                                inputCnt++;
                                AddStdInputPin(CurrentY, y, blockHeight, item, NewBlock, x1, inputCnt, Polyline1, pi, yBasedInputs);
                                x1++;
                            }
                        }

                        // itemsInserted becomes 1 only when an input list exists, so output
                        // numbering passed to AddStdOutputPin then starts at 1 and rises with each
                        // output.
                        itemsInserted = 1;
                    }

                    int outputCnt = -1;
                    if (OutputsCol != null)
                    {
                        foreach (Outputs item in OutputsCol)
                        {
                            if (item.IsSelected == true)
                            {
                                outputCnt++;
                                // CurrentY is passed by reference, so AddStdOutputPin can change
                                // it for the outputs that follow.
                                AddStdOutputPin(ref CurrentY, y, blockHeight, item, NewBlock, itemsInserted, outputCnt, Polyline1, pi, YBasedOutputs);
                                itemsInserted++;
                            }
                        }
                    }
                }

                else if (pi.ShapeMode == ShapeModes.StockShape && pi.StockShapeNumber == 1)
                {
                    // Stock shape 1 is a right-pointing triangle with a vertical line at its tip
                    // for the outputs. Outputs are numbered from 1 here, since no input pass comes
                    // first.
                    itemsInserted = 1;
                    SelSet.RemoveAll();
                    Polyline3 = new vdPolyline();
                    Polyline3.SetUnRegisterDocument(this.Document);
                    Polyline3.setDocumentDefaults();

                    // Row counts here are the selected counts plus the spacing, rounded to int,
                    // and only the input count sets the height, with no padding. With spacing 1
                    // and three inputs, hInputs is 4 and blockHeight is 5. With spacing 0.5,
                    // hInputs is Convert.ToInt32(3.5) = 4 and blockHeight is 2.
                    hInputs = Convert.ToInt32(acountInputs + pinSpace);
                    hOutputs = Convert.ToInt32(acountOutputs + pinSpace);

                    if (pinSpace == 1)
                    {
                        blockHeight = Convert.ToSingle(hInputs * pinSpace + pinSpace);
                    }
                    else
                    {
                        blockHeight = Convert.ToSingle(hInputs * pinSpace);
                    }

                    Vertexes vertexes3 = new Vertexes();
                    vertexes3.Add(new gPoint(CurrentY, y));
                    // Triangle points are bottom-left, the tip at mid-height on the right,
                    // top-left, and back to the start.
                    vertexes3.Add(new gPoint((CurrentY + width), (y + blockHeight / 2)));
                    vertexes3.Add(new gPoint(CurrentY, (y + blockHeight)));
                    vertexes3.Add(new gPoint(CurrentY, y));
                    Polyline3.VertexList = vertexes3;
                    NewBlock.Entities.AddItem(Polyline3);
                    Polyline3.PenColor = pi.BodyColor;
                    Polyline3.PenWidth = MathEx.DivideByOneHundred(pi.BodyPenWidth);
                    Polyline3.Update();
                    Polyline3.Invalidate();

                    //makes the output side volt line
                    Line = new vdLine();
                    Line.SetUnRegisterDocument(this.Document);
                    Line.setDocumentDefaults();
                    // The line is centred on the tip, and each end sits headerRowIndex * pinSpace
                    // / 2 - pinSpace / 2 from the middle. A headerRowIndex of 3 with spacing 1
                    // gives 1 above and 1 below, while a headerRowIndex of 1 gives a zero-length
                    // line.
                    Line.StartPoint = new gPoint(CurrentY + width, ((y + blockHeight) / 2) + (headerRowIndex * pinSpace / 2 - pinSpace / 2));
                    Line.EndPoint = new gPoint(CurrentY + width, ((y + blockHeight) / 2) - (headerRowIndex * pinSpace / 2 - pinSpace / 2));
                    NewBlock.Entities.AddItem(Line);
                    Line.Invalidate();

                    int outputsItemsDrawn = -1;
                    int itemsDrawn = -1;
                    if (OutputsCol != null)
                    {
                        foreach (Outputs item in OutputsCol)
                        {
                            if (item.IsSelected == true)
                            {
                                outputsItemsDrawn++;
                                // Outputs are drawn before inputs and use the vertical line as
                                // their reference entity instead of the triangle.
                                this.AddStdOutputPin(ref CurrentY, y, blockHeight, item, NewBlock, itemsInserted, outputsItemsDrawn, Line, pi, YBasedOutputs);
                                itemsInserted++;
                            }
                        }
                    }
                    x1 = 1;
                    // CurrentY is reset to 0 because the output pass may have changed it by
                    // reference, so the inputs use the same left-edge x as the triangle's
                    // vertices.
                    CurrentY = 0;
                    if (InputsCol != null)
                    {
                        foreach (Inputs item in InputsCol)
                        {
                            if (item.IsSelected == true)
                            {
                                itemsDrawn++;
                                this.AddStdInputPin(CurrentY, y, blockHeight, item, NewBlock, x1, itemsDrawn, Polyline3, pi, yBasedInputs);
                                x1++;
                            }
                        }
                    }
                }

                else if (pi.ShapeMode == ShapeModes.StockShape && pi.StockShapeNumber == 2)
                {
                    SelSet.RemoveAll();
                    // Stock shape 2 is a plain rectangle, with height equal to the larger row
                    // count times the spacing plus twice the padding, without the half-spacing cut
                    // of shapes 0 and 4. Rows 4, spacing 1 and padding 0.5 give 5.
                    if (hInputs > hOutputs)
                    {
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hInputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2));
                    }
                    else if (hInputs < hOutputs)
                    {
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hOutputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2));
                    }
                    else if (hInputs == hOutputs)
                    {
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hOutputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2));
                    }

                    Rectangle = new vdPolyline();
                    Rectangle.SetUnRegisterDocument(this.Document);
                    Rectangle.setDocumentDefaults();

                    Vertexes vertexes4 = new Vertexes();
                    // Rectangle points are bottom-left, bottom-right, top-right, top-left, then
                    // back to the start.
                    vertexes4.Add(new gPoint(CurrentY, y));
                    vertexes4.Add(new gPoint(CurrentY + width, y));
                    vertexes4.Add(new gPoint(CurrentY + width, (y + blockHeight)));
                    vertexes4.Add(new gPoint(CurrentY, (y + blockHeight)));
                    vertexes4.Add(new gPoint(CurrentY, y));
                    Rectangle.VertexList = vertexes4;
                    NewBlock.Entities.AddItem(Rectangle);

                    Rectangle.PenWidth = MathEx.DivideByOneHundred(pi.BodyPenWidth);
                    // Bulges are applied without a tear flag. Vertex 3 curves the left side from
                    // top-left down to bottom-left, vertex 1 curves the right side from
                    // bottom-right up to top-right, and a factor of 0 leaves a side straight.
                    Rectangle.VertexList[3].Bulge = MathEx.DivideByOneHundred(pi.LeftBulgeFactor);
                    Rectangle.VertexList[1].Bulge = MathEx.DivideByOneHundred(pi.RightBulgeFactor);
                    Rectangle.PenColor = pi.BodyColor;
                    Rectangle.Update();
                    Rectangle.Invalidate();

                    x1 = 1;

                    int inputTotal = -1;
                    if (InputsCol != null)
                    {

                        foreach (Inputs item in InputsCol)
                        {
                            if (item.IsSelected == true)
                            {
                                inputTotal++;
                                AddStdInputPin(CurrentY, y, blockHeight, item, NewBlock, x1, inputTotal, Rectangle, pi, yBasedInputs);
                                x1++;
                            }
                        }
                        itemsInserted = 1;
                    }

                    int outputTotal = -1;
                    if (OutputsCol != null)
                    {
                        foreach (Outputs item in OutputsCol)
                        {
                            if (item.IsSelected == true)
                            {
                                outputTotal++;
                                AddStdOutputPin(ref CurrentY, y, blockHeight, item, NewBlock, itemsInserted, outputTotal, Rectangle, pi, YBasedOutputs);
                                itemsInserted++;
                            }
                        }
                    }
                }

                else if (pi.ShapeMode == ShapeModes.StockShape && pi.StockShapeNumber == 3)
                {

                    // Stock shape 3 uses the same height rule as shape 2 and an arrow-like
                    // outline.
                    SelSet.RemoveAll();
                    if (hInputs > hOutputs)
                    {
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hInputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2));
                    }
                    else if (hInputs < hOutputs)
                    {
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hOutputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2));
                    }
                    else if (hInputs == hOutputs)
                    {
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hOutputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2));
                    }

                    Polyline1 = new vdPolyline();
                    Polyline1.SetUnRegisterDocument(this.Document);
                    Polyline1.setDocumentDefaults();
                    Vertexes vertexes5 = new Vertexes();
                    vertexes5.Add(new gPoint(CurrentY, y));
                    vertexes5.Add(new gPoint(CurrentY + width, y));
                    // The right side points out to 1.25 times the width at mid-height, and the
                    // left side is notched in to 0.25 of the width at the same height.
                    vertexes5.Add(new gPoint(CurrentY + width + (width * 0.25), (y + blockHeight) / 2));
                    vertexes5.Add(new gPoint(CurrentY + width, (y + blockHeight)));
                    vertexes5.Add(new gPoint(CurrentY, (y + blockHeight)));
                    vertexes5.Add(new gPoint(CurrentY + width * .25, (y + blockHeight) / 2));
                    vertexes5.Add(new gPoint(CurrentY, y));
                    Polyline1.VertexList = vertexes5;
                    NewBlock.Entities.AddItem(Polyline1);

                    Polyline1.PenWidth = MathEx.DivideByOneHundred(pi.BodyPenWidth);

                    // Vertices 4 and 5 curve the two left segments into and out of the notch, and
                    // vertices 1 and 2 curve the two segments into and out of the right point. All
                    // four use the negated factor, unlike the opposite signs used for tears.
                    Polyline1.VertexList[5].Bulge = -(MathEx.DivideByOneHundred(pi.LeftBulgeFactor));
                    Polyline1.VertexList[4].Bulge = -(MathEx.DivideByOneHundred(pi.LeftBulgeFactor));
                    Polyline1.VertexList[1].Bulge = -(MathEx.DivideByOneHundred(pi.RightBulgeFactor));
                    Polyline1.VertexList[2].Bulge = -(MathEx.DivideByOneHundred(pi.RightBulgeFactor));

                    Polyline1.PenColor = pi.BodyColor;
                    Polyline1.Update();
                    Polyline1.Invalidate();

                    x1 = 1;

                    int inputItemsDrawn = -1;
                    int outputItemsDrawn = -1;
                    // Vertical centring is switched off for this shape while property-changed
                    // events are frozen, so the temporary change raises no notifications. The
                    // saved value and the events are restored inside the outputs block after its
                    // pins are drawn.
                    bool vertCent = pi.VerticallyCenterPins;
                    pi.FreezePropertyChangedEvent(true);
                    pi.VerticallyCenterPins = false;
                    if (InputsCol != null)
                    {
                        foreach (Inputs item in InputsCol)
                        {
                            if (item.IsSelected == true)
                            {
                                inputItemsDrawn++;
                                // Here the pin base count is the full list count, selected or not,
                                // so 5 inputs with 3 selected pass 5.
                                AddStdInputPin(CurrentY, y, blockHeight, item, NewBlock, x1, inputItemsDrawn, Polyline1, pi, InputsCol.Count);
                                x1++;
                            }
                        }
                        itemsInserted = 1;
                    }
                    if (OutputsCol != null)
                    {
                        foreach (Outputs item in OutputsCol)
                        {
                            if (item.IsSelected == true)
                            {
                                outputItemsDrawn++;
                                AddStdOutputPin(ref CurrentY, y, blockHeight, item, NewBlock, itemsInserted, outputItemsDrawn, Polyline1, pi, OutputsCol.Count);
                                itemsInserted++;
                            }
                        }

                        pi.VerticallyCenterPins = vertCent;
                        pi.FreezePropertyChangedEvent(false);
                    }
                }

                else if (pi.ShapeMode == ShapeModes.StockShape && pi.StockShapeNumber == 4)
                {
                    SelSet.RemoveAll();
                    Polyline3 = new vdPolyline();

                    // In stock shape 4 the title band is twice the padding tall, and the body
                    // height follows the same formula as shape 0.
                    double titleHeight = MathEx.DivideByOneHundred(pi.VerticalPadding) * 2;

                    if (hInputs > hOutputs)
                    {
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hInputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2) - (pinSpace / 2));
                    }
                    else if (hInputs < hOutputs)
                    {
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hOutputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2));
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hOutputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2) - (pinSpace / 2));
                    }
                    else if (hInputs == hOutputs)
                    {
                        blockHeight = Convert.ToSingle((Convert.ToSingle(hOutputs) * pinSpace) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2) - (pinSpace / 2));
                    }

                    Polyline3 = new vdPolyline();
                    Polyline3.SetUnRegisterDocument(this.Document);
                    Polyline3.setDocumentDefaults();
                    // The strip has the nine vertices of shape 0's outline, corners and side
                    // midpoints in the same order, so the tear options below bulge the same sides.
                    Vertexes vertexes6 = new Vertexes();
                    vertexes6.Add(new gPoint(CurrentY, (y + blockHeight) - titleHeight));
                    vertexes6.Add(new gPoint((CurrentY + width) / 2, (y + blockHeight) - titleHeight));
                    vertexes6.Add(new gPoint((CurrentY + width), (y + blockHeight) - titleHeight));
                    vertexes6.Add(new gPoint((CurrentY + width), (y + blockHeight) - (titleHeight / 2)));
                    vertexes6.Add(new gPoint((CurrentY + width), (y + blockHeight)));
                    vertexes6.Add(new gPoint((CurrentY + width) / 2, (y + blockHeight)));
                    vertexes6.Add(new gPoint(CurrentY, (y + blockHeight)));
                    vertexes6.Add(new gPoint(CurrentY, (y + blockHeight) - (titleHeight / 2)));
                    vertexes6.Add(new gPoint(CurrentY, (y + blockHeight) - titleHeight));
                    Polyline3.VertexList = vertexes6;
                    NewBlock.Entities.AddItem(Polyline3);
                    Polyline3.PenWidth = MathEx.DivideByOneHundred(pi.BodyPenWidth);
                    Polyline3.PenColor = pi.BodyColor;

                    if (pi.TearTop == true)
                    {
                        Polyline3.VertexList[4].Bulge = -MathEx.DivideByOneHundred(pi.TopBulgeFactor);
                        Polyline3.VertexList[5].Bulge = MathEx.DivideByOneHundred(pi.TopBulgeFactor);
                    }

                    if (pi.TearLeftSide == true)
                    {
                        Polyline3.VertexList[6].Bulge = -MathEx.DivideByOneHundred(pi.LeftBulgeFactor);
                        Polyline3.VertexList[7].Bulge = MathEx.DivideByOneHundred(pi.LeftBulgeFactor);
                    }

                    if (pi.TearRightSide == true)
                    {
                        Polyline3.VertexList[2].Bulge = -(MathEx.DivideByOneHundred(pi.RightBulgeFactor));
                        Polyline3.VertexList[3].Bulge = MathEx.DivideByOneHundred(pi.RightBulgeFactor);

                    }
                    if (pi.TearBottom == true)
                    {
                        Polyline3.VertexList[0].Bulge = -MathEx.DivideByOneHundred(pi.BottomBulgeFactor);
                        Polyline3.VertexList[1].Bulge = MathEx.DivideByOneHundred(pi.BottomBulgeFactor);
                    }

                    Polyline3.PenColor = pi.BodyColor;
                    Polyline3.Update();
                    Polyline3.Invalidate();
                    Polyline3 = null;

                    // A second polyline forms a single vertical divider at x = width / 2, running
                    // from the bottom up to the underside of the title band. Pins are placed
                    // against this divider rather than the band.
                    Polyline3 = new vdPolyline();
                    Polyline3.SetUnRegisterDocument(this.Document);
                    Polyline3.setDocumentDefaults();
                    Vertexes vertexes7 = new Vertexes();
                    vertexes7.Add(new gPoint(((CurrentY + width) / 2), y));
                    vertexes7.Add(new gPoint(((CurrentY + width) / 2), (y + blockHeight) - titleHeight));
                    Polyline3.VertexList = vertexes7;
                    NewBlock.Entities.AddItem(Polyline3);

                    x1 = 1;


                    // Counters here start at 0 and are raised before each call, so the first pin
                    // index is 1, one higher than in shapes 0 to 3.
                    int inCnt = 0;
                    if (InputsCol != null)
                    {
                        foreach (Inputs item in InputsCol)
                        {
                            if (item.IsSelected == true)
                            {
                                inCnt++;
                                AddStdInputPin(CurrentY, y, blockHeight, item, NewBlock, x1, inCnt, Polyline3, pi, yBasedInputs);
                                x1++;
                            }
                        }

                        itemsInserted = 1;
                    }
                    int outCnt = 0;
                    if (OutputsCol != null)
                    {
                        foreach (Outputs item in OutputsCol)
                        {
                            if (item.IsSelected == true)
                            {
                                outCnt++;
                                AddStdOutputPin(ref CurrentY, y, blockHeight, item, NewBlock, itemsInserted, outCnt, Polyline3, pi, YBasedOutputs);
                                itemsInserted++;
                            }
                        }
                    }

                }

                else if (pi.ShapeMode == ShapeModes.StockShape && pi.StockShapeNumber == 5)
                {

                }

                else if (pi.ShapeMode == ShapeModes.MappableTerminal)
                {
                    
                    // Mappable terminals add nothing to the block created above.
                    // InsertEquipmentBlock works with the selection set, and skipInsert keeps the
                    // later insert step from running.
                    SelSet.RemoveAll();

                    // Outside the load-expansion rack form the user first assigns system names.
                    // SysInfo gets the manufacturer and equipment names before the dialog opens,
                    // and an OK result replaces SysInfo with the chosen system, which the tooltip
                    // step reads later.
                    if (Document.ActionControl.Name.ToLower() != "visloadexpansionrackform")
                    {
                        //first pick systems etc. We then rename blocks from here.
                        frmAssignSysNamesEx ssns = new frmAssignSysNamesEx(workspace);
                        SysInfo.Manufacturer = equip.UpToManufacturersByFKManufacturer.ManufacturerName;
                        SysInfo.EquipmentName = equip.EquipmentName;

                        ssns.InitNew(equip, SysInfo);
                        ssns.FormMode = frmAssignSysNamesEx.FormModes.NewWithBlock;
                        ssns.ShowAddManyButton = false;

                        if (ssns.ShowDialog() == DialogResult.OK)
                        {
                            SysInfo = ssns.SystemToWorkWith;
                        }

                    }

                    InsertEquipmentBlock(SelSet, equip, InputsCol, OutputsCol, pi, SysInfo);
                    Document.SnapMode = true;
                    if (Document.ActionControl.Name.ToLower() != "visdrawingactionex")
                    {
                        //we have transformed the selection track cursor...run normalize to clear this up.
                        Document.CommandAction.CmdMove(SelSet, new gPoint(0, 0), null);
                    }
                    skipInsert = true;
                }
                else if (pi.CreationMode == CreationModes.MechanicalFrontElevation)
                {
                    CreateMechBlockInDWG(pi.BlockReferecePath, AtPt, true, pi, SysInfo, equip);
                    skipInsert = true;
                }
            }

            // tagSelection stays true when the insert is skipped, so any entities in the selection
            // set are still tagged below.
            bool tagSelection = true;
            if (!skipInsert)
            {
                double tableSizeWidth2;
                // Runs before CmdInsert, using the same Scale and the block built above.
                tableSizeWidth2 = AddSysNameAttributes(pi, SysInfo, equip, man, Scale, NewBlock, ref txtSysName);

                Document.SnapMode = true;
                if (Document.ActionControl.Name.ToLower() != "visloadexpansionrackform")
                {
                    // Except in library edit mode or the rack builder, AtPt is discarded and the
                    // user is prompted to click a point, so CmdInsert receives no preset point.
                    if (!LibEditMode && !IsRackBuilder)
                    {
                        AtPt = null;
                        Document.Prompt(xlate.TR("Left-Click for Insert Point, Press <ESC> For Previous Insert Point"));
                    }
                    bool origOrthoMode;
                    // Ortho mode is turned off for the insert and set back to the saved value
                    // afterwards.
                    origOrthoMode = Document.OrthoMode;
                    Document.OrthoMode = false;
                    Document.CommandAction.CmdInsert(newBlockName, AtPt, 1d, 1d, 0d);

                    Document.OrthoMode = origOrthoMode;

                }
                else
                {
                    // In the rack form the block goes straight in at AtPt, with no prompt and no
                    // ortho change.
                    Document.CommandAction.CmdInsert(newBlockName.ToString(), AtPt, 1d, 1d, 0d);
                }
                SelSet.RemoveAll();

                // The selection is refilled with the last entity added. A count other than one
                // clears tagSelection. A single entity that is not a vdInsert is still tagged, but
                // retval stays null.
                SelSet.Select(RenderSelect.SelectingMode.LastToPrev, null);

                if ((SelSet != null) && (SelSet.Count == 1))
                {
                    if ((SelSet[0] is vdInsert))
                    {
                        retval = (vdInsert)SelSet[0];
                    }
                }
                else
                {
                    tagSelection = false;
                }
            }

            if (tagSelection && SelSet.Count > 0)
            {
                // With a non-empty equipment GUID, every selected entity gets extended data
                // carrying that GUID and a tooltip. With Guid.Empty, only the first entity gets
                // the fixed tooltip Unique Equipment.
                if (equip.EquipmentGUID != Guid.Empty)
                {
                    for (int xNum = 0; xNum <= SelSet.Count - 1; xNum++)
                    {

                        // Concept front and the three mechanical views store no display-property
                        // text. All other modes also put pi.ToString() into the extended data.
                        if (pi.CreationMode == CreationModes.ConceptFront
                            || pi.CreationMode == CreationModes.MechanicalFrontElevation
                            || pi.CreationMode == CreationModes.MechanicalPlanView
                            || pi.CreationMode == CreationModes.MechanicalSideElevation
                            )
                        {
                            XDataFunctions.SetWCXD(SelSet[xNum], "ALDAVIO, INC!", equip.EquipmentGUID.ToString(), "", "", "", "", "", "", workspace.AppVersion);
                        }
                        else
                        {
                            XDataFunctions.SetWCXD(SelSet[xNum], "ALDAVIO, INC!", equip.EquipmentGUID.ToString(), "", "", pi.ToString(), "", "", "", workspace.AppVersion);
                        }
                        // Sysname is compared case-insensitively with standalone. Any other value
                        // makes the tooltip join equipment and system names, for example
                        // PUMP-SYS1.
                        if (SysInfo.Sysname.ToLower() == "standalone")
                        {
                            SelSet[xNum].ToolTip = xlate.TR("Standalone");
                        }
                        else
                        {
                            SelSet[xNum].ToolTip = SysInfo.EquipmentName + "-" + SysInfo.Sysname;
                        }
                    }
                }
                else
                {
                    SelSet[0].ToolTip = "Unique Equipment";
                }
            }

            NewBlock = null;

            // Closes the undo group opened at the start, so the name search, block building,
            // insert and tagging undo together.
            Document.UndoHistory.StoreUndoGroup(false, "insert Block");


            {
                // The rack form gets a full regen and a return to the last zoom. Otherwise, with
                // an active drawing, a regen is followed by refreshing the block list of the
                // active MDI child. That child is cast directly to frmDraw, so a form of another
                // type throws, while no child just skips the refresh.
                if (Document.ActionControl.Name.ToLower() == "visloadexpansionrackform")
                {
                    Document.CommandAction.RegenAll();
                    Document.CommandAction.Zoom("LASTZOOM", null, null);
                }
                else if (workspace.ActiveDrawing != null)
                {
                    Document.CommandAction.RegenAll();

                    frmDraw ff = (frmDraw)workspace.MainForm.ActiveMdiChild;
                    if (ff != null)
                    {
                        ff.RefreshBlockList();
                    }
                }

                xDoc = null;
                SelSet = null;
                txtSysName = null;
                SelSet = null;
                // retval is null whenever the insert was skipped or the last selection was not a
                // single vdInsert.
                return retval;
            }
        }
    }
    #endregion
}
