/*
 * Builds the input-pin geometry of a VectorDraw block. For one input, AddStdInputPin works out the
 * pin's vertical position from the display properties and trims the pin to the block's outline
 * polyline. It then adds the pin line, tag attributes, signal-type colouring, connector text and
 * an arc to the block's entity list. CreateAttrib and CreateText are small factories that build an
 * attribute or text entity bound to the shared Document on a named layer, and each method throws
 * if Document is null. AddStdInputPin also changes shared document state: it creates missing
 * layers and text styles by name, and it switches Document.ActiveLayer, setting it to layer "0" at
 * the end.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Actions;
using VectorDraw.Serialize;
using EntitySpaces.Interfaces;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using DevExpress.LookAndFeel;
using VectorDraw.Generics;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.Xml.Serialization;
using System.Drawing;
using AldaVio;
using AldaVio.Translation;

namespace AldaVio
{
    public partial class CreateBlock : ICreateBlock
    {
        /// <summary>
        /// Creates input pins
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void AddStdInputPin(double BPX, int BPY, float iSizeY, Inputs IP,
                                           vdBlock Block, int DstCTR, int LocL,
                                           vdPolyline Pline, DisplayPropertyInfo pi, int PinCount)
        {
            // pinY is the shared vertical coordinate for every entity this call draws for the pin:
            // the line, the tag attributes, the connector text and the arc.
            double pinY = 0;
            if (Document == null) { throw new NullReferenceException("VD is null"); }

            vdLine newLine = new vdLine();
            gPoints gPoints = new gPoints();
            vdAttribDef newAttrib = new vdAttribDef();
            vdLayer newLayer, newLayer1, newLayer2;
            vdText newText = new vdText();
            vdArc newArc = new vdArc();
            vdAttribDef newDevAttrib = new vdAttribDef();
            gPoint circleCenterPoint = null;
            string label = "";

                // With vertical centering, the pins are spread evenly around the middle of
                // BPY..BPY+iSizeY. Example: BPY=0, iSizeY=10, PinCount=3 and a scaled spacing of 2
                // give 5+2-0=7 for LocL=0, then 5 for LocL=1 and 3 for LocL=2.
                if(pi.VerticallyCenterPins )
                {
                    pinY = ((double)(BPY + iSizeY) / (double)2)  +
                        ((PinCount - 1) * MathEx.DivideByOneHundred(pi.PinSpacing) / (double)2) -
                        (LocL * MathEx.DivideByOneHundred(pi.PinSpacing));
                }
                else
                {
                    // Otherwise pins are stacked down from the top edge, less the scaled vertical
                    // padding. A scaled spacing of exactly 1 takes a fixed 1 off the top. Any
                    // other spacing takes a quarter spacing instead: top 10, padding 0, spacing 2
                    // and LocL 0 give 10-0-0-0.5=9.5.
                    if (MathEx.DivideByOneHundred(pi.PinSpacing) == 1)
                    {
                        pinY = BPY + iSizeY - 1 - MathEx.DivideByOneHundred(pi.VerticalPadding) -
                                LocL * MathEx.DivideByOneHundred(pi.PinSpacing);
                    }
                    else
                    {
                        pinY = BPY + iSizeY - MathEx.DivideByOneHundred(pi.VerticalPadding) -
                                LocL * MathEx.DivideByOneHundred(pi.PinSpacing) -
                                (MathEx.DivideByOneHundred(pi.PinSpacing) / 4);
                    }
                }

                //create the line. need to know who to connect to
                newLine = new vdLine();
                // This first line is only a probe for the intersection test and is never added to
                // the block.
                newLine.SetUnRegisterDocument(Document);
                newLine.StartPoint = new gPoint(BPX - MathEx.DivideByOneHundred(pi.PinWidth), pinY);
                newLine.EndPoint = new gPoint(BPX, pinY);

                //find intersections
                if (newLine.IntersectWith(Pline, VdConstInters.VdIntExtendThis, gPoints))
                {
                    if (pi.CreationMode == CreationModes.ConceptLowDetail || pi.CreationMode == CreationModes.ConceptHighDetail)
                    {
                        // In the two concept modes, the connection point drawn at the intersection
                        // is kept. It anchors the VD_PDV attribute below, and it stays null if
                        // there was no intersection.
                        circleCenterPoint = DrawConnectionPoints(gPoints, Block);
                    }
                    // When the probe meets the outline polyline, BPX moves to the x of the last
                    // intersection found. Every later point (the pin line, attribute positions,
                    // arc centre) then sits on the body outline rather than at the passed-in x.
                    BPX = gPoints[gPoints.Count - 1].x;
                }

                newLine = null;

                newLine = new vdLine();
                newLine.SetUnRegisterDocument(Document);
                newLine.setDocumentDefaults();
                // A null input name becomes an empty string so that the tag attribute always gets
                // a non-null value.
                string sTag = string.IsNullOrEmpty(IP.Name) ? "" : IP.Name;

                //if standard drawing mode, otherwise GIS draw mode
                if (pi.CreationMode == CreationModes.Device)
                {
                    newLine.StartPoint = new gPoint(BPX - MathEx.DivideByOneHundred(pi.PinWidth), pinY);
                    newLine.EndPoint = new gPoint(BPX, pinY);
                    // Only Device mode adds the pin line to the block. In the other modes newLine
                    // still exists, and it is used below as the colour and layer source for the
                    // arc.
                    Block.Entities.AddItem(newLine);
                }
                else if (pi.CreationMode == CreationModes.ConceptLowDetail)
                {
                    // Low-detail concept mode shows the input's TagString instead of its name.
                    sTag = IP.TagString;
                }

                newAttrib = new vdAttribDef();
                newAttrib.SetUnRegisterDocument(Document);
                newAttrib.setDocumentDefaults();

                // DstCTR numbers this pin's attributes. The VD_DST, VD_PDV, CP_IN and VD_ATTNO
                // tags all share the same index, so each tag identifies this pin.
                newAttrib.TagString = "VD_DST" + DstCTR.ToString();
                newAttrib.ValueString = sTag;
                newAttrib.InsertionPoint = new gPoint(BPX + MathEx.DivideByOneHundred( pi.NudgeHorizontalPinTextPosition),
                                                      pinY + MathEx.DivideByOneHundred(pi.NudgeVerticalPinTextPosition));
                newAttrib.InVisibleMode = false;
                newAttrib.Height = MathEx.DivideByOneHundred(pi.TextHeight);
                // Find-or-create pattern: the layer is added by name and then looked up again to
                // get the layer object.
                vdLayer aLayer = Document.Layers.FindName("VD_ATTRIBUTESINVISIBLE");
                if (aLayer == null)
                {
                    Document.Layers.Add("VD_ATTRIBUTESINVISIBLE");
                    aLayer = Document.Layers.FindName("VD_ATTRIBUTESINVISIBLE");
                }
                newAttrib.Layer = aLayer;
                newAttrib.Invalidate();

                // The STANDARD style's height is set only when this call creates it. An existing
                // style keeps its own height.
                vdTextstyle myTextStyle = Document.TextStyles.FindName("STANDARD");
                if (myTextStyle == null)
                {
                    myTextStyle = Document.TextStyles.Add("STANDARD");
                    myTextStyle.Height = MathEx.DivideByOneHundred(pi.TextHeight);
                }

                newAttrib.Style = myTextStyle;
                newAttrib.VerJustify = VdConstVerJust.VdTextMiddle;

                Block.Entities.AddItem(newAttrib);

                // The "\r" separators put the name, connector and type on separate lines of the
                // hidden attribute, with an empty line before the type.
                label = IP.Name + "\r" + IP.Conn + "\r\r" + IP.Type;

                //skip the lines if GIS mode
                if (pi.CreationMode == CreationModes.Device)
                {
                    newDevAttrib = CreateAttrib(true, "VD_PDV" + DstCTR.ToString(), label,
                                         newLine.StartPoint,
                                         MathEx.DivideByOneHundred(pi.TextHeight), "VD_ATTRIBUTESINVISIBLE");
                    Block.Entities.AddItem(newDevAttrib);
                }
                else
                {
                    // Outside Device mode, the VD_PDV attribute is placed at the connection point
                    // found above. A CP_IN attribute is also added at the point where the pin
                    // meets the body, holding name, connector and type separated by "|".
                    newDevAttrib = CreateAttrib(true, "VD_PDV" + DstCTR.ToString(), label,
                             circleCenterPoint,
                             MathEx.DivideByOneHundred(pi.TextHeight), "VD_ATTRIBUTESINVISIBLE");
                    Block.Entities.AddItem(newDevAttrib);
                    // connection point tag, name|conn|type where the pin meets the body
                    newDevAttrib = CreateAttrib(true, "CP_IN" + DstCTR.ToString(), IP.Name + "|" + IP.Conn + "|" + IP.Type,
                             new gPoint(BPX, pinY), MathEx.DivideByOneHundred(pi.TextHeight), "VD_ATTRIBUTESINVISIBLE");
                    Block.Entities.AddItem(newDevAttrib);
                }

                //Here is where the signal type colors are going

                SignalTypesCollection sigTypeCol;

                // Signal-type colouring queries the signal types whose Type equals the input's
                // type. Only the first loaded row is used, and nothing happens if none load.
                if (!pi.NoSignalTypeDisplay)
                {
                    sigTypeCol = new SignalTypesCollection(workspace.GlobalEquipmentConnection);
                    sigTypeCol.Query.Where(sigTypeCol.Query.Type == IP.Type);
                    if (sigTypeCol.Query.Load())
                    {
                        if (pi.CreationMode == CreationModes.Device)
                        {
                            string layerName = IP.Type;

                            // A non-empty OnLayer other than the translated word for "None"
                            // replaces the type name as the layer name.
                            if (!string.IsNullOrEmpty(sigTypeCol[0].OnLayer) && sigTypeCol[0].OnLayer != xlate.TR("None"))
                            {
                                layerName = sigTypeCol[0].OnLayer;
                            }

                            //create new layers for special colors
                            if (!string.IsNullOrEmpty(layerName))
                            {
                                // "ByLayer" is renamed to "BYLAYERS" before layers are looked up
                                // or created from it.
                                if (layerName == "ByLayer")
                                {
                                    layerName = "BYLAYERS";
                                }

                                newLayer = Document.Layers.FindName(layerName);
                                if (newLayer == null)
                                {
                                    newLayer = Document.Layers.Add(layerName);
                                }

                                newLayer1 = Document.Layers.FindName(layerName + "_CONNECTION");
                                if (newLayer1 == null)
                                {
                                    newLayer = Document.Layers.Add(layerName + "_CONNECTED" + "_HERE");
                                }

                                newLayer2 = Document.Layers.FindName(layerName + "_LABEL");
                                if (newLayer2 == null)
                                {
                                    newLayer = Document.Layers.Add(layerName + "_PIN");
                                }

                                // The pin line is put on the layer named with the "_PIN" suffix,
                                // looked up by that name.
                                newLine.Layer = Document.Layers.FindName(layerName + "_PIN");

                                newLayer = null;
                                newLayer1 = null;
                                newLayer2 = null;
                            }

                            // The pen colour comes from the signal type's Color column, even when
                            // no layer name could be built.
                            newLine.PenColor = ColorHelper.FromStringOrInt(sigTypeCol[0].Color);
                        }
                    }
                    if (newLine != null) { newLine.Invalidate(); }
                }


                vdLayer bLayer = Document.Layers.FindName("VD_ATTRIBUTES");
                if (bLayer == null)
                {
                    Document.Layers.Add("VD_ATTRIBUTES");
                    bLayer = Document.Layers.FindName("VD_ATTRIBUTES");
                }
                // The connector text goes on the VD_ATTRIBUTES layer. The active layer is switched
                // here and switched back to "0" at the end of the method.
                Document.ActiveLayer = bLayer;
                if (pi.CreationMode == CreationModes.Device)
                {
                    // The connector text is right-justified and placed to the left of BPX, offset
                    // by the nudge values, so it reads toward the body edge.
                    newText = CreateAttrib(false, "VD_ATTNO" + DstCTR.ToString(), IP.Conn,
                                                new gPoint(BPX - MathEx.DivideByOneHundred(pi.NudgeHorizontalConnectorTextPosition),
                                                           pinY + MathEx.DivideByOneHundred(pi.NudgeVerticalConnectorTextPosition)),
                                                MathEx.DivideByOneHundred(pi.TextHeight), "VD_ATTRIBUTES");
                    newText.HorJustify = VdConstHorJust.VdTextRight;
                    vdTextstyle TextStyle = Document.TextStyles.FindName("NODE TEXT");
                    if (TextStyle == null)
                    {
                        TextStyle = Document.TextStyles.Add("NODE TEXT");
                        TextStyle.Height = MathEx.DivideByOneHundred(pi.TextHeight);
                    }
                    newText.Style = TextStyle;
                    newText.VerJustify = VdConstVerJust.VdTextMiddle;
                    newText.Invalidate();

                    Block.Entities.AddItem(newText);
                }

                // Every pin type except "Button" gets an arc of radius one quarter of the scaled
                // spacing. Its centre is one radius below pinY at x=BPX, with fixed start and end
                // angles.
                if (IP.PinType != "Button")
                {
                    double arcRadius = (MathEx.DivideByOneHundred(pi.PinSpacing) / (double)4);

                    newArc.SetUnRegisterDocument(Document);
                    newArc.setDocumentDefaults();
                    newArc.Center = new gPoint(BPX, pinY - arcRadius);
                    newArc.Radius = arcRadius;
                    newArc.StartAngle = 4.71;
                    newArc.EndAngle = 1.57;
                    Block.Entities.AddItem(newArc);

                    if (newLine != null)
                    {
                        // The arc copies the pin line's colour index and layer, so it matches any
                        // signal-type colouring applied above.
                        newArc.PenColor.ColorIndex = newLine.PenColor.ColorIndex;
                        newArc.Layer = Document.Layers.FindName(newLine.Layer.Name);
                    }

                    // The arc's first grip point is where Device mode places a second VD_PDV
                    // attribute, which has the same tag and label as the first.
                    gPoints gps = newArc.GetGripPoints();

                    if (pi.CreationMode == CreationModes.Device)
                    {
                        label = IP.Name + "\r" + IP.Conn + "\r\r" + IP.Type;
                        newDevAttrib = CreateAttrib(true, "VD_PDV" + DstCTR.ToString(), label,
                                                          gps[0],
                                                          MathEx.DivideByOneHundred(pi.TextHeight), "VD_ATTRIBUTESINVISIBLE");
                        Block.Entities.AddItem(newDevAttrib);
                    }
                    newArc.Invalidate();
                    newArc = null;
                }

                // The active layer is set to "0" so that later drawing does not land on the
                // attribute layer.
                Document.ActiveLayer = Document.Layers.FindName("0");

                newLine = null;
                newAttrib = null;
                newDevAttrib = null;
                newLayer = null;
                newLayer1 = null;
                newLayer2 = null;
                newArc = null;
        }

        /// <summary>
        /// Builds an attribute tied to Document without adding it to any collection; the caller
        /// must add it to a block. A null or empty tag or value becomes an empty string. The layer
        /// is looked up by name only, so this method never creates it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual vdAttribDef CreateAttrib(bool invisible, string tag, string value, gPoint Insertionpt, double txtHt, string layername)
        {
            if (Document == null) { throw new NullReferenceException("VD is null"); }

            vdAttribDef retVal = new vdAttribDef();

            retVal.SetUnRegisterDocument(Document);
            retVal.setDocumentDefaults();
            retVal.Height = txtHt;
            retVal.TagString = string.IsNullOrEmpty(tag) ? string.Empty : tag;
            retVal.ValueString = string.IsNullOrEmpty(value) ? string.Empty : value;
            retVal.Layer = Document.Layers.FindName(layername);

            retVal.InVisibleMode = invisible;


            retVal.InsertionPoint = Insertionpt;

            return retVal;
        }

        /// <summary>
        /// Text counterpart of CreateAttrib: it builds a vdText with the given height, insertion
        /// point and layer found by name. A null value becomes an empty string, and the caller adds
        /// the result where needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private vdText CreateText(string value, gPoint Insertionpt, double txtHt, string layername)
        {
            if (Document == null) { throw new NullReferenceException("VD is null"); }

            if (string.IsNullOrEmpty(value))
            {
                value = "";
            }

            vdText retVal = new vdText();

            retVal.SetUnRegisterDocument(Document);
            retVal.setDocumentDefaults();
            retVal.Height = txtHt;
            retVal.TextString = value;
            retVal.Layer = Document.Layers.FindName(layername);


            retVal.InsertionPoint = Insertionpt;

            return retVal;
        }
    }
}
