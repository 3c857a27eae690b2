/*
 * Draws one camera on the floor plan from a CameraRow. The constructor copies the row's values
 * into fields under a lock on the row. Draw fills the row's cached coverage region (APWallRegion),
 * then draws a rotated square-and-cone marker, a selection ring, a pin letter and a label built
 * from the static show_* flags. When the cached region is null, Draw and the key and wheel
 * handlers start ProcessAntennaArea, which writes a new region back onto the row later. The
 * handlers change tilt and orientation on the row itself. The marker's rotation comes from the
 * constructor's copy of the orientation.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CoverageAnalysis;
using Dynamic.CallSites;

namespace ZenlaDor
{
    public class DrawableCamera : DrawableObject
    {
        /// <summary>
        /// Marker size in pixels. At position (100,50) the square spans (95,45)–(105,55), and the
        /// cone runs from the centre to a 6-pixel base at y=40, because integer 10/3 is 3.
        /// </summary>
        private const int CAMERA_SIZE = 10;

        private static readonly log4net.ILog _log = App.Logging.LogConfigurator
            .CreateLogger(typeof(DrawableCamera));

        /// <summary>
        /// When true, Draw writes a "P" on the marker.
        /// </summary>
        private bool _pinned = false;

        private int _height;
        private int _pos_x;
        private int _pos_y;
        private string _name;
        private int _device_id;
        private int _orientation;
        private float _Install_height;
        private decimal _Tilt_angle;
        private int _view_angle_H;
        private int _view_angle_V;
        private string _Ratio;
        private int _hide;
        /// <summary>
        /// Set to the current floor at construction; the two-argument constructor replaces it.
        /// </summary>
        private FloorData _floor = null;
        /// <summary>
        /// The row is kept, not just copied, because the coverage region is cached on it and the
        /// rotation handlers write to it.
        /// </summary>
        private ProjectDataSet.CameraRow _camera;

        //設定欄資訊
        public static bool show_name = false;
        /// <summary>
        /// Static, so these flags are shared by every camera; toggling one changes all camera
        /// labels on their next Draw.
        /// </summary>
        public static bool show_type = false;
        public static bool show_direction = false;
        public static bool show_tileAngle = false;
        public static bool show_InstallHeight = false;
        public static bool show_VAngle= false;
        public static bool show_HAngle= false;
        public static bool show_Ratio = false;

        //建構函式 參數驅動
        public DrawableCamera(DrawableDataRow row) : base()
        {
            _hide = 0;
            _floor = CallSiteHost.GetCurrentFloorData();
            _camera = (ProjectDataSet.CameraRow)row;
            // Locking the row while copying means every field is read within the same locked
            // section.
            lock (_camera)
            {
                this.selected = _camera.selected;
                this._pinned = _camera.pinned;
                this._height = CAMERA_SIZE;
                this._pos_x = _camera.pos_x;
                this._pos_y = _camera.pos_y;
                this._name = _camera.name;
                this._device_id = _camera.device_id;
                this._orientation = _camera.orientation;
                // Casts set the display precision: a horizontal angle of 59.6 is truncated to 59,
                // while a vertical 59.6 is rounded to 60.
                this._Install_height = (float)_camera.Install_height;
                this._Tilt_angle = _camera.Tilt_angle;
                this._view_angle_H = (int)_camera.view_angle_H;
                this._view_angle_V = (int)Math.Round(_camera.view_angle_V);
                // Invariant culture gives a '.' decimal separator, which the "1.778" text
                // comparison in GetCameraText depends on.
                this._Ratio = Convert.ToString(_camera.Ratio, System.Globalization.CultureInfo.InvariantCulture);
                this._hide = _camera.hide;
            }
        }

        /// <summary>
        /// Runs the single-argument constructor first, so the floor it fetched is overwritten here.
        /// </summary>
        public DrawableCamera(DrawableDataRow row, FloorData floor) : this(row)
        {
            this._floor = floor;
        }


        //覆寫畫自己的Draw 直接呼叫
        public override async void Draw(Graphics g)
        {
            int _half_width_o = CAMERA_SIZE / 2;
            int _x_o = _pos_x - _half_width_o;
            int _y_o = _pos_y - _half_width_o;
            Point absPos_o = new Point(_x_o, _y_o);
            Rectangle rect_o = new Rectangle(absPos_o, new Size(CAMERA_SIZE, CAMERA_SIZE));

            //計算多邊形座標
            Point p1 = new Point(_pos_x - CAMERA_SIZE / 3, _pos_y - CAMERA_SIZE);
            Point p2 = new Point(_pos_x + CAMERA_SIZE / 3, _pos_y - CAMERA_SIZE);
            Point p3 = new Point(_pos_x, _pos_y);
            Point[] points = { p3, p1, p2 };
            //繪製訊號範圍
            try
            {
                // The region is calculated without waiting, so this Draw fills whatever
                // APWallRegion holds now; the new region shows on a later Draw.
                if (_camera.APWallRegion == null)
                {
                    //draw antenna cover area
                    ProcessAntennaArea(_camera, _floor);
                }

                // Reads hide from the row rather than the copied field, so hiding takes effect
                // without rebuilding this object.
                if (_camera.hide == 0)
                {
                    //draw realtime area
                    using (var brush = new System.Drawing.SolidBrush(Color.FromArgb(100, Color.DarkGreen)))
                    {
                        // Alpha 100 of 255 keeps the floor plan visible under the green coverage.
                        // Any exception from the fill, such as while the region is still null, is
                        // caught so the marker is still drawn.
                        g.FillRegion(brush, _camera.APWallRegion);
                    }
                }
            }
            catch(Exception)
            {
                
            }

                // Rotating the clone about the marker's centre by _orientation degrees turns both
                // square and cone. At 0 the cone opens upward; at 90 it opens to the right.
                Matrix orgTransform = g.Transform.Clone();   // 矩陣。
                //旋轉畫布，但會連同要畫的地方也旋轉
                orgTransform.RotateAt(_orientation, new PointF(_pos_x, _pos_y));
                Matrix orgTransformBackUp = g.Transform;
                g.Transform = orgTransform;

                var fillBrush = new SolidBrush(Color.Firebrick);    //基地的填滿色
                g.FillRectangle(fillBrush, rect_o);
                g.FillPolygon(fillBrush, points);

                // Restoring the saved transform keeps the ring and text below unrotated.
                g.Transform = orgTransformBackUp;
                fillBrush.Dispose();
                //加了之後如果DrawableObj被選取了會畫上CadetBlue的青色
                if (this.selected)
                {

                    var pen = new Pen(Color.CadetBlue, 2);
                    // Grows the 10-pixel square by 7 on each side, giving a 24-pixel circle around
                    // the marker.
                    rect_o.Inflate(7, 7);
                    g.DrawEllipse(pen, rect_o);
                    pen.Dispose();
                }
                if (_pinned)
                {
                    var abs_point = new Point(_pos_x - 3, _pos_y - 4); //文字繪製的起始點

                    // The font shrinks as SCALE grows. At SCALE 0.7 it is 9/0.7=12.86, truncated
                    // to 12; at SCALE 2 it is 4.5, raised to the minimum of 7.
                    var fontSize = (int)Math.Max(7, (9.0f / AppInfo.DisplaySettings.SCALE));
                    var font = new Font("Arial", fontSize, FontStyle.Regular);
                    var brush = new SolidBrush(Color.Black);

                    g.DrawString("P", font, brush, abs_point);
                    brush.Dispose();
                    font.Dispose();
                }
                string alltext = "";

                alltext = GetCameraText();
                if (alltext != "")
                {
                    var abs_point = new Point(_pos_x + 10, _pos_y - 10); //文字繪製的起始點

                    var fontSize = (int)Math.Max(7, (9.0f / AppInfo.DisplaySettings.SCALE));
                    var font = new Font("Arial", fontSize, FontStyle.Bold);
                    var brush = new SolidBrush(Color.Black);
                    // The box is the measured text size plus 5 pixels of width, and is drawn
                    // before the text so the text sits on it.
                    var fontSize2 = g.MeasureString(alltext, font);
                    var _real_width = (int)(fontSize2.Width) + 5;
                    var _real_height = (int)(fontSize2.Height);
                    Rectangle rec = new Rectangle(_pos_x + 10, _pos_y - 10, _real_width, _real_height);
                    Pen penline = new Pen(Color.Red);
                    var rectbrush = new SolidBrush(Color.Wheat);

                    g.FillRectangle(rectbrush, rec);
                    g.DrawRectangle(penline, rec);
                    g.DrawString(alltext, font, brush, abs_point);

                    penline.Dispose();
                    brush.Dispose();
                    rectbrush.Dispose();
                    font.Dispose();
            }
        }
        /// <summary>
        /// Adds one CRLF-terminated line per enabled flag, in a fixed order. It returns an empty
        /// string when no flag is set, and Draw then skips the label box.
        /// </summary>
        string GetCameraText()
        {
            string tmptext = "";
            if (show_name)
            {
                if (_name == "")
                {
                    tmptext += "-empty name-" + "\r\n";
                }
                else
                    tmptext += _name + "\r\n";
            }
            if (show_type)
            {
                // The type line is the name of the device found by _device_id.
                tmptext += CallSiteHost.FindCameraById(_device_id).name + "\r\n";
            }
            if (show_direction)
            {
                tmptext += "Direction:" + _orientation + "\r\n";
            }
            if (show_tileAngle)
            {
                tmptext += "Tilt Angle:" + _Tilt_angle + "\r\n";
            }
            if (show_InstallHeight)
            {
                tmptext += "Install Height(m):" + _Install_height + "\r\n";
            }
            if (show_HAngle)
            {
                tmptext += "Hor_ViewAngle:" + _view_angle_H + "\r\n";
            }
            if (show_VAngle)
            {
                tmptext += "Ver_ViewAngle:" + _view_angle_V + "\r\n";
            }
            if (show_Ratio && _device_id > 1)
            {
                // Exact text match: only "1.778" shows HD 16:9; any other text shows SD 4:3. The
                // ratio line appears only when _device_id is above 1.
                string _show_time = _Ratio.ToString() == "1.778" ? "HD 16:9" : "SD 4:3";
                tmptext += "Ratio:" + _show_time + "\r\n";
            }
            return tmptext;
        }

        //計算訊號範圍
        private async void ProcessAntennaArea(ProjectDataSet.CameraRow camera, FloorData currentFloor)
        {
            CoverageCalculator calculator = new CoverageCalculator(camera, _floor);
            Region wallRegion = await calculator.GetCoverageRegionAsync();
            camera.APWallRegion = wallRegion;
        }


        //鍵盤轉向
        public override void keyRotate(KeyEventArgs e, GridLayer grid_layer)
        {
            // Up and Down step the tilt by 1; for whole-number tilts it stays within 10 to 90.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.NumPad8)
            {
                if (_camera.Tilt_angle < 90)
                {
                    _camera.Tilt_angle++;
                }
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.NumPad2)
            {
                if (_camera.Tilt_angle > 10)
                {
                    _camera.Tilt_angle--;
                }

            }
            else
            {
                if (e.KeyCode == Keys.Left || e.KeyCode == Keys.NumPad4)
                {
                    // Steps orientation by 5 and wraps into 0–359. For example, 3 becomes -2 % 360
                    // = -2, then 358.
                    _camera.orientation = (_camera.orientation - 5) % 360;
                    if (_camera.orientation < 0)
                        _camera.orientation = 360 + _camera.orientation;
                }
                else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.NumPad6)
                {
                    // 358 becomes 363 % 360 = 3.
                    _camera.orientation = (5 + _camera.orientation) % 360;
                }
            }

            // Recalculates coverage after every key, including keys that changed nothing.
            ProcessAntennaArea(_camera, _floor);
        }

        //滑鼠轉向
        public override void mouseRotate(MouseEventArgs e)
        {
            base.mouseRotate(e);
            if (e.Delta > 0)
            {
                _camera.orientation = _camera.orientation + 5;
                // Wraps only above 360, so 355 becomes 360 and stays there; the next step gives
                // 365 - 360 = 5.
                if (_camera.orientation > 360)
                    _camera.orientation = _camera.orientation - 360;
                ProcessAntennaArea(_camera, _floor);
            }
            else
            {
                _camera.orientation = _camera.orientation - 5;
                // 0 becomes -5, then 355.
                if (_camera.orientation < 0)
                    _camera.orientation = 360 + _camera.orientation;
                ProcessAntennaArea(_camera, _floor);
            }
        }
    }
}
