/*
 * Builds terminal and box symbols as VectorDraw figures. Each public builder draws a rectangular
 * body from polylines, then adds pin inserts from CreatePinSymbols and text attribute definitions
 * from CreateLabelSelection. It collects these into a named document selection and returns it. In
 * the terminal builders the body height is the vertical count times 1.75, while BuildSimpleBox
 * takes it directly. Every selection is looked up in the document, added when missing and cleared
 * with RemoveAll before it is filled, so anything a found selection held before is discarded. The
 * document must be given through SetDocument before any builder runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Constants;
using AldaVio.Enums;

namespace SymbolGeneration
{
 /// <summary>
 /// Holds no state besides the target document; every figure, block, layer and selection it makes
 /// lives in that document or in the returned selection.
 /// </summary>
 internal class SymbolBuilder 
 {
    /// <summary>
    /// Horizontal justification cast from 6 and applied only to the five visible labels in
    /// CreateLabelSelection; the hidden attributes keep the document default.
    /// </summary>
    private const VdConstHorJust LabelHorJustify = (VdConstHorJust)6;

    /// <summary>
    /// Target for every lookup, layer, block and entity default. It stays null until SetDocument is
    /// called, and each builder dereferences it without a check.
    /// </summary>
    private vdDocument vDocument;

   // ==========================================================================================
    public vdDocument GetDocument()
    {
      // Returns the document last passed to SetDocument, or null if none was set.
      return this.vDocument;
    }
    // ==========================================================================================
    public void SetDocument(vdDocument pDocument)
    {
      // Replaces the target document. Later calls look up and create the pin block, layers and
      // selections in whichever document is set at that moment.
      this.vDocument = pDocument;
    }
   // ==========================================================================================
    public vdSelection BuildTerminalBoth(int pVertCount, double pLength, double pPointSize, double pWidth)
    {
      // Terminal with pin margins on both sides: an outer body, an inset outline, pins on the left
      // and right, and the label set.
      vdSelection qselection = null;
      // Body height grows by 1.75 units per vertical count, so a count of 4 gives 7.0.
      double pvHeight = pVertCount * 1.75;

      // Finds the builder's selection by name and creates it when the lookup returns null.
      qselection = this.vDocument.Selections.FindName(StringLookup.StringTable.XZMojP307J9(212170));

      if (qselection == null)
      {
        qselection = this.vDocument.Selections.Add(StringLookup.StringTable.XZMojP307J9(212184));
      }

      // Clears figures left from an earlier build before the new ones are added.
      qselection.RemoveAll();


       //Primeiro a parte pintada
      vdPolyline temPoly = new vdPolyline();
      // The document is attached before setDocumentDefaults so the defaults come from this
      // document. The polyline goes only into the selection, not into the model.
      temPoly.SetUnRegisterDocument(this.vDocument);
      temPoly.setDocumentDefaults();
      temPoly.VertexList.Add(new gPoint(0.00, 0.00));
      temPoly.VertexList.Add(new gPoint(pWidth, 0.00));
      temPoly.VertexList.Add(new gPoint(pWidth, pvHeight));
      temPoly.VertexList.Add(new gPoint(0.00, pvHeight));
      // The close flag joins the last vertex back to the origin, giving the full pWidth by
      // pvHeight outline, which is extruded 0.125 along its normal.
      temPoly.Flag = VdConstPlineFlag.PlFlagCLOSE;
      temPoly.Thickness = 0.125;

      // Update recalculates the figure after its vertices and flag change; Invalidate then
      // requests a redraw.
      temPoly.Update();
      temPoly.Invalidate();

      // Nochecking adds the figure without testing for duplicates. Each figure here is newly
      // created, so none can repeat.
      qselection.AddItem(temPoly, false, vdSelection.AddItemCheck.Nochecking);

       //Depois o contorno do quadrao
      temPoly = new vdPolyline();
      temPoly.SetUnRegisterDocument(this.vDocument);
      temPoly.setDocumentDefaults();
      // The inner outline is inset 0.75 on both sides and 0.125 at top and bottom. With pWidth 5
      // and pvHeight 7 it spans x 0.75 to 4.25 and y 0.125 to 6.875. Its negative thickness
      // extrudes it pLength in the opposite direction from the body.
      temPoly.VertexList.Add(new gPoint(0.00 + 0.75, 0.00 + 0.125));
      temPoly.VertexList.Add(new gPoint(pWidth - 0.75, 0.00 + 0.125));
      temPoly.VertexList.Add(new gPoint(pWidth - 0.75, pvHeight - 0.125));
      temPoly.VertexList.Add(new gPoint(0.00 + 0.75, pvHeight - 0.125));
      temPoly.Flag = VdConstPlineFlag.PlFlagCLOSE;
      temPoly.Thickness = -pLength;

      temPoly.Update();
      temPoly.Invalidate();

      qselection.AddItem(temPoly, false, vdSelection.AddItemCheck.Nochecking);


      vdSelection rselection = null;

      // The 0.75 side margins leave room for the pins, which CreatePinSymbols centers at x 0.375
      // and pWidth - 0.375.
      rselection = this.CreatePinSymbols(pWidth, pVertCount, 1.75, pvHeight, Sides.Both);

      // Items are copied out straight away because the helper clears its named selection on its
      // next call.
      foreach (vdFigure qfigure in rselection)
      {
        qselection.AddItem(qfigure, false, vdSelection.AddItemCheck.Nochecking);
      }

      rselection = null;
      // Labels are laid out against pvHeight, the same height used for the body.
      rselection = this.CreateLabelSelection(pWidth, pvHeight, pPointSize);

      foreach (vdFigure qfigure in rselection)
      {
        qselection.AddItem(qfigure, false, vdSelection.AddItemCheck.Nochecking);
      }

      return qselection;
    }
    // ==========================================================================================
    public vdSelection CreateLabelSelection(double pWidth, double pHeight, double pPointSize)
    {
      vdSelection qselection;

      // Builds eleven attribute definitions at text height pPointSize: five visible ones laid out
      // inside the body and six hidden ones at the origin. With pWidth 4 and pHeight 6 the visible
      // points are (2,3), (1,4), (3,4), (3,2) and (1,2).
      qselection = this.vDocument.Selections.FindName(StringLookup.StringTable.XZMojP307J9(212198));

      if (qselection == null)
      {
        qselection = this.vDocument.Selections.Add(StringLookup.StringTable.XZMojP307J9(212228));
      }

      qselection.RemoveAll();


      // The first visible label sits at the body's midpoint.
      vdAttribDef qattrib = this.CreateAttribute(false, StringLookup.StringTable.XZMojP307J9(212258), StringLookup.StringTable.XZMojP307J9(212276), new gPoint(pWidth / 2, pHeight / 2), pPointSize, null);
      qattrib.HorJustify = LabelHorJustify;
      qattrib.Update();
      qselection.AddItem(qattrib, false, vdSelection.AddItemCheck.Nochecking);

      // The upper pair sits two thirds of the way up, at one quarter and three quarters of the
      // width.
      qattrib = this.CreateAttribute(false, StringLookup.StringTable.XZMojP307J9(212294), StringLookup.StringTable.XZMojP307J9(212322), new gPoint(pWidth / 4, pHeight - pHeight / 3), pPointSize, null);
      qattrib.HorJustify = LabelHorJustify;
      qattrib.Update();
      qselection.AddItem(qattrib, false, vdSelection.AddItemCheck.Nochecking);

      qattrib = this.CreateAttribute(false, StringLookup.StringTable.XZMojP307J9(212350), StringLookup.StringTable.XZMojP307J9(212380), new gPoint(3 * (pWidth / 4), pHeight - pHeight / 3), pPointSize, null);
      qattrib.HorJustify = LabelHorJustify;
      qattrib.Update();
      qselection.AddItem(qattrib, false, vdSelection.AddItemCheck.Nochecking);

      // Hidden attributes all share the origin and keep the default justification, since their
      // position is not shown.
      qattrib = this.CreateAttribute(true, StringLookup.StringTable.XZMojP307J9(212410), StringLookup.StringTable.XZMojP307J9(212430), new gPoint(0, 0), pPointSize, null);
      qattrib.Update();
      qselection.AddItem(qattrib, false, vdSelection.AddItemCheck.Nochecking);


      // The lower pair sits one third of the way up, with the right one added first.
      qattrib = this.CreateAttribute(false, StringLookup.StringTable.XZMojP307J9(212450), StringLookup.StringTable.XZMojP307J9(212464), new gPoint(3 * (pWidth / 4), pHeight / 3), pPointSize, null);
      qattrib.HorJustify = LabelHorJustify;
      qattrib.Update();
      qselection.AddItem(qattrib, false, vdSelection.AddItemCheck.Nochecking);

      qattrib = this.CreateAttribute(false, StringLookup.StringTable.XZMojP307J9(212478), StringLookup.StringTable.XZMojP307J9(212522), new gPoint(pWidth / 4, pHeight / 3), pPointSize, null);
      qattrib.HorJustify = LabelHorJustify;
      qattrib.Update();
      qselection.AddItem(qattrib, false, vdSelection.AddItemCheck.Nochecking);

      qattrib = this.CreateAttribute(true, StringLookup.StringTable.XZMojP307J9(212548), StringLookup.StringTable.XZMojP307J9(212568), new gPoint(0, 0), pPointSize, null);
      qattrib.Update();
      qselection.AddItem(qattrib, false, vdSelection.AddItemCheck.Nochecking);

      qattrib = this.CreateAttribute(true, StringLookup.StringTable.XZMojP307J9(212588), StringLookup.StringTable.XZMojP307J9(212618), new gPoint(0, 0), pPointSize, null);
      qattrib.Update();
      qselection.AddItem(qattrib, false, vdSelection.AddItemCheck.Nochecking);

      qattrib = this.CreateAttribute(true, StringLookup.StringTable.XZMojP307J9(212640), StringLookup.StringTable.XZMojP307J9(212666), new gPoint(0, 0), pPointSize, null);
      qattrib.Update();
      qselection.AddItem(qattrib, false, vdSelection.AddItemCheck.Nochecking);

      qattrib = this.CreateAttribute(true, StringLookup.StringTable.XZMojP307J9(212692), StringLookup.StringTable.XZMojP307J9(212710), new gPoint(0, 0), pPointSize, null);
      qattrib.Update();
      qselection.AddItem(qattrib, false, vdSelection.AddItemCheck.Nochecking);

      qattrib = this.CreateAttribute(true, StringLookup.StringTable.XZMojP307J9(212738), StringLookup.StringTable.XZMojP307J9(212776), new gPoint(0, 0), pPointSize, null);
      qattrib.Update();
      qselection.AddItem(qattrib, false, vdSelection.AddItemCheck.Nochecking);


      return qselection;
    }
    // ==========================================================================================
    vdAttribDef CreateAttribute(bool pIsInVisible, string pTag, string pValue, gPoint pInsPoint, double pHeight, string pLayerName)
    {
      // Creates an attribute definition that is not added to any collection; the caller decides
      // where it goes. Every call in this class passes a null layer name.
      vdAttribDef qattrib = new vdAttribDef();

      qattrib.SetUnRegisterDocument(this.vDocument);
      qattrib.setDocumentDefaults();

      qattrib.Height = pHeight;
      qattrib.TagString = pTag;
      qattrib.ValueString = pValue;

      if (pLayerName == null)
      {
        // With no layer name given, the layer named after the tag is used and created on first
        // use, so repeated calls with the same tag share one layer.
        vdLayer qlayer = this.vDocument.Layers.FindName(pTag);

        if (qlayer == null)
        {
          qlayer = this.vDocument.Layers.Add(pTag);
        }

        qattrib.Layer = qlayer;
      }
      else
        qattrib.Layer = this.vDocument.Layers.FindName(pLayerName);

        // Set after setDocumentDefaults so the document defaults do not replace visibility or
        // position.
        qattrib.InVisibleMode = pIsInVisible;
      qattrib.InsertionPoint = pInsPoint;
      return qattrib;
    }
    // ==========================================================================================
    private vdSelection CreatePinSymbols(double pWidth, int pPinCount, double pCircleDiameter, double pHeight, Sides pSideType)
    {
      // Returns two pin inserts for each requested side: at x 0.375 on the left and x pWidth -
      // 0.375 on the right. The count only chooses the vertical positions, never the number of
      // pins, and pCircleDiameter is read only in the default case.
      vdSelection qSelection = this.vDocument.Selections.FindName(StringLookup.StringTable.XZMojP307J9(212802));

      if (qSelection == null)
      {
        qSelection = this.vDocument.Selections.Add(StringLookup.StringTable.XZMojP307J9(212822));
      }

      qSelection.RemoveAll();




      // The pin shape is defined once as a block and shared by every insert. If a block with this
      // name already exists, its contents are used as they are and are not rebuilt.
      vdBlock qBlock = this.vDocument.Blocks.FindName(StringLookup.StringTable.XZMojP307J9(212842));

      if (qBlock == null)
      {
        qBlock = this.vDocument.Blocks.Add(StringLookup.StringTable.XZMojP307J9(212876));

        // Two half-circle arcs of radius 0.125, centered at x -0.125 and 0.125, are joined by
        // lines at y 0.125 and -0.125. Together they form a rounded slot 0.5 wide and 0.25 tall
        // around the insertion point.
        vdArc qarc = new vdArc();
        qarc.SetUnRegisterDocument(this.vDocument);
        qarc.setDocumentDefaults();
        qarc.Center = new gPoint(-0.125, 0.00);
        qarc.Radius = 0.125;
        // Angles are in radians; PI/2 to 3PI/2 is the left half of the circle.
        qarc.StartAngle = Math.PI / 2;
        qarc.EndAngle = (Math.PI * 3) / 2;
        qarc.Thickness = 0.125;

        qarc.Update();
        qBlock.Entities.AddItem(qarc);


        qarc = new vdArc();
        qarc.SetUnRegisterDocument(this.vDocument);
        qarc.setDocumentDefaults();
        qarc.Center = new gPoint(0.125, 0.00);
        qarc.Radius = 0.125;
        // Starting at 3PI/2 and ending at PI/2 passes through angle zero, which gives the right
        // half.
        qarc.StartAngle = (Math.PI * 3) / 2;
        qarc.EndAngle = Math.PI / 2;
        qarc.Thickness = 0.125;

        qarc.Update();
        qBlock.Entities.AddItem(qarc);

        vdLine templine = new vdLine();

        templine.SetUnRegisterDocument(this.vDocument);
        templine.setDocumentDefaults();
        templine.StartPoint = new gPoint(-0.125, 0.125);
        templine.EndPoint = new gPoint(0.125, 0.125);
        templine.Thickness = 0.125;

        templine.Update();
        qBlock.Entities.AddItem(templine);

        templine = new vdLine();

        templine.SetUnRegisterDocument(this.vDocument);
        templine.setDocumentDefaults();
        templine.StartPoint = new gPoint(-0.125, -0.125);
        templine.EndPoint = new gPoint(0.125, -0.125);
        templine.Thickness = 0.125;

        templine.Update();
        qBlock.Entities.AddItem(templine);

        // Block extents are recalculated once all four entities are in place.
        qBlock.Update();
      }


      vdInsert qinsert = null;

      // Counts 1 and 2 share one layout and 3 has its own. Any other value, including 0, negatives
      // and counts above 3, uses the default layout.
      switch (pPinCount)
      {
        case 1:
        case 2:
          {
            if (pSideType == Sides.Left || pSideType == Sides.Both)
            {
              qinsert = new vdInsert();

              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();

              // With pHeight 3.5 (count 2) the left pins land at y 3.25 and 0.25, a quarter unit
              // inside the top and bottom.
              qinsert.InsertionPoint = new gPoint(0.375, pHeight - 0.25);
              qinsert.Block = qBlock;
              // Unit scale keeps each insert at the block's defined 0.5 by 0.25 size.
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);

              qinsert = new vdInsert();

              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();


              qinsert.InsertionPoint = new gPoint(0.375, +0.25);
              qinsert.Block = qBlock;
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);
            }

            if (pSideType == Sides.Right || pSideType == Sides.Both)
            {
              qinsert = new vdInsert();
              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();

              // The right pins mirror the left ones at pWidth - 0.375 and are added bottom first.
              qinsert.InsertionPoint = new gPoint(pWidth - 0.375, 0.25);
              qinsert.Block = qBlock;
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);

              qinsert = new vdInsert();
              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();


              qinsert.InsertionPoint = new gPoint(pWidth - 0.375, pHeight - 0.25);
              qinsert.Block = qBlock;
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);

            }

            break;
          }
        case 3:
          {
            if (pSideType == Sides.Left || pSideType == Sides.Both)
            {
              qinsert = new vdInsert();
              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();


              // For count 3 (pHeight 5.25) the pins sit 1.0 inside each end, at y 1.0 and 4.25.
              qinsert.InsertionPoint = new gPoint(0.375, 1.00);
              qinsert.Block = qBlock;
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);

              qinsert = new vdInsert();
              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();


              qinsert.InsertionPoint = new gPoint(0.375, pHeight - 1.00);
              qinsert.Block = qBlock;
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);
            }
            if (pSideType == Sides.Right || pSideType == Sides.Both)
            {
              qinsert = new vdInsert();
              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();


              qinsert.InsertionPoint = new gPoint(pWidth - 0.375, pHeight - 1.00);
              qinsert.Block = qBlock;
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);

              qinsert = new vdInsert();
              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();


              qinsert.InsertionPoint = new gPoint(pWidth - 0.375, 1.00);
              qinsert.Block = qBlock;
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);

            }
            break;
          }

        default:
          {
            if (pSideType == Sides.Left || pSideType == Sides.Both)
            {
              qinsert = new vdInsert();
              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();


              // In the default layout, with pCircleDiameter 1.75 and count 4 (pHeight 7.0), the
              // pins land at y 2.0 and 5.5. That puts the lower pin 2.0 above the bottom and the
              // upper one 1.5 below the top.
              qinsert.InsertionPoint = new gPoint(0.375, pCircleDiameter + 0.25);
              qinsert.Block = qBlock;
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);

              qinsert = new vdInsert();
              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();


              qinsert.InsertionPoint = new gPoint(0.375, pHeight - pCircleDiameter + 0.25);
              qinsert.Block = qBlock;
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);
            }
            if (pSideType == Sides.Right || pSideType == Sides.Both)
            {
              qinsert = new vdInsert();
              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();


              qinsert.InsertionPoint = new gPoint(pWidth - 0.375, pHeight - pCircleDiameter + 0.25);
              qinsert.Block = qBlock;
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);

              qinsert = new vdInsert();
              qinsert.SetUnRegisterDocument(this.vDocument);
              qinsert.setDocumentDefaults();


              qinsert.InsertionPoint = new gPoint(pWidth - 0.375, pCircleDiameter + 0.25);
              qinsert.Block = qBlock;
              qinsert.Xscale = 1;
              qinsert.Yscale = 1;
              qinsert.Zscale = 1;

              qinsert.Update();
              qSelection.AddItem(qinsert, false, vdSelection.AddItemCheck.Nochecking);

            }

            break;
          }
      }


      return qSelection;
    }
    // ==========================================================================================
    public vdSelection BuildSimpleBox(double pHeight, double pWidth, double pLength, double pPointSize)
    {
      // Draws a plain box with no pins. Its height comes straight from pHeight instead of being
      // derived from a count.
      vdSelection qselection = this.vDocument.Selections.FindName(StringLookup.StringTable.XZMojP307J9(212910));

      if (qselection == null)
      {
        qselection = this.vDocument.Selections.Add(StringLookup.StringTable.XZMojP307J9(212924));
      }
      qselection.RemoveAll();


      //Primeiro a parte pintada
      vdPolyline temPoly = new vdPolyline();
      temPoly.SetUnRegisterDocument(this.vDocument);
      temPoly.setDocumentDefaults();
      temPoly.VertexList.Add(new gPoint(0.00, 0.00));
      temPoly.VertexList.Add(new gPoint(pWidth, 0.00));
      temPoly.VertexList.Add(new gPoint(pWidth, pHeight));
      temPoly.VertexList.Add(new gPoint(0.00, pHeight));
      temPoly.Flag = VdConstPlineFlag.PlFlagCLOSE;
      // The rectangle is extruded pLength by its negative thickness and added to the model's
      // entities. It is not put in the returned selection, which ends up holding only the labels.
      temPoly.Thickness = -pLength;

      this.vDocument.Model.Entities.AddItem(temPoly);
      temPoly.Update();
      temPoly.Invalidate();




      // Labels are laid out against the same pHeight as the rectangle.
      vdSelection tempselection = this.CreateLabelSelection(pWidth, pHeight, pPointSize);

      foreach (vdFigure tempfigure in tempselection)
      {
        qselection.AddItem(tempfigure, false, vdSelection.AddItemCheck.Nochecking);
      }


      return qselection;

    }
    // ==========================================================================================
    public vdSelection BuildTerminalLeftAlt(int pVertCount, double pLength, double pPointSize, double pWidth)
    {

      // Built like BuildTerminalBoth but with one pin margin: the inner outline is inset 0.125 on
      // the left and 0.75 on the right, and pins go on the right side only.
      vdSelection qselection = this.vDocument.Selections.FindName(StringLookup.StringTable.XZMojP307J9(212966));

      if (qselection == null)
      {
        qselection = this.vDocument.Selections.Add(StringLookup.StringTable.XZMojP307J9(212980));
      }

      qselection.RemoveAll();
      double pvHeight = pVertCount * 1.75;

      //Primeiro a parte pintada
      vdPolyline temPoly = new vdPolyline();
      temPoly.SetUnRegisterDocument(this.vDocument);
      temPoly.setDocumentDefaults();
      temPoly.VertexList.Add(new gPoint(0.00, 0.00));
      temPoly.VertexList.Add(new gPoint(pWidth, 0.00));
      temPoly.VertexList.Add(new gPoint(pWidth, pvHeight));
      temPoly.VertexList.Add(new gPoint(0.00, pvHeight));
      temPoly.Flag = VdConstPlineFlag.PlFlagCLOSE;
      temPoly.Thickness = 0.125;

      temPoly.Update();
      temPoly.Invalidate();

      qselection.AddItem(temPoly, false, vdSelection.AddItemCheck.Nochecking);

       //Depois o contorno do quadrao
      temPoly = new vdPolyline();
      temPoly.SetUnRegisterDocument(this.vDocument);
      temPoly.setDocumentDefaults();
      // With pWidth 5 and pvHeight 7 this outline spans x 0.125 to 4.25 and y 0.125 to 6.875.
      temPoly.VertexList.Add(new gPoint(0.00 + 0.125, 0.00 + 0.125));
      temPoly.VertexList.Add(new gPoint(pWidth - 0.75, 0.00 + 0.125));
      temPoly.VertexList.Add(new gPoint(pWidth - 0.75, pvHeight - 0.125));
      temPoly.VertexList.Add(new gPoint(0.00 + 0.125, pvHeight - 0.125));
      temPoly.Flag = VdConstPlineFlag.PlFlagCLOSE;
      temPoly.Thickness = -pLength;

      temPoly.Update();
      temPoly.Invalidate();

      qselection.AddItem(temPoly, false, vdSelection.AddItemCheck.Nochecking);


      vdSelection tempselection = null;

      // Sides.Right matches the 0.75 margin on the right; with pWidth 5 both pins sit at x 4.625.
      tempselection = this.CreatePinSymbols(pWidth, pVertCount, 1.75, pvHeight, Sides.Right);

      foreach (vdFigure tempfigure in tempselection)
      {
        qselection.AddItem(tempfigure, false, vdSelection.AddItemCheck.Nochecking);
      }


      tempselection = null;
      tempselection = this.CreateLabelSelection(pWidth, pvHeight, pPointSize);

      foreach (vdFigure tempfigure in tempselection)
      {
        qselection.AddItem(tempfigure, false, vdSelection.AddItemCheck.Nochecking);
      }

      return qselection;
    }
    // ==========================================================================================
    public vdSelection BuildTerminalLeft(int pVertCount, double pLength, double pPointSize, double pWidth)
    {
      // Mirror of BuildTerminalLeftAlt: the 0.75 margin is on the left, the right inset is 0.125,
      // and pins go on the left only.
      double pvHeight = pVertCount * 1.75;

      vdSelection qselection = this.vDocument.Selections.FindName(StringLookup.StringTable.XZMojP307J9(212938));

      if (qselection == null)
      {
        qselection = this.vDocument.Selections.Add(StringLookup.StringTable.XZMojP307J9(212952));
      }
      qselection.RemoveAll();


      //Primeiro a parte pintada
      vdPolyline temPoly = new vdPolyline();
      temPoly.SetUnRegisterDocument(this.vDocument);
      temPoly.setDocumentDefaults();
      temPoly.VertexList.Add(new gPoint(0.00, 0.00));
      temPoly.VertexList.Add(new gPoint(pWidth, 0.00));
      temPoly.VertexList.Add(new gPoint(pWidth, pvHeight));
      temPoly.VertexList.Add(new gPoint(0.00, pvHeight));
      temPoly.Flag = VdConstPlineFlag.PlFlagCLOSE;
      temPoly.Thickness = 0.125;

      temPoly.Update();
      temPoly.Invalidate();

      qselection.AddItem(temPoly, false, vdSelection.AddItemCheck.Nochecking);

      //Depois o contorno do quadrao
      temPoly = new vdPolyline();
      temPoly.SetUnRegisterDocument(this.vDocument);
      temPoly.setDocumentDefaults();
      // With pWidth 5 and pvHeight 7 the inner outline spans x 0.75 to 4.875 and y 0.125 to 6.875.
      temPoly.VertexList.Add(new gPoint(0.00 + 0.75, 0.00 + 0.125));
      temPoly.VertexList.Add(new gPoint(pWidth - 0.125, 0.00 + 0.125));
      temPoly.VertexList.Add(new gPoint(pWidth - 0.125, pvHeight - 0.125));
      temPoly.VertexList.Add(new gPoint(0.00 + 0.75, pvHeight - 0.125));
      temPoly.Flag = VdConstPlineFlag.PlFlagCLOSE;
      temPoly.Thickness = -pLength;

      temPoly.Update();
      temPoly.Invalidate();

      qselection.AddItem(temPoly, false, vdSelection.AddItemCheck.Nochecking);


      vdSelection tempselection = null;

      // Sides.Left places both pins at x 0.375, centered in the left margin.
      tempselection = this.CreatePinSymbols(pWidth, pVertCount, 1.75, pvHeight, Sides.Left);

      foreach (vdFigure tempfigure in tempselection)
      {
        qselection.AddItem(tempfigure, false, vdSelection.AddItemCheck.Nochecking);
      }


      tempselection = null;
      tempselection = this.CreateLabelSelection(pWidth, pvHeight, pPointSize);

      foreach (vdFigure tempfigure in tempselection)
      {
        qselection.AddItem(tempfigure, false, vdSelection.AddItemCheck.Nochecking);
      }

      return qselection;

    }
    // ==========================================================================================
    public vdSelection BuildTerminalTwoBox(int pVertCount, double pWidth, double pLength, double pPointSize)
    {

      // Takes pWidth second and pLength third, unlike the other terminal builders, so callers must
      // match this order. Both outlines go straight into the model's entities, so the returned
      // selection holds only the pins and labels.
      vdSelection qselection = this.vDocument.Selections.FindName(StringLookup.StringTable.XZMojP307J9(212994));


      if (qselection == null)
      {
        qselection = this.vDocument.Selections.Add(StringLookup.StringTable.XZMojP307J9(213008));
      }

      qselection.RemoveAll();




      double pvHeight = pVertCount * 1.75;


       //Primeiro a parte pintada
      vdPolyline temPoly = new vdPolyline();
      temPoly.SetUnRegisterDocument(this.vDocument);
      temPoly.setDocumentDefaults();
      // Eight vertices trace the outer edge, then cut down to y 0.125 between x 0.75 and pWidth -
      // 0.75. This gives a U-shaped body with two side walls and a floor 0.125 thick. With pWidth
      // 5 and pvHeight 7 the opening spans x 0.75 to 4.25.
      temPoly.VertexList.Add(new gPoint(0.00, 0.00));
      temPoly.VertexList.Add(new gPoint(pWidth, 0.00));
      temPoly.VertexList.Add(new gPoint(pWidth, pvHeight));
      temPoly.VertexList.Add(new gPoint(pWidth - 0.75, pvHeight));
      temPoly.VertexList.Add(new gPoint(pWidth - 0.75, 0.00 + 0.125));
      temPoly.VertexList.Add(new gPoint(0.00 + 0.75, 0.00 + 0.125));
      temPoly.VertexList.Add(new gPoint(0.00 + 0.75, pvHeight));
      temPoly.VertexList.Add(new gPoint(0.00, pvHeight));
      temPoly.Flag = VdConstPlineFlag.PlFlagCLOSE;
      temPoly.Thickness = 0.125;

      this.vDocument.Model.Entities.AddItem(temPoly);
      temPoly.Update();
      temPoly.Invalidate();

       //Depois o contorno do quadrao
      temPoly = new vdPolyline();
      temPoly.SetUnRegisterDocument(this.vDocument);
      temPoly.setDocumentDefaults();
      // This outline has no close flag, so it stays an open U along the inner faces of the walls
      // and floor. Its negative thickness extrudes it pLength.
      temPoly.VertexList.Add(new gPoint(0.00 + 0.75, pvHeight));
      temPoly.VertexList.Add(new gPoint(0.00 + 0.75, 0.00 + 0.125));
      temPoly.VertexList.Add(new gPoint(pWidth - 0.75, 0.00 + 0.125));
      temPoly.VertexList.Add(new gPoint(pWidth - 0.75, pvHeight));
      temPoly.Thickness = -pLength;

      this.vDocument.Model.Entities.AddItem(temPoly);
      temPoly.Update();
      temPoly.Invalidate();


      vdSelection tempselection = null;

      // Both side walls are 0.75 wide, so pins go on both sides, centered in the walls.
      tempselection = this.CreatePinSymbols(pWidth, pVertCount, 1.75, pvHeight, Sides.Both);

      foreach (vdFigure tempfigure in tempselection)
      {
        qselection.AddItem(tempfigure, false, vdSelection.AddItemCheck.Nochecking);
      }

      tempselection = null;

      // Labels use pvHeight, so they line up with the U-shaped body drawn above.
      tempselection = this.CreateLabelSelection(pWidth, pvHeight, pPointSize);

      foreach (vdFigure tempfigure in tempselection)
      {
        qselection.AddItem(tempfigure, false, vdSelection.AddItemCheck.Nochecking);
      }


      return qselection;

    }
    // ==========================================================================================
 }
}
