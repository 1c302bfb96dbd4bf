/*
 * Declares the native functions that create and destroy the network factory and that create, reset
 * and destroy the sign-on browser, each as an extern with no managed body. The handle classes in
 * clr call the destroy, reset and browser-creation functions and null their pointer after a
 * destroy.
 */
using System.Runtime.CompilerServices;
using System.Security;

/// <summary>
/// The native entry points of this part: the network factory and the sign-on browser.
/// </summary>
internal static class Module1
{
    /// <summary>
    /// PreserveSig keeps the native return value as it is, and SuppressUnmanagedCodeSecurity skips
    /// the runtime's unmanaged-code permission check on each call; every declaration here carries
    /// the same pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe network.FactoryIntf_t* CreateNetworkFactory();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyNetworkFactory(network.FactoryIntf_t* aFactory);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe clr.LoginBrowserImpl_t* CreateLoginBrowser();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetLoginBrowser(clr.LoginBrowserImpl_t* aBrowser);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyLoginBrowser(clr.LoginBrowserImpl_t* aBrowser);
}
