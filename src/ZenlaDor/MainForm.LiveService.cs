/*
 * Polls every enabled gate row on a background worker and copies what each controller reports into
 * the project's live tables: access points, their clients and rogue positions. Each round runs
 * pollWorker_DoWork, then LiveServicePolling for every gate in parallel, then LiveRefreshAP,
 * UpdateLiveAPClient and SyncClients, and finally LiveRefreshLocation and UpdateRogueLocations.
 * The methods that write to projectData re-invoke themselves on the UI thread through
 * InvokeRequired and Invoke, so table edits happen on that one thread while the worker waits.
 * ImportSurvey turns a scan response into one live survey path per floor, and OpenServiceConfig
 * opens the service settings dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Command;

using log4net;
using System.Reflection;
using Newtonsoft.Json;
using Ionic.Zip;
using System.IO.Compression;
using ZenlaDor.Properties;

using ZenlaDor.rest_wifi_api;
using ZenlaDor.rest_system_api;
using ZenlaDor.locaction_api;
using RestSharp;

using AutoUpdaterDotNET;
using Dynamic.CallSites;

namespace ZenlaDor
{
    public partial class MainForm : C1RibbonForm
    {
        /// <summary>
        /// Signature SetRTData uses to marshal itself onto the UI thread with Invoke.
        /// </summary>
        private delegate void SetRTDataHandler(DataRow row, string field, object value);

        /// <summary>
        /// Merges one gate's poll result into RTAccessPoint and RTAPClient: it adds or updates a
        /// row per reported AP, syncs that AP's clients and drops this gate's APs that were not
        /// reported.
        /// </summary>
        public void UpdateLiveAPClient(ArrayList wtp_list, ProjectDataSet.GaldaviaGateRow fg, Dictionary<string, List<ZenlaDor.rest_wifi_api.ClientResult.Client>> ClientsByAP)
        {
            // Invoke is synchronous, so the polling thread blocks until the UI thread has applied
            // the whole update.
            if (InvokeRequired) { Invoke(new Action(() => UpdateLiveAPClient(wtp_list, fg, ClientsByAP))); return; }
            // Snapshot of this gate's AP rows. Each AP in wtp_list is taken off this list, and rows
            // left over at the end are deleted, so only this gate's APs reported in this poll remain.
            List<ProjectDataSet.RTAccessPointRow> UnupdatedAPs = this.projectData.RTAccessPoint.Where(r => r.fortigate_id == fg.fortigate_id).ToList();

            // Each item is cast to RTAccessPointRow; an item of another type makes the foreach
            // cast throw.
            foreach (ProjectDataSet.RTAccessPointRow wtp in wtp_list)
            {
                lock (wtp)
                {
                    // The query is deferred, so every Count and First call below re-reads the
                    // table.
                    EnumerableRowCollection<ProjectDataSet.RTAccessPointRow> Enumerable = from r in this.projectData.RTAccessPoint where r.wtp_id == wtp.wtp_id select r;
                    // An AP not in the table yet gets this gate's id, a realtime_id of -1 and is
                    // added as a row in its own right.
                    if (Enumerable.Count() == 0)
                    {
                        wtp.fortigate_id = fg.fortigate_id;
                        wtp.realtime_id = -1;
                        wtp.last_update = DateTime.Now;
                        //add new AP
                        this.projectData.RTAccessPoint.AddRTAccessPointRow(wtp);
                    }

                    // Because the query is deferred, First runs it again and finds the row just
                    // added. For an AP already known it returns the stored row, which is then
                    // overwritten with the reported fields.
                    ProjectDataSet.RTAccessPointRow e = Enumerable.First();

                    // Taking the row out of the snapshot keeps it from being deleted at the end of
                    // this method.
                    UnupdatedAPs.Remove(e);
                    // One change notice per AP: each one queues the live coverage of every placed AP again.
                    e.BeginEdit();

                    // This sum reads radio1_clients and radio2_clients before they are overwritten
                    // below, so it holds the previous poll's values. The branch after EndEdit
                    // replaces it with the reported client count, or zero.
                    e.ClientsNo = Convert.ToInt32(e.radio1_clients) + Convert.ToInt32(e.radio2_clients);
                    e.device_id = wtp.device_id;
                    e.name = wtp.name;
                    e.mgmt_vlanid = wtp.mgmt_vlanid;
                    e.data_chan_sec = wtp.data_chan_sec;
                    e.mesh_uplink = wtp.mesh_uplink;
                    e.mesh_downlink = wtp.mesh_downlink;
                    e.mesh_hop_count = wtp.mesh_hop_count;
                    e.parent_wtp_id = wtp.parent_wtp_id;
                    e.software_version = wtp.software_version;
                    e.local_ipv4_addr = wtp.local_ipv4_addr;
                    e.board_mac = wtp.board_mac;
                    e.join_time = wtp.join_time;
                    e.connection_state = wtp.connection_state;
                    e.last_failure = wtp.last_failure;
                    e.last_failure_time = wtp.last_failure_time;

                    e.radio1_tx_power = wtp.radio1_tx_power;
                    e.radio1_clients = wtp.radio1_clients;
                    e.radio1_channel = wtp.radio1_channel;
                    e.radio1_bssid = wtp.radio1_bssid;
                    e.radio2_tx_power = wtp.radio2_tx_power;
                    e.radio2_clients = wtp.radio2_clients;
                    e.radio2_channel = wtp.radio2_channel;
                    e.radio2_bssid = wtp.radio2_bssid;
                    e.last_update = DateTime.Now;
                    e.EndEdit();


                    // ClientsByAP is keyed by wtp_id. Clients go to SyncClients sorted by
                    // descending wtp_bandwidth_TRx, so rows are added busiest first.
                    if (ClientsByAP.ContainsKey(e.wtp_id))
                    {
                        e.ClientsNo = ClientsByAP[e.wtp_id].Count;
                        this.SyncClients(e, ClientsByAP[e.wtp_id].OrderByDescending(r => r.wtp_bandwidth_TRx).ToList());
                    }
                    else
                    {
                        // With no reported clients, the count is zeroed and every client row under
                        // the relation is removed. This runs only while the stored count is above
                        // zero.
                        if (e.ClientsNo > 0)
                        {
                            e.ClientsNo = 0;
                            ProjectDataSet.RTAPClientRow[] children = (ProjectDataSet.RTAPClientRow[])e.GetChildRows("RTAPClient_RTAccessPoint");
                            if (children.Count() > 0)
                            {
                                foreach (ProjectDataSet.RTAPClientRow c in children)
                                {
                                    lock (this.projectData.RTAPClient)
                                    {
                                        this.projectData.RTAPClient.Rows.Remove(c);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Whatever is left in the snapshot is a row of this gate that the controller no longer
            // lists. Rows.Remove detaches it at once rather than marking it deleted.
            if (UnupdatedAPs.Count() > 0)
            {
                foreach (ProjectDataSet.RTAccessPointRow e in UnupdatedAPs)
                {
                    lock (this.projectData.RTAccessPoint)
                    {
                        this.projectData.RTAccessPoint.Rows.Remove(e);
                    }
                }
            }

            // Commits the adds and edits, so every row is Unchanged before the next poll.
            this.projectData.RTAccessPoint.AcceptChanges();
            this.projectData.RTAPClient.AcceptChanges();
        }

		/// <summary>
		/// Brings the client rows under one AP in line with the reported list. Stored rows are
		/// matched by sta_ip plus wtp_id and updated in place, and clients without a match get new
		/// rows.
		/// </summary>
		private void SyncClients(ProjectDataSet.RTAccessPointRow AccessPoint, List<ZenlaDor.rest_wifi_api.ClientResult.Client> Clients)
        {
            ProjectDataSet.RTAPClientRow[] current_clients = (ProjectDataSet.RTAPClientRow[])AccessPoint.GetChildRows("RTAPClient_RTAccessPoint");
            // If the stored and reported counts differ, all stored rows are removed and rebuilt.
            // Example: 3 stored and 4 reported, one of them without an IP, means all 3 go and the
            // 3 with an IP are added again.
            if (current_clients.Count() != Clients.Count())
            {
                foreach (ProjectDataSet.RTAPClientRow c in current_clients)
                {
                    lock (this.projectData.RTAPClient)
                    {
                        this.projectData.RTAPClient.Rows.Remove(c);
                    }
                }
            }

            foreach (ZenlaDor.rest_wifi_api.ClientResult.Client client in Clients)
            {
                ProjectDataSet.RTAPClientRow r;
                // A client with no IP gets no row and lowers ClientsNo by one. Example: 5 reported
                // with one blank IP leaves ClientsNo at 4.
                if (client.sta_ip == String.Empty || client.sta_ip == null)
                {
                    AccessPoint.ClientsNo--;
                    continue;
                }
                EnumerableRowCollection<ProjectDataSet.RTAPClientRow> ers = from s in this.projectData.RTAPClient where (s.sta_ip == client.sta_ip) && (s.wtp_id == client.wtp_id) select s;

                if (ers.Count() == 0)
                {
                    // The new row comes from CallSiteHost.Project's RTAPClient table and is only
                    // added to this.projectData.RTAPClient after its fields are set.
                    r = (ProjectDataSet.RTAPClientRow)CallSiteHost.Project.RTAPClient.NewRow();
                }
                else
                {
                    r = ers.First();
                    if (client.sta_ip != null)
                        r.BeginEdit();
                }
                r.sta_ip = client.sta_ip;
                r.sta_mac = client.sta_mac;
                r.wtp_id = client.wtp_id;
                r.wtp_name = client.wtp_name;
                r.vap_name = client.vap_name;
                r.ssid = client.ssid;
                r.sta_auth = client.sta_auth;
                r.sta_manuf = client.sta_manuf;
                r.sta_rate = client.sta_rate;
                r.sta_snr = client.sta_snr;
                r.sta_assoc_time = client.sta_assoc_time;
                r.channel = client.channel;
                r.signal = client.signal;
                r.signal_bar = client.signal_bar;
                r.wtp_bandwidth_Tx = client.wtp_bandwidth_Tx;
                r.wtp_bandwidth_Rx = client.wtp_bandwidth_Rx;
                r.wtp_bandwidth_TRx = client.wtp_bandwidth_TRx;
                r.last_update = DateTime.Now;

                // ers is deferred and r has not been added yet, so the count still tells a new
                // row, which gets added, from an edited one, whose edit is ended.
                if (ers.Count() == 0)
                    this.projectData.RTAPClient.AddRTAPClientRow(r);
                else
                    r.EndEdit();
            }
		}

        /// <summary>
        /// Sets the DataRow property named by f to value through reflection, first moving onto the
        /// UI thread if called from another thread.
        /// </summary>
        private void SetRTData(DataRow r, String f, object value)
        {
            if (this.InvokeRequired)
            {
                ZenlaDor.MainForm.SetRTDataHandler d = new ZenlaDor.MainForm.SetRTDataHandler(this.SetRTData);
                base.Invoke(d, new object[3]
                {
                    r,
                    f,
                    value
                });
            }
            else typeof(DataRow).InvokeMember(f, BindingFlags.SetProperty, null, r, new object[1]
            {
                value
            });
        }
        /// <summary>
        /// Adds or updates one RTAccessPointRow per reported AP, the same way UpdateLiveAPClient
        /// does. It leaves stale rows, clients and AcceptChanges alone.
        /// </summary>
        private void UpdateAccessPoints(ArrayList wtp_list, ProjectDataSet.GaldaviaGateRow fg)
        {
            if (this.InvokeRequired)
            {
                ZenlaDor.MainForm.AccessPointsHandler d = new ZenlaDor.MainForm.AccessPointsHandler(this.UpdateAccessPoints);

                base.Invoke(d, new object[2]
                {
                    wtp_list,
                    fg
                });
            }
            else
            {
                // New APs are added and then picked up again by the deferred query on First, just
                // as in UpdateLiveAPClient.
                foreach (ProjectDataSet.RTAccessPointRow w in wtp_list)
                {
                    lock (w)
                    {
                        EnumerableRowCollection<ProjectDataSet.RTAccessPointRow> Enumerable = from r in this.projectData.RTAccessPoint where r.wtp_id == w.wtp_id select r;
                        if (Enumerable.Count() == 0)
                        {
                            w.fortigate_id = fg.fortigate_id;
                            w.realtime_id = -1;
                            w.last_update = DateTime.Now;
                            this.projectData.RTAccessPoint.AddRTAccessPointRow(w);
                        }
                        ProjectDataSet.RTAccessPointRow e = Enumerable.First();

                        e.device_id = w.device_id;
                        e.name = w.name;
                        e.mgmt_vlanid = w.mgmt_vlanid;
                        e.data_chan_sec = w.data_chan_sec;
                        e.mesh_uplink = w.mesh_uplink;
                        e.mesh_downlink = w.mesh_downlink;
                        e.mesh_hop_count = w.mesh_hop_count;
                        e.parent_wtp_id = w.parent_wtp_id;
                        e.software_version = w.software_version;
                        e.local_ipv4_addr = w.local_ipv4_addr;
                        e.board_mac = w.board_mac;
                        e.join_time = w.join_time;
                        e.connection_state = w.connection_state;
                        e.last_failure = w.last_failure;
                        e.last_failure_time = w.last_failure_time;

                        e.radio1_tx_power = w.radio1_tx_power;
                        e.radio1_clients = w.radio1_clients;
                        e.radio1_channel = w.radio1_channel;
                        e.radio1_bssid = w.radio1_bssid;
                        e.radio2_tx_power = w.radio2_tx_power;
                        e.radio2_clients = w.radio2_clients;
                        e.radio2_channel = w.radio2_channel;
                        e.radio2_bssid = w.radio2_bssid;
                        e.last_update = DateTime.Now;
                    }

                }

                // Tells controls bound to the heatmap AP source to reread the current item, so the
                // edited fields show.
                CallSiteHost.HeatmapAccessPointBindingSource.ResetCurrentItem();
            }
        }
        /// <summary>
        /// Places every LiveRogue row from the locations list on the current floor and records
        /// which alert zones each located rogue sits in.
        /// </summary>
        private void UpdateRogueLocations(List<RogueLocation> list, ProjectDataSet.GaldaviaGateRow a)
        {
            if (this.InvokeRequired)
            {
                ZenlaDor.MainForm.RogueLocationsHandler d = new ZenlaDor.MainForm.RogueLocationsHandler(this.UpdateRogueLocations);
                base.Invoke(d, new object[2]
                {
                    list,
                    a
                });
            }
            else
            {
                // Floor size in the same units as the scaled positions below, used to clamp them.
                int size_x = CallSiteHost.GetCurrentFloorData().width;
                int size_y = CallSiteHost.GetCurrentFloorData().height;

                // Alert records are reset before the pass; the ones the gate reports as invalid
                // once the pass is done are logged as gone.
                a.ResetAlertRecords();

                foreach (ProjectDataSet.LiveRogueRow w in this.projectData.LiveRogue)
                {
                    lock (w)
                    {
                        // A rogue row matches a location when the location's mac equals the row's
                        // bssid; only the first match is used.
                        IEnumerable<RogueLocation> em = from r in list where r.mac == w.bssid select r;
                    if (em.Count() == 0)
                    {
                        // An unmatched rogue is marked not located and its position, radius and
                        // realtime link are cleared.
                        w.is_located = false;
                        w.realtime_id = -1;
                        w.pos_x = 0;
                        w.pos_y = 0;
                        w.aou_radius = 0;
                    }
                    else
                    {
                        FloorData p = CallSiteHost.GetCurrentFloorData();
                        RogueLocation em9 = em.First();
                        // Coordinates and stddev are multiplied by the floor's dimension_ppm and
                        // truncated toward zero. Example: x 12.5 with dimension_ppm 20 gives pos_x
                        // 250.
                        int pos_x = (int)(em9.x * p.dimension_ppm);
                        int pos_y = (int)(em9.y * p.dimension_ppm);
                        int rad = (int)(em9.stddev * p.dimension_ppm);
                        // age is in seconds, so last_update is set back by age from now. Example:
                        // age 30 gives a time 30 s ago.
                        DateTime timestamp = DateTime.Now.AddSeconds(-em9.age);

                        // The radius is at least 1, even when the scaled stddev truncates to 0.
                        if (rad < 1) rad = 1;
                        w.is_located = true;
                        w.pos_x = pos_x;
                        w.pos_y = pos_y;
                        w.outOfBound = false;

                        // Positions are clamped to [0, size] and outOfBound is set. Example: pos_x
                        // 850 on an 800-wide floor becomes 800. A value equal to the size is kept
                        // as is.
                        if (pos_x > size_x)
                        {
                            w.pos_x = size_x;
                            w.outOfBound = true;
                        }

                        if (pos_x < 0)
                        {
                            w.pos_x = 0;
                            w.outOfBound = true;
                        }

                        if (pos_y > size_y)
                        {
                            w.pos_y = size_y;
                            w.outOfBound = true;
                        }

                        if (pos_y < 0)
                        {
                            w.pos_y = 0;
                            w.outOfBound = true;
                        }

                        // The rogue is tied to the floor's first realtime row; a floor with none
                        // makes the [0] index throw.
                        ProjectDataSet.RealtimeRow RT = p.GetRealtimeData()[0];
                        w.realtime_id = RT.realtime_id;
                        w.aou_radius = rad;
                        w.last_update = timestamp;

                        // The new Matrix is the identity, so zones are hit-tested at the clamped
                        // position as stored.
                        System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();
                        List<ProjectDataSet.AlertZoneRow> azList = this.projectData.AlertZone.Where(alert => alert.realtime_id == RT.realtime_id).ToList();
                        foreach (ProjectDataSet.AlertZoneRow alertZone in azList)
                        {
                            lock (alertZone)
                            { 
                                if (alertZone.IsObjectUnder(w.pos_x, w.pos_y, m))
                                {
                                    String rogue_tag = w.ssid + " - " + w.bssid;
                                    // AddAlertRecord returns true only for a rogue and zone pair
                                    // it did not already hold, so the warning is logged once per
                                    // entry.
                                    bool is_new = a.AddAlertRecord(rogue_tag, alertZone.name);
                                    if (is_new) log.Warn("Alert: " + rogue_tag + " is in " + alertZone.name + "!!!");
                                }
                            }


                        }
                    }
                    }
                }

                // Each record returned here is logged as the rogue leaving that zone.
                List<ProjectDataSet.GaldaviaGateRow.AlertRecord> aes = a.GetInvalidAlertRecords();

                foreach (ProjectDataSet.GaldaviaGateRow.AlertRecord ae in aes)
                {
                    lock (ae)
                    {
                        log.Warn("Alert: " + ae.rogue_tag + " disappears from " + ae.alert_zone_tag + "!!!");
                    }
                    
                }           
            }
        }

        /// <summary>
        /// Builds a "Live Survey" path on every floor from a scan response, with one survey point
        /// per AP on the floor's heatmap.
        /// </summary>
        private void ImportSurvey(IRestResponse<List<ZenlaDor.rest_system_api.wlap>> response)
        {
            if (this.InvokeRequired)
            {
                ZenlaDor.MainForm.SurveyImportHandler d = new ZenlaDor.MainForm.SurveyImportHandler(this.ImportSurvey);
                base.Invoke(d, new object[]
                {
                    response
                });
            }
            else
            {
                // Only the first element of response.Data is read.
                List<ZenlaDor.rest_system_api.wlap.Result> Array = response.Data[0].results;
                // BeginLoadData suspends notifications, index upkeep and constraints on SurveyPath
                // until EndLoadData below.
                this.projectData.SurveyPath.BeginLoadData();
                foreach (ProjectDataSet.FloorRow value in this.projectData.Floor)
                {
                    lock (value)
                    {
                        DataRow[] surveyArray = value.GetChildRows("FK_FloorTable_SurveyTable");
                        // Each floor needs at least one survey row and one heatmap row; an empty
                        // child array makes the [0] indexer throw.
                        ProjectDataSet.SurveyRow pdsArray = (ProjectDataSet.SurveyRow)surveyArray[0];
                        ProjectDataSet.SurveyPathRow e = this.projectData.SurveyPath.AddSurveyPathRow(pdsArray, "Live Survey", DateTime.Now, false);
                        DataRow[] rTData = value.GetChildRows("FK_Floor_Heatmap");
                        ProjectDataSet.RealtimeRow heatmap = (ProjectDataSet.RealtimeRow)rTData[0];
                        DataRow[] apRows = heatmap.GetChildRows("FK_Heatmap_RTAccessPoint");
                        for (int i = 0; i < apRows.Length; i++)
                        {
                            ProjectDataSet.RTAccessPointRow AP = (ProjectDataSet.RTAccessPointRow)apRows[i];
                            lock (AP)
                            {
                                // Points are named "name (wtp_id)" and placed at the AP's stored
                                // position.
                                string SurveyPointName = string.Format("{0} ({1})", AP.name, AP.wtp_id);
                                ProjectDataSet.SurveyPointRow ag = this.projectData.SurveyPoint.AddSurveyPointRow(e, SurveyPointName, DateTime.Now, AP.pos_x, AP.pos_y, false, e);
                                // Flattens each scan result into one entry per detecting AP and
                                // keeps only the entries from this AP.
                                var er = from r in Array
                                         from wtp in r.detected_by.wtp
                                         where wtp.wtp_id == AP.wtp_id
                                         select new { ssid = r.ssid, channel = r.channel, mac = r.mac, last_seen = wtp.last_seen, signal_strength = wtp.signal_strength };
                                foreach (var Bandwidth in er)
                                {
                                    String AssignSSID;
                                    if (Bandwidth.ssid == null)
                                        AssignSSID = "-Unknown-";
                                    else
                                        AssignSSID = Bandwidth.ssid;
                                    // last_seen is parsed with the current culture. Only sightings
                                    // under 60 minutes old are stored: one 45 minutes old is
                                    // added, one 90 minutes old is skipped.
                                    DateTime lastSeenTime = DateTime.Parse(Bandwidth.last_seen); 
                                    TimeSpan downtime = DateTime.Now - lastSeenTime;
                                    if (downtime.TotalMinutes < 60)
                                        this.projectData.SurveyData.AddSurveyDataRow(ag, AssignSSID, Bandwidth.channel, 0, Bandwidth.mac, Bandwidth.signal_strength, false);
                                }
                            }
                        }
                    }
                }
                this.projectData.SurveyPath.EndLoadData();
            }
        }
        /// <summary>
        /// Replaces the polling worker. CancelAsync only sets CancellationPending, so the old loop
        /// stops only when it next checks the flag, after its current round and sleep.
        /// </summary>
        private void RestartPolling()
        {
            if (this.pollWorker != null)
            {
                this.pollWorker.CancelAsync();
            }
			this.pollWorker = new BackgroundWorker();
			this.pollWorker.WorkerSupportsCancellation = true;
			this.pollWorker.DoWork += new DoWorkEventHandler(this.pollWorker_DoWork);
			this.pollWorker.RunWorkerAsync();
		}
        /// <summary>
        /// Polls only in debug or pro licensing. Each round waits until every gate is done, then
        /// sleeps for UpdateIntervalMillis.
        /// </summary>
        private void pollWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!(LicenseMgr.IsDebugMode || LicenseMgr.IsProVersion))
                return;
            // Two seconds pass before the first round.
            Thread.Sleep(2000);
            var worker = sender as BackgroundWorker;
            while (!worker.CancellationPending)
            {
                // LiveServiceHelper is stopped and given a new cancel token before each round, so
                // the token passed to the gates below belongs to this round.
                LiveServiceHelper.Stop();
                LiveServiceHelper.ResetCancelToken();

                int first = 0;
                // The gate count is read once per round; Parallel.For returns only once every
                // index has run.
                int count = this.projectData.GaldaviaGate.Count;
                Parallel.For(first, count, (index) =>
                {
                    ProjectDataSet.GaldaviaGateRow d = this.projectData.GaldaviaGate[index];
                    // Locking the gate row keeps two pollers from working on one gate at once.
                    lock (d)
                    {
                        LiveServicePolling(d, LiveServiceHelper.LiveCancelTokenSource.Token);
                    }
                });
                Thread.Sleep((int)LiveServiceHelper.UpdateIntervalMillis);
            }
        }
		/// <summary>
		/// Runs one poll of one gate: access points and clients first, then rogue locations,
		/// between SetStart and SetFinish.
		/// </summary>
		public void LiveServicePolling(ProjectDataSet.GaldaviaGateRow fg, CancellationToken ct)
		{
            if (!fg.enable) return;

            LiveServiceClient liveService = LiveServiceHelper.GetClient(fg);

            liveService.SetStart();
            // Wait blocks this worker thread until the AP refresh finishes; its errors are logged
            // inside, so none reach here.
            if (!ct.IsCancellationRequested)
                LiveRefreshAP(liveService, fg, ct).Wait();
            // Rogue locations: the engine is synced, fed the controller's rssi and asked where the targets are.
            liveService.SyncUISettings();
            // These steps run even if the round was cancelled; only the refreshes check the token.
            liveService.RssiInput();
            if (!ct.IsCancellationRequested)
                LiveRefreshLocation(liveService, fg, ct);

            liveService.SetFinish();
		}
        /// <summary>
        /// Logs out, fetches the clients grouped by AP and then the AP join state, and hands both
        /// to UpdateLiveAPClient, which runs on the UI thread.
        /// </summary>
        public async Task LiveRefreshAP(LiveServiceClient lc, ProjectDataSet.GaldaviaGateRow fg, CancellationToken ct)
        {
            // Exceptions are caught and logged here.
            try
            {
                await lc.Logout();

                Dictionary<String, List<ZenlaDor.rest_wifi_api.ClientResult.Client>> ClientsByAP = await lc.GetClientsByAP();

                ArrayList wtp_list = await lc.GetAPJoinState();

                this.UpdateLiveAPClient(wtp_list, fg, ClientsByAP);
            }
            catch (Exception e)
            {
                // Only the message is logged; on failure the gate's AP and client rows stay as
                // they were.
                log.Error("Live: " + e.Message);
            }

        }

		/// <summary>
		/// Fetches the target locations, places them on the floor, updates rogueView and adds one
		/// RogueLocation history row for each location with a MAC.
		/// </summary>
		public void LiveRefreshLocation(LiveServiceClient lc, ProjectDataSet.GaldaviaGateRow fg, CancellationToken ct)
		{
            List<RogueLocation> rlList = new List<RogueLocation>();
            try
            {
                List<RogueLocation> location = lc.GetTargetLocations(this.projectData);
                // A null result skips all updates for this poll.
                if (location != null)
                {
                    rlList.AddRange(location);

                    if (!ct.IsCancellationRequested)
                        UpdateRogueLocations(rlList, fg);
                    // rogueView gets the list even when cancellation stopped the table update
                    // above.
                    rogueView.UpdateLocation(rlList);

                    foreach (var loc in location)
                    {
                        if (loc.mac != null)
                        {
                            // History rows are stamped with the local time of this poll, not the
                            // location's age.
                            this.projectData.RogueLocation.AddRogueLocationRow(DateTime.Now, loc.mac, loc.x, loc.y);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Live: " + e.Message);
            }
        }
        /// <summary>
        /// Click handler that shows the service configuration dialog modally, owned by this form.
        /// </summary>
        private void OpenServiceConfig(object sender, EventArgs e)
        {
            LiveServiceConfigurationForm form = new LiveServiceConfigurationForm();
            form.ShowDialog(this);
        }

    }
}
