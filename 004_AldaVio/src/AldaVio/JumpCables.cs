/*
 * Adds and removes small arc jumps in a wire polyline where it crosses other wires. CreateJumps
 * intersects the polyline with every other VDWIRE in the document. At each crossing on a segment
 * whose x changes, it inserts two vertices JumpRadius either side of the crossing and gives one of
 * them a bulge. RemoveJumps deletes each vertex that carries a nonzero bulge.
 */
using System;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using VectorDraw.Render;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Constants;
using System.Runtime.CompilerServices;

namespace AldaVio
{
	public class JumpCables
	{
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public static Vertexes CreateJumps(vdPolyline pline, vdDocument VD)
		{
			//build a list of intersection points
		    gPoints iPts = new gPoints();
		    vdFilterObject AllPolyLines = new vdFilterObject();
		    AllPolyLines.Types.AddItem("VDWIRE");
		    // The ALLPLINES selection is reused, emptied, filled with every entity, and then
		    // filtered down to VDWIRE.
		    vdSelection Sel = VD.Selections.FindName("ALLPLINES");
		    if (Sel == null)
		    {
		        Sel = VD.Selections.Add("ALLPLINES");
		    }
		    Sel.RemoveAll();

		    Sel.Select(RenderSelect.SelectingMode.All, null);
		    Sel.ApplyFilter(AllPolyLines);

		    double JumpRadius = 0.125;
		    double SignBulgeToGO = 1.0;

		    bool bChangeX = false;
		    bool bPositiveBulge = true;
		    foreach (vdFigure Fig in Sel)
		    {
		        // The loop skips deleted figures, the polyline itself, and non-polylines. It also
		        // skips wires that share its first vertex or its last vertex.
		        if (((vdPrimary) Fig).Deleted) continue;
		        if ((Fig).Handle == (pline).Handle) continue;
		        if (!(Fig is vdPolyline)) continue;
		        var PLine2 = (vdPolyline) Fig;
		        if (PLine2.VertexList[0].Equals(pline.VertexList[0])) continue;
		        if (PLine2.VertexList[PLine2.VertexList.Count - 1].AreEqual(pline.VertexList[pline.VertexList.Count - 1]))
		            continue;

		        iPts = new gPoints();
		        if (!((vdFigure) pline).IntersectWith(PLine2, VdConstInters.VdIntOnBothOperands, iPts)) continue;

		        foreach (gPoint Pt in iPts)
		        {
		            bChangeX = false;
		            bPositiveBulge = false;
		            // These point display settings apply to the whole document and are set again
		            // for each crossing.
		            VD.PointStyleSize = 0.25;
		            VD.PointStyleMode = 35;
		            // The segment is found anew for each point, because earlier insertions shift
		            // the vertex indexes. A crossing on the last vertex has no next vertex and is
		            // skipped.
		            int iIndex = pline.SegmentIndexFromPoint(Pt, 0.001);
		            if (iIndex + 1 > pline.VertexList.Count - 1)
		            {
		                continue;
		            }
		            //if x differs for POINT T AND POINT T+1
		            if (((gPoint) pline.VertexList[iIndex + 1]).x != ((gPoint) pline.VertexList[iIndex]).x)
		            {
		                bChangeX = true;
		            }

		            if (!bChangeX) continue;

		            if (((gPoint) pline.VertexList[iIndex + 1]).x > ((gPoint) pline.VertexList[iIndex]).x)
		            {
		                bPositiveBulge = true;
		            }

		            if (bPositiveBulge)
		            {
		                // The arc needs room before the next vertex. For a crossing at x=3,
		                // vertices go at 2.875 and 3.125, and the first one carries the bulge of
		                // magnitude 1, a half circle.
		                if ((Pt.x + JumpRadius) >= ((gPoint) pline.VertexList[iIndex + 1]).x) continue;

		                pline.InsertVertex(iIndex, new Vertex(Pt.x - JumpRadius, Pt.y, 0.0));
		                pline.InsertVertex(iIndex + 1, new Vertex(Pt.x + JumpRadius, Pt.y, 0.0));

		                ((Vertex) pline.VertexList[iIndex + 1]).Bulge = -SignBulgeToGO;
		            }
		            else
		            {
		                // For a segment running toward smaller x, the vertices go in mirrored
		                // order and the bulge sign is positive. The jump is skipped if it would
		                // reach past the next vertex.
		                if (!((Pt.x - JumpRadius) > ((gPoint) pline.VertexList[iIndex + 1]).x)) continue;

		                pline.InsertVertex(iIndex, new Vertex(Pt.x + JumpRadius, Pt.y, 0.0));
		                pline.InsertVertex(iIndex + 1, new Vertex(Pt.x - JumpRadius, Pt.y, 0.0));
		                ((Vertex) pline.VertexList[iIndex + 1]).Bulge = SignBulgeToGO;
		            }
		        }
		    }
		    // The polyline is changed in place. Its own vertex list is returned.
		    return pline.VertexList;
		}

	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public static void RemoveJumps(vdPolyline pline)
		{
			//here, we check to see if bulges exist on any vertex
			//  if they do, just delete the vertex!
			if (pline.HasBulges())
			{
				Vertex V = null;
				// The loop walks backward so that removals do not skip vertices. Update and
				// Invalidate run only when a bulge was present.
				for (int i = pline.VertexList.Count - 1 ; i >= 0 ; i--)
				{
					V = pline.VertexList[i];
					if (V.Bulge != 0)
					{
						pline.VertexList.RemoveItem(V);
					}
				}
				pline.Update() ;
				pline.Invalidate() ;
			}
			return;
		}
	}
}
