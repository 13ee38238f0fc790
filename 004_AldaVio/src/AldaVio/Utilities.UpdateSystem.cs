/*
 * Writes a project system record's fields into the attributes of its block insert in a VectorDraw
 * drawing, and finds the matching equipment record when a system is built into a drawing. One
 * update overload finds the insert in a document by the record's stored handle. The other takes
 * the insert directly, skips more empty values and redraws afterwards. Both set the tooltip and an
 * extended-data value from the record's GUID, raise an "UpdateSystemFinished" message when a
 * handler is attached, and reset the shared cancel flag. The build overloads look up equipment by
 * manufacturer and equipment name, then pass it on with default arguments.
 */
using System;
using System.Data;
using System.Windows.Forms;

using AldaVio.Translation;
using AldaVio.ProjectFile.DAL;
using AldaVio.Delegates;

using VectorDraw.Serialize;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using VectorDraw.Professional;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Generics;
using VectorDraw.Render;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.ActionUtilities;

using System.IO.IsolatedStorage;
using DevExpress.Utils;

namespace AldaVio
{
    public partial class Utilities
    {
        #region Update System
        /// <summary>
        /// Finds the insert whose handle matches SystemToUpdate.Handle in VD and copies the record
        /// onto it. Returns true only when that insert is found. Unlike the overload that takes an
        /// insert, it writes SysName and ALIAS even when they are empty, and it does not regenerate
        /// the drawing.
        /// </summary>
        public bool UpdateSystemInDrawing(vdDocument VD, Systems SystemToUpdate)
        {
            string strAttributeSeperator = workspace.Settings.ProjectSettings.LocationDelimeter;

            bool blnUpdated = false;

            vdInsert insert = new vdInsert();

            vdHandle handle = new vdHandle(SystemToUpdate.Handle);
            if ((handle == null))
            {
                blnUpdated = false;
            }
            else
            {
                insert = (vdInsert)VD.FindFromHandle(handle, typeof(vdInsert));

                // When no insert comes back for the handle, no attribute is touched and the method
                // returns false. It still raises the finished message and clears the cancel flag.
                if (insert == null)
                {
                    blnUpdated = false;
                }
                else
                {
                    
                    SafeSetAttributeValue(insert, "SysName", SystemToUpdate.Sysname);

                    if (!string.IsNullOrEmpty(SystemToUpdate.Manufacturer))
                    {
                        SafeSetAttributeValue(insert, "MANUFACTURER", SystemToUpdate.Manufacturer);
                    }
                    if (!string.IsNullOrEmpty(SystemToUpdate.EquipmentName))
                    {
                        SafeSetAttributeValue(insert, "EQUIPMENT_NAME", SystemToUpdate.EquipmentName);
                    }
                    // A non-empty Elevation selects QualifiedLocation for the Directory attribute.
                    // Otherwise Location is written, even when Location is empty.
                    if (!string.IsNullOrEmpty(SystemToUpdate.Elevation))
                    {
                        SafeSetAttributeValue(insert, "Directory", SystemToUpdate.QualifiedLocation);
                    }
                    else
                    {
                        SafeSetAttributeValue(insert, "Directory", SystemToUpdate.Location);
                    }
                    SafeSetAttributeValue(insert, "ALIAS", SystemToUpdate.Alias);
                    // Only the empty string is excluded here, so a null DBRef still reaches
                    // SafeSetAttributeValue, unlike the fields checked with IsNullOrEmpty.
                    if (SystemToUpdate.DBRef != "")
                    {
                        SafeSetAttributeValue(insert, "DB_REF", SystemToUpdate.DBRef);
                    }
                    if (!string.IsNullOrEmpty(SystemToUpdate.User1))
                    {
                        SafeSetAttributeValue(insert, "USER_1", SystemToUpdate.User1);
                    }
                    if (!string.IsNullOrEmpty(SystemToUpdate.User2))
                    {
                        SafeSetAttributeValue(insert, "USER_2", SystemToUpdate.User2);
                    }
                    if (!string.IsNullOrEmpty(SystemToUpdate.User3))
                    {
                        SafeSetAttributeValue(insert, "USER_3", SystemToUpdate.User3);
                    }
                    if (!string.IsNullOrEmpty(SystemToUpdate.User4))
                    {
                        SafeSetAttributeValue(insert, "USER_4", SystemToUpdate.User4);
                    }

                    if (!string.IsNullOrEmpty(SystemToUpdate.IPAddress))
                    {
                        SafeSetAttributeValue(insert, "IP_ADDRESS", SystemToUpdate.IPAddress);
                    }
                    if (!string.IsNullOrEmpty(SystemToUpdate.SubnetMask))
                    {
                        SafeSetAttributeValue(insert, "IP_SUBNET_MASK", SystemToUpdate.SubnetMask);
                    }

                    // Set as soon as the insert is found. It does not depend on how the individual
                    // attribute writes above turned out.
                    blnUpdated = true;

                    // For example, EquipmentName "Switch" and Sysname "SYS01" give the tooltip
                    // "Switch - SYS01".
                    insert.ToolTip = SystemToUpdate.EquipmentName + @" - " + SystemToUpdate.Sysname;

                    // Writes the record's SysNameGUID as a string into the insert's extended data.
                    // Both overloads do the same.
                    XDataFunctions.SetWCDB_REF_2(insert, SystemToUpdate.SysNameGUID.ToString());

                }
            }

            insert = null;

            // Raised on every call, whether or not the insert was found, so listeners cannot use
            // it to tell success from failure.
            if (this.messageHandler != null)
            {
                this.messageHandler(this, new WCGenericEventArgs("UpdateSystemFinished", ""));
            }

            // Clears the shared cancel flag so that the next operation does not start out
            // cancelled.
            this.bCancelCurrentOperation = false;

            return blnUpdated;
        }


