using System;

namespace NativeInterop
{
    /// <summary>
    /// Owns a native dock; Reset and Dispose delete the dock it held.
    /// </summary>
    internal unsafe class NativeWidgetDockPtr : IDisposable
    {
        private hud.WidgetDock_t* mPtr;

        public hud.WidgetDock_t* Get()
        {
            return mPtr;
        }

        public hud.WidgetDock_t* op_MemberSelection()
        {
            return mPtr;
        }

        public void Reset(hud.WidgetDock_t* aDock)
        {
            if (mPtr != null && mPtr != aDock)
            {
                Module1.DeleteWidgetDock(mPtr);
            }
            mPtr = aDock;
        }

        public void Dispose()
        {
            Reset(null);
        }
    }
}
