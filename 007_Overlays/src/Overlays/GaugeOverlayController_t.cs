using System;
using System.Windows;
using Render.Wpf;

namespace Overlays
{
    /// <summary>
    /// Provide a <see cref="RenderingControllerIntf_t"/> object with renderable contents from
    /// an overlay <see cref="WidgetIntf_t"/>.
    /// </summary>
    public partial class GaugeOverlayController_t : RenderedLayerIntf_t, IDisposable
    {
        #region Private Fields

        /// <summary>gauge to be displayed</summary>
        private WidgetIntf_t mGauge;
        /// <summary>display controller</summary>
        private RenderingControllerIntf_t mRenderingController;
        /// <summary>true if texture buffer must be cleared, initial state</summary>
        private Boolean mScreenClearPending;
        /// <summary><see cref="ZOrder"/> backing field</summary>
        private UInt32 mZOrder;

        #endregion

        #region Public Methods and Properties

        public GaugeOverlayController_t(RenderingControllerIntf_t aRenderingController)
        {
            mGauge = null;
            mRenderingController = aRenderingController;
            mScreenClearPending = false;
            mZOrder = 0;
        }

        public virtual Boolean NeedsRedraw
        {
            get
            {
                // A pending clear forces a redraw even with no gauge, so the surface can be
                // cleared after the gauge is set to null.
                return ((mGauge != null) && mGauge.NeedsDisplay) ||
                       mScreenClearPending;
            }
        }

        public virtual UInt32 ZOrder
        {
            get
            {
                return mZOrder;
            }
            set
            {
                mZOrder = value;
            }
        }

        /// <summary>
        /// State changes need no action from this layer.
        /// </summary>
        public virtual void RenderingStateChanged(RenderingState_t aOldRenderingState, RenderingState_t aNewRenderingState)
        {
        }

        /// <summary>
        /// Gets/sets the current gauge to be shown.  If a new gauge is set, its size
        /// must not exceed the size of the current renderable surface.  Setting the
        /// gauge to null stops gauge updates, effectively freezing the last widget.
        /// Setting the gauge to null also sets the screenClearPending flag, which results in the render
        /// surface being cleared.
        /// 
        /// To unfreeze the display after setting to null, set the gauge to widget that
        /// is not null, e.g. the same widget after setting to null.
        /// </summary>
        public WidgetIntf_t Gauge
        {
            get
            {
                return mGauge;
            }
            set
            {
                // Assigning the current gauge again does nothing, so there is no texture resize
                // and no clear request.
                if (mGauge != value)
                {
                    if (value != null)
                    {
                        // The texture is sized to the new gauge before it becomes current, so the
                        // next draw already fits it.
                        mRenderingController.SetTextureSize((UInt32)value.Width, (UInt32)value.Height);
                    }
                    else
                    {
                        // The old gauge reference is dropped, but nothing here redraws. The flag
                        // makes NeedsRedraw report true instead.
                        mScreenClearPending = true;
                    }
                    mGauge = value;
                }
            }
        }

        /// <summary>
        /// Draws the gauge and clears its display flag. The rendering controller redraws every
        /// layer into the texture, so a pending clear is done by drawing no gauge.
        /// </summary>
        public virtual unsafe void Draw(Rect aRect, IntPtr aRenderSurface)
        {
            if (mGauge != null)
            {
                mGauge.Draw((graphics.RenderIntf_t*)aRenderSurface);
                mGauge.NeedsDisplay = false;
            }
            mScreenClearPending = false;
        }

        #endregion

        #region Destruction

        /// <summary>
        /// The gauge and the controller belong to the caller; the layer only lets go of them.
        /// </summary>
        private void FreeManagedResources()
        {
            mGauge = null;
            mRenderingController = null;
        }

        protected virtual void Dispose(Boolean aDisposing)
        {
            if (aDisposing)
            {
                // Managed resources are freed only on an explicit Dispose call. The finalizer path
                // does nothing.
                FreeManagedResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
