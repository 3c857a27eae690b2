using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dynamic.CallSites;

namespace ZenlaDor
{
    public partial class ProjectDataSet
    {
        public partial class AccessPointRow
        {
            public ResultMatrix rm;
            public override DrawableObject GetDrawableObject() => new DrawableAccessPoint(this);
        }

        public partial class CameraRow
        {
            public override DrawableObject GetDrawableObject() => new DrawableCamera(this);
            public override DrawableObject GetDrawableObject(FloorData floor) => new DrawableCamera(this, floor);
        }

        public partial class FloorRow
        {
            public override DrawableObject GetDrawableObject() => new DrawableFloor(this);
        }

        public partial class WallDataRow
        {
            public override DrawableObject GetDrawableObject() => new DrawableWall(this);
        }

        public partial class AutoPlanZoneRow
        {
            public override DrawableObject GetDrawableObject() => new DrawableAutoPlanZone(this);
        }

        public partial class AlertZoneRow
        {
            public override DrawableObject GetDrawableObject() => new DrawableAlertZone(this);
        }

        public partial class LiveRogueRow
        {
            public override DrawableObject GetDrawableObject() => new DrawableLiveRogue(this);
        }

        public partial class RTAccessPointRow
        {
            public override DrawableObject GetDrawableObject() => new DrawableRTAccessPoint(this);
        }

        public partial class SurveyPointRow
        {
            public override DrawableObject GetDrawableObject() => new DrawableSurveyPoint(this);
        }

        public partial class SurveyPathRow
        {
            public override DrawableObject GetDrawableObject() => new DrawableSurveyPath(this);
        }
    }

    public partial class ToolObjDataSet
    {
        public partial class ScaleLineRow
        {
            /// <summary>
            /// A scale line is drawn red and has no label.
            /// </summary>
            public override DrawableObject GetDrawableObject() => new DrawableToolLine(pos_x1, pos_y1, pos_x2, pos_y2, Color.Red, "");
        }

        public partial class MeasureLineRow
        {
            // dimension is the floor's pixels per metre; the label is the line's length in the display units.
            public override DrawableObject GetDrawableObject() => new DrawableToolLine(pos_x1, pos_y1, pos_x2, pos_y2, Color.Blue,
                dimension == 0 ? "" : UnitSettings.GetLengthString(Math.Sqrt(Math.Pow(pos_x2 - pos_x1, 2) + Math.Pow(pos_y2 - pos_y1, 2)), dimension));
        }

        public partial class RubberBandRow
        {
            public override DrawableObject GetDrawableObject() => new DrawableRubberBand(this);
        }
    }

    /// <summary>
    /// Takes a snapshot of a wall segment when constructed. Draw uses only the copies, so a later
    /// edit to the row needs a new drawable.
    /// </summary>
    public class DrawableWall : DrawableObject
    {
        private readonly ProjectDataSet.WallDataRow row;
        private readonly Point p1, p2;
        private readonly Color color;

        public DrawableWall(ProjectDataSet.WallDataRow row)
        {
            this.row = row;
            // The copy is made under a lock on the row, so code that locks the same row cannot
            // change it halfway through.
            lock (row)
            {
                selected = row.selected;
                p1 = new Point(row.pos_x1, row.pos_y1);
                p2 = new Point(row.pos_x2, row.pos_y2);
                color = Materials.MaterialCache.GetMaterial(row.material_id).Color;
            }
        }

        public override void Draw(Graphics g)
        {
            using (var p = new Pen(color, 3))
                g.DrawLine(p, p1, p2);
            // Selected walls show a 6 px handle centred on each end.
            if (!selected) return;
            using (var b = new SolidBrush(Color.CadetBlue))
                foreach (var pt in new[] { p1, p2 }) g.FillRectangle(b, pt.X - 3, pt.Y - 3, 6, 6);
        }

