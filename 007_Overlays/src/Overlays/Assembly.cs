namespace Overlays
{
    /// <summary>
    /// Starts and stops this part for a program. What the native side starts and stops for it is
    /// the overlay graphics engine (Module1.InitializeFactory and ShutdownFactory, through
    /// GetEngine()), which only the native engine carries; so nothing is started here and no native
    /// code is called.
    /// </summary>
    public static class Assembly
    {
        public static void Initialize()
        {
        }

        public static void Shutdown()
        {
        }
    }
}
