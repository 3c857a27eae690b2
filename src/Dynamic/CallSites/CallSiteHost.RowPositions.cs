/*
 * Orders a list of loosely typed points by squared distance from a reference point, reading
 * coordinates through dynamic member lookup, and provides small accessors that read the same
 * coordinate members off any object.
 */
namespace Dynamic.CallSites
{
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Resources;
    using log4net;

    internal partial class CallSiteHost
    {
        /// <summary>
        /// Keys each point by its squared distance, so enumerating the result yields the nearest
        /// first; a equal to 1 reads X and Y, any other value reads pos_x and pos_y.
        /// </summary>
        public static SortedDictionary<long, object> IndexByDistance(
                     object point, List<object> points, int a)
        {
            SortedDictionary<long, object> sdPointsWithDistance =
                                         new SortedDictionary<long, object>();
            int dx = 0;
            int dy = 0;
            long dc;
            foreach(dynamic currentPoint in points)
            {
                dx = 0;
                dy = 0;
                if (a == 1)
                {
                    // Differences are cast to int, so fractional offsets are truncated before
                    // squaring.
                    dx = (int)(currentPoint.X - ((dynamic)point).X);
                    dy = (int)(currentPoint.Y - ((dynamic)point).Y);
                } else {
                    dx = (int)(currentPoint.pos_x - ((dynamic)point).pos_x);
                    dy = (int)(currentPoint.pos_y - ((dynamic)point).pos_y);
                }
                dc = dx * dx + dy * dy;
                // Equal distances move to the next free key: with reference (0,0), points (3,4)
                // then (5,0) both give 25, so the second is stored at 26, keeping list order among
                // ties.
                while (sdPointsWithDistance.ContainsKey(dc)) 
                {
                    dc ++;
                }
                sdPointsWithDistance.Add(dc, currentPoint);
            }
		    return sdPointsWithDistance;
        }

        private static object ReadY(object x)
        {
            return ((dynamic)x).Y;
        }
        private static object ReadX(object x)
        {
            return ((dynamic)x).X;
        }
        private static object ReadPosY(object x)
        {
            return ((dynamic)x).pos_y;
        }
        private static object ReadPosX(object x)
        {
            return ((dynamic)x).pos_x;
        }
        private static object ReadXFallback(object x)
        {
            return ((dynamic)x).X;
        }
        private static object ReadYFallback(object x)
        {
            return ((dynamic)x).Y;
        }
        private static object ReadPosYFallback(object x)
        {
            return ((dynamic)x).pos_y;
        }
        private static object ReadPosXFallback(object x)
        {
            return ((dynamic)x).pos_x;
        }
    }
}
