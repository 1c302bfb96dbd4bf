/*
 * Gathers the updater's operations into one static facade: each query or command forwards to the
 * updater object or the settings object obtained from NativeModule, and the class keeps no state
 * of its own apart from its six event fields. The internal On* methods raise those events, so code
 * inside the assembly reports update outcomes through them while outside subscribers only listen.
 * Public members cover the forced-update decision, installer launch and per-device checks. The
 * internal members drive the application's own check, download and prompt flow.
 */
using System;

namespace AppLifeCycle
{
	public static class Updates
	{
		public static event EventHandler ApplicationUpdateAvailable;

		public static event EventHandler NoApplicationUpdateAvailable;

		public static event EventHandler ApplicationUpdateError;

		public static event EventHandler ApplicationUpdateDownloaded;

		public static event EventHandler ApplicationPreviouslyDownloadedUpdateIsNewest;

		public static event DeviceUpdateAvailableEventHandler_t DeviceUpdateAvailable;

		public static UpdateModel_t Model()
		{
			return NativeModule.Updater().Model();
		}

		public static bool ShouldForceUpdate()
		{
			// Forcing happens only when both conditions hold: the update policy is not optional
			// and the update has not been deferred in the settings. An optional policy gives false
			// whatever the deferral. A mandatory policy that was deferred also gives false.
			return !NativeModule.IsUpdateOptional(NativeModule.UpdatePolicy()) && !NativeModule.IsUpdateDeferred(NativeModule.Settings());
		}

		public static bool LaunchInstaller()
		{
			return NativeModule.Updater().LaunchInstaller();
		}

		public static bool CheckForDeviceUpdate(string aDeviceName, string aPartNumber, int aSoftwareVersion)
		{
			return NativeModule.Updater().CheckForDeviceUpdate(aDeviceName, aPartNumber, aSoftwareVersion);
		}

		/// <summary>
		/// Unlike CheckForDeviceUpdate it also passes the device id and returns nothing, so no
		/// result comes back from this call itself.
		/// </summary>
		public static void CheckForDeviceUpdateAsync(string aDeviceName, uint aDeviceId, string aPartNumber, int aSoftwareVersion)
		{
			NativeModule.Updater().CheckForDeviceUpdateAsync(aDeviceName, aDeviceId, aPartNumber, aSoftwareVersion);
		}

		public static bool IsTimeForDeviceSoftwareUpdateCheck(uint aDeviceID)
		{
			return NativeModule.IsTimeForDeviceSoftwareUpdateCheck(aDeviceID);
		}

		public static void SetLastDeviceSoftwareUpdateCheckTime(uint aDeviceID)
		{
			// Records this device's check time in the settings object, the counterpart of
			// IsTimeForDeviceSoftwareUpdateCheck above.
			NativeModule.SetLastDeviceSoftwareUpdateCheckTime(NativeModule.Settings(), aDeviceID);
		}

		public static void UpdateDevice(uint aDeviceID)
		{
			NativeModule.Updater().UpdateDevice(aDeviceID);
		}

		internal static bool HasPreviouslyDownloadedUpdate()
		{
			return NativeModule.Updater().HasPreviouslyDownloadedUpdate();
		}

		internal static void VerifyPreviouslyDownloadedUpdateIsStillNewest()
		{
			NativeModule.Updater().VerifyPreviouslyDownloadedUpdateIsStillNewest();
		}

		internal static void CheckForAndDownloadUpdates()
		{
			NativeModule.Updater().CheckForAndDownloadUpdates();
		}

		internal static bool UpdateIsAvailable()
		{
			return NativeModule.Updater().UpdateIsAvailable();
		}

		internal static bool UpdateIsDownloaded()
		{
			return NativeModule.Updater().UpdateIsDownloaded();
		}

		internal static bool HavePromptedForUpdate()
		{
			// Reads from the settings object whether an update prompt has already been recorded.
			return NativeModule.HavePromptedForUpdate(NativeModule.Settings());
		}

		internal static bool IsTimeForSoftwareUpdateCheck()
		{
			return NativeModule.IsTimeForSoftwareUpdateCheck();
		}

		internal static void SetLastSoftwareUpdateCheckTime()
		{
			NativeModule.SetLastSoftwareUpdateCheckTime(NativeModule.Settings());
		}

		internal static string ReleaseNotes()
		{
			return NativeModule.Updater().ReleaseNotes();
		}

		internal static string VersionNumber()
		{
			return NativeModule.Updater().VersionNumber();
		}

		internal static void OnApplicationUpdateAvailable(object aSender, EventArgs aArgs)
		{
			// The delegate is copied to a local before the null test, so a subscriber that removes
			// itself between the test and the call cannot leave a null to invoke. With no
			// subscribers nothing happens. The raisers below follow the same pattern.
			EventHandler handler = ApplicationUpdateAvailable;
			if (handler != null)
			{
				handler(aSender, aArgs);
			}
		}

		internal static void OnNoApplicationUpdateAvailable(object aSender, EventArgs aArgs)
		{
			EventHandler handler = NoApplicationUpdateAvailable;
			if (handler != null)
			{
				handler(aSender, aArgs);
			}
		}

		internal static void OnApplicationUpdateError(object aSender, EventArgs aArgs)
		{
			EventHandler handler = ApplicationUpdateError;
			if (handler != null)
			{
				handler(aSender, aArgs);
			}
		}

		internal static void OnApplicationUpdateDownloaded(object aSender, EventArgs aArgs)
		{
			EventHandler handler = ApplicationUpdateDownloaded;
			if (handler != null)
			{
				handler(aSender, aArgs);
			}
		}

		internal static void OnApplicationPreviouslyDownloadedUpdateIsNewest(object aSender, EventArgs aArgs)
		{
			EventHandler handler = ApplicationPreviouslyDownloadedUpdateIsNewest;
			if (handler != null)
			{
				handler(aSender, aArgs);
			}
		}

		internal static void OnDeviceSoftwareUpdateAvailable(object aSender, DeviceUpdateAvailableEventArgs_t aArgs)
		{
			// Raises the DeviceUpdateAvailable event, whose name differs from this method's, and
			// passes the arguments through unchanged.
			DeviceUpdateAvailableEventHandler_t handler = DeviceUpdateAvailable;
			if (handler != null)
			{
				handler(aSender, aArgs);
			}
		}
	}
}
