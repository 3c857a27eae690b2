using System;
using System.IO;
using System.Linq;
using Xunit;
using ZenlaDor.APPDSTableAdapters;

namespace ZenlaDor.Tests
{
    public class CatalogueTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "catalogue-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own database path under its
        /// own folder.
        /// </summary>
        public CatalogueTests()
        {
            CatalogueDb.FilePath = Path.Combine(dir, "catalogue.db");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void FreshDatabaseFillsEveryTable()
        {
            // No file exists at this path yet; the first fills must create and seed it, as the
            // File.Exists check confirms.
            APPDS db = new APPDS();
            new deviceTableAdapter().Fill(db.device);
            new cameraTableAdapter().Fill(db.camera);
            new materialsTableAdapter().Fill(db.materials);
            new antenna_patternTableAdapter().Fill(db.antenna_pattern);
            new rx_sensitivityTableAdapter().Fill(db.rx_sensitivity);
            new autoplan_applicationsTableAdapter().Fill(db.autoplan_applications);
            new wlc_controller_limitsTableAdapter().Fill(db.wlc_controller_limits);
            APPDS.gradient_markersDataTable markers = new gradient_markersTableAdapter().GetData();
            Assert.True(File.Exists(CatalogueDb.FilePath));

            Assert.Equal(2400, db.device.Single(d => d.device_id == 3).radio1_frequency);
            Assert.Contains(db.device, d => d.radio1_frequency == 2400 && d.radio2_frequency == 5500 && !d.discontinued);
            Assert.Equal(new[] { 0, 1 }, new[] { db.camera[0].device_id, db.camera[1].device_id });
            Assert.True((double)db.camera[2].min_viewAngle_H < (double)db.camera[2].max_viewAngle_H);
            // Material ids must run 0, 1, 2… in row order. The column name is used as it stands.
            Assert.Equal(Enumerable.Range(0, db.materials.Count), db.materials.Select(m => m.marerial_id));

            // Each device needs exactly 360 radio-1 pattern rows in each orientation.
            foreach (APPDS.deviceRow d in db.device)
                foreach (string orient in new[] { "Horizontal", "Vertical" })
                    Assert.Equal(360, db.antenna_pattern.Count(p => p.device_id == d.device_id && p.radio_id == 1 && p.orientation == orient));

            // Each sensitivity mode 1 to 3 must be non-empty and come back in ascending dBm order.
            for (int mode = 1; mode <= 3; mode++)
            {
                int[] dbm = db.rx_sensitivity.Where(r => r.sensitivity_mode == mode).Select(r => r.sensitivity_dbm).ToArray();
                Assert.NotEmpty(dbm);
                Assert.Equal(dbm.OrderBy(x => x), dbm);
            }

            Assert.Contains(db.autoplan_applications, a => a.name == "Normal Coverage" && a.builtin);
            // Every gradient must have a marker at position 0 and one at position 1.
            foreach (int id in markers.Select(m => m.gradient_id).Distinct())
            {
                Assert.Contains(markers, m => m.gradient_id == id && m.position == 0);
                Assert.Contains(markers, m => m.gradient_id == id && m.position == 1);
            }
            foreach (string family in new[] { "FG", "MC-", "FortiRecorder", "PoE" })
                Assert.Contains(db.wlc_controller_limits, w => w.model.Contains(family));
        }

        [Fact]
        public void NewProfileIsStoredAndItsNameCannotBeUsedTwice()
        {
            autoplan_applicationsTableAdapter adapter = new autoplan_applicationsTableAdapter();
            // Argument order is name, sensitivity, power, overlap, orientation, builtin, as the
            // comparison below reads them back.
            adapter.Insert("Warehouse", -70.0, 12.0, 1.0, "H", false);

            APPDS db = new APPDS();
            adapter.Fill(db.autoplan_applications);
            // The new profile is expected to be the last row after Fill.
            APPDS.autoplan_applicationsRow row = db.autoplan_applications[db.autoplan_applications.Count - 1];
            Assert.Equal(new object[] { "Warehouse", -70.0, 12.0, 1.0, "H", false },
                new object[] { row.name, row.sensitivity, row.power, row.overlap, row.orientation, row.builtin });

            // A second insert with the same name must fail and leave only one row.
            Assert.ThrowsAny<Exception>(() => adapter.Insert("Warehouse", -70.0, 12.0, 1.0, "H", false));
            adapter.Fill(db.autoplan_applications);
            Assert.Single(db.autoplan_applications, a => a.name == "Warehouse");
        }

        [Fact]
        public void ProfileEditsAndDeletionAreSaved()
        {
            autoplan_applicationsTableAdapter adapter = new autoplan_applicationsTableAdapter();
            adapter.Insert("Office", -70.0, 12.0, 1.0, "H", false);
            // Update matches on the name, which is the last argument, and returns the number of
            // rows changed.
            Assert.Equal(1, adapter.Update(-80.0, 16.0, 0.5, "V", "Office"));

            APPDS.autoplan_applicationsRow row = adapter.GetData().Single(a => a.name == "Office");
            Assert.Equal(new object[] { -80.0, 16.0, 0.5, "V" }, new object[] { row.sensitivity, row.power, row.overlap, row.orientation });

            // Delete matches on the name alone.
            Assert.Equal(1, adapter.Delete("Office"));
            Assert.DoesNotContain(adapter.GetData(), a => a.name == "Office");
        }
    }
}
