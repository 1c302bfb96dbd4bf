using System.Windows;
using System.Windows.Media;

namespace Common.Utilities
{
    public class VisualTreeUtils
    {
        /// <summary>
        /// Depth-first, pre-order search: returns the first match found, descending into each
        /// child's subtree before moving to its next sibling. Returns null when nothing matches or
        /// the element has no visual children.
        /// </summary>
        public static ChildItem FindVisualChild<ChildItem>(DependencyObject aObject)
            where ChildItem: DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(aObject); i++)
            {
                var lChild = VisualTreeHelper.GetChild(aObject, i);

                // A matching child is returned without searching beneath it, so matches nested
                // inside it are never reached.
                if (lChild is ChildItem)
                {
                    return (ChildItem) lChild;
                }
                else
                {
                    var lSubChild = FindVisualChild<ChildItem>(lChild);

                    if (lSubChild != null)
                    {
                        return lSubChild;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Walks up the visual tree only, so elements that have just a logical parent stop the
        /// search. The starting element itself is never tested.
        /// </summary>
        public static ParentItem FindVisualParent<ParentItem>(DependencyObject aChild)
            where ParentItem: DependencyObject
        {
            var lParent = VisualTreeHelper.GetParent(aChild);

            // Reached the root of the visual tree without a match.
            if (lParent == null)
            {
                return null;
            }

            var lFoundParent = lParent as ParentItem;
            
            if (lFoundParent != null)
            {
                return lFoundParent;
            }

            return FindVisualParent<ParentItem>(lParent);
        }
    }
}
