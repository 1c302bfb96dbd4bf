/*
 * Wraps a reference-counted native template bundle and reads its name, description, size and tag
 * through the bundle metadata accessors in Module1, converting strings to managed ones. Dispose
 * releases the held reference.
 */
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
		/// The RefCntPtr takes over the given pointer and its current count.
		/// </summary>
		internal unsafe TemplateBundleMetadataTag_t(TemplateBundleMetadata_t* aBundle, uint aRefCount)
		{
			mNativeTemplateBundle = new NativeInterop.RefCntPtr<TemplateBundleMetadata_t>(aBundle, aRefCount);
		}

		/// <summary>
		/// A template bundle's metadata is a bundle's: name, description, size and tag.
		/// </summary>
		public virtual unsafe string Name { get { return Module1.ToManagedString(Module1.GetBundleMetadataNameField(BundleMetadata)); } }

		/// <summary>
		/// Description is read from the bundle's value field.
		/// </summary>
		public virtual unsafe string Description { get { return Module1.ToManagedString(Module1.GetBundleMetadataValueField(BundleMetadata)); } }

		public virtual unsafe uint Size { get { return Module1.GetBundleMetadataSize(BundleMetadata); } }

		public virtual unsafe string Tag { get { return Module1.ToManagedString(Module1.GetBundleMetadataTagField(BundleMetadata)); } }

		/// <summary>
		/// Reinterprets the template bundle address as BundleMetadata_t*, which is what the bundle
		/// accessors take.
		/// </summary>
		private unsafe BundleMetadata_t* BundleMetadata { get { return (BundleMetadata_t*)NativeMetadata; } }

		internal unsafe TemplateBundleMetadata_t* NativeMetadata
		{
			get { return mNativeTemplateBundle.Dereference; }
		}

		public void Noop()
		{
		}

		/// <summary>
		/// Releases the native reference; the properties must not be read after this.
		/// </summary>
		protected virtual void Dispose(bool fDisposing)
		{
			if (fDisposing)
			{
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
