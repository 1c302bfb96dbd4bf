/*
 * Defines the data a download reports: a status enum, three error kinds, and an EventArgs class
 * with a matching handler delegate for each of completion, failure and progress. Each argument
 * class takes its values in its constructor and exposes them through properties with private
 * setters, so outside code only reads them.
 */
namespace Infrastructure.Network
{
    public enum DownloaderStatus_t
    {
        /// <summary>
        /// Numbered from 0, so a DownloaderStatus_t field that is never set reads as eDownloading.
        /// </summary>
        eDownloading,
        eComplete,
    }

    public enum ErrorType_t
    {
        /// <summary>
        /// Also numbered from 0, so an ErrorType_t left unset reads as eNetworkError.
        /// </summary>
        eNetworkError,
        eFailedWriteToFile,
        eErrorCanceled,
    }

    public delegate void DownloadCompletedEventHandler_t(object aSender, DownloadCompletedEventArgs_t aArgs);
    public delegate void DownloadFailedEventHandler_t(object aSender, DownloadFailedEventArgs_t aArgs);
    public delegate void DownloadProgressChangedEventHandler_t(object aSender, DownloadProgressChangedEventArgs_t aArgs);

    public class DownloadCompletedEventArgs_t : System.EventArgs
    {
        public DownloadCompletedEventArgs_t(string aPath)
        {
            Path = aPath;
        }

        public string Path { get; private set; }
    }

    public class DownloadFailedEventArgs_t : System.EventArgs
    {
        public DownloadFailedEventArgs_t(ErrorType_t aErrorType, string aMessage)
        {
            ErrorType = aErrorType;
            Message = aMessage;
        }

        public ErrorType_t ErrorType { get; private set; }
        public string Message { get; private set; }
    }

    public class DownloadProgressChangedEventArgs_t : System.EventArgs
    {
        /// <summary>
        /// The share of the file downloaded so far, from 0 to 1.
        /// </summary>
        public DownloadProgressChangedEventArgs_t(double aProgress)
        {
            Progress = aProgress;
        }

        public double Progress { get; private set; }
    }
}
