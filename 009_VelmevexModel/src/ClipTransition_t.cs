/*
 * Describes the transition into or out of a clip as an observable type plus two durations, each
 * written through Set so listeners can react when one changes. Clone produces a separate copy with
 * the same three values.
 */
using System;
using Common;

namespace Velmevex.Model
{
    public class ClipTransition_t : ObservableObject_t
    {
        public enum TransitionType_t
        {
            eNone,
            eSlideLeft,
            eSlideUp,
            eSlideRight,
            eSlideDown,
            eCrossFade,
            eEnd,
        }

        public const string TypePropertyName = "Type";
        public const string DurationPropertyName = "Duration";
        public const string UserDurationPropertyName = "UserDuration";

        /// <summary>
        /// A new transition starts as eNone, and both durations start at one second.
        /// </summary>
        private TransitionType_t mType = TransitionType_t.eNone;
        public TransitionType_t Type
        {
            get { return mType; }
            set { Set(TypePropertyName, ref mType, value); }
        }

        private TimeSpan mDuration = TimeSpan.FromSeconds(1);
        public TimeSpan Duration
        {
            get { return mDuration; }
            set { Set(DurationPropertyName, ref mDuration, value); }
        }

        private TimeSpan mUserDuration = TimeSpan.FromSeconds(1);
        public TimeSpan UserDuration
        {
            get { return mUserDuration; }
            set
            {
                if (Set(UserDurationPropertyName, ref mUserDuration, value))
                {
                    RaisePropertyChanged(UserDurationPropertyName);
                }
            }
        }

        public ClipTransition_t()
        {
        }

        /// <summary>
        /// Only Duration comes from the arguments. UserDuration keeps its one-second default, so
        /// callers that need both must set UserDuration afterwards.
        /// </summary>
        public ClipTransition_t(TransitionType_t aType, TimeSpan aDuration)
        {
            this.Type = aType;
            this.Duration = aDuration;
        }

        /// <summary>
        /// The copy is built through the setters, so it shares no state with the original and can
        /// be edited on its own.
        /// </summary>
        public ClipTransition_t Clone()
        {
            ClipTransition_t lNewClipTransition = new ClipTransition_t();
            lNewClipTransition.Type = this.Type;
            lNewClipTransition.Duration = this.Duration;
            lNewClipTransition.UserDuration = this.UserDuration;
            return lNewClipTransition;
        }
    }
}
