using System;
using System.Collections.Generic;

namespace Cli.Infrastructure
{
    public static class Collections
    {
        /// <summary>
        /// Empties the map, disposing each value first, as erasing a map of owning handles does.
        /// </summary>
        public static void Erase<TKey, TValue>(Dictionary<TKey, TValue> aMap) where TValue : IDisposable
        {
            foreach (TValue lValue in aMap.Values)
            {
                lValue.Dispose();
            }
            aMap.Clear();
        }
    }
}
