/*
 * Memberless value types whose StructLayout sizes mirror native classes of namespace std, so
 * C++/CLI code can embed them by value. Each size must equal the native object's size, or the
 * embedded storage is too small or too large. Only WideString has members, c_str and size, and
 * both run in native code. Sizes here range from one byte, the minimum for a type with no fields,
 * to 108 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace std
{
    /// <summary>
    /// std::wstring: the size sits at byte 16 and the capacity at byte 20.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe struct WideString
    {
        /// <summary>
        /// Returns the address of the string's own null-terminated buffer, which stays valid only
        /// until the string is changed or destroyed, so copy the characters out before then.
        /// PreserveSig keeps the raw pointer return, and SuppressUnmanagedCodeSecurity skips the
        /// permission check on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern char* c_str();

        /// <summary>
        /// Counts characters without the terminating null, for example 5 for a five-character
        /// string; use it with c_str to copy exactly that many chars.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern uint size();
    }

    /// <summary>
    /// Minimum size, one byte: no managed field can be read from it, only its address passed on.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Allocator
    {
    }

    /// <summary>
    /// 24 bytes, the same as WideString; a local of this type reserves all 24 for the native object
    /// to fill.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct AllocatorBase
    {
    }

    /// <summary>
    /// One byte; like the other one-byte types here, it has no state that managed code can reach.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AssignableRef
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CharAllocator
    {
    }

    /// <summary>
    /// Four bytes, as for DeleterHolder, PointerHolder and StringCursor below.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct DataRef
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct DeleterHolder
    {
    }

    /// <summary>
    /// One byte, against four for DeleterHolder above.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct DeleterStorage
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ErrorCategoryRef
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NarrowAllocator
    {
    }

    /// <summary>
    /// 24 bytes, equal to NarrowString, StringState and StringStateBase.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NarrowBase
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NarrowStorage
    {
    }

    /// <summary>
    /// 24 bytes like WideString, but it declares neither c_str nor size, so managed code cannot
    /// read its text.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NarrowString
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct PointerHolder
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct StringCursor
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StringState
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StringStateBase
    {
    }

    /// <summary>
    /// Four bytes each for TreeIterator and TreeIteratorBase below.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct TreeIterator
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct TreeIteratorBase
    {
    }

    /// <summary>
    /// One byte, far below TreeNode's 20, so it holds no node storage of its own.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TreeList
    {
    }

    /// <summary>
    /// 20 bytes, the largest of the tree types; it, further down, has the same size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct TreeNode
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct TreeNodeRef
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TreeValue
    {
    }

    /// <summary>
    /// One byte here versus four for _Container_base12, so the two are not interchangeable as
    /// embedded storage.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Container_base0
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct _Container_base12
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Ignore
    {
    }

    /// <summary>
    /// Same split as the container bases: _Iterator_base0 is one byte and _Iterator_base12 four.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Iterator_base0
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct _Iterator_base12
    {
    }

    /// <summary>
    /// One byte, the minimum for a type that has no members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Nonscalar_ptr_iterator_tag
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _System_error
    {
    }

    /// <summary>
    /// 24 bytes, the same size as WideString.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct bd
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ce
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct cf
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ci
    {
    }

    /// <summary>
    /// Four bytes, the only size above one byte among ce, cf, ci, cq, ej and ek.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct cq
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ej
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ek
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct error_category
    {
    }

    /// <summary>
    /// Eight bytes, as is error_condition below, while error_category is one.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct error_code
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct error_condition
    {
    }

    /// <summary>
    /// One byte, like exception_ptr below.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct exception
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct exception_ptr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct hw
    {
        /// <summary>
        /// Five bytes although hw is one: a nested type's size adds nothing to the type that
        /// encloses it.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        internal struct sentry
        {
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ik
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct il
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct im
    {
        /// <summary>
        /// Five bytes, like hw.sentry; im itself stays one byte.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        internal struct sentry
        {
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ios_base
    {
        /// <summary>
        /// A nested type like the sentries; its size is separate from ios_base's one byte.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct failure
        {
        }
    }

    /// <summary>
    /// 20 bytes, the same as TreeNode.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct it
    {
    }

    /// <summary>
    /// 12 bytes, as are mw, nh, nv, om, os, qm, qn, qr and qw.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct mp
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct mv
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct mw
    {
    }

    /// <summary>
    /// Four bytes, like qi, ql, qp, qv and rb further down.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct n
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ne
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct nh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct nv
    {
    }

    /// <summary>
    /// 108 bytes, the largest size in this namespace, shared with oe.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 108)]
    internal struct od
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 108)]
    internal struct oe
    {
    }

    /// <summary>
    /// 84 bytes, between od's 108 and og's 48.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 84)]
    internal struct of
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct og
    {
    }

    /// <summary>
    /// 64 bytes each for oi and oj.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct oi
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct oj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ol
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct om
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct oo
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct os
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct qi
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ql
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct qm
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct qn
    {
    }

    /// <summary>
    /// One byte, as are qq, qs, qx and qy.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qo
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct qp
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qq
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct qr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qs
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct qv
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct qw
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qx
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qy
    {
    }

    /// <summary>
    /// Four bytes; rc, rd, rg and rh after it are one byte each.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct rb
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rc
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rd
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rg
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rh
    {
    }

    /// <summary>
    /// One byte, as are system_error and _System_error.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct runtime_error
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct system_error
    {
    }

    /// <summary>
    /// 24 bytes, the last of the seven types here sized like WideString.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct u
    {
    }
}
