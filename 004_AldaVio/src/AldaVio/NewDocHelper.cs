// The program's own missing class: draws the print boundaries of a drawing (the new drawing
// wizard's boundary page, and the boundary command frmMSBound). Text of ModelTextHeight in model
// space prints OutputTxtHeight high, so the sheet of each layout (its Limits) is drawn in model
// space scaled by ModelTextHeight / OutputTxtHeight, and at its own size on each paper layout,
// each with its scale as a label, in Color on the BOUNDARY layer.
using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio
{
    public class NewDocHelper
    {
        private const string BoundaryLayer = "BOUNDARY";
        private readonly Workspace ws;

        public NewDocHelper(Workspace ws)
        {
            this.ws = ws;
        }

        /// <summary>The height of text in model space.</summary>
        public double ModelTextHeight { get; set; }

        /// <summary>The height the model space text has on paper.</summary>
        public double OutputTxtHeight { get; set; }

        /// <summary>The colour of the boundaries.</summary>
        public vdColor Color { get; set; }

        /// <summary>
        /// Draws the boundaries in the active drawing.
        /// </summary>
        public void CreateBoundaries()
        {
            vdDocument doc = ws.ActiveDrawing;
            if (doc == null || ModelTextHeight <= 0 || OutputTxtHeight <= 0) return;
            double scale = ModelTextHeight / OutputTxtHeight;

            vdLayer layer = doc.Layers.FindName(BoundaryLayer);
            if (layer == null)
                layer = doc.Layers.Add(BoundaryLayer);

            Box sheet = doc.Model.Limits;
            AddBoundary(doc, doc.Model, layer, sheet, scale, ModelTextHeight, string.Format("1:{0:0.##}", scale));
            foreach (vdLayout layout in doc.LayOuts)
                AddBoundary(doc, layout, layer, layout.Limits, 1.0, OutputTxtHeight, string.Format("{0} 1:{1:0.##}", layout.Name, scale));
        }

        private void AddBoundary(vdDocument doc, vdLayout layout, vdLayer layer, Box sheet, double scale, double textHeight, string label)
        {
            double x0 = sheet.Min.x * scale, y0 = sheet.Min.y * scale;
            double x1 = sheet.Max.x * scale, y1 = sheet.Max.y * scale;

            vdPolyline frame = new vdPolyline(doc);
            frame.VertexList.Add(x0, y0, 0);
            frame.VertexList.Add(x1, y0, 0);
            frame.VertexList.Add(x1, y1, 0);
            frame.VertexList.Add(x0, y1, 0);
            frame.Flag = VdConstPlineFlag.PlFlagCLOSE;
            frame.Layer = layer;
            if (Color != null) frame.PenColor = Color;
            layout.Entities.AddItem(frame);
            frame.Update();

            vdText text = new vdText();
            text.SetUnRegisterDocument(doc);
            text.setDocumentDefaults();
            text.TextString = label;
            text.Height = textHeight;
            text.InsertionPoint = new gPoint(x0 + textHeight, y0 + textHeight);
            text.Layer = layer;
            if (Color != null) text.PenColor = Color;
            layout.Entities.AddItem(text);
            text.Update();
        }
    }
}
