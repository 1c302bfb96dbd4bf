// Stand-in for IDropInfo and DropTargetAdorners of the GongSolutions.Wpf.DragDrop library, which
// is not served here: only the members 015's timeline control reads and writes.
using System;
using System.Windows;

namespace GongSolutions.Wpf.DragDrop
{
    /// <summary>
    /// One drag over or drop on a target: the dragged data and the point, relative to the target,
    /// and what the target answers, the effects and the adorner to show.
    /// </summary>
    public interface IDropInfo
    {
        object Data { get; }

        Point DropPosition { get; }

        Type DropTargetAdorner { get; set; }

        DragDropEffects Effects { get; set; }
    }

    /// <summary>
    /// The adorners a target can ask for. The stand-in draws none; Insert only names the marker
    /// showing where a drop inserts.
    /// </summary>
    public static class DropTargetAdorners
    {
        public static Type Insert
        {
            get { return typeof(DropTargetAdorners); }
        }
    }
}
