/*
 * Builds and places equipment blocks in a VectorDraw document on behalf of a workspace, with
 * layout, label-index and shape-merge settings held in fields and properties.
 * GetNextBlockVersionNumber finds a block name not yet in the document's block table by raising a
 * numeric suffix until a lookup misses. The CreateBlockInDrawing overloads form a chain: the first
 * gathers the equipment's inputs and outputs into lists, the second resolves its manufacturer, and
 * both pass everything on to the overload that also takes the manufacturer. Document must be
 * assigned before any of these calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using VectorDraw.Actions;
using VectorDraw.Professional.Utilities;
using VectorDraw.Render;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.BaseForms;

namespace AldaVio
{
    public partial class CreateBlock : ICreateBlock
    {
        private Workspace workspace;
        private VectorDraw.Professional.vdObjects.vdDocument document;
        private bool rackBuilderMode;
        private int bodyRowIndex;
        private int headerRowIndex;
        private double blockWidth;
        private double blockHeight2;
        private double blockOffset;
        private string lastError;
        private bool insertAtEnd;
        public string IconPath;
        public double ImageScaleFactor;
        public double DescriptorVSpacing;
        public double DescriptorHOffset;
        public int liSysname;
        public int liManufacturer;
        public int liEquipmentName;
        public int liAlias;
        public int liLocation;
        public int liDescription;
        public int liUser1;
        public int liUser2;
        public int liUser3;
        public int liUser4;
        public int IPIndex;
        public int liSubnet;
        private float blockHeight;
        private bool libEditMode;
        private bool askAboutSysName;
        public string ShapeFile;
        public VectorDraw.Professional.vdObjects.vdDocument VDMerge;
        public CreateBlock.ShapeScaleModes ShapeScaleMode;
        public double ShapeScaleFactor;
        private bool mergeAndCenter;

        /// <summary>
        /// Stores only the workspace; Document stays null until set, so GetNextBlockVersionNumber
        /// would throw on Document.Blocks before then.
        /// </summary>
        public CreateBlock(Workspace ws)
        {
            workspace = ws;
        }

        public bool MergeAndCenter
        {
            get { return mergeAndCenter; }
            set { mergeAndCenter = value; }
        }

        public bool LibEditMode
        {
            get { return libEditMode; }
            set { libEditMode = value; }
        }

        public bool AskAboutSysName
        {
            get { return askAboutSysName; }
            set { askAboutSysName = value; }
        }

        /// <summary>
        /// Reads and writes the same lastError field, so the text here is whatever message was last
        /// stored there.
        /// </summary>
        public string PreviewMessage
        {
            get { return lastError; }
            set { lastError = value; }
        }

        public VectorDraw.Professional.vdObjects.vdDocument Document
        {
            get { return document; }
            set { document = value; }
        }

        public bool IsRackBuilder
        {
            get { return rackBuilderMode; }
            set { rackBuilderMode = value; }
        }

        /// <summary>
        /// Returns the first name of the form Manufacturer_Equipment_N, with each part cut to at
        /// most 8 characters, that FindName does not find in the document's blocks.
        /// </summary>
        public string GetNextBlockVersionNumber(AldaVio.GlobalDataAccess.Equipment equip)
        {
            string GetNextBlockVersionNumberRet = default(string);
            string CollatedName = default(string);
            string MachName = default(string);
            string EqName = default(string);
            int Version = default(int);
            object orgBlock;
            vdBlocks Blocks;
            vdDocument vd;
            string Digit;

            Blocks = Document.Blocks;
            vd = Document;
            Version = 0;

            // Both values come through the esEquipment cast, which throws InvalidCastException if
            // equip is not one; neither string may be null, or Substring fails.
            string manufacturerId = ((AldaVio.GlobalDataAccess.esEquipment)equip).ManufacturerID;
            string equipmentName = ((AldaVio.GlobalDataAccess.esEquipment)equip).EquipmentName;
            MachName = manufacturerId.Substring(0, Math.Min(8, manufacturerId.Length));
            EqName = equipmentName.Substring(0, Math.Min(8, equipmentName.Length));

            // The first candidate always ends in _0, so a free name is found with no lookup beyond
            // the first miss.
            CollatedName = MachName + "_" + EqName + "_" + Version;
            Console.WriteLine(CollatedName);
            while (true)
            {
                orgBlock = vd.Blocks.FindName(CollatedName);
                if (orgBlock == null)
                {
                    break;
                }

                // The suffix is read back from the name itself by trying a 1-, 2- and then 3-digit
                // tail. For example "ACME_Rack_9" matches "_." on "_9", giving 10; "ACME_Rack_10"
                // fails that test because "10" has no underscore, then matches "_.." on "_10",
                // giving 11.
                if (Regex.IsMatch(CollatedName.Substring(CollatedName.Length - 2), "_."))
                {
                    Digit = CollatedName.Substring(CollatedName.Length - 1).ToString();
                    Version = short.Parse(Digit) + 1;
                }
                else if (Regex.IsMatch(CollatedName.Substring(CollatedName.Length - 3), "_.."))
                {
                    Digit = CollatedName.Substring(CollatedName.Length - 2).ToString();
                    Version = short.Parse(Digit) + 1;
                }
                else if (Regex.IsMatch(CollatedName.Substring(CollatedName.Length - 4), "_..."))
                {
                    Digit = CollatedName.Substring(CollatedName.Length - 3).ToString();
                    Version = short.Parse(Digit) + 1;
                }

                // Version is reset after building the name because the next pass derives the
                // number from the name's suffix, not from this variable.
                CollatedName = MachName + "_" + EqName + "_" + Version;
                Version = 0;
            }
            GetNextBlockVersionNumberRet = CollatedName;

            return GetNextBlockVersionNumberRet;
        }

        /// <summary>
        /// Copies the equipment's related input and output collections into new lists so the caller
        /// need not supply them.
        /// </summary>
        public VectorDraw.Professional.vdFigures.vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, VectorDraw.Geometry.gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, AldaVio.ProjectFile.DAL.Systems SysInfo, AldaVio.GlobalDataAccess.Equipment equip)
        {
            List<AldaVio.GlobalDataAccess.Inputs> InputsCol = new List<Inputs>();
            List<AldaVio.GlobalDataAccess.Outputs> OutputsCol = new List<Outputs>();

            foreach (AldaVio.GlobalDataAccess.Inputs ipi in equip.InputsCollectionByFKEquip)
            {
                InputsCol.Add(ipi);
            }

            foreach (AldaVio.GlobalDataAccess.Outputs op in equip.OutputsCollectionByFkEquipment)
            {
                OutputsCol.Add(op);
            }

            return CreateBlockInDrawing(UseDefaultBlockNames,
                                                AtPt,
                                                sBlockName,
                                                Silent,
                                                pi,
                                                SysInfo,
                                                equip,
                                                InputsCol,
                                                OutputsCol);
        }

        /// <summary>
        /// Yields null when the equipment has no linked manufacturer, so callers must check the
        /// returned insert before using it.
        /// </summary>
        public VectorDraw.Professional.vdFigures.vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, VectorDraw.Geometry.gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, AldaVio.ProjectFile.DAL.Systems SysInfo, AldaVio.GlobalDataAccess.Equipment equip, List<Inputs> InputsCol, List<Outputs> OutputsCol)
        {
            if (equip.UpToManufacturersByFKManufacturer == null)
            {
                return null;
            }

            // The manufacturer is read once here and handed on, so the next overload need not look
            // it up from equip again.
            Manufacturers mfg = equip.UpToManufacturersByFKManufacturer;

            return CreateBlockInDrawing(UseDefaultBlockNames,
                                                AtPt,
                                                sBlockName,
                                                Silent,
                                                pi,
                                                SysInfo,
                                                equip,
                                                InputsCol,
                                                OutputsCol,
                                                mfg);
        }
    }
}
