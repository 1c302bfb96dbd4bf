using System;
using System.Runtime.InteropServices;
using System.Windows;
using Render.Wpf;
using Velmevex.Model;
namespace Overlays {
	
	public partial class DockOverlayController_t : RenderedLayerIntf_t, IDisposable {
		
		private Render.Wpf.RenderingControllerIntf_t mRenderingController;
		private WidgetDockIntf_t mDock;
		private WidgetDockIntf_t mTitleDock;
		private TimeSpan mPlaybackTime;
		private TimeSpan mAbsolutePlaybackTime;
		private ManagedOverlayDataProvider_t mDataProvider;
		private bool mIsShown;
		private bool mScreenClearPending;
		private bool mShowGauges;
		private uint mZOrder;
		
		public DockOverlayController_t(Render.Wpf.RenderingControllerIntf_t aRenderingController) {
			mRenderingController = aRenderingController;
			mDock = default( WidgetDockIntf_t);
			mPlaybackTime = default( TimeSpan);
			mAbsolutePlaybackTime = default( TimeSpan);
			mDataProvider = default( ManagedOverlayDataProvider_t);
			mIsShown = false;
			mScreenClearPending = false;
			mShowGauges = false;
			mZOrder = ((uint)0U);
		}
		
		/// <summary>
		/// A redraw is needed when a shown dock wants display (the main dock only while gauges are
		/// on), or when hiding left a screen clear pending.
		/// </summary>
		public virtual bool NeedsRedraw {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool dockNeedsDisplay = mIsShown && mDock != null && mShowGauges && mDock.NeedsDisplay;
				bool titleNeedsDisplay = mIsShown && mTitleDock != null && mTitleDock.NeedsDisplay;
				return dockNeedsDisplay || titleNeedsDisplay || mScreenClearPending;
			}
		}
		
		public virtual uint ZOrder {
			get {
				return mZOrder;
			}
			set {
				mZOrder = value;
			}
		}
		
		public virtual void RenderingStateChanged(Render.Wpf.RenderingState_t aOldRenderingState, Render.Wpf.RenderingState_t aNewRenderingState) {
		}
		
		public bool IsShown {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return mIsShown;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				bool wasShown = this.mIsShown;
				if (wasShown != value) {
					// Only a shown-to-hidden change queues a clear, so the last drawn gauges get
					// erased; showing again sets no flag.
					if (wasShown && !value) {
						this.mScreenClearPending = true;
					}
					this.mIsShown = value;
				}
			}
		}
		
		public WidgetDockIntf_t WidgetDock {
			get {
				return mDock;
			}
			set {
				// A newly assigned dock is flagged so it is drawn on the next redraw check.
				mDock = value;
				if (value != null) {
					value.NeedsDisplay = true;
				}
			}
		}
		
		public WidgetDockIntf_t TitleDock {
			get {
				return mTitleDock;
			}
			set {
				mTitleDock = value;
				if (value != null) {
					value.NeedsDisplay = true;
				}
			}
		}
		
		public TimeSpan PlaybackTime {
			get {
				return mPlaybackTime;
			}
			set {
				mPlaybackTime = value;
				// Every time change refreshes the docks at once, passing the current DataProvider
				// to Update unchanged.
				UpdateDocksAtPlaybackTime();
			}
		}
		
		public ManagedOverlayDataProvider_t DataProvider {
			get {
				return mDataProvider;
			}
			set {
				mDataProvider = value;
			}
		}
		
		public bool ShowGauges {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return mShowGauges;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				// Assigning the same value does nothing; an actual toggle flags both docks so the
				// change shows on the next redraw.
				if (this.mShowGauges != value) {
					this.mShowGauges = value;
					if (this.mDock != null) {
						this.mDock.NeedsDisplay = true;
					}
					if (this.mTitleDock != null) {
						this.mTitleDock.NeedsDisplay = true;
					}
				}
			}
		}
		
		/// <summary>
		/// The title dock is handled before the main dock. Each is updated only while the layer is
		/// shown, but flagged for the next redraw either way.
		/// </summary>
		private void UpdateDocksAtPlaybackTime() {
			if (this.mTitleDock != null) {
				if (this.mIsShown) {
					this.mTitleDock.Update(this.mPlaybackTime, this.mDataProvider);
				}
				this.mTitleDock.NeedsDisplay = true;
			}
			if (this.mDock != null) {
				if (this.mIsShown) {
					this.mDock.Update(this.mPlaybackTime, this.mDataProvider);
				}
				this.mDock.NeedsDisplay = true;
			}
		}
		
		/// <summary>
		/// Draws the shown docks, the title dock over the main dock and the main dock only while
		/// gauges are on, and clears their display flags. The rendering controller redraws every
		/// layer into the texture, so a pending clear is done by drawing no gauges.
		/// </summary>
		public virtual unsafe void Draw(Rect aRect, IntPtr aRenderSurface) {
			graphics.RenderIntf_t* renderer = (graphics.RenderIntf_t*)aRenderSurface;
			if (this.mIsShown) {
				if (this.mDock != null && this.mShowGauges) {
					this.mDock.Draw(renderer);
					this.mDock.NeedsDisplay = false;
				}
				if (this.mTitleDock != null) {
					this.mTitleDock.Draw(renderer);
					this.mTitleDock.NeedsDisplay = false;
				}
			}
			this.mScreenClearPending = false;
		}
		
		/// <summary>
		/// The docks and the provider belong to the caller; the layer only lets go of them.
		/// </summary>
		private void Cleanup() {
			this.mDock = null;
			this.mTitleDock = null;
			this.mDataProvider = null;
		}
		
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				this.Cleanup();
			}
		}
		
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(obj: this);
		}
	}
}
