/*
 * Draws a live rogue detection as a triangle, with an optional area-of-uncertainty circle, a
 * selection ring and a label. The constructor snapshots the rogue row, plus the floor's
 * dimension_ppm from the related floor row. GetLiveRogueText uses dimension_ppm to turn the pixel
 * radius into metres. ProcessCoordinateToDrawArea shifts the position before drawing. The
 * triangle, circle and label appear only while SelectedLiveShowRogues is set.
 */
using System;
using System.Drawing;
using System.Linq;
using Dynamic.CallSites;

namespace ZenlaDor
{
    public class DrawableLiveRogue : DrawableObject
    {
        /// <summary>
        /// Marker box in pixels; half of it (8) is the shift used by ProcessCoordinateToDrawArea.
        /// </summary>
        private const int LIVE_ROGUE_SIZE = 16;
        public static bool show_name = false;
        public static bool show_mac = false;
        public static bool show_ssid = false;
        public static bool show_aou= false;
        public static bool show_last_update = false;

        int _pos_x;
        int _pos_y;
        int _height;
        string _name;
        string _bssid;
        int _realtime_id;
        double _aou_radius;
        double _dimension_ppm;
        string _ssid;
        DateTime _last_update;
        /// <summary>
        /// Out-of-bound detections are filled orange instead of red.
        /// </summary>
        bool _out_of_bound = false;

        public DrawableLiveRogue(DrawableDataRow row) : base()
        {
            _out_of_bound = false;
            ProjectDataSet.LiveRogueRow live_rogue = (ProjectDataSet.LiveRogueRow)row;
            lock (live_rogue)
            {
                this.selected = live_rogue.selected;
                this._height = LIVE_ROGUE_SIZE;
                this._pos_x = live_rogue.pos_x;
                this._pos_y = live_rogue.pos_y;
                this._name = live_rogue.name;
                this._bssid = live_rogue.bssid;
                this._realtime_id = live_rogue.realtime_id;
                this._aou_radius = live_rogue.aou_radius;
                this._ssid = live_rogue.ssid;
                this._last_update = live_rogue.last_update;
                this._out_of_bound = live_rogue.outOfBound;
                // The floor row is locked while the rogue row's lock is held.
                lock (live_rogue.RealtimeRow.FloorRow)
                {
                    this._dimension_ppm = live_rogue.RealtimeRow.FloorRow.dimension_ppm;
                }
            }
        }

