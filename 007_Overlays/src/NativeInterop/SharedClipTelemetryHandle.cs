/*
 * Owns one native shared clip telemetry pointer and passes it to
 * Module1.DeleteSharedClipTelemetryInfo on Dispose or finalization. An explicit Dispose sets the
 * field to null and suppresses the finalizer, so repeated calls do nothing. Finalization leaves
 * the static (void*)-1 marker in the field instead.
 */
using System;
using System.Runtime.ExceptionServices;

namespace NativeInterop
{
	internal unsafe partial class SharedClipTelemetryHandle : IDisposable
	{
		public SharedClipTelemetryHandle(vrb.SharedClipTelemetryInfo_t *p )
		{
			mPtr = p;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( bool disposing )
		{
			if (disposing)
			{
				Dispose_Managed();
			}
			else
			{
				Dispose_Unmanaged();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		static SharedClipTelemetryHandle()
		{
			mcFinalizedPtr = (void*)-1;
		}
		
		~SharedClipTelemetryHandle()
		{
			Dispose(false);
		}

		/// <summary>
		/// Ownership stays with the handle, and after Dispose this returns null.
		/// </summary>
		public vrb.SharedClipTelemetryInfo_t* Get()
		{
			return mPtr;
		}

		private void Dispose_Managed()
		{
			if (mPtr != null)
			{
				Module1.DeleteSharedClipTelemetryInfo(mPtr);
				mPtr = null;
			}
		}

		/// <summary>
		/// On finalization the native block is released too, and the handle marked finalized.
		/// </summary>
		private void Dispose_Unmanaged()
		{
			Dispose_Managed();
			mPtr = (vrb.SharedClipTelemetryInfo_t*)mcFinalizedPtr;
		}

		private vrb.SharedClipTelemetryInfo_t* mPtr;

		static private void* mcFinalizedPtr;
	}
}
