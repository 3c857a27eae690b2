/*
 * Fills a result grid by inverse-distance weighting of survey samples. Interpolate walks the grid
 * in parallel columns spaced by step, and InterpolateAt blends every sample's value for each pixel
 * it visits. Weights fall off with distance raised to half the configured power. A sample lying
 * exactly on the pixel wins outright, and pixels off the step lattice are left untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;

namespace Interpolation
{
    internal class IdwInterpolator
    {
        private float scale = 1.0f;
        private int power;
        private int step;

        private Point origin = new Point(0, 0);
        private Point size;

        public IdwInterpolator(int width, int height, float scaleFactor, int stepSize = 1, int powerValue = 7)
        {
            scale = scaleFactor;
            power = powerValue;
            step = stepSize;
            size.X = width;
            size.Y = height;
        }

        private double Distance(double x1, double y1, double x2, double y2)
        {
            double dx = x1 - x2;
            double dy = y1 - y2;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// Weight is 1 / sqrt(d^power): with power 7 and d = 2, 2^7 = 128, the square root is about
        /// 11.31, so the weight is about 0.088. An empty sample list leaves weightSum at 0 and
        /// returns SByte.MinValue (-128).
        /// </summary>
        private sbyte InterpolateAt(int x, int y, List<ZenlaDor.SurveySample> points)
        {
            double weightedTotal = 0;
            double weightSum = 0;

            foreach (ZenlaDor.SurveySample point in points)
            {
                // Sample positions are shifted by origin, which is (0, 0), so they are compared in
                // grid coordinates as they stand.
                double distance = Distance(point.x - origin.X, point.y - origin.Y, x, y);
                distance = Math.Pow(distance, power);
                distance = Math.Sqrt(distance);

                double weight;
                if (distance > 0)
                {
                    weight = 1.0 / distance;
                }
                else
                {
                    // A sample exactly on this pixel gives the value directly.
                    return (sbyte)point.zval;
                }

                weightedTotal += point.zval * weight;
                weightSum += weight;
            }

            if (weightSum > 0)
            {
                return (sbyte)(weightedTotal / weightSum);
            }
            else
            {
                return SByte.MinValue;
            }
        }

        public void Interpolate(List<ZenlaDor.SurveySample> points, ZenlaDor.ResultMatrix result)
        {
            // Each task owns one x column, so no two tasks write the same cell of result.rssi.
            Parallel.ForEach(ZenlaDor.RangeEnumerable.SteppedRange(0, size.X, step),
                x =>
                {
                    for (var y = 0; y < size.Y; y += step)
                    {
                        int val = InterpolateAt(x, y, points);
                        result.rssi[x, y] = (sbyte)val;
                    }
                });
        }
    }
}
