namespace Units
{
    /// <summary>
    /// The units (metric or imperial) the overlays show their values in. The native units object
    /// is made when the native side first asks for it.
    /// </summary>
    public class Units_t
    {
        private unsafe void* mNativeUnits;

        public Units_t()
        {
        }

        /// <summary>
        /// The native units object, as a 32-bit address.
        /// </summary>
        public unsafe int NativeUnits()
        {
            if (mNativeUnits == null)
            {
                mNativeUnits = Module1.NewUnits();
            }
            return (int)mNativeUnits;
        }
    }

    /// <summary>
    /// Starts and stops this part for a program. The native side shows nothing to start for the
    /// units.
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
