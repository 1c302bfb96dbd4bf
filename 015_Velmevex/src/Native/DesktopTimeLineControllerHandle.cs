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
			pnq();
			return;
		}
		pnr();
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
		return (byte) ((mPtr == null) ? 1 : 0) != 0;
	}
}
}
