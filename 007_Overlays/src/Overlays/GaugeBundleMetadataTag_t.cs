/*
 * Exposes a native gauge bundle metadata record as managed properties for the metadata interfaces
 * it implements. The constructor gives the native pointer and its reference count to a handle kept
 * for the object's life. Each property reads through that handle on every access, so no value is
 * cached. Bundle fields are read by viewing the pointer as bundle metadata, and the size
 * descriptor by viewing it as gauge metadata. Disposing releases the handle.
 */
using System;
using NativeInterop;
using Velmevex.Model;

namespace Overlays
{
    /// <summary>
    /// Metadata provider for a gauge bundle.
    /// 
    /// Provides conversion of native properities to C# properties.
    /// </summary>
    public partial class GaugeBundleMetadataTag_t : IMetadata, IGaugeMetadata, IBundleMetadata, IDisposable
    {
        #region Private Fields
        
        private readonly NativeGaugeBundleHandle mNativeGaugeBundle;

        #endregion

        internal unsafe GaugeBundleMetadataTag_t(hud.share.GaugeBundleMetadata_t* aBundle, uint aRefCount)
        {
            mNativeGaugeBundle = new NativeGaugeBundleHandle(aBundle, aRefCount);
        }

        #region Properties

        internal unsafe hud.share.GaugeBundleMetadata_t* NativeMetadata
        {
            get
            {
                // Every property reaches the native record through this dereference, done again on
                // each read.
                return NativeGaugeBundleHandle.op_PointerDereference(mNativeGaugeBundle);
            }
        }

        /// <summary>
        /// A gauge bundle's metadata is a bundle's (name, description, size, tag) and a gauge's
        /// (size descriptor).
        /// </summary>
        public virtual unsafe string Name { get { return Module1.ToManagedString(Module1.GetBundleMetadataNameField(BundleMetadata)); } }

        public virtual unsafe string Description { get { return Module1.ToManagedString(Module1.GetBundleMetadataValueField(BundleMetadata)); } }

        public virtual unsafe uint Size { get { return Module1.GetBundleMetadataSize(BundleMetadata); } }

        public virtual unsafe string Tag { get { return Module1.ToManagedString(Module1.GetBundleMetadataTagField(BundleMetadata)); } }

        /// <summary>
        /// Uses the same pointer viewed as gauge metadata rather than as bundle metadata.
        /// </summary>
        public virtual unsafe SizeDescriptor_t SizeDescriptor { get { return (SizeDescriptor_t)Module1.GetGaugeSizeDescriptor((hud.share.GaugeMetadata_t*)NativeMetadata); } }

        private unsafe hud.share.BundleMetadata_t* BundleMetadata { get { return (hud.share.BundleMetadata_t*)NativeMetadata; } }

        public virtual String SizeString
        {
            get
            {
                // Builds the text from the descriptor read at call time, so it follows the native
                // value.
                return Module1.GetSizeDescriptorText(SizeDescriptor);
            }
        }

        #endregion

        #region Methods

        public void ReservedHook()
        {
        }

        #endregion

        /// <summary>
        /// Destructs this instance
        /// </summary>
        /// <param name="aDisposing"></param>
        protected virtual void Dispose(bool aDisposing)
        {
            // When aDisposing is false, nothing is released.
            if (aDisposing)
            {
                try
                {
                }
                finally
                {
                    // Kept in finally so the handle is released even if code in the try throws.
                    mNativeGaugeBundle.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
