/*
 * Runs a native export of a project descriptor, either the whole video or only its first frame,
 * and returns when the native call does. The native exporter is built with two callbacks. The
 * first forwards progress through OnProgressChanged to the ProgressChanged event. The second is a
 * cancel check that reads mCancel, which CancelExport sets and each export clears before it
 * starts. Any result other than success becomes a ManagedExportException_t.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using Velmevex.Model;
using System.Diagnostics;

namespace MediaFoundation
{
    public class ManagedExporter_t : IDisposable
    {
        public delegate void ProgressChanged_t(double aProgress);
        public event ProgressChanged_t ProgressChanged;

        /// <summary>
        /// Set by CancelExport and read by the native exporter through the callback given in the
        /// constructor.
        /// </summary>
        private bool mCancel;
        private readonly Video_Editing.ManagedExporter_t mNativeVideoExporter;

        public ManagedExporter_t()
        {
            // The native exporter reports its progress to OnProgressChanged and stops once
            // CancelExport has set the flag.
            mNativeVideoExporter = new Video_Editing.ManagedExporter_t(Video_Editing.Native_Methods_t.ConstructExporter(OnProgressChanged, () => mCancel));
        }

        /// <summary>
        /// Writes the project to its destination file and returns when it is written. A failure,
        /// or a cancel, throws ManagedExportException_t with the native result.
        /// </summary>
        public void ExportVideoProject(ManagedProjectDescriptor_t aProject)
        {
            Export(aProject, false);
        }

        /// <summary>
        /// Writes the project's first frame to its destination file as a JPEG image.
        /// </summary>
        public void ExportFirstFrame(ManagedProjectDescriptor_t aProject)
        {
            Export(aProject, true);
        }

        private void Export(ManagedProjectDescriptor_t aProject, bool aFirstFrameOnly)
        {
            // Cleared first so that a cancel left over from an earlier export doesn't stop this
            // one at once; this also means a CancelExport made before Export starts is lost.
            mCancel = false;
            var lResult = (ManagedVideoResult_t)Video_Editing.Native_Methods_t.ExportVideoProject((Int32)mNativeVideoExporter, aProject.NativeDescriptor(), aFirstFrameOnly);
            if (lResult != ManagedVideoResult_t.Success)
            {
                // A user cancel still throws, but skips the ErrorsReported call that other
                // failures make.
                if (lResult != ManagedVideoResult_t.VideoExportUserCancelledError)
                    MFUtilities_t.ErrorsReported();
                throw new ManagedExportException_t(lResult);
            }
        }

        unsafe private void InitProjectDescriptor()
        {
            mNativeVideoExporter.Reset(0);
        }

        private void Clear()
        {
        }

        public void CancelExport()
        {
            mCancel = true;
        }

        public void OnProgressChanged(double aPercentComplete)
        {
            // With no subscriber, the progress value is simply dropped.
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

        /// <summary>
        /// Resets the native exporter before releasing it. The finally makes sure it is disposed
        /// even if Reset throws.
        /// </summary>
        unsafe protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {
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