        /// <summary>
        /// Same copy as the handle-based overload, but for an insert the caller already holds. Here
        /// every attribute, SysName included, is written only when its value is non-empty, so
        /// existing attribute text is kept. Directory is left alone when both Elevation and
        /// Location are empty. Returns false only for a null insert.
        /// </summary>
        public bool UpdateSystemInDrawing(vdInsert ins, Systems SystemToUpdate)
        {
            string strAttributeSeperator = workspace.Settings.ProjectSettings.LocationDelimeter;

            bool blnUpdated = false;

            if (ins == null)
            {
                blnUpdated = false;
            }
            else
            {
               
                if (!string.IsNullOrEmpty(SystemToUpdate.Sysname))
                {
                    SafeSetAttributeValue(ins, "SysName", SystemToUpdate.Sysname);
                }
                if (!string.IsNullOrEmpty(SystemToUpdate.Manufacturer))
                {
                    SafeSetAttributeValue(ins, "MANUFACTURER", SystemToUpdate.Manufacturer);
                }
                if (!string.IsNullOrEmpty(SystemToUpdate.EquipmentName))
                {
                    SafeSetAttributeValue(ins, "EQUIPMENT_NAME", SystemToUpdate.EquipmentName);
                }

                if (!string.IsNullOrEmpty(SystemToUpdate.Elevation))
                {
                    SafeSetAttributeValue(ins, "Directory", SystemToUpdate.QualifiedLocation);
                }
                else if (!string.IsNullOrEmpty(SystemToUpdate.Location))
                {
                    SafeSetAttributeValue(ins, "Directory", SystemToUpdate.Location);
                }

                if (!string.IsNullOrEmpty(SystemToUpdate.Alias))
                {
                    SafeSetAttributeValue(ins, "ALIAS", SystemToUpdate.Alias);
                }
                if (!string.IsNullOrEmpty(SystemToUpdate.DBRef))
                {
                    SafeSetAttributeValue(ins, "DB_REF", SystemToUpdate.DBRef);
                }
                if (!string.IsNullOrEmpty(SystemToUpdate.User1))
                {
                    SafeSetAttributeValue(ins, "USER_1", SystemToUpdate.User1);
                }
                if (!string.IsNullOrEmpty(SystemToUpdate.User2))
                {
                    SafeSetAttributeValue(ins, "USER_2", SystemToUpdate.User2);
                }
                if (!string.IsNullOrEmpty(SystemToUpdate.User3))
                {
                    SafeSetAttributeValue(ins, "USER_3", SystemToUpdate.User3);
                }
                if (!string.IsNullOrEmpty(SystemToUpdate.User4))
                {
                    SafeSetAttributeValue(ins, "USER_4", SystemToUpdate.User4);
                }

                if (!string.IsNullOrEmpty(SystemToUpdate.IPAddress))
                {
                    SafeSetAttributeValue(ins, "IP_ADDRESS", SystemToUpdate.IPAddress);
                }
                if (!string.IsNullOrEmpty(SystemToUpdate.SubnetMask))
                {
                    SafeSetAttributeValue(ins, "IP_SUBNET_MASK", SystemToUpdate.SubnetMask);
                }

                blnUpdated = true;

                // Three parts. Manufacturer "Acme", EquipmentName "Switch" and Sysname "SYS01"
                // give "Acme - Switch - SYS01". An empty part still keeps its separator, as in " -
                // Switch - SYS01".
                ins.ToolTip = string.Format(@"{0} - {1} - {2}", SystemToUpdate.Manufacturer, SystemToUpdate.EquipmentName,SystemToUpdate.Sysname);

                XDataFunctions.SetWCDB_REF_2(ins, SystemToUpdate.SysNameGUID.ToString());

            }
            // Invalidates the insert and regenerates the whole owning document, so the changed
            // attribute values are redrawn.
            if (ins != null)
            {
                ins.Invalidate();
                ins.Document.CommandAction.RegenAll();
            }

            if (this.messageHandler != null)
            {
                this.messageHandler(this, new WCGenericEventArgs("UpdateSystemFinished", ""));
            }

            this.bCancelCurrentOperation = false;
            return blnUpdated;
        }
        #endregion

        
        #region Build System In Drawing



