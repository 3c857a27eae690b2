/*
 * Places access points on the current floor plan automatically and then gives each placed point a
 * channel. Initialize sets the signal threshold and grid spacing and builds the wall topology.
 * BuildGrid paints the floor's zones onto PlanBitmap and samples a staggered grid into primary
 * candidates and limited points. ComputeCandidateCoverage gives every candidate a coverage path.
 * ApplyPinnedAccessPoints, PlaceBest, PlaceAll and PlaceNext then remove covered points from the
 * two shared lists and record chosen points in PlacedPoints. The order of calls matters: Covers
 * returns false for any point without a coverage path, and drawing needs the bitmap that BuildGrid
 * creates.
 */
using ZenlaDor;

namespace AutoPlanning
{
    using System;
    using System.Linq;

    internal class AutoPlanner
    {
        private static readonly log4net.ILog Log;

        public System.Drawing.Bitmap PlanBitmap;

        /// <summary>
        /// Pixel spacing between sampled grid points. Initialize sets it to three times the active
        /// floor's dimension_ppm, with a floor of 50.
        /// </summary>
        private int gridSize;

        /// <summary>
        /// Radius of the circle PlaceBest draws around a chosen point; it is also passed to Covers
        /// as its range.
        /// </summary>
        private int radius;

        private double tolerance;

        /// <summary>
        /// The requested signal level minus 2. Initialize also copies it into the static
        /// CoverageCalculator.MinimumSignal.
        /// </summary>
        private double signalLevel;

        /// <summary>
        /// Passed to every coverage computation. It also selects the channel plan in
        /// AssignChannels: 2400 or 5500, and any other value assigns no channels.
        /// </summary>
        public int Band;

        /// <summary>
        /// Uncovered grid points in primary (blue) zones, each with weight 1. Only these can be
        /// chosen as placement positions.
        /// </summary>
        private System.Collections.ArrayList candidates;

        /// <summary>
        /// Uncovered grid points in limited (green) zones, each with weight 2. They count toward
        /// scores and coverage but are never chosen as positions.
        /// </summary>
        private System.Collections.ArrayList limitedPoints;

        /// <summary>
        /// Chosen candidates, kept in the order they were placed.
        /// </summary>
        public System.Collections.ArrayList PlacedPoints;

        /// <summary>
        /// Null until AssignChannels runs.
        /// </summary>
        public System.Collections.Generic.List<PlanPoint> AssignedPoints;

        private ZenlaDor.ProjectDataSet dataSet;

        private ZenlaDor.ProjectDataSet.AccessPointRow accessPoint;

        private Propagation.CoverageCalculator coverageCalculator;

        private ZenlaDor.TopologyMatrix topology;

        /// <summary>
        /// Number of points, from either list, covered so far by pinned or placed access points.
        /// </summary>
        private int coveredCount;

        /// <summary>
        /// Total of primary and limited grid points, fixed by BuildGrid and used as the
        /// coverage-percentage denominator.
        /// </summary>
        private int totalCount;

        /// <summary>
        /// candidateTotal and processedCount drive GetProgress.
        /// </summary>
        private int candidateTotal;

        private int processedCount;

        static AutoPlanner()
        {
            Log = App.Logging.LogConfigurator.CreateLogger(typeof(AutoPlanner));
        }

        public AutoPlanner()
        {
            PlanBitmap = null;
            gridSize = 50;
            radius = 100;
            tolerance = 10d;
            signalLevel = -70d;
            Band = 2400;
            candidates = new System.Collections.ArrayList();
            limitedPoints = new System.Collections.ArrayList();
            PlacedPoints = new System.Collections.ArrayList();
            AssignedPoints = null;
            coverageCalculator = new Propagation.CoverageCalculator();
            topology = new ZenlaDor.TopologyMatrix();
            coveredCount = 0;
            totalCount = 0;
        }

