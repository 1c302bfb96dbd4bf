using System.Windows;
using System.Windows.Threading;

namespace Common
{
    /// <summary>
    /// The program's UI dispatcher, which the native sides of the parts fetch through Instance:
    /// the running WPF application's, or, when none runs, that of the thread that first asks.
    /// </summary>
    public class Dispatcher_t
    {
        private static Dispatcher_t mInstance;

        private static readonly object mSyncLock = new object();

        private Dispatcher_t(Dispatcher aDispatcher)
        {
            Dispatcher = aDispatcher;
        }

        public Dispatcher Dispatcher { get; }

        public static Dispatcher_t Instance
        {
            get
            {
                lock (mSyncLock)
                {
                    if (mInstance == null)
                    {
                        mInstance = new Dispatcher_t(Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher);
                    }
                    return mInstance;
                }
            }
        }
    }
}
