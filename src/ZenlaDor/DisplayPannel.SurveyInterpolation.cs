/*
 * Builds a signal-strength matrix for one floor. It joins the project's floor, survey, path, point
 * and data tables and filters them by the displayed SSID, channel and MAC. It then keeps the
 * strongest reading per survey point for the selected band and interpolates those samples. The
 * result is stored in currentResult, which always ends up as surveyEngine.matrix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ZenlaDor
{
    public partial class DisplayPannel : UserControl
    {
        private void BuildInterpolatedMatrix(ProjectDataSet.FloorRow myFloor)
        {
            string mySsid = AppInfo.DisplaySettings.GetSsid();
            string myChannel = AppInfo.DisplaySettings.GetChannel();
            string myMac = AppInfo.DisplaySettings.GetMac();

            // A new engine is created on each call, sized from the current floor data's width and
            // height and the floor's dimension_ppm, so any earlier matrix is dropped.
            surveyEngine = new SurveyEngine(Dynamic.CallSites.CallSiteHost.GetCurrentFloorData().width, Dynamic.CallSites.CallSiteHost.GetCurrentFloorData().height, myFloor.dimension_ppm);

            // With the SSID "(None)", no query runs and currentResult gets the fresh engine's
            // matrix without interpolation.
            if (mySsid != "(None)")
            {
                var _query = from f in project.Floor
                             join s in project.Survey
                             on f.floor_id equals s.floor_id
                             join p in project.SurveyPath
                             on s.survey_id equals p.survey_id
                             join sp in project.SurveyPoint
                             on p.survey_path_id equals sp.survey_path_id
                             join sd in project.SurveyData
                             on sp.survey_point_id equals sd.survey_point_id
                             where f.floor_id == myFloor.floor_id && sd.ssid == mySsid
                             && !sp.omit
                             && !sd.omit
                             select new
                             {
                                 sp.survey_point_id,
                                 sp.pos_x,
                                 sp.pos_y,
                                 sd.rssi,
                                 s.estimate_radius,
                                 sd.channel,
                                 sd.mac,
                             };

                // "All" leaves the channel unfiltered; the filters stack onto the deferred query,
                // which runs only when enumerated.
                if (myChannel != "All")
                {
                    _query = _query.Where(ent => ent.channel == Util.strToI(myChannel));
                }

                if (myMac != "All")
                {
                    _query = _query.Where(ent => ent.mac == myMac);
                }
                
                // Keyed by survey_point_id, so each point contributes at most one sample.
                Dictionary<int, SurveySample> uniqueSampleList = new Dictionary<int, SurveySample>();
                foreach (var _row in _query)
                {
                    int id = _row.survey_point_id;
                    int rssi = _row.rssi;

                    // Band 2400 takes channels below 14 and band 5500 takes channels above 14;
                    // channel 14 or any other band value adds nothing. Readings -70 and -60 at one
                    // point on channel 6 keep -60.
                    if(AppInfo.DisplaySettings.GetWifiBand() == 2400 && _row.channel < 14)
                    {
                        if (uniqueSampleList.ContainsKey(id) == false || uniqueSampleList[id].zval < rssi)
                        {
                            uniqueSampleList[id] = new SurveySample(_row.pos_x, _row.pos_y, (int)_row.rssi, (int)_row.channel); // always keep highest value sample
                        }
                    }
                    else if (AppInfo.DisplaySettings.GetWifiBand() == 5500 && _row.channel > 14)
                    {
                        if (uniqueSampleList.ContainsKey(id) == false || uniqueSampleList[id].zval < rssi)
                        {
                            uniqueSampleList[id] = new SurveySample(_row.pos_x, _row.pos_y, (int)_row.rssi, (int)_row.channel); // always keep highest value sample
                        }
                    }
                }

                List<SurveySample> sampleList = uniqueSampleList.Values.ToList();
                if (sampleList.Count > 0)
                {
                    // The radius comes from the first query row, re-enumerating the query; rows
                    // exist because samples were found.
                    surveyEngine.DoInterpolation(sampleList, _query.First().estimate_radius);
                }
                currentResult = surveyEngine.matrix;
            }

            // Runs on both paths, so the SSID check never leaves currentResult unset.
            currentResult = surveyEngine.matrix;
        }
    }
}
