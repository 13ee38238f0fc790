/*
 * Rewrites cable references inside a VectorDraw drawing, and turns a block the user picks into a
 * tagged block with rebuilt attributes. FindAndReplaceACableInADrawing takes cables that already
 * carry their old values and finds the matching cables among those read from the drawing. It
 * updates each match through the two UpdateCableInDWG overloads. It then rewrites the pin and
 * connector attributes on the source and destination system inserts, and returns a text log of
 * every change. AldaVioifyABlock has the user pick an insert and map its attributes in a dialog.
 * It then regenerates the block's attributes with CreateBlock, copies the mapped values back and
 * stamps the insert's XData. Both methods work on the given vdDocument in place and do not save
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.ProjectFile.DAL;
using System.Text.RegularExpressions;
using AldaVio.GlobalDataAccess;
using System.Data.SqlClient;
using System.Reflection;
using System.Xml.Serialization;
using AldaVio.Translation;
using System.IO;
using System.Windows;
using VectorDraw.Geometry;
using VectorDraw.Actions;
using AldaVio.HelperClasses;

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Updates every cable in CablesToUpdate inside doc and returns a log with one line per
        /// changed cable or attribute. If the drawing yields no systems it changes nothing and
        /// returns only a "No Systems found" message. Each cable must have OldSrcPin, OldDestPin
        /// and OldCableNo set, or a NullReferenceException is thrown when the loop reaches it.
        /// Cables handled before that point stay changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string FindAndReplaceACableInADrawing(CablesCollection CablesToUpdate, vdDocument doc)
        {
            // Status messages and progress are raised only when a handler is subscribed, so the
            // method also runs headless.
            if (this.messageHandler != null)
                this.messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Processing Drawing", string.Format(xlate.TR("Finding and Replacing Cables in ''{0}''"), Path.GetFileName(doc.FileName))));

            DrawCableFunctions pDCF = new DrawCableFunctions(this.workspace);

            StringBuilder log = new StringBuilder();
            // These three strings are shared by all loop iterations. newValueString holds an
            // attribute's value before replacement, and connection holds the candidate value after
            // replacement.
            string newValueString = null;
            string oldValueString = null;
            string connection = null;
            // The system inserts are read once, before any cable is changed, and used for the
            // attribute pass further down.
            SystemsCollection sys_coll = GetSystemsFromDrawing(doc);
            if (sys_coll == null)
                return string.Format(xlate.TR("No Systems found in Drawing: ''{0}''"), Path.GetFileName(doc.FileName));
            vdSelection ss = new vdSelection();

            // Activates the Model layout and fills the "WCfilter" selection with all vdInsert
            // entities. The selection is created first if the document lacks it. The non-TUCIE
            // UpdateCableInDWG overload receives this selection.
            vdFilterObject fo = new vdFilterObject();
            vdLayout ly = new vdLayout();
            ly = doc.LayOuts.FindName("Model");
            doc.ActiveLayOut = ly;
            fo.Types.AddItem("vdInsert");
            ss = doc.Selections.FindName("WCfilter");
            if (ss == null)
            {
                doc.Selections.Add("WCfilter");
                ss = doc.Selections.FindName("WCfilter");
            }
            ss.FilterSelect(fo);

            // Drawing cables are read once, so every update cable is matched against this snapshot
            // and not against values already rewritten by an earlier iteration.
            CablesCollection cc = GetCablesFromDrawingUnChecked(doc);

            foreach (Cables updateCable in CablesToUpdate)
            {
                // The old values are the keys used to find the cable in the drawing, so without
                // them no match is possible.
                if (string.IsNullOrEmpty(updateCable.OldSrcPin) || string.IsNullOrEmpty(updateCable.OldDestPin) || string.IsNullOrEmpty(updateCable.OldCableNo))
                    throw new NullReferenceException("Old Cable Values are Null, You need to call InitOldValues on the Cables.");
                // Pumps the Windows Forms message loop so the UI stays responsive during long
                // drawings; it is repeated inside the inner loops for the same reason.
                Application.DoEvents();
                int cCtr = 0;
                if (this.messageHandler != null)
                    this.messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Updating Cable in Drawing", string.Format("Cable No: {0}, Dwg: \"{1}\"", updateCable.CableNo, Path.GetFileName(doc.FileName))));
                foreach (Cables drawCable in cc)
                {
                    cCtr++;
                    // The counter restarts for each update cable, so with 40 drawing cables the
                    // progress runs 1..40 again for every cable being updated.
                    if (this.progressHandler != null)
                        this.progressHandler(this, new ProgressEventArgs(cc.Count, cCtr, null));
                    Application.DoEvents();
                    // Cables whose CoreDataString starts with "TUCIE:" are matched by their old
                    // endpoints. All other cables are matched by DBRef against the update cable's
                    // GUID.
                    if (!string.IsNullOrEmpty(drawCable.CoreDataString) && drawCable.CoreDataString.StartsWith("TUCIE:"))
                    {
                        bool applyCableChange = false;

                        //Earlier we used Only SRCSys and DestSys
                        //but we need to identify if there are multiple
                        //cables between those two systems Now we also
                        //include SRC Pin and Dest Pin
                        if (workspace.Settings.ProjectSettings.UseV7Locations == true)
                        {
                            //When V7 Locatins are active we also need to use the Locations
                            applyCableChange = (drawCable.SRCSys == updateCable.OldSrcSys && drawCable.SRCPin == updateCable.OldSrcPin && drawCable.SRCLoc == updateCable.OldSrcLoc
                            && drawCable.DestSys == updateCable.OldDestSys && drawCable.DestPin == updateCable.OldDestPin && drawCable.DestLoc == updateCable.OldDestLoc);
                        }
                        else
                        {
                            // The comparisons are exact, case-sensitive string equality, so "a1"
                            // does not match "A1" here, unlike the regex replacements below.
                            applyCableChange = (drawCable.SRCSys == updateCable.OldSrcSys && drawCable.SRCPin == updateCable.OldSrcPin
                            && drawCable.DestSys == updateCable.OldDestSys && drawCable.DestPin == updateCable.OldDestPin);
                        }

                        if (applyCableChange)
                        {
                            if (string.IsNullOrEmpty(drawCable.CoreDataString))
                                throw new NullReferenceException("CoreDataString is Null, bug in FindAndReplaceACableInADrawing");
                            // CoreDataString is expected as "TUCIE:<srcX>|<destX>". For example
                            // "TUCIE:12|30" gives srcPinTXTPosVarX 12 and destPinTXTPosVarX 30. A
                            // missing '|' or a non-integer part throws here.
                            string[] me = drawCable.CoreDataString.Split(':');
                            string[] pinExtents = me[1].Split('|');
                            int srcPinTXTPosVarX = Convert.ToInt32(pinExtents[0]);
                            int destPinTXTPosVarX = Convert.ToInt32(pinExtents[1]);
                            // UpdateCableInDWG locates the entity through the handle copied onto
                            // updateCable. If several drawing cables match, each one is updated in
                            // turn and the handle is overwritten each time.
                            updateCable.Handle = drawCable.Handle;
                            this.UpdateCableInDWG(doc, updateCable, srcPinTXTPosVarX, destPinTXTPosVarX);
                            log.AppendLine(string.Format("Found Matching Cable: ''{0}'', Updated to Cable: ''{1}'', in Drawing: ''{2}''", drawCable.CableNo, updateCable.CableNo, Path.GetFileName(doc.FileName)));
                        }
                    }
                    else if (drawCable.DBRef == updateCable.CableGUID.Value.ToString())
                    {
                        // hande wires and any that are not TUCIE
                        updateCable.Handle = drawCable.Handle;
                        // This overload gets the insert selection in place of the pin text
                        // positions.
                        this.UpdateCableInDWG(doc, updateCable, ss);
                        log.AppendLine(string.Format("Found Matching Cable: ''{0}'', Updated to Cable: ''{1}'', in Drawing: ''{2}''", drawCable.CableNo, updateCable.CableNo, Path.GetFileName(doc.FileName)));
                    }
                }
                // After the cable entities, each system is tested separately for the old source
                // side and the old destination side, so one system can be rewritten on both sides.
                foreach (Systems s in sys_coll)
                {
                    Application.DoEvents();
                    // Src Side
                    if (this.SysNameEqualsOldSysName(s, updateCable.OldSrcLoc, updateCable.OldSrcLoc, updateCable.OldSrcSys))
                    {
                        // Systems whose handle does not resolve to an insert in this document are
                        // skipped.
                        vdInsert equip = (vdInsert)doc.FindFromHandle(new vdHandle(s.Handle), typeof(vdInsert));
                        if (equip != null)
                        {
                            // Reset per insert so the NEW-VALUE- and NEW-CONNECTOR- lookups below
                            // use only the suffix of an attribute matched on this insert. With no
                            // match the lookups use the bare prefix.
                            oldValueString = null;
                            foreach (vdAttrib att in equip.Attributes)
                            {
                                // Source pin attributes hold three '|'-separated fields, and the
                                // first field is the pin. For example, tag "SRC-TERMPIN-3" with
                                // value "A1|x|y" and OldSrcPin "A1" matches and gives
                                // oldValueString "3".
                                if (att.TagString.StartsWith("SRC-TERMPIN-") || att.TagString.StartsWith("SRC-TERMPINCON-") || att.TagString.StartsWith("SRC-CONNECTOR-"))
                                {
                                    string[] att_val = att.ValueString.Split('|');
                                    if (att_val.Length == 3 && att_val[0] == updateCable.OldSrcPin)
                                    {
                                        oldValueString = att.TagString.Substring(att.TagString.LastIndexOf('-') + 1);
                                        newValueString = att.ValueString;
                                        // Replaces every case-insensitive occurrence of the old
                                        // pin in the whole value, not just in the first field. For
                                        // example, "A1|x|y" with new pin "B2" becomes "B2|x|y".
                                        connection = Regex.Replace(att.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldSrcPin), updateCable.SRCPin);
                                        // The attribute is written, logged and redrawn only when
                                        // the replacement changed the text.
                                        if (newValueString != connection)
                                        {
                                            att.ValueString = connection;
                                            log.AppendLine(string.Format("Updated ''{0}'' value to ''{1}'' in Drawing: ''{2}''", newValueString, att.ValueString, Path.GetFileName(doc.FileName)));
                                            att.Update();
                                            att.Invalidate();
                                        }
                                        // The connector replacement runs on the value already
                                        // updated by the pin step. It is compared with
                                        // newValueString, the value from before both steps, so a
                                        // change from the pin step alone also leads into this
                                        // branch.
                                        connection = Regex.Replace(att.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldSrcConn), updateCable.SRCConn);
                                        if (newValueString != connection)
                                        {
                                            att.ValueString = connection;
                                            log.AppendLine(string.Format("Updated ''{0}'' value to ''{1}'' in Drawing: ''{2}''", newValueString, att.ValueString, Path.GetFileName(doc.FileName)));
                                            att.Update();
                                            att.Invalidate();
                                        }
                                    }
                                }
                            }
                            // The companion "NEW-VALUE-<suffix>" attribute gets the same pin
                            // replacement as the matched pin attribute.
                            vdAttrib new_vval = equip.Attributes.FindTagName("NEW-VALUE-" + oldValueString);
                            if (new_vval != null)
                            {
                                newValueString = new_vval.ValueString;
                                connection = Regex.Replace(new_vval.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldSrcPin), updateCable.SRCPin);
                                if (newValueString != connection)
                                {
                                    new_vval.ValueString = connection;
                                    log.AppendLine(string.Format("Updated 'NEW-VALUE-{0}' value to ''{1}'' in File: ''{2}''", newValueString, new_vval.ValueString, Path.GetFileName(doc.FileName)));
                                    new_vval.Update();
                                    new_vval.Invalidate();
                                }
                            }
                            else
                            {
                                // If there is no NEW-VALUE- companion, inserts whose XData type is
                                // "block" or "wctu" (compared case-insensitively) are looked up
                                // for single NEW-TERMPIN and NEW-TERMPINCON attributes.
                                string type = XDataFunctions.GetWCEntity_Type(equip);
                                if (!string.IsNullOrEmpty(type))
                                {
                                    if (type.ToLower() == "block" || type.ToLower() == "wctu")
                                    {
                                        new_vval = equip.Attributes.FindTagName("NEW-TERMPIN");
                                        if (new_vval != null)
                                        {
                                            newValueString = new_vval.ValueString;
                                            connection = Regex.Replace(new_vval.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldSrcPin), updateCable.SRCPin);
                                            if (newValueString != connection)
                                            {
                                                new_vval.ValueString = connection;
                                                log.AppendLine(string.Format("Updated 'NEW-TERMPIN' value to ''{1}'' in File: ''{2}''", newValueString, new_vval.ValueString, Path.GetFileName(doc.FileName)));
                                                new_vval.Update();
                                                new_vval.Invalidate();
                                            }
                                        }
                                        new_vval = equip.Attributes.FindTagName("NEW-TERMPINCON");
                                        if (new_vval != null)
                                        {
                                            newValueString = new_vval.ValueString;
                                            connection = Regex.Replace(new_vval.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldSrcConn), updateCable.SRCConn);
                                            if (newValueString != connection)
                                            {
                                                new_vval.ValueString = connection;
                                                log.AppendLine(string.Format("Updated 'NEW-TERMPINCON' value to ''{1}'' in File: ''{2}''", newValueString, new_vval.ValueString, Path.GetFileName(doc.FileName)));
                                                new_vval.Update();
                                                new_vval.Invalidate();
                                            }
                                        }
                                    }
                                }
                            }
                            // The "NEW-CONNECTOR-<suffix>" companion is checked whichever branch
                            // ran above, and only its connector text is replaced.
                            new_vval = equip.Attributes.FindTagName("NEW-CONNECTOR-" + oldValueString);
                            if (new_vval != null)
                            {
                                newValueString = new_vval.ValueString;
                                connection = Regex.Replace(new_vval.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldSrcConn), updateCable.SRCConn);
                                if (newValueString != connection)
                                {
                                    new_vval.ValueString = connection;
                                    log.AppendLine(string.Format("Updated 'NEW-CONNECTOR-{0}' value to ''{1}'' in Drawing: ''{2}''", newValueString, new_vval.ValueString, Path.GetFileName(doc.FileName)));
                                    new_vval.Update();
                                    new_vval.Invalidate();
                                }
                            }
                        }
                    }
                    // The destination side repeats the source steps with the Dest values.
                    Application.DoEvents();
                    // Dest Side
                    if (this.SysNameEqualsOldSysName(s, updateCable.OldDestLoc, updateCable.OldDestLoc, updateCable.OldDestSys))
                    {
                        vdInsert equip = (vdInsert)doc.FindFromHandle(new vdHandle(s.Handle), typeof(vdInsert));
                        if (equip != null)
                        {
                            oldValueString = null;
                            foreach (vdAttrib att in equip.Attributes)
                            {
                                // Only DEST-TERMPIN- tags are considered on this side, unlike the
                                // three tag prefixes on the source side.
                                if (att.TagString.StartsWith("DEST-TERMPIN-"))
                                {
                                    string[] att_val = att.ValueString.Split('|');
                                    if (att_val.Length == 3 && att_val[0] == updateCable.OldDestPin)
                                    {
                                        oldValueString = att.TagString.Substring(att.TagString.LastIndexOf('-') + 1);
                                        newValueString = att.ValueString;
                                        connection = Regex.Replace(att.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldDestPin), updateCable.DestPin);
                                        if (newValueString != connection)
                                        {
                                            att.ValueString = connection;
                                            log.AppendLine(string.Format("Updated ''{0}'' value to ''{1}'' in Drawing: ''{2}''", newValueString, att.ValueString, Path.GetFileName(doc.FileName)));
                                            att.Update();
                                            att.Invalidate();
                                        }
                                        connection = Regex.Replace(att.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldDestConn), updateCable.DestConn);
                                        if (newValueString != connection)
                                        {
                                            att.ValueString = connection;
                                            log.AppendLine(string.Format("Updated ''{0}'' value to ''{1}'' in Drawing: ''{2}''", newValueString, att.ValueString, Path.GetFileName(doc.FileName)));
                                            att.Update();
                                            att.Invalidate();
                                        }
                                    }
                                }
                            }
                            vdAttrib new_vval = equip.Attributes.FindTagName("NEW-VALUE-" + oldValueString);
                            if (new_vval != null)
                            {
                                newValueString = new_vval.ValueString;
                                connection = Regex.Replace(new_vval.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldDestPin), updateCable.DestPin);
                                if (newValueString != connection)
                                {
                                    new_vval.ValueString = connection;
                                    log.AppendLine(string.Format("Updated 'NEW-VALUE-{0}' value to ''{1}'' in File: ''{2}''", newValueString, new_vval.ValueString, Path.GetFileName(doc.FileName)));
                                    new_vval.Update();
                                    new_vval.Invalidate();
                                }
                            }
                            else
                            {
                                string type = XDataFunctions.GetWCEntity_Type(equip);
                                if (!string.IsNullOrEmpty(type))
                                {
                                    if (type.ToLower() == "block" || type.ToLower() == "wctu")
                                    {
                                        new_vval = equip.Attributes.FindTagName("NEW-TERMPIN");
                                        if (new_vval != null)
                                        {
                                            newValueString = new_vval.ValueString;
                                            connection = Regex.Replace(new_vval.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldDestPin), updateCable.DestPin);
                                            if (newValueString != connection)
                                            {
                                                new_vval.ValueString = connection;
                                                log.AppendLine(string.Format("Updated 'NEW-TERMPIN' value to ''{1}'' in File: ''{2}''", newValueString, new_vval.ValueString, Path.GetFileName(doc.FileName)));
                                                new_vval.Update();
                                                new_vval.Invalidate();
                                            }
                                        }
                                        new_vval = equip.Attributes.FindTagName("NEW-TERMPINCON");
                                        if (new_vval != null)
                                        {
                                            newValueString = new_vval.ValueString;
                                            connection = Regex.Replace(new_vval.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldDestConn), updateCable.DestConn);
                                            if (newValueString != connection)
                                            {
                                                new_vval.ValueString = connection;
                                                log.AppendLine(string.Format("Updated 'NEW-TERMPINCON' value to ''{1}'' in File: ''{2}''", newValueString, new_vval.ValueString, Path.GetFileName(doc.FileName)));
                                                new_vval.Update();
                                                new_vval.Invalidate();
                                            }
                                        }
                                    }
                                }
                            }
                            new_vval = equip.Attributes.FindTagName("NEW-CONNECTOR-" + oldValueString);
                            if (new_vval != null)
                            {
                                newValueString = new_vval.ValueString;
                                connection = Regex.Replace(new_vval.ValueString, this.GetCaseInsensitiveRegex(updateCable.OldDestConn), updateCable.DestConn);
                                if (newValueString != connection)
                                {
                                    new_vval.ValueString = connection;
                                    log.AppendLine(string.Format("Updated 'NEW-CONNECTOR-{0}' value to ''{1}'' in Drawing: ''{2}''", newValueString, new_vval.ValueString, Path.GetFileName(doc.FileName)));
                                    new_vval.Update();
                                    new_vval.Invalidate();
                                }
                            }
                        }
                    }
                }
            }
            // The log is empty when no cable or attribute matched.
            return log.ToString();
        }

        /// <summary>
        /// Makes a block the user picks usable as a system block. Picking nothing, picking
        /// something that is not an insert, a failed pick or cancelling the dialog returns with the
        /// drawing unchanged. After the dialog closes with any other result, the insert's
        /// attributes are replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AldaVioifyABlock(vdDocument doc)
        {
            vdInsert block = null;
            // The original attributes are wrapped here, before RemoveAll runs below, so the
            // mapping still holds their tags, properties and values after the insert is rebuilt.
            BindingList<AttributeMapItem> attributes = new BindingList<AttributeMapItem>();

            // Ensures the "WC_SYS" selection exists in the document, creating it when absent.
            vdSelection ss = doc.Selections.FindName("WC_SYS");
            if (ss == null)
            {
                ss = doc.Selections.Add("WC_SYS");
            }
            doc.Prompt("Select the Block");
            vdFigure fig;
            gPoint insPt;
            // Waits for the user to pick an entity, returning the figure and the picked point
            // together with a status code.
            var res_f1 = doc.ActionUtility.getUserEntity(out fig, out insPt);
            doc.Prompt("");

            if (res_f1 == StatusCode.Success)
            {
                if (fig != null)
                {
                    block = fig as vdInsert;
                    if (block == null)
                    {
                        // Passing null clears the prompt line before the early return; every exit
                        // from this method clears it the same way.
                        doc.Prompt(null);
                        return;
                    }
                }
                else
                {
                    doc.Prompt(null);
                    return;
                }
            }
            else
            {
                doc.Prompt(null);
                return;
            }

            foreach (vdAttrib att in block.Attributes)
            {
                attributes.Add(new AttributeMapItem(att));
            }

            CreateBlock cb = new CreateBlock(this.workspace);
            cb.Document = doc;
            DisplayPropertyInfo info = null;
            // With a project location open, the block layout comes from the project's default
            // block settings string; otherwise built-in default values are used.
            if (this.workspace.CurrentProjectLocation != null)
            {
                string pref = this.workspace.Settings.ProjectSettings.DefaultBlockSettings;
                info = new DisplayPropertyInfo(pref);
            }
            else
                info = new DisplayPropertyInfo(PresetModes.DefaultValues);

            frmAttributeMapper mapper = new frmAttributeMapper(this.workspace);
            mapper.List = attributes;
            mapper.PropertyInfo = info;
            // The dialog receives a clone of the picked insert, not the insert itself.
            mapper.ClonedBlock = (vdInsert)block.Clone(doc);
            if (mapper.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            // Descriptor positions are set from info after the dialog, so any changes the dialog
            // made to PropertyInfo apply.
            cb.InitDescriptorPositions(info);
            var layer = doc.Layers.FindName("TERMINALS");
            // If the insert is not linked to a system, placeholder values of "0" are used for
            // name, location and elevation, and likewise for equipment and manufacturer below.
            Systems pSys = this.GetSystemFromInsert(block, doc);
            if (pSys == null)
            {
                pSys = new Systems();
                pSys.Sysname = "0";
                pSys.Location = "0";
                pSys.Elevation = "0";
            }
            GlobalDataAccess.Equipment pEquip = new GlobalDataAccess.Equipment();
            pEquip.EquipmentName = "0";
            GlobalDataAccess.Manufacturers mfg = new GlobalDataAccess.Manufacturers();
            mfg.ManufacturerName = "0";
            cb.UseBoundingBoxWidth = true;
            // Adds the system name attribute definitions to the block definition (block.Block),
            // sized by the block's bounding box width and the chosen text height.
            cb.AddSysNameAttributes(info, pSys, pEquip, mfg, info.TextHeight, block.Block, ref layer);
            // Clearing and recreating the insert's attributes makes it pick up the definition's
            // new attribute set. The values the user entered are lost at this point except for
            // those restored from the map below.
            block.Attributes.RemoveAll();
            block.CreateDefaultAttributes();
            vdAttrib att2 = null;
            // For each original attribute whose tag still exists after the rebuild, its properties
            // are restored. If it was mapped to another tag, its value is copied there too. For
            // example, an original "EQ" attribute mapped to "ID" puts its value into "ID".
            foreach (AttributeMapItem att in attributes)
            {
                att2 = block.Attributes.FindTagName(att.GetAttribute().TagString);
                if (att2 != null)
                {
                    att2.MatchProperties(att.GetAttribute(), doc);
                    if (!string.IsNullOrEmpty(att.MapsToTag))
                    {
                        vdAttrib AT = block.Attributes.FindTagName(att.MapsToTag);
                        if (AT != null)
                        {
                            AT.ValueString = att2.ValueString;
                        }
                    }
                }
            }
            // Marks the insert in its XData as a Block entity, with empty descriptive fields and
            // the current application version.
            XDataFunctions.SetWCXD(block, XDataFunctions.WCEntity_Types.Block, "", "", "", "", "", "", "", this.workspace.AppVersion);
            block.Update();
            // Regenerates the whole drawing so the rebuilt attributes become visible.
            doc.CommandAction.RegenAll();
            doc.Prompt(null);
        }
    }
}
