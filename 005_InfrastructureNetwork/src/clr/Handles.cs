/*
 * Wraps the two native objects in disposable owners. NetworkFactoryPtr_t takes a factory pointer
 * made elsewhere, while LoginBrowser_t makes its browser in its constructor. Each Dispose destroys
 * the native object and sets the pointer to null, so a second Dispose destroys nothing.
 */
using System;

namespace clr
{
    /// <summary>
    /// Owns the native network factory; disposing it destroys the factory.
    /// </summary>
    internal unsafe class NetworkFactoryPtr_t : IDisposable
    {
        private network.FactoryIntf_t* mPtr;

        public NetworkFactoryPtr_t(network.FactoryIntf_t* aPtr)
        {
            mPtr = aPtr;
        }

        /// <summary>
        /// Acts as the dereference for the handle: it hands back the raw factory pointer unchecked,
        /// which is null once Dispose has run.
        /// </summary>
        public static network.FactoryIntf_t* op_PointerDereference(NetworkFactoryPtr_t aHandle)
        {
            return aHandle.mPtr;
        }

        public IntPtr PublicPointer()
        {
            return (IntPtr)mPtr;
        }

        public void Dispose()
        {
            if (mPtr != null)
            {
                Module1.DestroyNetworkFactory(mPtr);
                mPtr = null;
            }
        }
    }

    /// <summary>
    /// Owns the native sign-on browser.
    /// </summary>
    internal unsafe class LoginBrowser_t : IDisposable
    {
        private LoginBrowserImpl_t* mPtr;

        public LoginBrowser_t()
        {
            mPtr = Module1.CreateLoginBrowser();
        }

        public void Reset()
        {
            Module1.ResetLoginBrowser(mPtr);
        }

        public void Dispose()
        {
            if (mPtr != null)
            {
                Module1.DestroyLoginBrowser(mPtr);
                mPtr = null;
            }
        }
    }
}
