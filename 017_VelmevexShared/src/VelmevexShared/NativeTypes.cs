/*
 * Declares the native types the Native namespace's wrappers point at, as empty value types whose
 * Size gives their byte width. Managed code holds them only by pointer and reads none of their
 * bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelmevexShared
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeMultiCamIndexWrapper_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBaiduListener_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NativeBaiduGeoConv_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NativeFileActionUndoManager_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NativeFileActionStack_t
    {
    }

    namespace h.__l3
    {
        /// <summary>
        /// Declared in a nested namespace, so its full name is VelmevexShared.h.__l3.aag.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        internal struct aag
        {
        }
    }
}
