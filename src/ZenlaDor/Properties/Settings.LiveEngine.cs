namespace ZenlaDor.Properties {
    // Where LiveServiceHelper.LoopbackProcess reaches the location engine.
    internal sealed partial class Settings {
        /// <summary>
        /// Defaults to the loopback address, so the engine is looked for on this machine until the
        /// user setting is changed.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string live_engine_address { get { return ((string)(this["live_engine_address"])); } set { this["live_engine_address"] = value; } }
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9999")]
        public int live_engine_port { get { return ((int)(this["live_engine_port"])); } set { this["live_engine_port"] = value; } }
    }
}
