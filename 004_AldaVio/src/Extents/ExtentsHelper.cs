/*
 * Computes extents as [minX, minY, maxX, maxY] from two corner points in any order. It then widens
 * them to the bounding box of every figure caught by a fence through those points, skipping
 * polylines unless includePolylines is set. A fence selection that throws is ignored.
 */
using System.Linq;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdCollections;
using System.Windows.Forms;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Utilities;
using PolylineEditing;
using System.Runtime.CompilerServices;

namespace Extents
{
	internal class ExtentsHelper
	{
		[MethodImpl( MethodImplOptions.NoInlining)]
		public static double[] GetSelectionExtents( gPoint firstPoint, gPoint secondPoint, vdDocument document, bool includePolylines)
		{
			gPoints windowPoints = new gPoints();
			windowPoints.Add( firstPoint);
			windowPoints.Add( secondPoint);
			double[] extents = new double[] 
			{
				0.0, 
				0.0, 
				0.0, 
				0.0
			};
			if( ( firstPoint.x) > ( secondPoint.x))
			{
				extents[ 0] = secondPoint.x;
				extents[ 2] = firstPoint.x;
			}
			else
			{
				extents[ 0] = firstPoint.x;
				extents[ 2] = secondPoint.x;
			}
			if( ( firstPoint.y) > ( secondPoint.y))
			{
				extents[ 1] = secondPoint.y;
				extents[ 3] = firstPoint.y;
			}
			else
			{
				extents[ 1] = firstPoint.y;
				extents[ 3] = secondPoint.y;
			}
			vdSelection selection = new vdSelection();
			Box box = new Box();
			// The selection name comes from the string table, and FindName's result is used
			// without a null check. A selection with that name must already exist in the document.
			selection = document.Selections.FindName( StringLookup.StringTable.XZMojP307J9( 35430));
			selection.RemoveAll();
			// Any exception from the fence select is swallowed. The extents then grow only by the
			// figures gathered, or stay at the normalized corners.
			try
			{
				selection.Select( RenderSelect.SelectingMode.Fence, windowPoints);
			}
			catch
			{
			}
			foreach( vdFigure figure in selection)
			{
				// Non-polylines always count, and polylines count only when includePolylines is
				// true.
				if( !( figure is vdPolyline) || includePolylines)
				{
					box = figure.BoundingBox;
					if( ( box.Min.x) < ( extents[ 0]))
					{
						extents[ 0] = box.Min.x;
					}
					if( ( box.Min.y) < ( extents[ 1]))
					{
						extents[ 1] = box.Min.y;
					}
					if( ( box.Max.x) > ( extents[ 2]))
					{
						extents[ 2] = box.Max.x;
					}
					if( ( box.Max.y) > ( extents[ 3]))
					{
						extents[ 3] = box.Max.y;
					}
				}
			}
			selection = null;
			return extents;
		}
	}
}
