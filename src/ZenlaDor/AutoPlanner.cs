/*
 * Chooses access-point positions for the current floor and then assigns Wi-Fi channels to them. It
 * samples a staggered grid over coloured planning zones and greedily places devices where
 * predicted coverage reaches the most remaining grid points. Configure sets the signal floor, grid
 * spacing and wall topology. ApplyZones paints zones into zone_bitmap and fills candidate_pool
 * (placeable points) and cover_only_pool (points that only need covering), ApplyPinned drops
 * points already served by pinned devices, and DoCandidatePointCoverageAnalysis gives each
 * candidate a coverage path. Run or Step then repeatedly scores candidates and calls PlaceDevice,
 * which records the choice in location_list and removes covered points, while covered_cells,
 * total_cells and the status counters are shared across all these calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.Threading.Tasks;
using System.Drawing.Drawing2D;
using System.Linq;

namespace ZenlaDor
{
    class AutoPlanner
    {
        private static readonly log4net.ILog logger = LogHelper.GetLogger(typeof(AutoPlanner));

        public Bitmap zone_bitmap = null;
        private int grid_size = 50;
        /// <summary>
        /// Radius in bitmap pixels of the circle DoAutoPlace draws around each chosen point.
        /// </summary>
        private int est_coverage_radius = 100;
        private double overlap = 10;    // this is aggregate overlap percentage
        private double target_signal_level = -70;
        public int target_frequency = 2400;

        /// <summary>
        /// Grid points inside Normal (blue) zones where a device may go; covered entries are
        /// removed, and an empty pool ends Run.
        /// </summary>
        private ArrayList candidate_pool = new ArrayList();
        /// <summary>
        /// Points inside Limited (green) zones; they count toward coverage and scoring but are
        /// never placement sites.
        /// </summary>
        private ArrayList cover_only_pool = new ArrayList();
        /// <summary>
        /// Chosen placements in the order they were made; ChannelPlan works from this list.
        /// </summary>
        public ArrayList location_list = new ArrayList();

        public List<CoveragePoint> ChannelsPoint = null; // 每个信道的坐标

        PropEngine pe = new PropEngine();
        TopologyMatrix tm = new TopologyMatrix();

        PDS pds;
        PDS.AccessPointRow target_ap;

        /// <summary>
        /// covered_cells counts points removed by pinned devices or placements, and total_cells is
        /// fixed in ApplyZones; their ratio drives the stop threshold and the summary.
        /// </summary>
        int covered_cells = 0;
        int total_cells = 0;

        /// <summary>
        /// A grid sample or a device position. weight is 1 for candidates, 2 for cover-only points
        /// and 0 for pinned devices. coverage holds the predicted coverage path once analysed,
        /// factor holds the latest score, and ChannelNo stays 36 until ChannelPlan sets it.
        /// </summary>
        public class CoveragePoint
        {
            public int X, Y, weight;
            public GraphicsPath coverage;
            public int factor; // Coverage factor
            private bool can_place;
            public int ChannelNo;

            public CoveragePoint(int x, int y, int w, bool p)
            {
                X = x;
                Y = y;
                weight = w;
                can_place = p;
                factor = 0;
                ChannelNo = 36;
            }
        }


        /// <summary>
        /// Must run before ApplyZones, since it sets grid_size and the topology that every coverage
        /// call uses. PropEngine.SNRFloor is static, so the lowered level also holds for any other
        /// PropEngine use until it is changed again.
        /// </summary>
        public void Configure(PDS project, PDS.AccessPointRow ap, int cr, double o, double sl, int tr, int tf)
        {
            pds = project;
            target_ap = ap;
            est_coverage_radius = cr;
            overlap = o;
            // For example, a requested -70 becomes -72 here and in SNRFloor.
            target_signal_level = sl - 2;  // Hardcode a 2dB extra to cover otherwise uncovered cells
            target_frequency = tf;

            PropEngine.SNRFloor = target_signal_level;

            // configure grid based on floor size
            var active_floors = from floor in project.Floor
                                where floor.active
                                select floor;

            // Spacing is three times the first active floor's dimension_ppm, with a floor of 50:
            // 20 gives 60, while 10 gives 30, which is raised to 50.
            grid_size = (int)(active_floors.First().dimension_ppm * 3);
            if (grid_size < 50) grid_size = 50;

            // build propagation matrix
            tm.BuildTopology(Runtime.CurrentFloor.GetWallData(), (float)active_floors.First().dimension_ppm);

            logger.Debug(String.Format("Auto Planner: Grid Size {0}, level {1} Adj Level, {2}", grid_size, sl, target_signal_level));
        }

        /// <summary>
        /// Wraps ChannelsPoint, so ChannelPlan has to run first to fill it.
        /// </summary>
        public ArrayList Result()
        {
            return new ArrayList(ChannelsPoint);
        }

        /// <summary>
        /// total_cells and the status counters are not cleared here; ApplyZones recomputes them.
        /// </summary>
        public void Reset()
        {
            candidate_pool.Clear();
            cover_only_pool.Clear();
            location_list.Clear();

            covered_cells = 0;
        }

        int status_total, status_count;

        /// <summary>
        /// Truncated percentage of status_count over status_total, so 30 of 120 gives 25.
        /// status_count rises once per analysed candidate and once per candidate removed as
        /// covered, and status_total is reset in ApplyZones and again in Run.
        /// </summary>
        public int GetProgress()
        {
            if (status_total == 0) return 0;
            return (int)((double)status_count / (double)status_total * 100.0);
        }

        /// <summary>
        /// For each pinned device on the current floor, predicts its coverage, counts every pool
        /// point inside it as covered, marks those points on zone_bitmap and drops them from the
        /// pools. It needs ApplyZones first, because it draws on zone_bitmap and works on the pools
        /// that ApplyZones fills.
        /// </summary>
        public void ApplyPinned()
        {
            ResultMatrix result;

            foreach (PropagableAccessPoint paypoint in Runtime.CurrentFloor.GetPropagableAccessPoint())
            {
                if (paypoint.pinned)
                {
                    ArrayList added_can_pt = new ArrayList();
                    ArrayList added_cov_pt = new ArrayList();

                    // Wrapping the device as a weight-0, non-placeable point lets
                    // IsPointWithinCoverage test pool points against its path. The self-match
                    // never fires, because this point is in no pool.
                    CoveragePoint pinned_pt = new CoveragePoint(paypoint.pos_x, paypoint.pos_y, 0, false);

                    result = pe.DoCoverage(paypoint, tm, target_frequency, 1);

                    pinned_pt.coverage = result.coverage;

                    foreach (CoveragePoint cp in candidate_pool)
                    {
                        if (IsPointWithinCoverage(pinned_pt, cp, 0))
                        {
                            added_can_pt.Add(cp);
                            covered_cells++;
                            status_count++;
                        }
                    }

                    foreach (CoveragePoint cp in cover_only_pool)
                    {
                        if (IsPointWithinCoverage(pinned_pt, cp, 0))
                        {
                            added_cov_pt.Add(cp);
                            covered_cells++;
                        }
                    }

                    // Removal waits until both scans finish, because changing an ArrayList while a
                    // foreach enumerates it throws.
                    Graphics gr = Graphics.FromImage(zone_bitmap);
                    Pen red_pen = new Pen(Color.Red);

                    foreach (CoveragePoint cp in added_can_pt)
                    {
                        gr.DrawRectangle(red_pen, cp.X - 2, cp.Y - 2, 4, 4);
                        candidate_pool.Remove(cp);
                    }
                    foreach (CoveragePoint cp in added_cov_pt)
                    {
                        gr.DrawRectangle(red_pen, cp.X - 2, cp.Y - 2, 4, 4);
                        cover_only_pool.Remove(cp);
                    }
                }
            }
        }

        /// <summary>
        /// Recreates zone_bitmap, paints each zone of the current floor in its type colour, and
        /// turns matching grid pixels into pool entries.
        /// </summary>
        public void ApplyZones()
        {
            // Query auto-plan-zones from given floor
            var auto_plan_zones
                = from floor in pds.Floor
                  join plan in pds.Planner on floor.floor_id equals plan.floor_id
                  join zone_list in pds.AutoPlanZone on plan.planner_id equals zone_list.planner_id
                  orderby zone_list.type
                  where floor.active && floor.floor_id == Runtime.CurrentFloor.floor_id
                  select zone_list;

            // Set aside a bitmap for storing paths used for coverage analysis
            FloorData floor_data = Runtime.CurrentFloor;
            // The bitmap has a 25-pixel margin beyond the floor size. New pixels are transparent,
            // so areas outside any zone match neither blue nor green.
            zone_bitmap = new Bitmap(floor_data.width + 25, floor_data.height + 25);
            Graphics gr = Graphics.FromImage(zone_bitmap);

            // For blue zones, we want candidate points
            // For green zones, we want alternative points
            // For black zones, we want to exclude

            foreach (var zone in auto_plan_zones)
            {
                Color zone_color;

                switch ((CoverageType)zone.type)
                {
                    case CoverageType.Exclusion:
                        zone_color = Color.Black;
                        break;
                    case CoverageType.Limited:
                        zone_color = Color.Green;
                        break;
                    case CoverageType.Normal:
                    default:
                        zone_color = Color.Blue;
                        break;
                }

                var brush = new SolidBrush(zone_color);
                var points = (ArrayList)zone.points;

                // Just silently remove incomplete zones... point array is probably empty.
                if (points.Count < 3)
                {
                    // The zone is removed from the dataset and the change accepted, so it is
                    // deleted for good, not just skipped.
                    pds.AutoPlanZone.RemoveAutoPlanZoneRow(zone);
                    pds.AutoPlanZone.AcceptChanges();
                    continue;
                }

                // Fill in zone area with solid color for each zone
                var int_points = (Point[])points.ToArray(typeof(Point));
                // Fills follow the query's ascending type order. Where zones overlap, the later
                // type's colour wins and decides how grid points there are classified.
                gr.FillPolygon(brush, int_points);
                brush.Dispose();
            }

            var stagger = 0;
            int offset_y, idx_x, idx_y;
            // Columns alternate between unshifted and shifted by half a cell, because stagger is
            // incremented before the test. With grid 50, x=0 samples y 0, 50, 100… and x=50
            // samples y 25, 75, 125…
            for (idx_x = 0; idx_x < zone_bitmap.Size.Width; idx_x += grid_size)
            {
                offset_y = 0; // Stagger offset every other column
                if (0 == ++stagger % 2)
                {
                    offset_y = grid_size / 2;
                }

                if (idx_x >= zone_bitmap.Size.Width) break;

                for (idx_y = 0; idx_y < zone_bitmap.Size.Height; idx_y += grid_size)
                {
                    var off_y = idx_y + offset_y;

                    // A shifted column can run past the bottom edge before idx_y does.
                    if (off_y >= zone_bitmap.Size.Height) break;

                    {
                        // Add all blue points to Auto-Place candidates
                        var current = zone_bitmap.GetPixel(idx_x, off_y);
                        // Only exact ARGB matches count. Black exclusion areas and unfilled pixels
                        // yield no point.
                        if (current.ToArgb() == Color.Blue.ToArgb())
                        {
                            var pt = new AutoPlanner.CoveragePoint(idx_x, off_y, 1, true);

                            candidate_pool.Add(pt);
                        }

                        if (current.ToArgb() == Color.Green.ToArgb())
                        {
                            var pt = new AutoPlanner.CoveragePoint(idx_x, off_y, 2, false);

                            // Add green points to secondary list
                            cover_only_pool.Add(pt);
                        }
                    }
                }
            }

            // This denominator stays fixed while points are later removed from the pools.
            total_cells = candidate_pool.Count + cover_only_pool.Count;
            status_total = candidate_pool.Count;
            status_count = 0;

            // Highlight candidate and alternate points
            Pen plot_pen = new Pen(Color.White);
            // Markers are drawn after sampling, so they don't affect classification. They do
            // overwrite pixels, so a fresh grid needs ApplyZones to build a new bitmap.
            foreach (AutoPlanner.CoveragePoint pp in candidate_pool)
            {
                gr.DrawEllipse(plot_pen, pp.X, pp.Y, 1, 1);
            }
            plot_pen.Dispose();
            plot_pen = new Pen(Color.Orange);
            foreach (AutoPlanner.CoveragePoint pp in cover_only_pool)
            {
                gr.DrawEllipse(plot_pen, pp.X - 1, pp.Y - 1, 2, 2);
            }
            plot_pen.Dispose();

            gr.Dispose();
        }

        /// <summary>
        /// Moves target_ap onto each candidate and stores its predicted coverage path; target_ap
        /// ends at the last candidate. It must run before placement, because a point without
        /// coverage is never counted as covered, not even by itself. The static reflection count
        /// and ray step are set to 0 and 0.3 for these runs, then restored afterwards.
        /// </summary>
        public void DoCandidatePointCoverageAnalysis()
        {
            ResultMatrix result;
            int max_ref = PropEngine.MaxReflections;
            double step_size = PropEngine.RayAngleStep;

            PropEngine.MaxReflections = 0;
            PropEngine.RayAngleStep = 0.3;
            foreach (AutoPlanner.CoveragePoint pt in candidate_pool)
            {
                target_ap.Move(pt.X, pt.Y);
                result = pe.DoCoverage(target_ap.GetPropagablaObject(), tm, target_frequency, 1);
                pt.coverage = result.coverage;
                status_count++;
            }
            PropEngine.MaxReflections = max_ref;
            PropEngine.RayAngleStep = step_size;
        }

        /// <summary>
        /// Null coverage returns false even for the point itself. Otherwise the identity check
        /// makes sure a placed point always removes itself from the pool, even if its path misses
        /// its own cell.
        /// </summary>
        private bool IsPointWithinCoverage(CoveragePoint can_pt, CoveragePoint cov_pt, double cov_radius)
        {
            if (can_pt.coverage == null) return false;

            if (can_pt == cov_pt) return true;  // Always check self
            return (can_pt.coverage.IsVisible(cov_pt.X, cov_pt.Y));
        }

        /// <summary>
        /// Records candidate index as a placement, counts every pool point inside its coverage path
        /// (itself included) as covered, and removes those points from the pools.
        /// </summary>
        private void PlaceDevice(int index)
        {
            CoveragePoint cp = (CoveragePoint)candidate_pool[index];

            ArrayList dead_zone = new ArrayList();
            ArrayList dead_zone_cover = new ArrayList();

            location_list.Add(cp);  // Add point to list for placement

            foreach (CoveragePoint alt in candidate_pool)
            {
                if (IsPointWithinCoverage(cp, alt, 0))
                {
                    dead_zone.Add(alt);
                    covered_cells++;
                    status_count++;
                }
            }
            foreach (CoveragePoint alt in cover_only_pool)
            {
                if (IsPointWithinCoverage(cp, alt, 0))
                {
                    dead_zone_cover.Add(alt);
                    covered_cells++;
                }
            }

            // For example, 96 covered of 100 gives 96%. That is above 95, so the pool is cleared
            // and Run stops after this device. Index 0 lowers the threshold to 90; any other index
            // leaves it at 95.
            var percent_covered = (double)covered_cells / (double)total_cells * 100;
            var target_coverage = 95.0;
            switch (UIStateHelper.SelectedAutoPlanCoverageIndex)
            {
                case 0:
                    // Fast automode
                    target_coverage = 90.0;
                    break;
                case 1:
                    // Default 95%
                    target_coverage = 95.0;
                    break;
                case 2:
                    // Overkill mode
                    break;
            }
            if (percent_covered > target_coverage)
            {
                // Clearing before the removal loops is harmless, since ArrayList.Remove ignores
                // items that are absent.
                candidate_pool.Clear();
            }

            Graphics gr = Graphics.FromImage(zone_bitmap);
            Pen red_pen = new Pen(Color.Tomato);

            // Shades the new device's coverage area onto zone_bitmap.
            gr.FillPath(new SolidBrush(Color.AntiqueWhite), cp.coverage);

            foreach (CoveragePoint pp in dead_zone)
            {
                gr.DrawEllipse(red_pen, pp.X - 2, pp.Y - 2, 4, 4);

                candidate_pool.Remove(pp);
            }

            foreach (CoveragePoint pp in dead_zone_cover)
            {
                gr.DrawEllipse(red_pen, pp.X - 2, pp.Y - 2, 4, 4);
                cover_only_pool.Remove(pp);
            }

            red_pen.Dispose();
            gr.Dispose();
        }

        /// <summary>
        /// Scores candidate i by summing the weights of the uncovered points its path reaches,
        /// itself included. A path covering 3 candidates and 2 cover-only points scores 3 + 2×2 =
        /// 7.
        /// </summary>
        private int CoverageFactor(int i)
        {
            int score = 0;

            CoveragePoint cp = (CoveragePoint)candidate_pool[i];
            foreach (CoveragePoint alt in candidate_pool)
            {
                if (IsPointWithinCoverage(cp, alt, est_coverage_radius))
                {
                    score += alt.weight;
                }
            }
            foreach (CoveragePoint alt in cover_only_pool)
            {
                if (IsPointWithinCoverage(cp, alt, est_coverage_radius))
                {
                    score += alt.weight;
                }
            }
            return score;
        }

        /// <summary>
        /// Scores every candidate, picks the best one, outlines it and places a device there. Each
        /// call places exactly one device while candidates remain.
        /// </summary>
        private void DoAutoPlace()
        {
            // Nothing left to do
            if (candidate_pool.Count == 0) return;

            // Does async evaluation and updates candidate points with coverage analysis
            Parallel.For(0, candidate_pool.Count, c =>
                {
                    var eval_pt = (CoveragePoint)candidate_pool[c];
                    eval_pt.factor = CoverageFactor(c);
                }
            );

            // Start the search for the highest factor point from the middle index
            var mid_idx = candidate_pool.Count / 2;
            var high_idx = mid_idx;

            // Establish candidate center-point
            var can_pt = (CoveragePoint)candidate_pool[high_idx];
            var high_score = can_pt.factor;

            // Diverging search for potentially higher factor points, meaning better coverage areas
            for (var c = 1; c < candidate_pool.Count; c++)
            {
                var ridx = (mid_idx + c) % candidate_pool.Count; // Looping idx
                can_pt = (CoveragePoint)candidate_pool[ridx];

                // Select the point with the highest score
                if (can_pt.factor > high_score)
                {
                    high_idx = ridx;
                    high_score = can_pt.factor;
                }
            }

            // Add to bitmap
            Graphics gr = Graphics.FromImage(zone_bitmap);
            Pen plot_pen = new Pen(Color.DarkGoldenrod);
            var p = (CoveragePoint)candidate_pool[high_idx];
            gr.DrawEllipse(plot_pen, p.X - est_coverage_radius, p.Y - est_coverage_radius, est_coverage_radius * 2, est_coverage_radius * 2);

            PlaceDevice(high_idx);

            plot_pen.Dispose();
            gr.Dispose();
        }

        /// <summary>
        /// Resets progress to the remaining candidates, then places devices until the pool empties,
        /// either because every candidate is covered or because PlaceDevice reached the threshold.
        /// </summary>
        public void Run()
        {
            status_count = 0;
            status_total = candidate_pool.Count;
            while (candidate_pool.Count > 0)
            {
                DoAutoPlace();
            }
        }

        /// <summary>
        /// Places a single device for stepwise runs, and returns false once no candidates remain.
        /// </summary>
        public bool Step()
        {
            if (candidate_pool.Count > 0)
            {
                DoAutoPlace();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Example output: a line break, then "Number of devices placed 4 Covered 96 of 100
        /// (96.0%)".
        /// </summary>
        public string GetSummary()
        {
            string summary;
            var percent_covered = (double)covered_cells / (double)total_cells * 100;
            summary = String.Format("\r\nNumber of devices placed {0}", location_list.Count);
            summary += String.Format(" Covered {0} of {1} ({2:0.0}%)", covered_cells, total_cells, percent_covered);

            logger.Debug(summary);

            return summary;
        }

        /// <summary>
        /// Assigns channels to the placed points. At 2400 MHz the top-most point gets channel 6, its nearest
        /// neighbour channel 11 and one of the next nearest channel 1. At 5500 MHz the left-most point gets
        /// channel 36 and its nearest neighbours the following 5 GHz channels.
        /// </summary>
        public void ChannelPlan()
        {
            ChannelsPoint = new List<CoveragePoint>();
            // Working copy that shrinks as channels are assigned; location_list keeps every point,
            // but ChannelNo is set on the shared objects.
            var tmp = location_list.Cast<CoveragePoint>().ToList();
            // Index 0 (36) goes to the round's left-most point, and the following entries go to
            // its nearest neighbours in order.
            List<int> channel_2422 = new List<int>() { 36, 40, 44, 48, 52, 56, 60, 64, 100, 104, 108, 112, 116, 132, 136, 140, 149, 153, 157, 161, 165 };
            // Only 2400 and 5500 produce assignments; any other frequency leaves ChannelsPoint
            // empty.
            while (tmp.Count > 0 && target_frequency == 2400)
            {
                // Top-most means smallest Y, with the smallest X breaking ties.
                var point = tmp.OrderBy(x => x.Y).ThenBy(x => x.X).First();
                point.ChannelNo = 6;
                ChannelsPoint.Add(point);
                tmp.Remove(point);
                if (tmp.Count > 0)
                {
                    // min_point is built before the channel-11 point leaves tmp. Entry 0 is that
                    // point, entries 1 and 2 are the next two nearest, and the keys are squared
                    // distances.
                    var min_point = distanceToPoint(point, tmp);
                    var min_min1_point = min_point.ElementAt(0).Value;
                    min_min1_point.ChannelNo = 11;
                    ChannelsPoint.Add(min_min1_point);
                    tmp.Remove(min_min1_point);
                    if (tmp.Count > 1)
                    {
                        var next1_min_min1_point = min_point.ElementAt(1).Value;
                        var next2_min_min1_point = min_point.ElementAt(2).Value;
                        // If the second and third nearest squared distances differ by at most
                        // 10000 (say 90000 and 98000), channel 1 goes to whichever lies farther
                        // horizontally from the channel-6 point. Otherwise it goes to the nearer
                        // one.
                        if (Math.Abs((min_point.ElementAt(2).Key) - (min_point.ElementAt(1).Key)) <= 10000)
                        {
                            // For example, point.X 100, next1 X 300 and next2 X 150 give 200 > 50,
                            // so next1 gets channel 1.
                            if (Math.Abs(next1_min_min1_point.X - point.X) > Math.Abs(next2_min_min1_point.X - point.X))
                            {
                                next1_min_min1_point.ChannelNo = 1;
                                ChannelsPoint.Add(next1_min_min1_point);
                                tmp.Remove(next1_min_min1_point);
                            }
                            else
                            {
                                next2_min_min1_point.ChannelNo = 1;
                                ChannelsPoint.Add(next2_min_min1_point);
                                tmp.Remove(next2_min_min1_point);
                            }
                        }
                        else
                        {
                            next1_min_min1_point.ChannelNo = 1;
                            ChannelsPoint.Add(next1_min_min1_point);
                            tmp.Remove(next1_min_min1_point);
                        }
                    }
                    else if (tmp.Count == 1)
                    {
                        // Here min_point holds two entries, and the one left gets channel 1.
                        var next1_min_min1_point = min_point.ElementAt(1).Value;
                        next1_min_min1_point.ChannelNo = 1;
                        ChannelsPoint.Add(next1_min_min1_point);
                        tmp.Remove(next1_min_min1_point);
                    }
                }
            }

            while (tmp.Count > 0 && target_frequency == 5500)
            {
                // Left-most means smallest X, with the smallest Y breaking ties.
                var point = tmp.OrderBy(x => x.X).ThenBy(x => x.Y).First();
                point.ChannelNo = 36;
                ChannelsPoint.Add(point);
                tmp.Remove(point);
                if (tmp.Count > 0)
                {
                    var min_point = distanceToPoint(point, tmp);
                    // With at least 20 points remaining, exactly the 20 nearest get channels 40 to
                    // 165, nearest first, and the rest wait for the next round. With fewer, all of
                    // them are assigned now.
                    if (min_point.Count >= channel_2422.Count - 1)
                    {
                        for (int i = 0; i < channel_2422.Count - 1; i++)
                        {
                            var item_point = min_point.ElementAt(i).Value;
                            item_point.ChannelNo = channel_2422[i + 1];
                            ChannelsPoint.Add(item_point);
                            tmp.Remove(item_point);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < min_point.Count; i++)
                        {
                            var item_point = min_point.ElementAt(i).Value;
                            item_point.ChannelNo = channel_2422[i + 1];
                            ChannelsPoint.Add(item_point);
                            tmp.Remove(item_point);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the points keyed by squared distance from point, in ascending order. Equal
        /// distances are bumped by 1 until unique, so no point is dropped: two points at 25 get
        /// keys 25 and 26.
        /// </summary>
        private SortedDictionary<long, CoveragePoint> distanceToPoint(CoveragePoint point, List<CoveragePoint> points)
        {
            var res = new SortedDictionary<long, CoveragePoint>();
            foreach (var item in points)
            {
                var x = item.X - point.X;
                var y = item.Y - point.Y;
                var dis = x * x + y * y;
                while (res.ContainsKey(dis))
                {
                    dis++;
                }
                res.Add(dis, item);
            }
            return res;
        }
    }
}
