using System;
using System.Windows;
using System.Windows.Threading;
using Velmevex.Model;
using Utility;
using System.Diagnostics;
using Media;

namespace MediaFoundation
{
    public class ManagedExporter_t : IDisposable
    {
        public delegate void ProgressChanged_t(double aProgress);
        public event ProgressChanged_t ProgressChanged;

        private bool mCancel;
        private readonly Video_Editing.ManagedExporter_t mNativeVideoExporter;

        unsafe private void InitProjectDescriptor()
        {
            mNativeVideoExporter.Reset(0);
        }

        private void Clear()
        {
        }

        public void CancelExport()
        {
            // This only sets a flag. It makes no call into the native exporter.
            mCancel = true;
        }

        public void OnProgressChanged(double aPercentComplete)
        {
            // With no subscribers, progress reports are dropped.
            if (ProgressChanged != null)
            {
                ProgressChanged(aPercentComplete);
            }
        }

        private bool HasBitDefender()
        {
            return (Process.GetProcessesByName("gserv").Length > 0 || Process.GetProcessesByName("gzserv").Length > 0);
        }

        #region IDisposable Members

        unsafe protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {
                    // The native exporter is reset before it is released, and it is released even
                    // if the reset throws.
                    mNativeVideoExporter.Reset(0);
                }
                finally
                {
                    mNativeVideoExporter.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }

        #endregion
    }
}
