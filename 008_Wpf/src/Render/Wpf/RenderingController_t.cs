/*
 * Owns a native rendering controller made by Module1.CreateRenderingController and keeps managed
 * layers in a SortedDictionary keyed by z-order, so layers are visited in ascending z-order.
 * RedrawIfNeeded polls every layer and, if any needs it, draws them all onto the controller's
 * renderer pointer at the controller's width and height. Setting RenderingState notifies each
 * layer and then RenderStateChanged. Once the state is eFatalError, the layers are dropped, new
 * layers are refused and redraws return false. The texture-size members throw when the native
 * pointer is null.
 */
using Render;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interop;

namespace Render.Wpf
{
#pragma warning disable 1591
  public unsafe class RenderingController_t : RenderingControllerIntf_t, ITimerIntf_t
  {
    public virtual event RenderingControllerIntf_t.RenderStateChangedHandler RenderStateChanged;

    /// <summary>
    /// The native controller takes the adapter over the control's image and surface and disposes
    /// it with itself.
    /// </summary>
    public RenderingController_t(Direct3DControl_t aControl)
    {
      // No managed reference to the adapter is kept here: it is reachable only through the native
      // controller.
      mImpl = new ManagedPtr_t<RenderingControllerImpl_t>(
        Module1.CreateRenderingController(this, new DirectXAdapter_t(aControl.D3DImage, aControl.Image)),
        &Module1.DestroyRenderingController);
    }

    protected virtual void Dispose(bool aDisposing)
    {
      // Keep this clean because of finalizer thread!
      // Only be very verbose if we are disposing...
      if (aDisposing == true)
      {
        try
        {
          // Clear runs inside try, so mImpl is disposed even if clearing the layers throws.
          Clear();
        }
        finally
        {
          mImpl.Dispose();
        }
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    private void Clear()
    {
      mRenderedLayers.Clear();
    }

    public bool RedrawIfNeeded()
    {
      // Returns false without touching any layer if the native controller is gone, if it has no
      // renderer, or if the state is eFatalError.
      if (!mImpl.IsNull() && Module1.ControllerRenderer(mImpl.ElRoyale()) != null
        && RenderingState != RenderingState_t.eFatalError)
      {
        bool vRedraw = false;
        foreach (RenderedLayerIntf_t vRenderedLayer in mRenderedLayers.Values)
        {
          // The loop does not stop early, so NeedsRedraw is read on every layer, and a single true
          // is enough to redraw.
          vRedraw |= vRenderedLayer.NeedsRedraw;
        }

        uint vHeight = Module1.ControllerHeight(mImpl.ElRoyale());
        RenderingControllerImpl_t* implPtr = mImpl.ElRoyale();
        uint vWidth = Module1.ControllerWidth(implPtr);
        // Example: a 1024x768 controller gives Rect(0, 0, 1024, 768), which every layer receives
        // along with the same surface pointer.
        Rect vRect = new Rect(0.0, 0.0, vWidth, vHeight);
        IntPtr vSurface = new System.IntPtr(Module1.ControllerRenderer(mImpl.ElRoyale()));
        if (vRedraw)
        {
          // All layers are drawn, not only those that asked, and in ascending z-order, so higher
          // z-orders draw later.
          foreach (RenderedLayerIntf_t vRenderedLayer in mRenderedLayers.Values)
          {
            vRenderedLayer.Draw(vRect, vSurface);
          }
        }

        return vRedraw;
      }

      return false;
    }

    public virtual RenderingState_t RenderingState
    {
      set
      {
        // The old state is captured before the assignment, so each layer receives the pair
        // (previous, new).
        RenderingState_t vOldState = mRenderingState;
        if (vOldState != value)
        {
          RenderingState_t vPreviousState = vOldState;

          mRenderingState = value;

          foreach (RenderedLayerIntf_t vRenderedLayer in mRenderedLayers.Values)
          {
            vRenderedLayer.RenderingStateChanged(vPreviousState, mRenderingState);
          }

          // Layers are cleared only after they have been told about the fatal transition.
          if (mRenderingState == RenderingState_t.eFatalError)
          {
            mRenderedLayers.Clear();
          }

          // Copying the event to a local keeps the null check and the call on the same delegate
          // even if a handler unsubscribes in between.
          RenderingControllerIntf_t.RenderStateChangedHandler vHandler = RenderStateChanged;
          if (vHandler != null)
          {
            vHandler(mRenderingState);
          }
        }
      }
      get
      {
        return mRenderingState;
      }
    }

    public virtual void AddOrReplaceLayer(uint aZOrder, RenderedLayerIntf_t aRenderedLayer)
    {
      if ((aRenderedLayer != null)
      && (mRenderingState != RenderingState_t.eFatalError))
      {
        // Removing first stops Add from throwing on a duplicate key. Example: adding B at z-order
        // 3 while A holds 3 drops A without notice and sets B.ZOrder to 3.
        mRenderedLayers.Remove(aZOrder);
        aRenderedLayer.ZOrder = aZOrder;
        mRenderedLayers.Add(aRenderedLayer.ZOrder, aRenderedLayer);
      }
    }

    public virtual void RemoveLayer(RenderedLayerIntf_t aRenderedLayer)
    {
      // The lookup uses the layer's ZOrder, so this removes whatever layer currently holds that
      // z-order.
      mRenderedLayers.Remove(aRenderedLayer.ZOrder);
    }

    public virtual uint TextureWidth()
    {
      if (mImpl.IsNull())
      {
        throw new InvalidOperationException("Rendering not initialized");
      }
      RenderingControllerImpl_t* implPtr = mImpl.ElRoyale();
      return Module1.ControllerWidth(implPtr);
    }

    public virtual uint TextureHeight()
    {
      if (mImpl.IsNull())
      {
        throw new InvalidOperationException("Rendering not initialized");
      }
      RenderingControllerImpl_t* implPtr = mImpl.ElRoyale();
      return Module1.ControllerHeight(implPtr);
    }

    public virtual void SetTextureSize(uint aWidth, uint aHeight)
    {
      if (mImpl.IsNull())
      {
        throw new InvalidOperationException("Rendering not initialized");
      }
      Module1.ResizeController(mImpl.ElRoyale(), aWidth, aHeight);
    }

    /// <summary>
    /// The controller is its own idle timer: removing it drops the layers. Shutting idle down
    /// releases the native controller, after which the texture members throw.
    /// </summary>
    public virtual Idle Idle
    {
      get
      {
        return new Idle(this, mImpl.Dispose);
      }
    }

    /// <summary>
    /// This is an explicit implementation, reachable only through ITimerIntf_t. It drops the layers
    /// but leaves the native controller alive.
    /// </summary>
    void ITimerIntf_t.Remove()
    {
      Clear();
    }

    private readonly ManagedPtr_t<RenderingControllerImpl_t> mImpl;

    private SortedDictionary<uint, RenderedLayerIntf_t> mRenderedLayers = new SortedDictionary<uint, RenderedLayerIntf_t>();
    /// <summary>
    /// It starts at the enum's default value until the first assignment.
    /// </summary>
    private RenderingState_t mRenderingState;
  }
}
