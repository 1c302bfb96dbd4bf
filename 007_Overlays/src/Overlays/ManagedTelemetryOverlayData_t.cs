using System;
using System.Collections.Generic;
using VelmevexShared;
using NativeInterop;

namespace Overlays
{
    /// <summary>
    /// Managed wrapper of a native <see cref="hud.DataProviderIntf_t"/> instance.
    /// </summary>
    public partial class ManagedTelemetryOverlayData_t : IDisposable
    {
        #region Private Fields

        /// <summary>native DataProviderIntf_t instance being wrapped</summary>
        private readonly DataProviderHandle mNativeProvider;
        /// <summary>session telemetry metadata</summary>
        private IEnumerable<ManagedClipMetadata_t> mClipTelemetryMetadatas;
        /// <summary>
        /// Builds one polyline from telemetry, two times, a time span and a number.
        /// </summary>
        private Func<Telemetry_t, DateTime, DateTime, TimeSpan, Double, Polyline_t> mPolylineStrategy;
        private List<Polyline_t> mPolylines;
        private List<Polyline_t> mBackgroundPolylines;

        #endregion

        #region Properties and Methods

        public unsafe hud.DataProviderIntf_t* Native()
        {
            // The pointer stays owned by this wrapper and is invalid once Dispose has run.
            return mNativeProvider.Get();
        }

        public IEnumerable<Polyline_t> Polyline()
        {
            // Returns the list itself, not a copy, so callers see any later changes.
            return mPolylines;
        }

        public IEnumerable<Polyline_t> BackgroundPolyline()
        {
            return mBackgroundPolylines;
        }

        public virtual IEnumerable<ManagedClipMetadata_t> ClipMetadatas
        {
            get
            {
                return mClipTelemetryMetadatas;
            }
        }
        #endregion

        #region Destruction

        /// <summary>
        /// Destructs this instance
        /// </summary>
        /// <param name="aDisposing"></param>
        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {
                    // The polylines are freed before the provider. The finally block still
                    // releases the provider if this throws.
                    FreePolylines();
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

        #endregion
    }
}
