using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;
using ZenlaDor;

namespace ZenlaDor.Tests
{
    public class DataModelTests
    {
        private static ProjectDataSet.FloorRow SmallProject(ProjectDataSet p)
        {
            var region = p.Region.NewRegionRow();
            region.name = "Region";
            p.Region.AddRegionRow(region);
            var building = p.Building.NewBuildingRow();
            building.RegionRow = region;
            building.name = "HQ";
            p.Building.AddBuildingRow(building);
            var floor = p.Floor.NewFloorRow();
            floor.BuildingRow = building;
            floor.name = "Ground";
            floor.active = true;
            floor.dimension_ppm = 10;
            p.Floor.AddFloorRow(floor);
            var wall = p.Wall.NewWallRow();
            wall.floor_id = floor.floor_id;
            p.Wall.AddWallRow(wall);
            var wd = (ProjectDataSet.WallDataRow)p.WallData.NewRow();
            wd.wall_id = wall.wall_id;
            wd.name = "Wall 1";
            wd.material_id = 7;
            wd.pos_x1 = 100; wd.pos_y1 = 200; wd.pos_x2 = 300; wd.pos_y2 = 200;
            p.WallData.AddWallDataRow(wd);
            var planner = p.Planner.NewPlannerRow();
            planner.floor_id = floor.floor_id;
            p.Planner.AddPlannerRow(planner);
            p.AccessPoint.AddAccessPointRow(planner, "AP 1", 3, 150, 120, true, 17, 20, 1, 90, 0, 6, 36);
            var zone = (ProjectDataSet.AutoPlanZoneRow)p.AutoPlanZone.NewRow();
            zone.planner_id = planner.planner_id;
            zone.AddLocation(1, 1);
            zone.AddLocation(50, 1);
            zone.AddLocation(50, 50);
            p.AutoPlanZone.AddAutoPlanZoneRow(zone);
            p.ProjectConfig.AddProjectConfigRow("attenuationOverrides", new Dictionary<int, double> { { 7, 12.5 } });
            p.ProjectConfig.AddProjectConfigRow("DisplayUnits", DisplayUnits.Metric);
            return floor;
        }

        [Fact]
        public void ProjectFileRoundTripKeepsRowsAndRelations()
        {
            var project = new ProjectDataSet();
            SmallProject(project);
            var stream = new MemoryStream();
            var formatter = new BinaryFormatter();
            formatter.Serialize(stream, 5);
            project.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            project.RemotingFormat = SerializationFormat.Binary;
            formatter.Serialize(stream, project);

            stream.Position = 0;
            Assert.Equal(5, (int)formatter.Deserialize(stream));
            var data = (ProjectDataSet)formatter.Deserialize(stream);
            var loaded = new ProjectDataSet();
            loaded.Merge(data);

            var floor = loaded.Floor.Single();
            Assert.Equal("Region", floor.BuildingRow.RegionRow.name);
            var wall = floor.GetWallRows().Single().GetWallDataRows().Single();
            Assert.Equal(7, wall.material_id);
            Assert.Equal(300, wall.pos_x2);
            var ap = floor.GetPlannerRows().Single().GetAccessPointRows().Single();
            Assert.Equal("AP 1", ap.name);
            Assert.Equal(36, ap.radio2_channel);
            Assert.True(ap.IsPinned());
            var zone = loaded.AutoPlanZone.Single();
            Assert.Equal(3, zone.num_points);
            Assert.Equal(new Point(50, 50), ((ArrayList)zone.points)[2]);
            Assert.Same(floor, zone.PlannerRow.FloorRow);
            var att = loaded.ProjectConfig.Single(c => c.name == "attenuationOverrides");
            Assert.Equal(12.5, ((Dictionary<int, double>)att.value)[7]);
            Assert.Equal(DisplayUnits.Metric, loaded.ProjectConfig.Single(c => c.name == "DisplayUnits").value);
            loaded.Region.Single().Delete();
            Assert.Empty(loaded.AccessPoint);
        }

        [Fact]
        public void TopologyHasWallMaterialAlongTheWallAndFreeSpaceBeside()
        {
            var floor = SmallProject(new ProjectDataSet());
            var data = floor.GetDataObject();
            var topology = new TopologyMatrix();
            topology.BuildTopology(data.GetWallData(), (float)data.dimension_ppm);

            Assert.Equal(7, topology.matrix[200, 200].material);
            Assert.Equal(7, topology.matrix[100, 200].material);
            Assert.Null(topology.matrix[200, 205]);
            Assert.Null(topology.matrix[90, 200]);
            Assert.Equal(10f, topology.ppm);
            Assert.Equal(-1, topology.IndoorFreespaceCell.material);
            Assert.True(topology.in_bounds(2047, 0));
            Assert.False(topology.in_bounds(2048, 0));
        }
    }
}
