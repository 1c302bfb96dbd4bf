using System;
using System.Collections.Generic;
using System.Windows;
using Velmevex.Model;

namespace Velmevex.View.TimeLine
{
    internal delegate void RectEventHandler_t(object aSender, RectEventArgs_t aArgs);
    internal delegate void RequestRectEventHandler_t(object aSender, RequestRectEventArgs_t aArgs);
    internal delegate void TimeEventHandler_t(object aSender, TimeEventArgs_t aArgs);
    internal delegate void ClipEventHandler_t(object aSender, ClipEventArgs_t aArgs);
    internal delegate void MusicEventHandler_t(object aSender, MusicEventArgs_t aArgs);
    internal delegate void ClipTransitionEventHandler_t(object aSender, ClipTransitionEventArgs_t aArgs);
    internal delegate void ChangeIndexEventHandler_t(object aSender, ChangeIndexEventArgs_t aArgs);
    internal delegate void UuidEventHandler_t(object aSender, UuidEventArgs_t aArgs);

    /// <summary>
    /// A rectangle of the timeline, in the control's coordinates.
    /// </summary>
    internal class RectEventArgs_t : EventArgs
    {
        public RectEventArgs_t(Rect aRect)
        {
            Rect = aRect;
        }

        public Rect Rect { get; }
    }

    /// <summary>
    /// Asks the handlers for a rectangle, which they write into Rect.
    /// </summary>
    internal class RequestRectEventArgs_t : EventArgs
    {
        public Rect Rect { get; set; }
    }

    internal class TimeEventArgs_t : EventArgs
    {
        public TimeEventArgs_t(TimeSpan aTime)
        {
            Time = aTime;
        }

        public TimeSpan Time { get; }
    }

    /// <summary>
    /// A clip of the native project; Controller_t finds the managed clip at the same index.
    /// </summary>
    internal unsafe class ClipEventArgs_t : EventArgs
    {
        public ClipEventArgs_t(video.ClipIntf_t* aClip)
        {
            Clip = aClip;
        }

        public video.ClipIntf_t* Clip { get; }
    }

    internal unsafe class MusicEventArgs_t : EventArgs
    {
        public MusicEventArgs_t(video.MusicIntf_t* aMusic)
        {
            Music = aMusic;
        }

        public video.MusicIntf_t* Music { get; }
    }

    internal unsafe class ClipTransitionEventArgs_t : EventArgs
    {
        public ClipTransitionEventArgs_t(video.ClipTransitionIntf_t* aClipTransition)
        {
            ClipTransition = aClipTransition;
        }

        public video.ClipTransitionIntf_t* ClipTransition { get; }
    }

    /// <summary>
    /// An item moved on the timeline from OldIndex to NewIndex.
    /// </summary>
    internal class ChangeIndexEventArgs_t : EventArgs
    {
        public ChangeIndexEventArgs_t(int aOldIndex, int aNewIndex)
        {
            OldIndex = aOldIndex;
            NewIndex = aNewIndex;
        }

        public int OldIndex { get; }
        public int NewIndex { get; }
    }

    /// <summary>
    /// A tag, by its Uuid (RawMovieTag_t.Uuid).
    /// </summary>
    internal class UuidEventArgs_t : EventArgs
    {
        public UuidEventArgs_t(string aUuid)
        {
            Uuid = aUuid;
        }

        public string Uuid { get; }
    }

    /// <summary>
    /// Media dropped on the timeline, to be inserted as clips from clip index Index on.
    /// </summary>
    public class InsertMediaEventArgs_t : EventArgs
    {
        public InsertMediaEventArgs_t(List<MediaIntf_t> aMedia, int aIndex)
        {
            Media = aMedia;
            Index = aIndex;
        }

        public List<MediaIntf_t> Media { get; }
        public int Index { get; }
    }
}