        public void Initialize(
            ZenlaDor.ProjectDataSet projectData,
            ZenlaDor.ProjectDataSet.AccessPointRow apRow,
            int coverageRadius,
            double toleranceValue,
            double level,
            int option,
            int band)
        {
            dataSet = projectData;
            accessPoint = apRow;
            radius = coverageRadius;
            tolerance = toleranceValue;
            // The threshold sits 2 below the requested level, so a level of -70 gives -72. It is
            // set on the static property, so it applies to every calculator instance.
            signalLevel = level - 2;
            Band = band;
            Propagation.CoverageCalculator.MinimumSignal = signalLevel;
            // First throws InvalidOperationException when no floor is active.
            var l = from j in projectData.Floor where j.active select j;
            // For example, a dimension_ppm of 20 gives 60, while 10 gives 30, which the next line
            // raises to 50.
            gridSize = (int)(l.First().dimension_ppm * 3);
            if (gridSize < 50) gridSize = 50;
            topology.BuildTopology(
                Dynamic.CallSites.CallSiteHost.GetCurrentFloorData().GetWallData(),
                (float)l.First().dimension_ppm);
            Log.Debug(
                string.Format(
                    "Auto Planner: Grid Size {0}, level {1} Adj Level, {2}",
                    gridSize,
                    level,
                    signalLevel));
        }

        public System.Collections.ArrayList GetAssignedPoints()
        {
            // Copies the list produced by AssignChannels. The ArrayList constructor throws
            // ArgumentNullException if that method has not run.
            return new System.Collections.ArrayList(AssignedPoints);
        }

        /// <summary>
        /// Counters other than coveredCount are left as they are; BuildGrid sets them again.
        /// </summary>
        public void Reset()
        {
            candidates.Clear();
            limitedPoints.Clear();
            PlacedPoints.Clear();
            coveredCount = 0;
        }

        public int GetProgress()
        {
            if (candidateTotal == 0) return 0;
            // Truncates to a whole percent, so 7 of 30 processed gives 23.
            return (int)((double)processedCount / candidateTotal * 100);
        }

        /// <summary>
        /// For each pinned access point on the current floor, computes its coverage once and
        /// removes every candidate and limited point inside it, marking them red. Pinned points are
        /// not added to PlacedPoints. Points are collected first and removed afterwards because
        /// removing from an ArrayList while enumerating it throws.
        /// </summary>
        public void ApplyPinnedAccessPoints()
        {
            foreach (ZenlaDor.PropagableAccessPoint polyline in Dynamic.CallSites.CallSiteHost
                .GetCurrentFloorData().GetPropagableAccessPoint())
            {
                if (polyline.pinned)
                {
                    var acs = new System.Collections.ArrayList();
                    var acs_extended = new System.Collections.ArrayList();
                    // Weight and primary flag are irrelevant here; only the position and the
                    // coverage path computed next are used.
                    var can_pt = new PlanPoint(polyline.pos_x, polyline.pos_y, 0, false);
                    var res = coverageCalculator.ComputeCoverage(polyline, topology, Band, 1);
                    can_pt.Coverage = res.coverage;
                    foreach (var can_pt1 in candidates)
                    {
                        var pt = (PlanPoint)can_pt1;
                        if (Covers(can_pt, pt, 0))
                        {
                            acs.Add(pt);
                            coveredCount++;
                            processedCount++;
                        }
                    }

                    foreach (var t in limitedPoints)
                    {
                        var pt = (PlanPoint)t;
                        if (Covers(can_pt, pt, 0))
                        {
                            acs_extended.Add(pt);
                            coveredCount++;
                        }
                    }

                    var g = System.Drawing.Graphics.FromImage(PlanBitmap);
                    var pn = new System.Drawing.Pen(System.Drawing.Color.Red);
                    foreach (var t in acs)
                    {
                        var pt = (PlanPoint)t;
                        g.DrawRectangle(pn, pt.X - 2, pt.Y - 2, 4, 4);
                        candidates.Remove(pt);
                    }

                    foreach (var t in acs_extended)
                    {
                        var pt = (PlanPoint)t;
                        g.DrawRectangle(pn, pt.X - 2, pt.Y - 2, 4, 4);
                        limitedPoints.Remove(pt);
                    }
                }
            }
        }

