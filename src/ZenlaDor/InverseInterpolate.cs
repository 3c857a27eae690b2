/*
 * Fills a result grid by inverse-distance interpolation of survey samples. Calcluate takes column
 * values x from RangeEnumerable.SteppedRange and steps y by resolution, with columns spread over
 * parallel tasks. For each grid point, getValueShepard blends every sample's zval, measuring
 * distance after shifting the sample by origin. The sbyte result is written straight into rm.rssi,
 * and only visited cells are written.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Drawing;

namespace ZenlaDor
{
    class InverseInterpolate
    {
        int power;
        int resolution;
        /// <summary>
        /// Grid size in cells: y runs over [0, extent.Y) and x is bounded by extent.X.
        /// </summary>
        Point extent;
        Point origin = new Point(0,0);
        float ppm = 1.0F;

        public InverseInterpolate(int x, int y, float PPM, int r = 1, int p = 7)
        {
            ppm = PPM;
            power = p;
            resolution = r;
            extent.X = x;
            extent.Y = y;
        }

        double distance(double xDataPt, double yDataPt, double xGrdPt, double yGrdPt)
        {
            double a, b;
            a = xDataPt - xGrdPt;
            b = yDataPt - yGrdPt;
            return Math.Sqrt(a * a + b * b);
        }

        /// <summary>
        /// Inverse-distance weighting: each sample's weight is 1/d^(power/2), so the default power
        /// 7 gives 1/d^3.5. A grid point that sits exactly on a sample takes that sample's value.
        /// With no samples the result is -128.
        /// </summary>
        sbyte getValueShepard(int x, int y, List<SurveySample> points)
        {
            double a;
            double sum_of_weights = 0.0;
            double sum_of_dists = 0.0;

            foreach (SurveySample point in points)
            {
                a = distance(point.x - origin.X, point.y - origin.Y, x, y);
                a = Math.Pow(a, power);
                a = Math.Sqrt(a);

                if (a > 0)
                {
                    a = 1.0 / a;
                }
                else
                {
                    // A distance of 0 would divide by zero, so an exact hit returns that sample's
                    // value at once.
                    return (sbyte)((double)point.zval);
                }
                sum_of_weights += (double)point.zval * a;
                sum_of_dists += a;
            }


            if (sum_of_dists > 0)
            {
                // Example with power 7: samples at distance 1 (value -50) and distance 2 (value
                // -70) get weights 1 and about 0.088, giving -56.19 / 1.088 = -51.6, which the
                // cast truncates to -51.
                return (sbyte)(sum_of_weights / sum_of_dists);
            }
                

            return -128;
        }

        public void Calcluate(List<SurveySample> points,ResultMatrix rm)
        {
            // Each task writes only cells in its own column x, so no two tasks write the same
            // cell.
            Parallel.ForEach(RangeEnumerable.SteppedRange(0, extent.X, resolution), x =>
            {
                for (int y = 0; y < extent.Y; y += resolution)
                {
                    int w = getValueShepard(x, y, points);
                    rm.rssi[x, y] = Convert.ToSByte(w);
                }
            }
            );
        }
    }
}
