/*
 * Defines a widget dock: a container whose widgets share colors and can be added, selected, moved,
 * deleted, drawn and saved. It extends the read-only dock descriptor with change notification,
 * dirty tracking and disposal. Update takes a video time and a data provider.
 */
using Common.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using TimeZones;
using Velmevex.Model;

namespace Overlays
{
    /// <summary>
    /// The result of GetSelectedWidgetState, which tells apart no selection, normal, title and
    /// multiple widgets.
    /// </summary>
    public enum WidgetSelectedState_t
    {
        eNoneSelected = 0,
        eNormalWidget,
        eTitleWidget,
        eMultipleWidgets
    }

    public interface WidgetDockIntf_t :
        WidgetDockDescriptorIntf_t,
        INotifyPropertyChanged,
        INotifyPropertyChanging,
        DirtyIntf_t,
        IDisposable
    {
        Color AccentColor { get; set; }
        Color Accent2Color { get; set; }
        Color BackgroundColor { get; set; }

        /// <summary>
        /// The new modifier hides the descriptor's read-only member behind a settable one; Name and
        /// Category do the same.
        /// </summary>
        new string ThumbnailPath { get; set; }

        Size FrameSize { get; }

        new string Name { get; set; }

        unsafe hud.WidgetDock_t* NativeWidget { get; }

        new string Category { get; set; }

        bool NeedsDisplay { get; set; }
        bool HasLapWidgets { get; }

        void AddWidget(string aWidgetFilename, ValueDataType_t aValueDataType, Point aPoint, Size aReferenceFrame);
        void SelectWidget(TitleIntf_t aTitleWidget, bool aAppendToSelection);
        /// <summary>
        /// Unlike the title overload, this one returns a bool. It takes the point together with the
        /// reference frame size it is measured against.
        /// </summary>
        bool SelectWidget(Point aPoint, Size aReferenceFrame, bool aAppendToSelection);
        void Deselect(Point aPoint, Size aReferenceFrame);
        WidgetDockIntf_t Clone();
        void DeleteSelectedWidgets();
        void DeselectAll();
        unsafe void Draw(graphics.RenderIntf_t* aContext);
        unsafe void DrawThumbnail(graphics.RenderIntf_t* aContext, @base.graphics.Rect_t* aScaledFrame);
        void MoveSelectedWidgets(Point aFromPoint, Point aToPoint, Size aReferenceFrame);
        void MoveSelectedWidgetsBy(double aDeltaX, double aDeltaY, Size aReferenceFrame);
        WidgetSelectedState_t GetSelectedWidgetState();
        List<TitleIntf_t> GetSelectedTitleWidgets();
        void Save(string aFilePath);
        void Update(TimeSpan aVideoTime, ManagedDataProviderIntf_t aProvider);

        unsafe hud.GraphPointsIntf_t* GraphFactoryAtIndex(int aIndex);
        void UnloadDrawCaches();
    }
}
