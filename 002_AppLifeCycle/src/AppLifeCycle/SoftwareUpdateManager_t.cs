/*
 * Provides a lazily created singleton that reports software updates for the app and queues update
 * checks for connected devices. Model builds the app's UpdateModel_t once, from the version text
 * in the native app metadata. CheckForDeviceUpdateAsync appends each request to mDeviceRequestList
 * and starts a check only when the list was empty, so checks run one at a time.
 * FinishCheckForDeviceUpdate, reached from OnDeviceSoftwareUpdateNotAvailable, drops the head
 * request, moves the current device manager and observer into the old holders, and starts the next
 * queued check. Dispose releases every native holder in a chain of finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cli.Infrastructure;
using Windows2;
using System.Runtime.InteropServices;
using msclr;
using std;

namespace AppLifeCycle
{
	internal partial class SoftwareUpdateManager_t : IDisposable
	{
		private static readonly Object mSyncLock = new Object();		
		private static SoftwareUpdateManager_t mInstance = null;
		private UpdateModel_t mAppModel;
		/// <summary>
		/// Native holders for the app and device update objects; the Old pair keeps released device
		/// objects alive after a check finishes.
		/// </summary>
		private readonly Runtime.SoftwareUpdateManagerPtr_t mAppSoftwareUpdateManager;
		private readonly Runtime.SoftwareUpdateObserverPtr_t mAppSoftwareUpdateObserver;
		private readonly Runtime.SoftwareUpdateManagerPtr_t mDeviceSoftwareUpdateManager;
		private readonly Runtime.SoftwareUpdateObserverPtr_t mDeviceSoftwareUpdateObserver;
		private readonly Runtime.SoftwareUpdateManagerPtr_t mOldDeviceSoftwareUpdateManager;
		private readonly Runtime.SoftwareUpdateObserverPtr_t mOldDeviceSoftwareUpdateObserver;
		
		/// <summary>
		/// Queue of pending device checks in arrival order; index 0 is the request being checked.
		/// </summary>
		private List<DeviceRequestInfo_t> mDeviceRequestList;
		
		private class DeviceRequestInfo_t
		{
			public string DeviceName
			{
				get;
				set;
			}
			public uint DeviceId
			{
				get;
				set;
			}
			public string DevicePartNumber
			{
				get;
				set;
			}
			public int DeviceSoftwareVersion
			{
				get;
				set;
			}
		}

		public static SoftwareUpdateManager_t Instance
		{
			get
			{
                if (null == mInstance)
				{
					using (@lock alock = new @lock(mSyncLock))
					{
						if (null == mInstance)
						{
							mInstance = new SoftwareUpdateManager_t();
						}
					}
				}
				
                return mInstance;
			}
		}

		public static bool InstanceExists
		{
			get
			{
				return mInstance != null;
			}
		}

		private void InternalFinalCleanup()
		{
		}

		public unsafe UpdateModel_t Model()
		{
			// Built on the first call only; later calls return the same model without reading the
			// metadata again.
			if (null == mAppModel)
			{
				@base.system.AppMetaData_t* metaData = @base.system.AppMetaData_t.GetInstance();
				WideString* softwareVersionText = metaData->SoftwareVersion();
				string softwareVersion = System.Runtime.InteropServices.Marshal.PtrToStringUni(new IntPtr(softwareVersionText->c_str()), (int)softwareVersionText->size());
				mAppModel = new UpdateModel_t(softwareVersion);
				
			}
			
			return mAppModel;
		}
		
		public void CheckForDeviceUpdateAsync(string aDeviceName, uint aDeviceId, string aPartNumber, int aSoftwareVersion)
		{
			DeviceRequestInfo_t requestInfo = new DeviceRequestInfo_t();
			requestInfo.DeviceName = aDeviceName;
			requestInfo.DeviceId = aDeviceId;
			requestInfo.DevicePartNumber = aPartNumber;
			requestInfo.DeviceSoftwareVersion = aSoftwareVersion;
			mDeviceRequestList.Add(requestInfo);
			
			// A count of 1 means the list was empty before this add, so no check is running; two
			// calls in a row start one check, and the second waits until
			// FinishCheckForDeviceUpdate removes the first.
			if (mDeviceRequestList.Count == 1)
				StartCheckForDeviceUpdate();
		}
			
		public void OnDeviceSoftwareUpdateNotAvailable()
		{	
			FinishCheckForDeviceUpdate();
		}

		private unsafe void FinishCheckForDeviceUpdate()
		{
			// With nothing queued the call does nothing, so RemoveAt(0) is never reached on an
			// empty list.
			if (mDeviceRequestList.Count > 0)
			{
				IDisposable retVal = mDeviceRequestList[0] as IDisposable;
				if (retVal != null)
				{
					retVal.Dispose();
				}
			
				mDeviceRequestList.RemoveAt(0);				

				{
					// Release the referenced library classes and store them on the heap because they can't
					// be destroyed until the background thread has finished. If we delete them now, we get a crash.
					Runtime.SoftwareUpdateManagerPtr_t tmpSoftwareUpdateManager = mDeviceSoftwareUpdateManager;
					Runtime.SoftwareUpdateObserverPtr_t tmpSoftwareUpdateObserver = mDeviceSoftwareUpdateObserver;
					// Release takes ownership out of the current device pointers and Reset hands
					// it to the old holders, as the comment above requires.
					mOldDeviceSoftwareUpdateManager.Reset(tmpSoftwareUpdateManager.Release());
					mOldDeviceSoftwareUpdateObserver.Reset(tmpSoftwareUpdateObserver.Release());
				}

				// Starts the next queued request, if any; after the last one the queue stays empty
				// until CheckForDeviceUpdateAsync is called again.
				if (mDeviceRequestList.Count > 0)
					StartCheckForDeviceUpdate();
			}
		}

	/// <summary>
	/// Disposal runs old device objects first, then current device objects, then app objects, each
	/// observer before its manager; every step sits in a finally block, so a throwing step does not
	/// skip the ones after it.
	/// </summary>
	protected virtual void Dispose(bool A_0)
	{
		if (A_0)
		{
			try
			{
				this.InternalFinalCleanup();
			}
			finally
			{
				try
				{
					((IDisposable) this.mOldDeviceSoftwareUpdateObserver).Dispose();
				}
				finally
				{
					try
					{
						((IDisposable) this.mOldDeviceSoftwareUpdateManager).Dispose();
					}
					finally
					{
						try
						{
							((IDisposable) this.mDeviceSoftwareUpdateObserver).Dispose();
						}
						finally
						{
							try
							{
								((IDisposable) this.mDeviceSoftwareUpdateManager).Dispose();
							}
							finally
							{
								try
								{
									((IDisposable) this.mAppSoftwareUpdateObserver).Dispose();
								}
								finally
								{
									((IDisposable) this.mAppSoftwareUpdateManager).Dispose();
								}
							}
						}
					}
				}
			}
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	}
}
