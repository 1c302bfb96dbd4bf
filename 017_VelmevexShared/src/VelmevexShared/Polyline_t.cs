/*
 * Wraps a native movie-timed polyline and owns it, disposing it with itself. Internal code reads
 * its points, and native callers get a raw pointer through an implicit conversion of the wrapper.
 */
using System;
using Native;
using VelmevexShared;

namespace VelmevexShared
{
    public class Polyline_t : IDisposable
    {
        private readonly NativeMovieTimedPolyline_tWrapper_t mMovieTimedPolyline;

        internal Polyline_t(NativeMovieTimedPolyline_tWrapper_t aMovieTimedPolyline)
        {
            mMovieTimedPolyline = aMovieTimedPolyline;
        }

        internal TelemetryEngine.MovieTimedPolyline_t Points
        {
            get { return mMovieTimedPolyline.a; }
        }
        
        public unsafe global::vrb.MovieTimedPolyline_t* MovieTimedPolyline()
        {
            return mMovieTimedPolyline;
        }

        public unsafe bool HasPoints()
        {
            // If the wrapper's ! operator reports it as empty, this returns false without reading
            // the points; otherwise it returns true when the point list is not empty.
            return !mMovieTimedPolyline ? false : mMovieTimedPolyline.a.size() != 0;
        }

        #region IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                mMovieTimedPolyline.Dispose();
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
