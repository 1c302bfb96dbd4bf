using System;
using System.Runtime.ExceptionServices;

namespace NativeInterop
{
	internal unsafe partial class NativeBlockBHandle : IDisposable
	{
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( bool disposing )
		{
			// Explicit disposal and finalization take separate release paths.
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
			// Sentinel address used as a marker distinct from null.
			mcFinalizedPtr = (void*)-1;
		}
		
		/// <summary>
		/// Takes ownership of the native block; it is released on disposal.
		/// </summary>
		public NativeBlockBHandle( std.NativeBlockB* p )
		{
			mPtr = p;
		}
		
		private std.NativeBlockB* mPtr;

		static private void* mcFinalizedPtr;
	}
}
