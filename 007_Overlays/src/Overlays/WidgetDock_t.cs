/*
 * Wraps a native widget dock so the overlays can load, copy, create, edit, save and draw it
 * through Module1. Name, colour and widget edits change the native dock and then mark the dock
 * dirty. Dirty is raised only on the change from clean, and Save and the factories end with the
 * dock clean. Update pushes a provider's data record at a video time into the native dock and
 * rebuilds the graph factory list that GraphFactoryAtIndex serves. Widget positions go in as
 * fractions of a reference frame that the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using Common;
using Common.Model;
using NativeInterop;
using Velmevex.Model;
namespace Overlays {
	
	public partial class WidgetDock_t : ObservableObject_t, WidgetDockIntf_t {
		
		/// <summary>
		/// Names passed to RaisePropertyChanged by the matching setters, so listeners can tell
		/// which property changed.
		/// </summary>
		public const string AccentColorPropertyName = "AccentColor";
		public const string Accent2ColorPropertyName = "Accent2Color";
		public const string BackgroundColorPropertyName = "BackgroundColor";
		public const string ThumbnailPathPropertyName = "ThumbnailPath";
		public const string NamePropertyName = "Name";
		public const string CategoryPropertyName = "Category";
		
		/// <summary>
		/// Owns the native dock. The copy constructor and the factories replace it through Reset,
		/// and Dispose releases it.
		/// </summary>
		private readonly NativeWidgetDockPtr mNativeWidgetDock;
		/// <summary>
		/// The polyline collection last taken from a provider. Update compares it by reference, not
		/// by content, to decide whether the factory list must be rebuilt.
		/// </summary>
		private IEnumerable<VelmevexShared.Polyline_t> mCachedPolyline;
		private IEnumerable<ManagedClipMetadata_t> mClipMetadatas;
		/// <summary>
		/// Graph point factories built from mCachedPolyline and served by index through
		/// GraphFactoryAtIndex.
		/// </summary>
		private readonly NativeFactoryListPtr mFactoryList;
		private ManagedClipMetadata_t mCurrentClipMetadata;
		private string mFilePath;
		/// <summary>
		/// Changed only through SetDirty and SetClean, except in the copy constructor, which takes
		/// the source's value without raising any event.
		/// </summary>
		private bool mIsDirty;
		
		public virtual event DirtyChangedHandler Dirty;
		
		protected virtual void raise_Dirty(object sender, DirtyChangedEventArgs_t e) {
			// The delegate is read into a local first, so a handler removed between the check and
			// the call cannot cause a null invocation.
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
		
		public WidgetDock_t() {
			mNativeWidgetDock = new NativeWidgetDockPtr();
			mFactoryList = new NativeFactoryListPtr();
		}
		
		/// <summary>
		/// A copy of aDock: a copy of its native dock, with its file path and dirty state.
		/// </summary>
		public unsafe WidgetDock_t(WidgetDock_t aDock) : this() {
			// The chained constructor has already made empty wrappers, and Reset gives this one a
			// copy of the source's native dock. The cached polyline is not copied, so the first
			// Update with a non-null provider polyline rebuilds this dock's own factory list.
			mNativeWidgetDock.Reset(Module1.CopyWidgetDock(aDock.NativeWidget));
			mFilePath = aDock.mFilePath;
			mIsDirty = aDock.mIsDirty;
		}
		
		private unsafe void MakeWidgetDock(string aDockFile) {
			// The string is pinned so the native loader gets a stable UTF-16 pointer. The path is
			// recorded only after loading returns.
			fixed (char* path = aDockFile) {
				mNativeWidgetDock.Reset(Module1.LoadWidgetDock(path));
			}
			mFilePath = aDockFile;
		}
		
		public static WidgetDock_t MakeDockFromFile(string aDockFile) {
			WidgetDock_t result;
			result = new WidgetDock_t();
			result.MakeWidgetDock(aDockFile);
			// A newly constructed dock is already clean, so this call raises no Clean event.
			result.SetClean();
			return result;
		}
		
		public static unsafe WidgetDock_t MakeEmptyDock(string aName) {
			WidgetDock_t result;
			result = new WidgetDock_t();
			// The raw memory goes to the native setup call. If that call throws, the finally block
			// deletes the memory; on success the wrapper takes the result. A null allocation
			// leaves the dock null.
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
			// Setting Name marks the dock dirty, so SetClean follows and the new empty dock starts
			// clean.
			result.Name = aName;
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
			// Uses the wrapper's member selection directly rather than NativeWidget. The dock is
			// marked dirty only after the native call returns.
			Module1.ResetDock(mNativeWidgetDock.op_MemberSelection());
			this.SetDirty();
		}
		
		public virtual void SetDirty() {
			// Dirty fires only when the dock changes from clean to dirty, so ten edits in a row
			// raise it once. SetClean follows the same rule for Clean.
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
		
		public virtual unsafe string ThumbnailPath {
			get {
				// Reads a native string reference at a fixed byte offset, while the setter writes
				// through the native accessor. The setter raises PropertyChanged before marking
				// the dock dirty; Name and Category follow the same pattern.
				return Module1.ToManagedString((std.StringRef*)((byte*)NativeWidget + 96));
			}
			set {
				Module1.AssignManagedString(Module1.GetDockThumbnailPath(NativeWidget), value);
				RaisePropertyChanged(ThumbnailPathPropertyName);
				SetDirty();
			}
		}
		
		public virtual unsafe string Name {
			get {
				return Module1.ToManagedString((std.StringRef*)((byte*)NativeWidget + 120));
			}
			set {
				Module1.AssignManagedString(Module1.GetDockName(NativeWidget), value);
				RaisePropertyChanged(NamePropertyName);
				SetDirty();
			}
		}
		
		public virtual unsafe string Category {
			get {
				return Module1.ToManagedString((std.StringRef*)((byte*)NativeWidget + 144));
			}
			set {
				Module1.AssignManagedString(Module1.GetDockCategory(NativeWidget), value);
				RaisePropertyChanged(CategoryPropertyName);
				SetDirty();
			}
		}
		
		/// <summary>
		/// The accent colour is the dock's foreground colour, the second accent its border colour.
		/// </summary>
		public virtual unsafe Color AccentColor {
			get {
				// Converted from the native colour on each read, so the returned Color is a
				// snapshot of the value rather than a live view.
				return Module1.ToColor(Module1.GetDockForegroundColor(NativeWidget));
			}
			set {
				Module1.AssignColor(Module1.GetDockForegroundColor(NativeWidget), value);
				RaisePropertyChanged(AccentColorPropertyName);
				SetDirty();
			}
		}
		
		public virtual unsafe Color Accent2Color {
			get {
				return Module1.ToColor(Module1.GetDockBorderColor(NativeWidget));
			}
			set {
				Module1.AssignColor(Module1.GetDockBorderColor(NativeWidget), value);
				RaisePropertyChanged(Accent2ColorPropertyName);
				SetDirty();
			}
		}
		
		public virtual unsafe Color BackgroundColor {
			get {
				return Module1.ToColor(Module1.GetDockBackgroundColor(NativeWidget));
			}
			set {
				Module1.AssignColor(Module1.GetDockBackgroundColor(NativeWidget), value);
				RaisePropertyChanged(BackgroundColorPropertyName);
				SetDirty();
			}
		}
		
		public virtual unsafe Size FrameSize {
			get {
				double width;
				double height;
				// The native call writes the width and height into the two stack locals through
				// their addresses.
				Module1.GetDockFrameSize(NativeWidget, &width, &height);
				return new Size(width, height);
			}
		}
		
		public virtual bool NeedsDisplay { get; set; }
		
		public virtual unsafe List<ValueDataType_t> SupportedValueDataTypes {
			get {
				List<ValueDataType_t> result = new List<ValueDataType_t>();
				// The count is read once, then each type is fetched by index in order. A count of
				// zero gives an empty list, and every read builds a new list.
				uint count = Module1.GetDockValueDataTypeCount(NativeWidget);
				for (uint index = 0u; index < count; index++) {
					result.Add(Module1.GetDockValueDataType(NativeWidget, index));
				}
				return result;
			}
		}
		
		public virtual List<WidgetTypeTag_t> SupportedWidgetTypes {
			get {
				// Keeps the order of SupportedValueDataTypes, with one tag for each value data
				// type.
				return SupportedValueDataTypes.ConvertAll(aValueDataType => new WidgetTypeTag_t(aValueDataType));
			}
		}
		
		/// <summary>
		/// Positions go to the native dock as fractions of the reference frame.
		/// </summary>
		public virtual unsafe void AddWidget(string aWidgetFilename, ValueDataType_t aValueDataType, Point aPoint, Size aReferenceFrame) {
			fixed (char* widgetFile = aWidgetFilename) {
				// For example, point (480, 270) on a 1920 by 1080 frame goes in as (0.25, 0.25). A
				// zero-sized frame gives infinite or NaN fractions, because double division does
				// not throw.
				Module1.AddDockWidget(NativeWidget, widgetFile, aValueDataType, aPoint.X / aReferenceFrame.Width, aPoint.Y / aReferenceFrame.Height);
			}
			SetDirty();
		}
		
		public virtual unsafe void SelectWidget(TitleIntf_t aTitleWidget, bool aAppendToSelection) {
			// The title widget must be a TitleWidgetHandle_t, or the cast throws. Changing the
			// selection does not mark the dock dirty.
			Module1.SelectDockTitleWidget(NativeWidget, ((TitleWidgetHandle_t)aTitleWidget).NativeTitleWidget, aAppendToSelection);
		}
		
		public virtual unsafe bool SelectWidget(Point aPoint, Size aReferenceFrame, bool aAppendToSelection) {
			// Returns the native result for the point after scaling it to fractions, as in
			// AddWidget.
			return Module1.SelectDockWidgetAt(NativeWidget, aPoint.X / aReferenceFrame.Width, aPoint.Y / aReferenceFrame.Height, aAppendToSelection);
		}
		
		public virtual unsafe void Deselect(Point aPoint, Size aReferenceFrame) {
			Module1.DeselectDockWidgetAt(NativeWidget, aPoint.X / aReferenceFrame.Width, aPoint.Y / aReferenceFrame.Height);
		}
		
		public virtual unsafe void DeselectAll() {
			Module1.DeselectAllDockWidgets(NativeWidget);
		}
		
		public virtual unsafe void Draw(graphics.RenderIntf_t* aContext) {
			Module1.DrawWidgetDock(NativeWidget, aContext);
		}
		
		public virtual unsafe void DrawThumbnail(graphics.RenderIntf_t* aContext, @base.graphics.Rect_t* aScaledFrame) {
			Module1.DrawWidgetDockThumbnail(NativeWidget, aContext, aScaledFrame);
		}
		
		public virtual void MoveSelectedWidgets(Point aFromPoint, Point aToPoint, Size aReferenceFrame) {
			// Only the difference between the two points matters. Moving from (100, 50) to (196,
			// 104) on a 1920 by 1080 frame shifts the selection by (0.05, 0.05).
			MoveSelectedWidgetsBy(aToPoint.X - aFromPoint.X, aToPoint.Y - aFromPoint.Y, aReferenceFrame);
		}
		
		public virtual unsafe void MoveSelectedWidgetsBy(double aDeltaX, double aDeltaY, Size aReferenceFrame) {
			Module1.MoveSelectedDockWidgets(NativeWidget, aDeltaX / aReferenceFrame.Width, aDeltaY / aReferenceFrame.Height);
			SetDirty();
		}
		
		public virtual unsafe WidgetSelectedState_t GetSelectedWidgetState() {
			return Module1.GetDockSelectedState(NativeWidget);
		}
		
		public virtual unsafe List<TitleIntf_t> GetSelectedTitleWidgets() {
			List<TitleIntf_t> result = new List<TitleIntf_t>();
			uint count = Module1.GetSelectedTitleWidgetCount(NativeWidget);
			for (uint index = 0u; index < count; index++) {
				std.HandleHolder titleWidget;
				// The native call fills a stack local for each selected index, and that local's
				// address is passed to a new TitleWidgetHandle_t.
				Module1.GetSelectedTitleWidget(NativeWidget, index, &titleWidget);
				result.Add(new TitleWidgetHandle_t(&titleWidget));
			}
			return result;
		}
		
		/// <summary>
		/// The dock is kept under the path it was saved to, with no unsaved changes.
		/// </summary>
		public virtual unsafe void Save(string aFilePath) {
			// If the native save throws, the path and dirty state stay as they were. Otherwise
			// Clean fires only when there were unsaved changes.
			fixed (char* path = aFilePath) {
				Module1.SaveWidgetDock(NativeWidget, path);
			}
			mFilePath = aFilePath;
			SetClean();
		}
		
		/// <summary>
		/// The widgets take the provider's data at aVideoTime, or none without a provider. The graph
		/// points are made again when the provider's polylines are other ones.
		/// </summary>
		public virtual unsafe void Update(TimeSpan aVideoTime, ManagedDataProviderIntf_t aProvider) {
			DataRecord* dataRecord = null;
			if (aProvider != null) {
				// Polyline() is called again to store the new reference. A provider that returns a
				// fresh collection on every call therefore causes a rebuild on every Update.
				if (!ReferenceEquals(mCachedPolyline, aProvider.Polyline())) {
					mCachedPolyline = aProvider.Polyline();
					mFactoryList.Reset(mCachedPolyline);
				}
				mClipMetadatas = aProvider.ClipMetadatas;
				// The provider is given the dock's own data record and aVideoTime, and the pointer
				// it returns goes to the native update. Without a provider, a null record is
				// passed.
				dataRecord = aProvider.DataAt(Module1.GetDockDataRecord(NativeWidget), aVideoTime);
			}
			Module1.UpdateWidgetDock(NativeWidget, dataRecord);
		}
		
		public virtual unsafe hud.GraphPointsIntf_t* GraphFactoryAtIndex(int aIndex) {
			// Serves the factories from the list rebuilt in Update. Before any rebuild, the list
			// is as the constructor made it.
			return mFactoryList.At(aIndex);
		}
		
		public virtual unsafe void UnloadDrawCaches() {
			Module1.UnloadDockDrawCaches(NativeWidget);
		}
		
		public virtual unsafe hud.WidgetDock_t* NativeWidget {
			get {
				// Read from the wrapper on every access, so callers see the new dock after a
				// Reset.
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
			// True when the int at a fixed byte offset of the native dock is nonzero.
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
				// True when the byte at a fixed offset of the native dock is nonzero.
				return *((byte*)NativeWidget + 168) != 0;
			}
		}
		
		/// <summary>
		/// A dock of this class is a dock file's layout that the project holds as its own, with
		/// its local changes.
		/// </summary>
		public virtual DockType_t DockType {
			get {
				return DockType_t.eLocalChanges;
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
			if (disposing) {
				// The finally block releases the native dock even when disposing the factory list
				// throws. With disposing false, nothing is released.
				try {
					((IDisposable)mFactoryList).Dispose();
				} finally {
					((IDisposable)mNativeWidgetDock).Dispose();
				}
			}
		}
		
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(obj: this);
		}
	}
}
