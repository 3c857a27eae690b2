using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;
using Dynamic.CallSites;

namespace ZenlaDor
{
	// Drawalble Access Point
	#region DrawableAccessPoint
	public class DrawableAccessPoint : DrawableObject
    {

        private bool pinned;
        private int diameter;
        private int pos_x, pos_y;
        private string name;
        private int device_id;
        private Orientation orientation;
        private int direction;
        private int radio1_tx_power;
        private int radio2_tx_power;
        private int radio1_channel;
        private int radio2_channel;


        /// <summary>
        /// These flags are static, so they switch each label field for every access point at once.
        /// </summary>
        public static bool show_name;
        public static bool show_type;
        public static bool show_orientation;
        public static bool show_direction;
        public static bool show_radios;
        public static bool show_channel;


        private ProjectDataSet.AccessPointRow row;

        public DrawableAccessPoint(DrawableDataRow row)
        {
            this.row                 = (ProjectDataSet.AccessPointRow)row;
        // Copies a consistent snapshot under the row's lock. Drawing uses only these copies, so
        // later row edits show only once a new object is built.
        lock (this.row)
            {
                selected             = this.row.selected;
                pinned               = this.row.pinned;
                diameter             = 16;
                pos_x                = this.row.pos_x;
                pos_y                = this.row.pos_y;
                name                 = this.row.name;
                device_id            = this.row.device_id;
                orientation          = (Orientation)this.row.orientation;
                direction            = this.row.direction;
                radio1_tx_power      = this.row.radio1_tx_power;
                radio2_tx_power      = this.row.radio2_tx_power;
                radio1_channel       = this.row.radio1_channel;
                radio2_channel       = this.row.radio2_channel;
            }
        }

        public override void Draw(Graphics g)
        {
            // Draw the circle of AP
            int x, y;
            int d = diameter / 2;
            x = pos_x - d;
            y = pos_y - d;
            Point location = new Point(x,y);
            Rectangle r = new Rectangle(location, new Size(diameter, diameter));

            SolidBrush sb = new SolidBrush(System.Drawing.Color.Blue);
            g.FillEllipse(sb, r);
            sb.Dispose();

            // draw marker for selection and rotation axis
            if (selected)
            {
                Pen p = new Pen(Color.CadetBlue, 2f);
                // Grows the 16 px circle by 5 px on each side, giving a 26 px selection ring.
                r.Inflate(5, 5);
                g.DrawEllipse(p, r);

                Pen ap = new Pen(Color.Red, 2f);
                // Zero degrees points up and angles grow clockwise. Screen y grows downward, so
                // ddy is subtracted below. For example, 90 degrees gives ddx = 12 and ddy = 0, a
                // 12 px line to the right.
                int ddx = (int)(12 * System.Math.Sin((this.direction * System.Math.PI) / 180));
                int ddy = (int)(12 * System.Math.Cos((this.direction * System.Math.PI) / 180));

                g.DrawLine(ap, this.pos_x, this.pos_y, ddx + this.pos_x, this.pos_y - ddy);
                ap.Dispose();
                p.Dispose();
            }

            // Draw special properties
            if (pinned)
            {
                // Offsets the letter so it sits roughly centered in the 16 px circle.
                Point pt = new Point(pos_x-3, pos_y-4);
                // The size divides by zoom so text keeps a similar screen size. Zoom 0.5 gives 18,
                // and zoom 2 gives 4, which is raised to the minimum of 7.
                int sz = System.Math.Max(7,(int)(9f/ AppInfo.DisplaySettings.Zoom));
                Font f = new Font("Arial", sz, System.Drawing.FontStyle.Regular);
                SolidBrush pp = new SolidBrush(System.Drawing.Color.Black);

                g.DrawString("P", f, pp, pt);
                
                pp.Dispose();
                f.Dispose();
            }

            string show = drawPropertyString();
            // An empty string means no field is enabled, so no label box is drawn.
            if (show != "")     // draw ap properties
            {
                x = pos_x + 10;
                y = pos_y - 10;
                

                Point location1 = new Point(x, y);

                int sz = System.Math.Max(7, (int)(9f / AppInfo.DisplaySettings.Zoom));
                Font f = new Font("Arial", sz, FontStyle.Bold);

                SolidBrush sbb = new SolidBrush(System.Drawing.Color.Black);
                SizeF szf = g.MeasureString(show, f);
                // Adds 5 px of padding to the measured width.
                int w = (int)szf.Width + 5, h = (int)szf.Height;

                Rectangle r1 = new Rectangle(x, y, w, h);
                Pen p = new Pen(Color.Red);
                SolidBrush cc = new SolidBrush(Color.Wheat);

                g.FillRectangle(cc, r1);
                g.DrawRectangle(p, r1);
                g.DrawString(show, f, sbb, location1);

                p.Dispose();
                sbb.Dispose();
                cc.Dispose();
                f.Dispose();
            }
        }

