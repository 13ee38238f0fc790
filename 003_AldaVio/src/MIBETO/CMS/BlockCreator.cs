/*
 * Extends the base block builder so that connection-point attribute definitions carry a circuit
 * ordinal, strand and circuit number as extended properties, which are then copied onto the
 * inserted block's attributes. AddStdInputPin and AddStdOutputPin record the pin's ordinal and
 * strand before the base draws the pin, and CreateAttrib reads whichever pair was set last.
 * CreateBlockInDrawing clears that pair first. CurrentCircuit is never reset here, so the caller's
 * last value stays in force for later blocks.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using GALVAVIK.Utils;

namespace AldaVio.MIBETO.CMS
{
  class BlockCreator:CreateBlock
  {
    Workspace workSpace;
    public BlockCreator(Workspace ws):base(ws)
    {
      workSpace = ws;
    }
    public int? CurrentOrdinal{get;set;}
    public int? CurrentStrand{get;set;}
    public string CurrentCircuit{get;set;}
    public override VectorDraw.Professional.vdFigures.vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, VectorDraw.Geometry.gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, AldaVio.ProjectFile.DAL.Systems SysInfo, AldaVio.GlobalDataAccess.Equipment equip, List<AldaVio.GlobalDataAccess.Inputs> InputsCol, List<AldaVio.GlobalDataAccess.Outputs> OutputsCol, AldaVio.GlobalDataAccess.Manufacturers man)
    {
      // Clearing both values stops a pin from a previously built block from tagging this block's
      // attributes; with either one null, CreateAttrib adds nothing.
      CurrentOrdinal=null;
      CurrentStrand=null;

      VectorDraw.Professional.vdFigures.vdInsert createdBlk = base.CreateBlockInDrawing(UseDefaultBlockNames,AtPt,sBlockName,Silent,pi,SysInfo,equip,InputsCol,OutputsCol,man);
      
      // For each inserted attribute, the first definition in the block with the same tag supplies
      // its extended properties; an attribute with no matching definition gets none.
      foreach(vdAttrib att in createdBlk.Attributes)
      {
        
        foreach(vdFigure fig in createdBlk.Block.Entities)
        {
          if(fig is vdAttribDef)
          {
            vdAttribDef attDef = (vdAttribDef)fig;
            if(attDef.TagString==att.TagString)
            {
              foreach(vdXProperty xp in attDef.XProperties)
              {
                // Each attribute receives a clone rather than the definition's own property
                // object.
                vdXProperty cloneXProp =  xp.Clone() as vdXProperty;
                att.XProperties.AddItem(cloneXProp);
              }
              break;
            }
          }
        }
      }  
      return createdBlk;
    }
    public override void AddStdInputPin(double BPX, int BPY, float iSizeY, AldaVio.GlobalDataAccess.Inputs IP, vdBlock Block, int DstCTR, int LocL, vdPolyline Pline, DisplayPropertyInfo pi, int PinCount)
    {
      // This must be set before the base call so that attributes created while the pin is drawn
      // pick up this input's values.
      CurrentOrdinal = IP.CktOrdinal;
      CurrentStrand =IP.CktStrand;
      base.AddStdInputPin(BPX,BPY,iSizeY,IP,Block,DstCTR,LocL,Pline,pi,PinCount);
    }
    public override void AddStdOutputPin(ref double BPX, int BPY, float iSizeY, AldaVio.GlobalDataAccess.Outputs OP, vdBlock Block, int SRCCTR, int LocR, vdFigure Pline, DisplayPropertyInfo pi, int PinCount)
    {
      // Same as for inputs: the output's ordinal and strand are recorded before the base draws the
      // pin.
      CurrentOrdinal = OP.CktOrdinal;
      CurrentStrand = OP.CktStrand;
      base.AddStdOutputPin(ref BPX,BPY, iSizeY, OP, Block, SRCCTR, LocR, Pline, pi, PinCount);
    }
    public override VectorDraw.Professional.vdFigures.vdAttribDef CreateAttrib(bool invisible, string tag, string value, VectorDraw.Geometry.gPoint Insertionpt, double txtHt, string layername)
    {
      vdAttribDef pAtrrDef = base.CreateAttrib(invisible,tag,value,Insertionpt,txtHt,layername);
      // Connection-point attributes carry the ordinal and strand a circuit's pin has set, and
      // CurrentCircuit as its circuit number; a riser's pins have none.
      if (pAtrrDef.TagString.StartsWith("CP_") && CurrentOrdinal != null && CurrentStrand != null)
      {
        pAtrrDef.XProperties.Add("CKT_ORD").PropValue = CurrentOrdinal.Value.ToString();
        pAtrrDef.XProperties.Add("CKT_STRAND").PropValue = CurrentStrand.Value.ToString();
        pAtrrDef.XProperties.Add("CKT_NO").PropValue = CurrentCircuit;
      }
      return pAtrrDef;
    }
    
  }
}
