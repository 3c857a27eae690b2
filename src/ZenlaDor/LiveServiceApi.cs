using System.Collections.Generic;

// Replies of the gate's REST API and of the location engine, as LiveServiceClient reads them.
namespace ZenlaDor.rest_system_api
{
    /// <summary>
    /// The lower-case, underscored names are kept exactly as the reply's field names. A renamed
    /// property no longer lines up with its field.
    /// </summary>
    public class wlap
    {
        public List<Result> results { get; set; }

        public class Result
        {
            public string ssid { get; set; }
            public int channel { get; set; }
            public string mac { get; set; }
            /// <summary>
            /// Each sighting lists every wtp that heard the network, each with its own signal
            /// strength and last_seen.
            /// </summary>
            public DetectedBy detected_by { get; set; }
        }

        public class DetectedBy
        {
            public List<Wtp> wtp { get; set; }
        }

        public class Wtp
        {
            public string wtp_id { get; set; }
            public string last_seen { get; set; }
            public int signal_strength { get; set; }
        }
    }

    public class mfap
    {
        public List<Result> results { get; set; }

        public class Result
        {
            public string serial { get; set; }
            public string name { get; set; }
            public string wtp_id { get; set; }
            public int mgmt_vlanid { get; set; }
            public string data_chan_sec { get; set; }
            public string mesh_uplink { get; set; }
            public int mesh_hop_count { get; set; }
            public string os_version { get; set; }
            public string local_ipv4_addr { get; set; }
            public string board_mac { get; set; }
            public string join_time { get; set; }
            public string connection_state { get; set; }
            public string last_failure { get; set; }
            public string last_failure_time { get; set; }
            /// <summary>
            /// One entry per radio, each with its own channel, power, client count and base_bssid.
            /// </summary>
            public List<Radio> radio { get; set; }
        }

        public class Radio
        {
            public int oper_txpower { get; set; }
            public int client_count { get; set; }
            public int oper_chan { get; set; }
            public string base_bssid { get; set; }
        }
    }
}

namespace ZenlaDor.rest_wifi_api
{
    public class ClientResult
    {
        public List<Client> results { get; set; }

        public class Client
        {
            public string sta_ip { get; set; }
            public string sta_mac { get; set; }
            public string wtp_id { get; set; }
            public string wtp_name { get; set; }
            public string vap_name { get; set; }
            public string ssid { get; set; }
            public string sta_auth { get; set; }
            public string sta_manuf { get; set; }
            public int sta_rate { get; set; }
            public int sta_snr { get; set; }
            public int sta_assoc_time { get; set; }
            public int sta_idle_time { get; set; }
            public int channel { get; set; }
            public int signal { get; set; }
            public int signal_bar { get; set; }
            public int wtp_bandwidth_Tx { get; set; }
            public int wtp_bandwidth_Rx { get; set; }
            public int wtp_bandwidth_TRx { get; set; }
        }
    }

    public class rogue_ap
    {
        public List<Result> results { get; set; }

        public class Result
        {
            public string ssid { get; set; }
            public string mac { get; set; }
            public int wtp_count { get; set; }
            /// <summary>
            /// detected_by_wtp pairs each wtp_id with a signal strength, while detected_by below
            /// holds ids only.
            /// </summary>
            public List<DetectedByWtp> detected_by_wtp { get; set; }
            public string sta_mac { get; set; }
            public string onwire { get; set; }
            public List<string> detected_by { get; set; }
            /// <summary>
            /// These four are nullable because a reply may leave them out. Null then means "no
            /// value", which is distinct from zero.
            /// </summary>
            public double? metric { get; set; }
            public int? pair_count { get; set; }
            public double? standard_deviation { get; set; }
            public double? age { get; set; }
            public bool locating { get; set; }
            public bool is_located { get; set; }
            public bool is_tracking { get; set; }
            public bool has_location { get; set; }
        }

        public class DetectedByWtp
        {
            public string wtp_id { get; set; }
            public int signal_strength { get; set; }
        }
    }
}

namespace ZenlaDor.locaction_api
{
    /// <summary>
    /// Unlike rogue_ap.Result, none of these fields are nullable, so a field missing from the reply
    /// reads as zero.
    /// </summary>
    public class RogueLocation
    {
        public string mac { get; set; }
        public double x { get; set; }
        public double y { get; set; }
        public double stddev { get; set; }
        public int age { get; set; }
        public double metric { get; set; }
        public int pc { get; set; }
    }
}
