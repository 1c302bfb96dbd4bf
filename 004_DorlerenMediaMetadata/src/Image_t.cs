/*
 * Holds a native image and releases it through the dispose pattern, disposing the wrapped object
 * only when the flag passed to Dispose is true.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Image_t_Native;
namespace Dorleren.Media.Metadata
{
	public sealed class Image_t : IDisposable
	{
		private readonly NativeImage mNativeImage;

		private void ReleaseManagedResources()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// A false flag does nothing, so the native image is released only when Dispose is
			// called with true, as the public Dispose does.
			if (A_0)
				try
				{
				}
				finally
				{
					((IDisposable)mNativeImage).Dispose();
				}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
