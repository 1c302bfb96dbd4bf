/*
 * Wraps a native analysis service for a list of movies and surfaces its callbacks as .NET events.
 * The constructor passes each movie's file path and Guid to the service as parallel arrays, along
 * with two handler objects. These handlers route native progress to ProgressChanged and per-movie
 * results to AnalyzeEvent. Both handlers are kept in fields for as long as this object lives.
 * Dispose resets the service, then disposes the handlers and finally the service itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Velmevex.Model;

namespace AnalyzerNET
{
    public class ManagedAnalysisService_t : IDisposable
    {
        public event ProgressChangedDelegate_t ProgressChanged;
        public event AnalyzeEventDelegate_t AnalyzeEvent;

        public delegate void AnalyzeEventDelegate_t(Guid aRawMovieId, ManagedTaskState_t aState, IList<RawMovieTag_t> aTags);
        public delegate void ProgressChangedDelegate_t(double aProgress);

        private readonly NativeAnalysisService mNativeService;
        private IList<RawMovieIntf_t> mRawMovies;
        private readonly NativeProgressChangedHandler mProgressChanged;
        private readonly NativeAnalyzeEventHandler mAnalyzeEvent;

        /// <summary>
        /// Starts the native analysis of the videos; progress and each video's result come back
        /// through ProgressChanged and AnalyzeEvent.
        /// </summary>
        public ManagedAnalysisService_t(IList<RawMovieIntf_t> aRawMovies)
        {
            mRawMovies = aRawMovies;
            // Progress is routed through ReportProgress, which calls ProgressChanged only when it
            // has a subscriber.
            mProgressChanged = new NativeProgressChangedHandler(ReportProgress);
            mAnalyzeEvent = new NativeAnalyzeEventHandler(raise_AnalyzeEvent);
            // Both arrays are projected from the same list in the same order, so the path at index
            // i belongs to the Guid at index i.
            mNativeService = new NativeAnalysisService(
                aRawMovies.Select(aRawMovie => aRawMovie.FilePath).ToArray(),
                aRawMovies.Select(aRawMovie => aRawMovie.Guid).ToArray(),
                mProgressChanged,
                mAnalyzeEvent);
        }

        protected void raise_ProgressChanged(double value0)
        {
            // Copying the event to a local before the null check means an unsubscribe between
            // check and call cannot make the call hit null.
            ProgressChangedDelegate_t handler = ProgressChanged;
            if (handler != null) handler(value0);
        }

        protected void raise_AnalyzeEvent(Guid value0, ManagedTaskState_t value1, IList<RawMovieTag_t> value2)
        {
            AnalyzeEventDelegate_t handler = AnalyzeEvent;
            if (handler != null) handler(value0, value1, value2);
        }

        private void ResetNativeService()
        {
            mNativeService.Reset();
        }

        private void ReportProgress(double aProgress)
        {
            if (ProgressChanged != null) ProgressChanged(aProgress);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Only the explicit Dispose path, with true, releases anything; false does nothing.
            if (A_0)
            {
                try
                {
                    mNativeService.Reset();
                }
                finally { try { mAnalyzeEvent.Dispose(); } finally { try { mProgressChanged.Dispose(); } finally { try { mNativeService.Dispose(); } finally {} } } }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
