namespace UpdateConfig
{
    static class Endpoints
    {
        /// <summary>
        /// A const is copied into every assembly that reads it, so those must be rebuilt after a
        /// change.
        /// </summary>
        public const string AppUpdateUrl = "http://updates.example/update2/updater.xml";
    }
}
