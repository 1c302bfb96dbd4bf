using System;
using System.Windows;

namespace Velmevex.View.TimeLine
{
    /// <summary>
    /// What the native slave calls back: drawing, playing, the view and the context menus.
    /// </summary>
    internal unsafe interface SlaveIntf_t
    {
        void RenderChangedCallback(@base.graphics.DirtyState_t* aDirty);
        void PauseCallback();
        void ScrollRendererRectToVisibleCallback(Rect aRect);
        Rect VisibleRendererRectCallback();
        void RefreshRendererViewSizeCallback();
        void ChangeTimeForCurrentCallback(TimeSpan aTime);
        void ChangeTimeForPreviewedCallback(TimeSpan aTime);
        void ShowContextMenuForClipCallback(video.ClipIntf_t* aClip);
        void ShowContextMenuForMusicCallback(video.MusicIntf_t* aMusic);
        void ShowContextMenuForTagCallback(video.Tag_t* aTag);
        void BeginInternalDragCallback();
        void EndInternalDragCallback();
    }

    /// <summary>
    /// What the native listener calls back when the user selects on the timeline.
    /// </summary>
    internal unsafe interface SelectionObserverIntf_t
    {
        void SelectClipCallback(video.ClipIntf_t* aClip);
        void SelectMusicCallback(video.MusicIntf_t* aMusic);
        void SelectClipTransitionCallback(video.ClipTransitionIntf_t* aTransition);
        void SelectMotionMetrixForClipCallback(video.ClipIntf_t* aClip);
        void SelectTitleForClipCallback(video.ClipIntf_t* aClip);
        void ClearAllSelectionCallback();
    }

    /// <summary>
    /// What the native listener calls back when the user moves a clip or a music track.
    /// </summary>
    internal interface DataChangeObserverIntf_t
    {
        void ChangeClipIndexCallback(int aOldIndex, int aNewIndex);
        void ChangeMusicIndexCallback(int aOldIndex, int aNewIndex);
    }
}
