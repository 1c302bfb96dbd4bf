/*
 * Holds four timeline positions for one clip: its start, the end of its opening transition, the
 * start of its closing transition, and its end. All four are fixed at construction, and their
 * order is not checked.
 */
using System;
namespace Velmevex.Model
{
    public class ClipMovieTime_t
    {
        public TimeSpan StartTime { get; private set; }
        public TimeSpan StartTransitionEnd { get; private set; }
        public TimeSpan EndTransitionStart { get; private set; }
        public TimeSpan EndTime { get; private set; }

        public ClipMovieTime_t(TimeSpan aStartTime, TimeSpan aStartTransitionEnd, TimeSpan aEndTransitionStart, TimeSpan aEndTime)
        {
            StartTime = aStartTime;
            StartTransitionEnd = aStartTransitionEnd;
            EndTransitionStart = aEndTransitionStart;
            EndTime = aEndTime;
        }
    }
}
