namespace ZenlaDor.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        public static Settings Default { get { return defaultInstance; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string catalogue_db { get { return ((string)(this["catalogue_db"])); } set { this["catalogue_db"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int camera_selected { get { return ((int)(this["camera_selected"])); } set { this["camera_selected"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int planner_selected_ap { get { return ((int)(this["planner_selected_ap"])); } set { this["planner_selected_ap"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int planner_selected_wall { get { return ((int)(this["planner_selected_wall"])); } set { this["planner_selected_wall"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int autoplan_device { get { return ((int)(this["autoplan_device"])); } set { this["autoplan_device"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int autoplan_coverage { get { return ((int)(this["autoplan_coverage"])); } set { this["autoplan_coverage"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public string autoplan_zone { get { return ((string)(this["autoplan_zone"])); } set { this["autoplan_zone"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string autoplan_application { get { return ((string)(this["autoplan_application"])); } set { this["autoplan_application"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool autoplan_show_zone { get { return ((bool)(this["autoplan_show_zone"])); } set { this["autoplan_show_zone"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2400")]
        public int display_frequency { get { return ((int)(this["display_frequency"])); } set { this["display_frequency"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Signal Level")]
        public string display_metric { get { return ((string)(this["display_metric"])); } set { this["display_metric"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HT20")]
        public string display_ht_mode { get { return ((string)(this["display_ht_mode"])); } set { this["display_ht_mode"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int display_coverage_opacity { get { return ((int)(this["display_coverage_opacity"])); } set { this["display_coverage_opacity"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int display_background_opacity { get { return ((int)(this["display_background_opacity"])); } set { this["display_background_opacity"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int display_contour { get { return ((int)(this["display_contour"])); } set { this["display_contour"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int display_gradient { get { return ((int)(this["display_gradient"])); } set { this["display_gradient"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool display_gradient_absolute { get { return ((bool)(this["display_gradient_absolute"])); } set { this["display_gradient_absolute"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-90")]
        public string display_snr_floor { get { return ((string)(this["display_snr_floor"])); } set { this["display_snr_floor"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int toolbox_display_type { get { return ((int)(this["toolbox_display_type"])); } set { this["toolbox_display_type"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FloorPlan_Setting { get { return ((int)(this["FloorPlan_Setting"])); } set { this["FloorPlan_Setting"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool auto_CAC { get { return ((bool)(this["auto_CAC"])); } set { this["auto_CAC"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool floating_window_enable { get { return ((bool)(this["floating_window_enable"])); } set { this["floating_window_enable"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point mainForm_location { get { return ((System.Drawing.Point)(this["mainForm_location"])); } set { this["mainForm_location"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1280, 800")]
        public System.Drawing.Size mainForm_size { get { return ((System.Drawing.Size)(this["mainForm_size"])); } set { this["mainForm_size"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string survey_adapter { get { return ((string)(this["survey_adapter"])); } set { this["survey_adapter"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public string survey_wait_time { get { return ((string)(this["survey_wait_time"])); } set { this["survey_wait_time"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public string survey_range_radius { get { return ((string)(this["survey_range_radius"])); } set { this["survey_range_radius"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("(None)")]
        public string survey_ssid { get { return ((string)(this["survey_ssid"])); } set { this["survey_ssid"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("All")]
        public string survey_channel { get { return ((string)(this["survey_channel"])); } set { this["survey_channel"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("All")]
        public string survey_mac { get { return ((string)(this["survey_mac"])); } set { this["survey_mac"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int live_selected_polling_interval { get { return ((int)(this["live_selected_polling_interval"])); } set { this["live_selected_polling_interval"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool live_set_ap_location { get { return ((bool)(this["live_set_ap_location"])); } set { this["live_set_ap_location"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool live_show_ap_coverage { get { return ((bool)(this["live_show_ap_coverage"])); } set { this["live_show_ap_coverage"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool live_show_rogue { get { return ((bool)(this["live_show_rogue"])); } set { this["live_show_rogue"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool live_show_alert_zone { get { return ((bool)(this["live_show_alert_zone"])); } set { this["live_show_alert_zone"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool live_optimize { get { return ((bool)(this["live_optimize"])); } set { this["live_optimize"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool live_usesigmap { get { return ((bool)(this["live_usesigmap"])); } set { this["live_usesigmap"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int live_userradio { get { return ((int)(this["live_userradio"])); } set { this["live_userradio"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public string live_mapregion_borderwidth { get { return ((string)(this["live_mapregion_borderwidth"])); } set { this["live_mapregion_borderwidth"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public string live_maxage { get { return ((string)(this["live_maxage"])); } set { this["live_maxage"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-90")]
        public string live_minsignal { get { return ((string)(this["live_minsignal"])); } set { this["live_minsignal"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string live_minpc { get { return ((string)(this["live_minpc"])); } set { this["live_minpc"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public string live_maxpc { get { return ((string)(this["live_maxpc"])); } set { this["live_maxpc"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string live_minap { get { return ((string)(this["live_minap"])); } set { this["live_minap"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public string live_maxap { get { return ((string)(this["live_maxap"])); } set { this["live_maxap"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-40")]
        public string live_defA { get { return ((string)(this["live_defA"])); } set { this["live_defA"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string live_defN { get { return ((string)(this["live_defN"])); } set { this["live_defN"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public string live_begn { get { return ((string)(this["live_begn"])); } set { this["live_begn"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public string live_endn { get { return ((string)(this["live_endn"])); } set { this["live_endn"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-50")]
        public string live_bega { get { return ((string)(this["live_bega"])); } set { this["live_bega"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-30")]
        public string live_enda { get { return ((string)(this["live_enda"])); } set { this["live_enda"] = value; } }
    }
}
