using System;
using NativeInterop;
using Units;

namespace Overlays
{
    /// <summary>
    /// Clip telemetry data provider wrapper.
    /// </summary>
    public class ManagedClipTelemetryOverlayData_t : IDisposable
    {
        #region Private Fields

        /// <summary>native DataProviderIntf_t instance being wrapped</summary>
        private readonly DataProviderHandle mNativeProvider;

        #endregion

        /// <summary>
        /// The native provider of the clip is made when the native side first asks for it.
        /// </summary>
        public unsafe ManagedClipTelemetryOverlayData_t(ManagedClipMetadata_t aClipMetadata, Units_t aUnits)
        {
            mNativeProvider = new DataProviderHandle(() => Module1.NewClipDataProvider(aClipMetadata.Native(), aUnits.NativeUnits()));
        }

        #region Methods and Properties

        public unsafe hud.DataProviderIntf_t* Native()
        {
            // The pointer stays owned by this wrapper and is invalid once Dispose has run.
            return mNativeProvider.Get();
        }

        public void ReservedClipHook()
        {
        }

        #endregion

        /// <summary>
        /// Destructs this instance
        /// </summary>
        /// <param name="aDisposing"></param>
        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                // The try block is empty so that the release sits in a finally block, which a
                // thread abort cannot interrupt.
                try
                {
                }
                finally
                {
                    mNativeProvider.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
