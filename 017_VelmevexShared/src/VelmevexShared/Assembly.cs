namespace VelmevexShared
{
    /// <summary>
    /// Starts and stops this part for a program. The native side shows nothing to start here.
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
