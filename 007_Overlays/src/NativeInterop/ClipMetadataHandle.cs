using System;
using System.Runtime.ExceptionServices;

namespace NativeInterop
{
	internal unsafe partial class ClipMetadataHandle : IDisposable
	{
		/// <summary>
		/// Takes ownership of the native metadata block; it is released on disposal.
		/// </summary>
		public ClipMetadataHandle(Overlays.ClipMetadata_t *p )
		{
			mPtr = p;
		}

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

		static ClipMetadataHandle()
		{
			// Sentinel address used as a marker distinct from null.
			mcFinalizedPtr = (void*)-1;
		}
		
		private Overlays.ClipMetadata_t* mPtr;

		static private void* mcFinalizedPtr;
	}
}
