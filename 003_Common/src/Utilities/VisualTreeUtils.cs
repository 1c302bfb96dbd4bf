/*
 * Extension methods that search the WPF visual tree. They find the first descendant or ancestor of
 * a given type, or count how deeply a TreeViewItem is nested. The child and parent searches
 * recurse through VisualTreeHelper. Depth is counted through item containers rather than visual
 * parents.
 */
using System.Windows;
using System.Windows.Media;

namespace Common.Utilities
{
    public static class VisualTreeUtils
    {
        /// <summary>
        /// Searches depth first and checks each child's whole subtree before its next sibling, so a
        /// deep match under an earlier child wins over a direct later child. The starting object is
        /// never tested itself.
        /// </summary>
        public static ChildItem FindVisualChild<ChildItem>(this DependencyObject aObject)
            where ChildItem: DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(aObject); i++)
            {
                var lChild = VisualTreeHelper.GetChild(aObject, i);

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
        /// Starts from the parent, so the starting object is never returned even if it matches.
        /// Returns null once the root is passed without a match.
        /// </summary>
        public static ParentItem FindVisualParent<ParentItem>(this DependencyObject aChild)
            where ParentItem: DependencyObject
        {
            var lParent = VisualTreeHelper.GetParent(aChild);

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

        /// <summary>
        /// How many TreeViewItems hold this one: 0 for an item at the root of its TreeView.
        /// </summary>
        public static int GetDepth(this System.Windows.Controls.TreeViewItem aItem)
        {
            int lDepth = 0;
            // Each step asks for the ItemsControl that owns the container. The loop stops at the
            // TreeView, which is not a TreeViewItem. For example, a child of a top-level item
            // steps once to that item and then to the TreeView, giving 1.
            for (var lParent = System.Windows.Controls.ItemsControl.ItemsControlFromItemContainer(aItem) as System.Windows.Controls.TreeViewItem;
                 lParent != null;
                 lParent = System.Windows.Controls.ItemsControl.ItemsControlFromItemContainer(lParent) as System.Windows.Controls.TreeViewItem)
            {
                lDepth++;
            }
            return lDepth;
        }
    }
}
