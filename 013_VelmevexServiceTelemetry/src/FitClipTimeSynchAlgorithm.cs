/*
 * Two timing strategies. The export strategy returns the clip's own StartTime and EndTime
 * unchanged. The playback strategy makes clips meet at transitions: a clip with a predecessor
 * starts where the predecessor's end transition began, and every clip but the last stops where its
 * own end transition begins.
 */
using System;

namespace Velmevex.Service.Telemetry
{
    public class ExportDataProviderTimeStrategy_t : DataProviderTimeStrategyIntf_t
    {
        public Tuple<TimeSpan, TimeSpan> CalculateClipStartAndEndTimes(Model.ClipMovieTime_t aCurrentClipMovieTime, 
			Model.ClipMovieTime_t aPreviousClipMovieTime, 
			int aCurrentClipCounterValue, 
			int aTotalMovieClipTimes)
        {
            return new Tuple<TimeSpan, TimeSpan>(aCurrentClipMovieTime.StartTime, aCurrentClipMovieTime.EndTime);
        }
    }

    public class PlaybackDataProviderTimeStrategy_t : DataProviderTimeStrategyIntf_t
    {
        public Tuple<TimeSpan, TimeSpan> CalculateClipStartAndEndTimes(Model.ClipMovieTime_t aCurrentClipMovieTime, 
			Model.ClipMovieTime_t aPreviousClipMovieTime, 
			int aCurrentClipCounterValue, 
			int aTotalMovieClipTimes)
        {
            TimeSpan theClipStartTime = aCurrentClipMovieTime.StartTime;

            TimeSpan theClipEndTime = aCurrentClipMovieTime.EndTransitionStart;

            // performs any start and end time adjustments
            if (aPreviousClipMovieTime != null)
            {
                theClipStartTime = aPreviousClipMovieTime.EndTransitionStart;
            }

            // The counter is one-based, so only the final clip has it equal to the total. For
            // example, clip 3 of 3 runs to its full EndTime, while clips 1 and 2 stop at
            // EndTransitionStart.
            if (aCurrentClipCounterValue == aTotalMovieClipTimes)
            {
                theClipEndTime = aCurrentClipMovieTime.EndTime;
            }

            return new Tuple<TimeSpan, TimeSpan>(theClipStartTime, theClipEndTime);
        }
    }
}
