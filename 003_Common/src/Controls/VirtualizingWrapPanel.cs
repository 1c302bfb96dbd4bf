/*
 * Lays out equally sized item containers in rows that wrap at the available width, and creates
 * containers only for the rows inside the viewport plus its cache area. MeasureOverride works out
 * the column count and the realized item range from the parent GroupItem's viewport constraints.
 * It recycles containers that left that range, generates the missing ones in item order and stores
 * the new range. ArrangeOverride places the children from that stored range and column count, so a
 * measure pass must come before arranging. The item size is measured once from the first item and
 * cached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace Common.Controls
{
    public class VirtualizingWrapPanel : VirtualizingPanel
    {
        /// <summary>
        /// Returning true lets the panel take part in hierarchical virtualization, so the parent
        /// GroupItem supplies the viewport and cache constraints that MeasureOverride reads.
        /// </summary>
        protected override bool CanHierarchicallyScrollAndVirtualizeCore { get { return true; } }

        protected override void BringIndexIntoView(int aIndex)
        {
            // The scroll runs at Loaded priority, below the Render priority at which layout runs,
            // so pending layout finishes first and Columns and the item size reflect it.
            Dispatcher.BeginInvoke(DispatcherPriority.Loaded,
                                   new DispatcherOperationCallback(BringIndexIntoViewInternal), aIndex);
        }

        /// <summary>
        /// Finds the item's rectangle from its row and column within the grid and asks the owning
        /// ItemsPresenter to bring that rectangle into view; the callback result is always null.
        /// </summary>
        private object BringIndexIntoViewInternal(object aIndex)
        {
            var lIndex = (int)aIndex;

            var lItemsControl = ItemsControl.GetItemsOwner(this);
            if(!lItemsControl.IsGrouping)
            {
                return null;
            }

            var lPresenter = TemplatedParent as ItemsPresenter;
            if(lPresenter == null)
            {
                return null;
            }

            var lGroupItem = lPresenter.TemplatedParent as GroupItem;
            if(lGroupItem == null)
            {
                return null;
            }

            // Columns stays zero until a measure pass has run, and the modulo and division below
            // need a nonzero divisor.
            if(Columns == 0)
            {
                return null;
            }

            // The panel's offset inside the presenter turns panel-relative item positions into
            // presenter coordinates.
            var lPanelOffset = TranslatePoint(new Point(), lPresenter);

            // With 4 columns, index 6 gives lCol 2 and lRow 1.
            int lCol = lIndex % Columns;
            int lRow = lIndex / Columns;

            double lItemY = 0;
            double lItemX = 0;

            if(mItemSize != null)
            {
                lItemY = mItemSize.Value.Height * lRow;
                lItemX = mItemSize.Value.Width * lCol;
            }

            // With 100x50 items, index 6 in 4 columns sits at x=200 and y=50 relative to the
            // panel, before the panel offset is added.
            var lItemBounds = new Rect(new Point(lPanelOffset.X + lItemX, lPanelOffset.Y + lItemY),
                                      new Size(mItemSize.Value.Width, mItemSize.Value.Height));

            lPresenter.BringIntoView(lItemBounds);

            return null;
        }

        protected override Size MeasureOverride(Size aAvailableSize)
        {
            // Reading ItemSize may generate and measure the first container; a zero width or
            // height would make the column division meaningless, so only the minimum size is
            // reported.
            if(ItemSize.Width == 0 || ItemSize.Height == 0)
            {
                return new Size(MinWidth, MinHeight);
            }

            var lChildren = InternalChildren.Count;
            var lItemContainerGenerator = ItemContainerGenerator as ItemContainerGenerator;
            var lItems = lItemContainerGenerator.Items.Count;
            if (lItems == 0)
            {
                return new Size(MinWidth, MinHeight);
            }

            var lPresenter = TemplatedParent as ItemsPresenter;
            if (lPresenter == null)
            {
                return new Size(MinWidth, MinHeight);
            }

            var lGroupItem = lPresenter.TemplatedParent as GroupItem;
            if (lGroupItem == null)
            {
                return new Size(MinWidth, MinHeight);
            }

            // The GroupItem's constraints give the visible region in this group's coordinates
            // (Viewport) and how far beyond it to realize (CacheLength and its unit).
            var lConstraints = ((IHierarchicalVirtualizationAndScrollInfo)lGroupItem).Constraints;
            // The layout width starts as the available width, falls back to MaxWidth when that is
            // unbounded, and is clamped to a finite viewport width; if it is still infinite, one
            // item width plus cEpsilon makes exactly one column.
            var lInfiniteWidth = aAvailableSize.Width;

            if (double.IsInfinity(aAvailableSize.Width))
            {
                lInfiniteWidth = MaxWidth;
            }

            if (!double.IsInfinity(lConstraints.Viewport.Width) && !double.IsNaN(lConstraints.Viewport.Width))
            {
                lInfiniteWidth = Math.Min(lInfiniteWidth, lConstraints.Viewport.Width);
            }

            if(double.IsInfinity(lInfiniteWidth))
            {
                lInfiniteWidth = ItemSize.Width + cEpsilon;
            }

            // A width of 450 with 100-wide items gives 4 columns, because the cast drops the
            // partial column; Max keeps at least one column when the width is narrower than an
            // item.
            Columns = (int)(lInfiniteWidth / ItemSize.Width);
            Columns = Math.Max(Columns, 1);
            // Rounds up: 10 items in 4 columns give 2 full rows plus 1 partial row, so 3 rows and
            // a total height of 3 item heights.
            var lRows = lItems / Columns;
            if(lItems % Columns != 0)
            {
                lRows++;
            }

            var lTotalHeight = lRows * ItemSize.Height;

            // The realized band is the viewport widened by the cache: pixel values are used as
            // they are, page values are scaled by the viewport height, and item values by the row
            // height.
            var lRealizedTop = lConstraints.Viewport.Top;
            var lRealizedBottom = lConstraints.Viewport.Bottom;
            switch (lConstraints.CacheLengthUnit)
            {
                case VirtualizationCacheLengthUnit.Pixel:
                    {
                        lRealizedTop -= lConstraints.CacheLength.CacheBeforeViewport;
                        lRealizedBottom += lConstraints.CacheLength.CacheAfterViewport;
                        break;
                    }
                case VirtualizationCacheLengthUnit.Page:
                    {
                        lRealizedTop -= lConstraints.Viewport.Height * lConstraints.CacheLength.CacheBeforeViewport;
                        lRealizedBottom += lConstraints.Viewport.Height * lConstraints.CacheLength.CacheAfterViewport;
                        break;
                    }
                case VirtualizationCacheLengthUnit.Item:
                    {
                        lRealizedTop -= ItemSize.Height * lConstraints.CacheLength.CacheBeforeViewport;
                        lRealizedBottom += ItemSize.Height * lConstraints.CacheLength.CacheAfterViewport;
                        break;
                    }
            }

            // Clamping to the range from 0 to the total height keeps the computed rows within the
            // item list.
            lRealizedTop = Math.Max(lRealizedTop, 0);
                lRealizedTop = Math.Min(lRealizedTop, lTotalHeight);
                lRealizedBottom = Math.Max(lRealizedBottom, 0);
                lRealizedBottom = Math.Min(lRealizedBottom, lTotalHeight);

            // With an item height of 50 and a band from 120 to 260, the rows run from 2 through 5.
            int lTopRow = (int) Math.Floor(lRealizedTop/ItemSize.Height);
            int lBottomRow = (int) Math.Floor(lRealizedBottom/ItemSize.Height);

            Range previouslyRealized = RealizedRange;
            Range newRealized = new Range();
            // Equal top and bottom after clamping mean the band lies wholly above or below the
            // content, so the new range stays empty.
            if (lRealizedTop != lRealizedBottom)
            {
                int lItemBegin = lTopRow*Columns;
                lItemBegin = Math.Max(lItemBegin, 0);
                // Ends at the last item of the bottom row, capped at the last item: rows 2 to 5
                // with 4 columns and 10 items give begin 8, end 9, so the range is [8,10).
                int lItemEnd = lBottomRow*Columns + Columns - 1;
                lItemEnd = Math.Min(lItemEnd, lItems - 1);
                newRealized = new Range(lItemBegin, lItemEnd + 1);
            }

            // The overlap is kept. Previously realized items after it form realizeBottom and those
            // before it form realizeTop; with no overlap, the whole old range goes into
            // realizeTop.
            Range realizeWhileVisible = newRealized.Intersection(previouslyRealized);
            Range realizeBottom = new Range();
            // A previous range [4,12) and a new range [8,16) overlap in [8,12), giving realizeTop
            // [4,8) and an empty realizeBottom.
            if((realizeWhileVisible.Count > 0) && (previouslyRealized.EndExclusive > realizeWhileVisible.EndExclusive))
            {
                realizeBottom = new Range(previouslyRealized);
                realizeBottom.BeginInclusive = realizeWhileVisible.EndExclusive;
            }

            Range realizeTop = new Range();
            if((realizeWhileVisible.Count > 0) && (previouslyRealized.BeginInclusive < realizeWhileVisible.BeginInclusive))
            {
                realizeTop = new Range(previouslyRealized);
                realizeTop.EndExclusive = realizeWhileVisible.BeginInclusive;
            }

            if(realizeWhileVisible.Count == 0)
            {
                realizeTop = new Range(previouslyRealized);
            }

            // RecycleItemAtIndex maps item indexes to children through RealizedRange, which still
            // holds the previous range here, so recycling must happen before the children are
            // removed and before RealizedRange is updated.
            for(int i=realizeTop.BeginInclusive; i<realizeTop.EndExclusive; ++i)
            {
                RecycleItemAtIndex(i);
            }

            for(int i=realizeBottom.BeginInclusive; i<realizeBottom.EndExclusive; ++i)
            {
                RecycleItemAtIndex(i);
            }

            // Recycle all items at once in graphics container:
            if(realizeBottom.Count != 0)
            {
                // Children are in item order from the previous begin, so the bottom leftovers are
                // the last children; removing them before the top ones keeps their indexes valid,
                // since removing at index 0 would shift them.
                RemoveInternalChildRange(previouslyRealized.Count - realizeBottom.Count, realizeBottom.Count);
            }

            if(realizeTop.Count != 0)
            {
                RemoveInternalChildRange(0, realizeTop.Count);
            }

            // Generation starts at the first newly realized item; passing true lets the generator
            // start at, and return, containers that are already realized.
            GeneratorPosition startPos = ItemContainerGenerator.GeneratorPositionFromIndex(newRealized.BeginInclusive);
            using(ItemContainerGenerator.StartAt(startPos, GeneratorDirection.Forward, true))
            {
                int lChildIndex = 0;
                for(int lItemIndex=newRealized.BeginInclusive; lItemIndex<newRealized.EndExclusive; ++lItemIndex, ++lChildIndex)
                {
                    bool lNewlyRealized;
                    FrameworkElement lChild = ItemContainerGenerator.GenerateNext(out lNewlyRealized) as FrameworkElement;
                    var lChildAsFrameworkElement = lChild as FrameworkElement;
                    if(lChildAsFrameworkElement != null)
                    {
                        var lCurrentChildIndex = InternalChildren.IndexOf(lChildAsFrameworkElement);
                        // A fresh container, or one not yet among the children, replaces whatever
                        // child holds its slot and is prepared; an existing child in the wrong
                        // slot is moved. Either way, child i ends up holding item
                        // newRealized.BeginInclusive + i.
                        if(lNewlyRealized || (lCurrentChildIndex < 0))
                        {
                            if(lChildIndex < InternalChildren.Count)
                            {
                                RemoveInternalChildRange(lChildIndex, 1);
                            }
                            InsertInternalChild(lChildIndex, lChildAsFrameworkElement);
                            ItemContainerGenerator.PrepareItemContainer(lChild);
                        }
                        else if(lCurrentChildIndex != lChildIndex)
                        {
                            RemoveInternalChildRange(lCurrentChildIndex, 1);
                            InsertInternalChild(lChildIndex, lChildAsFrameworkElement);
                        }
                    }
                }
            }

            // Children past the new count are leftovers from the previous pass and are trimmed.
            if(InternalChildren.Count > newRealized.Count)
            {
                RemoveInternalChildRange(newRealized.Count, InternalChildren.Count - newRealized.Count);
            }

            foreach(UIElement child in InternalChildren)
            {
                // Every child is measured at the shared item size rather than its own desired
                // size.
                child.Measure(ItemSize);
            }

            // Stored for ArrangeOverride and for the recycling step of the next measure pass.
            RealizedRange = newRealized;

            // The height covers every row, including unrealized ones, so the scroll extent
            // reflects the whole item list.
            return new Size(lInfiniteWidth, lTotalHeight);
        }

        protected override Size ArrangeOverride(Size aFinalSize)
        {
            // Zero columns means no measure pass has laid the items out yet.
            if (Columns == 0)
            {
                return aFinalSize;
            }

            // Determine where the first item is placed.
            int lRow = RealizedRange.BeginInclusive/Columns;
            int lCol = RealizedRange.BeginInclusive%Columns;
            // Tracks the current child's column so the position wraps to the next row. A range
            // starting at 9 with 4 columns places the first child at row 2, column 1.
            int lChildCol = lCol;
            var lPos = new Point(lCol * ItemSize.Width, lRow * ItemSize.Height);

            // Position all children
            foreach (UIElement lChild in InternalChildren)
            {
                var lSize = ItemSize;
                lChild.Arrange(new Rect(lPos, lSize));

                // Move on to next item position:
                lChildCol++;
                if (lChildCol == Columns)
                {
                    lChildCol = 0;
                    lPos.X = 0;
                    lPos.Y += lSize.Height;
                }
                else
                {
                    lPos.X += lSize.Width;
                }
            }

            return aFinalSize;
        }

        /// <summary>
        /// Hands the container of one item back to the generator. Indexes outside RealizedRange are
        /// ignored, and the child is found by offset from the range start, which relies on children
        /// being in item order.
        /// </summary>
        private void RecycleItemAtIndex(int aItemIndex)
        {
            var lItemContainerGenerator = ItemContainerGenerator as ItemContainerGenerator;
            if (aItemIndex < RealizedRange.BeginInclusive || aItemIndex >= RealizedRange.EndExclusive)
            {
                return;
            }

            int lRealizedChildIndex = aItemIndex - RealizedRange.BeginInclusive;
            // A negative generator index means the container is no longer linked to an item, so
            // nothing is handed back.
            int lGeneratorIndex = lItemContainerGenerator.IndexFromContainer(InternalChildren[lRealizedChildIndex]);
            if (lGeneratorIndex >= 0)
            {
                var lVirtualizationMode = GetVirtualizationMode(this);
                GeneratorPosition lGeneratorPosition = ItemContainerGenerator.GeneratorPositionFromIndex(lGeneratorIndex);
                // Recycling mode keeps the container for reuse, while the other mode discards it;
                // neither call removes the child from InternalChildren, which MeasureOverride does
                // afterwards.
                if (lVirtualizationMode == VirtualizationMode.Recycling)
                {
                    ((IRecyclingItemContainerGenerator) ItemContainerGenerator).Recycle(lGeneratorPosition, 1);
                }
                else
                {
                    ItemContainerGenerator.Remove(lGeneratorPosition, 1);
                }
            }
        }

        
        /// <summary>
        /// On first use, generates the first item's container, inserts it only long enough to
        /// prepare and measure it with unbounded space, then removes it. The desired size is cached
        /// for the panel's lifetime, and 0x0 is returned while there are no items.
        /// </summary>
        private Size ItemSize
        {
            get
            {
                var lVisibleSize = new Size(0,0);
                if(mItemSize == null)
                {
                    var lChildren = InternalChildren.Count;
                    var lItemContainerGenerator = ItemContainerGenerator as ItemContainerGenerator;
                    var lItems = lItemContainerGenerator.Items.Count;
                    if(lItems > 0)
                    {
                        GeneratorPosition startPos = ItemContainerGenerator.GeneratorPositionFromIndex(0);
                        using(IDisposable enumerator = ItemContainerGenerator.StartAt(startPos, GeneratorDirection.Forward, false))
                        {
                            var lChild = ItemContainerGenerator.GenerateNext() as FrameworkElement;
                            var lChildAsFrameworkElement = lChild as FrameworkElement;
                            if(lChildAsFrameworkElement != null)
                            {
                                InsertInternalChild(0, lChildAsFrameworkElement);
                                ItemContainerGenerator.PrepareItemContainer(lChild);
                                lChildAsFrameworkElement.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
                                mItemSize = lChildAsFrameworkElement.DesiredSize;
                                RemoveInternalChildRange(0, 1);
                            }
                        }
                    }
                }
                if(mItemSize != null)
                {
                    lVisibleSize = (Size)mItemSize;
                }
                return lVisibleSize;
            }
        }

        /// <summary>
        /// A null value is stored as an empty range, so readers can use BeginInclusive and
        /// EndExclusive without null checks.
        /// </summary>
        private Range RealizedRange
        {
            get { return mRealizedRange; }
            set
            {
                if(value != null)
                {
                    mRealizedRange = value;
                }
                else
                {
                    mRealizedRange = new Range();
                }
            }
        }

        /// <summary>
        /// Set by MeasureOverride, and zero before the first measure pass.
        /// </summary>
        private int Columns { get; set; }

        /// <summary>
        /// Makes an otherwise infinite width slightly exceed one item, so the column cast yields 1.
        /// </summary>
        private const double cEpsilon = 0.000001;

        /// <summary>
        /// The cached item size, which is null until the first item has been measured.
        /// </summary>
        private Size? mItemSize = null;

        // Helper class to represent a range of values.
        private class Range
        {
            public Range()
            {
                BeginInclusive = 0;
                EndExclusive = 0;
            }

            public Range(int aBeginInclusive, int aEndExclusive)
            {
                BeginInclusive = aBeginInclusive;
                EndExclusive = aEndExclusive;
            }

            public Range(Range aOther)
            {
                BeginInclusive = aOther.BeginInclusive;
                EndExclusive = aOther.EndExclusive;
            }

            /// <summary>
            /// Returns the overlap of two half-open ranges, or the empty range [0,0) when they are
            /// disjoint or the other range is null: [4,12) and [8,16) give [8,12), while [0,3) and
            /// [5,9) give empty.
            /// </summary>
            public Range Intersection(Range aOther)
            {
                var lIntersect = new Range();
                if (aOther != null)
                {
                    var lBegin = Math.Max(BeginInclusive, aOther.BeginInclusive);
                    var lEnd = Math.Min(EndExclusive, aOther.EndExclusive);
                    if (lEnd > lBegin)
                    {
                        lIntersect.BeginInclusive = lBegin;
                        lIntersect.EndExclusive = lEnd;
                    }
                }
                return lIntersect;
            }

            public int BeginInclusive { get; set; } //Inclusive
            public int EndExclusive { get; set; } //Exclusive

            public int Count { get { return EndExclusive - BeginInclusive; } }
        }

        private Range mRealizedRange = new Range();
    }
}
