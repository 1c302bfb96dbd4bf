/*
 * Owns one native overlay data provider, which Dispose or finalization hands to
 * Module1.DeleteDataProvider cast to a hud.DataProviderIntf_t pointer. Ownership can leave the
 * handle. Release returns the pointer and sets the field to null. The handle-taking constructor
 * moves the pointer out of the other handle, so the source no longer deletes it.
 */
using System;
using System.Runtime.ExceptionServices;

namespace NativeInterop
{
	internal unsafe partial class OverlayProviderHandle : IDisposable
	{
		/// <summary>
		/// After Release, Dispose finds null and does nothing, so the caller is left holding the
		/// only reference.
		/// </summary>
		public Overlays.OverlayDataProviderDirect_t* Release()
		{
			Overlays.OverlayDataProviderDirect_t* p = mPtr;
			mPtr = null;
			return p;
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

		static OverlayProviderHandle()
		{
			mcFinalizedPtr = (void*)-1;
		}
		
		~OverlayProviderHandle()
		{
			Dispose(false);
		}

		private void Dispose_Managed()
		{
			if (mPtr != null)
			{
				Module1.DeleteDataProvider((hud.DataProviderIntf_t*)mPtr);
				mPtr = null;
			}
		}

		/// <summary>
		/// On finalization the native block is released too, and the handle marked finalized.
		/// </summary>
		private void Dispose_Unmanaged()
		{
			Dispose_Managed();
			mPtr = (Overlays.OverlayDataProviderDirect_t*)mcFinalizedPtr;
		}

		private Overlays.OverlayDataProviderDirect_t* mPtr;

		static private void* mcFinalizedPtr;
		
		public OverlayProviderHandle( OverlayProviderHandle rhs )
		{
			mPtr = rhs.mPtr;
			// Nulling the source keeps both handles from passing the same pointer to
			// DeleteDataProvider.
			rhs.mPtr = null;
		}
		public OverlayProviderHandle( Overlays.OverlayDataProviderDirect_t *p )
		{
			mPtr = p;
		}
		
	}
}
