using System;

namespace NativeSupport
{
    /// <summary>
    /// Owns one disposable object, like ProjectBridgeHandle does the bridge: reset disposes the
    /// object held before taking the new one, and Dispose disposes the one held.
    /// </summary>
    internal class ComObjectWrapper<T> : IDisposable where T : class, IDisposable
    {
        private T m_handle;

        public T get()
        {
            return m_handle;
        }

        public T op_MemberSelection()
        {
            return m_handle;
        }

        public void reset(T _new_ptr)
        {
            // Resetting to the object already held keeps it undisposed.
            if ((object)m_handle != (object)_new_ptr)
            {
                m_handle?.Dispose();
                m_handle = _new_ptr;
            }
        }

        public void Dispose()
        {
            reset(null);
            GC.SuppressFinalize(this);
        }
    }
}
