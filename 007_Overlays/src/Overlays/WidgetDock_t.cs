using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Common;
using Common.Model;
using NativeInterop;
using Velmevex.Model;
namespace Overlays {
	
	public partial class WidgetDock_t : ObservableObject_t, WidgetDockIntf_t {
		
		public const string AccentColorPropertyName = "AccentColor";
		public const string Accent2ColorPropertyName = "Accent2Color";
		public const string BackgroundColorPropertyName = "BackgroundColor";
		public const string ThumbnailPathPropertyName = "ThumbnailPath";
		public const string NamePropertyName = "Name";
		public const string CategoryPropertyName = "Category";
		
		private readonly NativeWidgetDockPtr mNativeWidgetDock;
		private IEnumerable<VelmevexShared.Polyline_t> mCachedPolyline;
		private IEnumerable<ManagedClipMetadata_t> mClipMetadatas;
		private readonly NativeFactoryListPtr mFactoryList;
		private ManagedClipMetadata_t mCurrentClipMetadata;
		private string mFilePath;
		private bool mIsDirty;
		
		public virtual event DirtyChangedHandler Dirty;
		
		protected virtual void raise_Dirty(object sender, DirtyChangedEventArgs_t e) {
			DirtyChangedHandler handler = Dirty;
			if (handler != null) {
				handler(sender, e);
			}
		}
		
		public virtual event DirtyChangedHandler Clean;
		
		protected virtual void raise_Clean(object sender, DirtyChangedEventArgs_t e) {
			DirtyChangedHandler handler = Clean;
			if (handler != null) {
				handler(sender, e);
			}
		}
		
		/// <summary>
		/// Loads the layout from the file, then marks it clean so a freshly loaded dock reports no
		/// unsaved changes.
		/// </summary>
		public static WidgetDock_t MakeDockFromFile(string aDockFile) {
			WidgetDock_t result;
			result = new WidgetDock_t();
			result.MakeWidgetDock(aDockFile);
			result.SetClean();
			return result;
		}
		
		public static unsafe WidgetDock_t MakeEmptyDock(string aName) {
			WidgetDock_t result;
			result = new WidgetDock_t();
			// If obtaining the native dock throws, the finally block frees this allocation; once
			// constructed is set, the pointer is handed to mNativeWidgetDock instead. A null
			// allocation yields a null dock.
			hud.WidgetDock_t* memory = (hud.WidgetDock_t*)Module1.AllocateMemory(184u);
			bool constructed = false;
			hud.WidgetDock_t* nativeDock;
			try {
				nativeDock = memory != null ? Module1.GetDockParent(memory) : null;
				constructed = true;
			} finally {
				if (!constructed) {
					Module1.delete((void*)memory);
				}
			}
			result.mNativeWidgetDock.Reset(nativeDock);
			result.Name = aName;
			// SetClean runs last so a new empty dock starts with no unsaved changes.
			result.SetClean();
			return result;
		}
		
		public static WidgetDock_t MakeNormalDockFromFile(string aDockFile) {
			WidgetDock_t result;
			result = new WidgetDock_t();
			result.MakeWidgetDock(aDockFile);
			result.SetClean();
			return result;
		}
		
		public virtual WidgetDockIntf_t Clone() {
			return new WidgetDock_t(this);
		}
		
		public virtual unsafe void DeleteSelectedWidgets() {
			// Removing widgets changes the layout, so the dock is flagged as having unsaved
			// changes.
			Module1.ResetDock(mNativeWidgetDock.op_MemberSelection());
			this.SetDirty();
		}
		
		/// <summary>
		/// Dirty and Clean are raised only on an actual state change, so repeated calls fire each
		/// event at most once.
		/// </summary>
		public virtual void SetDirty() {
			if (!IsDirty) {
				mIsDirty = true;
				this.raise_Dirty(this, new Common.Model.DirtyChangedEventArgs_t(true));
			}
		}
		
		public virtual void SetClean() {
			if (IsDirty) {
				mIsDirty = false;
				this.raise_Clean(this, new Common.Model.DirtyChangedEventArgs_t(false));
			}
		}
		
		/// <summary>
		/// These string properties read at fixed byte offsets into the native dock; the offsets
		/// must match its native layout.
		/// </summary>
		public virtual unsafe string ThumbnailPath {
			get {
				return Module1.ToManagedString((std.StringRef*)((byte*)NativeWidget + 96));
			}
		}
		
		public virtual unsafe string Name {
			get {
				return Module1.ToManagedString((std.StringRef*)((byte*)NativeWidget + 120));
			}
		}
		
		public virtual unsafe string Category {
			get {
				return Module1.ToManagedString((std.StringRef*)((byte*)NativeWidget + 144));
			}
		}
		
		public virtual unsafe hud.WidgetDock_t* NativeWidget {
			get {
				return mNativeWidgetDock.Get();
			}
		}
		
		public virtual bool IsDirty {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return mIsDirty;
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasWidgets() {
			// Any nonzero 32-bit value at this offset counts as having widgets.
			return *((int*)((byte*)NativeWidget + 36)) != 0;
		}
		
		public virtual string FilePath {
			get {
				return mFilePath;
			}
		}
		
		public virtual unsafe bool IsUnlisted {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return *((byte*)NativeWidget + 168) != 0;
			}
		}
		
		public virtual DockType_t DockType {
			get {
				return DockType_t.Normal;
			}
		}
		
		public virtual unsafe bool HasLapWidgets {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return Module1.IsDockVisible(NativeWidget);
			}
		}
		
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			// The finally block disposes the native dock even if disposing the factory list
			// throws.
			if (disposing) {
				try {
					((IDisposable)mFactoryList).Dispose();
				} finally {
					((IDisposable)mNativeWidgetDock).Dispose();
				}
			}
		}
		
		public sealed override void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(obj: this);
		}
	}
}
