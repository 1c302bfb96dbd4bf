/*
 * Drives the native update engine for the application and for devices. The application's observer
 * and manager are created once in the constructor, and the public app methods use them through
 * AppManager. Device checks run one request at a time from mDeviceRequestList.
 * StartCheckForDeviceUpdate builds a new observer and manager for the first request, and the
 * observer's callback reports the result through Updates before the check is finished.
 * CheckForDeviceUpdate and UpdateDevice skip these managers and call the native side directly.
 */
using System.Collections.Generic;

namespace AppLifeCycle
{
	/// <summary>
	/// The half that reaches the native update engine: the application's manager and observer are
	/// made with the instance, a device's for each device check in turn.
	/// </summary>
	internal unsafe partial class SoftwareUpdateManager_t
	{
		/// <summary>
		/// Private, because the object is reached through Instance.
		/// </summary>
		private SoftwareUpdateManager_t()
		{
			mDeviceRequestList = new List<DeviceRequestInfo_t>();
			// The observer is made first because the app manager is given its pointer; both
			// handles keep ownership.
			mAppSoftwareUpdateObserver = new Runtime.SoftwareUpdateObserverPtr_t(Module1.CreateAppSoftwareUpdateObserver());
			mAppSoftwareUpdateManager = new Runtime.SoftwareUpdateManagerPtr_t(Module1.CreateAppSoftwareUpdateManager(Runtime.SoftwareUpdateObserverPtr_t.op_PointerDereference(mAppSoftwareUpdateObserver)));
			// The device handles start empty and get their pointers at each check.
			mDeviceSoftwareUpdateObserver = new Runtime.SoftwareUpdateObserverPtr_t(null);
			mDeviceSoftwareUpdateManager = new Runtime.SoftwareUpdateManagerPtr_t(null);
			mOldDeviceSoftwareUpdateObserver = new Runtime.SoftwareUpdateObserverPtr_t(null);
			mOldDeviceSoftwareUpdateManager = new Runtime.SoftwareUpdateManagerPtr_t(null);
		}

		/// <summary>
		/// Checks the first request in the list; its observer calls back OnDeviceSoftwareUpdateAvailable
		/// or OnDeviceSoftwareUpdateNotAvailable.
		/// </summary>
		private void StartCheckForDeviceUpdate()
		{
			// Needs a non-empty list; an empty one throws ArgumentOutOfRangeException.
			DeviceRequestInfo_t request = mDeviceRequestList[0];
			// Reset deletes the previous device observer, if any, before it takes the new one.
			mDeviceSoftwareUpdateObserver.Reset(Module1.CreateDeviceSoftwareUpdateObserver());
			// fixed pins both strings so the native side gets stable, null-terminated pointers
			// while the block lasts.
			fixed (char* name = request.DeviceName, partNumber = request.DevicePartNumber)
			{
				mDeviceSoftwareUpdateManager.Reset(Module1.CreateDeviceSoftwareUpdateManager(Runtime.SoftwareUpdateObserverPtr_t.op_PointerDereference(mDeviceSoftwareUpdateObserver), name, partNumber, request.DeviceSoftwareVersion));
			}
			Module1.CheckForUpdate(Runtime.SoftwareUpdateManagerPtr_t.op_PointerDereference(mDeviceSoftwareUpdateManager));
		}

		public void OnDeviceSoftwareUpdateAvailable()
		{
			upd.SoftwareUpdateManager_t* manager = Runtime.SoftwareUpdateManagerPtr_t.op_PointerDereference(mDeviceSoftwareUpdateManager);
			// The id, version and size come from the current request and its manager, and the
			// native strings are copied into managed ones.
			Updates.OnDeviceSoftwareUpdateAvailable(this, new DeviceUpdateAvailableEventArgs_t(mDeviceRequestList[0].DeviceId, new string(Module1.VersionNumber(manager)), new string(Module1.UpdateSize(manager))));
			FinishCheckForDeviceUpdate();
		}

		public bool LaunchInstaller()
		{
			return Module1.LaunchInstaller(AppManager());
		}

		public bool CheckForDeviceUpdate(string aDeviceName, string aPartNumber, int aSoftwareVersion)
		{
			fixed (char* name = aDeviceName, partNumber = aPartNumber)
			{
				return Module1.CheckForDeviceUpdate(name, partNumber, aSoftwareVersion);
			}
		}

		public void UpdateDevice(uint aDeviceID)
		{
			Module1.UpdateDevice(aDeviceID);
		}

		public bool HasPreviouslyDownloadedUpdate()
		{
			return Module1.HasPreviouslyDownloadedUpdate(AppManager());
		}

		public void VerifyPreviouslyDownloadedUpdateIsStillNewest()
		{
			Module1.VerifyPreviouslyDownloadedUpdateIsStillNewest(AppManager());
		}

		public void CheckForAndDownloadUpdates()
		{
			Module1.CheckForUpdate(AppManager());
		}

		public bool UpdateIsAvailable()
		{
			return Module1.UpdateIsAvailable(AppManager());
		}

		public bool UpdateIsDownloaded()
		{
			return Module1.UpdateIsDownloaded(AppManager());
		}

		public string ReleaseNotes()
		{
			return new string(Module1.ReleaseNotes(AppManager()));
		}

		public string VersionNumber()
		{
			return new string(Module1.VersionNumber(AppManager()));
		}

		private upd.SoftwareUpdateManager_t* AppManager()
		{
			return Runtime.SoftwareUpdateManagerPtr_t.op_PointerDereference(mAppSoftwareUpdateManager);
		}
	}
}
