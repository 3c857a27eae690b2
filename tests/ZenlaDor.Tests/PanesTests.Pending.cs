using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dynamic.CallSites;
using ZenlaDor.Properties;
using Infralution.Controls.VirtualTree;
using Xunit;

namespace ZenlaDor.Tests
{
    public partial class PanesTests
    {
        [Fact]
        public void ProjectTreeShowsRegionBuildingFloorsAndSelectingAFloorMakesItActiveAndCurrent()
        {
            ProjectDataSet p = CallSiteHost.Project;
            p.Clear();
            var region = p.Region.NewRegionRow();
            region.name = "West";
            p.Region.AddRegionRow(region);
            var building = p.Building.NewBuildingRow();
            building.RegionRow = region;
            building.name = "Depot";
            p.Building.AddBuildingRow(building);
            var floors = new[] { "Ground", "Upper" }.Select(name =>
            {
                var f = p.Floor.NewFloorRow();
                f.BuildingRow = building;
                f.name = name;
                f.active = name == "Ground";
                p.Floor.AddFloorRow(f);
                return f;
            }).ToList();

            using (Form form = new Form())
            {
                ProjectWindow pane = new ProjectWindow { Dock = DockStyle.Fill };
                form.Controls.Add(pane);
                form.Show();
                VirtualTree tree = pane.Controls.OfType<VirtualTree>().Single();
                pane.ExpandAll();

                Row regionRow = tree.RootRow.ChildRowByIndex(0);
                Row buildingRow = regionRow.ChildRowByIndex(0);
                Row upper = buildingRow.ChildRowByIndex(1);
                Assert.Equal(new[] { "West", "Depot", "Ground", "Upper" },
                    new[] { regionRow, buildingRow, buildingRow.ChildRowByIndex(0), upper }.Select(r => r.AccessibleName));

                tree.SelectedRow = upper;

                Assert.False(floors[0].active);
                Assert.True(floors[1].active);
                Assert.Same(floors[1], CallSiteHost.GetCurrentRow());
            }
            p.Clear();
        }

        [Fact]
        public void RestoreParametersAsksTheLocationEngineAndKeepsItsAnswerInTheSettings()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Settings s = Settings.Default;
            s.live_engine_address = "127.0.0.1";
            s.live_engine_port = ((IPEndPoint)listener.LocalEndpoint).Port;
            s.live_set_ap_location = true;
            string received = null;
            Task engine = Task.Run(() =>
            {
                using (TcpClient c = listener.AcceptTcpClient())
                {
                    NetworkStream stream = c.GetStream();
                    received = new StreamReader(stream, Encoding.ASCII).ReadToEnd();
                    byte[] reply = Encoding.ASCII.GetBytes("{\"optimize\":1,\"minap\":3,\"maxap\":9,\"minpc\":2,\"maxpc\":8,\"maxage\":60,\"minsig\":-85," +
                        "\"defa\":-40,\"defn\":3,\"bega\":-50,\"begn\":2,\"enda\":-30,\"endn\":4}");
                    stream.Write(reply, 0, reply.Length);
                }
            });
            ProjectDataSet p = new ProjectDataSet();
            var gate = p.GaldaviaGate.NewGaldaviaGateRow();
            gate.network_address = "127.0.0.1";
            p.GaldaviaGate.AddGaldaviaGateRow(gate);

            LiveServiceHelper.GetClient(gate).RestoreParameters();
            engine.Wait();
            listener.Stop();

            Assert.Equal("json {\"action\":[\"restore\"]}", received);
            Assert.True(s.live_optimize);
            Assert.Equal("3", s.live_minap);
            Assert.Equal("-85", s.live_minsignal);
            s.Reload();
        }

        [Fact]
        public void NewGateGoesIntoItsRegionWithCredentialsTheClientCanDecrypt()
        {
            ProjectDataSet p = new ProjectDataSet();
            var region = p.Region.NewRegionRow();
            p.Region.AddRegionRow(region);

            using (EditFortiGate form = new EditFortiGate { project = p, region = region })
            {
                form.Show();
                TextBox[] boxes = form.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<TextBox>().ToArray();
                boxes[0].Text = "Gate 1";
                boxes[1].Text = "10.0.0.1";
                boxes[2].Text = "8443";
                boxes[4].Text = "admin";
                boxes[5].Text = "secret";
                ((Button)form.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            var gate = p.GaldaviaGate.Single();
            Assert.Same(region, gate.RegionRow);
            Assert.Equal(8443, gate.network_port);
            Assert.True(gate.enable);
            Assert.NotEqual("secret", gate.password);
            Assert.Equal("admin", StringCipher.Decrypt(gate.username, MainForm.key));
            Assert.Equal("secret", StringCipher.Decrypt(gate.password, MainForm.key));
        }
    }
}
