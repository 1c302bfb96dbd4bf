/*
 * Declares the native entry points behind the WPF Direct3D control and rendering controller. It
 * also supplies managed helpers that size a control in device pixels and read or write a native
 * controller's fields by byte offset. DevicePixelBounds turns an element's layout size into pixels
 * for the native side. ResizeController either stores a new size directly in the controller or
 * passes it on to native awn. ControllerWidth and ControllerHeight read back the same bytes
 * ResizeController writes, so all four helpers depend on one native layout of
 * RenderingControllerImpl_t.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using System.Windows.Media;

/// <summary>
/// The native entry points and helpers that the managed Render.Wpf classes call: the Direct3D
/// control and the rendering controller behind DirectXAdapter_t and RenderingController_t.
/// </summary>
internal partial class Module1
{
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static Render.Wpf.DirectXControlImpl_t* CreateDirectXControl(Render.Wpf.DirectXAdapter_t aAdapter);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void DestroyDirectXControl(Render.Wpf.DirectXControlImpl_t* aControl);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void RenderingStarted(Render.Wpf.DirectXControlImpl_t* aControl, Rect aViewport);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void WindowHandle_SetupRendering(Render.Wpf.DirectXControlImpl_t* aControl);

        /// <summary>
        /// aAvailable crosses to native code as a one-byte bool (U1), not a four-byte BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void FrontBufferAvailable_Set(Render.Wpf.DirectXControlImpl_t* aControl, [MarshalAs(UnmanagedType.U1)] bool aAvailable);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void DisplaySurface(Render.Wpf.DirectXControlImpl_t* aControl);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void DisplaySurfaceComplete(Render.Wpf.DirectXControlImpl_t* aControl);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static Render.Wpf.RenderingControllerImpl_t* CreateRenderingController(Render.Wpf.RenderingController_t aController, Render.Wpf.DirectXAdapter_t aAdapter);

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void DestroyRenderingController(Render.Wpf.RenderingControllerImpl_t* aController);

        /// <summary>
        /// Called by ResizeController with the same width and height once the pointer at offset 16
        /// of the controller is non-null.
        /// </summary>
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal unsafe extern static void awn(Render.Wpf.RenderingControllerImpl_t* p0, uint p1, uint p2);

        /// <summary>
        /// Returns a rect at the origin whose width and height are the element's desired size in
        /// device pixels. For example, a device transform scaling by 1.5 turns a desired size of
        /// 200 by 100 into 300 by 150.
        /// </summary>
        internal static Rect DevicePixelBounds(FrameworkElement aElement)
        {
            PresentationSource presentationSource = PresentationSource.FromVisual(aElement);
            Matrix transformToDevice = default;
            // FromVisual gives null while the element is not connected to a presentation source.
            // The else branch then builds a new HwndSource with default parameters only to read a
            // device transform.
            if (presentationSource != null)
            {
                transformToDevice = presentationSource.CompositionTarget.TransformToDevice;
            }
            else
            {
                var hwndSourceParameters = default(System.Windows.Interop.HwndSourceParameters);
                transformToDevice = new System.Windows.Interop.HwndSource(hwndSourceParameters).CompositionTarget.TransformToDevice;
            }
            Size desiredSize = aElement.DesiredSize;
            Size size2 = default;
            // A desired size of exactly 0 by 0 is treated as never measured, so the element is
            // measured with infinite room to get its natural size. An element whose natural size
            // is zero is measured again and still yields a zero rect.
            if (desiredSize == size2)
            {
                Size availableSize = new Size(double.PositiveInfinity, double.PositiveInfinity);
                aElement.Measure(availableSize);
            }
            // Transforming a Vector rather than a Point applies the matrix's scale and skew but
            // not its offset, which is what a size needs.
            Vector vector = (Vector)aElement.DesiredSize;
            Size size = (Size)transformToDevice.Transform(vector);
            return new Rect(0, 0, size.Width, size.Height);
        }

        internal unsafe static uint ControllerWidth(Render.Wpf.RenderingControllerImpl_t* controller)
        {
            // Reads the 4 bytes at offset 24 of the native controller with no null check;
            // ResizeController writes the same offset.
            return *(uint*)((byte*)controller + 24);
        }

        internal unsafe static uint ControllerHeight(Render.Wpf.RenderingControllerImpl_t* controller)
        {
            // Reads offset 28, the second value ResizeController stores next to offset 24.
            return *(uint*)((byte*)controller + 28);
        }

        internal unsafe static graphics.RenderIntf_t* ControllerRenderer(Render.Wpf.RenderingControllerImpl_t* controller)
        {
            // Reads a pointer-sized value at offset 40 and returns it unchanged, with no check for
            // null.
            return *(graphics.RenderIntf_t**)((byte*)controller + 40);
        }

        /// <summary>
        /// controller must point at a live native controller, since nothing here checks it. When
        /// the pointer at offset 16 is null, the new size is written straight to offsets 24 and 28,
        /// where ControllerWidth and ControllerHeight read it. Otherwise the size goes only to awn
        /// and is not written here.
        /// </summary>
        internal unsafe static void ResizeController(Render.Wpf.RenderingControllerImpl_t* controller, uint aWidth, uint aHeight)
        {
            if (*(void**)((byte*)controller + 16) == null)
            {
                *(uint*)((byte*)controller + 24) = aWidth;
                *(uint*)((byte*)controller + 28) = aHeight;
            }
            else
            {
                awn(controller, aWidth, aHeight);
            }
        }
}
