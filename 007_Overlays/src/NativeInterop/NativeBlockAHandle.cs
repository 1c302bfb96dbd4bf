/*
 * Owns one std.NativeBlockA pointer and passes it, with 1u, to Module1.DisposeUa on Dispose or
 * finalization. An explicit Dispose sets the field to null and suppresses the finalizer, so
 * repeated calls do nothing. Finalization leaves the static (void*)-1 marker in the field instead.
 */
using System;
using System.Runtime.ExceptionServices;

namespace NativeInterop
{
	internal unsafe partial class NativeBlockAHandle : IDisposable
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

		static NativeBlockAHandle()
		{
			mcFinalizedPtr = (void*)-1;
		}
		
		public NativeBlockAHandle( std.NativeBlockA* p )
		{
			mPtr = p;
		}
		
		~NativeBlockAHandle()
		{
			Dispose(false);
		}

		private void Dispose_Managed()
		{
			if (mPtr != null)
			{
				Module1.DisposeUa(mPtr, 1u);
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
			mPtr = (std.NativeBlockA*)mcFinalizedPtr;
		}

		private std.NativeBlockA* mPtr;

		static private void* mcFinalizedPtr;
	}
}
