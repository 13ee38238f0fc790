/*
 * Routes a wire between two points as a chain of horizontal and vertical segments that steps
 * around block inserts in a vdDocument, writing the corners into a Vertexes list. RouteAround
 * alternates horizontal and vertical legs. Before each leg, FindObstacle fence-selects inserts
 * along it. On a hit, GetHorizontalBypass or GetVerticalBypass picks which edge of the nearest
 * insert's bounding box to stop at and which way to go round it, handing these back through ref
 * values that later legs also read. When the route passes 25 vertices, is blocked leftward on the
 * target row, or the caller forces it, RouteFallback replaces it with a fixed six-point loop
 * around the selection extents.
 */
namespace ConnectorRouting
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VectorDraw.Actions;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.Constants;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;
    using VectorDraw.Render;
    using VectorDraw.Serialize;
    using AldaVio;

    internal class ConnectorRouter
    {
        /// <summary>
        /// These are the gaps kept between a wire and an obstacle's box, in x and in y. Being
        /// public and static, a change applies to every later route, including the fallback loop.
        /// </summary>
        public static double HorizontalClearance = 1.5;
        public static double VerticalClearance = 1.0;
        private ConnectorRouter.RouterOptions options;

        /// <summary>
        /// Only the Up arrow key is read. While it reports a nonzero state, both bypass methods go
        /// round an obstacle on the side opposite to their default.
        /// </summary>
        private static short GetAsyncKeyState(Keys key) { return AldaVio.frmDraw.GetAsyncKeyState(key); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RouteBetween(gPoint startPoint, gPoint endPoint, ref Vertexes Vtx, vdDocument vDoc)
        {
            // There is no range and no forced fallback, so the obstacle-avoiding walk is always
            // tried first.
            RouteAround(startPoint, endPoint, ref Vtx, vDoc, null, null, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RouteAround(gPoint startPoint, gPoint endPoint, ref Vertexes Vtx, vdDocument vDoc, gPoint rangeStart, gPoint rangeEnd, bool forceFallback)
        {
            bool horizontal;
            gPoint point = new gPoint();
            double currentX = startPoint.x;
            double currentY = startPoint.y;
            double targetX = endPoint.x;
            double targetY = endPoint.y;
            double crossEdge = 0.0;
            int crossDirection = 0;
            int sideDirection = 0;
            double sideEdge = 0.0;

            // Vtx is emptied and refilled, so anything the caller put in it is lost, and the start
            // point is always the first vertex.
            Vtx.RemoveAll();
            double nextY = 0;

            Vtx.Add(startPoint);
            // Ends that share a y within VectorDraw's length tolerance and lie less than 10 apart
            // in x are joined directly with no obstacle check. For example, (0,0) to (8,0) gives
            // just two vertices.
            if (VectorDraw.Geometry.Globals.AreEqualLength(currentY, targetY) && (Math.Abs(targetX - currentX) < 10.0))
            {
                Vtx.Add(endPoint);
                return;
            }

            point = new gPoint(startPoint);
            horizontal = true;
            if (forceFallback)
            {
                RouteFallback(startPoint, endPoint, Vtx, vDoc);
                return;
            }

            int iterations = 0;
            // 0x63 is 99. The inner obstacle loop also increments iterations, so going round
            // obstacles uses up the budget faster. When the cap is passed, the route keeps
            // whatever vertices it has and may not reach the end point.
            int maxIterations = 0x63;
            do
            {
                iterations++;
                if (iterations == 0x62)
                {
                    Console.WriteLine(MsgType.WIRE_ROUTING_INFINITE_LOOP_WARNING);
                }

                // A route that has gained more than 25 vertices is given up for the fallback loop.
                if (Vtx.Count > 25)
                {
                    RouteFallback(startPoint, endPoint, Vtx, vDoc);
                    return;
                }

                // Worked example with no inserts in the way: start (0,0), end (20,5). The first
                // leg stops at x 20 - 1.5 = 18.5, the vertical leg climbs to y 5, and the last leg
                // reaches (20,5). This gives (0,0), (18.5,0), (18.5,5), (20,5). Stopping
                // HorizontalClearance short leaves room for the final run into the end point.
                if (horizontal)
                {
                    if (currentY == targetY)
                    {
                        point.x = targetX;
                        point.y = currentY;
                    }
                    else
                    {
                        point.x = targetX - HorizontalClearance;
                        point.y = currentY;
                    }

                    while (true)
                    {
                        // The probe passes horizontalBypass true, so a hit fills the side values
                        // with the insert's nearer x edge. It fills the cross values with the y
                        // edge to pass over or under.
                        if (FindObstacle(new gPoint(currentX, currentY), point, rangeStart, rangeEnd, ref sideDirection, ref sideEdge, false, true, ref crossDirection, ref crossEdge, vDoc))
                        {
                            // On the target row the end point itself is blocked. Going rightward,
                            // the leg to the end point is kept and the route ends. Going leftward,
                            // the whole route is replaced by the fallback.
                            if (currentY == targetY)
                            {
                                if (currentX < targetX)
                                {
                                    Vtx.Add(point);
                                    return;
                                }

                                RouteFallback(startPoint, endPoint, Vtx, vDoc);
                                return;
                            }

                            // The leg stops HorizontalClearance outside the near edge. Example:
                            // for an insert box x 10 to 14, y 0 to 4 and start (0,3), the min edge
                            // is nearer, so sideDirection is -1 and the leg stops at 10 - 1.5 =
                            // 8.5. Since y 3 is above the box middle 2, the climb target is 4 +
                            // 1.0 = 5.
                            point.x = sideEdge + (sideDirection * HorizontalClearance);
                        }

                        if ((currentY == targetY) & (targetX == currentX))
                        {
                            Vtx.Add(point);
                            return;
                        }

                        // sideDirection is still set from the last probe, so after a hit the
                        // vertical leg aims just past the obstacle's cross edge instead of at the
                        // target row.
                        if (sideDirection != 0)
                        {
                            nextY = crossEdge + (crossDirection * VerticalClearance);
                        }
                        else
                        {
                            nextY = targetY;
                        }

                        // This checks whether the climb itself is blocked. When it is reported
                        // blocked, the leg end moves in x by the cross values and the horizontal
                        // probe repeats. The inner loop ends only by break or return.
                        if (!FindObstacle(point, new gPoint(point.x, nextY), rangeStart, rangeEnd, ref sideDirection, ref sideEdge, true, false, ref crossDirection, ref crossEdge, vDoc))
                        {
                            break;
                        }

                        point.x = crossEdge + (crossDirection * HorizontalClearance);
                        iterations++;
                    }

                    horizontal = false;
                    Vtx.Add(point);
                    currentX = point.x;
                    currentY = point.y;
                }
                else
                {
                    // Reaching the end point after a horizontal leg finishes the route, because
                    // that leg already added the end as the last vertex.
                    if ((currentY == targetY) && (targetX == currentX))
                    {
                        return;
                    }

                    point.x = currentX;
                    if (sideDirection != 0)
                    {
                        point.y = crossEdge + (crossDirection * VerticalClearance);
                    }
                    else
                    {
                        point.y = targetY;
                    }

                    // The vertical leg's probe uses GetVerticalBypass, so a hit moves the leg end
                    // VerticalClearance outside the insert's nearer y edge.
                    if (FindObstacle(new gPoint(currentX, currentY), point, rangeStart, rangeEnd, ref sideDirection, ref sideEdge, false, false, ref crossDirection, ref crossEdge, vDoc))
                    {
                        // If the blocked leg end is where the route already stands, no progress is
                        // possible and the walk stops with the route as built.
                        if (Vtx[Vtx.Count - 1].VertexPoint == point)
                        {
                            break;
                        }

                        point.y = sideEdge + (sideDirection * VerticalClearance);
                        if (Vtx[Vtx.Count - 1].VertexPoint == point)
                        {
                            break;
                        }
                    }

                    horizontal = true;
                    // A zero-length vertical leg would add a duplicate vertex and could repeat
                    // until the cap, so the walk stops instead.
                    if ((Vtx[Vtx.Count - 1].x == point.x) && (Vtx[Vtx.Count - 1].y == point.y))
                    {
                        break;
                    }

                    Vtx.Add(point);
                    currentX = point.x;
                    currentY = point.y;
                }
            } while (iterations <= maxIterations);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RouteFallback(gPoint startPoint, gPoint endPoint, Vertexes Vtx, vdDocument vDoc)
        {
            // Elements 0 and 2 of the extents array are used as x values and element 3 as the y
            // the loop runs along, each pushed out by the clearances.
            double[] numArray = Extents.ExtentsHelper.GetSelectionExtents(startPoint, endPoint, vDoc, false);
            // The wire first leaves sideways, away from the end point. It goes past the right x
            // when the start is right of the end, and past the left x otherwise. It then runs
            // along the element-3 level to the far side and turns to the end's y. Both cases write
            // six vertices and log the unable-to-route message.
            if (startPoint.x > endPoint.x)
            {
                Vtx.RemoveAll();
                Vtx.Add(startPoint);
                Vtx.Add(new Vertex(numArray[2] + HorizontalClearance, startPoint.y, 0.0));
                Vtx.Add(new Vertex(numArray[2] + HorizontalClearance, numArray[3] + VerticalClearance, 0.0));
                Vtx.Add(new Vertex(numArray[0] - HorizontalClearance, numArray[3] + VerticalClearance, 0.0));
                Vtx.Add(new Vertex(numArray[0] - HorizontalClearance, endPoint.y, 0.0));
                Vtx.Add(endPoint);
                Console.WriteLine(MsgType.UNABLE_ROUTE_WIRE);
            }
            else
            {
                Vtx.RemoveAll();
                Vtx.Add(startPoint);
                Vtx.Add(new Vertex(numArray[0] - HorizontalClearance, startPoint.y, 0.0));
                Vtx.Add(new Vertex(numArray[0] - HorizontalClearance, numArray[3] + VerticalClearance, 0.0));
                Vtx.Add(new Vertex(numArray[2] + HorizontalClearance, numArray[3] + VerticalClearance, 0.0));
                Vtx.Add(new Vertex(numArray[2] + HorizontalClearance, endPoint.y, 0.0));
                Vtx.Add(endPoint);
                Console.WriteLine(MsgType.UNABLE_ROUTE_WIRE);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool FindObstacle(gPoint from, gPoint to, gPoint rangeStart, gPoint rangeEnd, ref int sideDirection, ref double sideEdge, bool vertical, bool horizontalBypass, ref int crossDirection, ref double crossEdge, vdDocument doc)
        {
            bool flag = false;
            double nearest = 100000.0;
            vdLine line;
            vdFigure nearestFigure = null;
            vdFigure nearestInsert = null;
            gPoints points = new gPoints();
            line = new vdLine();
            line.SetUnRegisterDocument(doc);
            line.setDocumentDefaults();
            line.StartPoint = from;
            line.EndPoint = to;
            vdSelection selection = new vdSelection();
            // One named selection in the document is shared by every probe. It is emptied first so
            // figures from an earlier probe do not count.
            selection = doc.Selections.FindName(MsgType.SELECTION_WIRE_ROUTER);
            if (selection == null)
            {
                selection = doc.Selections.Add(MsgType.SELECTION_WIRE_ROUTER);
            }

            selection.RemoveAll();
            gPoints points2 = new gPoints();
            points2.Add(line.StartPoint);
            points2.Add(line.EndPoint);
            // The fence along the probe is narrowed to inserts. Any exception here is swallowed,
            // and the scan goes on with whatever the selection holds.
            try
            {
                selection.Select(RenderSelect.SelectingMode.Fence, points2);
                vdFilterObject t = new vdFilterObject();
                t.Types.AddItem(MsgType.INSERTTYPE);
                selection.ApplyFilter(t);
            }
            catch
            {
            }
            if (!vertical)
            {
                foreach (vdFigure figure in selection)
                {
                    if ((figure is vdInsert) && line.IntersectWith(figure, VdConstInters.VdIntOnBothOperands, points))
                    {
                        foreach (gPoint point in points)
                        {
                            double distance = from.Distance2D(point);
                            if (distance < nearest)
                            {
                                // Hits whose x lies within 0.02 of the probe start's x are not
                                // counted, so a figure crossing the probe at its own starting x
                                // does not block it.
                                if (!(point.x > (from.x - 0.02)) || !(point.x < (from.x + 0.02)))
                                {
                                    nearest = distance;
                                    nearestInsert = figure;
                                }
                            }
                        }
                        HandleIntersections(points, doc);
                    }
                }

                // When no insert is hit, sideDirection is reset to 0, which makes RouteAround aim
                // the next vertical leg at the target row.
                if (nearestInsert == null)
                {
                    flag = false;
                    sideDirection = 0;
                }
                else
                {
                    // horizontalBypass picks which edges the obstacle reports: x side edges for
                    // horizontal legs and y side edges for vertical ones. Both paths also set the
                    // cross values.
                    if (horizontalBypass)
                    {
                        sideEdge = GetHorizontalBypass(from, nearestInsert, ref sideDirection, ref crossDirection, ref crossEdge, doc);
                    }
                    else
                    {
                        sideEdge = GetVerticalBypass(from, nearestInsert, ref sideDirection, ref crossDirection, ref crossEdge, doc);
                    }

                    flag = true;
                }
                return flag;
            }
            // In vertical mode, inserts and rectangles are both scanned, and none of the ref
            // outputs are changed.
            foreach (vdFigure current in selection)
            {
                if (((current is vdInsert) || (current is vdRect)) && line.IntersectWith(current, VdConstInters.VdIntOnBothOperands, points))
                {
                    foreach (gPoint point2 in points)
                    {
                        double distance = from.Distance2D(point2);
                        if (distance < nearest)
                        {
                            nearest = distance;
                            nearestFigure = current;
                        }
                    }
                }
            }

            if (nearestFigure == null)
            {
                flag = false;
            }

            return flag;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static double GetHorizontalBypass(gPoint from, vdFigure obstacle, ref int sideDirection, ref int crossDirection, ref double crossEdge, vdDocument doc)
        {
            double edge = 0.0;
            double distanceToMin;
            double distanceToMax;
            // The side is the bounding box x edge nearer to from. Equal distances choose the max
            // edge with direction 1.
            Box boundingBox = obstacle.BoundingBox;
            distanceToMin = from.Distance2D(new gPoint(boundingBox.Min.x, from.y));
            distanceToMax = from.Distance2D(new gPoint(boundingBox.Max.x, from.y));
            if (distanceToMax > distanceToMin)
            {
                sideDirection = -1;
                edge = boundingBox.Min.x;
            }
            else
            {
                sideDirection = 1;
                edge = boundingBox.Max.x;
            }
            // The cross edge is the top when from is above the box's vertical middle and the
            // bottom otherwise, so a point exactly at the middle goes under. A nonzero Up key
            // state swaps the two.
            if (from.y > (((boundingBox.Max.y - boundingBox.Min.y) / 2.0) + boundingBox.Min.y))
            {
                if (GetAsyncKeyState(Keys.Up) == 0)
                {
                    crossEdge = boundingBox.Max.y;
                    crossDirection = 1;
                }
                else
                {
                    crossEdge = boundingBox.Min.y;
                    crossDirection = -1;
                }
            }
            else if (GetAsyncKeyState(Keys.Up) == 0)
            {
                crossEdge = boundingBox.Min.y;
                crossDirection = -1;
            }
            else
            {
                crossEdge = boundingBox.Max.y;
                crossDirection = 1;
            }
            return edge;
        }

        /// <summary>
        /// Mirrors GetHorizontalBypass but returns a y edge as the side edge and an x edge as the
        /// cross edge, choosing the side by y distance. Ties go to the min edge. A null
        /// obstacle returns 0 and leaves the ref values unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static double GetVerticalBypass(gPoint from, vdFigure obstacle, ref int sideDirection, ref int crossDirection, ref double crossEdge, vdDocument doc)
        {
            double edge = 0.0;
            if (obstacle == null)
            {
                return edge;
            }
            double distanceToMin;
            double distanceToMax;
            Box boundingBox = obstacle.BoundingBox;
            distanceToMin = from.Distance2D(new gPoint(from.x, boundingBox.Min.y));
            distanceToMax = from.Distance2D(new gPoint(from.x, boundingBox.Max.y));
            if (distanceToMax >= distanceToMin)
            {
                sideDirection = -1;
                edge = boundingBox.Min.y;
            }
            else
            {
                sideDirection = 1;
                edge = boundingBox.Max.y;
            }
            // A point exactly at the horizontal middle counts as the right half here, unlike the
            // strict test in GetHorizontalBypass.
            if (from.x >= (((boundingBox.Max.x - boundingBox.Min.x) / 2.0) + boundingBox.Min.x))
            {
                if (GetAsyncKeyState(Keys.Up) == 0)
                {
                    crossEdge = boundingBox.Max.x;
                    crossDirection = 1;
                }
                else
                {
                    crossEdge = boundingBox.Min.x;
                    crossDirection = -1;
                }
            }
            else if (GetAsyncKeyState(Keys.Up) == 0)
            {
                crossEdge = boundingBox.Min.x;
                crossDirection = -1;
            }
            else
            {
                crossEdge = boundingBox.Max.x;
                crossDirection = 1;
            }

            return edge;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void HandleIntersections(gPoints points, vdDocument doc)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static vdFigure FindClosestObstacle(vdSelection selection, vdLine line, vdDocument doc, out gPoint bypassPoint, gPoint origin, bool vertical)
        {
            double distance = 0.0;
            double nearest = 1000000.0;
            gPoints points = new gPoints();
            vdFigure figure = null;
            bypassPoint = new gPoint(0.0, 0.0);
            Box bounds = new Box();
            foreach (vdFigure figure2 in selection)
            {
                // Polylines in the selection are skipped, and every other figure the line crosses
                // counts.
                if (figure2 is vdPolyline)
                {
                    continue;
                }
                if (line.IntersectWith(figure2, VdConstInters.VdIntOnBothOperands, points))
                {
                    foreach (gPoint point in points)
                    {
                        distance = line.StartPoint.Distance2D(point);
                        if (distance < nearest)
                        {
                            nearest = distance;
                            figure = figure2;
                            bypassPoint = point;
                            bounds = figure2.BoundingBox;
                            // bypassPoint starts as the nearest hit, then one coordinate is moved
                            // past the box on the half the hit lies in. For example, a vertical
                            // line hitting a box spanning y 0 to 4 at y 3 gives bypass y 4 + 1.0 =
                            // 5, and a hit at y 1 gives -1.
                            if (vertical)
                            {
                                if (point.y >= ((bounds.Height / 2.0) + bounds.Min.y))
                                {
                                    bypassPoint.y = bounds.Max.y + VerticalClearance;
                                }
                                else
                                {
                                    bypassPoint.y = bounds.Min.y - VerticalClearance;
                                }
                            }
                            else if (point.x >= (((bounds.Max.x - bounds.Min.x) / 2.0) + bounds.Min.x))
                            {
                                bypassPoint.x = bounds.Max.x + HorizontalClearance;
                            }
                            else
                            {
                                bypassPoint.x = bounds.Min.x - HorizontalClearance;
                            }
                        }
                    }
                }
            }
            // If the line hits nothing, this returns null and bypassPoint stays (0,0).
            return figure;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static gPoint FindNearestIntersection(vdSelection selection, vdLine line, vdDocument doc)
        {
            double distance = 0.0;
            double nearest = 1000000.0;
            gPoints points = new gPoints();
            gPoint point = null;
            // Unlike FindClosestObstacle, every figure is tested, polylines included. The result
            // is null when nothing intersects.
            foreach (vdFigure figure in selection)
            {
                if (line.IntersectWith(figure, VdConstInters.VdIntOnBothOperands, points))
                {
                    foreach (gPoint point2 in points)
                    {
                        distance = line.StartPoint.Distance2D(point2);
                        if (distance < nearest)
                        {
                            nearest = distance;
                            point = point2;
                        }
                    }
                }
            }
            return point;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static gPoint FindFirstIntersection(vdSelection selection, vdLine line, vdDocument doc)
        {
            return null;
        }

        public RouterOptions GetOptions()
        {
            return options;
        }

        public void SetOptions(RouterOptions act)
        {
            options = act;
        }


        public enum RouterOptions
        {
            // Fields
            Option12 = 12,
            Option7 = 7,
            Option8 = 8,
            Option0 = 0,
            Option5 = 5,
            Option11 = 11,
            Option10 = 10,
            Option6 = 6,
            Option1 = 1,
            Option2 = 2,
            Option9 = 9,
            Option4 = 4,
            Option3 = 3
        }
    }
}
