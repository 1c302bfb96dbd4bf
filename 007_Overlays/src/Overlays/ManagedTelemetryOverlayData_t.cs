using System;
using System.Collections.Generic;
using System.Linq;
using Units;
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
        private Units_t mUnits;
        private TimeSpan mMovieEndTime;

        #endregion

        /// <summary>
        /// The telemetry of the clips of a movie ending at aMovieEndTime. Each clip with telemetry
        /// gives a polyline of its own part of the log and a background polyline of the part shared
        /// by the clips of that log, both placed at the clip's start in the movie.
        /// </summary>
        public unsafe ManagedTelemetryOverlayData_t(IEnumerable<ManagedClipMetadata_t> aClipMetadatas, TimeSpan aMovieEndTime, Func<Telemetry_t, DateTime, DateTime, TimeSpan, Double, Polyline_t> aPolylineStrategy, Units_t aUnits)
        {
            mClipTelemetryMetadatas = aClipMetadatas;
            mMovieEndTime = aMovieEndTime;
            mPolylineStrategy = aPolylineStrategy;
            mUnits = aUnits;
            mPolylines = new List<Polyline_t>();
            mBackgroundPolylines = new List<Polyline_t>();
            foreach (ManagedClipMetadata_t clipMetadata in aClipMetadatas)
            {
                ManagedClipTelemetryInfo_t info = clipMetadata.TelemetryInfo;
                if (info.Telemetry != null)
                {
                    mPolylines.Add(mPolylineStrategy(info.Telemetry, info.ClipStartTime, info.ClipEndTime, clipMetadata.StartTime, clipMetadata.PlaybackSpeed));
                    mBackgroundPolylines.Add(mPolylineStrategy(info.Telemetry, info.TelemetryStartTime, info.TelemetryEndTime, clipMetadata.StartTime, clipMetadata.PlaybackSpeed));
                }
            }
            mNativeProvider = new DataProviderHandle(MakeNativeProvider);
        }

        private unsafe hud.DataProviderIntf_t* MakeNativeProvider()
        {
            IntPtr[] clips = mClipTelemetryMetadatas.Select(aClipMetadata => (IntPtr)aClipMetadata.Native()).ToArray();
            fixed (IntPtr* clipPointers = clips)
            {
                return Module1.NewProjectDataProvider(mUnits.NativeUnits(), mMovieEndTime.TotalSeconds, (Overlays.ClipMetadata_t**)clipPointers, clips.Length);
            }
        }

        /// <summary>
        /// Disposes the polylines and empties both lists.
        /// </summary>
        private void FreePolylines()
        {
            mPolylines.ForEach(aPolyline => aPolyline.Dispose());
            mBackgroundPolylines.ForEach(aPolyline => aPolyline.Dispose());
            mPolylines.Clear();
            mBackgroundPolylines.Clear();
        }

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
