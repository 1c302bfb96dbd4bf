/*
 * Keeps one lazily created analytics session object that records whether the user opted out during
 * the current session. Instance creates it on first access, and InstanceExists lets callers test
 * for it without creating it. Initialize clears the opt-out flag, and Shutdown disposes the object
 * through the standard Dispose pattern. MachineUid turns the native machine ID wide string into a
 * managed string.
 */
using global::System;
using global::System.Reflection;
using global::System.Threading;
using global::Cli.Infrastructure;
using std;
using msclr;

namespace AppLifeCycle
{
    internal class AnalyticsManager_t : IDisposable
    {
        private static readonly Object mSyncLock = new Object();
        private static AnalyticsManager_t mInstance = null;

        private bool mOptedOutThisSession;

        public static AnalyticsManager_t Instance
        {
			get
			{
                // The outer check skips the lock once the instance exists; the inner check, made
                // while mSyncLock is held for the using block, stops a thread that waited on the
                // lock from building a second instance.
                if (null == mInstance)
				{
					using (@lock alock = new @lock(mSyncLock))
					{
						if (null == mInstance)
						{
							mInstance = new AnalyticsManager_t();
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
                // Unlike Instance, this never constructs the object.
                return mInstance != null;
            }
        }

        public static unsafe string MachineUid
        {
            get {
                WideString* machineId = Windows_Auth.GetMachineID()->toStdWideString();
                // The length comes from size(), so the copy takes exactly that many UTF-16
                // characters instead of scanning for a terminator.
                return System.Runtime.InteropServices.Marshal.PtrToStringUni(new IntPtr(machineId->c_str()), (int)machineId->size());
            }
        }

        private void InternalFinalCleanup()
        {
        }

        /// <summary>
        /// Starts the session with the program; the part starts it from Assembly.Initialize.
        /// </summary>
        public void Initialize()
        {
            // Each new session starts as not opted out, whatever an earlier session set.
            mOptedOutThisSession = false;
        }

        /// <summary>
        /// Ends the session; the part stops it from Assembly.Shutdown.
        /// </summary>
        public void Shutdown()
        {
            Dispose();
        }

        private AnalyticsManager_t()
        {
			mOptedOutThisSession = false;
        }
		
        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
            {
                this.InternalFinalCleanup();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
