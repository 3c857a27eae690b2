/*
 * Builds per-channel survey samples for the current floor, renders coverage images on a background
 * worker, and handles toolbar, menu and binding-list events for the display panel.
 * BuildChannelSamples replaces surveyEngine and feeds it the strongest reading per survey point
 * for each visible channel. RenderCoverageWork waits on UpdateSurveyEvent, reads that engine to
 * build an image, passes it to UpdateResultDisplay and sets surveyContinueSignal. The list-changed
 * handlers return early while suppressEvents is set, the floor list is empty or reset, or the
 * ruler view is active; otherwise they invalidate zoomBox or queue rows for coverage
 * recalculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Dynamic.CallSites;
using TODS = ZenlaDor.ToolObjDataSet;

namespace ZenlaDor
{
	public partial class DisplayPannel : UserControl
	{
		public event System.EventHandler SurveyPathCompleted;

		/// <summary>
		/// When the displayed SSID is "(None)" the new engine is created but receives no channel
		/// list and no coverage data.
		/// </summary>
		private void BuildChannelSamples(ProjectDataSet.FloorRow floor_row)
		{
			string displayingSsid = AppInfo.DisplaySettings.GetDisplayingSsid();
			string displayingMac = AppInfo.DisplaySettings.GetDisplayingMac();
			// A new engine is created on every call, sized to the current floor's width and height
			// and to this floor's pixels-per-meter value.
			surveyEngine = new SurveyEngine(CallSiteHost.GetCurrentFloorData().width, CallSiteHost.GetCurrentFloorData().height, floor_row.dimension_ppm);
			if (displayingSsid != "(None)")
			{
				// Groups every non-omitted survey reading on this floor by channel, in ascending
				// channel order; the query runs when the loop enumerates it.
				var surveySortData = (from floor in project.Floor
									  join survey1 in project.Survey on floor.floor_id equals survey1.floor_id
									  join surveyPath in project.SurveyPath on survey1.survey_id equals surveyPath.survey_id
									  join surveyPoint in project.SurveyPoint on surveyPath.survey_path_id equals surveyPoint.survey_path_id
									  join data in project.SurveyData on surveyPoint.survey_point_id equals data.survey_point_id
									  where floor.floor_id == floor_row.floor_id && !surveyPath.omit && !surveyPoint.omit
									  group data by data.channel into channel
									  orderby channel.Key
									  select channel);
				List<List<SurveySample>> coverageData = new List<List<SurveySample>>();
				List<String> ChannelList = new List<String>();
				List<String> ChannelNameList = new List<String>();
				double estr = 0;
				foreach (var channel in surveySortData)
				{
					// ChannelList records every channel, hidden ones included, while
					// ChannelNameList only gains channels that are added to coverageData, so those
					// two lists stay index-aligned.
					ChannelList.Add(channel.Key.ToString());
					bool skip = false;
					// A channel is hidden when its key text matches an entry in HiddenDataNames,
					// the list maintained by OnChannelCommandClick2.
					foreach (String skip_channel in AppInfo.DisplaySettings.HiddenDataNames)
					{
						if (skip_channel == channel.Key.ToString())
						{
							skip = true;
							break;
						}
					}
					if ( skip ) continue;

					var surveyData = from floor in project.Floor
									 join survey1 in project.Survey on floor.floor_id equals survey1.floor_id
									 join surveyPath in project.SurveyPath on survey1.survey_id equals surveyPath.survey_id
									 join surveyPoint in project.SurveyPoint on surveyPath.survey_path_id equals surveyPoint.survey_path_id
									 join data in project.SurveyData on surveyPoint.survey_point_id equals data.survey_point_id
									 where floor.floor_id == floor_row.floor_id && data.channel == channel.Key && !surveyPath.omit && !surveyPoint.omit
									 select new
									 {
										 data.survey_point_id,
										 surveyPoint.pos_x,
										 surveyPoint.pos_y,
										 survey1.estimate_radius,
										 data.rssi,
										 data.ssid,
										 data.channel,
										 data.mac
									 };
					// Readings with a null SSID are kept, and "All" keeps every reading.
					if (displayingSsid != "(None)")
					{
						surveyData = from i in surveyData
									 where i.ssid == null || i.ssid == displayingSsid || displayingSsid == "All"
									 select i;
					}

					// When the MAC setting is "All" this filter is not applied; a value of
					// "(None)" also keeps every row through the predicate.
					if (displayingMac != "All")
					{
						surveyData = from i in surveyData
									 where i.mac == displayingMac || displayingMac == "All" || displayingMac == "(None)"
									 select i;
					}

					// Count() runs the whole joined query; a channel with no matching rows adds
					// nothing to coverageData or ChannelNameList.
					if (surveyData.Count() == 0)
					{
						continue;
					}

					Dictionary<int, SurveySample> surveyData2 = new Dictionary<int, SurveySample>();
					foreach (var sample in surveyData)
					{
						// Band 2400 drops channels above 14 and band 5500 drops channels below 14,
						// so channel 14 passes both filters.
						if ( AppInfo.DisplaySettings.GetBandSelection() == 2400 && sample.channel > 14 )
						{ continue; }
						if ( AppInfo.DisplaySettings.GetBandSelection() == 5500 && sample.channel < 14 )
						{ continue; }
						int point_id = sample.survey_point_id;
						int rssi = sample.rssi;
						// Keeps only the strongest reading per survey point: readings of -70 and
						// -55 at point 5 leave the -55 sample; on a tie the first reading stays.
						if (!( surveyData2.ContainsKey(point_id) ) || surveyData2[point_id].zval <  rssi  )
						{
							surveyData2[point_id] = new SurveySample(sample.pos_x, sample.pos_y, sample.rssi, sample.channel );
						}
					}
					// If the band filter removed every reading, an empty list is still added for
					// this channel.
					List<SurveySample> surveypoint_list = surveyData2.Values.ToList<SurveySample>();
					coverageData.Add(  surveypoint_list );
					ChannelNameList.Add(channel.Key.ToString());
					// Overwritten on every included channel, so the radius passed on comes from
					// the first row of the last included channel.
					estr = surveyData.First().estimate_radius;
				}

				surveyEngine.channelList = ChannelList;
				// Coverage is computed only when at least one channel survived the filters.
				if (coverageData.Count > 0)
				{
					surveyEngine.DoChannelCoverage(coverageData, ChannelNameList, estr );
				}
			}
		}

		/// <summary>
		/// Runs for the life of the worker: each pass blocks until UpdateSurveyEvent is signalled,
		/// renders once, then signals surveyContinueSignal.
		/// </summary>
		private void RenderCoverageWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			Thread.CurrentThread.Priority = ThreadPriority.AboveNormal;
			while (true)
			{
				Bitmap __img = null;
				UpdateSurveyEvent.WaitOne();
				try
				{
					if (surveyEngine != null)
					{
						// A fresh result matrix is created on every pass, sized to the current
						// floor.
						currentResult = new ResultMatrix(CallSiteHost.GetCurrentFloorData().width, CallSiteHost.GetCurrentFloorData().height);
						if ( AppInfo.DisplaySettings.GetDisplayedType() == "Channel Coverage")
						{
							UpdateResultDisplay(null);
							if (surveyEngine.channelMatrixs != null && surveyEngine.channelMatrixs.Count() != 0)
							{
								// Combines all per-channel matrices into one grid, which is then
								// rendered to a bitmap.
								coverageGrid = currentResult.ComposeRSSI( surveyEngine.channelMatrixs.ToList()
															 , CallSiteHost.GetCurrentFloorData().width, CallSiteHost.GetCurrentFloorData().height );
								__img = currentResult.GenerateImage1(coverageGrid, null, false, 0);
							}
						}
						else
							__img = surveyEngine.matrix.GenerateImage1(null, null, false, 0);
					}
				}
				catch (Exception exp)
				{
					// Errors are only logged, so the loop continues and the continue signal below
					// is still set for this pass.
					log.Error("SurveyDisplayWorker_DoWork: " + exp.Message);
				}
				if (__img != null) UpdateResultDisplay(__img);
				// Set on every pass, whether or not an image was produced, so anything waiting on
				// this signal is released.
				surveyContinueSignal.Set();
			}
		}

		/// <summary>
		/// Starts a new survey path when the survey point button is checked;
		/// finishes or discards the current path when it is unchecked.
		/// </summary>
		private void OnSurveyPathButtonClick(object sender, EventArgs e)
		{
			if (surveyPointButton.Checked)
			{
				CallSiteHost.NotifyVisibilityChanged(true);
				// The survey row is taken from the first item of surveyBS.
				DataRowView drv1 = (DataRowView)surveyBS[0];
				ProjectDataSet.SurveyRow surveyRow = (ProjectDataSet.SurveyRow)drv1.Row;
				currentSurveyPath = (ProjectDataSet.SurveyPathRow)project.SurveyPath.NewRow();
				currentSurveyPath.survey_id = surveyRow.survey_id;
				// Named from the current path count, so with two paths listed the new one becomes
				// "Path 3".
				currentSurveyPath.name = "Path " + (surveyPathBS.Count + 1);
				currentSurveyPath.omit = false;
				currentSurveyPath.time = System.DateTime.Now;
				project.SurveyPath.AddSurveyPathRow(currentSurveyPath);
				log.Info("Add a new survey path");
			}
			else
			{
				// A path that ended with no survey points is removed so empty paths are not kept
				// in the project.
				if (currentSurveyPath.GetChildRows("FK_SurveyPath_SurveyPoint").Count() > 0)
				{
					DataRefresher.Broadcaster.Prioritize();
					SurveyPathCompleted(this, null);
				}
				else
				{
					log.Info("Remove empty survey path");
					project.SurveyPath.Rows.Remove(currentSurveyPath);
					currentSurveyPath = null;
				}
			}
		}

		private void OnSiteSurveyModeSelected(object sender, EventArgs e)
		{
			Mode = ModeType.SITESURVEY;
		}

		private void SetToolStripVisibility(bool surveyDointing)
		{
			// The stop button is shown only while surveying and every other item only when not;
			// the four items in remain_items are then forced visible in both states.
			System.Windows.Forms.ToolStripItem[] remain_items = { separatorC, gridButton, snapButton, cursorButton };
			foreach (var item in toolStrip.Items)
			{
				var __item = (ToolStripItem)item;
				if (__item == stopSurveyButton)
					__item.Visible = surveyDointing;
				else
					__item.Visible = !surveyDointing;
			}
			foreach (ToolStripItem item in remain_items)
			{
				var __item = (ToolStripItem)item;
				__item.Visible = true;
			}
		}

		private void OnChannelCommandClick2(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			C1.Win.C1Command.C1Command menu = sender as C1.Win.C1Command.C1Command;
			// Uses the text before the first '(' as the channel name, so "36 (x)" becomes "36",
			// matching channel.Key.ToString() in BuildChannelSamples.
			var menu_text = menu.Text.Split(new char[] { '(' })[0].Trim();
			// Unchecking a channel adds its name to the hidden list; checking it removes the name,
			// then the display is repainted.
			if (menu.Checked)
			{
				menu.Checked = false;
				columnNames.Add(menu_text);
			}
			else
			{
				menu.Checked = true;
				columnNames.Remove(menu_text);
			}
			AppInfo.DisplaySettings.HiddenDataNames = columnNames;
			Repaint(false);
		}

		/// <summary>
		/// Called when the floor list changes in the BindingSource.
		/// </summary>
		private void floorBS_CurrentChanged(object sender, ListChangedEventArgs e)
		{
			if (floorBS.Count <= 0 || e.ListChangedType == ListChangedType.Reset) return;
			if (floorBS.Count > 0)
			{
				if (CallSiteHost.CurrentView == CallSiteHost.ViewMode.SELECT)
				{
					CoverageLayer.Image = null;
					zoomBox.Invalidate();
				}
				// A zero pixels-per-meter value means the floor has no scale yet, so measuring
				// tools are disabled and scale mode is forced; this runs even when the repaint
				// below is skipped.
				if (CallSiteHost.GetCurrentFloorData().dimension_ppm == 0)
				{
					measureLineButton.Enabled = false;
					areaSelectButton.Enabled = false;
					ForceScaleMode(true);
				}
				else
				{
					measureLineButton.Enabled = true;
					areaSelectButton.Enabled = true;
					ForceScaleMode(false);
				}
				if (suppressEvents) return;
				if (CallSiteHost.CurrentView == CallSiteHost.ViewMode.RULER) return;
				Repaint(false);
			}
		}

		private void OnSurveyListChanged(object sender, ListChangedEventArgs e)
		{
			if (suppressEvents) return;
			if (CallSiteHost.CurrentView == CallSiteHost.ViewMode.RULER) return;  //During ruber operation,don't call.
			if (floorBS.Count <= 0 || e.ListChangedType == ListChangedType.Reset) return;
			{
				zoomBox.Invalidate();
			}
		}

		private void OnAccessPointListChanged(object sender, ListChangedEventArgs e)
		{
			if (suppressEvents) return;
			if (floorBS.Count <= 0 || e.ListChangedType == ListChangedType.Reset) return;
			if (CallSiteHost.CurrentView == CallSiteHost.ViewMode.RULER) return;  //During ruber operation,don't call.
			{
				// Automatic recalculation only runs when no mouse drag is in progress and auto
				// calculation is enabled; otherwise the view is just redrawn.
				if (!isMouseDown && AppInfo.DisplaySettings.SelectAutoCac)
				{
					BindingSource bs = (BindingSource)sender;
					if (e.ListChangedType == ListChangedType.ItemChanged)
					{
						// While a rubber band is active and the current list item is an access
						// point, that access point is queued; otherwise the active drawable is
						// queued.
						if (ActiveDrawable is TODS.RubberBandRow
							&& ((DataRowView)bs.Current).Row is ProjectDataSet.AccessPointRow)
						{
							ProjectDataSet.AccessPointRow dr = (ProjectDataSet.AccessPointRow)((DataRowView)bs.Current).Row;
							PendingRows.Enqueue(dr);
						}
						else
							PendingRows.Enqueue(ActiveDrawable);
						// The access point count is read under a lock on plan_apBS.
						lock (plan_apBS)
						{
							planCount = plan_apBS.Count;
						}
						CreateWifiAPColorBox();
					}
					else
					{
						// Additions, deletions and other non-item changes reset the whole coverage
						// queue.
						ResetCoverageQueue();
					}
				}
				else
					zoomBox.Invalidate();
			}
		}

		private void OnRubberBandListChanged(object sender, ListChangedEventArgs e)
		{
			if (suppressEvents) return;
			if (floorBS.Count <= 0 || e.ListChangedType == ListChangedType.Reset) return;
			if (CallSiteHost.CurrentView == CallSiteHost.ViewMode.RULER) return;  //During ruber operation,don't call.
			// The queue is reset only in the default mode or the Wi-Fi planner mode; in other
			// modes the view is just redrawn.
			if (!isMouseDown && AppInfo.DisplaySettings.SelectAutoCac && (CurrentMode == default(ModeType) || CurrentMode == ModeType.WIFIPLANNER))
			{
				ResetCoverageQueue();
			}
			else
				zoomBox.Invalidate();
		}
	}
}
