/*
 * Turns scattered signal samples into a grid of signal values. DoInterpolation and
 * DoChannelCoverage share one scheme. Each sample pulls a pixel toward its value with a weight
 * that is 1 inside the coverage radius and fades to 0 at propagateFactor times that radius. A
 * tighter falloff lowers a confidence that decides how far the pixel moves from a floor of
 * MinimumSignal - 10 toward that average. DoInterpolationNew instead hands matrix to the
 * inverse-distance interpolator. Only pixels on the PixilateSize lattice are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Propagation;

namespace ZenlaDor
{
    public class SurveyEngine
    {
        private double pixelsPerMeter;
        private int width, height;
        private int pixelSize = ResultMatrix.PixilateSize;

        public ResultMatrix matrix = null;
        public ResultMatrix[] channelMatrixs = null;
        public List<string> channelList = null;

        private Interpolation.IdwInterpolator interpolator = null;

        public SurveyEngine(int w, int h, double ppm)
        {
            width = w;
            height = h;
            pixelsPerMeter = ppm;

            matrix = new ResultMatrix(w, h);

            interpolator = new Interpolation.IdwInterpolator(w, h, (float)ppm, ResultMatrix.PixilateSize, 7);
        }

        static double Lerp(double a, double b, double t)
        {
            return a + t * (b - a);
        }

        /// <summary>
        /// rangeMeters is ignored here; the result depends only on the samples and on the
        /// interpolator built in the constructor with power 7.
        /// </summary>
        public void DoInterpolationNew(List<SurveySample> samples, double rangeMeters)
        {
            interpolator.Interpolate(samples, matrix);
        }

        public void DoInterpolation(List<SurveySample> samples, double rangeMeters)
        {
            // Convert inputs to pixels
            double coveragePixels = (rangeMeters * pixelsPerMeter) / ((int)UnitSettings.GetUnitSystem() == 0 ? 3.28084 : 1.0);
            // Example: range 10, pixelsPerMeter 5 and unit system 1 give coveragePixels 50,
            // peanutRange 150 and propagateRange 200. Unit system 0 first divides by 3.28084, the
            // number of feet in a metre.
            double peanutRange = coveragePixels * peanutFactor;
            double propagateRange = coveragePixels * propagateFactor;

            // The step must be nonzero, because the final store divides by it. With step 5, a
            // blended -67.4 truncates to -67, -67 / 5 is -13, and the pixel gets -65.
            int quanta = Convert.ToInt32(AppInfo.DisplaySettings.GetRssiStep());

            for (int x = 0; x < width; x += pixelSize)
            {
                for (int y = 0; y < height; y += pixelSize)
                {
                    double peanutConfidence = 1;
                    double weightedTotal = CoverageCalculator.MinimumSignal - 10;
                    double weightTotal = 0;

                    foreach (SurveySample point in samples)
                    {
                        // Drawing out dB - See if distance of pixel is within coverage range
                        double distanceMeters = Math.Sqrt(Math.Pow(x - point.x, 2) + Math.Pow(y - point.y, 2));
                        // Distance is in pixels. With the numbers above, d up to 50 gives weight
                        // 1, d = 125 gives 0.5, and d of 200 or more gives 0. A zero range makes
                        // the denominator 0, so the weight is NaN or 0, fails the test below, and
                        // the pixel keeps the floor.
                        double valuePropagateWeight = Math.Max(0, Math.Min(1, (propagateRange - distanceMeters) / (propagateRange - coveragePixels)));

                        if (valuePropagateWeight > 0)
                        {
                            // Running weighted mean. While weightTotal is 0 the floor drops out,
                            // so the first contributing sample sets the total to its own value.
                            // The floor survives only when no sample reaches the pixel.
                            weightedTotal = (weightedTotal * weightTotal + (valuePropagateWeight * point.zval)) / (weightTotal + valuePropagateWeight);
                            weightTotal += valuePropagateWeight;
                        }

                        // Drawing out confidence levels - Make holes in float for testing confidence
                        double peanutWeight = Math.Max(0, Math.Min(1, (peanutRange - distanceMeters) / (peanutRange - coveragePixels)));

                        if (peanutWeight > 0)
                        {
                            // With the defaults, each reaching sample multiplies confidence by
                            // 2^(-2w) - w/4. So w = 1 gives 0 and forces the full average, while w
                            // = 0.5 gives 0.375.
                            peanutConfidence = peanutConfidence * (Math.Pow(confidenceExponent, -1 * peanutRate * (peanutWeight)) - (peanutWeight * Math.Pow(confidenceExponent, -1 * peanutRate)));
                        }
                    }

                    peanutConfidence = Math.Max(0, peanutConfidence);
                    peanutConfidence = peanutConfidence > confidenceThreshold ? 1 : peanutConfidence;

                    // A gap factor of 1 keeps the floor of MinimumSignal - 10, and 0 keeps the
                    // averaged signal, truncated toward zero and rounded to the contour step.
                    matrix.rssi[x, y] = (sbyte)((int)Lerp(CoverageCalculator.MinimumSignal - 10, weightedTotal, 1 - peanutConfidence) / quanta * quanta);
                }
            }
        }

        /// <summary>
        /// Repeats DoInterpolation's per-pixel math for each sample list and tags matrix i with
        /// channelNumbers[i], parsed by Int16.Parse, which throws on non-numeric text.
        /// channelNumbers needs at least as many entries as channelSamples. channelMatrixs is
        /// replaced only after every channel finishes, and matrix is untouched.
        /// </summary>
        public void DoChannelCoverage(List<List<SurveySample>> channelSamples, List<string> channelNumbers, double rangeMeters)
        {
            // Convert inputs to pixels
            double coveragePixels = (rangeMeters * pixelsPerMeter) / ((int)UnitSettings.GetUnitSystem() == 0 ? 3.28084 : 1.0);
            double peanutRange = coveragePixels * peanutFactor;
            double propagateRange = coveragePixels * propagateFactor;

            int quanta = Convert.ToInt32(AppInfo.DisplaySettings.GetRssiStep());

            // Generate channel results

            ResultMatrix[] mxs = new ResultMatrix[channelSamples.Count];
            ResultMatrix mx = null;

            for (int i = 0; i < channelSamples.Count; i++)
            {
                mx = new ResultMatrix(width, height);

                mx.channel_number = Int16.Parse(channelNumbers[i]);

                for (int x = 0; x < width; x += pixelSize)
                {
                    for (int y = 0; y < height; y += pixelSize)
                    {
                        double peanutConfidence = 1;
                        double weightedTotal = CoverageCalculator.MinimumSignal - 10;
                        double weightTotal = 0;

                        foreach (SurveySample point in channelSamples[i])
                        {
                            // Drawing out dB - See if distance of pixel is within coverage range
                            double distanceMeters = Math.Sqrt(Math.Pow(x - point.x, 2) + Math.Pow(y - point.y, 2));
                            double valuePropagateWeight = Math.Max(0, Math.Min(1, (propagateRange - distanceMeters) / (propagateRange - coveragePixels)));

                            if (valuePropagateWeight > 0)
                            {
                                weightedTotal = (weightedTotal * weightTotal + (valuePropagateWeight * point.zval)) / (weightTotal + valuePropagateWeight);
                                weightTotal += valuePropagateWeight;
                            }

                            // Drawing out confidence levels - Make holes in float for testing confidence
                            double peanutWeight = Math.Max(0, Math.Min(1, (peanutRange - distanceMeters) / (peanutRange - coveragePixels)));
                            if (peanutWeight > 0)
                            {
                                peanutConfidence = peanutConfidence * (Math.Pow(confidenceExponent, - 1 * peanutRate * (peanutWeight)) - (peanutWeight * Math.Pow(confidenceExponent, -1 * peanutRate)));
                            }
                        }

                        peanutConfidence = Math.Max(0, peanutConfidence);
                        peanutConfidence = peanutConfidence > confidenceThreshold ? 1 : peanutConfidence;

                        mx.rssi[x, y] = (sbyte)((int)Lerp(CoverageCalculator.MinimumSignal - 10, weightedTotal, 1 - peanutConfidence) / quanta * quanta);
                    }
                }

                mxs[i] = mx;
            }

            channelMatrixs = mxs;
        }

        /// <summary>
        /// These statics are shared by every SurveyEngine, so changing one alters both coverage
        /// methods everywhere.
        /// </summary>
        public static double propagateFactor = 4; // For optimistic projection of AP power
        public static double peanutFactor = 3; // For pessimistic gaps
        public static double peanutRate = 2; // Bigger factor meaning more holes
        public static double confidenceThreshold = 1;
        public static double confidenceExponent = 2;
    }

    /// <summary>
    /// Pixel position plus a signal value zval; the IDW path casts zval to sbyte. Channel defaults
    /// to 0.
    /// </summary>
    public class SurveySample
    {
        public int x;
        public int y;
        public int zval;
        public int Channel;

        public SurveySample()
        {
        }

        public SurveySample(int x, int y, int val, int _channel = 0)
        {
            this.x = x;
            this.y = y;
            this.zval = val;
            this.Channel = _channel;
        }
    }
}
