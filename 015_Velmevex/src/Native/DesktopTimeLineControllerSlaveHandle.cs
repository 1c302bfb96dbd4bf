/*
 * Two owners of native objects, a timeline controller slave and a notifications listener, each
 * hold one raw pointer and delete what they held through Module1 whenever Reset replaces it with a
 * different pointer. Dispose(true) resets to null, while Dispose(false) resets to a shared marker
 * pointer, so the old object is deleted and the marker is left in its place. Reset never passes
 * the marker itself to the native delete.
 */
namespace Native {

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Velmevex.View.TimeLine;

internal partial class DesktopTimeLineControllerSlaveHandle : IDisposable
{
	/// <summary>
	/// Marker pointer, set once by the static constructor, that ReleaseOnFinalize stores and Reset
	/// never deletes.
	/// </summary>
	private static unsafe void* mcFinalizedPtr;

	private unsafe DesktopTimeLineControllerSlave_t *mPtr;

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Disposing and finalizing take separate paths, ReleaseOnDispose versus ReleaseOnFinalize, so managed members are
		// touched only when called from Dispose.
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

	public static unsafe DesktopTimeLineControllerSlave_t* op_PointerDereference(DesktopTimeLineControllerSlaveHandle aHandle)
	{
		return aHandle.mPtr;
	}

	/// <summary>
	/// Takes aPtr and deletes the slave held before, unless it is the same one.
	/// </summary>
	public unsafe void Reset(DesktopTimeLineControllerSlave_t* aPtr)
	{
		DesktopTimeLineControllerSlave_t* lOld = mPtr;
		// Equal pointers return early; otherwise the object would be deleted while it is still
		// held. Example: Reset(p) twice leaves p held and deletes nothing.
		if (lOld != aPtr)
		{
			mPtr = aPtr;
			// Neither null nor the marker refers to a live object, so both are skipped; after
			// ReleaseOnFinalize, a later Reset() just swaps the marker for null without another
			// delete.
			if (lOld != null && lOld != mcFinalizedPtr)
			{
				Module1.DisposeDesktopTimeLineControllerSlave(lOld, 1u);
			}
		}
	}

	private void ReleaseOnDispose()
	{
		Reset();
	}

	private unsafe void ReleaseOnFinalize()
	{
		// Deletes the held slave like Reset() does but leaves the marker, not null, in mPtr.
		Reset((DesktopTimeLineControllerSlave_t*)mcFinalizedPtr);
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

	/// <summary>
	/// Returns the raw pointer with no check, null when nothing is held.
	/// </summary>
	public unsafe NotificationsListener_t* op_MemberSelection()
	{
		return mPtr;
	}

	/// <summary>
	/// Takes aPtr and deletes the listener held before, unless it is the same one.
	/// </summary>
	public unsafe void Reset(NotificationsListener_t* aPtr)
	{
		NotificationsListener_t* lOld = mPtr;
		if (lOld != aPtr)
		{
			mPtr = aPtr;
			if (lOld != null && lOld != mcFinalizedPtr)
			{
				Module1.DisposeNotificationsListener(lOld, 1u);
			}
		}
	}

	private void ReleaseOnDispose()
	{
		Reset();
	}

	private unsafe void ReleaseOnFinalize()
	{
		Reset((NotificationsListener_t*)mcFinalizedPtr);
	}
}
}