        string GetLiveRogueText()
        {
            string tmptext = "";
            if (show_name)
                tmptext += _name + "\r\n";
            if (show_mac)
                tmptext += _bssid + "\r\n";
            // The radius line is skipped when _realtime_id is -1. Pixels divided by pixels per
            // metre gives metres: 40 / 20 shows "2m".
            if (show_aou && _realtime_id != -1)
                tmptext += "AOU Radius: " + Math.Round(_aou_radius / _dimension_ppm, 2) + "m \r\n";
            if (show_ssid)
                tmptext += "SSID: " + _ssid + "\r\n";
            if (show_last_update)
                tmptext += "Time: " + _last_update + "\r\n";
            return tmptext;
        }
        /// <summary>
        /// Shifts the position by 8 pixels: forward on a zero coordinate, backward otherwise, and
        /// backward by 12 (8*1.5) when y equals the floor height. For example, (0, height) becomes
        /// (8, height-12).
        /// </summary>
        private int[] ProcessCoordinateToDrawArea()
        {
            int _OOB_distance = LIVE_ROGUE_SIZE / 2;
            int _x = _pos_x;
            int _y = _pos_y;

            if (_pos_x == 0)
                _x = _pos_x + _OOB_distance;
            else if (_pos_x == CallSiteHost.GetCurrentFloorData().width)
                _x = _pos_x - _OOB_distance;
            else
                _x = _pos_x - _OOB_distance;

            if (_pos_y == 0)
                _y = _pos_y + _OOB_distance;
            else if (_pos_y == CallSiteHost.GetCurrentFloorData().height)
                _y = _pos_y - (int)(_OOB_distance * 1.5);
            else
                _y = _pos_y - _OOB_distance;

            return new int[] { _x, _y };
        }
        //覆寫畫自己的Draw 直接呼叫
        public override void Draw(Graphics g)
        {
            int _x = ProcessCoordinateToDrawArea()[0];
            int _y = ProcessCoordinateToDrawArea()[1];

            int _half_width_r = LIVE_ROGUE_SIZE / 2;
            // This 16-pixel box, centred on the shifted point, is used only for the selection
            // ring.
            int _x_r = _x - _half_width_r;
            int _y_r = _y - _half_width_r;
            Point absPos_r = new Point(_x_r, _y_r);
            Rectangle rect_r = new Rectangle(absPos_r, new Size(LIVE_ROGUE_SIZE, LIVE_ROGUE_SIZE));
            SolidBrush brush = _out_of_bound? new SolidBrush(Color.Orange) : new SolidBrush(Color.Red);
            Pen pen = new Pen(Color.DarkRed, 1);

            if (show_aou && _aou_radius > 0)
            {
                // The ellipse is centred on the marker with _aou_radius as its radius; 40 gives
                // an 80-pixel circle.
                int _half_width = (int)_aou_radius;
                int _x2 = _x - _half_width;
                int _y2 = _y - _half_width;
                Point absPos = new Point(_x2, _y2);
                Rectangle rect2 = new Rectangle(absPos, new Size(2 * _half_width, 2 * _half_width));
                if (AppInfo.DisplaySettings.SelectedLiveShowRogues)
                    g.DrawEllipse(pen, rect2);
            }            

            // The triangle's apex is 10 above the point and its base 10 below, 20 wide. At (50,50)
            // this gives (50,40), (60,60), (40,60).
            int half_width_p = 10;

            Point[] vertices = {
                new Point(_x, _y - half_width_p),
                new Point(_x + half_width_p, _y + half_width_p),
                new Point(_x - half_width_p, _y + half_width_p)
            };

            if (AppInfo.DisplaySettings.SelectedLiveShowRogues)
                g.FillPolygon(brush, vertices);

            pen.Dispose();
            brush.Dispose();

            ///加了之後如果DrawableObj被選取了會畫上CadetBlue的青色         
            if (this.selected)
            {
                pen = new Pen(Color.CadetBlue, 2);
                // Grows the 16-pixel box by 5 on each side into a 26-pixel ring, drawn even when
                // rogues are hidden.
                rect_r.Inflate(5, 5);
                g.DrawEllipse(pen, rect_r);
                pen.Dispose();
            }

            // Returning here skips only the label; the selection ring has already been drawn.
            if (!AppInfo.DisplaySettings.SelectedLiveShowRogues)
                return;
            string alltext = GetLiveRogueText();
            if (alltext != "")
            {
                int absPos_x = _x + 10;
                int absPos_y = _y - 10;
                Point abs_point = new Point(absPos_x, absPos_y);
                // The font shrinks as SCALE grows, with 7 as the minimum: SCALE 0.5 gives 18,
                // SCALE 3 gives 7.
                int fontsize = Math.Max(7, (int)(9.0f / AppInfo.DisplaySettings.SCALE));
                var font = new Font("Arial", fontsize, FontStyle.Bold);
                var textbrush = new SolidBrush(Color.Black);
                SizeF result = g.MeasureString(alltext, font);
                int _real_width = (int)(result.Width) + 5;
                int _real_height = (int)(result.Height);
                // The box is the measured text plus 5 pixels of width, filled before the text is
                // drawn on top.
                Rectangle rec = new Rectangle(absPos_x, absPos_y, _real_width, _real_height);

                pen = new Pen(Color.Red);
                var rectbrush = new SolidBrush(Color.Wheat);
                g.FillRectangle(rectbrush, rec);
                g.DrawRectangle(pen, rec);
                g.DrawString(alltext, font, textbrush, abs_point);

                pen.Dispose();
                textbrush.Dispose();
                rectbrush.Dispose();
                font.Dispose();
            }

        }
    }
}
