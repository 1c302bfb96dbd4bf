/*
 * Connects a WPF Image and its D3DImage to a native control object made by
 * Module1.CreateDirectXControl, forwarding WPF events to Module1 calls that take the pointer from
 * mImpl.ElRoyale(). The constructor subscribes to the Image's SizeChanged and Loaded events, the
 * D3DImage's IsFrontBufferAvailableChanged event and CompositionTarget.Rendering, and Dispose
 * removes those handlers before releasing mImpl. Size changes pass through a 200 ms
 * DispatcherTimer that waits for resizing to settle. The one exception is the first change from a
 * zero size to a finite nonzero size, which is forwarded at once. Loaded stores the parent window
 * handle, and WindowHandle() returns null until then.
 */
using System;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Windows.Media;

namespace Render.Wpf
{
#pragma warning disable 1591 // Disable warning for missing /// comments

  internal unsafe class DirectXAdapter_t : IDisposable
  {
    /// <summary>
    /// Creates the native control for this adapter and follows the image's size, loading and
    /// front buffer and WPF's frame rendering. Dispose undoes each of these.
    /// </summary>
    public DirectXAdapter_t(System.Windows.Interop.D3DImage aD3DImage, Image aImage)
    {
      mD3DImage = aD3DImage;
      mImage = aImage;
      // The native object is created with this adapter as its argument, and DestroyDirectXControl
      // is passed to ManagedPtr_t together with the pointer it returns.
      mImpl = new ManagedPtr_t<DirectXControlImpl_t>(Module1.CreateDirectXControl(this), &Module1.DestroyDirectXControl);
      // The two Actions are made once, so each dispatch request reuses the same delegate.
      mDisplaySurfaceAction = new System.Action(DisplaySurface);
      mDisplaySurfaceCompleteAction = new System.Action(DisplaySurfaceComplete);
      mResizeTimer = new System.Windows.Threading.DispatcherTimer();
      // A resize is forwarded only after a full tick with no further change. Example: a change at
      // 0 ms enables the timer, and a change at 100 ms sets the flag. The tick at 200 ms clears
      // the flag, and the tick at 400 ms disables the timer and calls RenderingStarted.
      mResizeTimer.Interval = TimeSpan.FromMilliseconds(200);
      mResizeTimer.Tick += new EventHandler(HandleResizeTimerTick);
      mImage.SizeChanged += new System.Windows.SizeChangedEventHandler(HandleSizeChanged);
      mImage.Loaded += new System.Windows.RoutedEventHandler(HandleLoaded);
      mD3DImage.IsFrontBufferAvailableChanged +=
        new System.Windows.DependencyPropertyChangedEventHandler(HandleFrontBufferAvailableChanged);
      CompositionTarget.Rendering += new EventHandler(HandleRendering);
    }

    public System.Windows.Interop.D3DImage D3DImage
    {
      get
      {
        return mD3DImage;
      }
    }

    public DirectXControlIntf_t* Direct3DControl
    {
      get
      {
        return (DirectXControlIntf_t*)mImpl.Get();
      }
    }

    public Image Image
    {
      get
      {
        return mImage;
      }
    }

    public void DispatchDisplaySurface()
    {
      // BeginInvoke queues the call on the D3DImage's dispatcher and returns at once, so it can be
      // called from another thread. Send is the highest dispatcher priority, while the completion
      // call uses Normal.
      mD3DImage.Dispatcher.BeginInvoke(DispatcherPriority.Send, mDisplaySurfaceAction);
    }

    public void DispatchDisplaySurfaceComplete()
    {
      mD3DImage.Dispatcher.BeginInvoke(DispatcherPriority.Normal, mDisplaySurfaceCompleteAction);
    }

    public HWND__* WindowHandle()
    {
      return mWindowHandle;
    }

    private void HandleSizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
    {
      if (e != null)
      {
        // Example: a change from 0x0 to 800x600 calls RenderingStarted right away and cancels any
        // pending debounce. Infinite sizes, as well as changes from one nonzero size to another,
        // fall through to the timer branches.
        if ((e.PreviousSize.Width == 0 || e.PreviousSize.Height == 0) && e.NewSize.Width != 0 &&
            e.NewSize.Height != 0 && !double.IsInfinity(e.NewSize.Height) && !double.IsInfinity(e.NewSize.Width))
        {
          System.Windows.Rect vRect = mImage.ToViewportRect();
          Module1.RenderingStarted(mImpl.ElRoyale(), vRect);
          mResizeTimer.IsEnabled = false;
          mSizeChangedSinceLastResizeTick = false;
        }
        else if (mResizeTimer.IsEnabled)
        {
          mSizeChangedSinceLastResizeTick = true;
        }
        else
        {
          // The first change after an idle period starts the timer without setting the flag, so
          // the next tick forwards the size.
          mResizeTimer.IsEnabled = true;
        }
      }
    }