        // The arrow keys move a selected wall by one grid step.
        public override void keyRotate(KeyEventArgs e, GridLayer grid_layer)
        {
            int s = grid_layer.GridSize(), dx = 0, dy = 0;
            // Any key other than an arrow returns before the row is touched.
            if (e.KeyCode == Keys.Left) dx = -s; else if (e.KeyCode == Keys.Right) dx = s;
            else if (e.KeyCode == Keys.Up) dy = -s; else if (e.KeyCode == Keys.Down) dy = s;
            else return;
            // BeginEdit and EndEdit group the four coordinate changes into one row edit. This
            // drawable's cached p1 and p2 keep the old position.
            row.BeginEdit();
            row.pos_x1 += dx; row.pos_x2 += dx; row.pos_y1 += dy; row.pos_y2 += dy;
            row.EndEdit();
        }
    }

    public class DrawableToolLine : DrawableObject
    {
        private readonly Point p1, p2;
        private readonly Color color;
        private readonly string label;

        public DrawableToolLine(int x1, int y1, int x2, int y2, Color color, string label)
        {
            p1 = new Point(x1, y1);
            p2 = new Point(x2, y2);
            this.color = color;
            this.label = label;
        }

        public override void Draw(Graphics g)
        {
            using (var p = new Pen(color, 2) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                g.DrawLine(p, p1, p2);
            if (label == "") return;
            // The font size is 9 divided by zoom, truncated, and never below 7. Zoom 0.5 gives 18,
            // zoom 1 gives 9, and zoom 2 gives 4, which is raised to 7.
            using (var f = new Font("Arial", Math.Max(7, (int)(9f / AppInfo.DisplaySettings.Zoom))))
                g.DrawString(label, f, Brushes.Black, p2);
        }
    }

    public class DrawableRubberBand : DrawableObject
    {
        private readonly Rectangle rect;
        private readonly bool cut;

        public DrawableRubberBand(ToolObjDataSet.RubberBandRow row)
        {
            // The corners are sorted so that a drag up or left still gives a positive size. A drag
            // from (50,80) to (10,20) becomes X 10, Y 20, width 40, height 60.
            rect = Rectangle.FromLTRB(Math.Min(row.pos_x1, row.pos_x2), Math.Min(row.pos_y1, row.pos_y2), Math.Max(row.pos_x1, row.pos_x2), Math.Max(row.pos_y1, row.pos_y2));
            // Type 2 is drawn red; every other type is drawn CadetBlue.
            cut = row.type == 2;
        }

        public override void Draw(Graphics g)
        {
            using (var p = new Pen(cut ? Color.Red : Color.CadetBlue) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                g.DrawRectangle(p, rect);
        }
    }

    public class DrawableRTAccessPoint : DrawableObject
    {
        /// <summary>
        /// These flags are static, so one switch applies to every access point drawn after it
        /// changes.
        /// </summary>
        public static bool show_name, show_type, show_direction, show_orientation, show_txpower, show_clients, show_channel, show_wtp;
        private readonly ProjectDataSet.RTAccessPointRow row;
        private readonly int x, y;

        public DrawableRTAccessPoint(ProjectDataSet.RTAccessPointRow row)
        {
            this.row = row;
            lock (row)
            {
                selected = row.selected;
                x = row.pos_x;
                y = row.pos_y;
            }
        }

        public override void Draw(Graphics g)
        {
            // A 16 px disc centred on the position. Inflate(5, 5) widens the selection ring to 26
            // px.
            var r = new Rectangle(x - 8, y - 8, 16, 16);
            g.FillEllipse(Brushes.DarkGreen, r);
            if (selected)
            {
                r.Inflate(5, 5);
                using (var p = new Pen(Color.CadetBlue, 2)) g.DrawEllipse(p, r);
            }
            // Label lines keep this fixed order. With every flag off the string stays empty and
            // DrawLabel draws nothing.
            string s = "";
            if (show_name) s += row.name + "\r\n";
            if (show_wtp) s += row.wtp_id + "\r\n";
            if (show_type) s += CallSiteHost.FindDeviceById(row.device_id).name + "\r\n";
            if (show_orientation) s += Orientation.Horizontal + "\r\n";
            if (show_direction) s += "Direction 0\r\n";
            if (show_txpower) s += "Radio 1 @ " + row.radio1_tx_power + " dBm\r\nRadio 2 @ " + row.radio2_tx_power + " dBm\r\n";
            if (show_channel) s += "Radio 1 Channel: " + row.radio1_channel + "\r\nRadio 2 Channel: " + row.radio2_channel + "\r\n";
            if (show_clients) s += "Clients: " + row.ClientsNo + "\r\n";
            DrawLabel(g, s, x + 10, y - 10);
        }

