using System.Collections.Generic;

namespace Overlays
{
    /// <summary>
    /// The interval markings of a widget: one text component per interval.
    /// </summary>
    public class IntervalMarkingsTag_t : ComponentTag_t
    {
        private readonly List<ITextComponent> mIntervals = new List<ITextComponent>();

        public List<ITextComponent> Intervals { get { return mIntervals; } }

        public override int ComponentSize { get { return mIntervals.Count; } }
    }
}
