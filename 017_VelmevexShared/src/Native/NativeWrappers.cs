/*
 * Wraps native objects and managed objects that native code reaches by handle, each behind
 * IDisposable so its owner decides when it is released. Pointer-owning wrappers get their object
 * from a Module1 New* entry point, give it back through the matching Delete* on Dispose, and then
 * null the pointer, so a second Dispose does nothing. Handle-based wrappers keep a managed track
 * or polyline alive with a GCHandle and pass the handle value out as a pointer. The geo converter
 * is built on a listener wrapper's Pointer. The undo manager hands out views of two stacks that
 * never delete what they point at.
 */
using System;
using System.Runtime.InteropServices;
using TelemetryEngine;

namespace Native
{
    /// <summary>
    /// Allocation and shared-pointer bookkeeping on the native heap.
    /// </summary>
    internal static unsafe class NativeHelpers
    {
        /// <summary>
        /// The memory must go back through Delete and no managed free.
        /// </summary>
        public static void* New(uint aSize)
        {
            return Module1.@new(aSize);
        }

        /// <summary>
        /// Only memory from New belongs here.
        /// </summary>
        public static void Delete(void* aPointer)
        {
            Module1.delete(aPointer);
        }

        public static void CopySharedPointer(std.TelemetryManagerSharedPtr* aTarget, std.TelemetryManagerSharedPtr* aSource)
        {
            Module1.CopySharedPtr(aTarget, aSource);
        }

        public static void ReleaseReference(uint aControlBlock)
        {
            Module1.DecrementSharedReference(aControlBlock);
        }
    }

    /// <summary>
    /// Holds one track of the telemetry engine. The native pointer it hands out is a handle on
    /// that track, valid until Dispose.
    /// </summary>
    internal unsafe class SharedNativeTelemetryWrapper_t : IDisposable
    {
        /// <summary>
        /// A Normal handle that keeps Track reachable while allocated. After Dispose frees it,
        /// PublicPointer gives 0.
        /// </summary>
        private GCHandle mHandle;

        public SharedNativeTelemetryWrapper_t(Track_t aTrack)
        {
            Track = aTrack;
            // GCHandle.Alloc with no type makes a Normal handle. The GC may still move aTrack, so
            // the handle value, not the object's address, is what goes out.
            mHandle = GCHandle.Alloc(aTrack);
        }

        public Track_t Track { get; private set; }

        /// <summary>
        /// Gives the handle value cut to an int, or 0 once Dispose has freed it. The value names
        /// the track only while the handle lives.
        /// </summary>
        public int PublicPointer()
        {
            return mHandle.IsAllocated ? (int)GCHandle.ToIntPtr(mHandle) : 0;
        }

        /// <summary>
        /// Because it goes through PublicPointer, a disposed wrapper converts to a null pointer. A
        /// null wrapper throws NullReferenceException when it is read.
        /// </summary>
        public static implicit operator telemetry.TelemetryIntf_t*(SharedNativeTelemetryWrapper_t aWrapper)
        {
            return (telemetry.TelemetryIntf_t*)aWrapper.PublicPointer();
        }

        /// <summary>
        /// A second call finds the handle freed and does nothing. Track stays set.
        /// </summary>
        public void Dispose()
        {
            if (mHandle.IsAllocated)
                mHandle.Free();
        }
    }

    /// <summary>
    /// Holds one movie-timed polyline of the telemetry engine; `a` is its list of points.
    /// </summary>
    internal unsafe class NativeMovieTimedPolyline_tWrapper_t : IDisposable
    {
        /// <summary>
        /// Same Normal-handle rule as the telemetry wrapper: valid until Dispose frees it.
        /// </summary>
        private GCHandle mHandle;

        public NativeMovieTimedPolyline_tWrapper_t(MovieTimedPolyline_t aPolyline)
        {
            a = aPolyline;
            mHandle = GCHandle.Alloc(aPolyline);
        }

        public MovieTimedPolyline_t a { get; private set; }

        /// <summary>
        /// True for a null wrapper or a disposed one, since Dispose clears a. A live wrapper gives
        /// false.
        /// </summary>
        public static bool operator !(NativeMovieTimedPolyline_tWrapper_t aWrapper)
        {
            return aWrapper == null || aWrapper.a == null;
        }

        /// <summary>
        /// Gives the handle value at full pointer width, or null after Dispose. A null wrapper
        /// throws here rather than converting.
        /// </summary>
        public static implicit operator vrb.MovieTimedPolyline_t*(NativeMovieTimedPolyline_tWrapper_t aWrapper)
        {
            return aWrapper.mHandle.IsAllocated ? (vrb.MovieTimedPolyline_t*)GCHandle.ToIntPtr(aWrapper.mHandle) : null;
        }

