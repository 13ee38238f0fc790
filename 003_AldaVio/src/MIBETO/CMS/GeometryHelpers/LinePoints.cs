/*
 * Works out points along a 2D line segment and parses point text into VectorDraw gPoint values.
 * LinePoints holds a start and an end point and works out its mid and quarter points each time
 * they are read, so they always follow the current endpoints. A point at (0,0) equals Point.Empty,
 * and the class treats it as "not set", so every derived point is Empty if either endpoint is at
 * the origin. gPointSerializer has no state and reads two or three comma-separated numbers.
 */
using System;
using System.Globalization;
using VectorDraw.Geometry;
using System.Drawing;

namespace AldaVio.MIBETO.CMS.GeometryHelpers
{
	public class LinePoints
	{
        public LinePoints(Point sp, Point ep)
		{
            StartPoint = sp;
            EndPoint = ep;
		}

        public LinePoints()
        {
            StartPoint = Point.Empty;
            EndPoint = Point.Empty;
        }

        public Point StartPoint
        {
            get;
            set;
        }

        public Point EndPoint
        {
            get;
            set;
        }

        public Point MidPoint
        {
            get
            {
                // Any endpoint at (0,0) counts as unset. Integer division rounds toward zero, so
                // (1,1)-(4,6) gives (2,3).
                if (StartPoint == Point.Empty || EndPoint == Point.Empty)
                    return Point.Empty;

                int x = (StartPoint.X + EndPoint.X) / 2;
                int y = (StartPoint.Y + EndPoint.Y) / 2;

                return new Point(x, y);
            }
        }

        public Point QuarterPointL
        {
            get
            {
                // A segment centred on the origin, such as (-1,-1)-(1,1), has midpoint (0,0), so
                // both quarter points also come back Empty.
                if (StartPoint == Point.Empty || EndPoint == Point.Empty || MidPoint == Point.Empty)
                    return Point.Empty;

                // Adds half of the start-to-mid offset to the start. For (2,4)-(10,12) the
                // midpoint is (6,8), so this gives (2+2, 4+2) = (4,6).
                Point p = new Point(StartPoint.X + ((MidPoint.X - StartPoint.X) / 2), StartPoint.Y + ((MidPoint.Y - StartPoint.Y) / 2));

                return p;
            }
        }

        public Point QuarterPointR
        {
            get
            {
                if (StartPoint == Point.Empty || EndPoint == Point.Empty || MidPoint == Point.Empty)
                    return Point.Empty;

                // Takes the same start-to-mid half offset away from the end point. For
                // (2,4)-(10,12) this gives (10-2, 12-2) = (8,10).
                Point p = new Point(EndPoint.X - ((MidPoint.X - StartPoint.X) / 2), EndPoint.Y - ((MidPoint.Y - StartPoint.Y) / 2));

                return p;
            }
        }
	}

    public static class gPointSerializer
    {
        /// <summary>
        /// Converts the string to a gPoint struct
        /// Will convert 2d Points to 3d points with z = 0
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static gPoint ConvertFromString(string s)
        {
            // (1849.92, 1737.07, 0.00)

            gPoint p = new gPoint();

            // The brackets become spaces rather than being removed. Parsing the numbers allows
            // surrounding whitespace, so " 1849.92" still converts. A null string throws at this
            // point.
            string st = s.Replace('(', ' ').Replace(')', ' ');

            string[] substr = st.Split(new char[] { ',' });

            if (substr.Length == 2)
            {
                p.x = Convert.ToDouble(substr[0], CultureInfo.InvariantCulture);
                p.y = Convert.ToDouble(substr[1], CultureInfo.InvariantCulture);
            }

            if (substr.Length == 3)
            {
                p.x = Convert.ToDouble(substr[0], CultureInfo.InvariantCulture);
                p.y = Convert.ToDouble(substr[1], CultureInfo.InvariantCulture);
                p.z = Convert.ToDouble(substr[2], CultureInfo.InvariantCulture);
            }

            return p;

        }

    }
}
