/*
 * Wraps a native colour swatch so managed code can read it as a WPF colour. The two static methods
 * build lists of tags from native colour spaces. Dispose releases the owned swatch wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Media;
using NativeInterop;
namespace Overlays {
	
	public class ColorTag_t : IDisposable {
		
		private bool mShowTransparencyGradient;
		/// <summary>
		/// Owns the wrapper around the native swatch pointer given to the constructor, and is
		/// released in Dispose.
		/// </summary>
		private readonly NativeColorSwatchPtr mColorSwatch;
		
		internal unsafe ColorTag_t(hud.ColorSwatch_t* aSwatch) {
			mColorSwatch = new NativeColorSwatchPtr(aSwatch);
		}
		
		public bool ShowTransparencyGradient {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return mShowTransparencyGradient;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				mShowTransparencyGradient = value;
			}
		}
		
		public static unsafe List<ColorTag_t> WidgetAccentColorSwatches() {
			return Module1.ToColorTagList(Module1.GetSrgbColorSpace());
		}
		
		public static unsafe List<ColorTag_t> WidgetBackgroundColorSwatches() {
			return Module1.ToColorTagList(Module1.GetDefaultColorSpace());
		}
		
		public unsafe System.Windows.Media.Color RepresentedColor {
			get {
				// Reads the swatch's first four bytes as red, green, blue and alpha. For example,
				// bytes 10, 20, 30 and 255 give an opaque colour with R=10, G=20 and B=30.
				return Color.FromArgb(a: *((byte*)mColorSwatch.op_MemberSelection() + 3), r: *((byte*)mColorSwatch.op_MemberSelection()), g: *((byte*)mColorSwatch.op_MemberSelection() + 1), b: *((byte*)mColorSwatch.op_MemberSelection() + 2));
			}
		}
		
		public unsafe System.Windows.Media.Color FillColor {
			get {
				return Color.FromArgb(a: *((byte*)mColorSwatch.op_MemberSelection() + 3), r: *((byte*)mColorSwatch.op_MemberSelection()), g: *((byte*)mColorSwatch.op_MemberSelection() + 1), b: *((byte*)mColorSwatch.op_MemberSelection() + 2));
			}
		}
		
		public void Refresh() {
		}
		
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			// The swatch wrapper is released only when disposing is true, as on an explicit
			// Dispose call.
			if (disposing) {
				((IDisposable)mColorSwatch).Dispose();
			}
		}
		
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(obj: this);
		}
	}
}
