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
        /// <summary>
        /// Builds a 640×480 floor. It holds a material-4 wall from (100,200) to (300,200), one
        /// pinned access point, a three-point zone and two config entries.
        /// </summary>
        private static ProjectDataSet.FloorRow SmallProject(ProjectDataSet p)
        {
            var floor = TestPlan.Floor(TestPlan.Building(p), "Ground", true, 640, 480);
            TestPlan.Wall(floor, 4, 100, 200, 300, 200);
            var planner = TestPlan.Planner(floor);
            p.AccessPoint.AddAccessPointRow(planner, "AP 1", 3, 150, 120, true, 17, 20, 1, 90, 0, 6, 36);
            var zone = (ProjectDataSet.AutoPlanZoneRow)p.AutoPlanZone.NewRow();
            zone.planner_id = planner.planner_id;
            zone.AddLocation(1, 1);
            zone.AddLocation(50, 1);
            zone.AddLocation(50, 50);
            p.AutoPlanZone.AddAutoPlanZoneRow(zone);
            // Config values are arbitrary objects, so a dictionary and an enum must survive binary
            // serialization.
            p.ProjectConfig.AddProjectConfigRow("attenuationOverrides", new Dictionary<int, double> { { 4, 12.5 } });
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
            // An int goes in ahead of the dataset, so both reads below must come in the same
            // order.
            formatter.Serialize(stream, 5);
            // With the schema and the binary format included, the typed dataset deserializes
            // without a prior schema.
            project.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            project.RemotingFormat = SerializationFormat.Binary;
            formatter.Serialize(stream, project);

            stream.Position = 0;
            Assert.Equal(5, (int)formatter.Deserialize(stream));
            var data = (ProjectDataSet)formatter.Deserialize(stream);
            var loaded = new ProjectDataSet();
            // Merging into a fresh dataset checks that relations and lookups survive the merge,
            // not just the deserialize.
            loaded.Merge(data);

            var floor = loaded.Floor.Single();
            Assert.Equal("Region", floor.BuildingRow.RegionRow.name);
            Assert.Equal(640, floor.GetDataObject().width);
            var wall = floor.GetWallRows().Single().GetWallDataRows().Single();
            Assert.Equal(4, wall.material_id);
            Assert.Equal(300, wall.pos_x2);
            Assert.Same(floor.BuildingRow.RegionRow, loaded.GetRegion(wall));
            var ap = floor.GetPlannerRows().Single().GetAccessPointRows().Single();
            Assert.Equal("AP 1", ap.name);
            Assert.Equal(36, ap.radio2_channel);
            Assert.True(ap.IsPinned());
            var zone = loaded.AutoPlanZone.Single();
            Assert.Equal(3, zone.num_points);
            Assert.Equal(new Point(50, 50), ((ArrayList)zone.points)[2]);
            Assert.Same(floor, zone.PlannerRow.FloorRow);
            var att = loaded.ProjectConfig.Single(c => c.name == "attenuationOverrides");
            Assert.Equal(12.5, ((Dictionary<int, double>)att.value)[4]);
            Assert.Equal(DisplayUnits.Metric, loaded.ProjectConfig.Single(c => c.name == "DisplayUnits").value);
            var added = loaded.Floor.NewFloorRow();
            loaded.Floor.AddFloorRow(added);
            // A row added after the merge must get an id distinct from the loaded floor's.
            Assert.NotEqual(floor.floor_id, added.floor_id);
            // Deleting the region must cascade down to the access points.
            loaded.Region.Single().Delete();
            Assert.Empty(loaded.AccessPoint);
        }

        [Fact]
        public void TopologyHasWallMaterialAlongTheWallAndFreeSpaceBeside()
        {
            Dynamic.CallSites.CallSiteHost.EnsureAppDataLoaded();
            var floor = SmallProject(new ProjectDataSet());
            var data = floor.GetDataObject();
            var topology = new TopologyMatrix();
            topology.BuildTopology(data.GetWallData(), (float)data.dimension_ppm);

            // The matrix is indexed [x, y]. With the wall on y = 200 from x = 100 to 300, cell
            // (100,200) is included, while (90,200) and (200,205) stay empty.
            Assert.Equal(4, topology.matrix[200, 200].material);
            // This is 12, not the 12.5 override stored in the project config.
            Assert.Equal(12f, topology.matrix[200, 200].attenuation_unit);
            Assert.Equal(4, topology.matrix[100, 200].material);
            Assert.Null(topology.matrix[200, 205]);
            Assert.Null(topology.matrix[90, 200]);
            Assert.Equal(10f, topology.ppm);
            Assert.Equal(-1, topology.IndoorFreespaceCell.material);
            // Valid indices stop at 2047, so 2048 is out of bounds.
            Assert.True(topology.in_bounds(2047, 0));
            Assert.False(topology.in_bounds(2048, 0));
        }
    }
}