        public void Dispose()
        {
            if (mHandle.IsAllocated)
                mHandle.Free();
            // Clearing a after the handle is freed is what makes ! report the wrapper as empty.
            a = null;
        }
    }

    /// <summary>
    /// Owns one native FitManager_t from NewFitManager and deletes it on Dispose.
    /// </summary>
    internal unsafe class NativeFitManagerWrapper_t : IDisposable
    {
        private fit.FitManager_t* mPtr;

        public NativeFitManagerWrapper_t()
        {
            mPtr = Module1.NewFitManager();
        }

        public void Dispose()
        {
            if (mPtr != null)
            {
                Module1.DeleteFitManager(mPtr);
                // Nulling after the delete turns a second Dispose into a no-op instead of a second
                // delete.
                mPtr = null;
            }
        }
    }

    /// <summary>
    /// The native Baidu listener, which calls back aListener when a converted position is ready.
    /// </summary>
    internal unsafe class NativeBaiduListenerWrapper_t : IDisposable
    {
        public NativeBaiduListenerWrapper_t(VelmevexShared.ManagedBaiduListener_t aListener)
        {
            Pointer = Module1.NewBaiduListener(aListener);
        }

        /// <summary>
        /// Public so NativeBaiduGeoConvWrapper_t can build its converter on it.
        /// </summary>
        public VelmevexShared.NativeBaiduListener_t* Pointer { get; private set; }

        public void Dispose()
        {
            if (Pointer != null)
            {
                Module1.DeleteBaiduListener(Pointer);
                // After this, a converter built on this wrapper would be given null.
                Pointer = null;
            }
        }
    }

    /// <summary>
    /// Owns a native geo converter made from a listener wrapper's pointer.
    /// </summary>
    internal unsafe class NativeBaiduGeoConvWrapper_t : IDisposable
    {
        private VelmevexShared.NativeBaiduGeoConv_t* mPtr;

        public NativeBaiduGeoConvWrapper_t(NativeBaiduListenerWrapper_t aListener)
        {
            // Reads aListener.Pointer once, and it is null if that listener was already disposed.
            // The listener wrapper keeps no link to this converter, so the order of disposal is
            // left to the caller.
            mPtr = Module1.NewBaiduGeoConv(aListener.Pointer);
        }

        public void Dispose()
        {
            if (mPtr != null)
            {
                Module1.DeleteBaiduGeoConv(mPtr);
                mPtr = null;
            }
        }
    }

    /// <summary>
    /// One of the native undo manager's two stacks of file actions.
    /// </summary>
    internal unsafe class FileActionStack_t
    {
        /// <summary>
        /// A borrowed pointer: the class has no Dispose and never deletes it.
        /// </summary>
        private readonly VelmevexShared.NativeFileActionStack_t* mPtr;

        public FileActionStack_t(VelmevexShared.NativeFileActionStack_t* aPtr)
        {
            mPtr = aPtr;
        }

        public IntPtr First
        {
            // Each read calls native code again, so it follows the stack's current state.
            get { return (IntPtr)Module1.FileActionStackFirst(mPtr); }
        }

        public bool empty()
        {
            return Module1.FileActionStackEmpty(mPtr);
        }

        public void clear()
        {
            Module1.FileActionStackClear(mPtr);
        }
    }

    /// <summary>
    /// Owns the native undo manager and exposes its two stacks as FileActionStack_t views.
    /// </summary>
    internal unsafe class NativeFileActionUndoManagerHandle : IDisposable
    {
        private VelmevexShared.NativeFileActionUndoManager_t* mPtr;
        public readonly FileActionStack_t mUndoStack;
        public readonly FileActionStack_t mRedoStack;

        public NativeFileActionUndoManagerHandle()
        {
            mPtr = Module1.NewFileActionUndoManager();
            // false asks for the undo stack and true for the redo stack, through
            // FileActionUndoStack's aRedo flag.
            mUndoStack = new FileActionStack_t(Module1.FileActionUndoStack(mPtr, false));
            mRedoStack = new FileActionStack_t(Module1.FileActionUndoStack(mPtr, true));
        }

        public void Dispose()
        {
            if (mPtr != null)
            {
                // Deletes only the manager. mUndoStack and mRedoStack keep the pointers they got
                // in the constructor and are not cleared.
                Module1.DeleteFileActionUndoManager(mPtr);
                mPtr = null;
            }
        }
    }
}
