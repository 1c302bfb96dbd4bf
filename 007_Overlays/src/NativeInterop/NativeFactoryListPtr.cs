/*
 * Keeps one native graph-points object per polyline, stored as an IntPtr in a List. Reset rebuilds
 * the list, and Dispose deletes every entry and empties the list, leaving the object reusable.
 */
using System;
using System.Collections.Generic;
using VelmevexShared;

namespace NativeInterop
{
    /// <summary>
    /// Owns the graph points a dock's graphs draw from, one per polyline, in polyline order.
    /// </summary>
    internal unsafe class NativeFactoryListPtr : IDisposable
    {
        private readonly List<IntPtr> mFactories = new List<IntPtr>();

        public void Reset(IEnumerable<Polyline_t> aPolylines)
        {
            // Frees the current entries first, so a second Reset replaces the list rather than
            // adding to it.
            Dispose();
            foreach (Polyline_t polyline in aPolylines)
            {
                mFactories.Add((IntPtr)Module1.NewGraphPoints(polyline.MovieTimedPolyline()));
            }
        }

        public hud.GraphPointsIntf_t* At(int aIndex)
        {
            // An index outside the list throws ArgumentOutOfRangeException from List.
            return (hud.GraphPointsIntf_t*)mFactories[aIndex];
        }

        public void Dispose()
        {
            foreach (IntPtr factory in mFactories)
            {
                Module1.DeleteGraphPoints((hud.GraphPointsIntf_t*)factory);
            }
            mFactories.Clear();
        }
    }
}
