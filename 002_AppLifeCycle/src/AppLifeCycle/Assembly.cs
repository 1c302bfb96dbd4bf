namespace AppLifeCycle
{
    /// <summary>
    /// Starts and stops the part as its native side does: the analytics session.
    /// </summary>
    public static class Assembly
    {
        public static void Initialize()
        {
            AnalyticsManager_t.Instance.Initialize();
        }

        public static void Shutdown()
        {
            AnalyticsManager_t.Instance.Shutdown();
        }
    }
}
