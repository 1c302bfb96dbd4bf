/*
 * Holds one clr.LoginBrowser_t from construction until disposal, resetting it when a task callback
 * finishes.
 */
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;

namespace Infrastructure.Network.SSO
{
    public class DorlerenSso_t : System.IDisposable
    {
        #region Data Members

        /// <summary>
        /// Readonly, so the wrapped browser is never replaced.
        /// </summary>
        private readonly clr.LoginBrowser_t mImpl;

        public DorlerenSso_t()
        {
            mImpl = new clr.LoginBrowser_t();
        }

        /// <summary>
        /// The finished task is ignored; only the browser's state is reset.
        /// </summary>
        private void FinishedWritingCallback(Task A_0)
        {
            mImpl.Reset();
        }
        #endregion

        #region Methods

        #region IDisposable Pattern Implementation

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Dispose() passes true, so the browser is released on an explicit call.
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    ((System.IDisposable)mImpl).Dispose();
                }
            }
        }

        /// <summary>
        /// Dispose of unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to finalize this object again.
            System.GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
}
