using System.Drawing;

namespace ZenlaDor.Tests
{
    // The region, building, floors, planners and walls that the tests' plans stand on.
    internal static class TestPlan
    {
        /// <summary>
        /// The region is added first and the building hangs off it through RegionRow, so each call
        /// makes a new region too.
        /// </summary>
        internal static ProjectDataSet.BuildingRow Building(ProjectDataSet p, string region = "Region", string building = "HQ")
        {
            var r = p.Region.NewRegionRow();
            r.name = region;
            p.Region.AddRegionRow(r);
            var b = p.Building.NewBuildingRow();
            b.RegionRow = r;
            b.name = building;
            p.Building.AddBuildingRow(b);
            return b;
        }

        // A floor with a plan of width x height pixels at 10 px a metre; none when width is 0.
        internal static ProjectDataSet.FloorRow Floor(ProjectDataSet.BuildingRow b, string name, bool active, int width = 0, int height = 0)
        {
            // The data set comes from the building's table, so the floor lands in the same
            // ProjectDataSet as b.
            var p = (ProjectDataSet)b.Table.DataSet;
            var f = p.Floor.NewFloorRow();
            f.BuildingRow = b;
            f.name = name;
            f.active = active;
            if (width > 0)
            {
                // At 10 px a metre, a 200 x 100 plan covers 20 m by 10 m.
                f.dimension_ppm = 10;
                f.image = new Bitmap(width, height);
            }
            p.Floor.AddFloorRow(f);
            return f;
        }

        internal static ProjectDataSet.PlannerRow Planner(ProjectDataSet.FloorRow f)
        {
            var p = (ProjectDataSet)f.Table.DataSet;
            var planner = p.Planner.NewPlannerRow();
            planner.floor_id = f.floor_id;
            p.Planner.AddPlannerRow(planner);
            return planner;
        }

        internal static ProjectDataSet.WallDataRow Wall(ProjectDataSet.FloorRow f, int material, int x1, int y1, int x2, int y2)
        {
            var p = (ProjectDataSet)f.Table.DataSet;
            var wall = p.Wall.NewWallRow();
            wall.floor_id = f.floor_id;
            // The wall is added before its data row because the data row reads wall_id from it.
            // Every wall made here is named "Wall 1".
            p.Wall.AddWallRow(wall);
            var wd = (ProjectDataSet.WallDataRow)p.WallData.NewRow();
            wd.wall_id = wall.wall_id;
            wd.name = "Wall 1";
            wd.material_id = material;
            wd.pos_x1 = x1; wd.pos_y1 = y1; wd.pos_x2 = x2; wd.pos_y2 = y2;
            p.WallData.AddWallDataRow(wd);
            return wd;
        }
    }
}
