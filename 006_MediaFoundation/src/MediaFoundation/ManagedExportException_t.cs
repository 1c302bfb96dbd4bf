using System;

namespace MediaFoundation
{
    /// <summary>
    /// The results of the native video pipeline, in its numbering. The errors it takes from a
    /// failed HRESULT lie from VideoExportFirstHResultCode to VideoExportLastHResultCode. The
    /// export program exits with these codes, so they stay below 256.
    /// </summary>
    public enum ManagedVideoResult_t
    {
        Success = 0,
        Fail = 1,
        VideoExportFirstHResultCode = 2,
        VideoExportUserCancelledError = VideoExportFirstHResultCode,
        VideoExportLastHResultCode = VideoExportUserCancelledError
    }

    public class ManagedExportException_t : Exception
    {
        private readonly ManagedVideoResult_t mFailureType;

        public ManagedExportException_t(ManagedVideoResult_t aFailureType)
            : base("The export failed: " + aFailureType)
        {
            mFailureType = aFailureType;
            HResult = (int)aFailureType;
        }

        /// <summary>
        /// A code that is no known result, such as an export program's exit code: it is kept as
        /// the HResult, and the failure type is Fail.
        /// </summary>
        public ManagedExportException_t(int aCode)
            : base("The export failed with code " + aCode)
        {
            mFailureType = ManagedVideoResult_t.Fail;
            HResult = aCode;
        }

        public ManagedVideoResult_t FailureType()
        {
            return mFailureType;
        }
    }
}
