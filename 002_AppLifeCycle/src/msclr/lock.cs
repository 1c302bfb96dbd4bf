using System;
using System.Threading;

namespace msclr
{
    /// <summary>
    /// msclr::lock: holds the object's monitor from construction until Dispose.
    /// </summary>
    internal sealed class @lock : IDisposable
    {
        private readonly object mObject;

        public @lock(object aObject)
        {
            mObject = aObject;
            Monitor.Enter(mObject);
        }

        public void Dispose()
        {
            Monitor.Exit(mObject);
        }
    }
}
