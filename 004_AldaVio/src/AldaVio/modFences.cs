/*
 * Builds extents as [minX, minY, maxX, maxY] from two corner points, then grows them to cover the
 * bounding box of each figure that a fence through those points selects. Polylines count only when
 * IncludePLINES is true. The selection ENTMOVESELF2 must already exist in the document.
 */
using System.Linq;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using System.Runtime.CompilerServices;

namespace AldaVio
{
	public class modFences
	{
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public static double[] BuildFences(gPoint WLL, gPoint WUR, vdDocument VD, bool IncludePLINES)
		{
			gPoints WinPts = new gPoints();
			WinPts.Add(WLL);
			WinPts.Add(WUR);

			//here, build the window!!
			double[] Fences = new double[4];
			//Fix for loading drawings that draw near or are 
			//completely offscreen
			if (WLL.x > WUR.x)
			{
				Fences[0] = WUR.x;
				Fences[2] = WLL.x;
			}
			else
			{
				Fences[0] = WLL.x;
				Fences[2] = WUR.x;
			}

			if (WLL.y > WUR.y)
			{
				Fences[1] = WUR.y;
				Fences[3] = WLL.y;
			}
			else
			{
				Fences[1] = WLL.y;
				Fences[3] = WUR.y;
			}

			//determine the most upper left and lower right window 
			//points from the selections found earlier
			vdSelection Sel = new vdSelection();
			Box bx = new Box();

			Sel = VD.Selections.FindName("ENTMOVESELF2");
			Sel.RemoveAll();
			Sel.Select(VectorDraw.Render.RenderSelect.SelectingMode.Fence, WinPts);

			foreach (vdFigure Fig in Sel)
			{
				// Non-polylines always widen the extents, and polylines widen them only when they
				// are asked for.
				if ((Fig is vdPolyline && IncludePLINES) || (!(Fig is vdPolyline)))
				{
					bx = Fig.BoundingBox;
					if (bx.Min.x < Fences[0])
					{
						Fences[0] = bx.Min.x;
					}

					if (bx.Min.y < Fences[1])
					{
						Fences[1] = bx.Min.y;
					}

					if (bx.Max.x > Fences[2])
					{
						Fences[2] = bx.Max.x;
					}

					if (bx.Max.y > Fences[3])
					{
						Fences[3] = bx.Max.y;
					}
				}
			}

			Sel = null;

			return Fences;

		}
	}
}