        private string drawPropertyString()
        {
            string s = "";
            if (show_name)
                if (name == "") s += "-empty name-\r\n";
                else s += name + "\r\n";
            if (show_type)
                s += CallSiteHost.FindDeviceById(device_id).name + "\r\n";
            if (show_orientation)
            {
                s += orientation.ToString() + "\r\n";
            }
            if (show_direction)
                s += "Direction " + direction.ToString() + "\r\n";
            if (show_radios)
            {
                // A power of -1 means the radio is absent.
                if (radio1_tx_power == -1)
                    s += "Radio 1 N/A\r\n";
                else s += "Radio 1 @ " + radio1_tx_power + " dBm\r\n";
                if (radio2_tx_power == -1)
                    s += "Radio 2 N/A\r\n";
                else s += "Radio 2 @ " + radio2_tx_power + " dBm\r\n";
            }
            if (show_channel)
            {
                // Channel 0 is left out of the label.
                if (radio1_channel != 0)
                    s += "Radio 1 Channel: " + radio1_channel+ "\r\n";
                if (radio2_channel != 0)
                    s += "Radio 2 Channel: " + radio2_channel + "\r\n";
            }
            return s;
        }

        public override void keyRotate(KeyEventArgs e, GridLayer grid_layer)
        {
            this.row.BeginEdit();

            if ((e.KeyCode == Keys.NumPad8) || (e.KeyCode == Keys.Up))
            {
                // Up and Down both toggle the orientation. The choice reads the orientation copied
                // in the constructor, not the row's current value.
                if (this.orientation == Orientation.Vertical)
                    this.row.orientation = (int)Orientation.Horizontal;
                else this.row.orientation = (int)Orientation.Vertical;
            }
            else if ((e.KeyCode == Keys.NumPad2) || (e.KeyCode == Keys.Down))
            {
                if (this.orientation == Orientation.Vertical)
                    this.row.orientation = (int)Orientation.Horizontal;
                else this.row.orientation = (int)Orientation.Vertical;
            }
            else if ((e.KeyCode == Keys.NumPad4) || (e.KeyCode == Keys.Left))
            {
                // In C# the remainder keeps the sign of the dividend, so 0 - 5 gives -5 % 360 =
                // -5, and the next line wraps it to 355. Keyboard rotation keeps direction within
                // 0..359.
                this.row.direction = (this.row.direction - 5) % 360;
                if (this.row.direction < 0) this.row.direction = 360 + this.row.direction;
            }
            else if ((e.KeyCode == Keys.NumPad6) || (e.KeyCode == Keys.Right))
            {
                // Wraps 355 + 5 to 0, so key presses never store 360.
                this.row.direction = (5 + this.row.direction) % 360;
            }

            this.row.EndEdit();
        }

