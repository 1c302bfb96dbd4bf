/*
 * Owns one std.NativeBlockB pointer and passes it, with 1u, to Module1.DisposeUb on Dispose or
 * finalization. An explicit Dispose sets the field to null and suppresses the finalizer, so
 * repeated calls do nothing. Finalization leaves the static (void*)-1 marker in the field instead.
 */
using System;
using System.Runtime.ExceptionServices;

namespace NativeInterop
{
	internal unsafe partial class NativeBlockBHandle : IDisposable
	{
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

		static NativeBlockBHandle()
		{
			mcFinalizedPtr = (void*)-1;
		}
		
		public NativeBlockBHandle( std.NativeBlockB* p )
		{
			mPtr = p;
		}
		
		~NativeBlockBHandle()
		{
			Dispose(false);
		}

		private void Dispose_Managed()
		{
			if (mPtr != null)
			{
				Module1.DisposeUb(mPtr, 1u);
				// Clearing the field makes a second Dispose skip the native call.
				mPtr = null;
			}
		}

		/// <summary>
		/// On finalization the native block is released too, and the handle marked finalized.
		/// </summary>
		private void Dispose_Unmanaged()
		{
			Dispose_Managed();
			mPtr = (std.NativeBlockB*)mcFinalizedPtr;
		}

		private std.NativeBlockB* mPtr;

		static private void* mcFinalizedPtr;
	}
}
