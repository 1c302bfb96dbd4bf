using System;
using System.Windows;
using Render.Wpf;

namespace Velmevex.View.TimeLine
{
    partial class RenderingCoordinator_t : RenderedLayerIntf_t, IDisposable
    {
        /// <summary>
        /// The timeline is drawn by aRenderFunc; each tick of aRenderTimer, the timer of its
        /// animations, asks for a redraw. The texture may still hold an earlier picture, so the
        /// first frame is drawn before anything is dirty.
        /// </summary>
        public RenderingCoordinator_t(RenderTimer_t aRenderTimer, RenderFunc_t aRenderFunc)
        {
            mRenderTimer = aRenderTimer;
            mRenderFunc = aRenderFunc;
            mScreenClearPending = true;
            mRenderTimer.RenderTimeout += HandleRenderTimeout;
        }

        /// <summary>
        /// Stops the ticks and drops the render function, so a later Draw draws nothing.
        /// </summary>
        public void ReleaseResources()
        {
            if (mRenderTimer != null)
            {
                mRenderTimer.RenderTimeout -= HandleRenderTimeout;
                mRenderTimer = null;
            }
            mRenderFunc = null;
        }

        /// <summary>
        /// The texture shows the visible part of the timeline, which starts at Translation, so the
        /// render function is given that part: texture 800 by 100 at translation (300, 0) draws
        /// the timeline from 300 to 1100.
        /// </summary>
        public virtual unsafe void Draw(Rect aRect, IntPtr aRenderSurface)
        {
            mIsDirty = false;
            mScreenClearPending = false;
            RenderFunc_t lRenderFunc = mRenderFunc;
            if (lRenderFunc != null)
            {
                Rect lVisibleRect = new Rect(aRect.X + mTranslation.Width, aRect.Y + mTranslation.Height, aRect.Width, aRect.Height);
                lRenderFunc((graphics.RenderIntf_t*)aRenderSurface.ToPointer(), lVisibleRect);
            }
        }

        public void SetDirty()
        {
            mIsDirty = true;
        }
    
        public Size Translation
        {
            get { return mTranslation; }
            // Any assignment marks the layer dirty, even one with an unchanged value.
            set 
            { 
                mTranslation = value;
                mIsDirty = true;
            }
        }

        /// <summary>
        /// True while dirty or while a screen clear is still pending.
        /// </summary>
        public virtual bool NeedsRedraw
        {
            get
            {
                return mIsDirty || mScreenClearPending;
            }
        }

        public virtual uint ZOrder
        {
            get { return mZOrder; }
            set { mZOrder = value; }
        }
        
        /// <summary>
        /// State changes are ignored here.
        /// </summary>
        public virtual void RenderingStateChanged(Render.Wpf.RenderingState_t aOldRenderingState, Render.Wpf.RenderingState_t aNewRenderingState)
        {

        }

        /// <summary>
        /// Each timer tick forces a redraw request, whether or not anything changed.
        /// </summary>
        private void HandleRenderTimeout(object aSender, EventArgs aArgs)
        {
            mIsDirty = true;
        }

        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private bool mScreenClearPending;
        private uint mZOrder;
        private bool mIsDirty;
        private Size mTranslation;
        private RenderFunc_t mRenderFunc;
        private RenderTimer_t mRenderTimer;

        public unsafe delegate void RenderFunc_t(graphics.RenderIntf_t* aRenderer, Rect aRect);
    };
};
