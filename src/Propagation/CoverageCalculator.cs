/*
 * Computes a signal-strength grid for one device by casting rays from its cell in every direction
 * across a topology grid and keeping the strongest value reached in each cell. ComputeCoverage
 * picks the radio and power, sets the ray spacing and launches rays in parallel through TraceRay.
 * TraceRay picks a far end point and hands off to PropagateRay, which walks the line cell by cell,
 * subtracts wall losses and a log-distance path loss, and writes into the shared result grid under
 * a lock. PropagateRay also starts reflected rays through TraceRay until the hop count passes
 * MaxDepth. The tuning values are static fields shared by every instance.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using ZenlaDor;
using Dynamic.CallSites;

// RF Propagation Engine
namespace Propagation
{
    class CoverageCalculator
    {
        static readonly log4net.ILog log = App.Logging.LogConfigurator.CreateLogger(typeof(CoverageCalculator));

        /// <summary>
        /// Hops count from 0, so with 1 a direct ray can start one reflection, and that
        /// reflection's own reflections (hop 2) return at once in TraceRay.
        /// </summary>
        private static int maxDepth = 1;
        private static double angularStep = 0.03;
        /// <summary>
        /// With 30, each tenfold increase in distance adds 30 dB of path loss.
        /// </summary>
        private static double pathLossExponent = 30.0;
        private static double reflectionLossDb = 20;
        /// <summary>
        /// PropagateRay and GetSensitivityRange read this field directly rather than through the
        /// MinimumSignal property.
        /// </summary>
        private static double minimumSignal = -75;
        private static double diffractionLossDb = 20;

        static public int MaxDepth
        {
            get { return maxDepth; }
            set { maxDepth = value; }
        }

        /// <summary>
        /// Angle in radians between two neighbouring rays
        /// </summary>
        static public double AngularStep
        {
            get { return angularStep; }
            set { angularStep = value; }
        }

        /// <summary>
        /// Factor applied to log10 of the distance for the path loss
        /// </summary>
        static public double PathLossExponent
        {
            get { return pathLossExponent; }
            set { pathLossExponent = value; }
        }

        static public double ReflectionLossDb
        {
            get { return reflectionLossDb; }
            set { reflectionLossDb = value; }
        }

        /// <summary>
        /// RSSI threasdhold for transmission.
        /// </summary>
        static public double MinimumSignal
        {
            // The getter returns -95 whenever the absolute gradient display is selected, while the
            // setter still stores into the field.
            get { return AppInfo.DisplaySettings.SelectedDisplayGradientAbsolute ? -95d : minimumSignal; }
            set { minimumSignal = value; }
        }

        static public double DiffractionLossDb
        {
            get { return diffractionLossDb; }
            set { diffractionLossDb = value; }
        }

        /// <summary>
        /// Returns a {lower, upper} data-rate pair that brackets rssi, read from the
        /// receive-sensitivity rows of one mode. Because &amp;&amp; binds tighter than ||,
        /// channelMode 3 or 4 alone selects HT20 or HT40 whatever the display frequency.
        /// </summary>
        static public int[] GetSensitivityRange(sbyte rssi, int channelMode = 0)
        {
            int e, f;
            bool isHt20;
            bool isHt40;
            if (AppInfo.DisplaySettings.SelectedDisplayFrequency == 5500 &&
                AppInfo.DisplaySettings.SelectedDisplayHTMode == "HT20" || channelMode == 3)
            {
                isHt20 = true;
                isHt40 = false;
            }
            else if (AppInfo.DisplaySettings.SelectedDisplayFrequency == 5500 &&
              AppInfo.DisplaySettings.SelectedDisplayHTMode == "HT40" || channelMode == 4)
            {
                isHt20 = false;
                isHt40 = true;
            }
            else
            {
                isHt20 = false;
                isHt40 = false;
            }
            // The filter picks sensitivity_mode 2 for HT20, 3 for HT40 and 1 otherwise. The query
            // is deferred, so each First, Last, Count and ElementAt call enumerates it again in
            // table order.
            var t = CallSiteHost.GetAppData().rx_sensitivity
                .Where(db =>
                isHt20 ? db.sensitivity_mode == 2 :
                !isHt40 ? db.sensitivity_mode == 1 : db.sensitivity_mode == 3);

            int s1 = 0;
            int s2 = 0;

            // The sbyte cast truncates the floor, so -75.0 becomes -75. Any rssi below it gives
            // {0, 0}.
            if (rssi < (sbyte)minimumSignal)
            {
                return new int[] { s1, s2 };
            }

            // Later checks override earlier ones. Take ascending rows -90/6, -80/12 and -70/24
            // with rssi -75: the first and last checks fail, and the loop at i=2 finds -80 < -75
            // <= -70, giving {12, 24}.
            e = t.First().sensitivity_dbm;
            f = t.First().data_rate;
            if (rssi > (sbyte)minimumSignal && rssi <= e)
            {
                s1 = 0;
                s2 = f;
            }

            e = t.Last().sensitivity_dbm;
            f = t.Last().data_rate;
            if (rssi > e)
            {
                s1 = f;
                s2 = f;
            }

            // Each pass compares rssi against a pair of neighbouring rows and stops at the first
            // pair whose range contains it.
            for (int i = 1; i < t.Count(); i++)
            {
                e = t.ElementAt(i).sensitivity_dbm;
                f = t.ElementAt(i).data_rate;
                var mn = t.ElementAt(i - 1).sensitivity_dbm;
                var zx = t.ElementAt(i - 1).data_rate;
                if (rssi > mn && rssi <= e)
                {
                    s1 = zx;
                    s2 = f;
                    break;
                }
            }

            return new int[] { s1, s2 };
        }

        /// <summary>
        /// Returns (0, 0) once the hop count passes maxDepth, and otherwise the cell where
        /// PropagateRay stopped.
        /// </summary>
        private Point TraceRay(int startX, int startY, double angle, double power,
            int hop, double extraDistance, double frequencyTermDb, TopologyMatrix topology, ResultMatrix result)
        {
            if (hop > maxDepth)
                return new Point(0, 0);
            // Sin drives x and cos drives y, so angle 0 points along +y. The end lies a full grid
            // size away, so the walk normally stops at the grid edge first.
            int endX = (int)(startX + result.x_size * Math.Sin(angle)); // next x
            int endY = (int)(startY + result.y_size * Math.Cos(angle));
            return PropagateRay(startX, startY, endX, endY, angle, hop, power, extraDistance, frequencyTermDb, topology, result);
        }

        /// <summary>
        /// Calculate path losses for every degree
        /// </summary>
        /// <param name="x">Start point X</param>
        /// <param name="y">Start Point Y</param>
        /// <param name="endX">End Point X</param>
        /// <param name="endY">End Point Y</param>
        /// <param name="angle">Angle of the signal _x</param>
        /// <param name="hop">Number of hop</param>
        /// <param name="power">Signal power at the start point</param>
        /// <param name="extraDistance">Added path loss due to device input power</param>
        /// <param name="frequencyTermDb">Added path loss as free space propagation</param>
        /// <param name="topology">Topology matrix</param>
        /// <param name="result">result matrix that rsspi data fill in</param>
        /// <returns>Returns a point </returns>
        private Point PropagateRay(int x, int y, int endX, int endY, double angle, int hop, double power, double extraDistance, double frequencyTermDb,
             TopologyMatrix topology, ResultMatrix result)
        {
            // Starting coordinates
            int originX = x;
            // The origin is kept so each step can measure its straight distance from this
            // segment's start.
            int originY = y;

            // Signal left after the wall losses
            double s = power;

            // Step generated by line drawing algorithm
            int stepX;   // endX direction component 
            int stepY; // endY direction component 

            int dx = Math.Abs(endX - x);
            int dy = Math.Abs(endY - y);

            #region Drawing Phase

            if (x < endX)
                stepX = 1;
            else
                stepX = -1;

            if (y < endY)
                stepY = 1;
            else
                stepY = -1;

            // Bresenham error term. Each loop pass can move x, y or both by one cell.
            int workingVal = dx - dy;


            //As the drawing progresses, we compute some stuff about the surrounding materials to make the calculation faster
            TopologyMatrix.Cell materialCell;
            int foundSomethingFlag = 0;
            double normalAngle;

            double d, plh;
            int startMaterialId;
            startMaterialId = -1;
            while (true) // main processing loop
            {
                // This checks the power computed on the previous step; on the first pass it is the
                // power passed in.
                if (power < minimumSignal) return new Point(x, y);
                if (topology.matrix[x, y] == null)
                    materialCell = topology.IndoorFreespaceCell;
                else
                    materialCell = topology.matrix[x, y];

                // This is the material of the cell before the step. A wall counts only when the
                // ray moves from a -1 cell into a non -1 cell, so a thick wall is charged once per
                // entry.
                startMaterialId = materialCell.material;

                if (x == endX && y == endY)
                {
                    break;
                }

                try
                {
                    int doubleWorkingVal = 2 * workingVal;
                    if (doubleWorkingVal > -dy)
                    {
                        workingVal -= dy;
                        x += stepX;
                    }


                    if (doubleWorkingVal < dx)
                    {
                        workingVal += dx;
                        y += stepY;
                    }

                    // Leaving the grid ends the ray at the first cell outside it.
                    if (!topology.in_bounds(x, y))
                    {
                        return new Point(x, y);
                    }

                    // The post-increment limits this check to the first step. A reflected ray
                    // whose first cell is non-null stops there at once.
                    if (hop > 0 && ((foundSomethingFlag++) == 0))
                    {
                        if (topology.matrix[x, y] != null)
                        {
                            return new Point(x, y);
                        }
                    }

                    if (topology.matrix[x, y] == null)
                        materialCell = topology.IndoorFreespaceCell;
                    else
                        materialCell = topology.matrix[x, y];

                    // The normal is swapped for the inverse normal so that it faces against the
                    // ray. Reflected = 2n + π − angle; for example n = 0 and angle π give 0, a
                    // head-on bounce.
                    if (materialCell.material != -1 && startMaterialId == -1)
                    {
                        normalAngle = materialCell.normal_angle;
                        if (angle < normalAngle + (Math.PI / 2) && angle > (normalAngle - (Math.PI / 2)))
                        {
                            normalAngle = materialCell.inverse_normal_angle;
                        }
                        double reflectedAngle = normalAngle + normalAngle + Math.PI - angle;
                        d = Math.Sqrt((x - originX) * (x - originX) + (y - originY) * (y - originY));
                        // The reflected ray starts from the signal before this wall's loss is
                        // subtracted, less the reflection loss. The distance travelled is carried
                        // on so its path loss counts the whole path.
                        TraceRay(x, y, reflectedAngle, s - reflectionLossDb, hop + 1, d + extraDistance, frequencyTermDb, topology, result);
                    }

                    d = Math.Sqrt((x - originX) * (x - originX) + (y - originY) * (y - originY));

                    // All parallel rays of one ComputeCoverage share this instance and the result
                    // grid, so the wall loss, path loss and grid write are serialized here.
                    lock (this)
                    {
                        if (materialCell.material != -1 && startMaterialId == -1)
                        {
                            // Dividing by the cosine of the incidence angle makes oblique
                            // crossings cost more: attenuation 5 at 60° costs 10 dB. Because s
                            // carries on along the ray, wall losses add up.
                            s -= Math.Abs(materialCell.attenuation_unit / Math.Cos(angle - materialCell.normal_angle));
                        }

                        // Earlier segments' distance is added so the loss covers the whole path,
                        // and the sum is then divided by topology.ppm.
                        d += extraDistance;
                        d *= 1 / topology.ppm;


                        plh = pathLossExponent * Math.Log10(d);

                        // Example: d = 10 with exponent 30 gives 30 dB. With frequencyTermDb
                        // 20·log10(2400) ≈ 67.6, plh ≈ 69.6, so s = 20 yields about -49.6.
                        plh = frequencyTermDb + plh - 28.0;

                        power = s - plh;


                        // The clamp keeps the sbyte cast below from wrapping for very weak
                        // signals.
                        if (power < -128)
                        {
                            power = -128;
                        }
                        // Max keeps the strongest value any ray or reflection delivered to this
                        // cell.
                        result.rssi[x, y] = Math.Max(result.rssi[x, y], (sbyte)power);
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    // An index outside the matrix ends the walk at the current cell.
                    break;
                }

            }
            // The returned end cell becomes one vertex of the coverage outline.
            return new Point(x, y);

            #endregion
        }

        /// <summary>
        /// Uses mode 0, which sets the ray spacing from the display metric and builds no outline.
        /// </summary>
        public ResultMatrix Propagate(PropagableRTAccessPoint accessPoint, TopologyMatrix topology) => ComputeCoverage(accessPoint, topology, AppInfo.DisplaySettings.GetFrequency(), 0);

        /**
         * @brief This code calculates RSSI values for every degree movement from the point (propagable.pos_x, propagable.pos_y)
         * we also save the other variable informations to the rm(Resultmatrix) class.
         * @return Returns the rssi calculation result in the form of ResultMatrix class
         */
        public ResultMatrix ComputeCoverage(PropagableObject propagable, TopologyMatrix topology, int radioFrequency, int mode = 0)
        {
            // The grid is a fixed 2048 by 2048. A ppm of zero would make 1/ppm infinite, so the
            // empty grid is returned instead.
            ResultMatrix rm = new ResultMatrix(2048, 2048);

            if (topology.ppm == 0) return rm;

            // Calculation of device orientation, viral vertical orientation is not considered
            string orient_str;
            if (propagable.orientation == (int)AntennaOrientation.Horizontal) orient_str = "Horizontal";
            else if (propagable.orientation == (int)AntennaOrientation.Vertical) orient_str = "Horizontal";
            else orient_str = "Vertical";


            var deviceId = propagable.device_id;
            var device = CallSiteHost.FindDeviceById(deviceId);

            int usedRadioId;
            double frequency;
            double power;

            // Radio 1 is used when its frequency matches the request; otherwise radio 2 is used
            // without a frequency check. Transmit power is capped at the radio's maximum.
            if (device.radio1_frequency == radioFrequency)
            {
                power = Math.Min(propagable.radio1_tx_power, device.radio1_max_power);
                frequency = device.radio1_frequency;
                usedRadioId = 1;
                rm.channel_number = propagable.channelNo1;
            }
            else
            {
                power = Math.Min(propagable.radio2_tx_power, device.radio2_max_power);
                frequency = device.radio2_frequency;
                usedRadioId = 2;
                rm.channel_number = propagable.channelNo2;
            }


            // Pattern rows are later indexed by whole degree, so a non-empty pattern needs a row
            // for each index that can occur.
            var antennaPattern = CallSiteHost.GetAppData().antenna_pattern
                .Where(db => db.device_id == deviceId && db.radio_id == usedRadioId && db.orientation == orient_str).ToArray();


            Point[] results = null;
            int posX, posY;
            posX = propagable.pos_x;
            posY = propagable.pos_y;

            // One-point dimension option "Channel Coverage"
            if (mode == 0 || mode == 1)
            {
                if (AppInfo.DisplaySettings.SelectedDisplayMetric == "Channel Coverage")
                {
                    // Floors between 1.3 and 4 get 0.01 rad, above 4 get 0.005 and below 1.3 get
                    // 0.04. Exactly 1.3 or 4 leave the previous static value. Mode 2 also keeps
                    // it, and any change here affects later calls.
                    if (1.3 < CallSiteHost.GetCurrentFloorData().dimension_ppm &&
                        CallSiteHost.GetCurrentFloorData().dimension_ppm < 4)
                        angularStep = 0.01;
                    else if (CallSiteHost.GetCurrentFloorData().dimension_ppm > 4)
                        angularStep = 0.005;
                    else if (CallSiteHost.GetCurrentFloorData().dimension_ppm < 1.3)
                        angularStep = 0.04;
                }
                else
                    angularStep = 0.01;
            }

            // When the device cell holds a wall or power is not positive, no rays run, results
            // stays null and no outline is added.
            if (topology.matrix[posX, posY] == null && power > 0) // no wall at the device position
            {
                var _y = 20 * Math.Log10(frequency);

                // For example, a step of 0.01 gives round(628.3) = 628 rays.
                var n = (int)Math.Round(2 * Math.PI / angularStep);

                results = new Point[n];

                Parallel.For(0, n, (step) =>
                {
                    var angle_rad = step * angularStep;
                    var angle_degree = (int)Math.Round(angle_rad * 180 / Math.PI);
                    // The pattern index is offset by 180 plus the device direction. Ray angle 0
                    // with direction 90 reads the pattern at 270.
                    angle_degree = (angle_degree + 180 + propagable.direction) % 360;

                    double power0 = power;
                    if (antennaPattern.Length > 0) power0 += antennaPattern[angle_degree].gain;
                    // Each ray writes only its own slot, so the results array needs no lock.
                    results[step] = TraceRay(posX, posY, angle_rad, power0, 0, 0, _y, topology, rm);
                });
            }

            // One-point dimension option "Device Coverage Map, Topology"
            if (mode == 1 || mode == 2)
            {
                // Modes 1 and 2 build the outline from the ray end points in angle order.
                rm.coverage = new GraphicsPath();
                if (results != null)
                {
                    rm.coverage.AddPolygon(results);
                }
            }
            return rm;

        }
    }
}
