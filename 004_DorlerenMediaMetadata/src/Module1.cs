using System.Runtime.CompilerServices;
using System.Security;

/// <summary>
/// The native entry points of this part: releasing a native image.
/// </summary>
internal static partial class Module1
{
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyImage(Image_t_Native.ImageImpl_t* aImage);
}
