/*
 * Timeline contract that converts between absolute time and movie time, finds the clips at a movie
 * time, and reports each clip's movie times, duration and scale.
 */
using System;
using System.Collections.Generic;
using Common.Collections;

namespace Velmevex.Model
{
    public interface ProjectDataIntf_t 
    {
        TimeSpan GetMovieTime(TimeSpan aAbsoluteTime);
        TimeSpan GetAbsoluteTime(TimeSpan aMovieTime);
        IEnumerable<ClipIntf_t> ClipsAtMovieTime(TimeSpan aMovieTime);
        IDictionary<ClipIntf_t, ClipMovieTime_t> ClipMovieTimes();
        ObservableCollectionExt_t<ClipIntf_t> Clips { get; }
        TimeSpan ProjectDuration { get; }
        double TimeLineScale { get; }
    }
}
