/*
 * Adds a connection point to the block behind a block reference the user picks. The user picks an
 * insert and then a point. The point is moved into block coordinates, and a form
 * (frmAddConnectionPoint) supplies the port data. The new entities go into the block definition: a
 * port-name attribute definition, a description attribute, a connector label and a marker shape on
 * a signal-type layer. Every insert of that block in the active layout then has its attributes
 * rebuilt from the new definitions, with old values restored by tag name. Cancelling before the
 * undo group opens leaves the drawing unchanged, and everything after it is undone as one step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using AldaVio.HelperClasses;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;
using System.ComponentModel;

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// This function will add a connection point to a block selected by the user
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddConnectionPoint(vdDocument doc)
        {
            // Stays null until the user picks a vdInsert; every path that goes past the checks
            // below has it set.
            vdInsert TargetInsert = null;
            // Holds the picked insert's attribute values before the block changes. Its count also
            // numbers the new tags, and the scan near the end reuses it for each other insert.
            BindingList<AttributeMapItem> Atts = new BindingList<AttributeMapItem>();
            vdSelection SelSet;
            SelSet = doc.Selections.FindName("SELSET1");
            // Reuses the selection set named SELSET1 if the document already has one, so that name
            // maps to a single set.
            if (SelSet == null) SelSet = doc.Selections.Add("SELSET1");
            doc.Prompt("Please select the symbol the connection point should belong to."); 
            VectorDraw.Professional.vdPrimaries.vdFigure pickedEnt;
            VectorDraw.Geometry.gPoint pickedPoint;
            StatusCode ret = doc.ActionUtility.getUserEntity(out pickedEnt, out pickedPoint);

            // There are three ways out here: a cancelled pick, a pick with no entity, or an entity
            // that is not a block reference. Each one clears the prompt and returns before
            // anything is changed.
            if (ret == StatusCode.Normal) //the user selected something - otherwise stop
            {
                if (pickedEnt != null)
                {
                    TargetInsert = pickedEnt as vdInsert; 
                    if (TargetInsert == null) //not the right type - stop
                    {
                        doc.Prompt(null);
                        return;
                    }
                }
                else //nothing to do
                {
                    doc.Prompt(null);
                    return;
                }
            }
            else //the user has cancelled - stop
            {
                doc.Prompt(null);
                return;
            }

            //Store the attributes of the inserted block
            foreach (vdAttrib att in TargetInsert.Attributes)
            {
                // Each attribute is wrapped here so its value survives the RemoveAll and
                // CreateDefaultAttributes calls further down.
                Atts.Add(new AttributeMapItem(att));
            }

            gPoint pp = null; 
            doc.Prompt("Pick the position for the connection point.");
            // A cancelled point pick returns before StoreUndoGroup is called, so no undo group is
            // opened.
            ret = doc.ActionUtility.getUserPoint(out pp);
            doc.Prompt("Done.");
            if (ret != StatusCode.Normal)
            {
                doc.Prompt(null);
                return;
            }

            gPoint pickedNewConnectionPointPosition = new gPoint();

            var orig = TargetInsert.Block.Origin;
            var blockcenter = TargetInsert.Block.BoundingBox();
            // The picked point is taken relative to the insertion point and moved onto the block
            // origin. For example, an insertion point (10,5), a pick (12,8) and origin (0,0) give
            // the block position (2,3).
            var dx = pp.x - TargetInsert.InsertionPoint.x;
            var dy = pp.y - TargetInsert.InsertionPoint.y;

            pickedNewConnectionPointPosition.x = dx + orig.x;
            pickedNewConnectionPointPosition.y = dy + orig.y;

            // The form gets the workspace; cancelling it exits with the drawing untouched.
            frmAddConnectionPoint frmAddPin = new frmAddConnectionPoint(workspace);
            if (frmAddPin.ShowDialog() == DialogResult.Cancel) { doc.Prompt(null); return; }

            vdAttribDef def = new vdAttribDef()
            {
            };
            vdLayer textLayer = new vdLayer();
            vdLayer pinLayer = new vdLayer();
            vdLayer signalTypeLayer = new vdLayer();

            vdText di = new vdText();

            DisplayPropertyInfo displayInfo = null;
            // Text height and nudge offsets come from the project's default block settings when a
            // project location is set, otherwise from the preset default values.
            if (workspace.CurrentProjectLocation != null)
            {
                string blockSettings = workspace.Settings.ProjectSettings.DefaultBlockSettings;
                displayInfo = new DisplayPropertyInfo(blockSettings);
            }
            else
            {
                displayInfo = new DisplayPropertyInfo(PresetModes.DefaultValues);
            }

            // Opens the undo group that the call with false closes at the very end. No return lies
            // between them.
            doc.UndoHistory.StoreUndoGroup(true, "AldaVio: Add Connection Point");
            def = new vdAttribDef();

            //set document defaults
            def.SetUnRegisterDocument(doc);
            // The attribute definition is attached to the document through SetUnRegisterDocument
            // and gets the document defaults before its own properties are set.
            def.setDocumentDefaults();

            {
                //Add the attribute

                // if it is an input
                if (frmAddPin.IsInput)
                {
                    // The tag is "Pin" plus the number of attributes the insert had, so three
                    // existing attributes give "Pin3". The description and connector tags use the
                    // same number.
                    def.TagString = "Pin" + Atts.Count;
                }
                else   // is an output
                {
                    def.TagString = "Pin" + Atts.Count;
                }

                def.ValueString = frmAddPin.PortName;
                // The port-name text sits at the connection point, moved by the pin text nudge
                // values after each has gone through MathEx.DivideByOneHundred.
                def.InsertionPoint = new VectorDraw.Geometry.gPoint(pickedNewConnectionPointPosition.x +
                    MathEx.DivideByOneHundred(displayInfo.NudgeHorizontalPinTextPosition),
                    pickedNewConnectionPointPosition.y + MathEx.DivideByOneHundred(displayInfo.NudgeVerticalPinTextPosition));
                // The port name is shown only when the form asks for the label.
                def.InVisibleMode = !frmAddPin.ShowPortNameLabel;
                def.Height = MathEx.DivideByOneHundred(displayInfo.TextHeight);
                var Layer = doc.Layers.FindName("AldaVio.CreateConnectionPoint.Text");

                if (Layer == null)
                {
                    doc.Layers.Add("AldaVio.CreateConnectionPoint.Text");
                    // FindName is called again after Add to get the layer object, which is then
                    // assigned to the definition.
                    Layer = doc.Layers.FindName("AldaVio.CreateConnectionPoint.Text");
                }
                def.Layer = Layer;
                def.Invalidate();

                var style = doc.TextStyles.FindName("AldaVioAttribTextStyle");
                // The style is created only once per document. An existing style keeps its height
                // even if the TextHeight setting has changed since.
                if (style == null)
                {
                    style = doc.TextStyles.Add("AldaVioAttribTextStyle");
                    style.Height = MathEx.DivideByOneHundred(displayInfo.TextHeight);
                }

                var block = TargetInsert.Block;

                // CreateBlock is used here to build attribute definitions; it gets the document
                // and descriptor positions before its CreateAttrib calls below.
                CreateBlock sym = new CreateBlock(workspace);
                {
                    sym.Document = doc; //set the document in the Symbol object
                    sym.InitDescriptorPositions(displayInfo);

                    def.Style = style;
                    def.VerJustify = VdConstVerJust.VdTextVerBaseLine;
                    // Entities go into the block definition and not the insert, so every reference
                    // to this block shows them.
                    block.Entities.AddItem(def);
                    // The description joins three form values with "|", for example
                    // "IN1|X1|Audio".
                    var descr= frmAddPin.PortName + "|" + frmAddPin.ConnectorName + "|" + frmAddPin.SignalType;

                    //And add a field
                    vdAttribDef atb;
                    if (frmAddPin.IsInput)
                    {
                        // The description attribute sits exactly on the connection point and uses
                        // tag "PinInputDescription" plus the same number used for the pin tag.
                        atb = sym.CreateAttrib(true, "PinInputDescription" + Atts.Count.ToString(), descr, pickedNewConnectionPointPosition, MathEx.DivideByOneHundred(displayInfo.TextHeight), "TextStyle");
                        block.Entities.AddItem(atb);
                    }
                    else
                    {
                        // An output gets the same description attribute under tag
                        // "PinOutputDescription" plus that number.
                        atb = sym.CreateAttrib(true, "PinOutputDescription" + Atts.Count.ToString(), descr, pickedNewConnectionPointPosition, MathEx.DivideByOneHundred(displayInfo.TextHeight), "TextStyle");
                        block.Entities.AddItem(atb);
                    }
                    

                    // And create a primary label for the connector
                    vdLayer GVDLayer = doc.Layers.FindName("AldaVioPrimaries");
                    // The layer named AldaVioPrimaries becomes the document's active layer.
                    doc.ActiveLayer = GVDLayer;

                    if (frmAddPin.IsInput)
                    {
                        // An input's connector label is moved left of the point by the horizontal
                        // connector nudge and up by the vertical one. Its first argument is the
                        // negated ShowConnectorNameLabel value.
                        di = sym.CreateAttrib(!frmAddPin.ShowConnectorNameLabel, "PinInput" + Atts.Count.ToString(), frmAddPin.ConnectorName, new VectorDraw.Geometry.gPoint(pickedNewConnectionPointPosition.x - 
                            MathEx.DivideByOneHundred(displayInfo.NudgeHorizontalConnectorTextPosition), pickedNewConnectionPointPosition.y + 
                            MathEx.DivideByOneHundred(displayInfo.NudgeVerticalConnectorTextPosition)), MathEx.DivideByOneHundred(displayInfo.TextHeight), "ConnectorLabelTextStyle");
                    }
                    else   // if the item is an output
                    {
                        // An output's connector label is moved right by the horizontal connector
                        // nudge instead, and still up by the vertical one.
                        di = sym.CreateAttrib(!frmAddPin.ShowConnectorNameLabel, "PinOutput" + Atts.Count.ToString(), frmAddPin.ConnectorName, new VectorDraw.Geometry.gPoint(
                            pickedNewConnectionPointPosition.x + MathEx.DivideByOneHundred(displayInfo.NudgeHorizontalConnectorTextPosition), 
                            pickedNewConnectionPointPosition.y + MathEx.DivideByOneHundred(displayInfo.NudgeVerticalConnectorTextPosition)), 
                                                        MathEx.DivideByOneHundred(displayInfo.TextHeight), "ConnectorLabelTextStyle");
                    }

                    // The label is centred horizontally on that shifted point.
                    di.HorJustify = VdConstHorJust.VdTextHorCenter; // this is the anchor point


                    // Create a nice and crisp text style for the connector names
                    var style2 = doc.TextStyles.FindName("ConnectorLabelTextStyle");
                    // Like the attribute style above, this style gets its height only when it is
                    // first created.
                    if (style2 == null)
                    {
                        style2 = doc.TextStyles.Add("ConnectorLabelTextStyle");
                        style2.Height = MathEx.DivideByOneHundred(displayInfo.TextHeight);
                    }

                    //attach the text style to text
                    di.Style = style2;
                    di.VerJustify = VdConstVerJust.VdTextVerBaseLine;
                    di.Invalidate();
                    // The label joins the block definition after its style and justification are
                    // set.
                    block.Entities.AddItem(di);

                    // The colour starts as ByLayer, so the marker follows its layer unless the
                    // signal type defines a colour.
                    vdColor colour = new vdColor(vdColor.ColorType.ByLayer)
                    {
                        Palette = doc.Palette
                    };

                    //Now create the indicator line, symbol or whatnot...

                    //first, add the layer for the signal if it does not exist
                    var pinline = doc.Layers.FindName(frmAddPin.SignalType + "_Leitungen");

                    // The marker layer is the signal type plus "_Leitungen". It is created the
                    // first time that signal type is used.
                    if (pinline == null)
                    {
                        doc.Layers.Add(frmAddPin.SignalType + "_Leitungen");
                        pinline = doc.Layers.FindName(frmAddPin.SignalType + "_Leitungen");
                    }

                    var signalTypes = new GlobalDataAccess.SignalTypesCollection(workspace.GlobalEquipmentConnection);
                    signalTypes.Query.Where(signalTypes.Query.Type == frmAddPin.SignalType);

                    // The signal type is looked up in the global equipment connection. A non-empty
                    // Color on the first loaded record replaces ByLayer through
                    // ColorHelper.FromStringOrInt.
                    if (signalTypes.Query.Load())
                    {
                        if (!string.IsNullOrEmpty(signalTypes[0].Color))
                            colour = ColorHelper.FromStringOrInt(signalTypes[0].Color);
                    }

                    // The marker size is read from the form's spin editor and passed through
                    // MathEx.DivideByOneHundred.
                    double sizex = MathEx.DivideByOneHundred(Convert.ToDouble(frmAddPin.spinGeomSizeX.EditValue));
                    double sizey = MathEx.DivideByOneHundred(Convert.ToDouble(frmAddPin.spinGeomSizeX.EditValue));

                    // Only one shape option is handled. If none is checked, no marker is added,
                    // but the attributes and label above stay in the block.
                    if (frmAddPin.optRect.Checked)
                    {
                        vdRect rd = new vdRect(doc);
                        rd.setDocumentDefaults();
                        rd.Width = sizex;
                        rd.Height = sizey;
                        rd.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                        rd.HatchProperties.FillColor = colour;
                        // The rectangle's insertion point is placed half the size left of and
                        // below the connection point. A point (2,3) with both sizes 1 gives
                        // (1.5,2.5).
                        rd.InsertionPoint = new gPoint(pickedNewConnectionPointPosition.x - sizex / 2, pickedNewConnectionPointPosition.y - sizey / 2);
                        rd.PenColor = colour;
                        rd.Layer = pinline;
                        block.Entities.AddItem(rd);
                    }
                    else if (frmAddPin.optCirc.Checked)
                    {
                        vdCircle rc = new vdCircle(doc);
                        rc.setDocumentDefaults();
                        rc.Center = pickedNewConnectionPointPosition;
                        // The circle's radius is half of sizey, and it is centred on the
                        // connection point.
                        rc.Radius = sizey / 2;
                        rc.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                        rc.PenColor = colour;
                        rc.Layer = pinline;
                        block.Entities.AddItem(rc);
                    }
                    else if (frmAddPin.optTri.Checked)
                    {
                        vdPolyline rp = new vdPolyline(doc);
                        rp.setDocumentDefaults();
                        // The triangle's vertices are the lower-left, top-middle and lower-right
                        // points around the connection point, so it points upward.
                        rp.VertexList.Add(new gPoint(pickedNewConnectionPointPosition.x - sizex / 2, pickedNewConnectionPointPosition.y - sizey / 2));
                        rp.VertexList.Add(new gPoint(pickedNewConnectionPointPosition.x, pickedNewConnectionPointPosition.y + sizey / 2));
                        rp.VertexList.Add(new gPoint(pickedNewConnectionPointPosition.x + sizex / 2, pickedNewConnectionPointPosition.y - sizey / 2));
                        rp.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                        rp.PenColor = colour;
                        rp.Layer = pinline;
                        block.Entities.AddItem(rp);
                    }
                    else if (frmAddPin.optX.Checked)
                    {
                        vdLine rl1 = new vdLine(doc);
                        vdLine rl2 = new vdLine(doc);
                        rl1.setDocumentDefaults();
                        rl2.setDocumentDefaults();
                        // The two lines are diagonals of the size box and cross at the connection
                        // point.
                        rl1.StartPoint = new gPoint(pickedNewConnectionPointPosition.x - sizex / 2, pickedNewConnectionPointPosition.y + sizey / 2);
                        rl1.EndPoint = new gPoint(pickedNewConnectionPointPosition.x + sizex / 2, pickedNewConnectionPointPosition.y - sizey / 2);
                        rl2.StartPoint = new gPoint(pickedNewConnectionPointPosition.x - sizex / 2, pickedNewConnectionPointPosition.y - sizey / 2);
                        rl2.EndPoint = new gPoint(pickedNewConnectionPointPosition.x + sizex / 2, pickedNewConnectionPointPosition.y + sizey / 2);
                        rl1.PenColor = colour;
                        rl2.PenColor = colour;
                        rl1.Layer = pinline;
                        rl2.Layer = pinline;
                        block.Entities.AddItem(rl1);
                        block.Entities.AddItem(rl2);
                    }

                    //Re-attach the attributes of the block reference after change 
                    TargetInsert.Attributes.RemoveAll();
                    // Attributes are rebuilt from the changed definitions, and the saved values
                    // are copied back by tag. The new tags have no saved entry, so they keep their
                    // default values.
                    TargetInsert.CreateDefaultAttributes();

                    foreach (var item in Atts)
                    {
                        vdAttrib att = TargetInsert.Attributes.FindTagName(item.GetAttribute().TagString);

                        if (att != null)
                        {
                            att.MatchProperties(item.GetAttribute(), doc);
                        }
                    }

                    //Call the update
                    TargetInsert.Update();

                    //Update the other inserts in the document of the edited type

                    int i = 0;
                    // The HourGlass is held for the whole scan and disposed when it ends.
                    using (var t = new HourGlass())
                    {
                        foreach (var ent in doc.ActiveLayOut.Entities)
                        {
                            // The handler gets Count - 1 as the maximum and i before it is
                            // incremented. With 5 entities it reports 4 as the maximum and indexes
                            // 0 to 4.
                            if (progressHandler != null) progressHandler(this,
                                new ProgressEventArgs(doc.ActiveLayOut.Entities.Count - 1, i, null));
                            i++;
                            if (ent is vdInsert)
                            {
                                vdInsert i2 = ent as vdInsert;
                                // Inserts are matched by block name. The picked insert matches
                                // too, so it is rebuilt again from the values just restored.
                                if (i2.Block.Name == block.Name)
                                {
                                    // Atts is reused for each matching insert; its earlier
                                    // contents are not needed after the first rebuild.
                                    Atts.Clear();

                                    foreach (vdAttrib att in i2.Attributes)
                                    {
                                        Atts.Add(new AttributeMapItem(att));
                                    }

                                    i2.Attributes.RemoveAll();
                                    i2.CreateDefaultAttributes();

                                    foreach (var item in Atts)
                                    {
                                        vdAttrib att = i2.Attributes.FindTagName(item.GetAttribute().TagString);
                                        if (att != null) { att.MatchProperties(item.GetAttribute(), doc); }
                                    }

                                    // Each matching insert goes through the same save, rebuild and
                                    // restore-by-tag steps as the picked one, then Update.
                                    i2.Update();
                                }
                            }
                        }
                    }
                    // Everything is regenerated after all inserts are updated. Then the prompt is
                    // cleared and the undo group opened at the start is closed.
                    doc.CommandAction.RegenAll();
                    doc.Prompt(null);
                    doc.UndoHistory.StoreUndoGroup(false, "AldaVio: Add Connection Point");
                }
            }
        }
    }
}
