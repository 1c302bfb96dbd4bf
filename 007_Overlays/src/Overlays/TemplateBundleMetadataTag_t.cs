using System;
using hud.share;

namespace Overlays
{
	public class TemplateBundleMetadataTag_t : 
		IMetadata,
		ITemplateMetadata,
		IBundleMetadata,
		IDisposable
	{
		/// <summary>
		/// The pointer belongs to mNativeTemplateBundle, so callers must not keep it past Dispose.
		/// </summary>
		internal unsafe TemplateBundleMetadata_t* NativeMetadata
		{
			get { return mNativeTemplateBundle.Dereference; }
		}

		public void Noop()
		{
		}

		protected virtual void Dispose(bool fDisposing)
		{
			if (fDisposing)
			{
				// This releases this object's hold on the native template bundle.
				mNativeTemplateBundle.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private readonly NativeInterop.RefCntPtr<TemplateBundleMetadata_t> mNativeTemplateBundle;

	}
}
