/*
 * Fills in and completes the text attributes of an equipment block. AddSysNameAttributes first
 * tags the block with the display type and draws the equipment image. It then walks the block's
 * entities and writes values from the system, equipment and manufacturer records into any
 * attribute definitions whose tags it recognizes. Next it records the block's size in the class
 * fields blockOffset, blockWidth, blockHeight2 and blockHeight (or only blockOffset, from the
 * display body width) and creates each recognized attribute the scan did not find, positioning it
 * with GetDescriptorPoint and building it with CreateAttrib. Text styles AldaVio_2 to AldaVio_7
 * and several named layers are added midway if absent, and version and GUID attributes are
 * appended on every call.
 */
#region

using System;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;
using System.Windows.Forms;
using System.IO;


#endregion

namespace AldaVio
{
    public partial class CreateBlock : ICreateBlock
    {

        #region Methods

        /// <summary>
        /// The work lands on Block, the shared Document and equip; equip's Description and User1 to
        /// User4 fields may be overwritten with placeholder text.
        /// </summary>
        public double AddSysNameAttributes(
            DisplayPropertyInfo pi,
            Systems SysInfo,
            Equipment equip,
            Manufacturers man,
            double txtHt,
            vdBlock Block,
            ref vdLayer Lyr)
        {
            #region Declaration

            double a = 0;

            #endregion

            // Stores the display property's string form on the block under the extended property
            // Type, before any attribute work.
            vdXProperty xProp = Block.XProperties.Add("Type");
            xProp.PropValue = pi.ToString();

            //Initialize the allocated memory to hold all possible attributes.
            #region -- Initializing attributes --

            //System name attribute
            vdAttribDef SysName = new vdAttribDef();
            //Directdory / Drawing Path attribute
            vdAttribDef Directory = new vdAttribDef();
            //Equipment name attribute
            vdAttribDef EquipName = new vdAttribDef();
            //Alias attribute
            vdAttribDef Alias = new vdAttribDef();


                //Justification values.
                VdConstHorJust iOrgMode = 0;    // horizontal
                // VertOrgMode is used only by the SysName attribute; every other new attribute
                // sets VdOrgTop directly.
                VdConstVerJust VertOrgMode = 0; // vertical

                VertOrgMode = VdConstVerJust.VdOrgTop;
            #endregion

            // The image is drawn before the tag scan, so the scan below sees Block.Entities as it
            // stands after this call.
            DrawEquipmentImage(Block, pi, equip);

            // Find out if each attribute exists in the block definition.        

            // -- Memory declaration and initialization for linefeed point --
            gPoint pt;
            bool isLineFeed;
            // -- Memory declaration and initialization for linefeed point --

            bool hasSysName = false;
            // Set by either a LOCATION or a DIRECTORY tag, so one of them is enough to stop a new
            // Directory attribute from being created.
            bool hasLoc = false;
            bool hasMan = false;
            bool hasEquipName = false;
            bool hasAlias = false;
            bool hasDescrip = false;
            bool hasUser1 = false;
            bool hasUser2 = false;
            bool hasUser3 = false;
            bool hasUser4 = false;
            bool hasIP = false;
            bool hasSubnet = false;

            #region -- Update attribute info if an attribute exists in the block definition --

            // attrb refers to each found definition in turn, so its value is written straight into
            // the block's existing entity.
            vdAttribDef attrb = null;

            // Only vdAttribDef entities are examined. Tags are upper-cased before comparison, so
            // Sysname, SYSNAME and sysname all match, and tags outside this list are left
            // untouched. Every attribute with a recognized tag is filled, so a block holding two
            // SYSNAME definitions gets the same value in both.
            foreach (vdFigure fig in Block.Entities)
            {
                if (fig is vdAttribDef) //found attribute
                {
                    attrb = (vdAttribDef) fig;

                    if (attrb.TagString.ToUpper() == "SYSNAME")
                    {
                        hasSysName = true;
                        attrb.ValueString = SysInfo.Sysname;
                    }
                    else if (attrb.TagString.ToUpper() == "MANUFACTURER" || attrb.TagString.ToUpper() == "MODEL")
                    {
                        hasMan = true;

                        // Prefers the system's own manufacturer: with SysInfo.Manufacturer null or
                        // empty and man.ManufacturerName set to M, the value is M; if that name is
                        // null too, the value becomes an empty string.
                        attrb.ValueString = ( string.IsNullOrEmpty(SysInfo.Manufacturer) ? man.ManufacturerName ?? "" : SysInfo.Manufacturer ?? "");
                    }
                    else if (attrb.TagString.ToUpper() == "EQUIPMENT_NAME" || attrb.TagString.ToUpper() == "EQUIPNAME")
                    {
                        hasEquipName = true;

                        // Same preference order as the manufacturer: SysInfo.EquipmentName first,
                        // then equip.EquipmentName, then an empty string.
                        attrb.ValueString = (string.IsNullOrEmpty(SysInfo.EquipmentName) ? equip.EquipmentName ?? "" : SysInfo.EquipmentName ?? "");
                    }
                    else if (attrb.TagString.ToUpper() == "LOCATION")
                    {
                        hasLoc = true;
                        // LOCATION receives the plain Location, whereas a DIRECTORY tag receives
                        // QualifiedLocation.
                        attrb.ValueString = SysInfo.Location;
                    }
                    else if (attrb.TagString.ToUpper() == "DIRECTORY")
                    {
                        hasLoc = true;
                        attrb.ValueString = SysInfo.QualifiedLocation;
                    }
                    else if (attrb.TagString.ToUpper() == "ALIAS")
                    {
                        hasAlias = true;
                        attrb.ValueString = SysInfo.Alias ?? "";
                    }
                    else if (attrb.TagString.ToUpper() == "DESCRIPTION")
                    {
                        hasDescrip = true;
                        // This runs before the placeholder text further down is applied to equip,
                        // so an existing DESCRIPTION attribute can stay empty while a newly
                        // created one shows the placeholder.
                        attrb.ValueString = equip.EquipmentDescription ?? "";
                    }
                    else if (attrb.TagString.ToUpper() == "USER1")
                    {
                        hasUser1 = true;
                        // Existing USER tags take their values from SysInfo, whereas attributes
                        // created later for missing USER tags take equip.User1 to equip.User4.
                        attrb.ValueString = SysInfo.User1 ?? "";
                    }
                    else if (attrb.TagString.ToUpper() == "USER2")
                    {
                        hasUser2 = true;
                        attrb.ValueString = SysInfo.User2 ?? "";
                    }
                    else if (attrb.TagString.ToUpper() == "USER3")
                    {
                        hasUser3 = true;
                        attrb.ValueString = SysInfo.User3 ?? "";
                    }
                    else if (attrb.TagString.ToUpper() == "USER4")
                    {
                        hasUser4 = true;
                        attrb.ValueString = SysInfo.User4 ?? "";
                    }
                    else if (attrb.TagString.ToUpper() == "IP" || attrb.TagString.ToUpper() == "IP_ADDRESS")
                    {
                        hasIP = true;
                        // Existing IP and subnet tags take the system's values; only newly created
                        // ones get fixed default text.
                        attrb.ValueString = SysInfo.IPAddress ?? "";
                    }
                    else if (attrb.TagString.ToUpper() == "SUBNET" || attrb.TagString.ToUpper() == "SUBNET_MASK")
                    {
                        hasSubnet = true;
                        attrb.ValueString = SysInfo.SubnetMask ?? "";
                    }
                }			
            }
            #endregion

            // With UseBoundingBoxWidth set, the block's current extents go into the class fields:
            // blockOffset takes the width, blockWidth the left edge, blockHeight2 the bottom and
            // blockHeight the height as a float. Otherwise only blockOffset changes, taken from
            // pi.BodyWidth through MathEx.DivideByOneHundred, and the other three keep their
            // earlier values. Either way this happens after the scan and before any attribute is
            // added.
            if (UseBoundingBoxWidth)
            {
                // get the width of the block and use it to replace the new width field



                blockOffset = Block.BoundingBox().Width;
                blockWidth = Block.BoundingBox().Left;
                blockHeight2 = Block.BoundingBox().Bottom;
                blockHeight = Convert.ToSingle(Block.BoundingBox().Height);              




            }
            else
            {
                blockOffset = MathEx.DivideByOneHundred(pi.BodyWidth);
            }

            #region -- Creation of new attributes (as required/important)

            // Each missing attribute follows the same sequence. GetDescriptorPoint takes the
            // field's index and the block's bounding box and returns the insertion point, also
            // giving the horizontal justification and the line-feed flag. CreateAttrib then builds
            // the definition from tag, value, point, height and prompt. Finally justification,
            // layer and style are set, Invalidate is called and the definition is added to
            // Block.Entities.
            if (!hasSysName)
            {
                // Block.BoundingBox() is requested again for every field, after the earlier new
                // attributes have already been added to the block.
                pt = GetDescriptorPoint(liSysname, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);

                a = 0;

       

                SysName = CreateAttrib(isLineFeed,
                                               "SysName",
                                               SysInfo.Sysname,
                                               pt,
                                               MathEx.DivideByOneHundred(pi.TextHeight),
                                               "<SysName>");

                SysName.HorJustify = iOrgMode;
                SysName.VerJustify = VertOrgMode;
                // The system name goes on layer "0" with style "Standard". Every other field uses
                // named layers and AldaVio styles.
                SysName.Layer = Document.Layers.FindName("0");
                SysName.Style = Document.TextStyles.FindName("Standard");

                SysName.Invalidate();

                Block.Entities.AddItem(SysName);

                // Only the local reference is cleared; the block's entity list still holds the
                // definition.
                SysName = null;
            }

            isLineFeed = false;            

            // A missing LOCATION or Directory tag is supplied as an attribute tagged Directory. Its
            // value is SysInfo.QualifiedLocation, not SysInfo.Location.
            if (!hasLoc)
            {
                pt = GetDescriptorPoint(liLocation, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);

                if (libEditMode)
                {
                Directory = CreateAttrib(isLineFeed,
                "Directory",
                SysInfo.QualifiedLocation,
                pt,
                MathEx.DivideByOneHundred(pi.TextHeight),
                "<Directory>");
                }
                else
                {
                    Directory = CreateAttrib(isLineFeed,
                 "Directory",
                 SysInfo.QualifiedLocation,
                 pt,
                 MathEx.DivideByOneHundred(pi.TextHeight),
                 "<Directory>");
                }
                Directory.HorJustify = iOrgMode;
                Directory.VerJustify = VdConstVerJust.VdOrgTop;
                // The new Directory attribute is placed on layer ALIAS with style AldaVio_7.
                Directory.Layer = Document.Layers.FindName("ALIAS");
                Directory.Style = Document.TextStyles.FindName("AldaVio_7");

                Directory.Invalidate();

                Block.Entities.AddItem(Directory);

            }

            isLineFeed = false;

            if (!hasMan)
            {
                // A missing MANUFACTURER or Model tag is supplied as an attribute tagged Model, holding
                // man.ManufacturerName and prompting "<Manufacturer>".
                pt = GetDescriptorPoint(liManufacturer, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);

                // Unlike the scan, which prefers SysInfo.Manufacturer, the created attribute takes
                // man.ManufacturerName only. It is held in the EquipName variable, which the next
                // block reassigns.
                EquipName = CreateAttrib(isLineFeed,
                                               "Model",
                                               man.ManufacturerName,
                                               pt,
                                               MathEx.DivideByOneHundred(pi.TextHeight),
                                               "<Manufacturer>");

                EquipName.HorJustify = iOrgMode;
                EquipName.VerJustify = VdConstVerJust.VdOrgTop;
                EquipName.Layer = Document.Layers.FindName("EquipModel");
                EquipName.Style = Document.TextStyles.FindName("AldaVio_7");

                EquipName.Invalidate();

                Block.Entities.AddItem(EquipName);

            }

            isLineFeed = false;

            if (!hasEquipName)
            {
                pt = GetDescriptorPoint(liEquipmentName, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);

                // Takes equip.EquipmentName only; SysInfo.EquipmentName, which the scan prefers,
                // is not consulted here.
                EquipName = CreateAttrib(isLineFeed,
                                           "EquipName",
                                           equip.EquipmentName,
                                           pt,
                                           MathEx.DivideByOneHundred(pi.TextHeight),
                                           "<EquipName>");

                EquipName.HorJustify = iOrgMode;
                EquipName.VerJustify = VdConstVerJust.VdOrgTop;
                EquipName.Layer = Document.Layers.FindName("EquipName");
                EquipName.Style = Document.TextStyles.FindName("AldaVio_7");

                EquipName.Invalidate();

                Block.Entities.AddItem(EquipName);
            }

            isLineFeed = false;            

            if (!hasAlias)
            {
                pt = GetDescriptorPoint(liAlias, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);

                Alias = CreateAttrib(isLineFeed,
                                           "Alias",
                                           SysInfo.Alias,
                                           pt,
                                           MathEx.DivideByOneHundred(pi.TextHeight),
                                           "<Alias>");

                Alias.HorJustify = iOrgMode;
                Alias.VerJustify = VdConstVerJust.VdOrgTop;
                Alias.Layer = Document.Layers.FindName("Alias");
                Alias.Style = Document.TextStyles.FindName("AldaVio_7");

                Alias.Invalidate();

                Block.Entities.AddItem(Alias);
            }

            isLineFeed = false;

            Document.PointStyleMode = 7;
            Document.PointStyleSize = 0.25;

            #region -- Creation of textstyles and layers --

            // Ensures the text styles AldaVio_2 to AldaVio_7 exist, adding any that FindName does
            // not return. This comes after the SysName, Directory, Model, EquipName and Alias
            // attributes have looked up their styles, and before the Description, User, IP and
            // Subnet attributes look up theirs below.
            vdTextstyle ts = new vdTextstyle();

            ts = Document.TextStyles.FindName("AldaVio_2");
            if (ts == null)
            {
                Document.TextStyles.Add("AldaVio_2");
            }
            ts = Document.TextStyles.FindName("AldaVio_3");
            if (ts == null)
            {
                Document.TextStyles.Add("AldaVio_3");
            }
            ts = Document.TextStyles.FindName("AldaVio_4");
            if (ts == null)
            {
                Document.TextStyles.Add("AldaVio_4");
            }

            ts = Document.TextStyles.FindName("AldaVio_5");
            if (ts == null)
            {
                Document.TextStyles.Add("AldaVio_5");
            }

            ts = Document.TextStyles.FindName("AldaVio_6");
            if (ts == null)
            {
                Document.TextStyles.Add("AldaVio_6");
            }

            ts = Document.TextStyles.FindName("AldaVio_7");
            if (ts == null)
            {
                Document.TextStyles.Add("AldaVio_7");
            }

            // Lyr serves as scratch space for the layer checks. On return the caller's variable
            // holds the Subnet lookup, which was made before Subnet could be added, so it is null
            // when that layer was absent on entry.
            Lyr = Document.Layers.FindName("EquipModel");
            if (Lyr == null)
            {
                Document.Layers.Add("EquipModel"); 
            }
            Lyr = Document.Layers.FindName("EquipName");
            if (Lyr == null)
            {
                Document.Layers.Add("EquipName"); 
            }
            Lyr = Document.Layers.FindName("Description");
            if (Lyr == null)
            {
                Document.Layers.Add("Description"); 
            }
            Lyr = Document.Layers.FindName("User1");
            if (Lyr == null)
            {
                Document.Layers.Add("User1"); 
            }
            Lyr = Document.Layers.FindName("User2");
            if (Lyr == null)
            {
                Document.Layers.Add("User2"); 
            }
            Lyr = Document.Layers.FindName("User3");
            if (Lyr == null)
            {
                Document.Layers.Add("User3"); 
            }
            Lyr = Document.Layers.FindName("User4");
            if (Lyr == null)
            {
                Document.Layers.Add("User4"); 
            }
            Lyr = Document.Layers.FindName("IP");
            if (Lyr == null)
            {
                Document.Layers.Add("IP");
            }
            Lyr = Document.Layers.FindName("Subnet");
            if (Lyr == null)
            {
                Document.Layers.Add("Subnet");
            }
            #endregion




            // The point is computed whether or not the block already has a DESCRIPTION tag. An
            // empty description on equip is replaced with placeholder text even when no attribute
            // is created, so the caller's equip object is changed either way.
            pt = GetDescriptorPoint(liDescription, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);
            if (string.IsNullOrEmpty(equip.EquipmentDescription))
            {
                equip.EquipmentDescription = "Enter Equipment Description";
            }
            if (!hasDescrip)
            {

                Alias = null;
                Alias = CreateAttrib(isLineFeed,
                                           "Description",
                                           equip.EquipmentDescription,
                                           pt,
                                           MathEx.DivideByOneHundred(pi.TextHeight),
                                           "<Description>");

                Alias.HorJustify = iOrgMode;
                Alias.VerJustify = VdConstVerJust.VdOrgTop;
                Alias.Layer = Document.Layers.FindName("Description");
                Alias.Style = Document.TextStyles.FindName("AldaVio_2");

                Alias.Invalidate();

                Block.Entities.AddItem(Alias);
                Alias = null;
            }

            isLineFeed = false;

            // The same pattern repeats for User1 to User4: an empty equip field receives "Enter
            // User n", and a new attribute is created only if the scan found no matching tag. Each
            // uses its own layer, with styles AldaVio_3 to AldaVio_6 in turn.
            pt = GetDescriptorPoint(liUser1, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);
            if (string.IsNullOrEmpty(equip.User1))
            {
                equip.User1 = "Enter User 1";
            }
            if (!hasUser1)
            {
                Alias = null;
                Alias = CreateAttrib(isLineFeed,
                                           "User1",
                                           equip.User1,
                                           pt,
                                           MathEx.DivideByOneHundred(pi.TextHeight),
                                           "<User1>");

                Alias.HorJustify = iOrgMode;
                Alias.VerJustify = VdConstVerJust.VdOrgTop;
                Alias.Layer = Document.Layers.FindName("User1");
                Alias.Style = Document.TextStyles.FindName("AldaVio_3");

                Alias.Invalidate();

                Block.Entities.AddItem(Alias);
                Alias = null;
            }

            isLineFeed = false;

            pt = GetDescriptorPoint(liUser2, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);
            if (string.IsNullOrEmpty(equip.User2))
            {
                equip.User2 = "Enter User 2";
            }
            if (!hasUser2)
            {
                Alias = null;
                Alias = CreateAttrib(isLineFeed,
                                           "User2",
                                           equip.User2,
                                           pt,
                                           MathEx.DivideByOneHundred(pi.TextHeight),
                                           "<User2>");

                Alias.HorJustify = iOrgMode;
                Alias.VerJustify = VdConstVerJust.VdOrgTop;
                Alias.Layer = Document.Layers.FindName("User2");
                Alias.Style = Document.TextStyles.FindName("AldaVio_4");

                Alias.Invalidate();

                Block.Entities.AddItem(Alias);
                Alias = null;
            }

            isLineFeed = false;

            pt = GetDescriptorPoint(liUser3, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);
            if (string.IsNullOrEmpty(equip.User3))
            {
                equip.User3 = "Enter User 3";
            }
            if (!hasUser3)
            {
                Alias = null;
                Alias = CreateAttrib(isLineFeed,
                                           "User3",
                                           equip.User3,
                                           pt,
                                           MathEx.DivideByOneHundred(pi.TextHeight),
                                           "<User3>");

                Alias.HorJustify = iOrgMode;
                Alias.VerJustify = VdConstVerJust.VdOrgTop;
                Alias.Layer = Document.Layers.FindName("User3");
                Alias.Style = Document.TextStyles.FindName("AldaVio_5");

                Alias.Invalidate();

                Block.Entities.AddItem(Alias);
                Alias = null;
            }

            isLineFeed = false;

            pt = GetDescriptorPoint(liUser4, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);
            if (string.IsNullOrEmpty(equip.User4))
            {
                equip.User4 = "Enter User 4";
            }
            if (!hasUser4)
            {
                Alias = null;
                Alias = CreateAttrib(isLineFeed,
                                           "User4",
                                           equip.User4,
                                           pt,
                                           MathEx.DivideByOneHundred(pi.TextHeight),
                                           "<User4>");

                Alias.HorJustify = iOrgMode;
                Alias.VerJustify = VdConstVerJust.VdOrgTop;
                Alias.Layer = Document.Layers.FindName("User4");
                Alias.Style = Document.TextStyles.FindName("AldaVio_6");

                Alias.Invalidate();

                Block.Entities.AddItem(Alias);
                Alias = null;
            }
                isLineFeed = false;
                // New IP and subnet fields start with fixed default text. Existing IP, IP_Address,
                // SUBNET and Subnet_Mask tags were filled from SysInfo in the scan above.
                pt = GetDescriptorPoint(IPIndex, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);
                if (!hasIP)
                {
                    Alias = null;
                    Alias = CreateAttrib(isLineFeed,
                                               "IP_Address",
                                               "0.0.0.0",
                                               pt,
                                               MathEx.DivideByOneHundred(pi.TextHeight),
                                               "<IP_Address>");

                    Alias.HorJustify = iOrgMode;
                    Alias.VerJustify = VdConstVerJust.VdOrgTop;
                    Alias.Layer = Document.Layers.FindName("IP");
                    // IP and subnet share style AldaVio_6 with User4, but each has its own layer.
                    Alias.Style = Document.TextStyles.FindName("AldaVio_6");

                    Alias.Invalidate();

                    Block.Entities.AddItem(Alias);
                    Alias = null;
                }

                isLineFeed = false;
                pt = GetDescriptorPoint(liSubnet, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);
                if (!hasSubnet)
                {
                    Alias = null;
                    Alias = CreateAttrib(isLineFeed,
                                               "Subnet_Mask",
                                               "255.255.255.0",
                                               pt,
                                               MathEx.DivideByOneHundred(pi.TextHeight),
                                               "<Subnet_Mask>");

                    Alias.HorJustify = iOrgMode;
                    Alias.VerJustify = VdConstVerJust.VdOrgTop;
                    Alias.Layer = Document.Layers.FindName("Subnet");
                    Alias.Style = Document.TextStyles.FindName("AldaVio_6");

                    Alias.Invalidate();

                    Block.Entities.AddItem(Alias);
                    Alias = null;
                    isLineFeed = false;
                }
                 
                // Index -1 is passed for the version field, and the point and justification
                // returned here serve both the version and the GUID attributes.
                pt = GetDescriptorPoint(-1, Block.BoundingBox(), out iOrgMode, out isLineFeed, pi);

                // Version and GUID attributes are added on every call without a scan check, so
                // calling the method again on the same block appends another pair. Both pass true
                // for the line-feed flag instead of the value from GetDescriptorPoint, and this
                // code sets no layer or style for them.
                Alias = CreateAttrib(true,                                           
                           "AldaVio_Version",
                           AldaVioVersionNumber.TalsaRen.ToString(),
                           pt,
                           MathEx.DivideByOneHundred(pi.TextHeight),
                           "<Version>");

                Alias.HorJustify = iOrgMode;
                Alias.VerJustify = VdConstVerJust.VdOrgTop;
                Alias.Invalidate();

                Block.Entities.AddItem(Alias);
                Alias = null;
                isLineFeed = false;

                   
                // When the equipment has no GUID, or it equals Guid.Empty, null is passed as the
                // value instead of the empty GUID's text.
                Alias = CreateAttrib(true,
                                                  "Equipment_GUID",
                                                  equip.EquipmentGUID != null && equip.EquipmentGUID != Guid.Empty ? equip.EquipmentGUID.ToString() : null,
                                                  pt,
                                                  MathEx.DivideByOneHundred(pi.TextHeight),
                                                  "<Equipment_GUID>");

                Alias.HorJustify = iOrgMode;
                Alias.VerJustify = VdConstVerJust.VdOrgTop;
                Alias.Invalidate();

                Block.Entities.AddItem(Alias);
                Alias = null;
                isLineFeed = false;

                  

                // a is only ever assigned zero, so the method always returns 0.
                return a;
                #endregion
        }

        #endregion
    }
}
