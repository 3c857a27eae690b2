/*
 * Holds signal-strength grids for a floor and renders them into bitmaps. Per-transmitter matrices
 * are merged either by ComposeRSSI, into a strongest-signal grid plus a channel grid, or by
 * ComposeAll, into cacResult tuples that add a channel and a contributor count. The image methods
 * walk the bitmap in square blocks of PixilateSize and reduce each block to one value through
 * getPixelRSSI or getPalRssi. They then fill the block with a gradient colour or a channel colour.
 * PixilateSize, PixilateAverage, ContourRange and Gradient are static and shared by every
 * instance, so changing them, as GenerateImage1 does, alters later drawing and tooltip lookups.
 * The heatmap kind comes from AppInfo.DisplaySettings.HeatmapType unless a caller passes
 * overideType with a type code.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using Dynamic.CallSites;
using Inferno.Utilities;
using Propagation;

namespace ZenlaDor
{
	/// <summary>
	/// Instances come in two shapes. The two-argument constructor fills rssi and leaves cacResult
	/// null; the three-argument one fills cacResult and leaves rssi null. Each method works only on
	/// the shape whose array it reads.
	/// </summary>
	public class ResultMatrix
    {
        /// <summary>
        /// When true, block reduction averages the valid cells with integer division; when false it
        /// takes the strongest valid cell instead.
        /// </summary>
        public static bool PixilateAverage { get; set; } = true;
        /// <summary>
        /// Channel of this matrix; ComposeRSSI and ComposeAll read it from each list member to fill
        /// the channel grid and to match it against the NonRSSI setting.
        /// </summary>
        public int channel_number;
        /// <summary>
        /// Edge length in pixels of the square blocks that every renderer and GetPointTooltip walk.
        /// It is static, so a call that changes it, like GenerateImage1, changes the block grid for
        /// every instance afterwards.
        /// </summary>
        public static int PixilateSize { get; set; } = 4;

        /// <summary>
        /// Step used to quantize block values. The C# remainder keeps its sign, so with a step of 5
        /// a value of -67 has remainder -2 and becomes -65, rounding toward zero. The default of 1
        /// leaves values unchanged.
        /// </summary>
        public static int ContourRange { get; set; } = 1;
        /// <summary>
        /// Shared colour strip that maps a value from 0 to 99 to a colour. It starts null and must
        /// be assigned before any signal-level or data-rate image is drawn, because GetStripColor
        /// is called on it and the composite renderer locks on it.
        /// </summary>
        public static GradientTypeEditorUI Gradient { get; set; } = null;
        
        public int x_size;
        public int y_size;
        public sbyte[,] rssi; // -128 is invalid
        public GraphicsPath coverage;

        /// <summary>
        /// Composite cell filled by ComposeAll. Item1 is the strongest reading and Item2 the
        /// channel, negated when the same channel reached the cell from more than one matrix. Item3
        /// is the number of matrices counted at the cell, and (-128, 0, 0) means empty.
        /// </summary>
        public Tuple<sbyte, int, int>[,] cacResult;

        /// <summary>
        /// Marks every cell empty; ComposeRSSI calls it first so its max comparison starts from
        /// -128 rather than from an older composite.
        /// </summary>
        private void resetRSSI()
        {
            for (int x = 0; x < x_size; ++x)
                for (int y = 0; y < y_size; ++y)
                    rssi[x, y] = -128;
        }

        /// <summary>
        /// Code compared against the type argument: with overideType set, type 1 selects the
        /// signal-level rendering.
        /// </summary>
        public static class ImageType { public const int RSSI = 1; }

        public ResultMatrix(int x, int y)
        {
            x_size = x;
            y_size = y;
            coverage = null;
            rssi = new sbyte[x_size, y_size];
            // Filling with -128 makes the whole grid read as empty until a composer or caller
            // writes real values.
            resetRSSI();
        }

        public ResultMatrix(int x, int y, bool final)
        {
            x_size = x;
            y_size = y;

            // Only cacResult is built here, so rssi stays null and the rssi-based paths cannot be
            // used on this instance.
            cacResult = new Tuple<sbyte, int, int>[x_size, y_size];
            resetcacResult();

        }

        /// <summary>
        /// Reduces the dim-by-dim block whose top-left is (x, y) to one RSSI and reports its
        /// dominant channel through toolTip. Channels are read from chans, which must be non-null
        /// and at least as large as the grid. The block is clipped at the grid edge: with x_size 10
        /// and dim 4, the block at x 8 covers columns 8 and 9 only.
        /// </summary>
        private sbyte getPixelRSSI(int x, int y, int dim, out int toolTip, int[,] chans = null)
        {
            int count = 0;
            // Starting tally for a channel the first time it is seen in the block.
            int tooltip2 = 1;
            bool overlap = false;
            int aver=0;

            // Averaging sums from zero; max mode starts at -128 so any valid cell replaces it.
            if(PixilateAverage) aver = 0;
            else aver = -128;
            int xend = x + dim;
            int yend = y + dim;
            int startY = y;
            Dictionary<int, int> chanCount = new Dictionary<int, int>();
            for (; x < xend; ++x)
            {
                if (x > x_size - 1) break;
                // y doubles as the inner cursor, so it is rewound to the block's first row for
                // each column.
                y = startY;
                for (; y < yend; ++y)
                {
                    if (y > y_size - 1) break;
                    if (rssi[x, y] == -128) continue;
                    int chan = chans[x,y];
                    // A negative channel, as ComposeRSSI writes for a channel received twice,
                    // makes the block an overlap, and positive channels stop being tallied after
                    // that. Cells with channel zero still count toward the signal value.
                    if(chan < 0 && !overlap)
                    {
                        overlap = true;                        
                    }
                    else if (chan > 0 && !overlap)
                    {
                        if (!chanCount.ContainsKey(chan))
                            chanCount[chan] = tooltip2;
                        else
                        {
                            int temp = chanCount[chan];
                            chanCount[chan] = ++temp;
                        }
                    }
                    count++;
                    if(PixilateAverage) aver += rssi[x, y];
                    else aver = Math.Max(rssi[x, y], aver);
                }
            }
            // toolTip is set before the empty check. An empty tally makes FirstOrDefault return a
            // default pair, so an empty block reports 0.
            if(overlap) toolTip = -1;
            else
            {
                // The channel with the most cells in the block wins; for example, channels 6, 6
                // and 11 give 6.
                var orderedList = chanCount.OrderByDescending(a => a.Value);
                int channel_number = orderedList.FirstOrDefault().Key;
                toolTip = channel_number;
            }
            // An empty block returns the invalid marker so callers can skip it.
            if (count == 0) return -128;


            // for average
            if(PixilateAverage)
                aver /= count;


            //beautification, smooth and prevent strange value
            aver -= aver % ContourRange;
            // Caps the result at -30 after quantizing.
            if (aver > -30) aver = -30;
            return (sbyte)aver;
        }


        /// <summary>
        /// Performs the same block reduction as the channel-aware getPixelRSSI, but over cacResult,
        /// so it needs an instance built with the three-argument constructor and filled by
        /// ComposeAll. It also returns in percentage the largest contributor count (Item3) among
        /// the block's valid cells, or 0 when none are valid.
        /// </summary>
        private sbyte getPalRssi(int x, int y, int dim, out int toolTip, out int percentage)
        {
            int count2 = 0;
            int aver = 0;
            int tooltip2 = 1;
            int maxcount = 0;
            bool overlap = false;
            if (PixilateAverage) aver = 0;
            else aver = -128;
            int xend = x + dim;
            int yend = y + dim;
            int startY = y;
            Dictionary<int, int> chanCount = new Dictionary<int, int>();
            for (; x < xend; ++x)
            {
                if (x > x_size - 1) break;
                y = startY;
                for (; y < yend; ++y)
                {
                    if (y > y_size - 1) break;
                    // Cells still holding the reset tuple are skipped, so they add no signal, no
                    // channel and no count.
                    if (cacResult[x, y].Item1 == -128) continue;
                    int chan = cacResult[x, y].Item2;
                    if (chan < 0 && !overlap)
                    {
                        overlap = true;
                    }
                    else if (chan > 0 && !overlap)
                    {
                        if (!chanCount.ContainsKey(chan))
                            chanCount[chan] = tooltip2;
                        else
                        {
                            int temp = chanCount[chan];
                            chanCount[chan] = ++temp;
                        }
                    }
                    count2++;
                    // The block's count is the maximum, not the sum, so four cells each counted by
                    // two matrices give 2.
                    maxcount = Math.Max(maxcount, cacResult[x, y].Item3);

                    if (PixilateAverage)
                    {
                        aver += cacResult[x, y].Item1;
                    }
                    else aver = Math.Max(cacResult[x, y].Item1, aver);

                }
            }

            if (overlap) toolTip = -1;
            else
            {
                var orderedList = chanCount.OrderByDescending(a => a.Value);
                int channel_number = orderedList.FirstOrDefault().Key;
                toolTip = channel_number;
            }
            // Set before the empty check so the out value is assigned on every path.
            percentage = maxcount;
            if (count2 == 0) return -128;


            // for average
            if (PixilateAverage)
                aver /= count2;


            //beautification, smooth and prevent strange value
            aver -= aver % ContourRange;
            if (aver > -30) aver = -30;
            return (sbyte)aver;
        }
        /// <summary>
        /// Channel-free reduction of an rssi block, used where only signal strength matters. It
        /// applies the same clipping, averaging and quantizing as the channel-aware overload.
        /// </summary>
        private sbyte getPixelRSSI(int x, int y, int dim)
        {
            int count = 0;
            int aver;
            if (PixilateAverage)
                aver = 0;
            else
                aver = -128;

            int xend = x + dim;
            int yend = y + dim;
            int startY = y;
            for (; x < xend; ++x)
            {
                if (x > x_size - 1) break;
                y = startY;
                for (; y < yend; ++y)
                {
                    if (y > y_size - 1) break;
                    if (rssi[x, y] == -128) continue;
                    count++;
                    if(PixilateAverage)
                        aver += rssi[x, y];
                    else aver = Math.Max(rssi[x, y], aver);
                }
            }
            if (count == 0) return -128;


            // for average
            if (PixilateAverage)
            {
                // Integer division truncates toward zero: cells at -60 and -63 sum to -123, giving
                // -61.
                aver/=count;
            }


            //beautification, smooth and prevent strange value
            aver -= aver % ContourRange;
            if (aver > -30) aver = -30;
            return (sbyte)aver;
        }

        

        /// <summary>
        /// Draws one pixel per valid rssi cell, with no blocking. Each cell's position between
        /// MinimumSignal and DiffractionLossDb is mapped onto the gradient. Cells below
        /// MinimumSignal stay unpainted, and values at the top are held at 99.
        /// </summary>
        public Bitmap GenerateImage_simple()
        {
            Bitmap b = new Bitmap(x_size, y_size);


            Color clr;
            sbyte percent;

            // Span of the colour scale; each reading is expressed as a fraction of it above
            // MinimumSignal.
            sbyte tt = (sbyte)(CoverageCalculator.DiffractionLossDb - CoverageCalculator.MinimumSignal);
            for (int x = 0; x < x_size; ++x)
                for (int y = 0; y < y_size; ++y)
                {
                    if (rssi[x, y] == -128)
                        continue;

                    //calculate color
                    percent = (sbyte)(((rssi[x, y] - CoverageCalculator.MinimumSignal) / tt) * 100d);
                    // Values over 99 are clamped because the strip takes 0 to 99; negative ones
                    // lie below the floor and stay transparent.
                    if (percent > 99) percent = 99;
                    else if (percent < 0) continue;

                    clr = Gradient.GetStripColor(percent);

                    //draw point
                    b.SetPixel(x, y, clr);
                }
            return b;
        }

        // To find orientation of ordered triplet (p, q, r). 
        // The function returns following values 
        // 0 --> p, q and r are collinear 
        // 1 --> Clockwise 
        // 2 --> Counterclockwise 
        int orientation(Point p, Point q, Point r)
        {
            // Sign of the cross product of pq and qr. For p (0,0), q (1,0) and r (1,1) it is 0*0 -
            // 1*1 = -1, so the result is 2.
            int val = (q.Y - p.Y) * (r.X - q.X) - (q.X - p.X) * (r.Y - q.Y);

            if (val == 0) return 0;  // collinear 

            return (val > 0) ? 1 : 2; // clock or counterclock wise 
        }




        /// <summary>
        /// The arguments (Bitmap, bool, int) cannot bind to the int[,] overload, so this resolves
        /// to the composite renderer that reads cacResult.
        /// </summary>
        public Bitmap GenerateImage(Bitmap b = null, bool overideType = false, int type = 0)
        {
            b = GenerateImageOrig(b, overideType, type);
            return b;
        }
        /// <summary>
        /// Same as the overload above, but also forwards the list to the composite renderer.
        /// </summary>
        public Bitmap GenerateImage(List<ResultMatrix> resultMatrixs, Bitmap b = null, bool overideType = false, int type = 0)
        {
            b = GenerateImageOrig(b, overideType, type, resultMatrixs);
            return b;
        }

        /// <summary>
        /// Renders the rssi grid in two passes sized from the floor's dimension_ppm. A coarse pass
        /// uses blocks of twice pixShift; then, except for Channel Coverage, a fine pass with
        /// blocks of pixShift is drawn over the same bitmap. The coarse colour shows wherever the
        /// fine pass finds nothing to draw. PixilateSize keeps the last value set here after the
        /// method returns.
        /// </summary>
        public Bitmap GenerateImage1(int[,] chans = null, Bitmap b = null, bool overideType = false, int type = 0)
        {
            int pixShift;
            // Outside 0.18 to 100 the shift is clamped to 9 or 20, the values the formula reaches
            // at those two ends.
            if (CallSiteHost.GetCurrentFloorData().dimension_ppm > 100)
                pixShift = 20;
            else if (CallSiteHost.GetCurrentFloorData().dimension_ppm < .18)
                pixShift = 9;
            else
            {
                // Linear map from 0.18–100 onto 9–20, truncated toward zero. A dimension_ppm of 50
                // gives (-50 × -11) / -99.82 ≈ -5.51, cast to -5, plus 20 = 15, so blocks of 30
                // and then 15 pixels.
                pixShift = (int)(((CallSiteHost.GetCurrentFloorData().dimension_ppm - 100) * -11) / -99.82) + 20;
            }

            ResultMatrix.PixilateSize = pixShift * 2;
            // Passing chans binds this call to the rssi-based GenerateImageOrig overload.
            b = GenerateImageOrig(chans, b, overideType, type);
            // Channel Coverage keeps only the coarse blocks.
            if (AppInfo.DisplaySettings.HeatmapType != "Channel Coverage")
            {
                ResultMatrix.PixilateSize = pixShift;
                b = GenerateImageOrig(chans, b, overideType, type);
            }

            return b;
        }
        /// <summary>
        /// Renders the merged rssi grid one PixilateSize block at a time, optionally using the
        /// chans grid from ComposeRSSI. It draws onto b, or onto a new bitmap of the grid's size.
        /// Without chans the channel tooltip stays 0, so Channel Coverage draws nothing; Location
        /// returns b untouched.
        /// </summary>
        public Bitmap GenerateImageOrig(int[,] chans = null, Bitmap b = null, bool overideType = false, int type = 0)
        {
             // An override uses type alone: 1 means signal level, and any other value means not
             // signal level.
             bool RSSI = AppInfo.DisplaySettings.HeatmapType == "Signal Level";
            if (overideType)
                RSSI = type == 1;
            // A new bitmap matches the grid size; a bitmap that is passed in is drawn over in
            // place and returned.
            if (b == null) b = new Bitmap(x_size, y_size);
            Color clr = Color.Black;

                Graphics gr = Graphics.FromImage(b);

            float percent, rate, maxRate;
            float minRate = 0;
            float tt = 0;
            // tt is the width of the colour scale. For signal level it is the signal span in dB;
            // for data rate it is the rate difference between the two signal bounds, taken from
            // element 1 of GetSensitivityRange.
            if(RSSI)
                tt = (sbyte)(CoverageCalculator.DiffractionLossDb - CoverageCalculator.MinimumSignal);
            else if (AppInfo.DisplaySettings.HeatmapType == "Data Rate" || type > 1)
            {
                maxRate = CoverageCalculator.GetSensitivityRange((sbyte)CoverageCalculator.DiffractionLossDb, type)[1];
                minRate = CoverageCalculator.GetSensitivityRange((sbyte)CoverageCalculator.MinimumSignal, type)[1];
                tt = maxRate - minRate;
            }else if (AppInfo.DisplaySettings.HeatmapType == "Location")
                return b;

            // The loops step by block, so the last block in each direction may extend past the
            // grid. getPixelRSSI clips what it reads, and GDI+ clips the fill to the bitmap.
            for (int x = 0; x < x_size; x += PixilateSize)
                for (int y = 0; y < y_size; y += PixilateSize)
                {
                    int tooltip=0;
                    //calculate color
                    if(chans == null)
                        percent = getPixelRSSI(x, y, PixilateSize);
                    else
                        percent = getPixelRSSI(x, y, PixilateSize, out tooltip, chans);
                    if (RSSI) //signal level
                    {
                        if (percent == -128) continue;
                        // The position above MinimumSignal as a fraction of tt is multiplied by
                        // 100 and then doubled, so the top of the strip is reached halfway up the
                        // span. With a floor of -90 and tt of 60, a block at -75 gives 25, doubled
                        // to 50.
                        percent = (sbyte)(((percent - CoverageCalculator.MinimumSignal) / tt) * 100d)*2;
                        if (percent > 99) percent = 99;
                        else if (percent < 0) continue;

                        clr = Gradient.GetStripColor(percent);
                    }
                    else if (AppInfo.DisplaySettings.HeatmapType == "Data Rate" || type > 1) //data rate
                    {
                        // Takes element 1 of the sensitivity range for this signal and places it
                        // on the same scale as minRate and tt. Blocks at or below the minimum rate
                        // are skipped.
                        rate = CoverageCalculator.GetSensitivityRange((sbyte)percent, type)[1];
                        rate = (rate - minRate) / tt * 100;
                        if (rate <= 0) continue;
                        if (rate > 99) rate = 99;

                        clr = Gradient.GetStripColor(rate);
                    }
                    else if (AppInfo.DisplaySettings.HeatmapType == "Channel Coverage") //channel coverage
                    {
                        // A negative tooltip means overlap and is drawn black, and 0 means no
                        // channel and is skipped. Any positive channel must be a key of
                        // ChannelColor.
                        if (tooltip < 0)
                            clr = Color.Black;
                        else if (tooltip > 0)
                            clr = ChannelColor(tooltip);
                        else if (tooltip == 0) continue;
                        
                    }
                    

                    // One brush per block, disposed right after the fill.
                    using(SolidBrush B = new SolidBrush(clr))
                    gr.FillRectangle(B, x, y, PixilateSize, PixilateSize);
                    
                }

            gr.Dispose();
            return b;
        }
        /// <summary>
        /// Colour for the contributor map. A block whose top-left point CallSiteHost does not
        /// report as covered is white. Other blocks are coloured by the largest contributor count
        /// from getPalRssi: 1 is red, 2 yellow, 3 or more lawn green, and 0 transparent.
        /// </summary>
        private Color newPixilator(int x, int y, int dim)
        {

            var Pixi = Color.Transparent;

            if (CallSiteHost.IsPointCovered(x, y) == false)
            {
                Pixi = Color.White;
            }
            else
            {
                int percent = 0;
                int tooltip = 0;
                int percentage = 0;
                percent = getPalRssi(x, y, dim, out tooltip, out percentage);

                var temp_colour = Color.Transparent;
                if (percentage > 2) temp_colour = Color.LawnGreen;
                else if (percentage == 2) temp_colour = Color.Yellow;
                else if (percentage == 1) temp_colour = Color.Red;
                else if (percentage < 1) temp_colour = Color.Transparent;

                Pixi = temp_colour;


            }

            return Pixi;

        }


        /// <summary>
        /// Renders the composite cacResult grid according to type. Types 5 or 6, or Location with
        /// type 0, draw contributor counts; otherwise signal level is drawn when RSSI is selected.
        /// Data rate is drawn for Data Rate with type 0 or for types 2 to 4. Channel coverage is
        /// drawn for types 7 and 8 or for Channel Coverage with type 0.
        /// </summary>
        public Bitmap GenerateImageOrig(Bitmap b = null, bool overideType = false, int type = 0, List<ResultMatrix> resultMatrixs = null)
        {
            bool RSSI = AppInfo.DisplaySettings.HeatmapType == "Signal Level";
            if (overideType)
                RSSI = type == 1;
            if (b == null) b = new Bitmap(x_size, y_size);
            Color clr = Color.Black;
            Graphics gr = Graphics.FromImage(b);

            float percent, rate, maxRate;
            float minRate = 0;
            float tt = 0;
            if (RSSI)
                tt = (sbyte)(CoverageCalculator.DiffractionLossDb - CoverageCalculator.MinimumSignal);
            else if (AppInfo.DisplaySettings.HeatmapType == "Data Rate" || type > 1)
            {
                maxRate = CoverageCalculator.GetSensitivityRange((sbyte)CoverageCalculator.DiffractionLossDb, type)[1];
                minRate = CoverageCalculator.GetSensitivityRange((sbyte)CoverageCalculator.MinimumSignal, type)[1];
                tt = maxRate - minRate;
            }

            // Types 5 and 6 are checked before the heatmap setting, so they draw the contributor
            // map whatever HeatmapType says.
            if (type >= 5 && type <= 6)
            {
                // The path is built before newPixilator queries IsPointCovered for each block, and
                // it is cleared after drawing.
                CallSiteHost.BuildCoveragePath();
                for (int x = 0; x < x_size; x += PixilateSize)
                    for (int y = 0; y < y_size; y += PixilateSize)
                    {
                        clr = newPixilator(x, y, PixilateSize);


                        using (SolidBrush B = new SolidBrush(clr))
                        {
                            
                            using (SolidBrush B2 = new SolidBrush(clr))
                                gr.FillRectangle(B2, x, y, PixilateSize, PixilateSize);
                        }



                    }
                
            }

            else if ((AppInfo.DisplaySettings.HeatmapType == "Location" && type == 0))
            {
                CallSiteHost.BuildCoveragePath();
                for (int x = 0; x < x_size; x += PixilateSize)
                    for (int y = 0; y < y_size; y += PixilateSize)
                    {
                        clr = newPixilator(x, y, PixilateSize);


                        using (SolidBrush B = new SolidBrush(clr))
                        {
                            using (SolidBrush B2 = new SolidBrush(clr))
                                gr.FillRectangle(B2, x, y, PixilateSize, PixilateSize);
                        }



                    }


            }

            else
            {
                if (RSSI)
                {
                    for (int x = 0; x < x_size; x += PixilateSize)
                        for (int y = 0; y < y_size; y += PixilateSize)
                        {
                            int tooltip = 0;
                            int percentage = 0;
                            //calculate color
                            percent = getPalRssi(x, y, PixilateSize, out tooltip, out percentage);
                            // Empty blocks stay unpainted.
                            if (percent == -128) continue;

                            // Applies the same doubled scaling as the rssi renderer to the block's
                            // composite strongest reading.
                            percent = (sbyte)(((percent - CoverageCalculator.MinimumSignal) / tt) * 100d) * 2;
                            if (percent > 99) percent = 99;
                            else if (percent < 0) continue;


                            // Locking on the shared Gradient serializes colour lookups across
                            // renders that run at the same time.
                            lock (Gradient)
                            {
                                clr = Gradient.GetStripColor(percent);
                            }

                            using (SolidBrush B = new SolidBrush(clr))
                                using (SolidBrush B2 = new SolidBrush(clr))
                                    gr.FillRectangle(B2, x, y, PixilateSize, PixilateSize);

                        }
                }
                else if (AppInfo.DisplaySettings.HeatmapType == "Data Rate" && type == 0 || type > 1 && type < 5) //data rate
                {
                    // && binds tighter than ||, so this branch runs for Data Rate with type 0, or
                    // for any type from 2 to 4.
                    for (int x = 0; x < x_size; x += PixilateSize)
                        for (int y = 0; y < y_size; y += PixilateSize)
                        {
                            int tooltip = 0;
                            int percentage = 0;
                            //calculate color
                            percent = getPalRssi(x, y, PixilateSize, out tooltip, out percentage);
                            rate = CoverageCalculator.GetSensitivityRange((sbyte)percent, type)[1];
                            // Blocks whose rate is not positive stay unpainted.
                            if (rate <= 0) continue;

                            // A zero span would divide by zero, so every drawable block is given
                            // the top colour instead.
                            if (tt == 0)
                                rate = 99;
                            else
                                rate = ((rate - minRate) / tt) * 100;
                            if (rate > 99) rate = 99;

                            lock (Gradient)
                            {
                                clr = Gradient.GetStripColor(rate);
                            }
                            using (SolidBrush B = new SolidBrush(clr))
                                using (SolidBrush B2 = new SolidBrush(clr))
                                    gr.FillRectangle(B2, x, y, PixilateSize, PixilateSize);

                        }
                }
                else if ((type >= 7 && type <= 8) || (AppInfo.DisplaySettings.HeatmapType == "Channel Coverage" && type == 0)) //channel coverage
                {
                    for (int x = 0; x < x_size; x += PixilateSize)
                        for (int y = 0; y < y_size; y += PixilateSize)
                        {
                            int tooltip = 0;
                            int percentage = 0;
                            //calculate color
                            percent = getPalRssi(x, y, PixilateSize, out tooltip, out percentage);
                            // Overlap blocks are black and blocks without a channel are skipped.
                            // All other blocks take ChannelColor, which needs the channel to be a
                            // listed key.
                            if (tooltip < 0)
                                clr = Color.Black;
                            else if (tooltip > 0)
                                clr = ChannelColor(tooltip);
                            else if (tooltip == 0) continue;


                            using (SolidBrush B = new SolidBrush(clr))
                                using (SolidBrush B2 = new SolidBrush(clr))
                                    gr.FillRectangle(B2, x, y, PixilateSize, PixilateSize);

                        }
                }
            }

            gr.Dispose();

            // Clearing runs for every branch, including those that did not build the path.
            CallSiteHost.ClearCoveragePath();
            return b;
        }

        /// <summary>
        /// Maps a channel number to a fixed colour. The table is rebuilt on each call, and the
        /// indexer throws KeyNotFoundException for any key not listed, such as 0, a negative value
        /// or 14. Some colours repeat; for example, 2 and 44 are both Maroon.
        /// </summary>
        public Color ChannelColor(int key)
        {
            Dictionary<int, Color> colors = new Dictionary<int, Color>
            {
                {1, Color.Orange },
                {2, Color.Maroon},
                {3, Color.Yellow},
                {4, Color.DarkCyan},
                {5, Color.Cyan},
                {6, Color.Red},
                {7, Color.RoyalBlue},
                {8, Color.DarkSlateGray},
                {9, Color.Purple},
                {10, Color.DeepPink},
                {11, Color.Green},
                {12, Color.Bisque},
                {13, Color.LightGreen},
                {36, Color.Aqua},
                {40, Color.YellowGreen},
                {44, Color.Maroon},
                {48, Color.Navy},
                {52, Color.Orange},
                {56, Color.Olive},
                {60, Color.Pink},
                {64, Color.MediumSeaGreen},
                {100, Color.Sienna},
                {104, Color.Lime},
                {108, Color.Orchid},
                {112, Color.DarkOrchid},
                {116, Color.DarkRed},
                {120, Color.Firebrick},
                {124, Color.DarkGreen},
                {128, Color.Indigo},
                {132, Color.SandyBrown},
                {136, Color.Brown},
                {140, Color.IndianRed},
                {144, Color.Teal},
                {149, Color.Gold},
                {153, Color.RosyBrown},
                {157, Color.Red},
                {161, Color.Blue},
                {165, Color.Gray}
            };
            return colors[key];
        }

        /// <summary>
        /// Paints each rssi block whose scaled value, as in the signal renderers, is positive,
        /// using the colour of one channel. A block turns black where baseImage already has a
        /// non-transparent pixel at the block's top-left. baseImage is only read, and it must be at
        /// least as large as this grid.
        /// </summary>
        public Bitmap GenerateChannelImage(int channel, Bitmap baseImage = null)
        {
            Bitmap b = new Bitmap(x_size, y_size);

            Color clr = Color.Black;

            Graphics gr = Graphics.FromImage(b);

            float percent;
            float tt = 0;
            tt = (sbyte)(CoverageCalculator.DiffractionLossDb - CoverageCalculator.MinimumSignal);

            try{
            for (int x = 0; x < x_size; x+=PixilateSize)
                for (int y = 0; y < y_size; y+=PixilateSize)
                {
                    percent = getPixelRSSI(x, y, PixilateSize);
                    if (percent == -128) continue;
                    // Same doubled scaling as the signal renderers; only the sign matters here,
                    // since any positive value draws the channel colour.
                    percent = (sbyte) (((percent - CoverageCalculator.MinimumSignal) / tt)*100d)*2;

                    if (percent > 0)
                    {
                        clr = ChannelColor(channel);
                        if(baseImage != null){
                            try {
                                // Compares against fully transparent black, so any pixel with
                                // alpha or colour set counts as already painted.
                                if (baseImage.GetPixel(x, y) != Color.FromArgb(0, 0, 00, 00))
                                clr = Color.Black;}
                            catch (Exception EX) {
                                throw EX;
                            }
                        }

                    }
                    else continue;


                    SolidBrush B = new SolidBrush(clr);

                    gr.FillRectangle(B, x, y, PixilateSize, PixilateSize);
                    B.Dispose();

                }
            }
            catch (Exception e) {
                string s = e.Message;
                throw e;
            }

            gr.Dispose();
            return b;
        }
        /// <summary>
        /// Builds the hover text for a bitmap point. The point is snapped to the top-left of its
        /// block (with PixilateSize 4, (10, 7) becomes (8, 4)), and that block is reduced the same
        /// way the renderers do it. site selects the rssi grid; otherwise cacResult is read, which
        /// also supplies the channel and the contributor count.
        /// </summary>
        public string GetPointTooltip(int x, int y, bool site = false)
        {
            bool RSSI = AppInfo.DisplaySettings.HeatmapType == "Signal Level";
            x = (x / PixilateSize) * PixilateSize;
            y = (y / PixilateSize) * PixilateSize;
            int tooltip = 0;
            int percentage = 0;
            sbyte percent = -128;
            if(site)
                percent = getPixelRSSI(x, y, PixilateSize);
            else
                percent = getPalRssi(x, y, PixilateSize, out tooltip, out percentage);
            if (RSSI)
            {
                // The range runs from the quantized value down one ContourRange step, so -65 with
                // a step of 5 reads "-65 to -70 dBm".
                if (percent >= CoverageCalculator.MinimumSignal)
                    return "Signal Level: " + string.Format("{0:0} to {1:0} dBm", percent, percent - ContourRange);
                else return "";
            }
            else if (AppInfo.DisplaySettings.HeatmapType == "Data Rate")
            {
                // Both ends of the range returned for this signal are shown. The lookup runs even
                // for an empty block, but its text is dropped in that case.
                var rate = CoverageCalculator.GetSensitivityRange(percent, 0);
                if(percent != -128)
                   return "Data Rate: " + string.Format("{0:0} to {1:0} Mbps", rate[0], rate[1]);
                else return "";
            }
            else if (AppInfo.DisplaySettings.HeatmapType == "Channel Coverage" && !site)
            {
                // A negative channel is an overlap; an empty block, or one with no tallied
                // channel, reads "Channel:0".
                if (tooltip < 0) return "Overlap";
                else return "Channel:" + tooltip;
            }
            else if (AppInfo.DisplaySettings.HeatmapType == "Location" && !site)
                return percentage + " APs Coverage";
            else return "";
        }

        /// <summary>
        /// Rebuilds this instance's rssi as the strongest reading per cell, at or above
        /// MinimumSignal, across list. It returns a width-by-height channel grid for getPixelRSSI:
        /// a positive value is the strongest source's channel, and a negative one means that
        /// channel was also received from another matrix. width and height must fit this grid and
        /// every listed matrix, and null entries are skipped. Matrices merge in list order, and
        /// each Parallel.For iteration writes only its own column x.
        /// </summary>
        public int[,] ComposeRSSI(List<ResultMatrix> list, int width, int height)
        {
            resetRSSI();
            int[,] chans = new int[width, height];
            foreach(var rm in list)
            {
                Parallel.For(0, width, x =>
                {
                    for (int y = 0; y < height; ++y)
                    {
                        if (rm == null) continue;
                        if (rm.rssi[x, y] == -128) continue;
                        // With MinimumSignal at -90, matrix A on channel 6 at -60 sets rssi -60
                        // and chans 6. Matrix B on channel 6 at -70 then takes the branch below
                        // and flips chans to -6. A later channel-11 matrix at -50 replaces the
                        // cell with -50 and 11, which drops the mark.
                        if (rm.rssi[x, y] > rssi[x, y] && rm.rssi[x,y] >= CoverageCalculator.MinimumSignal)//higher than current
                        {
                            rssi[x, y] = rm.rssi[x, y];
                            // Channels listed in NonRSSI still raise the signal but leave the
                            // channel grid as it was.
                            if (AppInfo.DisplaySettings.NonRSSI.Contains(rm.channel_number.ToString())) continue;
                            if (Math.Abs(chans[x, y]) == rm.channel_number)
                                chans[x, y] = -rm.channel_number;
                            else
                                chans[x, y] = rm.channel_number;                            
                        }
                        else if (!AppInfo.DisplaySettings.NonRSSI.Contains(rm.channel_number.ToString()) && rm.rssi[x, y] <= rssi[x, y] && rm.rssi[x, y] > CoverageCalculator.MinimumSignal)
                        {
                            // Weaker readings matter only on the same channel, where they mark
                            // overlap. This test is strictly above MinimumSignal, unlike the >=
                            // used when a reading is stronger.
                            if (Math.Abs(chans[x, y]) == rm.channel_number)
                                chans[x, y] = -rm.channel_number;
                        }
                    }
                });
            }
            return chans;
        }

        /// <summary>
        /// Sets every composite cell to (-128, 0, 0): no reading, no channel and no contributors.
        /// </summary>
        private void resetcacResult()
        {
            for (int x = 0; x < x_size; ++x)
                for (int y = 0; y < y_size; ++y)
                    cacResult[x, y] = new Tuple<sbyte, int, int>(-128, 0,0);
        }

        /// <summary>
        /// Merges list into cacResult, counting in Item3 each matrix that reaches a cell. Item1
        /// keeps the strongest reading and Item2 the channel, negated when the same channel reaches
        /// the cell twice. Matrices run in list order with one Parallel.For column per iteration;
        /// width and height must fit this grid and every listed matrix.
        /// </summary>
        public void ComposeAll(List<ResultMatrix> list, int width, int height)
        {
            resetcacResult();
            foreach (var rm in list)
            {
                Parallel.For(0, width, x =>
                {
                    for (int y = 0; y < height; ++y)
                    {
                        if (rm == null) continue;
                        if (rm.rssi[x, y] == -128) continue;
                        sbyte rssi = rm.rssi[x, y];
                        int counter = cacResult[x, y].Item3;
                        // Any valid reading at or above the stored one replaces it, with no
                        // MinimumSignal test. The first matrix to reach a cell always lands here
                        // because the stored value starts at -128, and equal readings also land
                        // here.
                        if (rm.rssi[x, y] >= cacResult[x, y].Item1) //higher than current
                        {
                            counter++;
                            int channel;
                            // NonRSSI channels are counted and may raise the reading, but the
                            // previous channel is kept.
                            if (AppInfo.DisplaySettings.NonRSSI.Contains(rm.channel_number.ToString()))
                            {
                                channel = cacResult[x, y].Item2;
                            }
                            else
                            {
                                // A source on the stored channel flips it negative; a source on
                                // another channel takes over as the stronger one.
                                if (Math.Abs(cacResult[x, y].Item2) == rm.channel_number)
                                    channel = -rm.channel_number;
                                else
                                    channel = rm.channel_number;
                            }
                            // Tuples are immutable, so the cell is replaced with a new one
                            // carrying the updated values.
                            cacResult[x, y] = Tuple.Create(rssi, channel, counter);

                        }
                        else if (rm.rssi[x, y] <= cacResult[x, y].Item1 && rm.rssi[x, y] >= CoverageCalculator.MinimumSignal)
                        {
                            // A weaker reading at or above MinimumSignal keeps the stored value
                            // but still counts. With MinimumSignal at -80, matrices at -60, -70
                            // and -75 give Item1 -60 and Item3 3, which newPixilator shows as lawn
                            // green.
                            rssi = cacResult[x, y].Item1;
                            counter++;
                            int channel;
                            if (AppInfo.DisplaySettings.NonRSSI.Contains(rm.channel_number.ToString()))
                            {
                                channel = cacResult[x, y].Item2;
                            }
                            else
                            {
                                // A weaker source on the stored channel marks overlap, while a
                                // weaker source on another channel leaves the stored channel
                                // unchanged.
                                if (Math.Abs(cacResult[x, y].Item2) == rm.channel_number)
                                {
                                    channel = -rm.channel_number;
                                }
                                else
                                    channel = cacResult[x, y].Item2;
                            }
                            cacResult[x, y] = Tuple.Create(rssi, channel, counter);
                        }
                    }
                });
            }

        }
    }
}
