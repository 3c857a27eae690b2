/*
 * Ribbon and form event handlers for MainForm, covering survey tuning, debug tools and display
 * properties. Most handlers copy a control's value into Properties.Settings.Default or into static
 * fields such as those on SurveyEngine, DrawableSurveyPoint, CoverageCalculator and ResultMatrix.
 * They then ask displayPanel to repaint so the change shows at once. Settings edited here reach
 * disk only when OnMainFormClosed calls Save. Two debug handlers join projectData's floor, survey,
 * path, point and data tables to build a coverage image or a browsable table. Others open debug
 * dialogs on projectData or talk to each GaldaviaGate row through LiveServiceHelper clients.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using Newtonsoft.Json;
using RestSharp;
using AutoUpdaterDotNET;
using System.Diagnostics;
using Dynamic.CallSites;
using Propagation;

namespace ZenlaDor
{
    public partial class MainForm : C1RibbonForm 
    {
        private void OnSurveyChannelChanged(object sender, EventArgs e)
        {
            // The repaint is skipped while ssidBox shows "(None)", but the setting is still
            // stored.
            Properties.Settings.Default.survey_channel = channelBox.Text;
            if(ssidBox.Text != "(None)") displayPanel.Repaint(false);
        }
        
        private void OnSurveyMacChanged(object sender, EventArgs e)
        {
            // Same rule as the channel handler: the MAC text is always stored, and a repaint
            // happens only when an SSID is chosen.
            Properties.Settings.Default.survey_mac = macBox.Text;
            if(ssidBox.Text != "(None)") displayPanel.Repaint(false);
        }
        
        private void OnPropagateFactorChanged(object sender, EventArgs e) {
            // The numeric box gives a decimal, which is cast to double. The value is a static
            // field, so every SurveyEngine sees the new factor on the next repaint.
            SurveyEngine.propagateFactor = (double) propagateFactorNumericBox.Value;
            displayPanel.Repaint(false);
        }

        private void OnPeanutFactorChanged(object sender, EventArgs e) {
            SurveyEngine.peanutFactor = (double) peanutFactorNumericBox.Value;
            displayPanel.Repaint(false);
        }

        private void OnConfidenceThresholdChanged(object sender, EventArgs e) {
            SurveyEngine.confidenceThreshold = (double) confidenceThresholdNumericBox.Value;
            displayPanel.Repaint(false);
        }

        private void OnConfidenceExponentChanged(object sender, EventArgs e) {
            SurveyEngine.confidenceExponent = (double) confidenceExponentNumericBox.Value;
            displayPanel.Repaint(false);
        }

        private void OnPeanutRateChanged(object sender, EventArgs e) {
            SurveyEngine.peanutRate = (double) peanutRateNumericBox.Value;
            displayPanel.Repaint(false);
        }

        /// <summary>
        /// Flips the Pressed state of all four display toggles at once, so pressed ones become
        /// released and the reverse.
        /// </summary>
        private void OnToggleButtonsInverted(object sender, EventArgs e) {
            surveyPointNameButton.Pressed = !surveyPointNameButton.Pressed;
            surveyPointRadiusButton.Pressed = !surveyPointRadiusButton.Pressed;
            surveyPointTimeButton.Pressed = !surveyPointTimeButton.Pressed;
            surveyPathButton.Pressed = !surveyPathButton.Pressed;
        }
        
        private void OnRibbonToggleClicked(object sender, EventArgs e) {
            // The sender must be a RibbonToggleButton, otherwise the cast throws. Its Name serves
            // both as the project config key prefix and as the selector below.
            var state = ((RibbonToggleButton)sender).Pressed;
            var name = ((RibbonItem)((RibbonToggleButton)sender)).Name;
            // The state is recorded twice: as a project config key such as
            // "surveyPathButton_Pressed" and through DisplaySettings.
            SetProjectConfig(name + "_Pressed", state);
            AppInfo.DisplaySettings.SaveToggleState((RibbonToggleButton)sender);
            
            // The static flags are shared by all drawn survey points and paths. A toggle with any
            // other name is only saved, and no flag changes.
            if (name == "surveyPointNameButton")
                DrawableSurveyPoint.show_name = state;
            else if (name == "surveyPointRadiusButton")
                DrawableSurveyPoint.show_radius = state;
            else if (name == "surveyPointTimeButton")
                DrawableSurveyPoint.show_time = state;
            else if (name == "surveyPathButton")
                DrawableSurveyPath.show_path = state;

            displayPanel.Repaint(true);
        }
        
        private void OnFetchServerTimeClicked(object sender, EventArgs e) {
            var req = (HttpWebRequest)WebRequest.Create("http://www.vendor.example/");
            // Timeout is in milliseconds, so the request gives up after two seconds.
            req.Timeout = 2000;
            var response = req.GetResponse();
            // Only the HTTP Date header of the response is used; the body is never read.
            var headers = response.Headers["Date"];
            var result = DateTime.Parse(headers);
            Console.WriteLine("Time is :" + result);
        }
        
        private void OnDebugProjectDbClicked(object sender, EventArgs e) {
            var dlg = new DebugProjectDBFrom();
            dlg.project =  projectData;
            dlg.ShowDialog();
            // Runs after the modal dialog has closed, because ShowDialog blocks until then.
            CallSiteHost.NotifyModeChanged(true);
        }

        private void OnResetSettingsClicked(object sender, EventArgs e)
        {
            // Restores the settings to their defaults. Like other edits here, this reaches disk
            // only when Save runs on form close.
            Properties.Settings.Default.Reset();
        }

        private void OnAutoPlanDebugClicked(object sender, EventArgs e)
        {
            var dlg = new AutoPlanDebugForm();
            dlg.project = projectData;
            dlg.ShowDialog();
        }

        private void OnPropConfigClicked(object sender, EventArgs e)
        {
            PropConfigDlg.ShowDialog();
        }

        private void OnLicenseInfoClicked(object sender, EventArgs e)
        {
            var dlg = new DebugLicenseInfoForm();
            dlg.ShowDialog();
        }

        private void OnRegistrationClicked(object sender, EventArgs e) {
            var dlg = new RegistrationForm();
            dlg.ProductEntry = AppInfo.DisplaySettings.ProductEntry;
            dlg.ShowDialog();
        }

        private void OnSurveySampleClicked(object sender, EventArgs e)
        {
            var dlg = new SurveySampleForm();
            dlg.ShowDialog();
        }


        private void OnGenerateCoverageMapClicked(object sender, EventArgs e) {
            var floor = projectData.Floor;
            var survey = projectData.Survey;
            // Inner joins, so a survey with no matching floor row is dropped. The same happens at
            // each later level: path, point and data.
            var surveyOnFloor = floor.Join( survey, (fl)=>fl.floor_id, (sr)=>sr.floor_id, (fl,sr)=>new {fl,sr});
            var surveyPath = projectData.SurveyPath;
            var surveyPathOnSurvey = surveyOnFloor.Join( surveyPath, (a)=>a.sr.survey_id, (path)=>path.survey_id, (a,path)=>new {a,path});
            var surveyPoint = projectData.SurveyPoint;
            var surveyPointOnPath = surveyPathOnSurvey.Join( surveyPoint, (a)=>a.path.survey_path_id, (pt)=>pt.survey_path_id, (a,pt)=>new {a,pt});
            var surveyData = projectData.SurveyData;
            // Drops any sample whose point time is not later than DateTime.MinValue plus 100 days.
            var val = surveyPointOnPath.Join( surveyData, (a)=>a.pt.survey_point_id, (data)=>data.survey_point_id, (p,data)=>new {p,data}).Where(c=> c.p.pt.time > DateTime.MinValue.AddDays(100));
            // This query is lazy, so the join chain runs again each time result is enumerated.
            var result = val.Select(c=> new {
                pos_x=c.p.pt.pos_x,
                pos_y=c.p.pt.pos_y, 
                rssi=c.data.rssi, 
                channel=c.data.channel, 
                survey_point_id=c.p.pt.survey_point_id, 
                dimension_ppm=c.p.a.a.fl.dimension_ppm
            });
            // Keeps one sample per survey_point_id. A later row replaces the stored one only if
            // its rssi is greater than the stored sample's zval. For example, point 7 with rows of
            // -70 then -55 ends up built from the -55 row.
            var surveyPointDic = new Dictionary<int, SurveySample>();
            foreach( var sample in result ) {
                var key = sample.survey_point_id;
                var rssi = sample.rssi;
                if( !surveyPointDic.ContainsKey( key ) || surveyPointDic[key].zval < rssi ) {
                    surveyPointDic[key] = new SurveySample( sample.pos_x, sample.pos_y, sample.rssi, sample.channel );
                }
            }
            var surveySampleList = surveyPointDic.Values.ToList();
            // With no survey data past the filter there is no map to make.
            if (surveySampleList.Count == 0) return;

            // The grid uses the dimension_ppm of the first row, and enumerating result again
            // reruns the whole join chain.
            var sw = new SurveyEngine( 2048, 2048, result.First().dimension_ppm );
            // The filled engine matrix is rendered to a bitmap and handed to displayPanel as the
            // result display.
            sw.DoInterpolation( surveySampleList, 20 );
            var bmp = sw.matrix.GenerateImage1( null, null, false );
            
            displayPanel.UpdateResultDisplay( bmp );
        }
        
        private void OnLiveRefreshClicked(object sender, EventArgs e) {
            // A default CancellationToken can never be signalled, so these refreshes cannot be
            // cancelled through it.
            var ct = new CancellationToken();
            foreach (var galdaviaGateRow in projectData.GaldaviaGate) {
                // Gates whose enable flag is false get no client and no refresh.
                if (!galdaviaGateRow.enable) continue;
                var client = LiveServiceHelper.GetClient(galdaviaGateRow);
                LiveRefreshAP(client, galdaviaGateRow, ct);
            }
        }
        
        /// <summary>
        /// Builds one column per public property of T, as reported by TypeDescriptor, and fills one
        /// row per item. This works with anonymous types, as OnSurveyBrowserClicked shows.
        /// </summary>
        public DataTable ConvertToDataTable<T>( IList<T> data)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            foreach (PropertyDescriptor prop in properties)
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType( prop.PropertyType) ?? prop.PropertyType);
             // With null data the table keeps its columns and has no rows.
             if (data != null){
                    foreach (T item in data)
                    {
                        DataRow row = table.NewRow();
                        foreach (PropertyDescriptor prop in properties)
                            row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                        table.Rows.Add(row);
                    }
                }
            return table;
        }
        
        private void OnSurveyBrowserClicked(object sender, EventArgs e) {
            var dlg = new SurveyBrowserForm();
            var floor = projectData.Floor;
            var survey = projectData.Survey;
            var surveyOnFloor = floor.Join( survey, (fl)=>fl.floor_id, (sr)=>sr.floor_id, (fl,sr)=>new {fl,sr});
            var surveyPath = projectData.SurveyPath;
            var surveyPathOnSurvey = surveyOnFloor.Join( surveyPath, (a)=>a.sr.survey_id, (path)=>path.survey_id, (a,path)=>new {a,path});
            var surveyPoint = projectData.SurveyPoint;
            var surveyPointOnPath = surveyPathOnSurvey.Join( surveyPoint, (a)=>a.path.survey_path_id, (pt)=>pt.survey_path_id, (a,pt)=>new {a,pt});
            var surveyData = projectData.SurveyData;
            // Uses the same join and time filter as OnGenerateCoverageMapClicked, but keeps every
            // data row instead of one per point.
            var surveyComputed = surveyPointOnPath.Join( surveyData, (a)=>a.pt.survey_point_id, (data)=>data.survey_point_id, (p,data)=>new {p,data}).Where(c=> c.p.pt.time > DateTime.MinValue.AddDays(100));
            var result = surveyComputed.Select(c=> new {
                surveyName=c.p.a.a.sr.name,
                floorName=c.p.a.a.fl.name, 
                surveyPathName=c.p.a.path.name, 
                surveyPointName=c.p.pt.name, 
                rssi=c.data.rssi, 
                channel=c.data.channel
            });
            dlg.data = ConvertToDataTable(result.ToList());

            // Show, not ShowDialog, so the browser stays open alongside the main form.
            dlg.Show();
        }

        private void OnDebugSurveyClicked(object sender, EventArgs e) {
            var dlg = new DebugSurveyForm();
            dlg.pds1 = projectData;
            dlg.ShowDialog();
        }
        
        private void OnFetchSurveyDataClicked(object sender, EventArgs e) {
            // Unlike OnLiveRefreshClicked, this visits every gate whether or not it is enabled.
            foreach (var galdaviaGateRow in projectData.GaldaviaGate) {
                var client = LiveServiceHelper.GetClient(galdaviaGateRow);
                var restResponse = client.GetSurveyData();
                // A null response is skipped, and the loop goes on to the next gate.
                if (restResponse != null)
                    ImportSurvey(restResponse);
            }
        }

        private void OnApListExportClicked(object sender, EventArgs e) {
            var str = new StringBuilder();
            
            str.AppendLine("Planner AP");
            str.AppendLine("-----------------------------");
            // Both lists come from the floor data current at the time of the click.
            var spf = CallSiteHost.GetCurrentFloorData();
            var aps = spf.GetPropagableAccessPoint();
            foreach (var ap in aps) {
                // Positions are divided by the floor's dimension_ppm before printing.
                var x = ap.pos_x / spf.dimension_ppm;
                var y = ap.pos_y / spf.dimension_ppm;
                str.AppendLine( $"{ap.name}: {x}, {y}");
            }

            str.AppendLine("");
            str.AppendLine("");
            str.AppendLine("Live AP");
            str.AppendLine("-----------------------------");
            var raps = spf.GetPropagableRTAccessPoint();
            foreach (var ap in raps) {
                var x = ap.pos_x / spf.dimension_ppm;
                var y = ap.pos_y / spf.dimension_ppm;
                // Live entries are labelled by wtp_id, with the name in brackets.
                str.AppendLine( $"{ap.wtp_id}({ap.name}): {x}, {y}");
            }
            
            var dlg = new DebugApListForm(str.ToString());
            dlg.ShowDialog();
        }

        private void OnScaleWallsAndPointsClicked(object sender, EventArgs e) {
            // Every stored coordinate in the listed tables is multiplied by r and truncated toward
            // zero. For example, 1000 becomes 488, since 1000 × 0.48828125 = 488.28125. Running it
            // twice scales twice.
            var r = 0.48828125;
            foreach (var wallDataRow in projectData.WallData) {
                wallDataRow.pos_x1 = (int)(wallDataRow.pos_x1*r);
                wallDataRow.pos_y1 = (int)(wallDataRow.pos_y1*r);
                wallDataRow.pos_x2 = (int)(wallDataRow.pos_x2*r);
                wallDataRow.pos_y2 = (int)(wallDataRow.pos_y2*r);
            }
            foreach (var apRow in projectData.AccessPoint) {
                apRow.pos_x = (int)(apRow.pos_x*r);
                apRow.pos_y = (int)(apRow.pos_y*r);
            }
            foreach (var surveyPointRow in projectData.SurveyPoint) {
                surveyPointRow.pos_x = (int)(surveyPointRow.pos_x*r);
                surveyPointRow.pos_y = (int)(surveyPointRow.pos_y*r);
            }
            foreach (var apRow in projectData.RTAccessPoint) {
                apRow.pos_x = (int)(apRow.pos_x*r);
                apRow.pos_y = (int)(apRow.pos_y*r);
            }
            foreach (var liveRogueRow in projectData.LiveRogue) {
                liveRogueRow.pos_x = (int)(liveRogueRow.pos_x*r);
                liveRogueRow.pos_y = (int)(liveRogueRow.pos_y*r);
            }
        }

        private void OnMainFormClosed(object sender, FormClosedEventArgs e) {
            // Persists every setting assigned by the handlers in this class, which only set values
            // in memory.
            Properties.Settings.Default.Save();
        }

        private void OnMainFormSizeChanged(object sender, EventArgs e) {
            // Runs on every size change, so the stored size is whatever the window last had.
            Properties.Settings.Default.mainForm_size = Size;
        }
        
        //----------Display Property------------//

        private void OnSnrFloorChanged(object sender, EventArgs e) {
            // The text is stored before int.Parse runs, so non-numeric text is saved even though
            // parsing throws before CoverageCalculator is updated.
            Properties.Settings.Default.display_snr_floor = SignalLevelCombo.Text;
            // The value is a static minimum on CoverageCalculator, so it affects all coverage
            // calculations.
            CoverageCalculator.MinimumSignal = int.Parse(SignalLevelCombo.Text);
            displayPanel.Repaint(false);
            log.Debug($"Display Properties: signal floor changed -> {SignalLevelCombo.Text}");
        }

        private void OnAbsoluteScaleChanged(object sender, EventArgs e) {
            Properties.Settings.Default.display_gradient_absolute = absoluteRangeBox.Checked;
            displayPanel.Repaint(false);
            log.Debug($"Display Properties: absolute range scale changed -> {absoluteRangeBox.Checked}");
        }

        private void OnGradientChanged(object sender, EventArgs e) {
            // Stored one-based: gallery index 0 is saved as 1. With no selection (-1), 0 is saved.
            Properties.Settings.Default.display_gradient = coverageGradientGallery.SelectedIndex + 1;
            // The gradient is read back through DisplaySettings after the setting changes, so the
            // dialog gets the new value.
            PropConfigDlg.GradientID = AppInfo.DisplaySettings.LoadGradient();
            // In planner and live modes, redrawing is started by setting the matching signal on
            // displayPanel. Any other mode repaints directly.
            if( displayPanel.Mode == DisplayPannel.ModeType.WIFIPLANNER )
                displayPanel.ResultSignal.Set();
            else if( displayPanel.Mode == DisplayPannel.ModeType.LIVE )
                displayPanel.liveWorkSignal.Set();
            else
                displayPanel.Repaint(false);
            log.Debug($"Display Properties: coverage gradient changed -> {AppInfo.DisplaySettings.LoadGradient()}");
        }

        private void OnContourChanged(object sender, EventArgs e) {
            var prop = Properties.Settings.Default;
            // The parsed value goes to both the static ResultMatrix.ContourRange and the setting.
            // If parsing throws, neither is changed.
            var intVal = int.Parse(contourBox.Text);
            ResultMatrix.ContourRange = intVal;
            prop.display_contour = intVal;
            displayPanel.Repaint(false);
            log.Debug($"Display Properties: contour value changed -> {contourBox.Text}");
        }

        private void OnBackgroundOpacityChanged(object sender, EventArgs e) {
            // Parse comes before the assignment, so text that does not parse leaves the stored
            // opacity as it was.
            Properties.Settings.Default.display_background_opacity = int.Parse(backgroundOpacityBox.Text);
            displayPanel.Repaint(false);
            log.Debug($"Display Properties: background opacity changed -> {backgroundOpacityBox.Text}");
        }

        private void OnCoverageOpacityChanged(object sender, EventArgs e) {
            Properties.Settings.Default.display_coverage_opacity = int.Parse(coverageOpacityBox.Text);
            displayPanel.Repaint(false);
            log.Debug($"Display Properties: coverage opacity changed -> {coverageOpacityBox.Text}");
        }

        private void OnDisplayUnitChanged(object sender, EventArgs e) {
            // Any text other than "English" selects metric.
            if (displayUnitsComboBox.Text == "English") {
                UnitSettings.Set(DisplayUnits.English);
            }
            else {
                UnitSettings.Set(DisplayUnits.Metric);
            }

            displayPanel.Repaint(false);
            // The ribbon is updated as well as the panel.
            MainRibbon.Update();
            log.Debug($"Display Properties: display unit changed -> {UnitSettings.Get()}");
        }
    }
}
