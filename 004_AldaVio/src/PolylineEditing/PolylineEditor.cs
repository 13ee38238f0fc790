// The program's own missing class (PolylineEditing.PolylineEditor): keeps cable polylines in
// horizontal and vertical runs. It squares off a route (the "Manhattan" option and the avoid-other-
// cables option of the cable drawing), and it moves a picked vertex of a cable along one axis,
// taking its neighbours along so that the runs next to it stay square.
using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace PolylineEditing
{
    public static class PolylineEditor
    {
        private const double Tolerance = 1e-9;

        // The vertex being moved, where it stood when the move began, and its polyline.
        private static gPoint anchor;
        private static vdPolyline anchorPolyline;

        /// <summary>
        /// Inserts a corner wherever two following vertices differ in both x and y, so the route
        /// runs only horizontally and vertically. The corner takes the main direction from
        /// startPt to endPt first (horizontal when that is at least as wide as it is high). The
        /// document is not needed for this.
        /// </summary>
        public static void AdjustPolylineVertexes(gPoint startPt, gPoint endPt, vdDocument doc, ref Vertexes vertexes)
        {
            if (vertexes == null || vertexes.Count < 2)
                return;
            bool horizontalFirst = startPt == null || endPt == null
                || Math.Abs(endPt.x - startPt.x) >= Math.Abs(endPt.y - startPt.y);
            Vertexes result = new Vertexes();
            result.Add(vertexes[0]);
            for (int i = 1; i < vertexes.Count; i++)
            {
                Vertex p = result[result.Count - 1];
                Vertex q = vertexes[i];
                if (Math.Abs(p.x - q.x) > Tolerance && Math.Abs(p.y - q.y) > Tolerance)
                {
                    if (horizontalFirst)
                        result.Add(new Vertex(q.x, p.y, p.z));
                    else
                        result.Add(new Vertex(p.x, q.y, p.z));
                }
                if (Math.Abs(p.x - q.x) > Tolerance || Math.Abs(p.y - q.y) > Tolerance)
                    result.Add(q);
            }
            vertexes = result;
        }

        /// <summary>
        /// Where the vertex being moved stood when its move began; null before any move.
        /// </summary>
        public static gPoint GetAnchor()
        {
            return anchor;
        }

        /// <summary>
        /// Whether a move to the point runs more across than up or down from the anchor.
        /// </summary>
        public static bool IsHorizontalMove(gPoint to)
        {
            if (anchor == null || to == null)
                return true;
            return Math.Abs(to.x - anchor.x) >= Math.Abs(to.y - anchor.y);
        }

        /// <summary>
        /// Returns a copy of the polyline's vertices with the vertex at the anchor moved to the
        /// point, along x for a horizontal move and along y otherwise. A neighbour that lined up
        /// with it on that axis moves with it, so the runs next to it stay square. A move begins
        /// (the anchor is taken from the vertex nearest the point) when there is no anchor on this
        /// polyline yet.
        /// </summary>
        public static Vertexes MoveSelectedVertex(vdPolyline pline, gPoint anchorPt, gPoint to, bool horizontal)
        {
            Vertexes vertexes = new Vertexes(pline.VertexList);
            if (vertexes.Count == 0 || to == null)
                return vertexes;
            int index = anchorPt == null || pline != anchorPolyline ? -1 : NearestVertex(vertexes, anchorPt, Tolerance);
            if (index < 0)
            {
                index = NearestVertex(vertexes, to, double.MaxValue);
                anchor = new gPoint(vertexes[index]);
                anchorPolyline = pline;
            }
            Vertex v = vertexes[index];
            if (horizontal)
            {
                foreach (int n in new int[] { index - 1, index + 1 })
                {
                    if (n >= 0 && n < vertexes.Count && Math.Abs(vertexes[n].x - v.x) <= Tolerance)
                        vertexes[n].x = to.x;
                }
                v.x = to.x;
            }
            else
            {
                foreach (int n in new int[] { index - 1, index + 1 })
                {
                    if (n >= 0 && n < vertexes.Count && Math.Abs(vertexes[n].y - v.y) <= Tolerance)
                        vertexes[n].y = to.y;
                }
                v.y = to.y;
            }
            return vertexes;
        }

        /// <summary>
        /// The index of the vertex nearest the point within maxDistance, or -1.
        /// </summary>
        private static int NearestVertex(Vertexes vertexes, gPoint p, double maxDistance)
        {
            int best = -1;
            double bestDistance = maxDistance;
            for (int i = 0; i < vertexes.Count; i++)
            {
                double d = vertexes[i].Distance2D(p);
                if (d <= bestDistance)
                {
                    best = i;
                    bestDistance = d;
                }
            }
            return best;
        }
    }
}
