/*
 * Gives the managed update code one place to reach the updater object and the native update
 * settings and policy. Settings and UpdatePolicy return native values. These are passed back into
 * checks such as IsUpdateDeferred and IsUpdateOptional, and into the calls that record when a
 * check last ran. Each bool result comes back as one byte.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace AppLifeCycle
{
    /// <summary>
    /// The part's native module as Updates reaches it: the updater, and the update settings and
    /// policy that the native side keeps.
    /// </summary>
    internal static class NativeModule
    {
        /// <summary>
        /// Returns the shared SoftwareUpdateManager_t.Instance, not a new object.
        /// </summary>
        public static SoftwareUpdateManager_t Updater()
        {
            return SoftwareUpdateManager_t.Instance;
        }

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern upd.UpdateSettings_t Settings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern upd.UpdatePolicy_t UpdatePolicy();

        /// <summary>
        /// U1 reads the native bool as a single byte, as it does for every bool return in this
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool IsUpdateOptional(upd.UpdatePolicy_t aPolicy);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool IsUpdateDeferred(upd.UpdateSettings_t aSettings);

        /// <summary>
        /// Takes a device id alone, while SetLastDeviceSoftwareUpdateCheckTime takes the settings
        /// as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool IsTimeForDeviceSoftwareUpdateCheck(uint aDeviceID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetLastDeviceSoftwareUpdateCheckTime(upd.UpdateSettings_t aSettings, uint aDeviceID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool HavePromptedForUpdate(upd.UpdateSettings_t aSettings);

        /// <summary>
        /// The application-wide counterpart of IsTimeForDeviceSoftwareUpdateCheck, taking no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool IsTimeForSoftwareUpdateCheck();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetLastSoftwareUpdateCheckTime(upd.UpdateSettings_t aSettings);
    }
}
