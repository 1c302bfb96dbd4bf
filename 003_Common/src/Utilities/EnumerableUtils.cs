using System;
using System.Collections.Generic;

namespace Common.Utilities
{
    public static class EnumerableUtils
    {
        /// <summary>
        /// Runs the action on each item, in order.
        /// </summary>
        public static void ForEach<Item_t>(this IEnumerable<Item_t> aItems, Action<Item_t> aAction)
        {
            foreach (var lItem in aItems)
            {
                aAction(lItem);
            }
        }
    }
}
