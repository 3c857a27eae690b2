using System.Collections.Generic;
using ZenlaDor.Properties;
using Xunit;

namespace ZenlaDor.Tests
{
    public class SurveyTests
    {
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
