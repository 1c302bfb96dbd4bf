/*
 * Gives managed access to a native file-action undo manager held in one handle with an undo stack
 * and a redo stack. Peek methods read the first entry of a stack and wrap its native pointer in a
 * ManagedFileAction_t through the ToManaged extension. Other methods check or clear either stack.
 * Disposing clears both stacks before the handle itself is disposed. ManagedExtraInfo_t is an
 * abstract base that only supplies the dispose pattern.
 */
using System;
using Native;

namespace VelmevexShared.Undo
{
    public abstract class ManagedExtraInfo_t : IDisposable
    {
        /// <summary>
        /// The base version does nothing whether aDisposing is true or false, so overrides carry
        /// all real cleanup.
        /// </summary>
        protected virtual void Dispose(bool aDisposing)
        {
            if (! aDisposing)
            {
                return;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class ManagedFileActionUndoManager_t : IDisposable
    {
        private readonly NativeFileActionUndoManagerHandle mNativeFileActionUndoManager;

        public ManagedFileActionUndoManager_t()
        {
            mNativeFileActionUndoManager = new NativeFileActionUndoManagerHandle();
        }

        /// <summary>
        /// Drops the actions still held on both stacks.
        /// </summary>
        private void Release()
        {
            ClearUndo();
            ClearRedo();
        }

        public unsafe ManagedFileAction_t PeekUndo()
        {
            // A zero pointer means the undo stack has no first entry, and PeekUndo then returns
            // null instead of a wrapper.
            IntPtr nativeFileAction = mNativeFileActionUndoManager.mUndoStack.First;
            return (nativeFileAction != IntPtr.Zero ? nativeFileAction.ToManaged() : null);
        }

        public unsafe ManagedFileAction_t PeekRedo()
        {
            IntPtr nativeFileAction = mNativeFileActionUndoManager.mRedoStack.First;
            return (nativeFileAction != IntPtr.Zero ? nativeFileAction.ToManaged() : null);
        }

        public unsafe bool UndoIsEmpty()
        {
            return mNativeFileActionUndoManager.mUndoStack.empty();
        }

        public unsafe bool RedoIsEmpty()
        {
            return mNativeFileActionUndoManager.mRedoStack.empty();
        }

        public unsafe void ClearUndo()
        {
            mNativeFileActionUndoManager.mUndoStack.clear();
        }

        public unsafe void ClearRedo()
        {
            mNativeFileActionUndoManager.mRedoStack.clear();
        }

        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {
                    // Release clears both stacks while the native handle is still alive, and the
                    // finally disposes the handle even if clearing throws.
                    Release();
                }
                finally 
                {
                    mNativeFileActionUndoManager.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// A file action of the native undo manager.
    /// </summary>
    public class ManagedFileAction_t
    {
        internal ManagedFileAction_t(IntPtr aNativeFileAction)
        {
            NativeFileAction = aNativeFileAction;
        }

        internal IntPtr NativeFileAction { get; private set; }
    }

    internal static class FileActionExtensions
    {
        public static ManagedFileAction_t ToManaged(this IntPtr aNativeFileAction)
        {
            // Each call builds a new wrapper, so two peeks of the same action give distinct
            // objects that share one native pointer.
            return new ManagedFileAction_t(aNativeFileAction);
        }
    }
}
