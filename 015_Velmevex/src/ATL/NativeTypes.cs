/*
 * Gives ATL and COM helper types fixed native sizes with no fields, so managed code can pass
 * pointers to them and reserve space for them without reading their contents. The twenty-three
 * CategoryEntry types each take one byte. Keeping them as separate structs makes the compiler
 * reject a pointer to one where another is expected. Module1.fiu takes the address of
 * ComponentBase.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CAtlBaseModule
    {
    }

    /// <summary>
    /// Four bytes, matching ATL's CAtlException, which carries a single HRESULT.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct CAtlException
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CAtlReleaseManagedClassFactories
    {
    }

    /// <summary>
    /// Four bytes, the width of one pointer in a 32-bit process, which is all a CComBSTR holds in
    /// ATL.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct CComBSTR
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CComCriticalSection
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct CComVariant
    {
    }

    /// <summary>
    /// Four bytes, one handle value on a 32-bit target, which is the whole of ATL's CHandle.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct CHandle
    {
    }

    /// <summary>
    /// Twelve bytes; any code that reserves a CRegKey on the stack or inside another struct relies
    /// on this exact count.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct CRegKey
    {
    }

    /// <summary>
    /// The first of twenty-three one-byte category types; adding a field here changes sizeof, which
    /// any code stepping a pointer across these values relies on.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryA
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryB
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryC
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryD
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryE
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryF
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryG
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryH
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryI
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryJ
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryK
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryL
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryM
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryN
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryO
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryP
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryQ
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryR
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryS
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryT
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryU
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryV
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CategoryEntryW
    {
    }

    /// <summary>
    /// Twelve bytes; Module1.fiu receives a pointer to this type, so its Size must match what that
    /// native function expects.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct ComponentBase
    {
    }

    /// <summary>
    /// Thirty-two bytes must equal the native structure's size on the 32-bit target, or anything
    /// laid out after it in memory is misread.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct _ATL_WIN_MODULE70
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CAtlTransactionManager
    {
    }
}
