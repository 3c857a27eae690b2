namespace App.Support
{
    /// <summary>Start-up hook called before the main window and the licence records are built; it has nothing to set up in this build.</summary>
    static class AppInitializer
    {
        public static void Initialize() { }
    }
}
