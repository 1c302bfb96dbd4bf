using System;
using System.Collections.Generic;

namespace Overlays
{
    /// <summary>
    /// A map that owns its values: disposing it disposes each value and empties it.
    /// </summary>
    public class PseudoMap<K, V> : Dictionary<K, V>, IDisposable where V : IDisposable
    {
        public void Dispose()
        {
            foreach (V value in Values)
            {
                value.Dispose();
            }
            Clear();
        }
    }

    /// <summary>
    /// The value data of one clip, held natively: per value data type its data with minimum and
    /// maximum.
    /// </summary>
    public class ValueDataMap_t : IDisposable
    {
        private unsafe std.ValueDataMap* mValues;

        internal unsafe ValueDataMap_t(std.ValueDataMap* aValues)
        {
            mValues = aValues;
        }

        public unsafe void Dispose()
        {
            if (mValues != null)
            {
                Module1.DeleteValueDataMap(mValues);
                mValues = null;
            }
        }
    }
}
