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

        #region Properties

        internal unsafe hud.share.GaugeBundleMetadata_t* NativeMetadata
        {
            get
            {
                // The pointer belongs to the handle and must not be used after Dispose releases
                // it.
                return NativeGaugeBundleHandle.op_PointerDereference(mNativeGaugeBundle);
            }
        }

        public virtual String SizeString
        {
            get
            {
                // The text is derived from SizeDescriptor on every read.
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
            if (aDisposing)
            {
                // The try block is empty so that the release runs in a finally block, which a
                // thread abort cannot interrupt.
                try
                {
                }
                finally
                {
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
