/*
 * Declares how a clip's start and end on the output movie are worked out from its own timing, the
 * previous clip's timing and its position.
 */
using System;

namespace Velmevex.Service.Telemetry
{
    public interface DataProviderTimeStrategyIntf_t
    {
        Tuple<TimeSpan, TimeSpan> CalculateClipStartAndEndTimes(Model.ClipMovieTime_t aCurrentClipMovieTime, 
			Model.ClipMovieTime_t aPreviousClipMovieTime, 
			int aCurrentClipCounterValue, 
			int aTotalMovieClipTimes);
    }
}
