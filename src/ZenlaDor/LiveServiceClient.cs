/*
 * Wraps one gateway row in two channels: an HTTPS REST session for login and monitor queries (AP
 * join state, survey data, wireless clients, rogue APs), and text commands of the form json
 * {"action":[...]} passed to a location engine through LiveServiceHelper.LoopbackProcess.
 * Authenticate creates the cookie container, stores Token and sets Connected. Each REST query logs
 * in again only when Connected is false, and it clears Connected when it gets no usable data, so
 * the next call re-authenticates. Engine commands that need a reply pass a key and then wait for
 * that key in LiveServiceHelper.responseContent. SyncUISettings drives the full engine resync:
 * reset, RestoreParameters, the parameter push, then regions, AP placement and signal maps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using RestSharp;
using log4net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using ZenlaDor.rest_system_api;
using ZenlaDor.rest_wifi_api;
using Newtonsoft.Json;
using ZenlaDor.locaction_api;
using App.Logging;
using Dynamic.CallSites;

namespace ZenlaDor
{
    public class LiveServiceClient
    {
        /// <summary>
        /// One logger is shared by every instance.
        /// </summary>
        private static readonly ILog log = LogConfigurator.CreateLogger(typeof(LiveServiceClient));

        /// <summary>
        /// Session value taken from the second response cookie in Authenticate. GetAPClientList and
        /// GetRogueList send it as the X-CSRFTOKEN header.
        /// </summary>
        public string Token;
        /// <summary>
        /// Exposed read-only through Tag.
        /// </summary>
        private string tag;
        private ProjectDataSet.GaldaviaGateRow fg;
        private RestClient client;
        /// <summary>
        /// Set only through the write-only UpdateParameters. When true, SyncUISettings resends all
        /// parameters even if the AP counts match, and then clears it.
        /// </summary>
        private bool parameter_updated;
        /// <summary>
        /// Milliseconds since 1970-01-01 set by SetStart. Zero means not started or finished, which
        /// is what IsFinish tests.
        /// </summary>
        private double _startTime;


        public string Tag
        {
            get { return this.tag; }
        }

        public bool Connected
        {
            // Connection state is kept on the row itself, not on this object, so it reads and
            // writes fg.Connected.
            get { return fg.Connected; }
            set { fg.Connected = value; }
        }

        public bool UpdateParameters
        {
            set { parameter_updated = value; }
        }

        /// <summary>
        /// The fields are reset first and then assigned, so a throw from the ServicePointManager
        /// calls leaves them at their defaults.
        /// </summary>
        public LiveServiceClient(string tag, ProjectDataSet.GaldaviaGateRow fg)
        {
            this.tag = null;
            this.fg = null;
            this.client = null;
            this._startTime = 0;
            this.parameter_updated = false;

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls |
                                                   SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            Console.WriteLine(ServicePointManager.SecurityProtocol);
            ServicePointManager.ServerCertificateValidationCallback += (s, cert, chain, ssl) => true;


            this.tag = tag;
            this.fg = fg;
            this.client = new RestClient();
            this.client.BaseUrl = new Uri("https://" + this.fg.network_address + ":" + fg.network_port);
        }

        /// <summary>
        /// Stores the current UTC time as epoch milliseconds. For example, 00:00:01 on 1 Jan 1970
        /// gives 1000. Any later moment is non-zero, so IsFinish turns false.
        /// </summary>
        public void SetStart()
        {
            // current time
            DateTime st = DateTime.UtcNow;
            DateTime t = new DateTime(1970, 1, 1);

            double totalMillis = (st - t).TotalMilliseconds;

            log.Debug("Starting LiveServiceClient at " + totalMillis);

            _startTime = totalMillis;
        }

        public void SetFinish()
        {
            // current time
            log.Debug("Finishing LiveServiceClient at " + (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds);
            // Clearing to zero is what marks the client as finished for IsFinish.
            _startTime = 0;
        }

        public bool IsFinish
        {
            get { return _startTime == 0; }
        }

        public bool IsDead
        {
            // True when the row's RegionRow relation resolves to null.
            get { return this.fg.RegionRow == null; }
        }

        public double GetStartEpochMillis
        {
            get { return _startTime; }
        }


        /// <summary>
        /// Returns true only when the login POST completes and its body starts with "1". A network
        /// failure, a rejected login or any exception, such as a decrypt error or a response with
        /// fewer than two cookies, returns false without throwing.
        /// </summary>
        public bool Authenticate()
        {
            try
            {
                // The container is created once and kept. The session cookie from this login is
                // then sent on later requests made by the same client.
                if (this.client.CookieContainer == null)
                    this.client.CookieContainer = new CookieContainer();
                // The timeout is in milliseconds (10 seconds). Other methods overwrite it on the
                // shared client before their own requests.
                this.client.Timeout = 10000;
                RestRequest request = new RestRequest("logincheck");
                request.Method = Method.POST;

                // The stored username and password are decrypted with MainForm.key just before
                // each login attempt.
                String uname = StringCipher.Decrypt(this.fg.username, MainForm.key);
                String pwd = StringCipher.Decrypt(this.fg.password, MainForm.key);
                String credential = String.Format("ajax=1&username={0}&secretkey={1}", uname, pwd);

                // The credentials are sent as a raw form-style body. The content type given here
                // is only a label for that body.
                request.AddParameter("text/xml", credential, ParameterType.RequestBody);
                IRestResponse response = this.client.Execute(request);
                if (response.ResponseStatus == ResponseStatus.Completed)
                {
                    if (response.Content.StartsWith("1"))
                    {
                        // The token is the second cookie of the response. If there is only one
                        // cookie, the indexer throws and the catch returns false.
                        RestResponseCookie cookie = response.Cookies[1];
                        this.Token = cookie.Value;
                        this.fg.Connected = true;
                        log.Debug(String.Format("Live Services authentication success ({0})",
                            this.fg.network_address));
                        return true;
                    }
                    else
                    {
                        log.Error(String.Format("Live Services authentication failed ({0})", this.fg.network_address));
                        return false;
                    }
                }
                else
                {
                    log.Warn(String.Format("Live Services unable to connect {0} '{1}'", this.fg.network_address,
                        response.ErrorMessage));
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Asks the engine for its current parameters and copies them into the application
        /// settings. It waits for the reply under the key "RestoreParameters". Settings are written
        /// only after all thirteen values have been read, so a missing key or bad JSON leaves every
        /// setting unchanged and only logs a warning.
        /// </summary>
        public void RestoreParameters()
        {
            if (!Properties.Settings.Default.live_set_ap_location) return;
            string parameter_request = "json {\"action\":[\"restore\"]}";
            string parameter_key = "RestoreParameters";
            LiveServiceHelper.LoopbackProcess(parameter_request, parameter_key);
            string parameter_response;


            // Blocks in a loop until an entry under this key appears in responseContent. It then
            // takes the entry and removes it, so the same key can be reused.
            while (true)
            {
                if (LiveServiceHelper.responseContent.ContainsKey(parameter_key))
                {
                    parameter_response = LiveServiceHelper.responseContent[parameter_key];
                    LiveServiceHelper.responseContent.Remove(parameter_key);
                    break;
                }
            }

            try
            {
                Dictionary<string, double> dict_parm =
                    JsonConvert.DeserializeObject<Dictionary<string, double>>(parameter_response);
                // The engine sends every value as a double. The integer settings are truncated by
                // the cast, so 3.9 becomes 3.
                int optimize = (int) dict_parm["optimize"];
                int minap = (int) dict_parm["minap"];
                int maxap = (int) dict_parm["maxap"];
                int minpc = (int) dict_parm["minpc"];
                int maxpc = (int) dict_parm["maxpc"];
                int maxage = (int) dict_parm["maxage"];
                int minsig = (int) dict_parm["minsig"];

                double defA = dict_parm["defa"];
                double defN = dict_parm["defn"];
                double bega = dict_parm["bega"];
                double begn = dict_parm["begn"];
                double enda = dict_parm["enda"];
                double endn = dict_parm["endn"];

                // Only a value of exactly 1 turns optimization on. Every other number turns it
                // off.
                Properties.Settings.Default.live_optimize = optimize == 1;
                Properties.Settings.Default.live_minap = minap.ToString();
                Properties.Settings.Default.live_maxap = maxap.ToString();
                Properties.Settings.Default.live_minpc = minpc.ToString();
                Properties.Settings.Default.live_maxpc = maxpc.ToString();
                Properties.Settings.Default.live_maxage = maxage.ToString();
                Properties.Settings.Default.live_minsignal = minsig.ToString();
                Properties.Settings.Default.live_defA = defA.ToString();
                Properties.Settings.Default.live_defN = defN.ToString();
                Properties.Settings.Default.live_bega = bega.ToString();
                Properties.Settings.Default.live_begn = begn.ToString();
                Properties.Settings.Default.live_enda = enda.ToString();
                Properties.Settings.Default.live_endn = endn.ToString();
            }
            catch
            {
                log.Warn(
                    "Location engine can't handle this project, you can turn off \"Update Location\" option to avoid this warning message.");
            }
        }

        /// <summary>
        /// Compares the engine's AP count with the AP rows in the project that belong to this
        /// gateway. It resyncs when the counts differ, when UpdateParameters was set, or when
        /// either LiveServiceHelper flag is set. Only a count mismatch or NeedToResetProject resets
        /// the engine and restores its parameters first.
        /// </summary>
        public void SyncUISettings()
        {
            if (!Properties.Settings.Default.live_set_ap_location) return;
            string parameter_request = "json {\"action\":[\"apcnt\"]}";
            string parameter_key = "SyncUISettings";
            LiveServiceHelper.LoopbackProcess(parameter_request, parameter_key);
            string parameter_response;


            while (true)
            {
                if (LiveServiceHelper.responseContent.ContainsKey(parameter_key))
                {
                    parameter_response = LiveServiceHelper.responseContent[parameter_key];
                    LiveServiceHelper.responseContent.Remove(parameter_key);
                    break;
                }
            }

            // If the reply cannot be parsed as {"val": n}, apCount stays 0. Any non-empty AP table
            // then differs from it and forces a reset.
            int apCount = 0;
            try
            {
                var response = JsonConvert.DeserializeObject<Dictionary<string, int>>(parameter_response);
                apCount = response["val"];
            }
            catch
            {
                log.Warn(
                    "Location engine can't handle this project, you can turn off \"Update Location\" option to avoid this warning message.");
            }


            // Counts only AP rows with a realtime_id other than -1 and the same gateway id as this
            // row. For example, if the engine reports 5 and this query finds 6, the engine is
            // reset.
            var apCntAlarmDB = CallSiteHost.Project.RTAccessPoint.Where(s =>
                s.realtime_id != -1 && s.fortigate_id == this.fg.fortigate_id);

            if (apCount != apCntAlarmDB.Count() || this.parameter_updated || LiveServiceHelper.NeedToResetProject ||
                LiveServiceHelper.NeedToSyncProject)
            {
                if (apCount != apCntAlarmDB.Count() || LiveServiceHelper.NeedToResetProject)
                {
                    // The reset is sent with an empty key, so no reply is awaited.
                    // RestoreParameters then reads the engine's values back into the settings
                    // before the push below.
                    parameter_request = "json {\"action\":[\"reset\"]}";
                    LiveServiceHelper.LoopbackProcess(parameter_request, "");
                    RestoreParameters();
                }


                // Doubled braces are escapes in String.Format. A max age of 30 gives json
                // {"action":["maxage",30]}. Each command in this block is sent with an empty key
                // and no reply is read.
                parameter_request = String.Format("json {{\"action\":[\"maxage\",{0}]}}",
                    AppInfo.DisplaySettings.GetMaxAgeSeconds());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"minsignal\",{0}]}}",
                    AppInfo.DisplaySettings.GetMinSignal());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"optenable\",{0}]}}",
                    AppInfo.DisplaySettings.GetOptimizeEnabled() ? 1 : 0);
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"minpc\",{0}]}}",
                    AppInfo.DisplaySettings.GetMinPairCount());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"maxpc\",{0}]}}",
                    AppInfo.DisplaySettings.GetMaxPairCount());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"minap\",{0}]}}",
                    AppInfo.DisplaySettings.GetMinAp());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"maxap\",{0}]}}",
                    AppInfo.DisplaySettings.GetMaxAp());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"def_A\",{0}]}}",
                    AppInfo.DisplaySettings.GetDefaultA());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"def_N\",{0}]}}",
                    AppInfo.DisplaySettings.GetDefaultN());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"begn\",{0}]}}",
                    AppInfo.DisplaySettings.GetNStart());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"endn\",{0}]}}",
                    AppInfo.DisplaySettings.GetNEnd());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"bega\",{0}]}}",
                    AppInfo.DisplaySettings.GetAStart());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"enda\",{0}]}}", AppInfo.DisplaySettings.GetAEnd());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");
                parameter_request = String.Format("json {{\"action\":[\"useradio\",{0}]}}",
                    AppInfo.DisplaySettings.GetUserRadios());
                LiveServiceHelper.LoopbackProcess(parameter_request, "");


                // Regions are added before APs are placed, because each placexy command names a
                // region tag that was registered here.
                if (Properties.Settings.Default.live_set_ap_location)
                {
                    AddAllRegions();
                    PlaceAllAP();
                    SetAllUseSigMap();
                }

                // The flags are cleared only after a full resync. With no change in between, the
                // next call sends nothing.
                this.parameter_updated = false;
                LiveServiceHelper.NeedToResetProject = false;
                LiveServiceHelper.NeedToSyncProject = false;
            }
        }

        /// <summary>
        /// Fetches the "wlap" monitor data for this row's vdom and forwards the raw JSON to the
        /// engine as "rssiin &lt;byte count&gt; &lt;content&gt;". A reply of 120 ASCII characters
        /// gives a length of 120. A null body marks the row disconnected so the next call logs in
        /// again.
        /// </summary>
        public void RssiInput()
        {
            if (!Properties.Settings.Default.live_set_ap_location) return;
            // Skips the login when already connected. It returns only when it was not connected
            // and the login then fails.
            if (!Connected && !Authenticate()) return;
            // This call allows up to two minutes for the monitor reply.
            client.Timeout = 120000;
            RestRequest request;


            string path = @"api/monitor?json={""path"":""system"",""name"":""wlap"",""vdom"":""" +
                          this.fg.vdom +
                          @""" }";
            request = new RestRequest(path);
            request.Method = Method.GET;


            IRestResponse response = client.Execute(request);
            if (response.Content == null) //no response
            {
                this.fg.Connected = false;
            }
            else
            {
                int num_bytes = Encoding.ASCII.GetByteCount(response.Content);
                path = "rssiin " + num_bytes.ToString() + " " + response.Content;
                LiveServiceHelper.LoopbackProcess(path, "");
            }
        }

        public void FlushRouges()
        {
            string flush_request = "json {\"action\":[\"flushrogues\"]}";
            LiveServiceHelper.LoopbackProcess(flush_request, "");
        }


        /// <summary>
        /// Registers a region for every floor in the project, without filtering by gateway.
        /// </summary>
        public void AddAllRegions()
        {
            var floors = (from entry in CallSiteHost.Project.Floor
                select entry).ToList();
            foreach (var floor in floors) AddRegion(floor);
        }

        /// <summary>
        /// The region is identified by the floor id from RegionTag2, so floor 7 gives json
        /// {"action":["addregion","7"]}.
        /// </summary>
        public void AddRegion(ProjectDataSet.FloorRow floor)
        {
            var addregion_request =
                String.Format("json {{\"action\":[\"addregion\",\"{0}\"]}}",
                    RegionTag2(floor.GetDataObject()));


            LiveServiceHelper.LoopbackProcess(addregion_request, "");

            log.Debug(String.Format("Add Region={0}", floor.name));
            return;
        }


        public void RemoveRegion(ProjectDataSet.FloorRow floor)
        {
            var removeregion_request =
                String.Format("json {{\"action\":[\"removeregion\",\"{0}\"]}}",
                    RegionTag2(floor.GetDataObject()));


            LiveServiceHelper.LoopbackProcess(removeregion_request, "");

            log.Debug(String.Format("Remove Region={0}", floor.name));
            return;
        }

        /// <summary>
        /// Places every AP row whose gateway id matches this row. PlaceAP itself checks the
        /// location setting and skips APs that have no realtime or floor parent.
        /// </summary>
        public void PlaceAllAP()
        {
            var APs = (from entry in CallSiteHost.Project.RTAccessPoint
                where (entry.fortigate_id == this.fg.fortigate_id)
                select entry).ToList();
            foreach (var ap in APs)
                PlaceAP(ap);
        }

        /// <summary>
        /// Walks from the AP row to its RealtimeRow and then to its FloorRow through the named
        /// relations. It converts the pixel position to floor units by dividing by dimension_ppm,
        /// then sends placexy with the wtp_id, x, y and region tag.
        /// </summary>
        public void PlaceAP(ProjectDataSet.RTAccessPointRow ap)
        {
            if (!Properties.Settings.Default.live_set_ap_location) return;
            var rl = (ProjectDataSet.RealtimeRow)ap.GetParentRow("FK_Heatmap_RTAccessPoint");
            if (rl == null) return;

            var fl = (ProjectDataSet.FloorRow)rl.GetParentRow("FK_Floor_Heatmap");
            if (fl == null) return;

            // A pos_x of 500 with dimension_ppm 25 gives x = 20.
            double x = ap.pos_x / fl.dimension_ppm;
            double y = ap.pos_y / fl.dimension_ppm;

            // The region tag comes from the first Realtime row with the AP's realtime_id. First
            // throws if no such row exists.
            var realtime_entries = (from entry in CallSiteHost.Project.Realtime
                where entry.realtime_id == ap.realtime_id
                select entry).ToList();


            var placexy_request =
                String.Format("json {{\"action\":[\"placexy\",\"{0}\",{1},{2},\"{3}\"]}}",
                    ap.wtp_id,
                    x,
                    y,
                    RegionTag2(realtime_entries.First().FloorRow.GetDataObject()));


            LiveServiceHelper.LoopbackProcess(placexy_request, "");
            log.Debug(
                $"Place AP={ap.name} @({ap.pos_x},{ap.pos_y}) floor='{fl.name}' fortigate='{this.fg.name}'");
        }

        /// <summary>
        /// Unlike placement, removal needs only the wtp_id, not the floor or position.
        /// </summary>
        public void RemoveAP(ProjectDataSet.RTAccessPointRow ap)
        {
            if (!Properties.Settings.Default.live_set_ap_location) return;
            var removeap_request =
                String.Format("json {{\"action\":[\"removeap\",\"{0}\"]}}",
                    ap.wtp_id);

            LiveServiceHelper.LoopbackProcess(removeap_request, "");
            log.Debug(String.Format("Remove AP={0} fortigate='{1}'", ap.name, this.fg.name));
        }

        /// <summary>
        /// SetUseSigMap is called once per floor, so the global usesigmap command is sent once for
        /// each floor.
        /// </summary>
        public void SetAllUseSigMap()
        {
            var floors = (from entry in CallSiteHost.Project.Floor
                select entry).ToList();
            foreach (var floor in floors) SetUseSigMap(RegionTag2(floor.GetDataObject()));
        }

        /// <summary>
        /// Always sends usesigmap with 1 or 0, and that command carries no region. Only when signal
        /// maps are enabled does it also send mapregion with this region tag and the border width
        /// from the display settings.
        /// </summary>
        public void SetUseSigMap(string region_tag)
        {
            if (!Properties.Settings.Default.live_set_ap_location) return;

            var sm_enable = AppInfo.DisplaySettings.GetSigMapEnabled();

            var sm_mapregion =
                String.Format("json {{\"action\":[\"usesigmap\",\"{0}\"]}}", sm_enable ? "1" : "0");
            LiveServiceHelper.LoopbackProcess(sm_mapregion, "");


            var sm_mapborder = AppInfo.DisplaySettings.GetBorderWidth();


            if (sm_enable)
            {
                sm_mapregion =
                    String.Format("json {{\"action\":[\"mapregion\",\"{0}\",\"{1}\"]}}", region_tag, sm_mapborder);
                LiveServiceHelper.LoopbackProcess(sm_mapregion, "");
            }


            log.Debug(String.Format("Use SigMap={0}, Border width={1}", region_tag, sm_mapborder));
        }

        /// <summary>
        /// First selects the vdom in the web session through the setvdom path, ignoring that
        /// response. It then reads the "mfap" monitor and builds detached AP rows from it. It
        /// returns null when the login fails, when no data arrives (the row is then marked
        /// disconnected) or on an exception. It returns an empty list unless the reply holds
        /// exactly one element.
        /// </summary>
        public async Task<ArrayList> GetAPJoinState()
        {
            if (!Connected && !Authenticate())
                return null;
            client.Timeout = 60000;
            RestRequest request;

       
            var path = "p/system/setvdom/?vdom=" + this.fg.vdom + "&redir=%2Fp%2Fwifi%2Fmanaged_ap%2F";
            request = new RestRequest(path);
            request.Method = Method.GET;

            client.Execute(request);
            
            

            path = @"api/monitor?json={""path"":""system"",""name"":""mfap"",""vdom"":""" +
                   this.fg.vdom +
                   @""" }";
            request = new RestRequest(path);
            request.Method = Method.GET;


            var response = await client.ExecuteTaskAsync<List<mfap>>(request);
            if (response.Data == null)
            {
                this.fg.Connected = false;
                return null;
            }

            try
            {
                ArrayList lap = new ArrayList();
                if (response.Data.Count() == 1)
                    foreach (var entry in response.Data[0].results)
                    {
                        // NewRTAccessPointRow creates a row that is not added to the table.
                        // Callers receive the rows only through the returned ArrayList.
                        var ap = CallSiteHost.Project.RTAccessPoint.NewRTAccessPointRow();
                        lock (ap)

                        {
                            // Entries whose serial matches no known device are skipped and do not
                            // appear in the result.
                            var dev = CallSiteHost.FindDeviceBySerialPrefix(entry.serial);
                            if (dev == null)                                                             
                                continue;
                			
                            ap.device_id = dev.device_id;			
                            // Null strings from the reply are stored as empty strings through
                            // get_null_value. The mesh downlink and parent id are always empty.
                            ap.name = get_null_value(entry.name);
                            ap.wtp_id = entry.wtp_id;
                            ap.fortigate_id = this.fg.fortigate_id;
                            ap.mgmt_vlanid = entry.mgmt_vlanid;
                            ap.data_chan_sec = get_null_value(entry.data_chan_sec);
                            ap.mesh_uplink = get_null_value(entry.mesh_uplink);
                            ap.mesh_downlink = "";
                            ap.mesh_hop_count = entry.mesh_hop_count;
                            ap.parent_wtp_id = "";
                            ap.software_version = get_null_value(entry.os_version);
                            ap.local_ipv4_addr = get_null_value(entry.local_ipv4_addr);
                            ap.board_mac = get_null_value(entry.board_mac);
                            ap.join_time = get_null_value(entry.join_time);
                            ap.connection_state = get_null_value(entry.connection_state);
                            ap.last_failure = get_null_value(entry.last_failure);
                            ap.last_failure_time = get_null_value(entry.last_failure_time);
                            // The second radio fills the radio2 fields and the first fills radio1.
                            // With a single radio, the radio2 fields keep their row defaults.
                            if (entry.radio.Count >= 2)
                            {
                                ap.radio2_tx_power = entry.radio[1].oper_txpower;
                                ap.radio2_clients = entry.radio[1].client_count;
                                ap.radio2_channel = entry.radio[1].oper_chan;
                                ap.radio2_bssid = get_null_value(entry.radio[1].base_bssid);
                            }

                            if (entry.radio.Count() >= 1)
                            {
                                ap.radio1_tx_power = entry.radio[0].oper_txpower;
                                ap.radio1_clients = entry.radio[0].client_count;
                                ap.radio1_channel = entry.radio[0].oper_chan;
                                ap.radio1_bssid = get_null_value(entry.radio[0].base_bssid);
                            }

                            lap.Add(ap);
                        }
                    }

                return lap;
            }
            catch (Exception e)
            {
                log.Debug(e.Data);
            }
            return null;
        }

        /// <summary>
        /// Maps null to an empty string and returns any other string unchanged.
        /// </summary>
        private string get_null_value(string s)
        {
            if (s == null)
                return "";


            return s;
        }

        /// <summary>
        /// Returns the typed "wlap" monitor response for this row's vdom. It returns null when the
        /// login fails or when the body cannot be read as a list, and in that case it also clears
        /// Connected.
        /// </summary>
        public IRestResponse<List<wlap>> GetSurveyData()
        {
            if (!Connected && !Authenticate())
                return null;
            client.Timeout = 60000;
            RestRequest request;


            string path = @"api/monitor?json={""path"":""system"",""name"":""wlap"",""vdom"":""" +
                          this.fg.vdom +
                          @""" }";
            request = new RestRequest(path);
            request.Method = Method.GET;


            var response = client.Execute<List<wlap>>(request);
            if (response.Data == null)
            {
                this.fg.Connected = false;
                return null;
            }

            return response;
        }
        
        /// <summary>
        /// Reads the wireless client list from the v2 monitor path, sending Token as the CSRF
        /// header. A null deserialization result marks the row disconnected and returns null.
        /// Otherwise the results list is returned as is.
        /// </summary>
        public  async Task<List<ClientResult.Client>> GetAPClientList(){
            if (!Connected && !Authenticate())
                return null;
            client.Timeout = 150000;
            RestRequest request;
            
            
            var path = @"api/v2/monitor/wifi/client";
            request = new RestRequest(path);
            request.Method = Method.GET;
            request.AddHeader("X-CSRFTOKEN", Token);

            var response = await client.ExecuteTaskAsync(request);


            var content = response.Content;
            var cr = JsonConvert.DeserializeObject<ClientResult>(content);
            if (cr == null)
            {
                this.fg.Connected = false;
                return null;
            }

            List<ClientResult.Client> lc = null;
          
            
            lc = cr.results;
                    
            return lc;
        }


        /// <summary>
        /// Groups the client list by wtp_id. For example, two clients on "A" and one on "B" give
        /// {A: 2 clients, B: 1 client}. A null list from GetAPClientList gives null.
        /// </summary>
        public async Task<Dictionary<string, List<ClientResult.Client>>> GetClientsByAP()
        {
            var lc = await GetAPClientList();
            return lc?.GroupBy(c => c.wtp_id).ToDictionary(g => g.Key, g => g.ToList());
        }

        /// <summary>
        /// Does nothing when not connected. Otherwise it sends a GET to "logout" and clears
        /// Connected, but it leaves Token in place.
        /// </summary>
        public async Task Logout()
        {
            if (!Connected) return;
            await client.ExecuteTaskAsync(new RestRequest("logout"));
            this.fg.Connected = false;
        }

        /// <summary>
        /// Asks the engine for its location history under the key "GetTargetLocations" and waits
        /// for it. It marks the LiveRogue rows of the given project whose bssid matches a returned
        /// mac as located, copying metric, pair count, deviation and age. Rows with no match are
        /// marked not located. The parsed list is returned.
        /// </summary>
        public List<RogueLocation> GetTargetLocations(ProjectDataSet project)
        {
            if (!Properties.Settings.Default.live_set_ap_location) return null;
            string loc_request = "json {\"action\":[\"listhistory\"]}";
            string loc_key = "GetTargetLocations";
            LiveServiceHelper.LoopbackProcess(loc_request, loc_key);
            string loc_response;
            while (true)
            {
                if (LiveServiceHelper.responseContent.ContainsKey(loc_key))
                {
                    loc_response = LiveServiceHelper.responseContent[loc_key];
                    LiveServiceHelper.responseContent.Remove(loc_key);
                    break;
                }
            }

            var locs = JsonConvert.DeserializeObject<List<RogueLocation>>(loc_response);
            
            foreach (var rogueLocation in locs)
            {
                 // All() with a lambda that always returns true is used only to visit every
                 // matching row. When the list is empty the outer loop never runs, so no row is
                 // reset.
                 project.LiveRogue.Where(lr=>!locs.Any(l=>l.mac == lr.bssid)).All(a =>
                 {
                     var rogueLocRow = a;
                     rogueLocRow.is_located = false;
                     return true;
                 });
                                      
                  project.LiveRogue.Where(lr => lr.bssid == rogueLocation.mac).All(a =>
                 {
                 
                     var rogueLocRow = a;
                     rogueLocRow.is_located = true;
                     rogueLocRow.metric = rogueLocation.metric;
                     rogueLocRow.pair_count = rogueLocation.pc;
                     rogueLocRow.standard_deviation = rogueLocation.stddev;
                     rogueLocRow.age = rogueLocation.age;
                     return true;
                 });
            }
            return locs;

        }

        /// <summary>
        /// Reads the rogue AP list with Token as the CSRF header. A raw body that deserializes to
        /// null marks the row disconnected and returns null. Otherwise the result comes from a
        /// second, typed execution of the same request.
        /// </summary>
        public rogue_ap GetRogueList()
        {
            if (!Connected && !Authenticate())
                return null;
            client.Timeout = 15000;
            RestRequest request;
            
            var path = @"api/v2/monitor/wifi/rogue_ap";
            request = new RestRequest(path);
            request.Method = Method.GET;
            request.AddHeader("X-CSRFTOKEN", Token);

            var response =client.Execute(request);
            var content = response.Content;
            var response2 = client.Execute<rogue_ap>(request);
            var responseLocation = JsonConvert.DeserializeObject<rogue_ap>(content);
            if (responseLocation == null)
            {
                this.fg.Connected = false;
                return null;
            }
            List<rogue_ap.Result> rogue_list = null;
          
            
                rogue_list = responseLocation.results;
           

            return response2.Data;
        }

        /// <summary>
        /// Starts tracking a rogue on the floor currently shown: its bssid and the current floor's
        /// tag are sent as addtarget. is_tracking is set without waiting for any reply.
        /// </summary>
        public void AddTarget(ProjectDataSet.LiveRogueRow rogue)
        {
            if (!Properties.Settings.Default.live_set_ap_location) return;
            log.Info("Locate, add target " + rogue.bssid);
          
            
            var loc_request =
                String.Format("json {{\"action\":[\"addtarget\",\"{0}\",\"{1}\"]}}", 
                    rogue.bssid,
                    RegionTag2(CallSiteHost.GetCurrentFloorData()));


            LiveServiceHelper.LoopbackProcess(loc_request, "");
            rogue.is_tracking = true;
        }

        /// <summary>
        /// The region tag is again taken from the current floor, not from the floor used when the
        /// target was added.
        /// </summary>
        public void RemoveTarget(ProjectDataSet.LiveRogueRow rogue)
        {
            if (!Properties.Settings.Default.live_set_ap_location) return;
            log.Info("Locate, remove target " + rogue.bssid);
                        
            var loc_request =
                String.Format("json {{\"action\":[\"removetarget\",\"{0}\",\"{1}\"]}}",
                    rogue.bssid,
                    RegionTag2(CallSiteHost.GetCurrentFloorData()));

            LiveServiceHelper.LoopbackProcess(loc_request, "");
            rogue.is_tracking = false;
        }

        /// <summary>
        /// Toggles tracking based on is_tracking. When live_set_ap_location is off, both branches
        /// return early and the flag does not change.
        /// </summary>
        public void LocateContinous(ProjectDataSet.LiveRogueRow rogue)
        {
            
            if (!rogue.is_tracking)
                AddTarget(rogue);
            else
                RemoveTarget(rogue);
        }

        /// <summary>
        /// The region tag is the floor_id as text. Passing a DataObject that is not FloorData
        /// throws InvalidCastException.
        /// </summary>
        private static string RegionTag2(DataObject region)
        {
            var tag = ((FloorData) region).floor_id.ToString();
            return tag;
        }
    }
}
