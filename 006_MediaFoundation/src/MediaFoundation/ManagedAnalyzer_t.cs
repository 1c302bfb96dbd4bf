/*
 * Wraps a native analyzer object. The constructor creates it through the native constructor,
 * NativeAnalyzer hands its handle to native callers, and Dispose releases it.
 */
using System;
using System.Windows;
using Common;
using Velmevex.Model;
using Overlays;

namespace MediaFoundation
{
    public class ManagedAnalyzer_t : IDisposable
    {
        private readonly Video_Editing.Analyzer_t mNativeAnalyzer;

        public ManagedAnalyzer_t()
        {
            mNativeAnalyzer = new Video_Editing.Analyzer_t(Video_Editing.Native_Methods_t.ConstructAnalyzer());
        }

        public unsafe Int32 NativeAnalyzer()
        {
            return mNativeAnalyzer.Get();
        }

        public void Reset()
        {
        }

        #region IDisposable Members

        /// <summary>
        /// The native analyzer is released only when aDisposing is true; with false, nothing here
        /// is freed.
        /// </summary>
        unsafe protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {
                }
                finally
                {
                    mNativeAnalyzer.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize (this);
        }

        #endregion
    }
}
