/*
 * Builds equipment symbols as VectorDraw blocks and inserts them into the active drawing.
 * BuildEquipmentBlock draws a symbol from an equipment's height, width and depth with a
 * SymbolBuilder, choosing the builder method by the stencil's MethodName, then copies the drawn
 * figures into a new named block. CreateMechBlockInDWG loads a block from a file, inserts it,
 * finds the resulting vdInsert through a named selection, and writes subsystem, equipment and
 * manufacturer attributes plus extended data onto it. DrawConnectionPoints marks points inside a
 * block with small filled red circles.
 */
using System;
using System.Linq;
using System.IO;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using AldaVio.Translation;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using VectorDraw.Render;
using VectorDraw.Geometry;
using AldaVio.ProjectFile.DAL;
using SymbolGeneration;

namespace AldaVio
{
    public partial class CreateBlock : ICreateBlock
    {
        #region ICreateBlock Members

        /// <summary>
        /// Returns null with lastError set when a dimension is missing or no stencil method
        /// produced a drawing. Otherwise it returns a block named blockName, added to doc and
        /// filled with copies of the drawn figures. The incoming block argument is never read; it
        /// is simply replaced. PI can be changed as a side effect.
        /// </summary>
        private vdBlock BuildEquipmentBlock(DisplayPropertyInfo PI, Equipment eq, double maxX, vdDocument doc, vdBlock block, string blockName)
        {
            // The builder draws against Document, while the new block is added to the doc
            // parameter and its figures are cloned into this.document.
            SymbolBuilder si = new SymbolBuilder();
            si.SetDocument(Document);
            vdSelection selDraw = null;

            // Use the data from the PartsList to draw the mech
            if (eq.EquipmentHeight == null || eq.EquipmentWidth == null || eq.EquipmentDepth == null)
            {
                // The message goes through xlate.TR, so lastError holds the translated text that
                // callers show.
                lastError = xlate.TR("Unable to create mechanical symbol, Height, Width and/or Depth of the used equipment is/are not defined");
                return null;
            }
            // Decide which method to use to draw the mech
            if (PI.MechanicalStencil == null)
            {
                // The default is written back onto PI, so later calls and the caller also see the
                // rectangle stencil.
                PI.MechanicalStencil = new MechanicalStencilInfo();
                PI.MechanicalStencil.MethodName = "CreateRectStencil";
            }
            // An empty MethodName also gets the rectangle builder. Height is converted with
            // Convert.ToInt32, which rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            if (PI.MechanicalStencil.MethodName == "CreateRectStencil" || string.IsNullOrEmpty(PI.MechanicalStencil.MethodName))
            {
                selDraw = si.BuildTerminalBoth(Convert.ToInt32(eq.EquipmentHeight), Convert.ToDouble(eq.EquipmentDepth), maxX, Convert.ToDouble(eq.EquipmentWidth));
            }
            else if (PI.MechanicalStencil.MethodName == "CreateLongRectStencil")
            {
                // The argument order differs between builders: this one takes (height, width,
                // depth, maxX), while the terminal builders take (height, depth, maxX, width).
                selDraw = si.BuildSimpleBox(Convert.ToInt32(eq.EquipmentHeight), Convert.ToDouble(eq.EquipmentWidth), Convert.ToDouble(eq.EquipmentDepth), maxX);
            }
            else if (PI.MechanicalStencil.MethodName == "CreateX3StencilBasier")
            {
                selDraw = si.BuildTerminalLeft(Convert.ToInt32(eq.EquipmentHeight), Convert.ToDouble(eq.EquipmentDepth), maxX, Convert.ToDouble(eq.EquipmentWidth));
            }
            else if (PI.MechanicalStencil.MethodName == "CreateX3StencilBasier6U")
            {
                selDraw = si.BuildTerminalLeftAlt(Convert.ToInt32(eq.EquipmentHeight), Convert.ToDouble(eq.EquipmentDepth), maxX, Convert.ToDouble(eq.EquipmentWidth));
            }
            else if (PI.MechanicalStencil.MethodName == "CreateWiTec")
            {
                selDraw = si.BuildTerminalTwoBox(Convert.ToInt32(eq.EquipmentHeight), Convert.ToDouble(eq.EquipmentWidth), Convert.ToDouble(eq.EquipmentDepth), maxX);
            }

            // Reached with null when MethodName matches none of the five known names, or when the
            // chosen builder returned null.
            if (selDraw == null)
            {
                lastError = xlate.TR("Unable to create mechanical symbol, the stencil method is not known");
                return null;
            }
            block = doc.Blocks.Add(blockName);
            // copy selection to block
            vdFigure ww = null;
            foreach (vdFigure fig in selDraw)
            {
                // Each figure is cloned before being added, so the block owns its own copies and
                // not the figures held by the selection.
                ww = (vdFigure)fig.Clone(this.document);
                block.Entities.AddItem(ww);
            }


            return block;
        }
        /// <summary>
        /// Returns true only when an insert of the block named after the file is found after
        /// insertion and its attributes are written. A null or empty path gives false, and a
        /// missing Document throws. Both the missing-file case and the case where no matching
        /// insert is found give false.
        /// </summary>
        public bool CreateMechBlockInDWG(string BlockPath,
                                         gPoint AtPoint,
                                         bool NoReDefine,
                                         DisplayPropertyInfo pi,
                                         Systems sysInfo,
                                         Equipment equip
                                         )
        {
            bool res = false;

            if (string.IsNullOrEmpty(BlockPath))
            {
                return false;
            }
            if (this.Document == null)
            {
                throw new NullReferenceException("VD");
            }

            /****** This code is designed to fix the issue with the previous slide drop if it was inside other grouped items ******/
            Utilities utilities1 = new Utilities(this.workspace);
            // The "SysBuilder" selection is created on first use and reused by later calls. The
            // part-list branch below uses it to find the insert it has just placed.
            vdSelection xx = Document.Selections.FindName("SysBuilder");
            if (xx == null)
            {
                xx = Document.Selections.Add("SysBuilder");
            }
            /******************************************************************************************************************************/

            vdDocument doc = null;
            vdBlock block = null;
            vdInsert minsert = null;
            string bn = "";

            vdSelection selector = new vdSelection();

            doc = this.Document;

            if (BlockPath == "")
            {
                PreviewMessage = "Preview cannot be rendered as no graphical representation exists.";
            }
            else
            {
                // The block name is the file name without folder or extension, so
                // "Blocks/Rack4U.vdml" gives "Rack4U". That name is used both to look up the block
                // and to insert it.
                bn = Path.GetFileNameWithoutExtension(BlockPath);
                block = doc.Blocks.FindName(bn);
                if (block == null)
                {
                    #region handle the situation when the file does not exist
                    // When the block is not loaded and its file is missing, a text entity naming
                    // the manufacturer and equipment is placed at AtPoint instead. The view is
                    // then zoomed and redrawn, and false is returned.
                    if (!File.Exists(BlockPath))
                    {
                        vdText txt = new vdText(doc);
                        txt.setDocumentDefaults();
                        txt.TextString = string.Format(xlate.TR("Manufacturer Name: {0}\r\nEquipment Name: {1}"), equip.UpToManufacturersByFKManufacturer.ManufacturerName, equip.EquipmentName);
                        txt.Height = 0.25d;
                        txt.InsertionPoint = AtPoint;
                        doc.Model.Entities.AddItem(txt);
                        doc.ZoomExtents();
                        doc.Redraw(true);
                        return res;
                    }
                    else
                    {
                        // The second argument is true here, where the block is new to the
                        // document. Every branch below, where the block already exists, passes
                        // false.
                        doc.Blocks.AddFromFile(BlockPath, true);
                    }
                    #endregion
                }
                else
                {
                    // The block is already in the document here, but a missing file still stops
                    // the insert, with a message box, and returns false.
                    if (!File.Exists(BlockPath))
                    {
                        XtraMessageBox.Show(workspace.MainForm, "Block file not found, equipment will not be drawn");
                        return res;
                    }
                    else
                    {
                        // Every path under this check makes the same AddFromFile call, so neither
                        // the action control name nor NoReDefine changes what happens.
                        if (Document.ActionControl.Name != "RackBuilder")
                        {
                            if (NoReDefine)
                            { doc.Blocks.AddFromFile(BlockPath, false); }
                            else
                            {
                                doc.Blocks.AddFromFile(BlockPath, false);
                            }
                        }
                        else
                        {
                            doc.Blocks.AddFromFile(BlockPath, false); // Rack Builder will stay the same as before, will not redefine graphical representation
                        }
                    }
                }


                //Added to attach data if the equipment is inserted from the PartList Form
                if (Document.ActionControl.Name.ToLower() == "cmdwiecadequipmentspartlistform")
                {
                    // Part-list insertion places the block at AtPoint with unit scale and zero
                    // rotation.
                    doc.CommandAction.CmdInsert(bn, AtPoint, 1.0, 1.0, 0);

                    // The selection is emptied first so that the scan below sees only entities
                    // gathered by this Select call.
                    xx.RemoveAll();
                    xx.Select(VectorDraw.Render.RenderSelect.SelectingMode.AcVisibleMove, null);


                    // The last selected vdInsert of block bn is looked at, and it must be found
                    // before any attribute is written.
                    for (int i = xx.Count - 1; i >= 0 && minsert == null; i--)
                    {
                        if (xx[i] is vdInsert && ((vdInsert)xx[i]).Block.Name.ToLower() == bn.ToLower())
                        {
                            minsert = (vdInsert)xx[i];
                        }
                    }

                    // No insert matched the block name, so no attributes or extended data are
                    // written.
                    if (minsert == null)
                    {
                        res = false;
                    }
                    else
                    {
                        //Set Data to the Block
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioSubSystem", sysInfo.Sysname);
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioInstalledEquipmentTag", equip.EquipmentName);
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioInstalledEquipmentDescriptionInfo", sysInfo.Alias);
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioInstalledEquipmentManufacturerInfo", equip.UpToManufacturersByFKManufacturer.ManufacturerName);
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioInstalledEquipmentDescription", equip.EquipmentDescription);
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioInstalledEquipmentModelType", equip.EquipmentName);
                        /**** Extra attributes for Adding Parts from a Manufacturer ****/
                        utilities1.SafeSetAttributeValue(minsert, "Equipment Name", equip.EquipmentName);
                        utilities1.SafeSetAttributeValue(minsert, "Equipment Description", equip.EquipmentDescription);
                        utilities1.SafeSetAttributeValue(minsert, "Manufacturer", equip.UpToManufacturersByFKManufacturer.ManufacturerName);
                        // This branch writes sysInfo.Location to "Qualified Location", while the
                        // System Builder branch writes sysInfo.QualifiedLocation.
                        utilities1.SafeSetAttributeValue(minsert, "Qualified Location", sysInfo.Location);
                        // The equipment GUID is stored as its string form.
                        utilities1.SafeSetAttributeValue(minsert, "{GUID}", equip.EquipmentGUID.ToString());


                        //Old Data
                        XDataFunctions.SetWCXD(minsert, "ALDAVIO, INC!",
                            sysInfo.EquipID.ToString(), "", "", "", "", "", "", this.workspace.AppVersion);


                        res = true;
                    }
                }
                else// it was called from the System Builder
                {
                    // The "CreateMech" selection is created once and reused; it is emptied before
                    // each insert so that earlier results are not matched.
                    selector = doc.Selections.FindName("CreateMech");
                    if (selector == null)
                    {
                        selector = doc.Selections.Add("CreateMech");
                    }
                    selector.RemoveAll();

                    // Ortho mode is saved and turned off only around the insert and select, then
                    // restored to its earlier value.
                    bool orthostate = Document.OrthoMode;
                    Document.OrthoMode = false;
                    if (IsRackBuilder)
                    {
                        Document.CommandAction.CmdInsert(bn, AtPoint, 1.0, 1.0, 0);
                    }
                    else
                    {
                        // Outside the rack builder no point is given, so placement is left to
                        // CmdInsert itself.
                        Document.CommandAction.CmdInsert(bn, null, 1.0, 1.0, 0);
                    }
                    selector.Select(RenderSelect.SelectingMode.AcVisibleMove, null);
                    Document.OrthoMode = orthostate;

                    int bnFoundAt = -1;
                    // The scan runs forward and stops at the first matching insert, whereas the
                    // part-list branch takes the last match.
                    for (int i = 0; i <= selector.Count - 1; i++)
                    {
                        if (selector[i] is VectorDraw.Professional.vdFigures.vdInsert)
                        {
                            VectorDraw.Professional.vdFigures.vdInsert insert1 = (VectorDraw.Professional.vdFigures.vdInsert)selector[i];
                            if (insert1.Block.Name.ToLower() == bn.ToLower())
                            {
                                bnFoundAt = i; break;
                            }
                        }
                    }

                    if (bnFoundAt != -1 && selector[bnFoundAt] is vdInsert)
                    {
                        minsert = (vdInsert)selector[bnFoundAt];

                        //Set Data to the Block
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioSubSystem", sysInfo.Sysname);
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioInstalledEquipmentTag", equip.EquipmentName);
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioInstalledEquipmentDescriptionInfo", sysInfo.Alias);
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioInstalledEquipmentManufacturerInfo", equip.UpToManufacturersByFKManufacturer.ManufacturerName);
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioInstalledEquipmentDescription", equip.EquipmentDescription);
                        utilities1.SafeSetAttributeValue(minsert, "AldaVioInstalledEquipmentModelType", equip.EquipmentName);
                        /**** Extra attributes for Adding Parts from a Manufacturer ****/
                        utilities1.SafeSetAttributeValue(minsert, "Equipment Name", equip.EquipmentName);
                        utilities1.SafeSetAttributeValue(minsert, "Equipment Description", equip.EquipmentDescription);
                        utilities1.SafeSetAttributeValue(minsert, "Manufacturer", equip.UpToManufacturersByFKManufacturer.ManufacturerName);
                        utilities1.SafeSetAttributeValue(minsert, "Qualified Location", sysInfo.QualifiedLocation);
                        utilities1.SafeSetAttributeValue(minsert, "{GUID}", equip.EquipmentGUID.ToString());

                        //Old Data
                        XDataFunctions.SetWCXD(minsert, "ALDAVIO, INC!",
                            sysInfo.EquipID.ToString(), "", "", "", "", "", "", this.workspace.AppVersion);

                        // Only inserts placed through this branch get the tooltip.
                        minsert.ToolTip = "Click right mouse button on this object in order to access relevant options.";


                        res = true;

                        // The document is regenerated only after a successful insert in this
                        // branch.
                        doc.CommandAction.RegenAll();
                    }
                }
            }
            //finally up now;
            doc = null;
            // The locals are cleared before returning; only res carries the outcome.
            block = null;
            minsert = null;
            selector = null;
            return res;
        }
        /// <summary>
        /// Adds one solid red circle of radius 0.12 to the block for each point and returns the
        /// last circle's center. The result is null when Points2D is empty. A missing Document
        /// throws even before the loop runs.
        /// </summary>
        private gPoint DrawConnectionPoints(gPoints Points2D, vdBlock block)
        {
            gPoint HierarcGP = null;
            if (this.Document == null)
            {
                throw new NullReferenceException("VD");
            }
            vdCircle cr;
            foreach (gPoint gp1 in Points2D)
            {
                cr = new vdCircle();
                ((vdPrimary)cr).SetUnRegisterDocument(this.Document);
                // Defaults are applied right after the document is attached, so the explicit
                // center, hatch and radius set below take precedence over them.
                cr.setDocumentDefaults();
                cr.Center = gp1;
                cr.HatchProperties = new vdHatchProperties(VectorDraw.Professional.Constants.VdConstFill.VdFillModeSolid);
                cr.HatchProperties.FillColor.SystemColor = System.Drawing.Color.Red;
                cr.Invalidate();
                // Assigned on every pass, so only the final point's center survives as the result.
                HierarcGP = cr.Center;

                cr.Radius = 0.12;
                block.Entities.AddItem(cr);
            }
            return HierarcGP;
        }

        #endregion
    }
}
