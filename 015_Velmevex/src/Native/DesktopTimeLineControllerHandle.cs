using System;

namespace Native
{
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeSupport;
using video;

internal partial class DesktopTimeLineControllerHandle : IDisposable
{
	/// <summary>
	/// Static field, set to all bits one in the static constructor.
	/// </summary>
	private static unsafe void* mcFinalizedPtr;

	private unsafe DesktopTimeLineController_t *mPtr;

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

	static unsafe DesktopTimeLineControllerHandle()
	{
		// All bits set, a value a live allocation does not take.
		mcFinalizedPtr = (void *) 0xFFFFFFFFFFFFFFFF;
	}

	public unsafe DesktopTimeLineControllerHandle()
	{
		mPtr = null;
	}

	public unsafe void Reset()
	{
		Reset(null);
	}

	public unsafe DesktopTimeLineController_t* Value
	{
		get { return mPtr; }
	}

	public static unsafe DesktopTimeLineController_t* op_PointerDereference(DesktopTimeLineControllerHandle aHandle)
	{
		return aHandle.mPtr;
	}

	/// <summary>
	/// Takes aPtr and deletes the native timeline held before, unless it is the same one.
	/// </summary>
	public unsafe void Reset(DesktopTimeLineController_t* aPtr)
	{
		DesktopTimeLineController_t* lOld = mPtr;
		if (lOld != aPtr)
		{
			mPtr = aPtr;
			if (lOld != null && lOld != mcFinalizedPtr)
			{
				Module1.DisposeDesktopTimeLine(lOld, 1u);
			}
		}
	}

	private void ReleaseOnDispose()
	{
		Reset();
	}

	/// <summary>
	/// The finalizer's path: the timeline is deleted and the handle marked as finalized.
	/// </summary>
	private unsafe void ReleaseOnFinalize()
	{
		Reset((DesktopTimeLineController_t*)mcFinalizedPtr);
	}

	/// <summary>
	/// The two values op_Implicit reports: a non-null string for a held pointer, null for none.
	/// </summary>
	private static class _detail_class
	{
		internal static readonly string _safe_true = string.Empty;
		internal static readonly string _safe_false = null;
	}

	[SpecialName]
	public unsafe string op_Implicit()
	{
		string result;
		if (mPtr != null)
		{
			// Nonnull reports through the shared true marker, null through the false one.
			result = _detail_class._safe_true;
		}
		else
		{
			result = _detail_class._safe_false;
		}
		return result;
	}

	[SpecialName]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool op_LogicalNot()
	{
		return mPtr == null;
	}
}
}
