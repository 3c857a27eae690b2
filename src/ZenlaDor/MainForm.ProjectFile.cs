/*
 * Loads, saves and closes planner projects for the main form, and keeps the ribbon quick-access
 * toolbar and docking-tab layout inside the project's ProjectConfig table so they travel with the
 * file. Saving stores both layouts into ProjectConfig, then writes an int format marker followed
 * by the whole ProjectDataSet with BinaryFormatter. Loading reads that marker first, sends the
 * file to a version-specific loader, and then reapplies channels, toolbar, docking layout and view
 * refreshes. Every load and close stops the live service first, with
 * CallSiteHost.NotifyModeChanged(false), and re-enables it afterwards. The menu handlers go
 * through CheckNSaveProject before replacing or closing the current project.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using Ionic.Zip;
using C1.Win.C1Command;
using Dynamic.CallSites;

namespace ZenlaDor
{

	public partial class MainForm : C1.Win.C1Ribbon.C1RibbonForm
	{
		/// <summary>
		/// Updates the first row whose name matches and adds a row when none matches, so calling it
		/// again with the same name replaces the value instead of adding a duplicate.
		/// </summary>
		private void SetProjectConfig(string name, Object val)
		{
			var configs = projectData.ProjectConfig.Where(r => r.name == name);
			if (configs.Count() == 0)
			{
				projectData.ProjectConfig.AddProjectConfigRow(name, val);
			}
			else
			{
				var cfg = configs.First ();
				cfg.value = val;
			}
		}

		/// <summary>
		/// Reads from CallSiteHost.Project rather than projectData and returns null when no row has
		/// the key. A stored value that is not a String makes the cast throw InvalidCastException.
		/// </summary>
		private String GetProjectConfig(string key)
		{
			var configs = CallSiteHost.Project.ProjectConfig.Where(r => r.name == key);
			String val = null;
			if (configs.Count() != 0)
			{
				var cfg = configs.First ();
				val = (String)cfg.value;
			}
			return val;
		}
		/// <summary>
		/// The string format is "Below|item|item|", for example "False|zoomIn|save|", written by
		/// SaveProject and parsed in LoadProject.
		/// </summary>
		private void SetRibbonTabLayout(String json)
		{
			SetProjectConfig("ribbonTab_layout", json);
		}

		private String GetRibbonTabLayout()
		{
			return GetProjectConfig ("ribbonTab_layout");
		}

		private void SetDockingTabLayout(String json)
		{
			SetProjectConfig("dockingTab_layout", json);
		}

		private String GetDockingTabLayout()
		{
			return GetProjectConfig ("dockingTab_layout");
		}



		/// <summary>
		/// Leaves the toolbar in the same empty, above-ribbon state that LoadProject falls back to
		/// when the stored toolbar layout cannot be applied.
		/// </summary>
		private void ClearQuickAccess()
		{
			this.QuickAccessToolbar.Items.Clear ();
			this.QuickAccessToolbar.BelowRibbon = false;
		}

		/// <summary>
		/// The path is relative to the process working directory, and a missing file makes
		/// ReadAllText throw out of this method.
		/// </summary>
		private void LoadDefaultLayout()
		{
			var layout = File.ReadAllText("Resources/layout.xml");
			if (layout != null)
			{
				var bytes = Encoding.Default.GetBytes(layout);
				using (var stream = new MemoryStream(bytes))
				{
					C1DockingTab.RestoreLayout(this, stream);
				}
			}
		}

		/// <summary>
		/// FormClosing handler: choosing Cancel in the save prompt keeps the form open, while Yes
		/// or No let it close.
		/// </summary>
		private void ConfirmClose(object sender, FormClosingEventArgs e)
		{
			var result = this.CheckNSaveProject();
			if (result == DialogResult.Cancel)
				e.Cancel = true;
		}

		/// <summary>
		/// The units combo text is refreshed on every call, but display settings are reinitialized
		/// only when controls are being enabled.
		/// </summary>
		private void SetControlsEnabled(bool enabled)
		{
			this.floorplanRibbonTab.Enabled = enabled;
			this.wifiplannerRibbonTab.Enabled = enabled;
			this.sitesurveyRibbonTab.Enabled = enabled;
			this.liveRibbonTab.Enabled = enabled;
			this.liveRibbonTab.Enabled = enabled;
			this.displayRibbonTab.Enabled = enabled;
			this.reportsRibbonTab.Enabled = enabled;
			this.cameraTab.Enabled = enabled;

			this.autoFitButton.Enabled = enabled;
			this.zoomTrackBar.Enabled = enabled;
			this.displayPanel.Enabled = enabled;
			this.btnSaveProject.Enabled = enabled;
			this.btnSaveProjectAs.Enabled = enabled;
			this.btnCloseProject.Enabled = enabled;
			this.btnExport.Enabled = enabled;

			displayUnitsComboBox.Text = UnitSettings.GetCurrent().ToString();

			if (enabled)
			{
				AppInfo.DisplaySettings.Initialize();
			}
		}

		/// <summary>
		/// Files that are zip archives count as version 2. Otherwise the first serialized object is
		/// read as the version, and any failure, such as a first object that is not an int, is
		/// logged and returns 0.
		/// </summary>
		private int GetFileVersion(String path)
		{
			IFormatter formatter = new BinaryFormatter();
			if(ZipFile.IsZipFile(path)) {
				return 2;
			}
			try {
				using (Stream stream = new FileStream(path, FileMode.Open))
				{
					return (int)formatter.Deserialize (stream);
				}
			} catch (System.Exception e) {
				log.Error ("Project file get version exception: " + e.Message);
				return 0;
			}
		}


		/// <summary>
		/// Version 5 is the only format SaveProject writes, and versions 3 and 4 share one loader
		/// that checks the marker again. Versions 0 to 2 only show a message and leave projectData
		/// as it was.
		/// </summary>
		private void LoadProject(string path)
		{
			try
			{
				CallSiteHost.NotifyModeChanged(false);
				LiveServiceHelper.Stop();
				LiveServiceHelper.WaitUntilFinish(null, 300, 10000);

				int ver = GetFileVersion(path);
				switch (ver) {
					case 0: 
						LoadProjectv0 (path); 
						break;
					case 1: 
						LoadProjectv1 (path); 
						break;
					case 2: 
						LoadProjectv2_zip (path); 
						break;
					case 3: 
					case 4: 
						LoadV4Project (path); 
						break;
					case 5: 
						LoadV5Project (path); 
						break;
					default: throw new Exception("Unknown planner file format v" + ver);
				}

				// Files before version 5 get each survey point's survey_id copied from its parent
				// path. The loader has already accepted changes, so these edits stay pending and
				// trigger the save prompt later.
				if (ver < 5)
				{
					SyncSurveyPathIds();
				}

				ProjectDataSet.ProjectRow projectRow = (ProjectDataSet.ProjectRow)this.projectData.Project.Rows [0];
				this.Text = AppInfo.DisplaySettings.Title + ", Project: " + projectRow.name;

				// When a limit is exceeded, CheckLicenseLimits has already closed the project, so
				// the channel, layout and refresh steps are all skipped.
				if (CheckLicenseLimits())
				{
					//do AP channel switch
					AssignDefaultChannels();

					try
					{
						// A missing layout returns null, and Split then throws, which lands in the
						// catch below like corrupt data does. keys[0] is the Below flag and the
						// other entries are item names.
						var layout = GetRibbonTabLayout();
						var keys = layout.Split('|');
						QuickAccessToolbar.Items.Clear();
						QuickAccessToolbar.BelowRibbon = Boolean.Parse(keys[0]);

						// Items are re-added in ribbon tab, group and item order, not in the order
						// they were saved.
						foreach (C1.Win.C1Ribbon.RibbonTab tab in MainRibbon.Tabs)
						{
							foreach (C1.Win.C1Ribbon.RibbonGroup g in tab.Groups)
							{
								foreach (C1.Win.C1Ribbon.RibbonItem item in g.Items)
								{
									if (keys.Contains(item.Name))
										QuickAccessToolbar.Items.Add(item);
								}
							}
						}
					}
					catch (Exception) {
						// File not there, or could be corrupt, just init to empty
						QuickAccessToolbar.Items.Clear();
						QuickAccessToolbar.BelowRibbon = false;
					}

					try
					{
							// Restores the saved docking layout from the bytes of the stored
							// string. The five pages below are then re-attached to their default
							// containers if the restored layout left them without a parent.
							String layout = GetDockingTabLayout();
							if (layout != null)
							{
								var bytes = Encoding.Default.GetBytes(layout);
								using (var stream = new MemoryStream(bytes))
								{
									C1DockingTab.RestoreLayout(this, stream);
								}
							}
							if (projectTab.Parent == null) DockTabs.TabPages.Add(projectTab);
							if (floorTab.Parent == null) DockTabs.TabPages.Add(floorTab);
							if (propertyTab.Parent == null) dockingTabLeftBottom.TabPages.Add(propertyTab);
							if (LogPage.Parent == null) SideDockTabs.TabPages.Add(LogPage);
							if (rogueTab.Parent == null) SideDockTabs.TabPages.Add(rogueTab);
					}
					catch (Exception)
					{
						// Any failure while restoring falls back to the layout file shipped in
						// Resources.
						LoadDefaultLayout();
					}

					// Rogue view, material overrides and broadcaster listeners are refreshed only
					// after the dataset is fully loaded. Live sync is then re-armed before polling
					// restarts.
					rogueView.Clear();
					Materials.MaterialCache.ApplyProjectOverrides(projectData);
					DataRefresher.Broadcaster.ClearAll();
					DataRefresher.Broadcaster.RaiseAll();
					UpdateSurveyDropdowns();

					CallSiteHost.NotifyModeChanged(true);
					log.Info("Project loaded");
					LiveServiceHelper.Reset();
					LiveServiceHelper.NeedToSyncProject = true;
					LiveServiceHelper.NeedToResetProject = false;

					RestartPolling();
				}
			}
			catch (Exception e)
			{
				// Any load error, including an unknown version, is shown to the user, and mode
				// notification is turned back on so the UI is not left disabled.
				MessageBox.Show(e.Message, "Project Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				CallSiteHost.NotifyModeChanged(true);
			}
		}

		/// <summary>
		/// Only non-pro licenses are checked, and a count equal to the limit still passes. Access
		/// points are tested first, so a project over both limits reports only the access point
		/// limit.
		/// </summary>
		private bool CheckLicenseLimits()
		{
			if (!LicenseMgr.IsProVersion)
			{
				int cameraCount = projectData.Camera.Select(c => c).Count();
				int apCount = projectData.AccessPoint.Select(ap => ap).Count();
				if (apCount > LicenseMgr.APLimit)
				{
					String message = String.Format("This project has more than {0} Access Points and can't load. Please consider upgrading to GaldaviaPlanner Pro.", LicenseMgr.APLimit);
					log.Warn(message);
					MessageBox.Show(message, "AccessPoint Placement", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					displayPanel.CoverageLayer.Image = null;
					CloseProject();
					return false;
				}
				else if (cameraCount > LicenseMgr.CameraLimit)
				{
					String message = String.Format("This project has more than {0} Cameras and can't load. Please consider upgrading to GaldaviaPlanner Pro.", LicenseMgr.CameraLimit);
					log.Warn(message);
					MessageBox.Show(message, "Camera Placement", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					displayPanel.CoverageLayer.Image = null;
					CloseProject();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Copies survey_id from the parent SurveyPath row, found through relation
		/// FK_SurveyPath_SurveyPoint, onto every SurveyPoint. Load mode is set on the SurveyPath
		/// table around the loop.
		/// </summary>
		private void SyncSurveyPathIds()
		{
			projectData.SurveyPath.BeginLoadData();
			foreach (var pt in projectData.SurveyPoint)
			{
				var parent = pt.GetParentRow("FK_SurveyPath_SurveyPoint");
				var survey = (ProjectDataSet.SurveyPathRow)parent;
				pt.BeginEdit ();
				pt.survey_id = survey.survey_id;
				pt.EndEdit ();
			}
			projectData.SurveyPath.EndLoadData();
		}


		/// <summary>
		/// Clears the dataset and accepts the empty state so HasChanges is false afterwards.
		/// Resetting filePath to "" makes the next save go through Save As.
		/// </summary>
		private void CloseProject()
		{
			CallSiteHost.NotifyModeChanged(false);
			LiveServiceHelper.Stop();
			LiveServiceHelper.WaitUntilFinish(null, 300, 10000);

			rogueView.Clear();
			Materials.MaterialCache.ApplyProjectOverrides(null);
			projectData.Clear();
			projectData.AcceptChanges();
			filePath = "";
			this.Text = AppInfo.DisplaySettings.Title;
			DataRefresher.Broadcaster.ClearAll();
			log.Info("Project closed");
		}

		/// <summary>
		/// Returns No without asking when there are no changes. After Yes, the result is still Yes
		/// even if the user dismisses the Save As dialog, so callers go on.
		/// </summary>
		public DialogResult CheckNSaveProject()
		{
			var dr = DialogResult.No;
			if (projectData.HasChanges())
			{
				dr = MessageBox.Show("Project has changes, do you want to save those changes?", "Project", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dr == DialogResult.Cancel)
					return dr;
				else if (dr == DialogResult.Yes)
					SaveProjectEvent(null, null);
			}
			return dr;
		}

		/// <summary>
		/// Answering No discards unsaved edits by rejecting changes back to the last accepted
		/// state.
		/// </summary>
		public void CheckNSaveProjectNoCancel() {
			if (projectData.HasChanges ()) {
				var dr = MessageBox.Show ("Project has changes, do you want to save those changes?", "Project", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (dr == DialogResult.Yes)
					SaveProjectEvent (null, null); 
				else {
					projectData.RejectChanges ();
				}
			}
		}

		/// <summary>
		/// Both layouts are written into ProjectConfig before serialization so they are saved
		/// inside the dataset. FileMode.Create overwrites an existing file.
		/// </summary>
		private void SaveProject(String fullPath)
		{
			String ribbonLayout = QuickAccessToolbar.BelowRibbon.ToString() + "|";
			foreach (C1.Win.C1Ribbon.RibbonItem item in QuickAccessToolbar.Items)
			{
				ribbonLayout = ribbonLayout + item.Name + "|";
			}
			SetRibbonTabLayout(ribbonLayout);

			byte[] data;
			using (var layoutStream = new MemoryStream())
			{
				C1DockingTab.SaveLayout(this, layoutStream);
				data = layoutStream.ToArray();
			}

			String layoutXML = Encoding.UTF8.GetString(data);
			SetDockingTabLayout (layoutXML);
			IFormatter formatter = new BinaryFormatter();
			using (Stream stream = new FileStream(fullPath, FileMode.Create))
			{
				// The int 5 written first is the marker that GetFileVersion reads back. The
				// dataset is serialized with its schema in binary remoting format.
				formatter.Serialize (stream, 5);
				projectData.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
				projectData.RemotingFormat = SerializationFormat.Binary;
				formatter.Serialize (stream, projectData);
			}

			// Accepting changes after writing clears HasChanges so the save prompt stays quiet.
			// Storing fullPath lets later plain saves skip the dialog.
			projectData.AcceptChanges();
			CallSiteHost.CurrentView = CallSiteHost.ViewMode.Saved;
			filePath = fullPath;
			log.Info("Project saved, " + DateTime.Now);
		}

		/// <summary>
		/// Accepts only markers 3 or 4. Version 3 files are copied next to the original with "v3"
		/// appended to the name, overwriting any earlier copy, and then have their floor images and
		/// coordinates rescaled.
		/// </summary>
		private void LoadV4Project(String path)
		{
			int version = 0;
			projectData.Clear();
			IFormatter formatter = new BinaryFormatter();
			using (Stream stream = new FileStream(path, FileMode.Open))
			{
				version = (int)formatter.Deserialize (stream);
				if (version != 3 && version != 4) throw new Exception("Expected file format v3 or v4, but got v" + version);
				var data = (ProjectDataSet)formatter.Deserialize (stream);
				projectData.Merge (data);
			}
			if (version == 3) {
				System.IO.File.Copy (path, path + "v3", true);
				ResizeLargeFloorImages ();
			}
			projectData.AcceptChanges();
			filePath = path;
		}

		/// <summary>
		/// Camera.Install_height in the loaded data is passed to CallSiteHost.ConvertColumnType
		/// with float before merging into the cleared projectData.
		/// </summary>
		private void LoadV5Project(String path)
		{
			int version = 0;
			projectData.Clear();
			IFormatter formatter = new BinaryFormatter();
			using (Stream stream = new FileStream(path, FileMode.Open))
			{
				version = (int)formatter.Deserialize (stream);
				if (version != 5) throw new Exception("Expected file format v5, but got v" + version);
				var data = (ProjectDataSet)formatter.Deserialize (stream);
				CallSiteHost.ConvertColumnType (data.Camera, "Install_height", typeof(float));
				projectData.Merge (data);
			}
			projectData.AcceptChanges();
			filePath = path;
			CallSiteHost.CurrentView = CallSiteHost.ViewMode.Loaded;
		}

		/// <summary>
		/// A channel of 0 is treated as unassigned. A radio whose device frequency equals 5500 gets
		/// channel 36, and every other radio gets channel 1.
		/// </summary>
		private void AssignDefaultChannels()
		{
			foreach (var ap in projectData.AccessPoint) {
				if (ap.radio1_channel == 0) {
					var device = CallSiteHost.FindDeviceById (ap.device_id);
					if (device.radio1_frequency == 5500)
						ap.radio1_channel = 36;
					else
						ap.radio1_channel = 1;
				}
				if (ap.radio2_channel == 0) {
					var device = CallSiteHost.FindDeviceById (ap.device_id);
					if (device.radio2_frequency == 5500)
						ap.radio2_channel = 36;
					else
						ap.radio2_channel = 1;
				}
			}
		}

		/// <summary>
		/// Each floor image larger than 2048 px on its longest side is shrunk to that size, for
		/// example 4096x3072 to 2048x1536. A longest side over 1000 then scales ppm and all
		/// coordinates by max/1000, here 2.048, so a wall x of 100 becomes 204.
		/// </summary>
		private void ResizeLargeFloorImages()
		{
			var ratio = 0.0f;
			var max_image_file = 0;
			foreach (var floor in projectData.Floor)
			{
				var bmp = (Bitmap)floor.image;
				max_image_file = Math.Max (max_image_file, bmp.Width);
				max_image_file = Math.Max (max_image_file, bmp.Height);
				float max = Math.Max (bmp.Width, bmp.Height);
				if (max > 2048)
				{
					//convert bmp to be smaller image
					ratio = 2048f/max;
					Bitmap convert = new Bitmap((int)(ratio*bmp.Width), (int)(ratio*bmp.Height));
					Graphics gra = Graphics.FromImage (convert);
					gra.DrawImage (bmp, new Rectangle (0, 0, convert.Width, convert.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel);
					gra.Dispose();
					max = Math.Max (convert.Width, convert.Height);
					bmp = convert;
					// The resized bitmap is copied into the row before the temporary is disposed,
					// so the row does not hold a disposed image.
					floor.image = new Bitmap (bmp);
					bmp.Dispose ();
				}

				if (max > 1000)
				{
					//must extend grids
					var scale_up = max/1000;
					floor.dimension_ppm *= scale_up;

					foreach (var wall in floor.GetWallRows())
					{
						foreach (var data in wall.GetWallDataRows())
						{
							data.pos_x1 = (int)(scale_up*data.pos_x1);
							data.pos_y1 = (int)(scale_up*data.pos_y1);
							data.pos_x2 = (int)(scale_up*data.pos_x2);
							data.pos_y2 = (int)(scale_up*data.pos_y2);
						}
					}

					foreach (var planner in floor.GetPlannerRows())
					{
						foreach (var ap in planner.GetAccessPointRows())
						{
							ap.pos_x = (int)(scale_up*ap.pos_x);
							ap.pos_y = (int)(scale_up*ap.pos_y);
						}
					}

					foreach (var survey in floor.GetSurveyRows())
					{
						foreach (var path in survey.GetSurveyPathRows())
						{
							foreach (var point in path.GetSurveyPointRowsByFK_SurveyPath_SurveyPoint())
							{
								point.pos_x = (int)(scale_up*point.pos_x);
								point.pos_y = (int)(scale_up*point.pos_y);
							}
						}
					}

					foreach (var realtime in floor.GetRealtimeRows())
					{
						foreach (var ap in realtime.GetRTAccessPointRows())
						{
							ap.pos_x = (int)(scale_up*ap.pos_x);
							ap.pos_y = (int)(scale_up*ap.pos_y);
						}
						foreach (var rogue in realtime.GetLiveRogueRows())
						{
							rogue.pos_x = (int)(scale_up*rogue.pos_x);
							rogue.pos_y = (int)(scale_up*rogue.pos_y);
						}
					}
				}
			}
		}

		/// <summary>
		/// An empty filePath means the project was never saved or has been closed, so the user is
		/// asked for a file name.
		/// </summary>
		private void SaveProjectEvent(object sender, EventArgs e)
		{
			if (filePath == "")
				saveProjectAsMenuButton_Click(sender, e);
			else
				SaveProject(filePath);
		}

		private void saveProjectMenuButton_Click(object sender, EventArgs e)
		{
			SaveProjectEvent(sender, e);
		}

		private void saveProjectAsMenuButton_Click(object sender, EventArgs e)
		{
			var dlg = new SaveFileDialog { Filter = "Planner project (*.planner)|*.planner", DefaultExt = "planner" };
			if (dlg.ShowDialog(this) == DialogResult.OK)
				SaveProject(dlg.FileName);
		}

		/// <summary>
		/// The new project row is added after the old project is closed. Cancelling the wizard
		/// closes again to discard it, and the row's name is read back afterwards because the
		/// wizard may change it.
		/// </summary>
		private void newProjectMenuButton_Click(object sender, EventArgs e)
		{
			if (CheckNSaveProject() == DialogResult.Cancel)
				return;
			CloseProject();
			var project = projectData.Project.NewProjectRow();
			project.name = "New Project";
			projectData.Project.AddProjectRow(project);
			var d = new NewWizard(NewWizard.DialogType.REGION) { project = projectData };
			if (d.ShowDialog(this) != DialogResult.OK)
			{
				CloseProject();
				return;
			}
			this.Text = AppInfo.DisplaySettings.Title + ", Project: " + project.name;
			DataRefresher.Broadcaster.ClearAll();
			DataRefresher.Broadcaster.RaiseAll();
			UpdateSurveyDropdowns();
			CallSiteHost.NotifyModeChanged(true);
			projectView.ExpandAll();
			log.Info("New project created");
		}

		private void openProjectMenuButton_Click(object sender, EventArgs e)
		{
			if (CheckNSaveProject() == DialogResult.Cancel)
				return;
			var dlg = new OpenFileDialog { Filter = "Planner project (*.planner)|*.planner|All files (*.*)|*.*" };
			if (dlg.ShowDialog(this) == DialogResult.OK)
				LoadProject(dlg.FileName);
		}

		private void closeProjectMenuButton_Click(object sender, EventArgs e)
		{
			if (CheckNSaveProject() != DialogResult.Cancel)
				CloseProject();
		}

		private void btnExitApp_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			var dlg = new SaveFileDialog { Filter = "PNG image (*.png)|*.png", DefaultExt = "png" };
			if (dlg.ShowDialog(this) != DialogResult.OK)
				return;
			// Searches depth-first through displayPanel for the first ZoomBox. If none exists,
			// canvas is null and reading Width throws.
			ZoomBox Find(Control c) => c as ZoomBox ?? c.Controls.Cast<Control>().Select(Find).FirstOrDefault(z => z != null);
			ZoomBox canvas = Find(displayPanel);
			using (var bmp = new Bitmap(canvas.Width, canvas.Height))
			using (var g = Graphics.FromImage(bmp))
			{
				g.Clear(canvas.BackColor);
				// Paints the canvas into an off-screen bitmap of its own size through its normal
				// paint path, after filling the bitmap with the canvas background color.
				InvokePaint(canvas, new PaintEventArgs(g, canvas.ClientRectangle));
				bmp.Save(dlg.FileName, System.Drawing.Imaging.ImageFormat.Png);
			}
			log.Info("Floor view exported to " + dlg.FileName);
		}

		private void aboutButton_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, Text, "About " + LicenseMgr.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void licenseManagementButton_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, String.Format("{0}\nPro: {1}\nSite survey: {2}\nLocation service: {3}\nAccess point limit: {4}\nCamera limit: {5}",
				LicenseMgr.ProductName, LicenseMgr.IsProVersion, LicenseMgr.SiteSurveyEnabled, LicenseMgr.LocationServiceEnabled, LicenseMgr.APLimit, LicenseMgr.CameraLimit),
				"License Management", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void OpenWebsite(object sender, EventArgs e)
		{
			// Failures to launch the URL are only logged, so no error reaches the user.
			try { System.Diagnostics.Process.Start(Program.website_url); }
			catch (Exception ex) { log.Error("Could not open " + Program.website_url + ": " + ex.Message); }
		}


		/// <summary>
		/// The legacy loaders for v0, v1 and v2 only show a message and do not touch projectData.
		/// </summary>
		private void LoadProjectv1(String path)
		{
			MessageBox.Show("conversion of project file v1 not supported");
		}

		private void LoadProjectv2_zip(String path)
		{
			MessageBox.Show("conversion of project file v2 not supported");
		}

		private void LoadProjectv0(String path)
		{
			MessageBox.Show("conversion of project file v0 not supported");
		}
	}
}
