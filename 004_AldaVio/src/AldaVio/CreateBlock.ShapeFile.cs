/*
 * Fills a caller-supplied block with an equipment symbol loaded from a shape file, plus a labelled
 * pin row for each selected input and output of the equipment. A shape with no entity carrying the
 * "Inpt|Outpt|TitleBlk|Desc" extended property is used as plain artwork: it is inserted once,
 * scaled or centred, and generated text, attributes and filled circles mark each pin. A shape that
 * carries that property acts as a template: marker texts and tagged entities are sorted into six
 * named document selections, then cloned and shifted once per pin row or once per block. Pin rows
 * are placed from the block height, the pin spacing, the vertical padding and, in the template
 * path, the template's own pin anchor points. The named selections belong to the document and are
 * reused on every call, so each one is emptied before it is refilled.
 */
using System;
using System.Linq;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Generics;
using VectorDraw.Actions;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;

namespace AldaVio
{
    public partial class CreateBlock : ICreateBlock
    {
        /// <summary>
        /// Returns true once the shape file has loaded and one of the two build paths has run, and
        /// false when the shape path is empty or the file gives no block; the new entities are
        /// added to blk, which the caller owns.
        /// </summary>
        private bool BuildEquipmentBlock(vdBlock blk, DisplayPropertyInfo info, Equipment equip, Systems sys)
        {
            // The check runs before anything else because every later step adds blocks, selections
            // or entities through Document.
            if (Document == null)
            {
                throw new NullReferenceException("Equipment Title Blocks cannot be null.");
            }
            bool complete = false;

            // Both collections are walked by index, and only items with IsSelected set produce pin
            // rows.
            InputsCollection inpCol = equip.InputsCollectionByFKEquip;
            OutputsCollection outCol = equip.OutputsCollectionByFkEquipment;
            double ypos = 0;
            string inpt = "";
            gPoint inptPt = null;
            gPoint outPt = null;
            vdFigure fig = null;
            vdBlock pridBlk = new vdBlock();

            vdFigure conn = null;
            vdFigure desc = null;
            vdFigure pin = null;
            vdFigure name = null;
            vdAttribDef blkAtt = new vdAttribDef();


            double sclX = 0;
            double sclY = 0;

            // With no shape path the method returns at once, before the document is touched, and
            // blk stays empty.
            if (string.IsNullOrEmpty(info.ShapePath))
            {
                return false;
            }
            // The loaded block is registered under its own name in the document's Blocks
            // collection, which is why the insert entities below can find it again with FindName.
            pridBlk = Document.Blocks.AddFromFile(info.ShapePath, true);

            // complete remains false when the file gives no block, so the caller sees a failure
            // without an exception.
            if (pridBlk == null)
            {
                complete = false;
            }
            else
            {
                Matrix matr = new Matrix();
                vdSelection td = new vdSelection();
                // Each named selection is looked up first and created only when missing, so
                // repeated builds share one set of selections for TopDesc, BottDesc, TopPin,
                // CenPin, BottPin and TitleBlock.
                td = Document.Selections.FindName("TopDesc");
                if (td == null)
                {
                    td = Document.Selections.Add("TopDesc");
                }
                vdSelection bd = new vdSelection();
                bd = Document.Selections.FindName("BottDesc");
                if (bd == null)
                {
                    bd = Document.Selections.Add("BottDesc");
                }

                vdSelection tp = new vdSelection();
                tp = Document.Selections.FindName("TopPin");
                if (tp == null)
                {
                    tp = Document.Selections.Add("TopPin");
                }

                vdSelection cp = new vdSelection();
                cp = Document.Selections.FindName("CenPin");
                if (cp == null)
                {
                    cp = Document.Selections.Add("CenPin");
                }

                vdSelection bp = new vdSelection();
                bp = Document.Selections.FindName("BottPin");
                if (bp == null)
                {
                    bp = Document.Selections.Add("BottPin");
                }

                vdSelection ti = new vdSelection();
                ti = Document.Selections.FindName("TitleBlock");
                if (ti == null)
                {
                    ti = Document.Selections.Add("TitleBlock");
                }
                ti.RemoveAll();

                Box bound;
                vdXProperty pro = new vdXProperty();
                vdFigure ent = null;

                bool titleBlkExist = false;
                // Any single entity that carries the extended property switches the whole shape
                // over to the template path.
                foreach (vdFigure figure in pridBlk.Entities)
                {
                    if (((vdPrimary)figure).XProperties.Count != 0)
                    {
                        pro = ((vdPrimary)figure).XProperties.FindName("Inpt|Outpt|TitleBlk|Desc");
                        if (pro != null)
                        {
                            titleBlkExist = true;
                        }
                    }
                } 

                double blkHt = 0;
                double blkWdth = 0;
                
                
                if (titleBlkExist == false)
                {
                    // The plain-artwork path resets the shared scale factor to 1 before it
                    // measures anything.
                    ShapeScaleFactor = 1;
                    CalculateBlockHeight(equip, info);
                    // In fit mode the shape is stretched on its own so that it fills the body
                    // width and the computed block height.
                    if (ShapeScaleMode == ShapeScaleModes.shapeFit)
                    {
                        bound = pridBlk.BoundingBox();
                        double ShpWid = bound.Width;
                        double ShpHt = bound.Height;

                        double ShpOrgHt = CalculateBlockHeight(equip, info);
                        // Example: a converted body width of 3 and a shape 1.5 wide give sclX 2; a
                        // computed height of 4 and a shape 2 high give sclY 2.
                        sclX = MathEx.DivideByOneHundred(info.BodyWidth) / ShpWid;
                        sclY = ShpOrgHt / ShpHt;
                        // The insert is tied to Document without being registered in it, and it
                        // references the loaded block by name, so it becomes part of blk.
                        vdInsert insEnt = new vdInsert();
                        insEnt.SetUnRegisterDocument(Document);
                        insEnt.setDocumentDefaults();
                        insEnt.InsertionPoint = new gPoint(0, 0, 0);
                        insEnt.Block = Document.Blocks.FindName(pridBlk.Name);

                        matr.ScaleMatrix(sclX, sclY, 1);
                        insEnt.Transformby(matr);
                        insEnt.Update();
                        blk.Entities.AddItem(insEnt);

                        // The box is read again after scaling because the alignment step below
                        // needs the scaled width and the scaled top.
                        bound = insEnt.BoundingBox;

                        matr = null; matr = new Matrix();
                        //Right Align
                        matr.TranslateMatrix((MathEx.DivideByOneHundred(info.BodyWidth) - (bound.Width / 2)), ShpOrgHt - bound.Top, 0);
                        // The vertical part of the shift moves the scaled top up to ShpOrgHt; with
                        // a top at 1.5 and a height of 4 the shape rises by 2.5.
                        insEnt.Transformby(matr);
                        insEnt.Update();
                    }
                    else if (ShapeScaleMode == ShapeScaleModes.shapeSCenter)
                    {
                        bound = pridBlk.BoundingBox();
                        blkWdth = bound.Width;
                        blkHt = bound.Height;

                        vdInsert insEnt = new vdInsert();
                        insEnt.SetUnRegisterDocument(Document);
                        insEnt.setDocumentDefaults();
                        insEnt.InsertionPoint = new gPoint(MathEx.DivideByOneHundred(info.BodyWidth) / 2, (blockHeight / 2));
                        insEnt.Block = Document.Blocks.FindName(pridBlk.Name);
                        blk.Entities.AddItem(insEnt);
                    }

                    // The bounds of blk are taken after the shape is inserted, so the anchor
                    // includes the artwork.
                    bound = blk.BoundingBox();
                    inptPt = new gPoint(bound.Left, bound.Top);
                    // The selected inputs are counted first because vertical centring needs the
                    // number of rows before any row can be placed.
                    int inpCount = 0;
                    for (int X = 0; X <= inpCol.Count - 1; X++)
                    {
                        if (inpCol[X].IsSelected == true)
                        {
                            inpCount = inpCount + 1;
                        }
                    }

                    int inpcurRec = 0;
                    for (int X = 0; X <= inpCol.Count - 1; X++)
                    {
                        if (inpCol[X].IsSelected == true)
                        {
                            inpcurRec = inpcurRec + 1;
                            // Centred example: with blockHeight 4, three selected inputs and a
                            // converted spacing of 0.5, the offset is 2*0.5/2 = 0.5, so the rows
                            // fall at 2.5, 2.0 and 1.5, centred on 2.
                            if (info.VerticallyCenterPins == true)
                                ypos = ((blockHeight / 2) + (((inpCount - 1) * MathEx.DivideByOneHundred(info.PinSpacing)) / 2) - ((inpcurRec - 1) * MathEx.DivideByOneHundred(info.PinSpacing)));
                            else
                            {
                                // Top-down example: with blockHeight 4, a converted padding of 0.2
                                // and a spacing of 0.5, the rows fall at 2.8, 2.3 and 1.8; the
                                // fixed 1 reserves a unit at the top.
                                ypos = (blockHeight - 1 - MathEx.DivideByOneHundred(info.VerticalPadding) - ((inpcurRec - 1) * MathEx.DivideByOneHundred(info.PinSpacing)));
                            }

                            // The input's name is drawn as visible text half a unit inside the
                            // left edge, on the same row as its attribute.
                            vdText conBTD = CreateText(inpCol[X].Name, new gPoint(0.5, ypos),
                                MathEx.DivideByOneHundred(info.TextHeight), "Connector");

                            blk.Entities.AddItem(conBTD);

                            // The attribute value packs the pin into five bar-separated fields:
                            // name, the literal Inpt, connection, the literal Type, then the type
                            // value.
                            inpt = inpCol[X].Name + "|" + "Inpt" + "|" + inpCol[X].Conn + "|" + "Type" + "|"
                                + inpCol[X].Type;
                            // The tag takes the collection index X and not the row number, so with
                            // items 0 and 2 selected the tags are Inpt0 and Inpt2.
                            blkAtt = CreateAttrib(true, "Inpt" + X, inpt, new gPoint(0, ypos),
                                                            MathEx.DivideByOneHundred(info.TextHeight), "Input");
                            blk.Entities.AddItem(blkAtt);

                            // A solid filled circle of radius 0.1 marks the attribute's insertion
                            // point, which is the pin's connection spot on the left edge.
                            vdCircle arror = new vdCircle();
                            arror.SetUnRegisterDocument(Document);
                            arror.setDocumentDefaults();
                            arror.Center = blkAtt.InsertionPoint;
                            arror.Radius = 0.1;
                            arror.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                            arror.HatchProperties.FillColor.ColorIndex = 1;
                            blk.Entities.AddItem(arror);
                        }
                    }

                    inptPt = new gPoint(bound.Left, bound.Top);
                    int outCount = 0;
                    for (int X = 0; X <= outCol.Count - 1; X++)
                    {
                        if (outCol[X].IsSelected == true)
                        {
                            outCount = outCount + 1;
                        }
                    }

                    int outcurRec = 0;
                    for (int X = 0; X <= outCol.Count - 1; X++)
                    {
                        if (outCol[X].IsSelected == true)
                        {
                            outcurRec = outcurRec + 1;
                            // Outputs use the same two row formulas as inputs, counted over the
                            // selected outputs alone, so the two sides can hold different numbers
                            // of rows.
                            if (info.VerticallyCenterPins == true)
                                ypos = ((blockHeight / 2) + (((outCount - 1) * MathEx.DivideByOneHundred(info.PinSpacing)) / 2) - ((outcurRec - 1) * MathEx.DivideByOneHundred(info.PinSpacing)));
                            else
                            {
                                ypos = (blockHeight - 1 - MathEx.DivideByOneHundred(info.VerticalPadding) - ((outcurRec - 1) * MathEx.DivideByOneHundred(info.PinSpacing)));
                            }

                            vdText conBTD = new vdText();
                            // The output name text is set half a unit inside the right edge and
                            // right-justified, so it grows leftward into the body.
                            conBTD = CreateText(outCol[X].Name, new gPoint((MathEx.DivideByOneHundred(info.BodyWidth) - 0.5), ypos),
                                MathEx.DivideByOneHundred(info.TextHeight), "Connector");

                            conBTD.HorJustify = VdConstHorJust.VdTextAlignHRight;
                            blk.Entities.AddItem(conBTD);

                            inpt = outCol[X].Name + "|" + "Outpt" + "|" + outCol[X].Conn + "|" + "Type" + "|"
                                + outCol[X].Type;
                            // Output attributes sit exactly on the body width and take the tag
                            // prefix Output, not Outpt, joined to the collection index.
                            blkAtt = CreateAttrib(true, "Output" + X.ToString(),
                                                            inpt, new gPoint(MathEx.DivideByOneHundred(info.BodyWidth), ypos),
                                                            MathEx.DivideByOneHundred(info.TextHeight), "Output");
                            blkAtt.HorJustify = VdConstHorJust.VdTextAlignHRight;
                            blk.Entities.AddItem(blkAtt);

                            vdCircle arror = new vdCircle();
                            arror.SetUnRegisterDocument(Document);
                            arror.setDocumentDefaults();
                            arror.Center = blkAtt.InsertionPoint;
                            arror.Radius = 0.1;
                            arror.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                            arror.HatchProperties.FillColor.ColorIndex = 1;
                            blk.Entities.AddItem(arror);
                        }
                    }

                    fig = null;
                    ent = null;
                    // The artwork path reports success even when no inputs or outputs are
                    // selected; the block then holds only the shape.
                    complete = true;
                }


                else
                {
                    // The first template pass picks out marker texts by upper-cased content, so
                    // matching ignores case: CONNECTOR becomes conn, OUTPUT becomes pin, INPUT
                    // becomes desc and TYPE becomes name.
                    for (int X = 0; X <= pridBlk.Entities.Count - 1; X++)
                    {
                        ent = pridBlk.Entities[X];

                        if (ent is vdText)
                        {
                            vdText ctl = (vdText)ent;
                            if (ctl.TextString.ToUpper() == "CONNECTOR")
                            {
                                conn = ent; continue;
                            }
                            if (ctl.TextString.ToUpper() == "OUTPUT")
                            {
                                pin = ent; continue;
                            }
                            if (ctl.TextString.ToUpper() == "INPUT")
                            {
                                desc = ent; continue;
                            }
                            if (ctl.TextString.ToUpper() == "TYPE")
                            {
                                name = ent; continue;
                            }
                            // These two marker texts are skipped, so they are neither copied into
                            // blk nor tested for extended properties.
                            if (ctl.TextString.ToUpper() == "CONN")
                            {
                                continue;
                            }
                            if (ctl.TextString.ToUpper() == "HAMZA")
                            {
                                continue;
                            }
                        }
                        // Untagged entities are copied straight into blk as fixed artwork, and
                        // each one is cloned once.
                        if (((vdPrimary)ent).XProperties.Count == 0)
                        {
                            fig = ((vdPrimary)ent).Clone(Document) as vdFigure;
                            blk.Entities.AddItem(fig);
                        }
                        else
                        {
                            pro = ((vdPrimary)ent).XProperties.FindName("Inpt|Outpt|TitleBlk|Desc");
                            if (pro != null)
                            {
                                // Only tagged entities whose value is TitleBlk are collected, into
                                // ti, and they are scaled as a single outline below.
                                if (pro.PropValue.ToString() == "TitleBlk")
                                {
                                    fig = ((vdPrimary)ent).Clone(Document) as vdFigure;
                                    ti.AddItem(fig);
                                }
                            }
                        }
                    }

                    
                    if (ti.Count != 0)
                    {
                        // The title outline is scaled and coloured only when exactly one was
                        // collected; otherwise blkWdth and blkHt stay 0, and the later right-side
                        // offsets then use the full body width.
                        if (ti.Count == 1)
                        {
                            fig = ti[0].Clone(Document) as vdFigure;
                            // GetHeightScale and GetWidthScale provide the factors, and the
                            // outline's unscaled width and height are kept in blkWdth and blkHt
                            // for the offsets of the output side and the pins.
                            double ht = GetHeightScale(ti[0], equip, info);
                            double wdth = GetWidthScale(ti[0], info);
                            bound = ti[0].BoundingBox;
                            blkWdth = bound.Width;
                            blkHt = bound.Height;

                            matr = new Matrix();
                            matr.ScaleMatrix(wdth, ht, 1);
                            bound = ent.BoundingBox;
                            fig.Transformby(matr);
                            // The outline takes the body colour from the display settings after
                            // scaling and before it is added to blk.
                            fig.PenColor = info.BodyColor;
                            fig.Update();
                            bound = fig.BoundingBox;
                            blk.Entities.AddItem(fig);
                        }
                    }

                    // The five part selections are emptied here, before the second pass refills
                    // them, so parts from an earlier build never repeat in this block.
                    td.RemoveAll();
                    bd.RemoveAll();
                    cp.RemoveAll();
                    tp.RemoveAll();
                    bp.RemoveAll();

                    //Parting properties based on type of property defined in 
                    //their XProperties. Also dividing top and bottom
                    //for later placement at either side of equipment headashe.
                    for (int X = 0; X <= pridBlk.Entities.Count - 1; X++)
                    {
                        ent = pridBlk.Entities[X];
                        // Untagged entities were already copied in the first pass, and Desc
                        // entities are left out of the repeated parts.
                        if (((vdPrimary)ent).XProperties.Count < 1 || GetXPropertyValue(ent, "TitleBlk|Desc|Inpt|Outpt") == "Desc")
                        {
                            continue;
                        }
                        // Entities tagged TopDesc go into td, which is repeated beside every
                        // input row.
                        if (GetXPropertyValue(ent, "Inpt|TitleBlk|Desc|Outpt") == "TopDesc")
                        {
                            bound = ent.BoundingBox;
                            fig = ((vdPrimary)ent).Clone(Document) as vdFigure;
                            bound = fig.BoundingBox;
                            td.AddItem(fig);
                        }
                        else if (GetXPropertyValue(ent, "Inpt|TitleBlk|Desc|Outpt") == "BottDesc")
                        {
                            fig = ((vdPrimary)ent).Clone(Document) as vdFigure;
                            bd.AddItem(fig);
                        }
                        else if ((GetXPropertyValue(ent, "Inpt|TitleBlk|Desc|Outpt") ?? "") == "Input")
                        {

                            if (ent is vdAttrib)
                            {
                                vdAttrib tx = ent as vdAttrib;
                                if (tx != null)
                                {
                                    outPt = tx.InsertionPoint;
                                }
                            }
                            else if (ent is vdPoint)
                            {
                                vdPoint pt = ent as vdPoint;
                                if (pt != null)
                                {
                                    outPt = pt.InsertionPoint;
                                }
                            }
                        }
                        else if ((GetXPropertyValue(ent, "Inpt|TitleBlk|Desc|Outpt") ?? "") == "Output")
                        {
                            if (ent is vdAttrib)
                            {
                                vdAttrib tx = ent as vdAttrib;
                                if (tx != null)
                                {
                                    inptPt = tx.InsertionPoint;
                                }
                            }
                            else if (ent is vdPoint)
                            {
                                vdPoint pt = ent as vdPoint;
                                if (pt != null)
                                {
                                    inptPt = pt.InsertionPoint;
                                }
                            }
                        }
                        else if (GetXPropertyValue(ent, "Inpt|TitleBlk|Desc|Outpt") == "TitleBlk")
                        {
                            // Tagged title-block entities are sorted by the value of their
                            // TitleBlk property into the centre-pin, boundary, top-pin and
                            // bottom-pin sets.
                            if (((vdPrimary)ent).XProperties.FindName("TitleBlk").PropValue.ToString() == "CenPin")
                            {
                                fig = ((vdPrimary)ent).Clone(Document) as vdFigure;
                                bound = fig.BoundingBox;
                                cp.AddItem(fig);
                            }
                            else if (((vdPrimary)ent).XProperties.FindName("TitleBlk").PropValue.ToString()
                                            == "SBoundary")
                            {
                                // Boundary entities are added to blk once, unshifted.
                                fig = ((vdPrimary)ent).Clone(Document) as vdFigure;
                                bound = fig.BoundingBox;

                                blk.Entities.AddItem(fig);
                            }
                            else if (((vdPrimary)ent).XProperties.FindName("TitleBlk").PropValue.ToString() == "TopDesc")
                            {
                                bound = ent.BoundingBox;
                                fig = ((vdPrimary)ent).Clone(Document) as vdFigure;
                                bound = fig.BoundingBox;
                                tp.AddItem(fig);
                            }
                            else if (((vdPrimary)ent).XProperties.FindName("TitleBlk").PropValue.ToString() == "BottDesc")
                            {
                                bound = ent.BoundingBox;
                                fig = ((vdPrimary)ent).Clone(Document) as vdFigure;
                                bound = fig.BoundingBox;
                                bp.AddItem(fig);
                            }
                        }
                    }


                    // This loop walks every input row and uses the index X in its row formulas,
                    // together with the full collection count, not the selected count.
                    for (int X = 0; X <= inpCol.Count - 1; X++)
                    {
                        if (inpCol[X].IsSelected == true)
                        {
                            // Every input row needs the anchor from inptPt; if it is missing the
                            // user sees a message and the loop stops, but the method still returns
                            // true.
                            if (inptPt != null)
                            {
                                if (info.VerticallyCenterPins == true)
                                {
                                    // The anchor's y is subtracted because ypos is used as a shift
                                    // for template parts drawn at their template height, not as an
                                    // absolute height.
                                    ypos = ((blockHeight / 2) + (((inpCol.Count - 1) * MathEx.DivideByOneHundred(info.PinSpacing)) / 2) - ((X - 1) * MathEx.DivideByOneHundred(info.PinSpacing)) - inptPt.y);
                                }
                                else
                                {
                                    ypos = (blockHeight - inptPt.y - 1 - MathEx.DivideByOneHundred(info.VerticalPadding) - ((X - 1) * MathEx.DivideByOneHundred(info.PinSpacing)));
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(workspace.MainForm, "Blocks must have Input Pin to be useable!");
                                break;
                            }
                            // The CONNECTOR marker is cloned for each row, so the template must
                            // supply that text; its content becomes the pin's connection value.
                            vdText conBTD = (vdText)((vdPrimary)conn).Clone(Document);
                            conBTD.TextString = inpCol[X].Conn;
                            bound = conBTD.BoundingBox;
                            matr = null; matr = new Matrix();
                            matr.TranslateMatrix(0, ypos, 1);
                            conBTD.Transformby(matr);
                            blk.Entities.AddItem(conBTD);

                            // The INPUT marker is cloned and cast to an attribute definition, then
                            // takes the input name as its value.
                            vdAttribDef iCon = (vdAttribDef)((vdPrimary)desc).Clone(Document);
                            iCon.ValueString = inpCol[X].Name;
                            bound = iCon.BoundingBox;
                            matr = null; matr = new Matrix();
                            matr.TranslateMatrix(0, ypos, 1);
                            iCon.Transformby(matr);
                            blk.Entities.AddItem(iCon);

                            inpt = inpCol[X].Name + "|" + "Inpt" + "|" + inpCol[X].Conn + "|" + "Type" + "|"
                                + inpCol[X].Type;
                            // The attribute is placed absolutely, at the anchor x and at ypos plus
                            // the anchor y, which gives back the row's true height.
                            blkAtt = CreateAttrib(true, "Inpt" + X.ToString(), inpt, new gPoint(inptPt.x
                                , (ypos + inptPt.y)), MathEx.DivideByOneHundred(info.TextHeight), "Input");
                            blk.Entities.AddItem(blkAtt);

                            // Each figure tagged TopDesc is cloned once per input row and shifted
                            // only vertically by that row's ypos.
                            foreach (vdFigure fg in td)
                            {
                                fig = ((vdPrimary)fg).Clone(Document) as vdFigure;
                                bound = fig.BoundingBox;
                                matr = null;
                                matr = new Matrix();
                                matr.TranslateMatrix(0, ypos, 0);
                                fig.Transformby(matr);
                                ((vdPrimary)fig).Update();
                                blk.Entities.AddItem(fig);
                            }
                        }
                    }

                    // Outputs are placed only when an output anchor was found, and nothing reports
                    // it when none was.
                    if (outPt != null)
                    {
                        for (int X = 0; X <= outCol.Count - 1; X++)
                        {
                            if (outCol[X].IsSelected == true)
                            {
                                if (info.VerticallyCenterPins == true)
                                {
                                    ypos = ((blockHeight / 2) + (((outCol.Count - 1) * MathEx.DivideByOneHundred(info.PinSpacing)) / 2) - ((X - 1) * MathEx.DivideByOneHundred(info.PinSpacing)) - outPt.y);
                                }
                                else
                                {
                                    // The second coordinate of outPt is read by index here, while
                                    // the centred formula reads outPt.y.
                                    ypos = (blockHeight - outPt[1] - 1 - MathEx.DivideByOneHundred(info.VerticalPadding) - ((X - 1) * MathEx.DivideByOneHundred(info.PinSpacing)));
                                }
                                // poss moves the template's output parts from their drawn spot to
                                // the right edge; a body width of 3 with an outline 1 wide gives a
                                // shift of 2.
                                double poss = MathEx.DivideByOneHundred(info.BodyWidth) - blkWdth;
                                vdText conBTD = (vdText)((vdPrimary)pin).Clone(Document);
                                conBTD.TextString = outCol[X].Conn;
                                bound = conBTD.BoundingBox;
                                matr = null; matr = new Matrix();
                                matr.TranslateMatrix(poss, ypos, 1);
                                conBTD.Transformby(matr);
                                blk.Entities.AddItem(conBTD);

                                // The TYPE marker is cloned as an attribute definition that holds
                                // the output name, and it is shifted like the connector text.
                                vdAttribDef iCon = (vdAttribDef)((vdPrimary)name).Clone(Document);
                                iCon.ValueString = outCol[X].Name;
                                bound = iCon.BoundingBox;
                                matr = null; matr = new Matrix();
                                matr.TranslateMatrix(poss, ypos, 1);
                                iCon.Transformby(matr);                                
                                blk.Entities.AddItem(iCon);

                                inpt = outCol[X].Name + "|" + "Outpt" + "|" + outCol[X].Conn + "|" + "Type" + "|"
                                    + outCol[X].Type;
                                // The attribute starts at the anchor's absolute row position and
                                // is then moved right by poss alone, since ypos is already
                                // included in its y.
                                blkAtt = CreateAttrib(true, "Output" + X.ToString(), inpt, new gPoint(outPt.x,
                                            (ypos + outPt.y)), MathEx.DivideByOneHundred(info.TextHeight), "Output");

                                matr = null; matr = new Matrix();
                                matr.TranslateMatrix(poss, 0, 1);
                                blkAtt.Transformby(matr);
                                blkAtt.HorJustify = VdConstHorJust.VdTextAlignHRight;
                                blkAtt.Update();
                                blk.Entities.AddItem(blkAtt);

                                // Figures tagged BottDesc are repeated on every output row, with
                                // the same right-edge shift as the output texts.
                                foreach (vdFigure fg in bd)
                                {
                                    fig = ((vdPrimary)fg).Clone(Document) as vdFigure;
                                    bound = fig.BoundingBox;
                                    matr = null;
                                    matr = new Matrix();
                                    matr.TranslateMatrix(MathEx.DivideByOneHundred(info.BodyWidth) - blkWdth, ypos, 0);
                                    fig.Transformby(matr);
                                    blk.Entities.AddItem(fig);
                                }
                            }
                        }
                    }

                    // Centre-pin parts are placed once, moved right by the body width less the
                    // outline width and up by blockHeight less the outline height.
                    foreach (vdFigure fg in cp)
                    {
                        bound = fg.BoundingBox;
                        matr = null;
                        matr = new Matrix();
                        matr.TranslateMatrix(MathEx.DivideByOneHundred(info.BodyWidth) - blkWdth,
                                                                blockHeight - blkHt, 0);
                        fig = ((vdPrimary)fg).Clone(Document) as vdFigure;
                        fig.Transformby(matr);
                        blk.Entities.AddItem(fig);
                    }

                    // Top-pin parts are placed once; x centres the outline within the body width,
                    // and y takes half of blockHeight less half of each part's own width.
                    foreach (vdFigure fg in tp)
                    {
                        bound = fg.BoundingBox;
                        matr = null;
                        matr = new Matrix();
                        matr.TranslateMatrix(MathEx.DivideByOneHundred(info.BodyWidth) / 2 - blkWdth / 2,
                                                                blockHeight / 2 - bound.Width / 2, 0);
                        fig = ((vdPrimary)fg).Clone(Document) as vdFigure;
                        fig.Transformby(matr);
                        blk.Entities.AddItem(fig);
                    }

                    fig = null;
                    ent = null;


                    // The template path reports success even when the input loop stopped early or
                    // no outputs were placed.
                    complete = true;
                }

            }

            // The locals are cleared before returning; blk keeps only the clones, inserts and
            // generated entities that were added to it.
            fig = null;
            pridBlk = null;
            conn = null;
            pin = null;
            name = null;
            desc = null;
            blkAtt = null;

            return complete;
           
        }//End of BuildEquipmentBlock
    }//End of Class
}//End of NameSpace