        public override void mouseRotate(MouseEventArgs e)
        {
            base.mouseRotate(e);
            row.BeginEdit();
            if (e.Delta > 0)
            {
                // The wheel wraps only above 360, so 355 + 5 stores 360, and 360 + 5 becomes 5.
                // Wheel rotation therefore keeps direction within 0..360.
                row.direction = row.direction + 5;
                if (row.direction > 360) row.direction -= 360;
            }
            else
            {
                // A delta of zero falls through to this branch and turns the point 5 degrees the
                // other way.
                row.direction = row.direction - 5;
                if (row.direction < 0) row.direction = 360 + row.direction;
            }
            row.EndEdit();
            // Commits the edit so the row no longer reports a pending change. The key path ends at
            // EndEdit and leaves the change pending.
            row.AcceptChanges();
        }
    }
	#endregion

	#region DrawableAlertZone
	public class DrawableAlertZone : DrawableObject
    {
        private Point[] points;
        public DrawableAlertZone(DrawableDataRow row)
        {
            ProjectDataSet.AlertZoneRow myRow = (ProjectDataSet.AlertZoneRow)row;

            lock (myRow)
            {
                this.selected = myRow.selected;
                this.points = (Point[])((ArrayList)myRow.points).ToArray(typeof(Point));
            }
        }

        public override void Draw(Graphics g)
        {
            Color b1 = DrawableObject.Color2Transparent(60, Color.PaleVioletRed);
            Color b  = DrawableObject.Color2Transparent(40, Color.DarkRed);
            System.Drawing.Brush brush = new SolidBrush(b1);
            Pen p = new Pen(b,3);
            p.DashStyle = DashStyle.Dash;

            // Polygons are drawn only when the zone has points.
            if (points.Length > 0)
            {
                if (AppInfo.DisplaySettings.getShowAlert())
                {
                    g.FillPolygon(brush, points);
                    g.DrawPolygon(p, points); // outline
                }
                else
                    if (selected)
                        g.DrawPolygon(p, points);

            }
            p.Dispose();
            brush.Dispose();
        }
    }
	#endregion

	#region DrawableAutoPlanZone
	public class DrawableAutoPlanZone : DrawableObject
    {
        private CoverageType coverageType;
        private Point[] points;
        public DrawableAutoPlanZone(DrawableDataRow row)
        {
            ProjectDataSet.AutoPlanZoneRow myRow = (ProjectDataSet.AutoPlanZoneRow)row;
            lock (myRow)
            {
                this.selected = myRow.selected;
                this.points = (Point[])((ArrayList)myRow.points).ToArray(typeof(Point));
                this.coverageType = (CoverageType)myRow.type;
            }
        }

        public override void Draw(Graphics g)
        {
            Color b1, b;
            switch (coverageType)
            {
                case CoverageType.Limited:
                    b1 = DrawableObject.Color2Transparent(60, Color.DarkMagenta);
                    b = DrawableObject.Color2Transparent(40, Color.Navy);
                    break;
                case CoverageType.Exclusion:
                    b1 = DrawableObject.Color2Transparent(60, Color.DarkGray);
                    b = DrawableObject.Color2Transparent(60,Color.DarkGoldenrod);
                    break;
                // Any coverage type other than Limited or Exclusion uses the green and orange
                // scheme.
                default:
                    b1 = DrawableObject.Color2Transparent(60, Color.DarkSeaGreen);
                    b = DrawableObject.Color2Transparent(40, Color.DarkOrange);
                    break;
            }

            int h = CallSiteHost.GetCurrentFloorData().height, w = CallSiteHost.GetCurrentFloorData().width;
            Brush brush = new SolidBrush(b1);
            Pen p = new Pen(b, 3);
            p.DashStyle = DashStyle.Dash;

            if (points.Length > 0)
            {
                if (AppInfo.DisplaySettings.getShowAutoPlan())
                {
                    g.FillPolygon(brush, points);
                    g.DrawPolygon(p, points); // outline
                }
                else
                    if (selected)
                        g.DrawPolygon(p, points);
            }
            p.Dispose();
            brush.Dispose();
        }
    }
    #endregion
}
