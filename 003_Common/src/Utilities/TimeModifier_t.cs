using System;

namespace Common.Utilities
{
    /// <summary>
    /// A factor applied to time: a clip's playback speed or a media's playback rate adjustment.
    /// eNormal (1) leaves time as it is; eNone (0) is no time at all, as for a still photo.
    /// Numbers convert to it, so it compares with them directly.
    /// </summary>
    public struct TimeModifier_t : IEquatable<TimeModifier_t>, IComparable<TimeModifier_t>
    {
        public static readonly TimeModifier_t eNormal = 1.0;
        public static readonly TimeModifier_t eNone = 0.0;

        private readonly float mValue;

        private TimeModifier_t(float aValue)
        {
            mValue = aValue;
        }

        public float Value
        {
            get { return mValue; }
        }

        /// <summary>
        /// Ints and floats widen to double first, so they convert through this too.
        /// </summary>
        public static implicit operator TimeModifier_t(double aValue)
        {
            return new TimeModifier_t((float)aValue);
        }

        /// <summary>
        /// Rounded to whole ticks: 10 s * 0.25 gives 2.5 s.
        /// </summary>
        public static TimeSpan operator *(TimeSpan aTime, TimeModifier_t aModifier)
        {
            return TimeSpan.FromTicks((long)Math.Round(aTime.Ticks * aModifier.mValue));
        }

        /// <summary>
        /// Rounded to whole ticks: 10 s / 2 gives 5 s. Dividing by eNone overflows.
        /// </summary>
        public static TimeSpan operator /(TimeSpan aTime, TimeModifier_t aModifier)
        {
            return TimeSpan.FromTicks((long)Math.Round(aTime.Ticks / aModifier.mValue));
        }

        public static bool operator ==(TimeModifier_t aLeft, TimeModifier_t aRight)
        {
            return aLeft.mValue == aRight.mValue;
        }

        public static bool operator !=(TimeModifier_t aLeft, TimeModifier_t aRight)
        {
            return aLeft.mValue != aRight.mValue;
        }

        public bool Equals(TimeModifier_t aOther)
        {
            return mValue.Equals(aOther.mValue);
        }

        public override bool Equals(object aObject)
        {
            return aObject is TimeModifier_t && Equals((TimeModifier_t)aObject);
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        public int CompareTo(TimeModifier_t aOther)
        {
            return mValue.CompareTo(aOther.mValue);
        }
    }
}
