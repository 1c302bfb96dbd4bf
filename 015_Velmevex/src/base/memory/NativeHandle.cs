/*
 * Frees the native array whose value sits at byte offset 4 of the eight-byte handle; a zero value
 * means there is nothing to free.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.memory
{
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    unsafe struct NativeHandle
    {
        public static void ReleaseNativeMemory(NativeHandle* aHandle)
        {
            uint lArray = *(uint*)((byte*)aHandle + 4);

            if (0 != lArray)
            {
                Module1.DeleteArray(lArray);
            }
        }
    };
}