        internal static void DrawLabel(Graphics g, string s, int x, int y)
        {
            if (s == "") return;
            using (var f = new Font("Arial", Math.Max(7, (int)(9f / AppInfo.DisplaySettings.Zoom)), FontStyle.Bold))
            {
                var sz = g.MeasureString(s, f);
                // Adds 5 px of padding to the width. MeasureString's fractional sizes are
                // truncated.
                var r = new Rectangle(x, y, (int)sz.Width + 5, (int)sz.Height);
                g.FillRectangle(Brushes.Wheat, r);
                g.DrawRectangle(Pens.Red, r);
                g.DrawString(s, f, Brushes.Black, x, y);
            }
        }
    }

    public class DrawableSurveyPoint : DrawableObject
    {
        public static bool show_name, show_radius, show_time;
        private readonly ProjectDataSet.SurveyPointRow row;

        public DrawableSurveyPoint(ProjectDataSet.SurveyPointRow row)
        {
            this.row = row;
            // Unlike the wall, this drawable reads the row again on every Draw instead of copying
            // it.
            selected = row.selected;
        }

        public override void Draw(Graphics g)
        {
            var r = new Rectangle(row.pos_x - 5, row.pos_y - 5, 10, 10);
            g.FillEllipse(row.omit ? Brushes.Gray : Brushes.OrangeRed, r);
            if (selected) using (var p = new Pen(Color.CadetBlue, 2)) g.DrawEllipse(p, Rectangle.Inflate(r, 4, 4));
            string s = "";
            if (show_name) s += row.name + "\r\n";
            if (show_time) s += row.time + "\r\n";
            DrawableRTAccessPoint.DrawLabel(g, s, row.pos_x + 8, row.pos_y - 8);
            // A point with no path, or on a path with no survey, gets no radius circle.
            var survey = row.SurveyPathRowByFK_SurveyPath_SurveyPoint?.SurveyRow;
            if (!show_radius || survey == null) return;
            // The survey's estimate radius is in metres; the floor's scale turns it into pixels.
            float rad = (float)(survey.estimate_radius * survey.FloorRow.dimension_ppm);
            // With the default estimate_radius of 20 and 12.5 px/m, the radius is 250 px. A new
            // floor's dimension_ppm of 0 gives a zero-size circle.
            using (var p = new Pen(Color.OrangeRed) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                g.DrawEllipse(p, row.pos_x - rad, row.pos_y - rad, 2 * rad, 2 * rad);
        }
    }

    public class DrawableSurveyPath : DrawableObject
    {
        public static bool show_path;
        private readonly Point[] points;

        public DrawableSurveyPath(ProjectDataSet.SurveyPathRow row)
        {
            selected = row.selected;
            // Points are sorted by time so the line follows capture order, not row order.
            points = row.GetSurveyPointRowsByFK_SurveyPath_SurveyPoint().OrderBy(p => p.time).Select(p => new Point(p.pos_x, p.pos_y)).ToArray();
        }

        public override void Draw(Graphics g)
        {
            // DrawLines needs at least two points and throws with fewer.
            if (!show_path || points.Length < 2) return;
            using (var p = new Pen(Color.OrangeRed, 2) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                g.DrawLines(p, points);
        }
    }
}
