using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZenlaDor.Properties;
using Xunit;

namespace ZenlaDor.Tests
{
    public class SurveyTests
    {
        [Fact]
        public void SamplingAveragesRepeatedReadingsOfOneAccessPoint()
        {
            string file = Path.Combine(Path.GetTempPath(), "zenlador-scan-" + Guid.NewGuid() + ".txt");
            File.WriteAllText(file, "lab,00:11:22:33:44:55,-50,2437\nguest,66:77:88:99:aa:bb,-80,5180\n\nlab,00:11:22:33:44:55,-70,2437\n");
            Environment.SetEnvironmentVariable("ZENLADOR_SCAN_FILE", file);
            Settings.Default.survey_adapter = Path.GetFileName(file);
            Settings.Default.survey_wait_time = "1";
            try
            {
                var form = new SurveySampleForm();
                form.ShowDialog();
                var found = form.found_ap_list.Values.Cast<WlanAP>().ToList();
                Assert.Equal(2, found.Count);
                var lab = found.Single(ap => ap.ssid == "lab");
                Assert.InRange(lab.rssi, -69, -51);
                Assert.Equal(6u, lab.Channel);
                Assert.Equal(36u, found.Single(ap => ap.ssid == "guest").Channel);
            }
            finally
            {
                Settings.Default.Reset();
                File.Delete(file);
            }
        }

        [Fact]
        public void InterpolationKeepsTheSampledValueAtItsPointAndFallsAwayFromIt()
        {
            var engine = new SurveyEngine(200, 200, 10);
            engine.DoInterpolation(new List<SurveySample> { new SurveySample(100, 100, -60) }, 2);
            Assert.Equal(-60, engine.matrix.rssi[100, 100]);
            Assert.True(engine.matrix.rssi[140, 100] < -60);
            Assert.True(engine.matrix.rssi[100, 20] < -60);
        }

        [Fact]
        public void InterpolatedSignalIsRoundedToTheContourStep()
        {
            int contour = Settings.Default.display_contour;
            Settings.Default.display_contour = 5;
            try
            {
                var engine = new SurveyEngine(200, 200, 10);
                engine.DoInterpolation(new List<SurveySample> { new SurveySample(100, 100, -63) }, 2);
                Assert.Equal(-60, engine.matrix.rssi[100, 100]);
            }
            finally { Settings.Default.display_contour = contour; }
        }
    }
}