        /// <summary>
        /// Resolves the global equipment row for a system in two steps: first the manufacturer by
        /// ManufacturerName, then the equipment by EquipmentName within that manufacturer. Returns
        /// null for an empty Manufacturer or when either query loads nothing. Throws
        /// ArgumentOutOfRangeException when more than one row matches at either step.
        /// </summary>
        public AldaVio.GlobalDataAccess.Equipment GetEquipmentFromSystem(Systems sys)
        {
            if (string.IsNullOrEmpty(sys.Manufacturer))
            {
                return null;
            }

            AldaVio.GlobalDataAccess.ManufacturersCollection coll = new AldaVio.GlobalDataAccess.ManufacturersCollection(workspace.GlobalEquipmentConnection);
            coll.Query.Where(coll.Query.ManufacturerName == sys.Manufacturer);
            if (!coll.Query.Load())
            {
                return null;
            }
            // After a successful load there is at least one row, so past this check coll[0] is the
            // single manufacturer match.
            if (coll.Count > 1)
            {
                throw new ArgumentOutOfRangeException(String.Format("Duplicate Equipment Manufacturer '{0}' found",sys.Manufacturer));
            }

            // The equipment query runs on this manufacturer's related collection, so the same
            // EquipmentName under another manufacturer neither matches nor counts as a duplicate.
            AldaVio.GlobalDataAccess.EquipmentCollection coll2 = coll[0].EquipmentCollectionByFKManufacturer;
            coll2.Query.Where(coll2.Query.EquipmentName == sys.EquipmentName);
            if (!coll2.Query.Load())
            {
                return null;
            }
            if (coll2.Count > 1)
            {
                throw new ArgumentOutOfRangeException(string.Format("Duplicate Equipment Name '{0}' found",sys.EquipmentName));
            }

            AldaVio.GlobalDataAccess.Equipment equip = coll2[0];

            return equip;
        }


        /// <summary>
        /// Looks up the equipment from the record before delegating. A null result from
        /// GetEquipmentFromSystem is passed on unchanged, together with no location, no display
        /// property info and no sorting.
        /// </summary>
        public bool BuildProjectSystemInDrawing(Systems sys, vdDocument VD)
        {
            AldaVio.GlobalDataAccess.Equipment equip = GetEquipmentFromSystem(sys);

            return BuildProjectSystemInDrawing(sys, VD, null, equip, null, false);
        }

        /// <summary>
        /// Same as the previous overload, but passes on the given Location.
        /// </summary>
        public bool BuildProjectSystemInDrawing(Systems sys, vdDocument VD, gPoint Location)
        {
            AldaVio.GlobalDataAccess.Equipment equip = GetEquipmentFromSystem(sys);

            return BuildProjectSystemInDrawing(sys, VD, Location, equip, null, false);
        }

        /// <summary>
        /// Forwards every argument to the seven-argument overload and adds false as the final flag.
        /// </summary>
        public bool BuildProjectSystemInDrawing(Systems sys, vdDocument VD, gPoint Location, AldaVio.GlobalDataAccess.Equipment equip, DisplayPropertyInfo pi, bool SortDisplayOrder)
        {
            return BuildProjectSystemInDrawing(sys, VD, Location, equip, pi, SortDisplayOrder, false);
        }
        #endregion
    }
}
