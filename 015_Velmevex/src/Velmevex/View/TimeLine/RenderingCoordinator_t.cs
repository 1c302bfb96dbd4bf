using System;
using System.Windows;
using Render.Wpf;

namespace Velmevex.View.TimeLine
{
    partial class RenderingCoordinator_t : RenderedLayerIntf_t, IDisposable
    {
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

        public unsafe delegate void RenderFunc_t(graphics.RenderIntf_t* aRenderer, Rect aRect);
    };
};
