/*
 * Finds a shortest grid route between two drawing points in a VectorDraw document, treating nearby
 * lines and text as obstacles. CreateMap draws a line between the points, selects the lines and
 * text around it, and lays a grid of unit cells over the selection's bounding box, marking each
 * cell as wall, empty, start or end. ClearLogic resets distances, Pathfind spreads step counts
 * outward from the start cell until they settle, and HighlightPath walks back from the end cell
 * along falling counts to build a vertex list and flag path cells. DrawMap then paints the cell
 * codes, path flags and step counts into the document, so it relies on the state the earlier calls
 * leave in Squares.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;


namespace AldaVio 
{
    public class Pathfinder    
    {
        /// <summary>
        /// Neighbour offsets as (dx, dy); their order also decides which neighbour HighlightPath
        /// takes when two have the same step count.
        /// </summary>
        private Point[] m_Neighbours;
        /// <summary>
        /// Cell grid indexed [column, row], with column i growing right from BoundingBox.Left and
        /// row j growing up from BoundingBox.Bottom; it must be at least Width*StepDivisor by
        /// Height*StepDivisor, since every loop runs to those bounds.
        /// </summary>
        private CompleteSquare[,] m_Squares;
        /// <summary>
        /// Cells per drawing unit: each cell is 1/StepDivisor wide, so a divisor of 2 over a width
        /// of 13 gives 26 columns.
        /// </summary>
        private int m_StepDivisor;
        /// <summary>
        /// Width and Height are in drawing units, not cells.
        /// </summary>
        private int m_Width;
        private int m_Height;
        /// <summary>
        /// Bounding box of the selected entities; its lower-left corner is the anchor of cell (0,
        /// 0) in CreateMap and DrawMap.
        /// </summary>
        private Box m_Box;
        /// <summary>
        /// The exact points passed to CreateMap; HighlightPath uses EndPoint as the final vertex
        /// and, when no end cell exists, returns both as a straight segment.
        /// </summary>
        gPoint m_StartPoint;
        gPoint m_EndPoint; 
         public int StepDivisor
        {
            get { return m_StepDivisor; }
            set { m_StepDivisor = value; }
        }
        private int Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }
        private int Height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }
        private Box BoundingBox
        {
            get { return m_Box; }
            set { m_Box = value; }
        }  
        private gPoint StartPoint
        {
            get { return m_StartPoint; }
            set { m_StartPoint = value; }
        }

        private gPoint EndPoint
        {
            get { return m_EndPoint; }
            set { m_EndPoint = value; }
        }
        public CompleteSquare[,] Squares
        {
            get { return m_Squares; }
            set { m_Squares = value; }
        }
        #region Constructor

        /// <summary>
        /// Starts with a 15 by 15 grid of fresh squares and four-way moves; Width, Height and
        /// StepDivisor are set before ClearSquares because AllPoints reads them to bound its loops.
        /// </summary>
        public Pathfinder()
        {
            m_Squares = new CompleteSquare[15, 15];

            Width = 15;
            Height = 15;
            StepDivisor = 1;
            InitMovements(4);
            ClearSquares();
        }
        #endregion
        #region other

        /// <summary>
        /// A count of 4 gives only the four orthogonal moves; any other value gives all eight,
        /// including diagonals, and a diagonal move still costs one step in Pathfind.
        /// </summary>
        public void InitMovements(int movementCount)
        {
            if (movementCount == 4)
            {
                m_Neighbours = new Point[] {
					                		      new Point(0, -1),

					                		      new Point(1, 0),
					                		      new Point(0, 1),
					                		      new Point( -1, 0)	
					                		     };
            }
            else
            {
                m_Neighbours = new Point[] {
							                     new Point( -1, -1),
							                     new Point(0, -1),
							                     new Point(1, -1),

							                     new Point(1, 0),

							                     new Point(1, 1),
							                     new Point(0, 1),
							                     new Point( -1, 1),

							                     new Point( -1, 0)
						                    };
            }
        }
       #endregion
        #region Functions

         /// <summary>
         /// Replaces every square with a new CompleteSquare, dropping content codes, positions and
         /// path flags, so CreateMap calls it right after allocating the array and before filling
         /// it.
         /// </summary>
         public void ClearSquares()
        {
            foreach (Point p in AllPoints())
            {
                m_Squares[p.X, p.Y] = new CompleteSquare();
            }
        }

        /// <summary>
        /// Resets distances to 10000, the value Pathfind and HighlightPath treat as unreached, and
        /// clears path flags while keeping content codes; Pathfind only ever lowers distances, so
        /// stale counts from an earlier run would survive without this.
        /// </summary>
        public void ClearLogic()
        {
            foreach (Point p in AllPoints())
            {
                int i = p.X;
                int j = p.Y;

                m_Squares[i, j].DistanceSteps = 10000;
                m_Squares[i, j].IsPath = false;
            }
        }

        /// <summary>
        /// Computes step counts from the start cell by repeated relaxation: each sweep lets every
        /// non-wall cell offer its count plus one to its open neighbours, and sweeps repeat until
        /// one changes nothing.
        /// </summary>
        public void Pathfind()
        {
            // If several cells carry StartPoint, the first in AllPoints order (lowest column, then
            // lowest row) is used; with none, nothing is computed.
            Point publicContent = FindContentPoint(SquareContent.StartPoint);
            int i = publicContent.X;
            int j = publicContent.Y;
            if(i == -1 || j == -1)
                return;
            m_Squares[i, j].DistanceSteps = 0;
            bool changed;
            do
            {
                changed = false;
                foreach (Point p in AllPoints())
                {
                    int i1 = p.X;
                    int j1 = p.Y;
                    if (IsAcceptedSquare(i1, j1))
                    {
                        int steps = m_Squares[i1, j1].DistanceSteps;
                        foreach (Point p1 in AvailableNeighbours(i1, j1))
                        {
                            int i2 = p1.X;
                            int j2 = p1.Y;
                            // Example: a cell at 3 lowers a neighbour holding 10000 or 5 to 4 and
                            // forces another sweep; an unreached cell offers 10001, which never
                            // beats 10000.
                            int steps2 = steps + 1;
                            if (m_Squares[i2, j2].DistanceSteps > steps2)
                            {
                                m_Squares[i2, j2].DistanceSteps = steps2;
                                changed = true;
                            }
                        }
                    }
                }
            } while (changed);
        }

        /// <summary>
        /// Grid bounds check in cell units; the upper limits are Width*StepDivisor - 1 and
        /// Height*StepDivisor - 1.
        /// </summary>
        private bool IsValid(int x, int y)
        {
            if (x < 0)
                return false;
            if (y < 0)
                return false;
            if (x > (Width * StepDivisor) - 1)
                return false;
            if (y > (Height * StepDivisor) - 1)
                return false;
            return true;
        }

        /// <summary>
        /// Empty, start and end cells can be entered; walls and any other code cannot.
        /// </summary>
        private bool IsAcceptedSquare(int x, int y)
        {
            switch (m_Squares[x, y].ContentCode)
            {
                case SquareContent.Empty:
                    return true;
                case SquareContent.StartPoint:
                    return true;
                case SquareContent.EndPoint:
                    return true;
                case SquareContent.Wall:
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Returns the first cell with the given code in AllPoints order, or (-1, -1) when no cell
        /// has it.
        /// </summary>
        private Point FindContentPoint(SquareContent code)
        {
            foreach (Point p in AllPoints())
            {
                if (m_Squares[p.X, p.Y].ContentCode == code)
                {
                    return new Point(p.X, p.Y);
                }
            }
            return new Point(-1, -1);

        }

        /// <summary>
        /// Builds the route as vertices from start to end and flags each cell on it with IsPath; it
        /// reads the counts Pathfind left, so it must run after Pathfind.
        /// </summary>
        public Vertexes HighlightPath()
        {
            Vertexes pl = new Vertexes();
            Point ep = FindContentPoint(SquareContent.EndPoint);
            int x = ep.X;
            int y = ep.Y;
            // With no end cell the route falls back to the straight segment between the two
            // CreateMap points.
            if (x == -1 && y == -1)
            {
                pl.Add(StartPoint);
                pl.Add(EndPoint);
                return pl;
            }
            // The exact end point is the last vertex; the end cell's own grid corner is never
            // added, while the start cell's corner, not StartPoint, becomes the first vertex.
            pl.Add(EndPoint);
            while (true)
            {
                Point bestNeighbour = Point.Empty;
                int bestNeighbourDistance = 10000;
                // Greedy backtrack: the neighbour with the smallest count wins, and on a tie the
                // earlier one in m_Neighbours order stays, since the test is strictly less.
                foreach (Point neighbour in AvailableNeighbours(x, y))
                {
                    int distSteps = m_Squares[neighbour.X, neighbour.Y].DistanceSteps;
                    if (distSteps < bestNeighbourDistance)
                    {
                        bestNeighbourDistance = distSteps;
                        bestNeighbour.X = neighbour.X;
                        bestNeighbour.Y = neighbour.Y;

                    }
                }
                // At the end cell, no neighbour below 10000 means the end was never reached, and
                // the list keeps only EndPoint.
                if (bestNeighbourDistance == 10000)
                {
                    break;
                }
                m_Squares[bestNeighbour.X, bestNeighbour.Y].IsPath = true;
                // Inserting at index 0 keeps the list in start-to-end order. Example: an end cell
                // at count 3 steps to cells at 2, 1 and 0, giving three grid corners followed by
                // EndPoint.
                pl.InsertAt(0, new Vertex(m_Squares[bestNeighbour.X, bestNeighbour.Y].gPoint));
                x = bestNeighbour.X;
                y = bestNeighbour.Y;
                // After ClearLogic the start cell is the only one Pathfind sets to 0, so reaching
                // it ends the walk; it is flagged as path too.
                if (m_Squares[x, y].ContentCode == SquareContent.StartPoint)
                    break;
            }
            return pl;
        }
        /// <summary>
        /// Column-major enumeration: all rows of column 0, then column 1, and so on, over
        /// Width*StepDivisor by Height*StepDivisor cells.
        /// </summary>
        private IEnumerable<Point> AllPoints()
        {
            for (int i = 0; i <= (Width * StepDivisor) - 1; i++)
            {
                for (int j = 0; j <= (Height * StepDivisor) - 1; j++)
                {
                    yield return new Point(i, j);
                }
            }
        }

      

        private IEnumerable<Point> AvailableNeighbours(int x, int y)
        {
            foreach (Point neighbour in m_Neighbours)
            {
                int i = x + neighbour.X;
                int j = y + neighbour.Y;

                // IsValid runs first and && skips IsAcceptedSquare for off-grid offsets, so the
                // array is never indexed out of range here.
                if (IsValid(i, j) && IsAcceptedSquare(i, j))
                {
                    yield return new Point(i, j);
                }
            }
        }

        /// <summary>
        /// Builds the obstacle grid around a route from sp to ep; it resets StepDivisor to 1, so
        /// each cell is one drawing unit.
        /// </summary>
        public void CreateMap(vdDocument doc,gPoint sp, gPoint ep)
        {
            // The helper line is added to the layout and lies inside the scan window, so it joins
            // the selection and stretches its bounding box over both points.
            vdLine mline = new vdLine(doc);
            mline.setDocumentDefaults();
            mline.StartPoint = sp;
            mline.EndPoint = ep;

            doc.ActiveLayOut.Entities.AddItem(mline);

            StepDivisor = 1;
            StartPoint = sp;
            EndPoint = ep;

            vdSelection pickSet = new vdSelection();
            pickSet = doc.Selections.FindName("FRAMEBUILDER1");
            if (pickSet == null)
            {
                pickSet = doc.Selections.Add("FRAMEBUILDER1"); //if not yet define, define a new
            }
            // Reuses the named selection if it exists and empties it, so entities from an earlier
            // call do not remain.
            pickSet.RemoveAll();
           
            // The window around the two points is enlarged by 2 so that nearby lines and text are
            // caught as obstacles.
            Box bbx = new Box(sp, ep);
            bbx.ExpandBy(2d);

            gPoints scanPoints = new gPoints();
            scanPoints.Add(bbx.LowerRight);
            scanPoints.Add(bbx.UpperLeft);

            // If selecting or filtering throws, the exception is dropped and the grid is built
            // from whatever the selection then holds.
            try
            {
                pickSet.Select(VectorDraw.Render.RenderSelect.SelectingMode.WindowingInside, scanPoints);
                vdFilterObject filter = new vdFilterObject();
                filter.Types.AddItem("vdLine");
                filter.Types.AddItem("vdText");
                
                pickSet.ApplyFilter(filter);  
                              
                
            }
            catch
            {

            }
            
            BoundingBox = pickSet.GetBoundingBox();
            // Grid size comes from the selection's bounding box, not from the expanded scan
            // window, and a fractional size is rounded up, so a width of 12.5 gives 13 columns
            // and 13.5 gives 14.
            Width = Convert.ToInt32(Math.Ceiling(pickSet.GetBoundingBox().Width));
            Height = Convert.ToInt32(Math.Ceiling(pickSet.GetBoundingBox().Height));
            // Removed only after the bounding box is read: the box must still include the helper
            // line, but GetObstacleCode must not see it, or cells along the straight route would
            // become walls.
            pickSet.RemoveItem(mline);

            int jMax = Height * StepDivisor;
            int iMax = Width * StepDivisor;

            Squares = new CompleteSquare[iMax, jMax];

            doc.PointStyleMode = 3;
            doc.PointStyleSize = 0.05;

            ClearSquares();
            
            // Cell (i, j) is anchored at BoundingBox.Left + i/StepDivisor, BoundingBox.Bottom +
            // j/StepDivisor; with StepDivisor 1 and a box starting at (10, 5), cell (2, 3) sits at
            // (12, 8).
            for (int i = 0; i <= (iMax) - 1; i++)
            {
                for (int j = 0; j <= (jMax) - 1; j++)
                {
                    double d = Convert.ToDouble(i) / StepDivisor;
                    double ds = Convert.ToDouble(j) / StepDivisor;
                    gPoint p = new gPoint((d) + BoundingBox.Left, (ds) + BoundingBox.Bottom);
                    
                    Squares[i, j].gPoint = p;

                    Squares[i, j].ContentCode = GetObstacleCode(p,pickSet);

                    // A temporary cell-sized rectangle, never added to the document, tests whether
                    // sp or ep falls in this cell; these checks run after the obstacle code, so
                    // they override Wall, and the start check runs last, so a cell holding both
                    // points becomes StartPoint.
                    vdRect rect = new vdRect(doc);
                    rect.setDocumentDefaults();
                    rect.Width =Convert.ToDouble(1) / StepDivisor;
                    rect.Height =Convert.ToDouble(1) / StepDivisor;
                    rect.InsertionPoint = p;
                    if(rect.BoundingBox.PointInBox(ep))
                        Squares[i, j].ContentCode = SquareContent.EndPoint;
                    if (rect.BoundingBox.PointInBox(sp))
                        Squares[i, j].ContentCode = SquareContent.StartPoint;

                }
            }
        }

        /// <summary>
        /// Marks a point as Wall when it lies inside the bounding box of any selected figure, so a
        /// diagonal line blocks its whole enclosing rectangle and text blocks its full box; only
        /// the cell's anchor corner is tested.
        /// </summary>
        private SquareContent GetObstacleCode(gPoint p, vdSelection s)
        {
            foreach (vdFigure fig in s)
            {

                 Box box= fig.BoundingBox;

                if (box.PointInBox(p))
                    return SquareContent.Wall;
            }
            return SquareContent.Empty;
        }
        /// <summary>
        /// Draws the grid built by CreateMap at the same cell positions, so it needs CreateMap's
        /// Width, Height and BoundingBox; path cells appear only if HighlightPath ran first.
        /// </summary>
        public void DrawMap(vdDocument doc)
        {
            for (int i = 0; i <= (Width * StepDivisor) - 1; i++)
            {
                for (int j = 0; j <= (Height * StepDivisor) - 1; j++)
                {
                    vdRect rect = new vdRect(doc);
                    rect.setDocumentDefaults();
                    rect.Width = Convert.ToDouble(1) / StepDivisor;
                    rect.Height = Convert.ToDouble(1) / StepDivisor;
                    double d = Convert.ToDouble(i) / StepDivisor;
                    double ds = Convert.ToDouble(j) / StepDivisor;
                    gPoint p = new gPoint((d) + BoundingBox.Left, (ds) + BoundingBox.Bottom);
                    rect.InsertionPoint = p;

                    // End, start and wall cells get a filled rectangle with their own colour
                    // index; empty cells get none unless they are on the path.
                    switch (Squares[i, j].ContentCode)
                    {
                        case SquareContent.EndPoint:
                        rect.HatchProperties = new vdHatchProperties();
                        rect.HatchProperties.FillMode = VectorDraw.Professional.Constants.VdConstFill.VdFillModeSolid;
                        rect.HatchProperties.FillColor.ColorIndex = 0;
                            doc.ActiveLayOut.Entities.AddItem(rect);
                            break;
                        case SquareContent.StartPoint:
                        rect.HatchProperties = new vdHatchProperties();
                        rect.HatchProperties.FillMode = VectorDraw.Professional.Constants.VdConstFill.VdFillModeSolid;
                        rect.HatchProperties.FillColor.ColorIndex = 2;
                            doc.ActiveLayOut.Entities.AddItem(rect);
                            break;
                        case SquareContent.Wall:
                        rect.HatchProperties = new vdHatchProperties();
                        rect.HatchProperties.FillMode = VectorDraw.Professional.Constants.VdConstFill.VdFillModeSolid;
                        rect.HatchProperties.FillColor.ColorIndex = 4;
                            doc.ActiveLayOut.Entities.AddItem(rect);
                            break;
                        case SquareContent.Empty:
                            break;
                        default:
                            break;
                    }
                    // Path cells are refilled with colour index 2; FindItem keeps a rectangle
                    // already added for a start, end or wall cell from being added twice.
                    if (Squares[i, j].IsPath)
                    {
                        rect.HatchProperties = new vdHatchProperties();
                        rect.HatchProperties.FillMode = VectorDraw.Professional.Constants.VdConstFill.VdFillModeSolid;
                        rect.HatchProperties.FillColor.ColorIndex = 2; 
                        if (doc.ActiveLayOut.Entities.FindItem(rect)==false)
                        doc.ActiveLayOut.Entities.AddItem(rect);

                    }
                    // Every cell gets its step count as text, so cells Pathfind never reached show
                    // 10000 when ClearLogic ran first.
                    vdText txt = new vdText(doc);
                    txt.setDocumentDefaults();
                    txt.InsertionPoint = p;
                    txt.Height = 0.2;
                    txt.TextString = Squares[i, j].DistanceSteps.ToString();
                    doc.ActiveLayOut.Entities.AddItem(txt);
                    doc.Redraw(true);
                }
            }
        }
        #endregion
    }
}
