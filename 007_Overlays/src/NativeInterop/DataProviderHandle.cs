using System;

namespace NativeInterop
{
    /// <summary>
    /// Owns a native data provider, which the engine makes when it is first asked for.
    /// </summary>
    internal unsafe class DataProviderHandle : IDisposable
    {
        public delegate hud.DataProviderIntf_t* Factory_t();

        private readonly Factory_t mFactory;
        private hud.DataProviderIntf_t* mPtr;

        public DataProviderHandle(Factory_t aFactory)
        {
            mFactory = aFactory;
        }

        public hud.DataProviderIntf_t* Get()
        {
            if (mPtr == null)
            {
                mPtr = mFactory();
            }
            return mPtr;
        }

        public void Dispose()
        {
            if (mPtr != null)
            {
                Module1.DeleteDataProvider(mPtr);
                mPtr = null;
            }
        }
    }
}
