using System;

namespace Common.Utilities
{
    public static class MathUtilities
    {
        /// <summary>
        /// Keeps aValue within aMin through aMax; aMin is checked first.
        /// </summary>
        public static Value_t Clamp<Value_t>(Value_t aValue, Value_t aMin, Value_t aMax) where Value_t : IComparable<Value_t>
        {
            if (aValue.CompareTo(aMin) < 0)
            {
                return aMin;
            }

            return aValue.CompareTo(aMax) > 0 ? aMax : aValue;
        }
    }
}
