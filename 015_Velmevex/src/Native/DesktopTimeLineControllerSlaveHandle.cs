namespace Native {

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Velmevex.View.TimeLine;

internal partial class DesktopTimeLineControllerSlaveHandle : IDisposable
{
	/// <summary>
	/// Static field, set to all bits one in the static constructor.
	/// </summary>
	private static unsafe void* mcFinalizedPtr;

	private unsafe DesktopTimeLineControllerSlave_t *mPtr;

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Disposing and finalizing take separate paths, pnu versus pnv, so managed members are
		// touched only when called from Dispose.
		if (disposing)
		{
			pnu();
			return;
		}
		pnv();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	static unsafe DesktopTimeLineControllerSlaveHandle()
	{
		mcFinalizedPtr = (void *) 0xFFFFFFFFFFFFFFFF;
	}

	public unsafe DesktopTimeLineControllerSlaveHandle()
	{
		mPtr = null;
	}

	public unsafe void Reset()
	{
		Reset(null);
	}
}
}

namespace Native {

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Velmevex.View.TimeLine;

internal partial class NotificationsListenerHandle : IDisposable
{
	private static unsafe void* mcFinalizedPtr;

	private unsafe NotificationsListener_t *mPtr;

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			pnw();
			return;
		}
		pnx();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	static unsafe NotificationsListenerHandle()
	{
		mcFinalizedPtr = (void *) 0xFFFFFFFFFFFFFFFF;
	}

	public unsafe NotificationsListenerHandle()
	{
		mPtr = null;
	}

	public unsafe void Reset()
	{
		Reset(null);
	}
}
}