    private void HandleLoaded(object sender, System.Windows.RoutedEventArgs e)
    {
      Image vImage = Image;
      if (vImage != null)
      {
        System.Windows.Window vParent = System.Windows.Window.GetWindow(vImage);
        if (vParent != null)
        {
          System.Windows.Interop.WindowInteropHelper vInteropher =
            new System.Windows.Interop.WindowInteropHelper(vParent);
          // EnsureHandle creates the window's HWND if it does not exist yet, so Handle is usable
          // even before the window has been shown.
          vInteropher.EnsureHandle();
          IntPtr vWindowHandle = vInteropher.Handle;
          // The handle is stored before WindowHandle_SetupRendering runs, so WindowHandle()
          // already returns it during that call.
          mWindowHandle = (HWND__*)(void*)vWindowHandle;
          Module1.WindowHandle_SetupRendering(mImpl.ElRoyale());
        }
      }
    }

    private void HandleFrontBufferAvailableChanged(object aSender, System.Windows.DependencyPropertyChangedEventArgs aArgs)
    {
      // For IsFrontBufferAvailableChanged, NewValue is a boxed bool.
      Module1.FrontBufferAvailable_Set(mImpl.ElRoyale(), (bool)aArgs.NewValue);
    }

    private void HandleResizeTimerTick(object sender, EventArgs e)
    {
      if (!mSizeChangedSinceLastResizeTick)
      {
        mResizeTimer.IsEnabled = false;
        System.Windows.Rect vRect = mImage.ToViewportRect();
        Module1.RenderingStarted(mImpl.ElRoyale(), vRect);
      }

      // Clearing the flag after every tick means that a tick which found a change waits one more
      // interval.
      mSizeChangedSinceLastResizeTick = false;
    }

    private void HandleRendering(object sender, EventArgs e)
    {
      RenderingEventArgs vArgs = e as System.Windows.Media.RenderingEventArgs;
      // WPF can raise Rendering more than once for the same frame, so comparing RenderingTime
      // limits DisplaySurface to one call per frame.
      if (vArgs != null && (vArgs.RenderingTime != mLastRender))
      {
        mLastRender = vArgs.RenderingTime;
        Module1.DisplaySurface(mImpl.ElRoyale());
      }
    }

    private void DisplaySurface()
    {
      Module1.DisplaySurface(mImpl.ElRoyale());
    }

    private void DisplaySurfaceComplete()
    {
      Module1.DisplaySurfaceComplete(mImpl.ElRoyale());
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing == true)
      {
        try
        {
          // A new delegate over the same target and method compares equal to the one that was
          // added, so these lines remove the handlers that the constructor subscribed.
          mImage.SizeChanged -= new System.Windows.SizeChangedEventHandler(HandleSizeChanged);
          mImage.Loaded -= new System.Windows.RoutedEventHandler(HandleLoaded);
          mD3DImage.IsFrontBufferAvailableChanged -=
            new System.Windows.DependencyPropertyChangedEventHandler(HandleFrontBufferAvailableChanged);
          mResizeTimer.Tick -= new EventHandler(HandleResizeTimerTick);
          CompositionTarget.Rendering -= new EventHandler(HandleRendering);
        }
        finally
        {
          // It is in the finally block so that the native object is released even if removing a
          // handler throws.
          mImpl.Dispose();
        }
      }
    }

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    private System.Windows.Interop.D3DImage mD3DImage;
    private System.Windows.Controls.Image mImage;
    private readonly ManagedPtr_t<DirectXControlImpl_t> mImpl;
    private System.Windows.Threading.DispatcherTimer mResizeTimer;
    private bool mSizeChangedSinceLastResizeTick;
    private System.Action mDisplaySurfaceAction;
    private System.Action mDisplaySurfaceCompleteAction;
    private HWND__* mWindowHandle;
    private TimeSpan mLastRender;
  }
}
