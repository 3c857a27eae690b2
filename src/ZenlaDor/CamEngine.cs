/*
 * Works out a camera's ground footprint as a four-corner polygon in floor pixel coordinates from
 * install height, tilt and half field-of-view angles, and can clip it by walls. CacPositions
 * produces the corners, and cameraCover wraps them unrotated into a path.
 * CoverageRegionExcludingWall rotates that polygon by the orientation and intersects it with
 * GetCameraCoverage. GetCameraCoverage calls BuildTopology to fill the shared fake_tm, then runs a
 * propagation pass from a temporary access point at the camera centre. Every calculation reads
 * currentFloor, so it must be non-null before these methods run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZenlaDor
{
    class CamEngine
    {
        /// <summary>
        /// Camera centre in floor pixels, also the pivot for the orientation rotation.
        /// </summary>
        int C_x;
        int C_y;                       //center of camera coordination

        /// <summary>
        /// Half-angles in degrees: the row constructor halves the row's full angles before storing
        /// them here.
        /// </summary>
        int Hor_angle_fov = 20;        //FOV angles of cameras used
        int Ver_angle_fov = 16;

        int Tilt_angle = 0;       //Tilt angle of the cameras

        int r = 10;                    //camera radius (in meters)

        /// <summary>
        /// Orientation in degrees, applied only by CoverageRegionExcludingWall.
        /// </summary>
        int angle = 0; //orientation


        int P1_x;                      //coordination of four points of rectangle
        int P1_y;

        int P2_x;
        int P2_y;

        int P3_x;
        int P3_y;

        int P4_x;
        int P4_y;

        /// <summary>
        /// Metres; multiplied by the floor's dimension_ppm to get pixels.
        /// </summary>
        float Install_height_meter = 3f;

        PDS pds = Runtime.Project;
        /// <summary>
        /// Filled by BuildTopology and read by GetCameraCoverage, so BuildTopology must run first.
        /// </summary>
        TopologyMatrix fake_tm = new TopologyMatrix();    //create fake topology for computing camera coverage 
        
        FloorData currentFloor = null;


        public CamEngine(int x, int y, int radius, int Height, decimal angle)
        {
            C_x = x;
            C_y = y;
            r = radius;
            Install_height_meter = Convert.ToSingle(Height);
            // The decimal parameter sets the tilt, not the orientation, so orientation stays 0 and
            // both FOV half-angles keep their defaults.
            Tilt_angle = (int)angle;
            currentFloor = Runtime.CurrentFloor;

        }

        public CamEngine(PDS.CameraRow cam, FloorData _floor = null)
        {
            C_x = cam.pos_x;
            C_y = cam.pos_y;
            Install_height_meter = Convert.ToSingle(cam.Install_height);
            Tilt_angle = (int)cam.Tilt_angle;
            // A zero row angle keeps the default; otherwise the full angle is halved and
            // truncated, e.g. 45 becomes 22.
            Hor_angle_fov = (int)cam.view_angle_H == 0 ? Hor_angle_fov : (int)(cam.view_angle_H / 2d);
            Ver_angle_fov = (int)cam.view_angle_V == 0 ? Ver_angle_fov : (int)(cam.view_angle_V / 2d);
            angle = cam.orientation;

            if (_floor == null)
            {
                currentFloor = Runtime.CurrentFloor;
            }
            else
                currentFloor = _floor;
        }

        //calculate upright four points of camera coverage coordinates
        public async Task<List<Point>> CacPositions()
        {
            double Vertical_angle;
            // Angle from vertical to the far edge, clamped to 89 so the tangent stays finite; e.g.
            // tilt 60, half-angle 16 gives 46, and height 3 m at 10 ppm gives 3·tan46°≈3.107 m, so
            // 31 px.
            Vertical_angle = 90 - (Tilt_angle - Ver_angle_fov);
            if (Vertical_angle > 89)
            {
                Vertical_angle = 89;
            }
            int P3_P2_y = (int)((Install_height_meter * Math.Tan(Vertical_angle * Math.PI / 180)) * currentFloor.dimension_ppm + 0.5);

            double P2_P3_distance = Install_height_meter / Math.Cos(Vertical_angle * Math.PI / 180);
            int P2_P3_x = (int)(P2_P3_distance * Math.Tan(Hor_angle_fov * Math.PI / 180) * currentFloor.dimension_ppm + 0.5);

            // The near edge is one full vertical FOV closer; in the example 46−32=14, so tan14°·3
            // m≈0.75 m, giving 7 px.
            double Vertical_angle_new = Vertical_angle - 2 * Ver_angle_fov;

            int P1_P4_y = (int)((Install_height_meter * Math.Tan(Vertical_angle_new * Math.PI / 180)) * currentFloor.dimension_ppm + 0.5);

            double P1_P4_distance = Install_height_meter / Math.Cos(Vertical_angle_new * Math.PI / 180);
            int P1_P4_x = (int)((P1_P4_distance) * Math.Tan(Hor_angle_fov * Math.PI / 180) * currentFloor.dimension_ppm + 0.5);

            // Every corner has y below C_y, so before rotation the footprint lies toward smaller
            // y; P1/P4 form the near edge and P2/P3 the far edge, in loop order for AddPolygon.
            P1_x = C_x - P1_P4_x;
            P1_y = C_y - P1_P4_y;

            P2_x = C_x - P2_P3_x;
            P2_y = C_y - P3_P2_y;

            P3_x = C_x + P2_P3_x;
            P3_y = C_y - P3_P2_y;

            P4_x = C_x + P1_P4_x;
            P4_y = C_y - P1_P4_y;

            var list = new List<Point>() { new Point(P1_x, P1_y), new Point(P2_x, P2_y), new Point(P3_x, P3_y), new Point(P4_x, P4_y) };
            
            return list;
        }



        /// <summary>
        /// this method will give camera coverage
        /// </summary>
        /// <returns></returns>
        public async Task<System.Drawing.Drawing2D.GraphicsPath> GetCameraCoverage()
        {
            // NewRow builds a detached row that only serves as the propagation source at the
            // camera centre.
            PDS.AccessPointRow ap = (PDS.AccessPointRow)Runtime.Project.AccessPoint.NewRow();
            ap.device_id = 3;
            ap.orientation = 0;
            ap.radio1_tx_power = 15;
            ap.Move(C_x, C_y);

            int freq_mhz = 2400;

            // PropEngine's settings are static and shared, so they are saved here and put back
            // after DoCoverage.
            int reflTmp = PropEngine.MaxReflections;
            double rayTmp = PropEngine.RayAngleStep;

            // Zero reflections keep only direct rays, so walls cut the area off sharply.
            PropEngine.MaxReflections = 0;
            PropEngine.RayAngleStep = 0.03;


            PropEngine pe = new PropEngine();
            BuildTopology();//结果返回到类属性fake_tm中
            var result = pe.DoCoverage(ap.GetPropagablaObject(), fake_tm, freq_mhz, 2);

            PropEngine.MaxReflections = reflTmp;
            PropEngine.RayAngleStep = rayTmp;

            return result.coverage;
        }



        //build simplex fake topology
        public void BuildTopology()
        {
            fake_tm.BuildTopology(currentFloor.GetWallData(), (float)currentFloor.dimension_ppm);
            foreach (TopologyMatrix.Cell cell in this.fake_tm.matrix)
            {
                // Null cells are skipped, and free cells (attenuation 0) are left as they are.
                if (cell != null)
                {
                    // Every wall cell gets the same attenuation of 120, whatever its material.
                    if (cell.attenuation_unit != 0)
                        cell.attenuation_unit = 120;
                }
            }
        }


        // 减法用的
        public async Task<System.Drawing.Region> CoverageRegionExcludingWall()
        {
            var vecPoints = await CacPositions();
            var arrPoints = vecPoints.ToArray();
            GraphicsPath tmpGP = new GraphicsPath();
            tmpGP.AddPolygon(arrPoints);
            Region myrg = new Region(tmpGP);
            Matrix myMatrix = new Matrix();
            // Rotates the unrotated footprint about the camera centre by the orientation, in
            // degrees.
            myMatrix.RotateAt(angle, new Point(C_x, C_y));
            myrg.Transform(myMatrix);

            //以上得到的是camera的可视区域。

            //用camera coverage 与可视区域求交，得到area
            GraphicsPath coverageGP = new GraphicsPath();
            var coverage = await GetCameraCoverage();
            coverageGP = coverage;
            // The result keeps only the part of the view that the wall-blocked propagation also
            // reaches.
            myrg.Intersect(coverageGP);


            return myrg;

        }

        /// <summary>
        /// camera覆盖范围（不考虑墙体）
        /// </summary>
        /// <returns></returns>
        public async Task<GraphicsPath> cameraCover()
        {
            // No orientation or wall clipping is applied here, unlike CoverageRegionExcludingWall.
            var _gpPoint = await CacPositions();
            var arrPoints = _gpPoint.ToArray();
            GraphicsPath gp = new GraphicsPath();
            gp.AddPolygon(arrPoints);

            return gp;
        }

        /// <summary>
        /// 考虑墙体计算camera覆盖范围
        /// </summary>
        /// <returns></returns>
        public async Task<GraphicsPath> cameraWallCac()
        {
            GraphicsPath gp = new GraphicsPath();
            // Returns the wall-limited propagation area alone, not clipped to the field of view.
            var result = await this.GetCameraCoverage();
            gp = result;
            return gp;
        }

    }
}
