namespace Native {

using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using std;

internal partial class NativeBufferHandle : IDisposable
{
	/// <summary>
	/// Owns one 8-byte native block: first int is compared on Reset(p), second int, when nonzero,
	/// is passed to DecrementReference before the block is deleted.
	/// </summary>
	private unsafe ProjectHandle *mPtr;

	public unsafe void Reset()
	{
		ProjectHandle *current = mPtr;
		if (current != null)
		{
			ProjectHandle *block = current;
			// A zero second field means there is nothing to pass to DecrementReference; only the block itself is
			// freed.
			if (*(int *)((byte *)block + 4) != 0)
			{
				Module1.DecrementReference((uint) (*(int *)((byte *)block + 4)));
			}
			Module1.delete((void *) block);
			// Cleared so a second Reset or a later Dispose does not free the same block again.
			mPtr = null;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseOnDispose();
			return;
		}
		ReleaseOnFinalize();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe NativeBufferHandle(ProjectHandle *p)
	{
		// On allocation failure the handle stays empty rather than throwing.
		ProjectHandle *block = (ProjectHandle *) Module1.@new(8u);
		ProjectHandle *result;
		if (block != null)
		{
			*(int *)block = 0;
			*(int *)((byte *)block + 4) = 0;
			Module1.CopySharedPointer((BlockData *) block, (BlockData *) p);
			result = block;
		}
		else
		{
			result = null;
		}
		mPtr = result;
	}

	public unsafe NativeBufferHandle()
	{
		mPtr = null;
	}

	[SpecialName]
	public unsafe NativeBufferHandle op_Assign(NativeBufferHandle aPtr)
	{
		ProjectHandle *source = aPtr.mPtr;
		if (source != null)
		{
			// Reset(p) copies into a fresh block, so both handles end up owning separate blocks.
			Reset(source);
		}
		else
		{
			Reset();
		}
		return this;
	}

	public unsafe void Reset(ProjectHandle *p)
	{
		ProjectHandle *current = mPtr;
		// When the first ints already match, the current block is kept as is and p is not copied.
		if (current == null || *(int *)current != *(int *)p)
		{
			if (current != null)
			{
				ProjectHandle *old = current;
				if (*(int *)((byte *)old + 4) != 0)
				{
					Module1.DecrementReference((uint) (*(int *)((byte *)old + 4)));
				}
				Module1.delete((void *) old);
				mPtr = null;
			}
			ProjectHandle *block = (ProjectHandle *) Module1.@new(8u);
			ProjectHandle *result;
			if (block != null)
			{
				*(int *)block = 0;
				*(int *)((byte *)block + 4) = 0;
				Module1.CopySharedPointer((BlockData *) block, (BlockData *) p);
				result = block;
			}
			else
			{
				result = null;
			}
			mPtr = result;
		}
	}

	/// <summary>
	/// The native project the held shared pointer points to, null when none is held.
	/// </summary>
	public static unsafe video.Project_t* op_PointerDereference(NativeBufferHandle aHandle)
	{
		return (aHandle.mPtr != null) ? *(video.Project_t**)aHandle.mPtr : null;
	}

	private void ReleaseOnDispose()
	{
		Reset();
	}

	private void ReleaseOnFinalize()
	{
		Reset();
	}

	[SpecialName]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool op_LogicalNot()
	{
		return mPtr == null;
	}
}
}
