using System;

namespace Image_t_Native
{
	/// <summary>
	/// Owns the native image; disposing it destroys the image.
	/// </summary>
	internal unsafe class NativeImage : IDisposable
	{
		private ImageImpl_t* mPtr;

		public void Dispose()
		{
			if (mPtr != null)
			{
				Module1.DestroyImage(mPtr);
				mPtr = null;
			}
		}
	}
}
