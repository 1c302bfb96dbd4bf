/*
 * Declares empty managed structs for native C++ classes. Each has no fields, only a byte size set
 * by StructLayout, so managed code can hold and pass pointers to it, or reserve its size, but
 * reads none of its members. The native side allocates, fills and frees the real objects, and a
 * size here must match the native class for any code that reserves or steps over it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Overlays
{
    /// <summary>
    /// Pointers to this 88-byte struct are what Module1.NewClipMetadata returns to
    /// ManagedClipMetadata_t.Native, which keeps them in a ClipMetadataHandle.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 88)]
    internal struct ClipMetadata_t
    {
    }

    /// <summary>
    /// Size 1 is the smallest a struct can take, as for an empty C++ class; the type is only used
    /// through pointers.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OverlayDataProviderDirect_t
    {
    }

    /// <summary>
    /// The native side of ShareManager_t; its first word is a handle on the managed reporter.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct NativeSharingManagerWrapper_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct i
    {
        /// <summary>
        /// Nested types are named through their outer struct, such as i.__l3.akf, so the same inner
        /// name __l3 does not clash across the outer structs.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct __l3
        {
            [NativeCppClass]
            [StructLayout(LayoutKind.Sequential, Size = 4)]
            internal struct akf
            {
            }
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct j
    {
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct __l3
        {
            [NativeCppClass]
            [StructLayout(LayoutKind.Sequential, Size = 4)]
            internal struct akd
            {
            }
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct k
    {
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct __l3
        {
            [NativeCppClass]
            [StructLayout(LayoutKind.Sequential, Size = 4)]
            internal struct akb
            {
            }
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct l
    {
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct __l3
        {
            [NativeCppClass]
            [StructLayout(LayoutKind.Sequential, Size = 4)]
            internal struct akc
            {
            }
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct m
    {
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct __l3
        {
            [NativeCppClass]
            [StructLayout(LayoutKind.Sequential, Size = 4)]
            internal struct aka
            {
            }
        }
    }

    /// <summary>
    /// Carries the 40-byte native size, so code reserving or stepping over this struct depends on
    /// that exact number.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct ProjectTelemetryOverlayData_t
    {
    }
}
