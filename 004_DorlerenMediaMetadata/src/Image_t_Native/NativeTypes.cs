/*
 * One-byte memberless type; NativeImage holds it by pointer and destroys it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Image_t_Native
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ImageImpl_t
	{
	}
}
