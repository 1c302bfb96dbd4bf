/*
 * Binds Module1 to native functions and holds the static state that its native start-up and exit
 * code shares. Every extern here uses MethodImplOptions.Unmanaged with no DllImport, so the call
 * goes straight to a native function compiled into the same image. PreserveSig hands back the
 * native return value unchanged, and SuppressUnmanagedCodeSecurity skips the permission stack walk
 * on each call. The overloads of ahn and are differ only in parameter types, so the caller's
 * argument types pick which native function runs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native functions and globals that Module1's native code uses and no file of this part
/// defines: C++ library and ATL members, the C runtime's start-up state and exit lists, and the
/// renderer's own entry points.
/// </summary>
internal partial class Module1
{
        internal static uint to;

        internal static ushort tn;

        internal static bool afl;

        internal static bool afm;

        internal static bool afn;

        internal static int afo;

        internal static bool afw;

        internal static uint aga;

        /// <summary>
        /// agb and agc each point at a slot that holds a parameterless function pointer, not at
        /// code, so a call needs one dereference first. Both start as null.
        /// </summary>
        internal unsafe static delegate*<void>* agb;

        internal unsafe static delegate*<void>* agc;

        /// <summary>
        /// Starts at uint.MaxValue rather than the default zero, because zero is itself a DllMain
        /// reason code (DLL_PROCESS_DETACH). The start value can then never be mistaken for a real
        /// reason.
        /// </summary>
        internal static uint __native_dllmain_reason = uint.MaxValue;

        /// <summary>
        /// Left at the enum's default, 0, which is __uninitialized, the only member
        /// __enative_startup_state declares.
        /// </summary>
        internal static __enative_startup_state __native_startup_state;

        /// <summary>
        /// Both ahn overloads return a std.bv pointer. This one takes a char pointer and a count,
        /// and the next takes a second std.bv pointer and two uint values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe std.bv* ahn(std.bv* p0, char* p1, uint p2);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe std.bv* ahn(std.bv* p0, std.bv* p1, uint p2, uint p3);

        /// <summary>
        /// The bool goes to native code as a single byte (U1) rather than the default four-byte
        /// Win32 BOOL, so the native side must read it as one byte. alh below follows the same
        /// rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void ais(std.bv* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

        /// <summary>
        /// The are overloads match ahn's shape but take std.cm pointers and an sbyte pointer in
        /// place of std.bv and char.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe std.cm* are(std.cm* p0, sbyte* p1, uint p2);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe std.cm* are(std.cm* p0, std.cm* p1, uint p2, uint p3);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void alh(std.cm* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe string aiu(std.cm* p0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void alv(std.dm* p0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void amd(int p0);

        /// <summary>
        /// Returns Render.Wpf.DirectXAdapter_t by value, the same type that CreateDirectXControl
        /// and CreateRenderingController in Module1 take as their adapter argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe Render.Wpf.DirectXAdapter_t auc(clr.pj* p0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void aue(ATL.pi* p0, IDirect3DSurface9* p1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void auj(msclr.pl* p0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void avk(std._Ref_count_base* p0);

        /// <summary>
        /// Takes the same RenderingControllerImpl_t pointer type that CreateRenderingController
        /// returns and the controller helpers in Module1 read by offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void awe(Render.Wpf.RenderingControllerImpl_t* p0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void aoo();

        /// <summary>
        /// The result comes back as a one-byte bool (U1). bbu below is marshalled the same way, so
        /// neither reads more than the single byte the native side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool bbt();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool bbu();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void bbx();

        /// <summary>
        /// Takes the address of a CrtImplementationDetails.LanguageSupport value, which the native
        /// function works on in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void bcl(CrtImplementationDetails.LanguageSupport* p0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void bco();

        /// <summary>
        /// bdb passes a managed object reference into native code, and bdc returns one. Neither
        /// names a concrete type, so callers must cast what bdc returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void bdb(object p0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern object bdc();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void bdd();

        /// <summary>
        /// Takes a parameterless function pointer to add to the module's exit list. The int result
        /// is the native status of that registration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern unsafe int _atexit_m(delegate*<void> p0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void _app_exit_callback();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void _exit_callback();
}
