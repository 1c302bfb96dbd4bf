/*
 * Owns one native clip metadata pointer and hands it to Module1.DeleteClipMetadata on Dispose or
 * finalization. An explicit Dispose sets the field to null and suppresses the finalizer, so
 * calling Dispose again does nothing. Finalization leaves the static (void*)-1 marker in the field
 * instead of null.
 */
using System;
using System.Runtime.ExceptionServices;

namespace NativeInterop
{
	internal unsafe partial class ClipMetadataHandle : IDisposable
	{
		public ClipMetadataHandle(Overlays.ClipMetadata_t *p )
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

		static ClipMetadataHandle()
		{
			// The marker is assigned once for the type and can never equal null.
			mcFinalizedPtr = (void*)-1;
		}
		
		~ClipMetadataHandle()
		{
			Dispose(false);
		}

		public Overlays.ClipMetadata_t* Get()
		{
			return mPtr;
		}

		private void Dispose_Managed()
		{
			if (mPtr != null)
			{
				Module1.DeleteClipMetadata(mPtr);
				mPtr = null;
			}
		}

		/// <summary>
		/// On finalization the native block is released too, and the handle marked finalized.
		/// </summary>
		private void Dispose_Unmanaged()
		{
			Dispose_Managed();
			mPtr = (Overlays.ClipMetadata_t*)mcFinalizedPtr;
		}

		private Overlays.ClipMetadata_t* mPtr;

		static private void* mcFinalizedPtr;
	}
}
