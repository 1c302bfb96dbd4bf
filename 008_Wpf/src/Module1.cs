/*
 * Works on native objects through raw pointers and fixed byte offsets: character buffers whose
 * data sits inline or behind a pointer depending on the value at offset 20, pointer-and-counter
 * pairs for devices and renderers, raw COM interface slots, kernel and registry handles, and error
 * codes. Managed objects such as byte arrays, adapters, strings and weak references are reached
 * from native memory through GCHandle values stored in the first pointer slot of a structure, and
 * they stay reachable until the matching destruct method frees that handle. Module start-up goes
 * through Initialize, which keeps a failure message in a string root and wraps any failure in a
 * module-load exception, while DomainUnload and Cleanup run the exit callbacks. Exit callbacks
 * live in HGlobal arrays of encoded pointers that _atexit_helper grows under a lock object counted
 * by InitializeLock and TerminateLock.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using b = CrtImplementationDetails;

internal partial class Module1
{
        /// <summary>
        /// Set to 1 by the first DomainUnload that passes the initialized check; the atomic
        /// exchange from 0 to 1 makes every later unload event do nothing. FixedAddressValueType
        /// keeps this and the other static fields below at one address for the life of the domain.
        /// </summary>
        [FixedAddressValueType]
        internal static int uninitialized;

        /// <summary>
        /// Reset to Progress.State.Uninitialized by ResetVtablesInitialized; each Progress.State
        /// field below has a matching Reset method.
        /// </summary>
        [FixedAddressValueType]
        internal static b.Progress.State vtablesInitialized;

        /// <summary>
        /// Cleared to false by ResetIsDefaultDomain.
        /// </summary>
        [FixedAddressValueType]
        internal static bool isDefaultDomain;

        /// <summary>
        /// Returned to Uninitialized by ResetNativeInitialized.
        /// </summary>
        [FixedAddressValueType]
        internal static b.Progress.State nativeInitialized;

        /// <summary>
        /// DomainUnload does its work only while this is nonzero; ResetInitialized puts it back to
        /// 0.
        /// </summary>
        [FixedAddressValueType]
        internal static int initialized;

        /// <summary>
        /// Returned to Uninitialized by ResetPerProcessInitialized.
        /// </summary>
        [FixedAddressValueType]
        internal static b.Progress.State perProcessInitialized;

        /// <summary>
        /// Returned to Uninitialized by ResetPerAppDomainInitialized.
        /// </summary>
        [FixedAddressValueType]
        internal static b.Progress.State perAppDomainInitialized;

        /// <summary>
        /// Number of slots, not bytes, in the app-domain exit list; _initatexit_app_domain sets it
        /// to 32 for a 128-byte block, and _atexit_helper treats each slot as 4 bytes wide.
        /// </summary>
        [FixedAddressValueType]
        internal static uint __exit_list_size_app_domain;

        /// <summary>
        /// Start of the app-domain exit list, kept in the form returned by EncodePointer, so it
        /// must pass through DecodePointer before it is used as an address.
        /// </summary>
        [FixedAddressValueType]
        internal unsafe static delegate*<void>* __onexitbegin_app_domain;

        /// <summary>
        /// One past the last registered entry, also encoded; it equals the start while the list is
        /// empty.
        /// </summary>
        [FixedAddressValueType]
        internal unsafe static delegate*<void>* __onexitend_app_domain;

        /// <summary>
        /// Raw value of a GCHandle; GetLockGcHandle turns it back into a GCHandle, and
        /// SetLockObject clears it to null before handing a new object to bdb.
        /// </summary>
        [FixedAddressValueType]
        internal unsafe static void* lockHandle;

        /// <summary>
        /// Number of outstanding AddLockReference calls; RemoveLockReference calls bdd when it
        /// falls back to 0.
        /// </summary>
        [FixedAddressValueType]
        internal static int lockCount;

        /// <summary>
        /// DecodePointer and EncodePointer are the pair _atexit_helper and the _initatexit methods
        /// use: exit-list pointers are stored encoded and decoded just before each use.
        /// </summary>
        [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall)]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        [SuppressUnmanagedCodeSecurity]
        [SecurityCritical]
        public static extern unsafe void* DecodePointer(void* Ptr);

        [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        [SecurityCritical]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        public static extern unsafe void* EncodePointer(void* Ptr);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void ThrowLengthError(sbyte* p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void* memmove(void* p0, void* p1, uint p2);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void ThrowOutOfRange(sbyte* p0);

        /// <summary>
        /// Called by every allocate helper with a byte count; a null return sends those helpers to
        /// ThrowBadAlloc.
        /// </summary>
        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void* @new(uint p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern static void ThrowBadAlloc();

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void __CxxUnregisterExceptionObject(void* p0, int p1);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern static int __CxxQueryExceptionSize();

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static int __CxxDetectRethrow(void* p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static int __CxxRegisterExceptionObject(void* p0, void* p1);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void DeleteArray(void* p0);

        /// <summary>
        /// Receives the blocks given up by the deallocate and surface helpers; the two-argument
        /// delete overload further down is a separate method with an empty body.
        /// </summary>
        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void delete(void* p0);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static tm LocalTime(long* p0);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static @base.system.Languages_t* GetLanguages();

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static ushort MapLanguage(@base.system.Languages_t* p0, ushort p1);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static std.cm* ToNarrowString(std.cm* p0, std.bv* p1);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static std.bv* ToWideString(std.bv* p0, std.cm* p1);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern static void RaiseNativeError();

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static ATL.CAtlComModule* ConstructAtlComModule(ATL.CAtlComModule* p0);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void TermAtlComModule(ATL.CAtlComModule* p0);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void DestructAtlComModule(ATL.CAtlComModule* p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static std.locale.id* ConstructLocaleId(std.locale.id* p0, uint p1);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static uint SysStringByteLen(char* p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static int UnregisterClassW(char* p0, HINSTANCE__* p1);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern static double _hypot(double p0, double p1);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern static uint GetLastError();

        /// <summary>
        /// Called by AtlRaiseException and SimpleArrayElement, both times with an argument count of
        /// 0 and a null argument array.
        /// </summary>
        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void RaiseException(uint p0, uint p1, uint p2, uint* p3);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static char* SysAllocStringByteLen(sbyte* p0, uint p1);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void free(void* p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void __ExceptionPtrCopy(void* p0, void* p1);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static std.exception* CopyStdException(std.exception* p0, std.exception* p1);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void DestructStdException(std.exception* p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static sbyte* SystemErrorMap(int p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static sbyte* WindowsErrorMap(int p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static int SetRectEmpty(tagRECT* p0);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static ATL.pu* CreateComPointer(ATL.pu* p0);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static graphics.Direct2DRenderer_t* ConstructDirect2DRenderer(graphics.Direct2DRenderer_t* p0, ATL.qo* p1, @base.graphics.Size_t* p2);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static DirectX9.Device_t* ConstructDevice(DirectX9.Device_t* p0, HWND__* p1);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static DirectX9.SharedSurface_t* ConstructSharedSurface(DirectX9.SharedSurface_t* p0, ATL.pi* p1, void* p2, ID3D10Device1* p3);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void DestructSharedSurface(DirectX9.SharedSurface_t* p0);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static ATL.qj* GetRendererSurface(graphics.Direct2DRenderer_t* p0, ATL.qj* p1);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void DestructExceptionBase(@base.except.ExceptionBase_t* p0);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void ThrowFailedHresult(int p0, sbyte* p1, ushort p2);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void AttachSharedSurfaceDevice(DirectX9.SharedSurface_t* p0, ID3D10Device1* p1);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static @base.graphics.Size_t* ConstructSize(@base.graphics.Size_t* p0, float p1, float p2);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static @base.except.Exception_t* ConstructException(@base.except.Exception_t* p0, sbyte* p1, ushort p2, std.bv* p3, std.cm* p4, [MarshalAs(UnmanagedType.U1)] bool p5);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void DestructException(@base.except.Exception_t* p0);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void* _getFiberPtrId();

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern static void _amsg_exit(int p0);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal extern static void __security_init_cookie();

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern static void Sleep(uint p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern static void _cexit();

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

        [DllImport("Elsabex.Utility", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern static void terminate();

        /// <summary>
        /// Writes the four 16-bit parts back to back at byte offsets 0, 2, 4 and 6 and returns the
        /// same pointer so the call can be chained; arguments 2, 1, 0, 5 fill the first eight bytes
        /// with 2, 1, 0 and 5 in that order.
        /// </summary>
        internal unsafe static @base.system.Version_t* ConstructVersion(@base.system.Version_t* version, ushort aVersionMajor, ushort aVersionMinor, ushort aBuildMajor, ushort aBuildMinor)
        {
            *(ushort*)version = aVersionMajor;
            *(ushort*)((byte*)version + 2) = aVersionMinor;
            *(ushort*)((byte*)version + 4) = aBuildMajor;
            *(ushort*)((byte*)version + 6) = aBuildMinor;
            return version;
        }

        /// <summary>
        /// Moves _Right into self: ais runs on self with true, then AssignRvalue copies the data
        /// and the two fields at 16 and 20 and leaves _Right handed to ais with false.
        /// </summary>
        internal unsafe static std.bv* MoveAssign(std.bv* self, std.bv* _Right)
        {
            // Assigning an object to itself returns it unchanged, without calling ais or
            // AssignRvalue.
            if (self != _Right)
            {
                ais(self, true, 0U);
                AssignRvalue(self, _Right);
            }
            return self;
        }

        /// <summary>
        /// Two iterators are equal when their stored character pointers are equal; nothing about
        /// the owning object is compared.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool IteratorsEqual(std.ac* self, std.ac* _Right)
        {
            return *(char**)self == *(char**)_Right;
        }

        internal unsafe static char* IteratorPointer(std.bu* self)
        {
            return *(char**)self;
        }

        internal unsafe static char* IteratorPointer(std.ac* self)
        {
            return *(char**)self;
        }

        internal unsafe static void CheckIteratorCompatible(std.ac* self, std.ac* other)
        {
        }

        /// <summary>
        /// Pointer subtraction on char* counts 2-byte elements, not bytes: iterators 10 bytes apart
        /// give 5, and the result is negative when self lies before _Right.
        /// </summary>
        internal unsafe static int IteratorDifference(std.ac* self, std.ac* _Right)
        {
            return (int)(*(char**)self - *(char**)_Right);
        }

        /// <summary>
        /// Returns its argument unchanged; every Forward and Move overload in this class does the
        /// same for its own pointer type.
        /// </summary>
        internal unsafe static std.bv* Forward(std.bv* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Copies the contents of _Right into self and then calls ais on _Right with false. The
        /// value at offset 20 of _Right picks the path: below 8 the characters are inline and are
        /// copied byte for byte, otherwise only the block address is taken over.
        /// </summary>
        internal unsafe static void AssignRvalue(std.bv* self, std.bv* _Right)
        {
            // Inline case: the size at offset 16 plus one element for the terminator that Eos
            // writes, shifted left once for 2-byte elements; a size of 3 copies 4 elements, 8
            // bytes.
            if (*(uint*)((byte*)_Right + 20) < 8U)
            {
                uint count = *(uint*)((byte*)_Right + 16) + 1U;
                // count is 0 only when size plus one wrapped around, that is when the size was
                // uint.MaxValue; then nothing is copied.
                if (count != 0U)
                {
                    memmove(self, _Right, count << 1);
                }
            }
            else
            {
                // Pointer case: self takes over the block address and _Right's pointer is set to
                // null afterwards, so only self refers to the block.
                char** slot = (char**)self;
                bool constructed = false;
                // Same guarded write as AllocatorConstruct; if the write throws, the finally calls
                // the two-argument delete overload, whose body is empty.
                try
                {
                    if (self != null)
                    {
                        *(char**)self = *(char**)_Right;
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(slot, self);
                    }
                }
                *(char**)_Right = null;
            }
            *(int*)((byte*)self + 16) = *(int*)((byte*)_Right + 16);
            *(int*)((byte*)self + 20) = *(int*)((byte*)_Right + 20);
            // The size and the offset-20 value are copied to self before _Right is handed to ais,
            // so ais sees _Right with its old fields but a null pointer in the pointer case.
            ais(_Right, false, 0U);
        }

        /// <summary>
        /// Stores in iterator the address of the first element: the pointer at self when the
        /// offset-20 value is 8 or more, otherwise self itself, whose first bytes then hold the
        /// characters.
        /// </summary>
        internal unsafe static std.bu* Begin(std.bv* self, std.bu* iterator)
        {
            char* data = 8U <= *(uint*)((byte*)self + 20) ? *(char**)self : (char*)self;
            *(char**)iterator = data;
            return iterator;
        }

        internal unsafe static void AdoptIterator(std._Iterator_base0* self, void* parent)
        {
        }

        /// <summary>
        /// Only the element pointer is stored; the container argument is not recorded in the
        /// iterator.
        /// </summary>
        internal unsafe static std.ac* ConstructIterator(std.ac* self, char* _Parg, std._Container_base0* _Pstring)
        {
            *(char**)self = _Parg;
            return self;
        }

        internal unsafe static std.bu* ConstructIterator(std.bu* self, char* _Parg, std._Container_base0* _Pstring)
        {
            *(char**)self = _Parg;
            return self;
        }

        /// <summary>
        /// Same data choice as Begin, advanced by the size at offset 16; an inline object of size 5
        /// yields self plus 10 bytes.
        /// </summary>
        internal unsafe static std.bu* End(std.bv* self, std.bu* iterator)
        {
            char* data = 8U <= *(uint*)((byte*)self + 20) ? *(char**)self : (char*)self;
            *(char**)iterator = data + *(int*)((byte*)self + 16);
            return iterator;
        }

        /// <summary>
        /// Always true whatever the arguments; AllocatorsNotEqual below always returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool AllocatorsEqual(std.ce* left, std.ce* right)
        {
            return true;
        }

        [SpecialName]
        internal unsafe static std.ce* ConstructAllocator(std.ce* self, std.ce* other)
        {
            return self;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool AllocatorsEqual(std.cf* _Left, std.cf* _Right)
        {
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool AllocatorsNotEqual(std.cf* _Left, std.cf* _Right)
        {
            return false;
        }

        internal unsafe static void FreeProxy(std.ci* self, std.cf* allocator)
        {
        }

        /// <summary>
        /// True when _Ptr points into the current elements, from the first up to but not including
        /// the one at the size; null or any address outside that range gives false. For an inline
        /// object of size 4, self plus 6 bytes is inside, and self plus 8 bytes, the terminator
        /// slot, is not.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool Inside(std.bv* self, char* _Ptr)
        {
            if (_Ptr != null)
            {
                char* data = 8U <= *(uint*)((byte*)self + 20) ? *(char**)self : (char*)self;
                if (_Ptr >= data && data + *(int*)((byte*)self + 16) > _Ptr)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Element count kept at offset 16; the terminator written by Eos is not included.
        /// </summary>
        internal unsafe static uint StringSize(std.bv* self)
        {
            return *(uint*)((byte*)self + 16);
        }

        /// <summary>
        /// _N counts 2-byte elements, so the byte count passed to memmove is _N shifted left once;
        /// 5 elements move 10 bytes.
        /// </summary>
        internal unsafe static char* wmemmove(char* _S1, char* _S2, uint _N)
        {
            return (char*)memmove(_S1, _S2, _N << 1);
        }

        /// <summary>
        /// A zero count returns _First1 without calling memmove; otherwise the result is memmove's
        /// return value for _Count times 2 bytes.
        /// </summary>
        internal unsafe static char* TraitsMove(char* _First1, char* _First2, uint _Count)
        {
            char* result;
            if (_Count == 0U)
            {
                result = _First1;
            }
            else
            {
                result = (char*)memmove(_First1, _First2, _Count << 1);
            }
            return result;
        }

        /// <summary>
        /// Largest element count these 2-byte allocators accept: 2147483647 elements is 4294967294
        /// bytes, the largest even byte count a uint holds, so the later shift cannot overflow.
        /// </summary>
        internal unsafe static uint AllocatorMaxSize(std.ce* self)
        {
            return 2147483647U;
        }

        internal unsafe static uint AllocatorTraitsMaxSize(std.ce* _Al)
        {
            return 2147483647U;
        }

        internal unsafe static uint AllocatorMaxSize(std.cf* self)
        {
            return 2147483647U;
        }

        /// <summary>
        /// One less than the allocator limit of 2147483647, whatever the object holds.
        /// </summary>
        internal unsafe static uint MaxSize(std.bv* self)
        {
            return 2147483646U;
        }

        internal unsafe static char* AllocateElements(uint _Count, char* hint)
        {
            void* memory = null;
            if (_Count != 0U)
            {
                if (_Count > 2147483647U || (memory = @new(_Count << 1)) == null)
                {
                    ThrowBadAlloc();
                    return null;
                }
            }
            return (char*)memory;
        }

        internal unsafe static char* AllocatorAllocate(std.ce* self, uint _Count)
        {
            void* memory = null;
            if (_Count != 0U)
            {
                if (_Count > 2147483647U || (memory = @new(_Count << 1)) == null)
                {
                    ThrowBadAlloc();
                    return null;
                }
            }
            return (char*)memory;
        }

        /// <summary>
        /// Same rules as the other 2-byte AllocatorAllocate overload.
        /// </summary>
        internal unsafe static char* AllocatorAllocate(std.cf* self, uint _Count)
        {
            void* memory = null;
            if (_Count != 0U)
            {
                if (_Count > 2147483647U || (memory = @new(_Count << 1)) == null)
                {
                    ThrowBadAlloc();
                    return null;
                }
            }
            return (char*)memory;
        }

        /// <summary>
        /// Returns _Where as given; no memory is obtained and size is not checked.
        /// </summary>
        internal unsafe static void* @new(uint size, void* _Where)
        {
            return _Where;
        }

        internal unsafe static void delete(void* pointer, void* place)
        {
        }

        /// <summary>
        /// Copies the pointer held in *value into *_Ptr, skipping the write when _Ptr is null. The
        /// flag stays false only if the write throws, and the finally then calls the two-argument
        /// delete, which has an empty body.
        /// </summary>
        internal unsafe static void AllocatorConstruct(std.ce* self, char** _Ptr, char** value)
        {
            char** target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr != null)
                {
                    *_Ptr = *value;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, _Ptr);
                }
            }
        }

        /// <summary>
        /// Same guarded copy as AllocatorConstruct, reached through the allocator-traits entry
        /// point.
        /// </summary>
        internal unsafe static void AllocatorTraitsConstruct(std.ce* _Al, char** _Ptr, char** value)
        {
            char** target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr != null)
                {
                    *_Ptr = *value;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, _Ptr);
                }
            }
        }

        internal unsafe static char** Forward(char** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same guarded copy as AllocatorConstruct for the other allocator type.
        /// </summary>
        internal unsafe static void AllocatorConstruct(std.cf* self, char** _Ptr, char** value)
        {
            char** target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr != null)
                {
                    *_Ptr = *value;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, _Ptr);
                }
            }
        }

        /// <summary>
        /// Counts elements up to the first NUL: a three-character buffer gives 3. An empty buffer
        /// returns 0 before the loop, which would otherwise step past the first element before
        /// checking it.
        /// </summary>
        internal unsafe static uint TraitsLength(char* _First)
        {
            if (*_First == '\0')
            {
                return 0U;
            }
            char* current = _First;
            do
            {
                current++;
            }
            while (*current != '\0');
            return (uint)(current - _First);
        }

        /// <summary>
        /// Passes the length found by TraitsLength to ahn, so characters after the first NUL are
        /// never included.
        /// </summary>
        internal unsafe static std.bv* Assign(std.bv* self, char* _Ptr)
        {
            return ahn(self, _Ptr, TraitsLength(_Ptr));
        }

        /// <summary>
        /// Zeroes the size at 16 and the value at 20 before calling ais with false, so ais sees
        /// cleared fields; ahn then copies _Ptr up to its terminator.
        /// </summary>
        internal unsafe static std.bv* ConstructString(std.bv* self, char* _Ptr)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            ais(self, false, 0U);
            ahn(self, _Ptr, TraitsLength(_Ptr));
            return self;
        }

        /// <summary>
        /// Only the two ints at 16 and 20 are zeroed; the first 16 bytes are left as they are.
        /// </summary>
        internal unsafe static std.cl* ConstructStringVal(std.cl* self)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            return self;
        }

        internal unsafe static std.ci* ConstructStringVal(std.ci* self, std.ce* allocator)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            return self;
        }

        /// <summary>
        /// Empty construction: the same zeroing and ais call as the copying overloads, without any
        /// ahn call.
        /// </summary>
        internal unsafe static std.bv* ConstructString(std.bv* self)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            ais(self, false, 0U);
            return self;
        }

        internal unsafe static void AllocatorDestroy(std.ce* self, char** _Ptr)
        {
        }

        internal unsafe static void AllocatorTraitsDestroy(std.ce* _Al, char** _Ptr)
        {
        }

        internal unsafe static void AllocatorDestroy(std.cf* self, char** _Ptr)
        {
        }

        /// <summary>
        /// Hands _Ptr to the one-argument delete; count is not passed on.
        /// </summary>
        internal unsafe static void AllocatorDeallocate(std.ce* self, char* _Ptr, uint count)
        {
            delete(_Ptr);
        }

        internal unsafe static void AllocatorDeallocate(std.cf* self, char* _Ptr, uint _Count)
        {
            delete(_Ptr);
        }

        internal unsafe static std.ce* ConstructAllocator(std.ce* self)
        {
            return self;
        }

        internal unsafe static std.cf* ConstructAllocator(std.cf* self)
        {
            return self;
        }

        internal unsafe static std.cf* GetAllocator(std.ci* self, std.cf* allocator)
        {
            return allocator;
        }

        internal unsafe static void TraitsAssign(char* _Left, char* _Right)
        {
            *_Left = *_Right;
        }

        internal unsafe static char* Forward(char* _Val)
        {
            return _Val;
        }

        /// <summary>
        /// Sets the size and writes a NUL right after the last element. The data location depends
        /// only on offset 20, so storing the size first does not change where the NUL lands;
        /// Eos(self, 3) on inline data writes it at byte offset 6.
        /// </summary>
        internal unsafe static void Eos(std.bv* self, uint _Newsize)
        {
            *(int*)((byte*)self + 16) = (int)_Newsize;
            char* data = 8U <= *(uint*)((byte*)self + 20) ? *(char**)self : (char*)self;
            data[_Newsize] = '\0';
        }

        /// <summary>
        /// Hands the object to ais with true, the same call MoveAssign makes on self before
        /// overwriting it.
        /// </summary>
        internal unsafe static void DestructString(std.bv* self)
        {
            ais(self, true, 0U);
        }

        /// <summary>
        /// Seconds between the two fixed UTC instants, recomputed on every call: 7304 days of 86400
        /// seconds, 631065600. Both values are UTC, so the local time zone never changes the
        /// result.
        /// </summary>
        internal static double EpochOffsetSeconds()
        {
            DateTime utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime utc2 = new DateTime(1989, 12, 31, 0, 0, 0, DateTimeKind.Utc);
            return (utc2 - utc).TotalSeconds;
        }

        /// <summary>
        /// Adds the fixed offset: 0 becomes 631065600 and 100 becomes 631065700.
        /// </summary>
        internal static double GpsSecondsToUnixSeconds(double aGpsSeconds)
        {
            return EpochOffsetSeconds() + aGpsSeconds;
        }

        /// <summary>
        /// Inverse of GpsSecondsToUnixSeconds: 631065700 gives back 100, and inputs below the
        /// offset give negative values.
        /// </summary>
        internal static double UnixSecondsToGpsSeconds(double aSeconds)
        {
            return aSeconds - EpochOffsetSeconds();
        }

        /// <summary>
        /// Empty means the size at offset 16 is 0, whether the data sits inline or behind the
        /// pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool IsEmpty(std.bv* self)
        {
            return *(int*)((byte*)self + 16) == 0;
        }

        /// <summary>
        /// Takes the culture from Cli.Infrastructure.Resources.GetCultureInfo and maps its LCID
        /// through MapLanguage with the table from GetLanguages. The ushort cast keeps only the low
        /// 16 bits of the LCID. With no culture the method returns 1033 without calling into native
        /// code.
        /// </summary>
        internal unsafe static ushort DetermineLanguageId()
        {
            System.Globalization.CultureInfo currentCulture = Cli.Infrastructure.Resources.GetCultureInfo();
            if (currentCulture != null)
            {
                ushort culture = (ushort)currentCulture.LCID;
                return MapLanguage(GetLanguages(), culture);
            }
            return 1033;
        }

        /// <summary>
        /// The byte array is reached through the GCHandle stored 4 bytes into resource, and its
        /// length is returned; a handle whose target is null makes Length throw
        /// NullReferenceException.
        /// </summary>
        internal unsafe static uint ManagedResourceSize(c.ManagedCustomResource_t* resource)
        {
            return (uint)GetByteArrayRoot((cw*)((byte*)resource + 4)).Length;
        }

        /// <summary>
        /// Runs DetermineLanguageId at most once per success and keeps the result in tn, using bit
        /// 0 of to to decide whether to compute. The bit is set before the call, and if
        /// DetermineLanguageId throws, the finally clears it again so the next call retries. The OR
        /// and the mask that clears only bit 0 leave the other bits of to untouched.
        /// </summary>
        internal static ushort CachedLanguageId()
        {
            if ((to & 1U) == 0U)
            {
                to = to | 1U;
                bool computed = false;
                try
                {
                    tn = DetermineLanguageId();
                    computed = true;
                }
                finally
                {
                    if (!computed)
                    {
                        to = to & 4294967294U;
                    }
                }
            }
            return tn;
        }

        /// <summary>
        /// Copies _Right by passing start 0 and count uint.MaxValue to ahn after the same zeroing
        /// and ais call as the other constructors.
        /// </summary>
        [SpecialName]
        internal unsafe static std.bv* ConstructString(std.bv* self, std.bv* _Right)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            ais(self, false, 0U);
            ahn(self, _Right, 0U, uint.MaxValue);
            return self;
        }

        /// <summary>
        /// Allocates a normal GCHandle for t and stores its value in the first pointer slot of
        /// self. The handle keeps the array reachable but does not pin it, so its address may move;
        /// DestructByteArrayRoot frees it.
        /// </summary>
        internal unsafe static cw* ConstructByteArrayRoot(cw* self, byte[] t)
        {
            IntPtr handle = (IntPtr)GCHandle.Alloc(t);
            *(void**)self = handle.ToPointer();
            return self;
        }

        /// <summary>
        /// Frees the handle and nulls the slot; call it once per construct, since converting a null
        /// slot back to a GCHandle throws InvalidOperationException.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void DestructByteArrayRoot(cw* self)
        {
            GCHandle gCHandle = (GCHandle)new IntPtr(*(void**)self);
            gCHandle.Free();
            *(void**)self = null;
        }

        /// <summary>
        /// Reads the handle's current target without changing ownership; the cast throws
        /// InvalidCastException if the target is not a byte array.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static byte[] GetByteArrayRoot(cw* self)
        {
            GCHandle gCHandle = (GCHandle)new IntPtr(*(void**)self);
            return (byte[])gCHandle.Target;
        }

        internal unsafe static std.cv* ConstructResourceDataPointer(std.cv* self)
        {
            *(void**)self = null;
            return self;
        }

        /// <summary>
        /// Takes the pointer from _Right and nulls it there, so after the call only self holds it.
        /// </summary>
        internal unsafe static std.cv* ConstructResourceDataPointer(std.cv* self, std.cv* _Right)
        {
            @base.system.ResourceDataIntf_t* data = *(@base.system.ResourceDataIntf_t**)_Right;
            *(void**)_Right = null;
            *(@base.system.ResourceDataIntf_t**)self = data;
            return self;
        }

        internal unsafe static std.cf* SelectAllocatorOnCopy(std.cf* self, std.cf* allocator)
        {
            return allocator;
        }

        /// <summary>
        /// Returns the pointer and leaves self null without destroying the object, so the caller
        /// now holds it.
        /// </summary>
        internal unsafe static @base.system.ResourceDataIntf_t* ReleaseResourceData(std.cv* self)
        {
            @base.system.ResourceDataIntf_t* data = *(@base.system.ResourceDataIntf_t**)self;
            *(void**)self = null;
            return data;
        }

        /// <summary>
        /// Only the pointer is written to the first slot; the deleter argument is not stored.
        /// </summary>
        internal unsafe static std.cx* ConstructResourceDataPair(std.cx* self, @base.system.ResourceDataIntf_t* _Ptr, std.cu _Dt)
        {
            *(@base.system.ResourceDataIntf_t**)self = _Ptr;
            return self;
        }

        internal unsafe static std.cx* ConstructResourceDataPair(std.cx* self, @base.system.ResourceDataIntf_t* _Ptr)
        {
            *(@base.system.ResourceDataIntf_t**)self = _Ptr;
            return self;
        }

        /// <summary>
        /// Returns the address of self reinterpreted as the deleter pointer.
        /// </summary>
        internal unsafe static std.cu* GetResourceDataDeleter(std.cx* self)
        {
            return (std.cu*)self;
        }

        internal unsafe static std.cf* ConstructAllocator(std.cf* self, std.ce* _Right)
        {
            return self;
        }

        internal unsafe static std.ce* WrapAllocator(std.ce* self, std.ce* _Al)
        {
            return self;
        }

        internal unsafe static std.cu* ConstructResourceDataDeleter(std.cu* self)
        {
            return self;
        }

        internal unsafe static std.ce* SelectAllocatorOnCopy(std.ce* self, std.ce* allocator)
        {
            return allocator;
        }

        internal unsafe static std.cu* Forward(std.cu* _Arg)
        {
            return _Arg;
        }

        [SpecialName]
        internal unsafe static std.db* ConstructAllocator(std.db* self, std.db* other)
        {
            return self;
        }

        /// <summary>
        /// Picks the byte data the same way the 2-byte helpers do, but with a threshold of 16: at
        /// 16 or more the text is behind the pointer at offset 0, below that it starts at the
        /// object itself. Both thresholds span the 16 bytes that precede the size at offset 16. The
        /// level is passed on as its int value.
        /// </summary>
        internal unsafe static void LogToConsole(@base.system.LogLevel aLogLevel, std.cm* aLog)
        {
            sbyte* text = 16U <= *(uint*)((byte*)aLog + 20) ? *(sbyte**)aLog : (sbyte*)aLog;
            Infrastructure.Logging.Logger.LogToConsole((int)aLogLevel, text);
        }

        /// <summary>
        /// Same data selection as LogToConsole; only the Logger method called differs.
        /// </summary>
        internal unsafe static void LogToFile(@base.system.LogLevel aLogLevel, std.cm* aLog)
        {
            sbyte* text = 16U <= *(uint*)((byte*)aLog + 20) ? *(sbyte**)aLog : (sbyte*)aLog;
            Infrastructure.Logging.Logger.LogToFile((int)aLogLevel, text);
        }

        /// <summary>
        /// Both values go through aiu before reaching Logger.LogKeyValueHelper, key first and value
        /// second.
        /// </summary>
        internal unsafe static void LogKeyValue(std.cm* aKey, std.cm* aValue)
        {
            Infrastructure.Logging.Logger.LogKeyValueHelper(aiu(aKey), aiu(aValue));
        }

        internal unsafe static void AllocatorDestroy(std.db* self, sbyte** _Ptr)
        {
        }

        internal unsafe static void AllocatorTraitsDestroy(std.db* _Al, sbyte** _Ptr)
        {
        }

        internal unsafe static void AllocatorDestroy(std.dc* self, sbyte** _Ptr)
        {
        }

        internal unsafe static void AllocatorDeallocate(std.db* self, sbyte* _Ptr, uint count)
        {
            delete(_Ptr);
        }

        internal unsafe static void AllocatorDeallocate(std.dc* self, sbyte* _Ptr, uint _Count)
        {
            delete(_Ptr);
        }

        internal unsafe static std.db* ConstructAllocator(std.db* self)
        {
            return self;
        }

        internal unsafe static std.dc* ConstructAllocator(std.dc* self)
        {
            return self;
        }

        internal unsafe static std.dc* GetAllocator(std.df* self, std.dc* allocator)
        {
            return allocator;
        }

        internal unsafe static void TraitsAssign(sbyte* _Left, sbyte* _Right)
        {
            *_Left = *_Right;
        }

        /// <summary>
        /// Byte counterpart of the 2-byte DestructString, calling alh with true.
        /// </summary>
        internal unsafe static void DestructString(std.cm* self)
        {
            alh(self, true, 0U);
        }

        internal unsafe static sbyte* Forward(sbyte* _Val)
        {
            return _Val;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool IsEmpty(std.cm* self)
        {
            return *(int*)((byte*)self + 16) == 0;
        }

        /// <summary>
        /// Only the pointer at offset 16 is cleared; SetFunctionImpl and FunctionIsLocal use that
        /// same slot.
        /// </summary>
        internal unsafe static std.dm* ConstructFunction(std.dm* self)
        {
            *(void**)((byte*)self + 16) = null;
            return self;
        }

        internal unsafe static void DestructFunction(std.dm* self)
        {
            alv(self);
        }

        /// <summary>
        /// Stores _Ptr at offset 16 without touching what was there before.
        /// </summary>
        internal unsafe static void SetFunctionImpl(std.dm* self, std.dp* _Ptr)
        {
            *(std.dp**)((byte*)self + 16) = _Ptr;
        }

        /// <summary>
        /// True only when the offset-16 pointer equals the object's own address; null or any other
        /// address gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool FunctionIsLocal(std.dm* self)
        {
            return *(void**)((byte*)self + 16) == self;
        }

        internal unsafe static std.dk* Forward(std.dk* _Arg)
        {
            return _Arg;
        }

        internal unsafe static std.dk* Move(std.dk* _Arg)
        {
            return _Arg;
        }

        internal static Common.Dispatcher_t GetDispatcher()
        {
            return Common.Dispatcher_t.Instance;
        }

        /// <summary>
        /// Values that are 0 or negative as int pass through unchanged; positive values keep their
        /// low 16 bits and are combined by OR with 2147942400. For example 5 becomes 2147942405,
        /// which as int is -2147024891, and 0 stays 0.
        /// </summary>
        internal static int HRESULT_FROM_WIN32(uint x)
        {
            uint result;
            if ((int)x <= 0)
            {
                result = x;
            }
            else
            {
                result = ((x & 65535U) | 2147942400U);
            }
            return (int)result;
        }

        /// <summary>
        /// Raises the exception with an argument count of 0 and a null argument array.
        /// </summary>
        internal unsafe static void AtlRaiseException(uint dwExceptionCode, uint dwExceptionFlags)
        {
            RaiseException(dwExceptionCode, dwExceptionFlags, 0U, null);
        }

        /// <summary>
        /// Stores hr as the first int of the object and returns the same pointer.
        /// </summary>
        internal unsafe static ATL.CAtlException* ConstructAtlException(ATL.CAtlException* self, int hr)
        {
            *(int*)self = hr;
            return self;
        }

        internal unsafe static void ConstructCriticalSection(ATL.CComCriticalSection* self)
        {
        }

        /// <summary>
        /// Returns 0 on success; when InitializeCriticalSectionEx returns 0, the value from
        /// GetLastError is converted by HRESULT_FROM_WIN32, which gives a negative code for any
        /// error between 1 and 2147483647.
        /// </summary>
        internal unsafe static int InitCriticalSection(ATL.CComCriticalSection* self)
        {
            int result = 0;
            if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)self, 0U, 0U) == 0)
            {
                result = HRESULT_FROM_WIN32(GetLastError());
            }
            return result;
        }

        /// <summary>
        /// Always reports 0, because DeleteCriticalSection returns nothing to check.
        /// </summary>
        internal unsafe static int TermCriticalSection(ATL.CComCriticalSection* self)
        {
            DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
            return 0;
        }

        /// <summary>
        /// The instance handle is read from 4 bytes into the module object.
        /// </summary>
        internal unsafe static HINSTANCE__* GetModuleInstance(ATL.CAtlBaseModule* self)
        {
            return *(HINSTANCE__**)((byte*)self + 4);
        }

        /// <summary>
        /// Stores the copy first, so self is set even when copying fails; amd is called with a
        /// fixed code only when the source was non-null but no copy came back. A null source yields
        /// a null self without any error.
        /// </summary>
        [SpecialName]
        internal unsafe static ATL.CComBSTR* CopyBstr(ATL.CComBSTR* self, ATL.CComBSTR* src)
        {
            char* copy = BstrCopy(src);
            *(char**)self = copy;
            if (*(void**)src != null && copy == null)
            {
                amd(-2147024882);
            }
            return self;
        }

        /// <summary>
        /// Copies by the byte length from SysStringByteLen rather than stopping at a NUL, so the
        /// copy has the same byte count as the source; a null source returns null without
        /// allocating.
        /// </summary>
        internal unsafe static char* BstrCopy(ATL.CComBSTR* self)
        {
            char* text = *(char**)self;
            if (text == null)
            {
                return null;
            }
            return SysAllocStringByteLen((sbyte*)text, SysStringByteLen(text));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool BstrIsNull(ATL.CComBSTR* self)
        {
            return *(void**)self == null;
        }

        /// <summary>
        /// The first 16-bit field is cleared before VariantCopy so the destination starts as an
        /// empty variant rather than leftover memory. On a negative result the destination is
        /// marked with type 10, the failing code is stored at offset 8, and amd receives the same
        /// code.
        /// </summary>
        [SpecialName]
        internal unsafe static ATL.CComVariant* CopyVariant(ATL.CComVariant* self, ATL.CComVariant* varSrc)
        {
            *(short*)self = 0;
            int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
            if (hr < 0)
            {
                *(short*)self = 10;
                *(int*)((byte*)self + 8) = hr;
                amd(hr);
            }
            return self;
        }

        /// <summary>
        /// Returns VariantCopy's result and leaves error handling to the caller;
        /// VariantInternalCopy instead marks the variant and calls amd.
        /// </summary>
        internal unsafe static int VariantCopyFrom(ATL.CComVariant* self, tagVARIANT* pSrc)
        {
            return VariantCopy((tagVARIANT*)self, pSrc);
        }

        /// <summary>
        /// Unlike CopyVariant, the destination is not cleared first, so it must already hold a
        /// valid variant for VariantCopy to replace; failure marks it with type 10 and the code at
        /// offset 8 before calling amd.
        /// </summary>
        internal unsafe static void VariantInternalCopy(ATL.CComVariant* self, tagVARIANT* pSrc)
        {
            int hr = VariantCopy((tagVARIANT*)self, pSrc);
            if (hr < 0)
            {
                *(short*)self = 10;
                *(int*)((byte*)self + 8) = hr;
                amd(hr);
            }
        }

        /// <summary>
        /// Takes the handle from other and nulls it there; any handle already in self is
        /// overwritten without being closed.
        /// </summary>
        [SpecialName]
        internal unsafe static ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* other)
        {
            void* handle = *(void**)other;
            *(void**)other = null;
            *(void**)self = handle;
            return self;
        }

        /// <summary>
        /// Overwrites the stored handle; the earlier value is neither returned nor closed, so the
        /// caller must deal with it first.
        /// </summary>
        internal unsafe static void AttachHandle(ATL.CHandle* self, void* handle)
        {
            *(void**)self = handle;
        }

        /// <summary>
        /// Returns the handle and leaves self null, so the caller becomes responsible for it.
        /// </summary>
        internal unsafe static void* DetachHandle(ATL.CHandle* self)
        {
            void* handle = *(void**)self;
            *(void**)self = null;
            return handle;
        }

        internal unsafe static ATL.CAtlReleaseManagedClassFactories* ConstructReleaseManagedClassFactories(ATL.CAtlReleaseManagedClassFactories* self)
        {
            return self;
        }

        /// <summary>
        /// Registers the address of aoo through _atexit_m.
        /// </summary>
        internal unsafe static void RegisterReleaseManagedClassFactories()
        {
            _atexit_m(&aoo);
        }

        /// <summary>
        /// Moves all three fields, the key at 0, the samWow64 value at 4 and the transaction
        /// manager at 8, and zeroes them in key. Every source field is read before any write, so
        /// passing the same object as self and key leaves it unchanged.
        /// </summary>
        [SpecialName]
        internal unsafe static ATL.CRegKey* MoveRegKey(ATL.CRegKey* self, ATL.CRegKey* key)
        {
            uint samWow64 = *(uint*)((byte*)key + 4);
            ATL.CAtlTransactionManager* transactionManager = *(ATL.CAtlTransactionManager**)((byte*)key + 8);
            HKEY__* handle = *(HKEY__**)key;
            *(void**)key = null;
            *(int*)((byte*)key + 4) = 0;
            *(void**)((byte*)key + 8) = null;
            *(HKEY__**)self = handle;
            *(uint*)((byte*)self + 4) = samWow64;
            *(ATL.CAtlTransactionManager**)((byte*)self + 8) = transactionManager;
            return self;
        }

        /// <summary>
        /// Returns the key and clears all three fields, so self holds no key, samWow64 value or
        /// transaction manager afterwards.
        /// </summary>
        internal unsafe static HKEY__* DetachRegKey(ATL.CRegKey* self)
        {
            HKEY__* handle = *(HKEY__**)self;
            *(void**)self = null;
            *(int*)((byte*)self + 4) = 0;
            *(void**)((byte*)self + 8) = null;
            return handle;
        }

        /// <summary>
        /// Sets the key and resets the fields at 4 and 8 to zero; the previous key is overwritten
        /// without being closed.
        /// </summary>
        internal unsafe static void AttachRegKey(ATL.CRegKey* self, HKEY__* hKey)
        {
            *(HKEY__**)self = hKey;
            *(int*)((byte*)self + 4) = 0;
            *(void**)((byte*)self + 8) = null;
        }

        /// <summary>
        /// Both checks return the same fixed negative code: a null pointer, and a structure whose
        /// first int is not 44. On success the int at offset 28 is zeroed and the critical section
        /// 4 bytes in is initialized, whose result is returned.
        /// </summary>
        internal unsafe static int InitializeWinModule(ATL._ATL_WIN_MODULE70* pWinModule)
        {
            if (pWinModule == null)
            {
                return -2147024809;
            }
            if (*(int*)pWinModule != 44)
            {
                return -2147024809;
            }
            *(int*)((byte*)pWinModule + 28) = 0;
            return InitCriticalSection((ATL.CComCriticalSection*)((byte*)pWinModule + 4));
        }

        internal static double hypot(double x, double y)
        {
            return _hypot(x, y);
        }

        [SpecialName]
        internal unsafe static std.exception_ptr* CopyExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
        {
            __ExceptionPtrCopy(self, _Rhs);
            return self;
        }

        /// <summary>
        /// Byte version of TraitsLength with the same rule: an empty buffer returns 0 before the
        /// loop.
        /// </summary>
        internal unsafe static uint TraitsLength(sbyte* _First)
        {
            if (*_First == 0)
            {
                return 0U;
            }
            sbyte* current = _First;
            do
            {
                current++;
            }
            while (*current != 0);
            return (uint)(current - _First);
        }

        /// <summary>
        /// Byte version: _Count is already a byte count, so it reaches memmove unshifted, and a
        /// zero count skips the call.
        /// </summary>
        internal unsafe static sbyte* TraitsMove(sbyte* _First1, sbyte* _First2, uint _Count)
        {
            sbyte* result;
            if (_Count == 0U)
            {
                result = _First1;
            }
            else
            {
                result = (sbyte*)memmove(_First1, _First2, _Count);
            }
            return result;
        }

        /// <summary>
        /// Copies the first pointer-sized field of _Parent into self; a null parent leaves self as
        /// it was.
        /// </summary>
        internal unsafe static void AdoptIterator(std._Iterator_base12* self, std._Container_base12* _Parent)
        {
            if (_Parent != null)
            {
                *(void**)self = *(void**)_Parent;
            }
        }

        [SpecialName]
        internal unsafe static std.fc* ConstructCopy(std.fc* self, std.fc* other)
        {
            return self;
        }

        /// <summary>
        /// DestructRuntimeError, DestructSystemErrorBase, DestructSystemError and
        /// DestructIosFailure all pass the same address to DestructStdException, treating it as the
        /// base exception object.
        /// </summary>
        internal unsafe static void DestructRuntimeError(std.runtime_error* self)
        {
            DestructStdException((std.exception*)self);
        }

        /// <summary>
        /// Categories compare by address, so two distinct objects are never equal even with
        /// identical contents.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool CategoriesEqual(std.error_category* self, std.error_category* _Right)
        {
            return self == _Right;
        }

        /// <summary>
        /// The error code is read as an int value at offset 0 and a category pointer at offset 4;
        /// the condition helpers below use the same layout.
        /// </summary>
        internal unsafe static int ErrorCodeValue(std.error_code* self)
        {
            return *(int*)self;
        }

        internal unsafe static std.error_category* ErrorCodeCategory(std.error_code* self)
        {
            return *(std.error_category**)((byte*)self + 4);
        }

        internal unsafe static std.error_condition* ConstructErrorCondition(std.error_condition* self, int _Val, std.error_category* _Cat)
        {
            *(int*)self = _Val;
            *(std.error_category**)((byte*)self + 4) = _Cat;
            return self;
        }

        internal unsafe static int ErrorConditionValue(std.error_condition* self)
        {
            return *(int*)self;
        }

        internal unsafe static std.error_category* ErrorConditionCategory(std.error_condition* self)
        {
            return *(std.error_category**)((byte*)self + 4);
        }

        /// <summary>
        /// Equal only when both the category pointer at offset 4 and the value at offset 0 match;
        /// the category is compared first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool ErrorConditionsEqual(std.error_condition* self, std.error_condition* _Right)
        {
            return *(void**)((byte*)self + 4) == *(void**)((byte*)_Right + 4) && *(int*)self == *(int*)_Right;
        }

        /// <summary>
        /// Pairs _Errval with this category unchanged, so the condition carries the same value as
        /// the code.
        /// </summary>
        internal unsafe static std.error_condition* DefaultErrorCondition(std.error_category* self, std.error_condition* condition, int _Errval)
        {
            *(int*)condition = _Errval;
            *(std.error_category**)((byte*)condition + 4) = self;
            return condition;
        }

        /// <summary>
        /// True when _Code's category pointer is this category's address and its value equals
        /// _Errval.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool CategoryEquivalent(std.error_category* self, std.error_code* _Code, int _Errval)
        {
            return self == *(std.error_category**)((byte*)_Code + 4) && *(int*)_Code == _Errval;
        }

        internal unsafe static void DestructSystemErrorBase(std._System_error* self)
        {
            DestructStdException((std.exception*)self);
        }

        internal unsafe static void DestructSystemError(std.system_error* self)
        {
            DestructStdException((std.exception*)self);
        }

        internal unsafe static void DestructIosFailure(std.ios_base.failure* self)
        {
            DestructStdException((std.exception*)self);
        }

        internal unsafe static std._Ignore* ConstructIgnore(std._Ignore* self)
        {
            return self;
        }

        [SpecialName]
        internal unsafe static std.fm* ConstructCopy(std.fm* self, std.fm* other)
        {
            return self;
        }

        /// <summary>
        /// The array is kept as an element pointer at 0, an element count at 4 and another int at
        /// 8; all start at zero.
        /// </summary>
        internal unsafe static ATL.fu* ConstructSimpleArray(ATL.fu* self)
        {
            *(void**)self = null;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
            return self;
        }

        internal unsafe static int SimpleArraySize(ATL.fu* self)
        {
            return *(int*)((byte*)self + 4);
        }

        /// <summary>
        /// Calls free only when a block exists, then zeroes both ints in either case, so calling it
        /// on an empty array changes nothing.
        /// </summary>
        internal unsafe static void SimpleArrayRemoveAll(ATL.fu* self)
        {
            void* data = *(void**)self;
            if (data != null)
            {
                free(data);
                *(void**)self = null;
            }
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }

        /// <summary>
        /// Accepts indexes from 0 to count minus 1; each element is 2 bytes, so index 3 lies 6
        /// bytes past the start. Any other index, negative ones included, raises a fixed exception
        /// code with flag 1, and null is returned if RaiseException comes back.
        /// </summary>
        internal unsafe static ushort* SimpleArrayElement(ATL.fu* self, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int*)((byte*)self + 4))
            {
                return *(ushort**)self + nIndex;
            }
            RaiseException(3221225612U, 1U, 0U, null);
            return null;
        }

        /// <summary>
        /// Byte counterpart of the copy constructor: zeroing, alh with false, then are with start 0
        /// and count uint.MaxValue.
        /// </summary>
        [SpecialName]
        internal unsafe static std.cm* ConstructString(std.cm* self, std.cm* _Right)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            alh(self, false, 0U);
            are(self, _Right, 0U, uint.MaxValue);
            return self;
        }

        /// <summary>
        /// are receives the length found by TraitsLength, so copying stops at the first zero byte.
        /// </summary>
        internal unsafe static std.cm* ConstructString(std.cm* self, sbyte* _Ptr)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            alh(self, false, 0U);
            are(self, _Ptr, TraitsLength(_Ptr));
            return self;
        }

        internal unsafe static std.cm* Assign(std.cm* self, sbyte* _Ptr)
        {
            return are(self, _Ptr, TraitsLength(_Ptr));
        }

        internal unsafe static uint StringSize(std.cm* self)
        {
            return *(uint*)((byte*)self + 16);
        }

        internal unsafe static std.df* ConstructStringVal(std.df* self, std.db* allocator)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            return self;
        }

        internal unsafe static std.dc* SelectAllocatorOnCopy(std.dc* self, std.dc* allocator)
        {
            return allocator;
        }

        /// <summary>
        /// Byte version of Inside with the threshold of 16; for inline data of size 4, self plus 3
        /// bytes is inside and self plus 4 bytes is not.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool Inside(std.cm* self, sbyte* _Ptr)
        {
            if (_Ptr != null)
            {
                sbyte* data = 16U <= *(uint*)((byte*)self + 20) ? *(sbyte**)self : (sbyte*)self;
                if (_Ptr >= data && data + *(int*)((byte*)self + 16) > _Ptr)
                {
                    return true;
                }
            }
            return false;
        }

        internal unsafe static std.dc* ConstructAllocator(std.dc* self, std.db* _Right)
        {
            return self;
        }

        internal unsafe static std.db* WrapAllocator(std.db* self, std.db* _Al)
        {
            return self;
        }

        internal unsafe static std.cp* ConstructStringVal(std.cp* self)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            return self;
        }

        /// <summary>
        /// One less than uint.MaxValue, the byte allocators' limit.
        /// </summary>
        internal unsafe static uint MaxSize(std.cm* self)
        {
            return 4294967294U;
        }

        internal unsafe static std.db* SelectAllocatorOnCopy(std.db* self, std.db* allocator)
        {
            return allocator;
        }

        internal unsafe static sbyte* AllocatorAllocate(std.dc* self, uint _Count)
        {
            void* memory = null;
            if (_Count != 0U)
            {
                if (_Count > uint.MaxValue || (memory = @new(_Count)) == null)
                {
                    ThrowBadAlloc();
                    return null;
                }
            }
            return (sbyte*)memory;
        }

        internal unsafe static uint AllocatorMaxSize(std.dc* self)
        {
            return uint.MaxValue;
        }

        /// <summary>
        /// Same rules as the other byte AllocatorAllocate overload.
        /// </summary>
        internal unsafe static sbyte* AllocatorAllocate(std.db* self, uint _Count)
        {
            void* memory = null;
            if (_Count != 0U)
            {
                if (_Count > uint.MaxValue || (memory = @new(_Count)) == null)
                {
                    ThrowBadAlloc();
                    return null;
                }
            }
            return (sbyte*)memory;
        }

        internal unsafe static uint AllocatorTraitsMaxSize(std.db* _Al)
        {
            return uint.MaxValue;
        }

        internal unsafe static uint AllocatorMaxSize(std.db* self)
        {
            return uint.MaxValue;
        }

        /// <summary>
        /// Returns self without reading pszCategoryName; each ConstructTraceCategory overload down
        /// to the ATL.jl one does the same.
        /// </summary>
        internal unsafe static ATL.ho* ConstructTraceCategory(ATL.ho* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.hq* ConstructTraceCategory(ATL.hq* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.ht* ConstructTraceCategory(ATL.ht* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.hv* ConstructTraceCategory(ATL.hv* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.hx* ConstructTraceCategory(ATL.hx* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.hz* ConstructTraceCategory(ATL.hz* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.ib* ConstructTraceCategory(ATL.ib* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.ie* ConstructTraceCategory(ATL.ie* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.ih* ConstructTraceCategory(ATL.ih* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.ij* ConstructTraceCategory(ATL.ij* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.il* ConstructTraceCategory(ATL.il* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.io* ConstructTraceCategory(ATL.io* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.iq* ConstructTraceCategory(ATL.iq* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.it* ConstructTraceCategory(ATL.it* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.iv* ConstructTraceCategory(ATL.iv* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.ix* ConstructTraceCategory(ATL.ix* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.iz* ConstructTraceCategory(ATL.iz* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.jb* ConstructTraceCategory(ATL.jb* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.jd* ConstructTraceCategory(ATL.jd* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.jf* ConstructTraceCategory(ATL.jf* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.jh* ConstructTraceCategory(ATL.jh* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.jj* ConstructTraceCategory(ATL.jj* self, char* pszCategoryName)
        {
            return self;
        }

        internal unsafe static ATL.jl* ConstructTraceCategory(ATL.jl* self, char* pszCategoryName)
        {
            return self;
        }

        /// <summary>
        /// Same effect as SimpleArrayRemoveAll: the block is freed and both ints are zeroed.
        /// </summary>
        internal unsafe static void DestructSimpleArray(ATL.fu* self)
        {
            SimpleArrayRemoveAll(self);
        }

        /// <summary>
        /// Same guarded copy as the 2-byte AllocatorConstruct, for byte pointers.
        /// </summary>
        internal unsafe static void AllocatorConstruct(std.dc* self, sbyte** _Ptr, sbyte** value)
        {
            sbyte** target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr != null)
                {
                    *_Ptr = *value;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, _Ptr);
                }
            }
        }

        /// <summary>
        /// Byte version of AllocateElements: _Count bytes are requested directly, and 0 returns
        /// null.
        /// </summary>
        internal unsafe static sbyte* AllocateElements(uint _Count, sbyte* hint)
        {
            void* memory = null;
            if (_Count != 0U)
            {
                if (_Count > uint.MaxValue || (memory = @new(_Count)) == null)
                {
                    ThrowBadAlloc();
                    return null;
                }
            }
            return (sbyte*)memory;
        }

        internal unsafe static sbyte** Forward(sbyte** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same guarded copy as AllocatorConstruct, through the traits entry point for byte
        /// pointers.
        /// </summary>
        internal unsafe static void AllocatorTraitsConstruct(std.db* _Al, sbyte** _Ptr, sbyte** value)
        {
            sbyte** target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr != null)
                {
                    *_Ptr = *value;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, _Ptr);
                }
            }
        }

        /// <summary>
        /// Same guarded copy as the other byte AllocatorConstruct overloads.
        /// </summary>
        internal unsafe static void AllocatorConstruct(std.db* self, sbyte** _Ptr, sbyte** value)
        {
            sbyte** target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr != null)
                {
                    *_Ptr = *value;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, _Ptr);
                }
            }
        }

        /// <summary>
        /// Passes the surface to aue for the pointer slot 8 bytes into the adapter, then sets the
        /// byte at offset 49 to 1, so the flag is raised only after aue returns.
        /// </summary>
        internal unsafe static void AssignAdapterSurface(Render.Wpf.DirectXAdapterImpl_t* adapter, IDirect3DSurface9* aSurface)
        {
            aue((ATL.pi*)((byte*)adapter + 8), aSurface);
            *((byte*)adapter + 49) = 1;
        }

        /// <summary>
        /// The window handle comes from the object that auc returns for the reference stored 4
        /// bytes into the adapter.
        /// </summary>
        internal unsafe static HWND__* AdapterWindowHandle(Render.Wpf.DirectXAdapterImpl_t* adapter)
        {
            return auc((clr.pj*)((byte*)adapter + 4)).WindowHandle();
        }

        /// <summary>
        /// Stores the observer pointer at offset 12 as given; nothing is counted or released here.
        /// </summary>
        internal unsafe static void SetAdapterObserver(Render.Wpf.DirectXAdapterImpl_t* adapter, Render.Wpf.DirectXControlObserverIntf_t* aObserver)
        {
            *(Render.Wpf.DirectXControlObserverIntf_t**)((byte*)adapter + 12) = aObserver;
        }

        /// <summary>
        /// The GCHandle keeps the WeakReference alive, not the adapter, so the adapter can still be
        /// collected; AdapterReferenceIsAlive reports whether it has been, and
        /// DestructAdapterReference passes the same slot to auj.
        /// </summary>
        internal unsafe static clr.pj* ConstructAdapterReference(clr.pj* self, Render.Wpf.DirectXAdapter_t aReferencedObject)
        {
            IntPtr handle = (IntPtr)GCHandle.Alloc(new WeakReference(aReferencedObject));
            *(void**)self = handle.ToPointer();
            return self;
        }

        internal unsafe static void DestructAdapterReference(clr.pj* self)
        {
            auj((msclr.pl*)self);
        }

        internal unsafe static ATL.pi* ConstructComPointer(ATL.pi* self)
        {
            *(void**)self = null;
            return self;
        }

        internal unsafe static IDirect3DSurface9* GetPointer(ATL.pk* self)
        {
            return *(IDirect3DSurface9**)self;
        }

        /// <summary>
        /// Strong handle to the WeakReference itself, in the same slot layout that
        /// ConstructWeakRoot uses, so GetWeakRoot can read it back.
        /// </summary>
        internal unsafe static msclr.pl* ConstructWeakHandle(msclr.pl* self, WeakReference _ptr)
        {
            IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
            *(void**)self = handle.ToPointer();
            return self;
        }

        internal unsafe static WeakReference GetWeakHandle(msclr.pl* self)
        {
            return GetWeakRoot((pm*)self);
        }

        /// <summary>
        /// Only IsAlive is checked; ControllerReferenceIsValid adds a check on Target.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool AdapterReferenceIsAlive(clr.pj* self)
        {
            return GetWeakRoot((pm*)self).IsAlive;
        }

        internal unsafe static ATL.pk* ConstructComPointer(ATL.pk* self)
        {
            *(void**)self = null;
            return self;
        }

        /// <summary>
        /// Plain exchange of the two raw interface pointers; no AddRef or Release happens, so each
        /// holder's reference count stays as it was.
        /// </summary>
        internal unsafe static void SwapPointers(ATL.pk* self, ATL.pk* other)
        {
            IDirect3DSurface9* surface = *(IDirect3DSurface9**)self;
            *(IDirect3DSurface9**)self = *(IDirect3DSurface9**)other;
            *(IDirect3DSurface9**)other = surface;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool PointerNotEquals(ATL.pk* self, IDirect3DSurface9* pT)
        {
            return *(IDirect3DSurface9**)self != pT;
        }

        /// <summary>
        /// True when the handle's target, the WeakReference, is non-null; the object it refers to
        /// may still have been collected.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool WeakHandleIsSet(msclr.pl* self)
        {
            return GetWeakRoot((pm*)self) != null;
        }

        /// <summary>
        /// Strong GCHandle to the WeakReference, stored as a raw value in the first slot of self.
        /// </summary>
        internal unsafe static pm* ConstructWeakRoot(pm* self, WeakReference t)
        {
            IntPtr handle = (IntPtr)GCHandle.Alloc(t);
            *(void**)self = handle.ToPointer();
            return self;
        }

        /// <summary>
        /// Frees the handle and nulls the slot; the WeakReference becomes collectable, and a second
        /// call would convert a null value back to a GCHandle, which throws
        /// InvalidOperationException.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void DestructWeakRoot(pm* self)
        {
            GCHandle gCHandle = (GCHandle)new IntPtr(*(void**)self);
            gCHandle.Free();
            *(void**)self = null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the handle holds anything other than a
        /// WeakReference; a null target yields null.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static WeakReference GetWeakRoot(pm* self)
        {
            GCHandle gCHandle = (GCHandle)new IntPtr(*(void**)self);
            return (WeakReference)gCHandle.Target;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool PointerEquals(ATL.pk* self, IDirect3DSurface9* pT)
        {
            return *(IDirect3DSurface9**)self == pT;
        }

        /// <summary>
        /// The code is read from offset 136 of the exception object.
        /// </summary>
        internal unsafe static int FailedHresultCode(@base.except.FailedHresult_t* exception)
        {
            return *(int*)((byte*)exception + 136);
        }

        internal unsafe static ID2D1Factory* GetPointer(ATL.qk* self)
        {
            return *(ID2D1Factory**)self;
        }

        internal unsafe static ID3D10Device1* GetPointer(ATL.pw* self)
        {
            return *(ID3D10Device1**)self;
        }

        internal unsafe static IDirect3DDevice9Ex* GetPointer(ATL.ql* self)
        {
            return *(IDirect3DDevice9Ex**)self;
        }

        internal unsafe static IUnknown* GetPointer(ATL.fq* self)
        {
            return *(IUnknown**)self;
        }

        /// <summary>
        /// Returns null for any type asked for.
        /// </summary>
        internal unsafe static void* GetDeleter(std._Ref_count_base* self, type_info* type)
        {
            return null;
        }

        internal unsafe static void NoOperation(void* first, void* second)
        {
        }

        /// <summary>
        /// Returns an address 88 bytes inside the exception, not a copy, so it is usable only as
        /// long as the exception object lives.
        /// </summary>
        internal unsafe static std.bv* ExceptionDescription(@base.except.Exception_t* exception)
        {
            return (std.bv*)((byte*)exception + 88);
        }

        /// <summary>
        /// Treats the exception as its Exception_t base and destructs it through DestructException.
        /// </summary>
        internal unsafe static void DestructUnsupportedOperationException(graphics.UnsupportedDirectXOperationException_t* exception)
        {
            DestructException((@base.except.Exception_t*)exception);
        }

        /// <summary>
        /// If the pointer at offset 16 is null, awe runs first; awn then receives the two values at
        /// offsets 24 and 28 as they stand after awe returns.
        /// </summary>
        internal unsafe static void InitializeController(Render.Wpf.RenderingControllerImpl_t* controller)
        {
            if (*(void**)((byte*)controller + 16) == null)
            {
                awe(controller);
            }
            awn(controller, *(uint*)((byte*)controller + 24), *(uint*)((byte*)controller + 28));
        }

        /// <summary>
        /// Same steps as InitializeController: awe when offset 16 is null, then awn with the values
        /// at 24 and 28.
        /// </summary>
        internal unsafe static void ControllerSizeChanged(Render.Wpf.RenderingControllerImpl_t* controller, double aWidth, double aHeight)
        {
            if (*(void**)((byte*)controller + 16) == null)
            {
                awe(controller);
            }
            awn(controller, *(uint*)((byte*)controller + 24), *(uint*)((byte*)controller + 28));
        }

        /// <summary>
        /// Only a true argument sets the byte at offset 48; false leaves it as it was.
        /// </summary>
        internal unsafe static void ControllerFrontBufferAvailableChanged(Render.Wpf.RenderingControllerImpl_t* controller, [MarshalAs(UnmanagedType.U1)] bool aFrontBufferIsAvailable)
        {
            if (aFrontBufferIsAvailable)
            {
                *((byte*)controller + 48) = 1;
            }
        }

        internal unsafe static void ControllerSurfaceChanged(Render.Wpf.RenderingControllerImpl_t* controller, IDirect3DSurface9* surface)
        {
        }

        /// <summary>
        /// Writes null to the pointer at offset 8; no call is made on the previous value.
        /// </summary>
        internal unsafe static void ClearControllerSurface(Render.Wpf.RenderingControllerImpl_t* controller)
        {
            *(void**)((byte*)controller + 8) = null;
        }

        /// <summary>
        /// Sets the same byte at offset 48 that ControllerFrontBufferAvailableChanged sets on a
        /// true argument.
        /// </summary>
        internal unsafe static void InvalidateController(Render.Wpf.RenderingControllerImpl_t* controller)
        {
            *((byte*)controller + 48) = 1;
        }

        /// <summary>
        /// Reports whether the pointer at offset 40 is non-null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool ControllerHasRenderer(Render.Wpf.RenderingControllerImpl_t* controller)
        {
            return *(void**)((byte*)controller + 40) != null;
        }

        internal unsafe static ATL.qi* ConstructComPointer(ATL.qi* self)
        {
            *(void**)self = null;
            return self;
        }

        /// <summary>
        /// Reinterprets the stored pointer as the other type without changing any reference count.
        /// </summary>
        internal unsafe static ATL.qp* GetNoAddRefPointer(ATL.ql* self)
        {
            return *(ATL.qp**)self;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool IsNull(ATL.ql* self)
        {
            return *(void**)self == null;
        }

        /// <summary>
        /// Returns the slot's own address; writing through it replaces the stored pointer directly,
        /// with nothing released first.
        /// </summary>
        internal unsafe static IDirect3DSurface9** PointerAddress(ATL.pk* self)
        {
            return (IDirect3DSurface9**)self;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool IsNull(ATL.pk* self)
        {
            return *(void**)self == null;
        }

        /// <summary>
        /// Holds the adapter through a strong GCHandle, unlike the weak-reference helpers, so it
        /// stays reachable until the handle is freed. AssignAutoAdapter and ResetAutoAdapter
        /// retarget it through ReplaceAutoAdapter, which disposes the previous adapter.
        /// </summary>
        internal unsafe static msclr.qr* ConstructAutoAdapter(msclr.qr* self, Render.Wpf.DirectXAdapter_t _ptr)
        {
            IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
            *(void**)self = handle.ToPointer();
            return self;
        }

        internal unsafe static msclr.qr* AssignAutoAdapter(msclr.qr* self, Render.Wpf.DirectXAdapter_t _right)
        {
            ReplaceAutoAdapter(self, _right);
            return self;
        }

        /// <summary>
        /// Reads the adapter from the strong handle; self keeps holding it.
        /// </summary>
        internal unsafe static Render.Wpf.DirectXAdapter_t GetAutoAdapter(msclr.qr* self)
        {
            return GetAdapterRoot((qw*)self);
        }

        /// <summary>
        /// Same weak pattern as ConstructAdapterReference, here wrapping a rendering controller.
        /// </summary>
        internal unsafe static clr.qs* ConstructControllerReference(clr.qs* self, Render.Wpf.RenderingController_t aReferencedObject)
        {
            IntPtr handle = (IntPtr)GCHandle.Alloc(new WeakReference(aReferencedObject));
            *(void**)self = handle.ToPointer();
            return self;
        }

        internal unsafe static void DestructControllerReference(clr.qs* self)
        {
            auj((msclr.pl*)self);
        }

        /// <summary>
        /// Valid needs both IsAlive and a non-null Target; the handle is read twice, and the Target
        /// read is the later of the two checks.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool ControllerReferenceIsValid(clr.qs* self)
        {
            return GetWeakRoot((pm*)self).IsAlive && GetWeakRoot((pm*)self).Target != null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool ControllerReferenceIsInvalid(clr.qs* self)
        {
            return !ControllerReferenceIsValid(self);
        }

        /// <summary>
        /// Pair layout shared by the device and renderer helpers: object pointer at 0, counter
        /// pointer at 4; both start null.
        /// </summary>
        internal unsafe static std.qt* ConstructDevicePointer(std.qt* self)
        {
            *(void**)self = null;
            *(void**)((byte*)self + 4) = null;
            return self;
        }

        /// <summary>
        /// Only the counter is touched: avk is called on it when present, and an empty pair does
        /// nothing.
        /// </summary>
        internal unsafe static void DestructDevicePointer(std.qt* self)
        {
            std._Ref_count_base* counter = *(std._Ref_count_base**)((byte*)self + 4);
            if (counter != null)
            {
                avk(counter);
            }
        }

        internal unsafe static DirectX9.Device_t* GetDevice(std.qt* self)
        {
            return *(DirectX9.Device_t**)self;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool HasDevice(std.qt* self)
        {
            return *(void**)self != null;
        }

        internal unsafe static std.qu* ConstructSurfaceOwner(std.qu* self)
        {
            *(void**)self = null;
            return self;
        }

        /// <summary>
        /// Takes the surface from _Right, nulling it there, then hands it to ResetSurface, which
        /// destructs and frees whatever self held before. Assigning an owner to itself does
        /// nothing.
        /// </summary>
        internal unsafe static std.qu* MoveAssignSurfaceOwner(std.qu* self, std.qu* _Right)
        {
            if (self != _Right)
            {
                DirectX9.SharedSurface_t* surface = *(DirectX9.SharedSurface_t**)_Right;
                *(void**)_Right = null;
                ResetSurface(self, surface);
            }
            return self;
        }

        /// <summary>
        /// A held surface is destructed and then passed to delete; a null owner does nothing, and
        /// the slot itself is left as it was.
        /// </summary>
        internal unsafe static void DestructSurfaceOwner(std.qu* self)
        {
            DirectX9.SharedSurface_t* surface = *(DirectX9.SharedSurface_t**)self;
            if (surface != null)
            {
                DestructSharedSurface(surface);
                delete(surface);
            }
        }

        internal unsafe static DirectX9.SharedSurface_t* GetSurface(std.qu* self)
        {
            return *(DirectX9.SharedSurface_t**)self;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool HasSurface(std.qu* self)
        {
            return *(void**)self != null;
        }

        internal unsafe static ATL.pu* ConstructComPointer(ATL.pu* self)
        {
            *(void**)self = null;
            return self;
        }

        /// <summary>
        /// Renderer pair with the same layout as the device pair: object pointer at 0, counter at
        /// 4, both null.
        /// </summary>
        internal unsafe static std.qv* ConstructRendererPointer(std.qv* self)
        {
            *(void**)self = null;
            *(void**)((byte*)self + 4) = null;
            return self;
        }

        /// <summary>
        /// Same steps as DestructDevicePointer: avk on a non-null counter, nothing otherwise.
        /// </summary>
        internal unsafe static void DestructRendererPointer(std.qv* self)
        {
            std._Ref_count_base* counter = *(std._Ref_count_base**)((byte*)self + 4);
            if (counter != null)
            {
                avk(counter);
            }
        }

        internal unsafe static graphics.Direct2DRenderer_t* GetRenderer(std.qv* self)
        {
            return *(graphics.Direct2DRenderer_t**)self;
        }

        internal unsafe static graphics.Direct2DRenderer_t* RendererArrow(std.qv* self)
        {
            return *(graphics.Direct2DRenderer_t**)self;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool HasRenderer(std.qv* self)
        {
            return *(void**)self != null;
        }

        internal unsafe static ATL.ql* ConstructComPointer(ATL.ql* self)
        {
            *(void**)self = null;
            return self;
        }

        /// <summary>
        /// Same effect as AssignAutoAdapter.
        /// </summary>
        internal unsafe static msclr.qr* ResetAutoAdapter(msclr.qr* self, Render.Wpf.DirectXAdapter_t _right)
        {
            ReplaceAutoAdapter(self, _right);
            return self;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool AutoAdapterIsSet(msclr.qr* self)
        {
            return GetAdapterRoot((qw*)self) != null;
        }

        /// <summary>
        /// Strong GCHandle to the adapter, read back by GetAdapterRoot and retargeted by
        /// SetAdapterRoot; DestructAdapterRoot frees it and nulls the slot.
        /// </summary>
        internal unsafe static qw* ConstructAdapterRoot(qw* self, Render.Wpf.DirectXAdapter_t t)
        {
            IntPtr handle = (IntPtr)GCHandle.Alloc(t);
            *(void**)self = handle.ToPointer();
            return self;
        }

        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void DestructAdapterRoot(qw* self)
        {
            GCHandle gCHandle = (GCHandle)new IntPtr(*(void**)self);
            gCHandle.Free();
            *(void**)self = null;
        }

        [SecuritySafeCritical]
        internal unsafe static Render.Wpf.DirectXAdapter_t GetAdapterRoot(qw* self)
        {
            GCHandle gCHandle = (GCHandle)new IntPtr(*(void**)self);
            return (Render.Wpf.DirectXAdapter_t)gCHandle.Target;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool ControllerReferenceIsAlive(clr.qs* self)
        {
            return GetWeakRoot((pm*)self).IsAlive;
        }

        /// <summary>
        /// Move construction: ConstructDevicePointerBase starts self empty and swaps with _Right,
        /// so self ends with _Right's former pair and _Right with two nulls.
        /// </summary>
        internal unsafe static std.qt* ConstructDevicePointer(std.qt* self, std.qt* _Right)
        {
            ConstructDevicePointerBase((std.qx*)self, (std.qx*)_Right);
            return self;
        }

        /// <summary>
        /// Exchanges the counters at offset 4 and then the object pointers at offset 0, so each
        /// side keeps a matching pair.
        /// </summary>
        internal unsafe static void SwapDevicePointers(std.qt* self, std.qt* _Other)
        {
            Swap((std._Ref_count_base**)((byte*)self + 4), (std._Ref_count_base**)((byte*)_Other + 4));
            Swap((DirectX9.Device_t**)self, (DirectX9.Device_t**)_Other);
        }

        internal unsafe static std.qx* ConstructDevicePointerBase(std.qx* self)
        {
            *(void**)self = null;
            *(void**)((byte*)self + 4) = null;
            return self;
        }

        internal unsafe static DirectX9.Device_t* GetDevice(std.qx* self)
        {
            return *(DirectX9.Device_t**)self;
        }

        internal unsafe static void DestructDevicePointerBase(std.qx* self)
        {
            std._Ref_count_base* counter = *(std._Ref_count_base**)((byte*)self + 4);
            if (counter != null)
            {
                avk(counter);
            }
        }

        internal unsafe static DirectX9.SharedSurface_t* SurfaceArrow(std.qu* self)
        {
            return *(DirectX9.SharedSurface_t**)self;
        }

        /// <summary>
        /// Returns the surface and leaves the owner null without destroying anything.
        /// </summary>
        internal unsafe static DirectX9.SharedSurface_t* ReleaseSurface(std.qu* self)
        {
            DirectX9.SharedSurface_t* surface = *(DirectX9.SharedSurface_t**)self;
            *(void**)self = null;
            return surface;
        }

        /// <summary>
        /// The new pointer is stored before the old surface is destructed and freed, so self never
        /// points at a destroyed object; passing null destroys the old surface and leaves self
        /// empty.
        /// </summary>
        internal unsafe static void ResetSurface(std.qu* self, DirectX9.SharedSurface_t* _Ptr)
        {
            DirectX9.SharedSurface_t* previous = *(DirectX9.SharedSurface_t**)self;
            *(DirectX9.SharedSurface_t**)self = _Ptr;
            if (previous != null)
            {
                DestructSharedSurface(previous);
                delete(previous);
            }
        }

        /// <summary>
        /// Null is ignored; otherwise the surface is destructed and then passed to delete.
        /// </summary>
        internal unsafe static void DeleteSurface(std.qy* self, DirectX9.SharedSurface_t* _Ptr)
        {
            if (_Ptr != null)
            {
                DestructSharedSurface(_Ptr);
                delete(_Ptr);
            }
        }

        internal unsafe static std.qz* ConstructSurfaceOwnerPair(std.qz* self, DirectX9.SharedSurface_t* _Ptr)
        {
            *(DirectX9.SharedSurface_t**)self = _Ptr;
            return self;
        }

        internal unsafe static std.qy* GetSurfaceDeleter(std.qz* self)
        {
            return (std.qy*)self;
        }

        internal unsafe static ATL.pw* ConstructComPointer(ATL.pw* self)
        {
            *(void**)self = null;
            return self;
        }

        internal unsafe static void SwapPointers(ATL.pw* self, ATL.pw* other)
        {
            ID3D10Device1* device = *(ID3D10Device1**)self;
            *(ID3D10Device1**)self = *(ID3D10Device1**)other;
            *(ID3D10Device1**)other = device;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool PointerNotEquals(ATL.pw* self, ID3D10Device1* pT)
        {
            return *(ID3D10Device1**)self != pT;
        }

        /// <summary>
        /// Same move construction as the device version, for the renderer pair.
        /// </summary>
        internal unsafe static std.qv* ConstructRendererPointer(std.qv* self, std.qv* _Right)
        {
            ConstructRendererPointerBase((std.ra*)self, (std.ra*)_Right);
            return self;
        }

        /// <summary>
        /// Renderer counterpart of SwapDevicePointers: counters first, then object pointers.
        /// </summary>
        internal unsafe static void SwapRendererPointers(std.qv* self, std.qv* _Other)
        {
            Swap((std._Ref_count_base**)((byte*)self + 4), (std._Ref_count_base**)((byte*)_Other + 4));
            Swap((graphics.Direct2DRenderer_t**)self, (graphics.Direct2DRenderer_t**)_Other);
        }

        internal unsafe static std.ra* ConstructRendererPointerBase(std.ra* self)
        {
            *(void**)self = null;
            *(void**)((byte*)self + 4) = null;
            return self;
        }

        internal unsafe static graphics.Direct2DRenderer_t* GetRenderer(std.ra* self)
        {
            return *(graphics.Direct2DRenderer_t**)self;
        }

        internal unsafe static void DestructRendererPointerBase(std.ra* self)
        {
            std._Ref_count_base* counter = *(std._Ref_count_base**)((byte*)self + 4);
            if (counter != null)
            {
                avk(counter);
            }
        }

        internal unsafe static DirectX9.SharedSurface_t* Forward(DirectX9.SharedSurface_t* _Val)
        {
            return _Val;
        }

        /// <summary>
        /// Always destructs; bit 0 of flags decides whether the memory also goes to delete, and the
        /// pointer is returned either way, so flags 0 leaves the block allocated.
        /// </summary>
        internal unsafe static void* DeleteSharedSurfaceScalar(DirectX9.SharedSurface_t* surface, uint flags)
        {
            DestructSharedSurface(surface);
            if ((flags & 1U) != 0U)
            {
                delete(surface);
            }
            return surface;
        }

        /// <summary>
        /// Nothing happens when the new adapter is the same object as the current one. Otherwise a
        /// non-null current adapter is disposed through IDisposable before the handle's target is
        /// replaced, so passing null disposes the old adapter and clears the target.
        /// </summary>
        internal unsafe static void ReplaceAutoAdapter(msclr.qr* self, Render.Wpf.DirectXAdapter_t _new_ptr)
        {
            if (!ReferenceEquals(GetAdapterRoot((qw*)self), _new_ptr))
            {
                if (GetAdapterRoot((qw*)self) != null)
                {
                    IDisposable previous = GetAdapterRoot((qw*)self);
                    if (previous != null)
                    {
                        previous.Dispose();
                    }
                }
                SetAdapterRoot((qw*)self, _new_ptr);
            }
        }

        /// <summary>
        /// Self is zeroed first so the swap leaves _Right empty: if _Right held device D and
        /// counter C, self ends with D and C and _Right with two nulls. When both addresses are the
        /// same, the object is only zeroed.
        /// </summary>
        internal unsafe static std.qx* ConstructDevicePointerBase(std.qx* self, std.qx* _Right)
        {
            *(void**)self = null;
            *(void**)((byte*)self + 4) = null;
            if (self != _Right)
            {
                SwapDevicePointers(self, _Right);
            }
            return self;
        }

        internal unsafe static void SwapDevicePointers(std.qx* self, std.qx* _Right)
        {
            Swap((std._Ref_count_base**)((byte*)self + 4), (std._Ref_count_base**)((byte*)_Right + 4));
            Swap((DirectX9.Device_t**)self, (DirectX9.Device_t**)_Right);
        }

        internal unsafe static std.qy* ConstructSurfaceDeleter(std.qy* self)
        {
            return self;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool PointerEquals(ATL.pw* self, ID3D10Device1* pT)
        {
            return *(ID3D10Device1**)self == pT;
        }

        internal unsafe static std.ra* ConstructRendererPointerBase(std.ra* self, std.ra* _Right)
        {
            *(void**)self = null;
            *(void**)((byte*)self + 4) = null;
            if (self != _Right)
            {
                SwapRendererPointers(self, _Right);
            }
            return self;
        }

        internal unsafe static void SwapRendererPointers(std.ra* self, std.ra* _Right)
        {
            Swap((std._Ref_count_base**)((byte*)self + 4), (std._Ref_count_base**)((byte*)_Right + 4));
            Swap((graphics.Direct2DRenderer_t**)self, (graphics.Direct2DRenderer_t**)_Right);
        }

        /// <summary>
        /// Changes the target of the existing handle in place; the handle value stored in self
        /// stays the same, so no new handle is allocated.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static qw* SetAdapterRoot(qw* self, Render.Wpf.DirectXAdapter_t t)
        {
            GCHandle gCHandle = (GCHandle)new IntPtr(*(void**)self);
            gCHandle.Target = t;
            return self;
        }

        /// <summary>
        /// Swaps only when the two addresses differ; the renderer overload below follows the same
        /// rule.
        /// </summary>
        internal unsafe static void ExchangeIfDistinct(std.qx* self, std.qx* _Right)
        {
            if (self != _Right)
            {
                SwapDevicePointers(self, _Right);
            }
        }

        internal unsafe static void ExchangeIfDistinct(std.ra* self, std.ra* _Right)
        {
            if (self != _Right)
            {
                SwapRendererPointers(self, _Right);
            }
        }

        internal unsafe static std.qt* Forward(std.qt* _Arg)
        {
            return _Arg;
        }

        internal unsafe static std.qy* Forward(std.qy* _Arg)
        {
            return _Arg;
        }

        internal unsafe static std.qv* Forward(std.qv* _Arg)
        {
            return _Arg;
        }

        internal unsafe static std.qt* Move(std.qt* _Arg)
        {
            return _Arg;
        }

        internal unsafe static std.qv* Move(std.qv* _Arg)
        {
            return _Arg;
        }

        internal unsafe static DirectX9.SharedSurface_t* Move(DirectX9.SharedSurface_t* _Val)
        {
            return _Val;
        }

        internal unsafe static std.qx* Forward(std.qx* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Exchanges the two counter pointers; the device and renderer Swap overloads below do the
        /// same for their own pointer types.
        /// </summary>
        internal unsafe static void Swap(std._Ref_count_base** _Left, std._Ref_count_base** _Right)
        {
            std._Ref_count_base* counter = *_Left;
            *_Left = *_Right;
            *_Right = counter;
        }

        internal unsafe static void Swap(DirectX9.Device_t** _Left, DirectX9.Device_t** _Right)
        {
            DirectX9.Device_t* device = *_Left;
            *_Left = *_Right;
            *_Right = device;
        }

        internal unsafe static std.ra* Forward(std.ra* _Arg)
        {
            return _Arg;
        }

        internal unsafe static void Swap(graphics.Direct2DRenderer_t** _Left, graphics.Direct2DRenderer_t** _Right)
        {
            graphics.Direct2DRenderer_t* renderer = *_Left;
            *_Left = *_Right;
            *_Right = renderer;
        }

        /// <summary>
        /// Takes ownership of _Ptr without checking it; null gives an empty owner.
        /// </summary>
        internal unsafe static std.qu* ConstructSurfaceOwner(std.qu* self, DirectX9.SharedSurface_t* _Ptr)
        {
            *(DirectX9.SharedSurface_t**)self = _Ptr;
            return self;
        }

        /// <summary>
        /// The device object lives inside the counter block, 12 bytes in; RendererInRefCount uses
        /// the same offset for renderers.
        /// </summary>
        internal unsafe static DirectX9.Device_t* DeviceInRefCount(std.rc* counter)
        {
            return (DirectX9.Device_t*)((byte*)counter + 12);
        }

        internal unsafe static graphics.Direct2DRenderer_t* RendererInRefCount(std.rd* counter)
        {
            return (graphics.Direct2DRenderer_t*)((byte*)counter + 12);
        }

        internal unsafe static HWND__** Forward(HWND__** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Calls avk on the old counter first, then stores the new counter and device exactly as
        /// given.
        /// </summary>
        internal unsafe static void ResetDevicePointer(std.qt* self, DirectX9.Device_t* _Px, std._Ref_count_base* _Rx)
        {
            std._Ref_count_base* counter = *(std._Ref_count_base**)((byte*)self + 4);
            if (counter != null)
            {
                avk(counter);
            }
            *(std._Ref_count_base**)((byte*)self + 4) = _Rx;
            *(DirectX9.Device_t**)self = _Px;
        }

        internal unsafe static ATL.pi* Forward(ATL.pi* _Arg)
        {
            return _Arg;
        }

        internal unsafe static void** Forward(void** _Arg)
        {
            return _Arg;
        }

        internal unsafe static ATL.pu* Forward(ATL.pu* _Arg)
        {
            return _Arg;
        }

        internal unsafe static ATL.qo* Forward(ATL.qo* _Arg)
        {
            return _Arg;
        }

        internal unsafe static @base.graphics.Size_t* Forward(@base.graphics.Size_t* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same order as ResetDevicePointer: avk on the old counter, then the new counter and
        /// renderer are stored.
        /// </summary>
        internal unsafe static void ResetRendererPointer(std.qv* self, graphics.Direct2DRenderer_t* _Px, std._Ref_count_base* _Rx)
        {
            std._Ref_count_base* counter = *(std._Ref_count_base**)((byte*)self + 4);
            if (counter != null)
            {
                avk(counter);
            }
            *(std._Ref_count_base**)((byte*)self + 4) = _Rx;
            *(graphics.Direct2DRenderer_t**)self = _Px;
        }

        internal unsafe static std._Ref_count_base** Forward(std._Ref_count_base** _Arg)
        {
            return _Arg;
        }

        internal unsafe static DirectX9.Device_t** Forward(DirectX9.Device_t** _Arg)
        {
            return _Arg;
        }

        internal unsafe static graphics.Direct2DRenderer_t** Forward(graphics.Direct2DRenderer_t** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Base-pair version of ResetDevicePointer with the same order of steps.
        /// </summary>
        internal unsafe static void ResetDevicePointer(std.qx* self, DirectX9.Device_t* _Other_ptr, std._Ref_count_base* _Other_rep)
        {
            std._Ref_count_base* counter = *(std._Ref_count_base**)((byte*)self + 4);
            if (counter != null)
            {
                avk(counter);
            }
            *(std._Ref_count_base**)((byte*)self + 4) = _Other_rep;
            *(DirectX9.Device_t**)self = _Other_ptr;
        }

        /// <summary>
        /// Base-pair version of ResetRendererPointer with the same order of steps.
        /// </summary>
        internal unsafe static void ResetRendererPointer(std.ra* self, graphics.Direct2DRenderer_t* _Other_ptr, std._Ref_count_base* _Other_rep)
        {
            std._Ref_count_base* counter = *(std._Ref_count_base**)((byte*)self + 4);
            if (counter != null)
            {
                avk(counter);
            }
            *(std._Ref_count_base**)((byte*)self + 4) = _Other_rep;
            *(graphics.Direct2DRenderer_t**)self = _Other_ptr;
        }

        internal unsafe static ATL.qq* ConstructComPointer(ATL.qq* self)
        {
            *(void**)self = null;
            return self;
        }

        /// <summary>
        /// Raw exchange of the two texture pointers, with no reference counting, as in the other
        /// SwapPointers overloads.
        /// </summary>
        internal unsafe static void SwapPointers(ATL.qq* self, ATL.qq* other)
        {
            ID3D10Texture2D* texture = *(ID3D10Texture2D**)self;
            *(ID3D10Texture2D**)self = *(ID3D10Texture2D**)other;
            *(ID3D10Texture2D**)other = texture;
        }

        /// <summary>
        /// Empty byte construction: both ints zeroed, then alh with false.
        /// </summary>
        internal unsafe static std.cm* ConstructString(std.cm* self)
        {
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
            alh(self, false, 0U);
            return self;
        }

        internal unsafe static void StoreCounter(uint* _Counter, uint _Value)
        {
            *_Counter = _Value;
        }

        /// <summary>
        /// uint.MaxValue in __native_dllmain_reason means no reason has been recorded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool NativeDllMainReasonKnown()
        {
            return __native_dllmain_reason != uint.MaxValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsProcessAttachReason()
        {
            return __native_dllmain_reason == 1U;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsProcessDetachReason()
        {
            return __native_dllmain_reason == 0U;
        }

        /// <summary>
        /// True when no reason is recorded, or when the recorded one is neither 1 nor 0, the values
        /// IsProcessAttachReason and IsProcessDetachReason test for; a recorded 2 allows it and a
        /// recorded 1 does not.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool CanRunManagedInitialization()
        {
            if (__native_dllmain_reason == uint.MaxValue)
            {
                return true;
            }
            return __native_dllmain_reason != 1U && __native_dllmain_reason != 0U;
        }

        /// <summary>
        /// Keeps both failures: the first as innerException and the later one as nestedException,
        /// which may be null.
        /// </summary>
        internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
        {
            throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
        }

        internal static void ThrowModuleLoadException(string errorMessage)
        {
            throw new b.ModuleLoadException(errorMessage);
        }

        internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
        {
            throw new b.ModuleLoadException(errorMessage, innerException);
        }

        /// <summary>
        /// Adds the handler to b.ModuleUninitializer._ModuleUninitializer; InitializeUninitializer
        /// uses it for DomainUnload.
        /// </summary>
        internal static void RegisterModuleUninitializer(EventHandler handler)
        {
            b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
        }

        /// <summary>
        /// Reads the GUID layout field by field: a 32-bit value at 0, two 16-bit values at 4 and 6,
        /// then eight single bytes from offset 8 to 15, in that order.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static Guid ToGuid(_GUID* guid)
        {
            return new Guid(*(uint*)guid, *(ushort*)((byte*)guid + 4), *(ushort*)((byte*)guid + 6), *((byte*)guid + 8), *((byte*)guid + 9), *((byte*)guid + 10), *((byte*)guid + 11), *((byte*)guid + 12), *((byte*)guid + 13), *((byte*)guid + 14), *((byte*)guid + 15));
        }

        /// <summary>
        /// Returns 0 without reading the cookie.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static int DefaultDomainCallback(void* cookie)
        {
            GC.KeepAlive(int.MaxValue);
            return 0;
        }

        /// <summary>
        /// True in two cases: bbt() is true while afl is false, or bbu() is true while afn is false
        /// and the native startup state is still __uninitialized.
        /// </summary>
        [SecuritySafeCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool ShouldInitializeNative()
        {
            return (bbt() && !afl) || (bbu() && !afn && __native_startup_state == __enative_startup_state.__uninitialized);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsNativeInitialized()
        {
            return afm;
        }

        /// <summary>
        /// ResetInitialized and the Reset methods that follow each put one fixed-address field back
        /// to its starting value: 0, false or Progress.State.Uninitialized.
        /// </summary>
        internal static void ResetInitialized()
        {
            initialized = 0;
        }

        internal static void ResetUninitialized()
        {
            uninitialized = 0;
        }

        internal static void ResetIsDefaultDomain()
        {
            isDefaultDomain = false;
        }

        internal static void ResetPerProcessInitialized()
        {
            perProcessInitialized = b.Progress.State.Uninitialized;
        }

        internal static void ResetNativeInitialized()
        {
            nativeInitialized = b.Progress.State.Uninitialized;
        }

        internal static void ResetPerAppDomainInitialized()
        {
            perAppDomainInitialized = b.Progress.State.Uninitialized;
        }

        internal static void ResetVtablesInitialized()
        {
            vtablesInitialized = b.Progress.State.Uninitialized;
        }

        /// <summary>
        /// The message is set before bbx runs, so if bbx throws, the string root held by self
        /// already names this stage.
        /// </summary>
        [SecurityCritical]
        internal unsafe static void InitializeDefaultAppDomain(b.LanguageSupport* self)
        {
            SetStringRoot((rj*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
            bbx();
        }

        /// <summary>
        /// Sets its message before registering DomainUnload, so a failure while registering leaves
        /// this text in self.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void InitializeUninitializer(b.LanguageSupport* self)
        {
            SetStringRoot((rj*)self, "The C++ module failed to load during registration for the unload events.\n");
            RegisterModuleUninitializer(new EventHandler(DomainUnload));
        }

        /// <summary>
        /// Calls _app_exit_callback; DomainUnload and Cleanup both reach it after their decrement
        /// of afo.
        /// </summary>
        [SecurityCritical]
        internal static void RunAppExitCallbacks()
        {
            _app_exit_callback();
        }

        /// <summary>
        /// Runs _exit_callback, then clears afl. Only when afw is set does it call _cexit, put the
        /// native startup state back to __uninitialized and clear afw. afn is cleared in every case
        /// and 0 is returned.
        /// </summary>
        [SecurityCritical]
        internal unsafe static int DefaultDomainExitCallback(void* cookie)
        {
            _exit_callback();
            afl = false;
            if (afw)
            {
                _cexit();
                __native_startup_state = __enative_startup_state.__uninitialized;
                afw = false;
            }
            afn = false;
            return 0;
        }

        /// <summary>
        /// Acts at most once: it needs a nonzero initialized and must be the caller that changes
        /// uninitialized from 0 to 1. It then decrements afo, runs the app exit callbacks, and
        /// calls bco only if that decrement reached 0.
        /// </summary>
        [PrePrepareMethod]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        [SecurityCritical]
        internal static void DomainUnload(object source, EventArgs arguments)
        {
            if (initialized != 0 && Interlocked.Exchange(ref uninitialized, 1) == 0)
            {
                bool lastDomain = Interlocked.Decrement(ref afo) == 0;
                RunAppExitCallbacks();
                if (lastDomain)
                {
                    bco();
                }
            }
        }

        /// <summary>
        /// Same decrement, callback and bco sequence as DomainUnload, without the once-only guard;
        /// Initialize calls it when it fails after adding its reference. Any exception here is
        /// wrapped with innerException in a nested module-load exception, and the bare catch covers
        /// throws that are not Exception objects, passing null as the nested value.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        internal unsafe static void Cleanup(b.LanguageSupport* self, Exception innerException)
        {
            try
            {
                bool lastDomain = Interlocked.Decrement(ref afo) == 0;
                RunAppExitCallbacks();
                if (lastDomain)
                {
                    bco();
                }
            }
            catch (Exception nestedException)
            {
                ThrowNestedModuleLoadException(innerException, nestedException);
            }
            catch
            {
                ThrowNestedModuleLoadException(innerException, null);
            }
        }

        /// <summary>
        /// Allocates the string root with a null target; DestructLanguageSupport frees it.
        /// </summary>
        [SecurityCritical]
        internal unsafe static b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* self)
        {
            ConstructStringRoot((rj*)self);
            return self;
        }

        [SecurityCritical]
        internal unsafe static void DestructLanguageSupport(b.LanguageSupport* self)
        {
            DestructStringRoot((rj*)self);
        }

        /// <summary>
        /// Sets a default failure message, adds one reference to afo, then runs bcl; on any failure
        /// it undoes the reference through Cleanup and throws a module-load exception carrying the
        /// message current at that moment.
        /// </summary>
        [DebuggerStepThrough]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        [SecurityCritical]
        internal unsafe static void Initialize(b.LanguageSupport* self)
        {
            bool referenceAdded = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                SetStringRoot((rj*)self, "The C++ module failed to load.\n");
                // The empty try with the increment in its finally, inside a constrained region,
                // makes the increment and the flag update run together, so afo is never raised
                // without referenceAdded becoming true.
                RuntimeHelpers.PrepareConstrainedRegions();
                try
                {
                }
                finally
                {
                    Interlocked.Increment(ref afo);
                    referenceAdded = true;
                }
                // If bcl throws, referenceAdded tells the handlers that Cleanup must balance the
                // increment above.
                bcl(self);
            }
            catch (Exception exceptionHandlerObject)
            {
                // Cleanup runs only when the reference was added; the thrown message is whatever
                // the string root held at the moment of failure, the default above unless a later
                // SetStringRoot on self replaced it.
                if (referenceAdded)
                {
                    Cleanup(self, exceptionHandlerObject);
                }
                ThrowModuleLoadException(GetStringRoot((rj*)self), exceptionHandlerObject);
            }
            catch
            {
                // Same path for throws that are not Exception objects, with no inner exception to
                // attach.
                if (referenceAdded)
                {
                    Cleanup(self, null);
                }
                ThrowModuleLoadException(GetStringRoot((rj*)self), null);
            }
        }

        /// <summary>
        /// GCHandle.Alloc(null) still creates a valid handle, so SetStringRoot can later change its
        /// target without allocating a new one.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static rj* ConstructStringRoot(rj* self)
        {
            IntPtr handle = (IntPtr)GCHandle.Alloc(null);
            *(void**)self = handle.ToPointer();
            return self;
        }

        /// <summary>
        /// Frees the handle and nulls the slot; the message string becomes collectable.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void DestructStringRoot(rj* self)
        {
            GCHandle gCHandle = (GCHandle)new IntPtr(*(void**)self);
            gCHandle.Free();
            *(void**)self = null;
        }

        /// <summary>
        /// Retargets the existing handle in place; the handle value stored in self does not change.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static rj* SetStringRoot(rj* self, string t)
        {
            GCHandle gCHandle = (GCHandle)new IntPtr(*(void**)self);
            gCHandle.Target = t;
            return self;
        }

        /// <summary>
        /// Returns the current message, or null if no SetStringRoot call has run since
        /// construction.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static string GetStringRoot(rj* self)
        {
            GCHandle gCHandle = (GCHandle)new IntPtr(*(void**)self);
            return (string)gCHandle.Target;
        }

        /// <summary>
        /// Rebuilds the GCHandle from the raw lockHandle value and returns it boxed as a ValueType;
        /// returns null when no handle value is stored.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static ValueType GetLockGcHandle()
        {
            if (lockHandle != null)
            {
                IntPtr value = new IntPtr(lockHandle);
                return GCHandle.FromIntPtr(value);
            }
            return null;
        }

        /// <summary>
        /// lockHandle is cleared before bdb receives the new object.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void SetLockObject(object value)
        {
            lockHandle = null;
            bdb(value);
        }

        /// <summary>
        /// A lock exists whenever bdc returns a non-null object.
        /// </summary>
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool HasLock()
        {
            return bdc() != null;
        }

        /// <summary>
        /// Creates a new lock object only when none exists, restarting the count at 0, then counts
        /// this reference: the first call leaves lockCount at 1 and a second call at 2.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal static void AddLockReference()
        {
            if (!HasLock())
            {
                SetLockObject(new object());
                lockCount = 0;
            }
            lockCount = lockCount + 1;
        }

        /// <summary>
        /// Decrements the count and calls bdd when it reaches 0; starting from 2, two calls are
        /// needed before bdd runs.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal static void RemoveLockReference()
        {
            lockCount = lockCount - 1;
            if (lockCount == 0)
            {
                bdd();
            }
        }

        /// <summary>
        /// Monitor.Enter on the object from bdc; TryEnterLock checks HasLock before coming here.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal static void EnterLock()
        {
            Monitor.Enter(bdc());
        }

        /// <summary>
        /// Monitor.Exit on the same object from bdc, so it must follow an EnterLock on this thread.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal static void ExitLock()
        {
            Monitor.Exit(bdc());
        }

        /// <summary>
        /// Enters only when a lock object exists and reports whether it did; a true result is
        /// paired with TryExitLock.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool TryEnterLock()
        {
            bool result = false;
            if (HasLock())
            {
                EnterLock();
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Exits only when a lock object exists; _atexit_helper calls it from a finally so the lock
        /// is left on every path after a successful enter.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool TryExitLock()
        {
            bool result = false;
            if (HasLock())
            {
                ExitLock();
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Adds a reference, creating the lock object if needed, and reports whether one now
        /// exists.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool InitializeLock()
        {
            AddLockReference();
            return HasLock();
        }

        [SecurityCritical]
        [DebuggerStepThrough]
        internal static void TerminateLock()
        {
            RemoveLockReference();
        }

        /// <summary>
        /// Appends func to an exit list given as a slot count and encoded begin and end pointers,
        /// growing the HGlobal block when it is full. Returns 0 once the entry and the re-encoded
        /// pointers are stored, and -1 for a null func, when no lock object exists, or when an
        /// OutOfMemoryException is swallowed.
        /// </summary>
        [SecurityCritical]
        internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
        {
            if (func == null)
            {
                return -1;
            }
            delegate*<void> registered = null;
            if (TryEnterLock())
            {
                try
                {
                    // Both pointers are decoded before any arithmetic; the stored forms are only
                    // written back at the end.
                    delegate*<void>* begin = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
                    delegate*<void>* end = (delegate*<void>*)DecodePointer(*__ponexitend_e);
                    // Bytes in use; shifting right by 2 gives the number of 4-byte slots filled.
                    int usedBytes = (int)((byte*)end - (byte*)begin);
                    // Grows when the filled slots exceed the slot count minus 1, that is when the
                    // list is full: with 32 slots the 32nd registration still fits, while the 33rd
                    // finds 32 filled slots and triggers growth.
                    if (*__pexit_list_size - 1U < (uint)usedBytes >> 2)
                    {
                        try
                        {
                            // Growth in bytes is the current byte size capped at 2048: 128 bytes
                            // become 256, and from 2048 bytes up each step adds 2048.
                            uint currentBytes = *__pexit_list_size * 4U;
                            uint growthBytes = currentBytes < 2048U ? currentBytes : 2048U;
                            IntPtr grown = Marshal.ReAllocHGlobal(new IntPtr(begin), new IntPtr((int)(currentBytes + growthBytes)));
                            end = (delegate*<void>*)((byte*)grown.ToPointer() + usedBytes);
                            begin = (delegate*<void>*)grown.ToPointer();
                            // The slot count grows by the same amount counted in slots, the
                            // current count capped at 512, so 32 becomes 64 and matches 256 bytes
                            // at 4 bytes per slot.
                            uint size = *__pexit_list_size;
                            *__pexit_list_size = size + (512U < size ? 512U : size);
                        }
                        catch (OutOfMemoryException)
                        {
                            // If the larger block cannot be had, a second attempt asks for only
                            // two more slots, 8 bytes. begin and end still describe the old block
                            // here because the failed call assigned nothing, so the same used-byte
                            // offset is applied to the new address.
                            IntPtr grown = Marshal.ReAllocHGlobal(new IntPtr(begin), new IntPtr((int)(*__pexit_list_size * 4U + 8U)));
                            end = (delegate*<void>*)((byte*)grown.ToPointer() + ((byte*)end - (byte*)begin));
                            begin = (delegate*<void>*)grown.ToPointer();
                            *__pexit_list_size = *__pexit_list_size + 2U;
                        }
                    }
                    *end = func;
                    end++;
                    // registered is set only after the entry is stored; begin and end are then
                    // re-encoded and written back because ReAllocHGlobal may have moved the block.
                    registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer(begin);
                    *__ponexitend_e = (delegate*<void>*)EncodePointer(end);
                }
                catch (OutOfMemoryException)
                {
                }
                finally
                {
                    // The lock is left whether the store succeeded or an OutOfMemoryException from
                    // the fallback was swallowed; in that case registered stays null and -1 is
                    // returned.
                    TryExitLock();
                }
                if (registered != null)
                {
                    return 0;
                }
            }
            // Also reached when no lock object exists, so a registration before InitializeLock
            // fails with -1.
            return -1;
        }

        /// <summary>
        /// 128 bytes hold 32 four-byte slots; agb and agc get the same encoded start, so the list
        /// begins empty, and aga is set to 32. Returns 1 only when a lock object exists after
        /// InitializeLock, and 0 with nothing allocated otherwise.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static int _initatexit_m()
        {
            int result = 0;
            if (InitializeLock())
            {
                IntPtr obj = Marshal.AllocHGlobal(128);
                agb = (delegate*<void>*)EncodePointer(obj.ToPointer());
                agc = agb;
                aga = 32u;
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Same set-up for the app-domain list fields, but it returns 1 even when no lock object
        /// exists, in which case the list fields are left untouched.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static int _initatexit_app_domain()
        {
            if (InitializeLock())
            {
                IntPtr obj = Marshal.AllocHGlobal(128);
                __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(obj.ToPointer());
                __onexitend_app_domain = __onexitbegin_app_domain;
                __exit_list_size_app_domain = 32u;
            }
            return 1;
        }

        /// <summary>
        /// Handle of the module that defines b.ThisModule.
        /// </summary>
        [DebuggerStepThrough]
        internal static ModuleHandle CurrentModuleHandle()
        {
            return typeof(b.ThisModule).Module.ModuleHandle;
        }

        /// <summary>
        /// The pointer value is never called: it is cast to int and used as a metadata method
        /// token, resolved in the module from CurrentModuleHandle, and the runtime's native entry
        /// point for that method is returned as a function pointer.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
        {
            ModuleHandle moduleHandle = CurrentModuleHandle();
            RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
            IntPtr functionPointer = methodHandle.GetFunctionPointer();
            return (delegate*<void*>)functionPointer.ToPointer();
        }
}
