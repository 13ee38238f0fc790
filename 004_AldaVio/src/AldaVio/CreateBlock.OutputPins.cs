/*
 * Builds the graphics for one output pin inside an equipment block. AddStdOutputPin works out the
 * pin's vertical position from the display settings and finds where a horizontal line at that
 * height meets the body outline. It then adds a pin line and tag (schematic basic) or a
 * connection-point tag (other modes), plus description and pin-number text. In schematic basic
 * mode with signal types shown, it also assigns signal-type layers and color and may add an arrow
 * polyline. CollectEquipmentPins gathers an equipment's inputs and outputs into lists and hands
 * them to InsertEquipmentBlock.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;

using System.Data;
using System.Drawing;

using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

using AldaVio.Translation;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using Microsoft.Win32;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;

using EntitySpaces.Interfaces;

using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;


namespace AldaVio
{
	public partial class CreateBlock : ICreateBlock
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void AddStdOutputPin(ref double BPX, int BPY, float iSizeY, Outputs OP, VectorDraw.Professional.vdPrimaries.vdBlock Block, int SRCCTR, int LocR, VectorDraw.Professional.vdPrimaries.vdFigure Pline, DisplayPropertyInfo pi, int PinCount)
		{
			string AttriString = "";
			string AttriString2 = "";
			// Fails before any entity is created, because every later step adds to or looks up in
			// Document.
			if (Document == null)
				throw new NullReferenceException(StringTable.StringLookup.GetString(146812));
			vdLine vdl = new vdLine();
			gPoints IP = new gPoints();
			vdAttribDef vda = new vdAttribDef();
			vdLayer vdlay = new vdLayer();
			vdText vdt = new vdText();
			double autoPinPosition;
			vdAttribDef vda2 = new vdAttribDef();
			gPoint Midpoint = null;

			// Centered mode spreads PinCount pins around the body's mid-height; with BPY 0, iSizeY
			// 10, PinCount 3 and spacing 1, LocR 0, 1, 2 give 5+1-0, 5+1-1, 5+1-2, so 6, 5, 4.
			if (pi.VerticallyCenterPins) {
				// The first division uses 2f, so that half is computed in single precision before
				// widening to double.
				autoPinPosition = (BPY + iSizeY) / 2f + (PinCount - 1) * MathEx.DivideByOneHundred(pi.PinSpacing) / 2d - LocR * MathEx.DivideByOneHundred(pi.PinSpacing);
			}
			else if (MathEx.DivideByOneHundred(pi.PinSpacing) == 1) {
				// Spacing of exactly 1 starts one unit below the top; with BPY 0, iSizeY 10 and
				// padding 0.5, LocR 0 gives 8.5 and LocR 1 gives 7.5.
				autoPinPosition = BPY + iSizeY - 1 - MathEx.DivideByOneHundred(pi.VerticalPadding) - LocR * MathEx.DivideByOneHundred(pi.PinSpacing);
			}
			else {
				// Other spacings drop a quarter spacing instead; with spacing 2 and padding 0.5,
				// LocR 0 gives 10-0.5-0-0.5 = 9 and LocR 1 gives 7.
				autoPinPosition = BPY + iSizeY - MathEx.DivideByOneHundred(pi.VerticalPadding) - LocR * MathEx.DivideByOneHundred(pi.PinSpacing) - MathEx.DivideByOneHundred(pi.PinSpacing) / 4;
			}

			vdl = new vdLine();
			vdl.StartPoint = new gPoint(BPX + MathEx.DivideByOneHundred(pi.BodyWidth), autoPinPosition);

			vdl.EndPoint = new gPoint(BPX + MathEx.DivideByOneHundred(pi.BodyWidth) + MathEx.DivideByOneHundred(pi.PinWidth), autoPinPosition);
			// VdIntExtendThis extends the probe line until it meets the body outline, writing the
			// hits into IP; BPX becomes the first hit's x and is returned to the caller through
			// ref.
			if (vdl.IntersectWith(Pline, VdConstInters.VdIntExtendThis, IP)) {
				if (pi.CreationMode != CreationModes.SchematicBasic) {
					Midpoint = DrawConnectionPoints(IP, Block);
				}
				BPX = IP[0].x;
			}
			else {
				// c. If the body does not intersect anything, use the body width.
				BPX = MathEx.DivideByOneHundred(pi.BodyWidth);
			}

			// From here vdl exists only in schematic basic mode; every later use of vdl sits
			// inside a schematic basic check.
			vdl = null;
			if (pi.CreationMode == CreationModes.SchematicBasic) {
				vdl = new vdLine(new gPoint(BPX, autoPinPosition), new gPoint(BPX + MathEx.DivideByOneHundred(pi.PinWidth), autoPinPosition));
				vdl.SetUnRegisterDocument(Document);
				vdl.setDocumentDefaults();
				Block.Entities.AddItem(vdl);
				// Tag PIN+SRCCTR holds name;conn;type and is right-justified at the pin's outer
				// end.
				AttriString = OP.Name + ";" + OP.Conn + ";" + OP.Type;

				// pin object tag 
				vda = CreateAttrib(true, "PIN" + SRCCTR.ToString(), AttriString, vdl.EndPoint, MathEx.DivideByOneHundred(pi.TextHeight), "SMALL");
				vda.HorJustify = VdConstHorJust.VdTextHorRight;
				Block.Entities.AddItem(vda);
			}
			else {
				// connection point tag, name|conn|type where the pin meets the body
				AttriString = OP.Name + "|" + OP.Conn + "|" + OP.Type;
				// In non-basic modes no pin line is drawn; the CP_OUT tag sits at the body
				// crossing point.
				vda = CreateAttrib(true, "CP_OUT" + SRCCTR.ToString(), AttriString, new gPoint(BPX, autoPinPosition), MathEx.DivideByOneHundred(pi.TextHeight), "SMALL");
				vda.HorJustify = VdConstHorJust.VdTextHorRight;
				Block.Entities.AddItem(vda);
			}


			AttriString2 = OP.Name;
			// Low-detail concept blocks label the pin with its tag string instead of its name.
			if (pi.CreationMode == CreationModes.ConceptLowDetail) {
				AttriString2 = OP.TagString;
			}

			// handle text outside pins
			if (pi.TextOutSide) {
				// pin object description tag
				vda2 = CreateAttrib(false, "PINDESC" + SRCCTR.ToString(), AttriString2, new gPoint(BPX + 0.1 + MathEx.DivideByOneHundred(pi.NudgeHorizontalPinTextPosition), autoPinPosition + 0.1 + MathEx.DivideByOneHundred(pi.NudgeVerticalPinTextPosition)), MathEx.DivideByOneHundred(pi.TextHeight), "SMALL");
				vda2.Style = Document.TextStyles.FindName("Vectorial_SS3");
				vda2.VerJustify = VdConstVerJust.VdTextVerBottom;
				vda2.Invalidate();
				Block.Entities.AddItem(vda2);
				if (pi.CreationMode == CreationModes.SchematicBasic) {
					// pin object tag
					vdt = CreateAttrib(true, "PINNUM" + SRCCTR.ToString(), OP.Conn, new gPoint(BPX + 0.1 + MathEx.DivideByOneHundred(pi.NudgeHorizontalConnectorTextPosition), autoPinPosition - 0.25 + MathEx.DivideByOneHundred(pi.NudgeVerticalConnectorTextPosition)), MathEx.DivideByOneHundred(pi.TextHeight), "SMALL");
					vdt.HorJustify = VdConstHorJust.VdTextHorLeft;
					vdt.VerJustify = VdConstVerJust.VdTextVerTop;
					vdt.Invalidate();
					vdt.Style = Document.TextStyles.FindName("Vectorial_SS6");
					vdt.Invalidate();
					Block.Entities.AddItem(vdt);
				}

			}
			else {
				// The merged position is centered horizontally over the body at half the body
				// width.
				gPoint ip = new gPoint(MathEx.DivideByOneHundred(pi.BodyWidth / 2d), autoPinPosition + MathEx.DivideByOneHundred(pi.NudgeVerticalPinTextPosition));
				if (MergeAndCenter) {
					bool alreadyinserted = false;
					vdAttribDef tmp;
					// A description already in the block with a PINDESC tag ending in SRCCTR and
					// the same text is removed and replaced by one centered label; the loop stops
					// right after removing it.
					foreach (vdFigure item in Block.Entities) {
						if (item is vdAttribDef) {
							tmp = (vdAttribDef) item;
							if (tmp.TagString.StartsWith("PINDESC") & tmp.TagString.EndsWith(SRCCTR.ToString()) & tmp.ValueString == AttriString2) {
								vda2 = CreateAttrib(false, "PINDESC" + SRCCTR.ToString(), AttriString2, ip, MathEx.DivideByOneHundred(pi.TextHeight), "SMALL");
								Block.Entities.RemoveItem(tmp);
								vda2.HorJustify = VdConstHorJust.VdTextHorCenter;
								vda2.VerJustify = VdConstVerJust.VdTextVerBottom;
								alreadyinserted = true;
								break;
							}
						}
					}
					// Without a match, the label is right-justified just inside the crossing
					// point.
					if (!alreadyinserted) {
						// pin object description tag
						vda2 = CreateAttrib(false, "PINDESC" + SRCCTR.ToString(), AttriString2, new gPoint(BPX - MathEx.DivideByOneHundred(pi.NudgeHorizontalPinTextPosition), autoPinPosition + MathEx.DivideByOneHundred(pi.NudgeVerticalPinTextPosition)), MathEx.DivideByOneHundred(pi.TextHeight), "SMALL");
						vda2.HorJustify = VdConstHorJust.VdTextHorRight;
						vda2.VerJustify = VdConstVerJust.VdTextVerBottom;
					}
				}
				else {
					// pin object description tag
					vda2 = CreateAttrib(false, "PINDESC" + SRCCTR.ToString(), AttriString2, new gPoint(BPX - MathEx.DivideByOneHundred(pi.NudgeHorizontalPinTextPosition), autoPinPosition + MathEx.DivideByOneHundred(pi.NudgeVerticalPinTextPosition)), MathEx.DivideByOneHundred(pi.TextHeight), "SMALL");
					vda2.HorJustify = VdConstHorJust.VdTextHorRight;
					vda2.VerJustify = VdConstVerJust.VdTextVerBottom;
				}

				vda2.Style = Document.TextStyles.FindName("Vectorial_SS3");
				vda2.Invalidate();
				Block.Entities.AddItem(vda2);

				if (pi.CreationMode == CreationModes.SchematicBasic) {
					// pin object tag
					vdt = CreateAttrib(false, "PINNUM" + SRCCTR.ToString(), OP.Conn, new gPoint(BPX + MathEx.DivideByOneHundred(pi.NudgeHorizontalConnectorTextPosition), autoPinPosition + MathEx.DivideByOneHundred(pi.NudgeVerticalConnectorTextPosition)), MathEx.DivideByOneHundred(pi.TextHeight), "SMALL");
					vdt.HorJustify = VdConstHorJust.VdTextHorLeft;
					vdt.VerJustify = VdConstVerJust.VdTextVerBottom;
					vdt.Style = Document.TextStyles.FindName("Vectorial_SS6");
					vdt.Invalidate();
					Block.Entities.AddItem(vdt);
				}
			}

			vdt = null;
			vda2 = null;

			// The layer defaults to the output's type name and may be replaced by the signal
			// type's own layer below.
			string layerName = OP.Type;
			if (!pi.NoSignalTypeDisplay) {
				if (pi.CreationMode == CreationModes.SchematicBasic) {
					SignalTypesCollection stc = new SignalTypesCollection(workspace.GlobalEquipmentConnection);
					{
						var withBlock = stc.Query;
						withBlock.Where(withBlock.Type == OP.Type);
						// Load only succeeds when a signal type with this type exists, so stc[0]
						// is read only after a hit.
						if (stc.Query.Load()) {
							// A signal type's own layer wins unless it is empty or equals the
							// translated "AldaVio".
							if (!(string.IsNullOrEmpty(stc[0].OnLayer)) && stc[0].OnLayer != xlate.TR("AldaVio")) {
								layerName = stc[0].OnLayer;
							}
							if (!string.IsNullOrEmpty(layerName)) {
								if (layerName == StringTable.StringLookup.GetString(147318)) {
									layerName = StringTable.StringLookup.GetString(147324);
								}
								// The base layer, its _ATT layer and one further suffixed layer
								// are created if missing, then the pin line is put on a suffixed
								// layer.
								vdlay = Document.Layers.FindName(layerName);
								if (vdlay == null) {
									vdlay = Document.Layers.Add(layerName);
									vdlay.Update();
								}
								vdlay = Document.Layers.FindName(layerName + "_ATT");
								if (vdlay == null) {
									vdlay = Document.Layers.Add(layerName + "_ATT");
									vdlay.Update();
								}
								vdlay = Document.Layers.FindName(layerName + StringTable.StringLookup.GetString(147354));
								if (vdlay == null) {
									vdlay = Document.Layers.Add(layerName + StringTable.StringLookup.GetString(147364));
									vdlay.Update();
								}
								vdl.Layer = Document.Layers.FindName(layerName + StringTable.StringLookup.GetString(147374));
							}
							// Color comes from the signal type even when no layer name applies.
							vdl.PenColor = ColorHelper.FromStringOrInt(stc[0].Color);
						}
					}

				}

				bool DrawAntinvertArrow = false;
				// Any non-empty pin type other than "line" (case-insensitive) asks for an arrow.
				if (!string.IsNullOrEmpty(OP.PinType) && OP.PinType.ToLower() != "line") {
					DrawAntinvertArrow = true;
				}

				if (DrawAntinvertArrow & pi.CreationMode == CreationModes.SchematicBasic) {
					double yOffset = MathEx.DivideByOneHundred(pi.PinSpacing) / 2;
					vdPolyline pl = new vdPolyline();
					pl.SetUnRegisterDocument(Document);
					pl.setDocumentDefaults();
					Vertexes vs = new Vertexes();
					vs.Add(new gPoint(vdl.StartPoint));
					// With BPX 4, pin width 2, spacing 1 and height 6, the vertices are (4,6),
					// (4.5,5.5), (6,5.5): a stroke from the pin start down half a spacing.
					vs.Add(new gPoint(BPX + MathEx.DivideByOneHundred(pi.PinWidth) * 0.25, autoPinPosition - yOffset));
					vs.Add(new gPoint(BPX + MathEx.DivideByOneHundred(pi.PinWidth), autoPinPosition - yOffset));
					pl.VertexList = vs;
					Block.Entities.AddItem(pl);
					// The arrow copies the pin line's layer and color so both display together.
					pl.Layer = Document.Layers.FindName(vdl.Layer.Name);
					pl.PenColor = vdl.PenColor;
					// This second PIN tag uses the labelled "Conn:"/"Type:" format and is placed
					// at the arrow's end.
					AttriString = OP.Name + "; Conn:" + OP.Conn + "; Type:" + OP.Type;
					// pin object tag 
					vda = CreateAttrib(true, "PIN" + SRCCTR.ToString(), AttriString, new gPoint(BPX + MathEx.DivideByOneHundred(pi.PinWidth), autoPinPosition - yOffset), MathEx.DivideByOneHundred(pi.TextHeight), "SMALL");
					Block.Entities.AddItem(vda);
					vda.HorJustify = VdConstHorJust.VdTextHorRight;
					vda = null;
					pl.Invalidate();
				}
			}
			// The active layer is returned to "0" after any layer creation above.
			Document.ActiveLayer = Document.Layers.FindName("0");
		}

		/// <summary>
		/// Copies the equipment's related input and output rows into lists and returns
		/// InsertEquipmentBlock's result unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CollectEquipmentPins(vdSelection VDTempSel, Equipment eq, DisplayPropertyInfo pi, Systems Sys)
		{
			List<Inputs> IPCol = new List<Inputs>();
			List<Outputs> OPCol = new List<Outputs>();

			foreach (Inputs ip in eq.InputsCollectionByFKEquip)
			{
				IPCol.Add(ip);
			}

			foreach (Outputs op in eq.OutputsCollectionByFkEquipment)
			{
				OPCol.Add(op);
			}

			return InsertEquipmentBlock(VDTempSel, eq, IPCol, OPCol, pi, Sys);
		}

	}
}
