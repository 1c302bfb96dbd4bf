/*
 * Wraps a native sharing manager that finds template, gauge and graph bundles and runs transfers,
 * and exposes the outcomes as .NET events and result lists. Public calls forward to the native
 * wrapper through Module1 only while its pointer is non-null. The OnX handlers store successful
 * find results in the three tag lists and then raise the matching event. Dispose first disposes
 * every stored tag and clears the lists, then releases the native wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using hud;
using hud.share;
using NativeInterop;

namespace Overlays
{
	public partial class ShareManager_t : IDisposable
	{
		/// <summary>
		/// U1 marshals the flag as a single byte, so these delegates match a one-byte native bool
		/// when called across the boundary.
		/// </summary>
		public delegate void FindTemplatesCompletionHandler_t([MarshalAs(UnmanagedType.U1)] Boolean aSuccess);
		public delegate void FindGaugesCompletionHandler_t([MarshalAs(UnmanagedType.U1)] Boolean aSuccess);
		public delegate void FindGraphsCompletionHandler_t([MarshalAs(UnmanagedType.U1)] Boolean aSuccess);
		
		public delegate void TransferCompletionHandler_t([MarshalAs(UnmanagedType.U1)] Boolean aSuccess);
		public delegate void TransferProgressHandler_t(float aProgress);

		public delegate void ShutdownCompletionHandler_t();

		/// <summary>
		/// Makes the native sharing manager. It keeps a GCHandle of an OverlayData_t, frees it when
		/// it goes, and reports finished transfers and its shutdown to this manager through it.
		/// </summary>
		public unsafe ShareManager_t()
		{
			uint refCount;
			OverlayData_t reporter = new OverlayData_t(OnTransferCompletion, OnShutdownCompletion);
			// GCHandle.Alloc keeps the reporter reachable while only native code holds it;
			// refCount receives the wrapper's starting count, which the RefCntPtr below takes
			// over.
			NativeSharingManagerWrapper_t* wrapper = Module1.MakeSharingManagerWrapper(GCHandle.ToIntPtr(GCHandle.Alloc(reporter)), &refCount);
			mNativeSharingWrapper = new RefCntPtr<NativeSharingManagerWrapper_t>(wrapper, refCount);
		}

		public event Overlays.ShareManager_t.FindGaugesCompletionHandler_t FindGaugesComplete;
		protected void raise_FindGaugesComplete([MarshalAs(UnmanagedType.U1)] Boolean value0){
			if (FindGaugesComplete != null)
				FindGaugesComplete(value0);
			return;
		} // raise_FindGaugesComplete

		public event Overlays.ShareManager_t.FindGraphsCompletionHandler_t FindGraphsComplete;
		protected void raise_FindGraphsComplete([MarshalAs(UnmanagedType.U1)] Boolean value0){
			if (FindGraphsComplete != null)
				FindGraphsComplete(value0);
			return;
		} // raise_FindGraphsComplete

		public event Overlays.ShareManager_t.FindTemplatesCompletionHandler_t FindTemplatesComplete;
		protected void raise_FindTemplatesComplete([MarshalAs(UnmanagedType.U1)] Boolean value0){
			if (FindTemplatesComplete != null)
				FindTemplatesComplete(value0);
			return;
		} // raise_FindTemplatesComplete


		public event Overlays.ShareManager_t.TransferCompletionHandler_t TransferComplete;
		protected void raise_TransferComplete([MarshalAs(UnmanagedType.U1)] Boolean value0){
			if (TransferComplete != null)
				TransferComplete(value0);
			return;
		} // raise_TransferComplete

		public event Overlays.ShareManager_t.TransferProgressHandler_t TransferProgress;
		protected void raise_TransferProgress(float value0){
			if (TransferProgress != null)
				TransferProgress(value0);
			return;
		} // raise_TransferProgress

		public event Overlays.ShareManager_t.ShutdownCompletionHandler_t ShutdownComplete;
		protected void raise_ShutdownComplete(){
			if (ShutdownComplete != null)
				ShutdownComplete();
			return;
		} // raise_ShutdownComplete



		/// <summary>
		/// The finally releases the native wrapper even if disposing a tag throws; with fDisposing
		/// false nothing is released here.
		/// </summary>
		protected virtual void Dispose(bool fDisposing)
		{
			if(fDisposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					mNativeSharingWrapper.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}


		/// <summary>
		/// With a null native pointer this call does nothing, so no find is started and nothing
		/// here raises FindTemplatesComplete.
		/// </summary>
		public unsafe void FindTemplates()
		{
			if (mNativeSharingWrapper.Ptr != null)
			{
				unsafe{
					Module1.FindTemplates_Pv_v(mNativeSharingWrapper.Ptr);
				}
			}

			return;
		} // FindTemplates

		public unsafe void FindGauges()
		{
			if (mNativeSharingWrapper.Ptr != null)
			{
				unsafe{
					Module1.FindGauges_Pv_v(mNativeSharingWrapper.Ptr);
				}
			}

			return;
		} // FindGauges

		public unsafe void FindGraphs()
		{
			if (mNativeSharingWrapper.Ptr != null)
			{
				unsafe{
					Module1.FindGraphs_Pv_v(mNativeSharingWrapper.Ptr);
				}
			}

			return;
		} // FindGraphs
 

		/// <summary>
		/// Like the find calls, cancel and shutdown become no-ops when the native pointer is null.
		/// </summary>
		public unsafe void CancelTask()
		{
			if (mNativeSharingWrapper.Ptr != null)
			{
				unsafe{
					Module1.CancelTask_Pv_v(mNativeSharingWrapper.Ptr);
				}
			}

			return;
		} // CancelTask

		public unsafe void Shutdown()
		{
			if (mNativeSharingWrapper.Ptr != null)
			{
				unsafe{
					Module1.Shutdown_Pv_v(mNativeSharingWrapper.Ptr);
				}
			}

			return;
		} // Shutdown

		/// <summary>
		/// Returns the stored list itself, not a copy; it is null until a successful find stores
		/// one and null again after Dispose, whose tags are disposed first.
		/// </summary>
		public List<IBundleMetadata> GaugeResults
		{
			get { return mGaugeTags; }
		} // GaugeResults

		public List<IBundleMetadata> GraphResults
		{
			get { return mGraphTags; }
		} // GraphResults
		public List<IBundleMetadata> TemplateResults
		{
			get { return mTemplateTags; }
		} // TemplateResults

		/// <summary>
		/// Disposes the bundle tags of the last finds.
		/// </summary>
		private void ReleaseResources()
		{
			// The three lists go through one loop; a list that was never filled is null and
			// skipped.
			foreach (List<IBundleMetadata> tags in new[] { mGaugeTags, mGraphTags, mTemplateTags })
			{
				if (tags != null)
				{
					tags.ForEach(aTag => aTag.Dispose());
				}
			}
			mGaugeTags = null;
			mGraphTags = null;
			mTemplateTags = null;
		}

		/// <summary>
		/// Only a successful call with a non-null bundle replaces mGaugeTags; a failure keeps the
		/// previous list. The event still fires with aSuccess either way.
		/// </summary>
		private void OnFindGaugesComplete(List<IBundleMetadata> aGaugeBundle, [MarshalAs(UnmanagedType.U1)] Boolean aSuccess)
		{
			if (aSuccess && aGaugeBundle != null)
			{
				mGaugeTags = aGaugeBundle;
			}

			if (FindGaugesComplete != null)
			{
				FindGaugesComplete(aSuccess);
			}
		} // OnFindGaugesComplete

		private void OnFindGraphsComplete(List<IBundleMetadata> aGraphBundle, [MarshalAs(UnmanagedType.U1)] Boolean aSuccess)
		{
			if (aSuccess && aGraphBundle != null)
			{
				mGraphTags = aGraphBundle;
			}

			if (FindGraphsComplete != null)
			{
				FindGraphsComplete(aSuccess);
			}
		} // OnFindGraphsComplete

		private void OnFindTemplatesComplete(List<IBundleMetadata> aTemplateBundle, [MarshalAs(UnmanagedType.U1)] Boolean aSuccess)
		{
			if (aSuccess && aTemplateBundle != null)
			{
				mTemplateTags = aTemplateBundle;
			}

			if (FindTemplatesComplete != null)
			{
				FindTemplatesComplete(aSuccess);
			}
		} // OnFindTemplatesComplete
		

		/// <summary>
		/// Passes the native success flag through unchanged to any TransferComplete subscribers.
		/// </summary>
		private void OnTransferCompletion([MarshalAs(UnmanagedType.U1)] Boolean aSuccess)
		{
			if(TransferComplete != null)
			{
				TransferComplete(aSuccess);
			}
		} // OnTransferCompletion

		private void OnTransferProgress(float aProgress)
		{
			if(TransferProgress != null)
			{
				TransferProgress(aProgress);
			}

		} // OnTransferProgress

		private void OnShutdownCompletion()
		{
			if(ShutdownComplete != null)
			{
				ShutdownComplete();
			}
		} // OnShutdownCompletion

		#region clr::RefCntPtrs


		/// <summary>
		/// Readonly and set once in the constructor; the object is always present, but its Ptr may
		/// be null, which the public calls check.
		/// </summary>
		private readonly RefCntPtr<NativeSharingManagerWrapper_t> mNativeSharingWrapper;
		private List<IBundleMetadata> mGaugeTags = null;
		private List<IBundleMetadata> mGraphTags = null;
		private List<IBundleMetadata> mTemplateTags = null;
		#endregion
	}
}
