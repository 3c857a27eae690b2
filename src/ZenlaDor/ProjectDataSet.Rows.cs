using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace ZenlaDor
{
    internal static class HitTest
    {
        // Device icons are 16 px circles drawn at their position.
        public const int Radius = 8;

        public static bool Near(int x, int y, Matrix mx, int px, int py, float r = Radius)
        {
            PointF[] p = { new PointF(px, py) };
            mx.TransformPoints(p);
            return (p[0].X - x) * (p[0].X - x) + (p[0].Y - y) * (p[0].Y - y) <= r * r;
        }

        public static bool OnLine(int x, int y, Matrix mx, int x1, int y1, int x2, int y2)
        {
            using (var path = new GraphicsPath())
            using (var pen = new Pen(Color.Black, 6))
            {
                path.AddLine(x1, y1, x2, y2);
                path.Transform(mx);
                return path.IsOutlineVisible(x, y, pen);
            }
        }

        public static bool InPolygon(int x, int y, Matrix mx, object points)
        {
            var list = points as ArrayList;
            if (list == null || list.Count < 3) return false;
            using (var path = new GraphicsPath())
            {
                path.AddPolygon((Point[])list.ToArray(typeof(Point)));
                path.Transform(mx);
                return path.IsVisible(x, y);
            }
        }

        public static void AddPoint(System.Data.DataRow row, string points, string count, int x, int y)
        {
            var list = row[points] as ArrayList ?? new ArrayList();
            list.Add(new Point(x, y));
            row[points] = list;
            row[count] = list.Count;
        }

        public static void MoveLastPoint(object points, int x, int y)
        {
            var list = points as ArrayList;
            if (list != null && list.Count > 0) list[list.Count - 1] = new Point(x, y);
        }

        public static void Shift(object points, int dx, int dy)
        {
            var list = points as ArrayList;
            if (list == null) return;
            for (int i = 0; i < list.Count; i++)
            {
                var p = (Point)list[i];
                list[i] = new Point(p.X + dx, p.Y + dy);
            }
        }
    }

    public partial class ProjectDataSet
    {
        public partial class FloorRow
        {
            public FloorData GetDataObject() => new FloorData(this);
        }

        public partial class AccessPointRow
        {
            public override PropagableObject GetPropagablaObject() => new PropagableAccessPoint(this);
            public override bool IsObjectUnder(int x, int y, Matrix mx) => HitTest.Near(x, y, mx, pos_x, pos_y);
            public override bool IsPinned() => pinned;
            public override string GetTooltip() => name;
            public override void Move(int x, int y)
            {
                pos_x = x;
                pos_y = y;
            }
        }

        public partial class CameraRow
        {
            public Region APWallRegion;
            public override bool IsObjectUnder(int x, int y, Matrix mx) => HitTest.Near(x, y, mx, pos_x, pos_y);
            public override bool IsPinned() => pinned;
            public override string GetTooltip() => name;
            public override void Move(int x, int y)
            {
                pos_x = x;
                pos_y = y;
                APWallRegion = null;
            }
        }

        public partial class WallDataRow
        {
            public override bool IsObjectUnder(int x, int y, Matrix mx) => HitTest.OnLine(x, y, mx, pos_x1, pos_y1, pos_x2, pos_y2);
            public override string GetTooltip() => name;
            // While a wall is being drawn its end follows the cursor.
            public override void Move(int x, int y)
            {
                pos_x2 = x;
                pos_y2 = y;
            }
        }

        public partial class AutoPlanZoneRow
        {
            public override bool IsObjectUnder(int x, int y, Matrix mx) => HitTest.InPolygon(x, y, mx, points);
            public override string GetTooltip() => name;
            public override void AddLocation(int x, int y) => HitTest.AddPoint(this, "points", "num_points", x, y);
            public override void Move(int x, int y) => HitTest.MoveLastPoint(points, x, y);
            public void Move(int ox, int oy, int x, int y) => HitTest.Shift(points, x - ox, y - oy);
        }

        public partial class AlertZoneRow
        {
            public override bool IsObjectUnder(int x, int y, Matrix mx) => HitTest.InPolygon(x, y, mx, points);
            public override string GetTooltip() => name;
            public override void AddLocation(int x, int y) => HitTest.AddPoint(this, "points", "num_points", x, y);
            public override void Move(int x, int y) => HitTest.MoveLastPoint(points, x, y);
            public void Move(int ox, int oy, int x, int y) => HitTest.Shift(points, x - ox, y - oy);
        }

        public partial class SurveyPointRow
        {
            public override bool IsObjectUnder(int x, int y, Matrix mx) => HitTest.Near(x, y, mx, pos_x, pos_y);
            public override string GetTooltip() => name + "\r\n" + time;
            public override void Move(int x, int y)
            {
                pos_x = x;
                pos_y = y;
            }
        }

        public partial class RTAccessPointRow
        {
            public override PropagableObject GetPropagablaObject() => new PropagableRTAccessPoint(this);
            public override bool IsObjectUnder(int x, int y, Matrix mx) => HitTest.Near(x, y, mx, pos_x, pos_y);
            public override string GetTooltip() => name + " (" + wtp_id + ")";
            public override void Move(int x, int y)
            {
                pos_x = x;
                pos_y = y;
            }
        }

        public partial class RTAPClientRow
        {
            public override DrawableObject GetDrawableObject() => new DrawableAPClient(this);
            public override string GetTooltip() => sta_ip;
        }

        public partial class LiveRogueRow
        {
            public override bool IsObjectUnder(int x, int y, Matrix mx) => HitTest.Near(x, y, mx, pos_x, pos_y);
            public override string GetTooltip() => ssid + " - " + bssid;
        }

        public partial class GaldaviaGateRow
        {
            /// <summary>
            /// A rogue seen inside an alert zone; Valid is cleared by ResetAlertRecords and set
            /// again when the next poll still finds it there.
            /// </summary>
            public class AlertRecord
            {
                public string rogue_tag;
                public string alert_zone_tag;
                internal bool Valid;
            }

            private readonly List<AlertRecord> alertRecords = new List<AlertRecord>();

            public bool Connected { get; set; }

            public void ResetAlertRecords()
            {
                lock (alertRecords) foreach (var r in alertRecords) r.Valid = false;
            }

            public bool AddAlertRecord(string rogue_tag, string zone_name)
            {
                lock (alertRecords)
                {
                    var r = alertRecords.FirstOrDefault(a => a.rogue_tag == rogue_tag && a.alert_zone_tag == zone_name);
                    if (r != null)
                    {
                        r.Valid = true;
                        return false;
                    }
                    alertRecords.Add(new AlertRecord { rogue_tag = rogue_tag, alert_zone_tag = zone_name, Valid = true });
                    return true;
                }
            }

            /// <summary>
            /// Removes and returns the records the last poll did not confirm.
            /// </summary>
            public List<AlertRecord> GetInvalidAlertRecords()
            {
                lock (alertRecords)
                {
                    var gone = alertRecords.Where(a => !a.Valid).ToList();
                    alertRecords.RemoveAll(a => !a.Valid);
                    return gone;
                }
            }
        }
    }
}
