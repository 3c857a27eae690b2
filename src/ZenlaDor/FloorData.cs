using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ZenlaDor
{
    public enum CoverageType { Normal, Limited, Exclusion }

    public enum Orientation { Vertical = 0, Horizontal = 1 }

    public enum AntennaOrientation { Horizontal = 1, Vertical = 2 }

    public enum DisplayUnits { English = 0, Metric = 1 }

    public enum Direction { N = 0 }

    public enum SurveyType { LIVE = 0 }

    /// <summary>
    /// A snapshot of a project row handed to the engines.
    /// </summary>
    public class DataObject
    {
    }

    /// <summary>
    /// A floor as the engines see it: its size in pixels, its scale and its walls and devices.
    /// </summary>
    public class FloorData : DataObject
    {
        public int floor_id;
        public double dimension_ppm;
        public int width;
        public int height;
        private readonly ProjectDataSet.FloorRow row;

        public FloorData(ProjectDataSet.FloorRow row)
        {
            this.row = row;
            floor_id = row.floor_id;
            dimension_ppm = row.dimension_ppm;
            if (row.image is Image img)
            {
                width = img.Width;
                height = img.Height;
            }
        }

        public ProjectDataSet.WallDataRow[] GetWallData()
        {
            return row.GetWallRows().SelectMany(w => w.GetWallDataRows()).ToArray();
        }

        public ProjectDataSet.RealtimeRow[] GetRealtimeData()
        {
            return row.GetRealtimeRows();
        }

        public PropagableAccessPoint[] GetPropagableAccessPoint()
        {
            return row.GetPlannerRows().SelectMany(p => p.GetAccessPointRows())
                .Select(ap => (PropagableAccessPoint)ap.GetPropagablaObject()).ToArray();
        }

        public PropagableRTAccessPoint[] GetPropagableRTAccessPoint()
        {
            return row.GetRealtimeRows().SelectMany(r => r.GetRTAccessPointRows())
                .Select(ap => (PropagableRTAccessPoint)ap.GetPropagablaObject()).ToArray();
        }
    }

    /// <summary>
    /// A radio source the coverage engine traces from.
    /// </summary>
    public class PropagableObject
    {
        public string name;
        public int pos_x, pos_y;
        public int direction;
        public int orientation;
        public int device_id;
        public int radio1_tx_power, radio2_tx_power;
        public int channelNo1, channelNo2;
    }

    public class PropagableAccessPoint : PropagableObject
    {
        public bool pinned;

        public PropagableAccessPoint(ProjectDataSet.AccessPointRow ap)
        {
            name = ap.name;
            pos_x = ap.pos_x;
            pos_y = ap.pos_y;
            direction = ap.direction;
            orientation = ap.orientation;
            device_id = ap.device_id;
            radio1_tx_power = ap.radio1_tx_power;
            radio2_tx_power = ap.radio2_tx_power;
            channelNo1 = ap.radio1_channel;
            channelNo2 = ap.radio2_channel;
            pinned = ap.pinned;
        }
    }

    /// <summary>
    /// A controller-reported access point placed on a floor; Channel is its radio's channel in the displayed band.
    /// </summary>
    public class PropagableRTAccessPoint : PropagableObject
    {
        public string wtp_id;
        public int Channel;

        public PropagableRTAccessPoint(ProjectDataSet.RTAccessPointRow ap)
        {
            wtp_id = ap.wtp_id;
            name = ap.name;
            pos_x = ap.pos_x;
            pos_y = ap.pos_y;
            orientation = (int)AntennaOrientation.Horizontal;
            device_id = ap.device_id;
            radio1_tx_power = ap.radio1_tx_power;
            radio2_tx_power = ap.radio2_tx_power;
            channelNo1 = ap.radio1_channel;
            channelNo2 = ap.radio2_channel;
            Channel = AppInfo.DisplaySettings.SelectedDisplayFrequency == 5500 ? ap.radio2_channel : ap.radio1_channel;
        }
    }

    /// <summary>
    /// The floor raster the rays walk: a cell per pixel, null for open space, else the wall's
    /// material, its loss and its normals.
    /// </summary>
    public class TopologyMatrix
    {
        public const int Size = 2048;

        public class Cell
        {
            public int material;
            public double normal_angle;
            public double inverse_normal_angle;
            public float attenuation_unit;
        }

        public Cell[,] matrix = new Cell[Size, Size];
        public Cell IndoorFreespaceCell = new Cell { material = -1 };
        public float ppm;

        public bool in_bounds(int x, int y)
        {
            return x >= 0 && y >= 0 && x < Size && y < Size;
        }

        public void BuildTopology(IEnumerable<ProjectDataSet.WallDataRow> walls, float ppm)
        {
            this.ppm = ppm;
            matrix = new Cell[Size, Size];
            foreach (var w in walls)
            {
                // Angles as the rays take them: 0 along +y, π/2 along +x.
                double normal = Math.Atan2(w.pos_x2 - w.pos_x1, w.pos_y2 - w.pos_y1) + Math.PI / 2;
                if (normal < 0) normal += Math.PI;
                if (normal >= Math.PI) normal -= Math.PI;
                float attenuation = (float)Materials.MaterialCache.GetMaterial(w.material_id).Attenuation;
                var cell = new Cell { material = w.material_id, normal_angle = normal, inverse_normal_angle = normal + Math.PI, attenuation_unit = attenuation };
                // Bresenham, each point stamped with its right and lower neighbour so no diagonal
                // ray step slips between two wall pixels.
                int x = w.pos_x1, y = w.pos_y1, dx = Math.Abs(w.pos_x2 - x), dy = Math.Abs(w.pos_y2 - y);
                int sx = x < w.pos_x2 ? 1 : -1, sy = y < w.pos_y2 ? 1 : -1, err = dx - dy;
                while (true)
                {
                    Mark(x, y, cell);
                    Mark(x + 1, y, cell);
                    Mark(x, y + 1, cell);
                    if (x == w.pos_x2 && y == w.pos_y2) break;
                    int e2 = 2 * err;
                    if (e2 > -dy) { err -= dy; x += sx; }
                    if (e2 < dx) { err += dx; y += sy; }
                }
            }
        }

        private void Mark(int x, int y, Cell cell)
        {
            if (in_bounds(x, y)) matrix[x, y] = cell;
        }
    }
}
