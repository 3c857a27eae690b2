using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenlaDor.Tests
{
    public class DebugTabTests
    {
        [Fact]
        public void ApListExportShowsThePlannedAccessPointsOfTheActiveFloor()
        {
            string file = MainFormTests.SaveSite(p =>
            {
                var planner = p.Planner.NewPlannerRow();
                planner.FloorRow = p.Floor.Single(f => f.active);
                p.Planner.AddPlannerRow(planner);
                for (int i = 1; i <= 3; i++)
                    p.AccessPoint.AddAccessPointRow(planner, "AP " + i, 3, 100 * i, 50, false, 17, 20, 1, 90, 0, 6, 36);
            });
            var form = new MainForm(new Uri(file).AbsoluteUri);
            string text = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<DebugApListForm>().FirstOrDefault();
                if (dlg == null) return;
                text = dlg.Controls.OfType<TextBox>().Single().Text;
                dlg.Close();
            };
            try
            {
                form.Show();
                Application.DoEvents();
                timer.Start();
                typeof(MainForm).GetMethod("OnApListExportClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            finally { timer.Dispose(); MainFormTests.Shut(form); }
            Assert.Contains("AP 1: 10, 5", text);
            Assert.Contains("AP 2: 20, 5", text);
            Assert.Contains("AP 3: 30, 5", text);
        }
    }
}