        public void BuildGrid()
        {
            // Joins floors to planners to auto-plan zones and keeps only zones on the active floor
            // that is currently loaded.
            var floors = dataSet.Floor;
            var planners = dataSet.Planner;
            var au1 = from af in floors
                      join ap in planners on af.floor_id equals ap.floor_id
                      select new FloorPlannerPair<ZenlaDor.ProjectDataSet.FloorRow, ZenlaDor.ProjectDataSet.PlannerRow>(af, ap);

            var az = dataSet.AutoPlanZone;
            var az1 = from ds_1 in au1
                      join azr in az on ds_1.plan.planner_id equals azr.planner_id
                      select new ZonePairing<FloorPlannerPair<ZenlaDor.ProjectDataSet.FloorRow, ZenlaDor.ProjectDataSet.PlannerRow>, ZenlaDor.ProjectDataSet.AutoPlanZoneRow>(ds_1, azr);

            // Zones are painted in ascending type order, so where zones overlap, the later type's
            // colour wins. That colour decides whether a grid point becomes a candidate, a limited
            // point or neither.
            var ao = from ao_1 in az1
                     orderby ao_1.zone_list.type
                     where ao_1.ahj().floor.active
                           && ao_1.ahj().floor.floor_id
                           == Dynamic.CallSites.CallSiteHost.GetCurrentFloorData().floor_id
                     select ao_1.zone_list;
            var z = Dynamic.CallSites.CallSiteHost.GetCurrentFloorData();
            // The bitmap is 25 pixels larger than the floor in each direction. Unpainted pixels
            // match neither blue nor green, so they yield no points.
            PlanBitmap = new System.Drawing.Bitmap(z.width + 25, z.height + 25);
            var g = System.Drawing.Graphics.FromImage(PlanBitmap);
            foreach (var p in ao)
            {
                System.Drawing.Color br_cr;
                switch ((ZenlaDor.CoverageType)p.type)
                {
                    // Exclusion areas are painted black, so grid points there produce nothing,
                    // even over a zone painted earlier.
                    case ZenlaDor.CoverageType.Exclusion:
                        br_cr = System.Drawing.Color.Black;
                        break;
                    case ZenlaDor.CoverageType.Limited:
                        br_cr = System.Drawing.Color.Green;
                        break;
                    default:
                        br_cr = System.Drawing.Color.Blue;
                        break;
                }

                var br = new System.Drawing.SolidBrush(br_cr);
                var gpts = (System.Collections.ArrayList)p.points;
                // Fewer than three vertices cannot form a polygon, so the zone row is deleted from
                // the dataset and the deletion is committed instead of being painted.
                if (gpts.Count >= 3)
                {
                    var pt = (System.Drawing.Point[])gpts.ToArray(typeof(System.Drawing.Point));
                    g.FillPolygon(br, pt);
                    br.Dispose();
                }
                else
                {
                    dataSet.AutoPlanZone.RemoveAutoPlanZoneRow(p);
                    dataSet.AutoPlanZone.AcceptChanges();
                }
            }

            // Builds a staggered grid where every second column is shifted down half a step. With
            // gridSize 50, column x=0 samples y=0,50,100 and so on, and column x=50 samples
            // y=25,75 and so on. Shifted samples that fall past the bottom edge are skipped.
            var cs = 0;
            for (var ix = 0; ix < PlanBitmap.Size.Width; ix += gridSize)
            {
                var ofst = cs++ % 2 == 1 ? gridSize / 2 : 0;

                for (var iy = 0; iy < PlanBitmap.Size.Height; iy += gridSize)
                {
                    var iy_a = iy + ofst;

                    if (iy_a >= PlanBitmap.Size.Height)
                    {
                        continue;
                    }

                    var clr = PlanBitmap.GetPixel(ix, iy_a);
                    // Matches the exact ARGB of the brush colours used above.
                    if (clr.ToArgb() == System.Drawing.Color.Blue.ToArgb())
                    {
                        candidates.Add(new PlanPoint(ix, iy_a, 1, true));
                    }
                    else if (clr.ToArgb() == System.Drawing.Color.Green.ToArgb())
                    {
                        limitedPoints.Add(new PlanPoint(ix, iy_a, 2, false));
                    }
                }
            }

            // Both denominators are fixed here; later removals do not change them.
            totalCount = candidates.Count + limitedPoints.Count;
            candidateTotal = candidates.Count;
            processedCount = 0;

            // Marks candidates with white dots and limited points with orange circles.
            var pn = new System.Drawing.Pen(System.Drawing.Color.White);
            foreach (PlanPoint pt in candidates)
            {
                g.DrawEllipse(pn, pt.X, pt.Y, 1, 1);
            }

            pn.Dispose();
            pn = new System.Drawing.Pen(System.Drawing.Color.Orange);
            foreach (PlanPoint pt in limitedPoints)
            {
                g.DrawEllipse(pn, pt.X - 1, pt.Y - 1, 2, 2);
            }

            pn.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Temporarily sets the static MaxDepth to 0 and AngularStep to 0.3 for this pass, then
        /// restores the saved values. This changes those settings for every calculator while the
        /// loop runs.
        /// </summary>
        public void ComputeCandidateCoverage()
        {
            var pl = Propagation.CoverageCalculator.MaxDepth;
            var gm = Propagation.CoverageCalculator.AngularStep;
            Propagation.CoverageCalculator.MaxDepth = 0;
            Propagation.CoverageCalculator.AngularStep = 0.3;
            foreach (PlanPoint pt in candidates)
            {
                // Moves the shared access-point row to each candidate so its propagable object is
                // computed at that position.
                accessPoint.Move(pt.X, pt.Y);
                var accs = accessPoint.GetPropagablaObject();
                var w2m = coverageCalculator.ComputeCoverage(accs, topology, Band, 1);
                pt.Coverage = w2m.coverage;
                processedCount++;
            }

            Propagation.CoverageCalculator.MaxDepth = pl;
            Propagation.CoverageCalculator.AngularStep = gm;
        }

        /// <summary>
        /// Returns false when the source has no coverage path. A point always covers itself, even
        /// if its path does not contain its own coordinate; otherwise the target must lie inside
        /// the source's path.
        /// </summary>
        private bool Covers(PlanPoint source, PlanPoint target, double range)
        {
            if (source.Coverage == null)
            {
                return false;
            }

            if (source == target)
            {
                return true;
            }

            return source.Coverage.IsVisible(target.X, target.Y);
        }

        /// <summary>
        /// Commits candidate index: records it, collects every candidate and limited point it
        /// covers, and adds them to the counters. It then stops placement by clearing candidates
        /// once coverage exceeds the threshold. Covered points are removed after both scans so the
        /// lists are not modified during enumeration.
        /// </summary>
        private void PlaceAt(int index)
        {
            var p = (PlanPoint)candidates[index];
            var cs = new System.Collections.ArrayList();
            var es = new System.Collections.ArrayList();

            PlacedPoints.Add(p);

            foreach (PlanPoint pt in candidates)
            {
                if (Covers(p, pt, 0))
                {
                    cs.Add(pt);
                    coveredCount++;
                    processedCount++;
                }
            }

            foreach (PlanPoint pt in limitedPoints)
            {
                if (Covers(p, pt, 0))
                {
                    es.Add(pt);
                    coveredCount++;
                }
            }

            var area_14 = (double)coveredCount / totalCount * 100;
            var af = 95.0;
            // Setting index 0 means 90%, index 1 means 95%, and any other index keeps 95%. The
            // test is strict: with 200 points and 95%, 190 covered (95.0%) continues, while 191
            // (95.5%) stops.
            switch (AppInfo.DisplaySettings.SelectedAutoPlanCoverageIndex)
            {
                case 0:
                    af = 90d;

                    break;
                case 1:
                    af = 95d;

                    break;
            }

            if (area_14 > af)
            {
                candidates.Clear();
            }

            var g = System.Drawing.Graphics.FromImage(PlanBitmap);
            var pn = new System.Drawing.Pen(System.Drawing.Color.Tomato);
            // Shades the placed point's coverage area before marking the covered points.
            g.FillPath(new System.Drawing.SolidBrush(System.Drawing.Color.AntiqueWhite), p.Coverage);
            foreach (PlanPoint pt in cs)
            {
                g.DrawEllipse(pn, pt.X - 2, pt.Y - 2, 4, 4);
                candidates.Remove(pt);
            }

            foreach (PlanPoint pt in es)
            {
                g.DrawEllipse(pn, pt.X - 2, pt.Y - 2, 4, 4);
                limitedPoints.Remove(pt);
            }

            pn.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Sums the weights of all remaining points inside the candidate's coverage, including
        /// itself. Covering itself, three other candidates and two limited points scores 1+3+2×2=8.
        /// </summary>
        private int ScoreCandidate(int index)
        {
            var rtn_int = 0;
            var p = (PlanPoint)candidates[index];
            foreach (PlanPoint pt in candidates)
            {
                if (Covers(p, pt, radius))
                {
                    rtn_int += pt.Weight;
                }
            }

            foreach (PlanPoint pt in limitedPoints)
            {
                if (Covers(p, pt, radius))
                {
                    rtn_int += pt.Weight;
                }
            }

            return rtn_int;
        }

        private void PlaceBest()
        {
            PlanPoint can_pt;
            if (candidates.Count == 0)
            {
                return;
            }

            // Scores are computed in parallel. Each iteration writes only its own candidate's
            // Score, and neither list changes until the loop ends.
            System.Threading.Tasks.Parallel.For(
                0,
                candidates.Count,
                c =>
                {
                    var candidate = (PlanPoint)candidates[c];
                    candidate.Score = ScoreCandidate(c);
                });
            // The scan starts at the middle of the list and wraps around, for example 2,3,4,0,1
            // for five candidates. Because the comparison is strict, a tie goes to the first point
            // met in that order.
            var md = candidates.Count / 2;
            var i = md;
            can_pt = (PlanPoint)candidates[i];
            var mx = can_pt.Score;

            for (var x = 1; x < candidates.Count; x++)
            {
                var idx = (md + x) % candidates.Count;

                can_pt = (PlanPoint)candidates[idx];

                if (can_pt.Score > mx)
                {
                    i = idx;
                    mx = can_pt.Score;
                }
            }

            var g = System.Drawing.Graphics.FromImage(PlanBitmap);
            var pn = new System.Drawing.Pen(System.Drawing.Color.DarkGoldenrod);
            var pt = (PlanPoint)candidates[i];
            g.DrawEllipse(pn, pt.X - radius,
                pt.Y - radius, radius * 2, radius * 2);
            PlaceAt(i);
            pn.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Loops until candidates is empty. Each pass removes the chosen point, because Covers
        /// counts a point with a coverage path as covering itself, or the threshold in PlaceAt
        /// clears the list.
        /// </summary>
        public void PlaceAll()
        {
            processedCount = 0;
            candidateTotal = candidates.Count;
            while (candidates.Count > 0)
            {
                PlaceBest();
            }
        }

        /// <summary>
        /// Places a single access point per call, returning false once no candidates remain.
        /// </summary>
        public bool PlaceNext()
        {
            if (candidates.Count > 0)
            {
                PlaceBest();
                return true;
            }

            return false;
        }

        public string GetSummary()
        {
            var rtn_msg = string.Empty;
            // With totalCount 0 the double division gives NaN instead of throwing; 150 of 200
            // gives 75.0%.
            var ratio = (double)coveredCount / totalCount * 100;

            rtn_msg = $"\r\nNumber of devices placed {PlacedPoints.Count}";
            rtn_msg += $" Covered {coveredCount} of {totalCount} ({ratio:0.0}%)";
            Log.Debug(rtn_msg);
            return rtn_msg;
        }

        /// <summary>
        /// Groups placed points into clusters and assigns a channel to each member. For 2400, each
        /// round takes the top-most point (smallest Y, then X) as channel 6 and its nearest
        /// remaining point as 11. It then gives channel 1 to the second-nearest point, or, when the
        /// second and third squared distances differ by at most 10000, to whichever of those two
        /// lies farther from the anchor in X.
        /// </summary>
        public void AssignChannels()
        {
            AssignedPoints = new System.Collections.Generic.List<PlanPoint>();
            var points = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<PlanPoint>(PlacedPoints));
            // Twenty-one 5 GHz channels. Index 0 (36) goes to the anchor, and indexes 1 to 20 go
            // to its nearest neighbours in distance order.
            var high = new System.Collections.Generic.List<int> { 36, 40, 44, 48, 52, 56, 60, 64, 100, 104, 108, 112, 116, 132, 136, 140, 149, 153, 157, 161, 165 };

            while (points.Count > 0 && Band == 2400)
            {
                var f = points.OrderBy(pt => pt.Y).ThenBy(pt => pt.X).First();
                f.Channel = 6;
                AssignedPoints.Add(f);
                points.Remove(f);

                if (points.Count > 0)
                {
                    var mp = SortByDistance(f, points);
                    var p1 = mp.ElementAt(0).Value;
                    p1.Channel = 11;
                    AssignedPoints.Add(p1);
                    points.Remove(p1);
                    // Here points.Count > 1 means the map held at least three entries, so
                    // ElementAt(2) exists. The branch for exactly one remaining point reads only
                    // ElementAt(1).
                    if (points.Count > 1)
                    {
                        var p2 = mp.ElementAt(1).Value;
                        var p3 = mp.ElementAt(2).Value;
                        if (Math.Abs(mp.ElementAt(2).Key - mp.ElementAt(1).Key) <= 10000)
                        {
                            if (Math.Abs(p2.X - f.X) > Math.Abs(p3.X - f.X))
                            {
                                p2.Channel = 1;
                                AssignedPoints.Add(p2);
                                points.Remove(p2);
                            }
                            else
                            {
                                p3.Channel = 1;
                                AssignedPoints.Add(p3);
                                points.Remove(p3);
                            }
                        }
                        else
                        {
                            p2.Channel = 1;
                            AssignedPoints.Add(p2);
                            points.Remove(p2);
                        }
                    }
                    else if (points.Count == 1)
                    {
                        var p2 = mp.ElementAt(1).Value;
                        p2.Channel = 1;
                        AssignedPoints.Add(p2);
                        points.Remove(p2);
                    }
                }
            }

            // For 5500, each round takes the left-most point (smallest X, then Y) as channel 36.
            // Up to 20 nearest remaining points then get channels 40 through 165, so a round
            // assigns at most 21 points.
            while (points.Count > 0 && Band == 5500)
            {
                var f = points.OrderBy(pt => pt.X).ThenBy(pt => pt.Y).First();
                f.Channel = 36;
                AssignedPoints.Add(f);
                points.Remove(f);

                if (points.Count > 0)
                {
                    var mp = SortByDistance(f, points);
                    if (mp.Count >= high.Count - 1)
                    {
                        for (var i = 0; i < high.Count - 1; i++)
                        {
                            var p = mp.ElementAt(i).Value;
                            p.Channel = high[i + 1];
                            AssignedPoints.Add(p);
                            points.Remove(p);
                        }
                    }
                    else
                    {
                        for (var i = 0; i < mp.Count; i++)
                        {
                            var p = mp.ElementAt(i).Value;
                            p.Channel = high[i + 1];
                            AssignedPoints.Add(p);
                            points.Remove(p);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keys are squared pixel distances from origin. Equal distances are bumped by 1 until the
        /// key is free, so two points at distance² 25 get keys 25 and 26, and no point is dropped.
        /// </summary>
        private System.Collections.Generic.SortedDictionary<long, PlanPoint> SortByDistance(
            PlanPoint origin,
            System.Collections.Generic.List<PlanPoint> points)
        {
            var mp = new System.Collections.Generic.SortedDictionary<long, PlanPoint>();
            foreach (var point in points)
            {
                var i = point.X - origin.X;
                var i_2 = point.Y - origin.Y;
                long i_3 = i * i + i_2 * i_2;
                while (mp.ContainsKey(i_3))
                {
                    i_3++;
                }

                mp.Add(i_3, point);
            }

            return mp;
        }

        /// <summary>
        /// A grid or access-point position with its weight (1 for primary, 2 for limited, 0 for
        /// pinned), its coverage path, its latest score and its assigned channel. Channel starts at
        /// 36.
        /// </summary>
        public class PlanPoint
        {
            public int X;

            public int Y;

            public int Weight;

            public System.Drawing.Drawing2D.GraphicsPath Coverage;

            public int Score;

            private bool isPrimary;

            public int Channel;

            /// <summary>
            /// Lower-case read-only views of X, Y and Channel.
            /// </summary>
            public int point_x => X;
            public int point_y => Y;
            public int channel => Channel;

            public PlanPoint(int x, int y, int weight, bool primary)
            {
                X = x;
                Y = y;
                Weight = weight;
                isPrimary = primary;
                Score = 0;
                Channel = 36;
            }
        }
    }
}
