/*
 * Two parts live here: a lazily created, process-wide holder that wraps a native network factory
 * pointer, and an HTTP downloader that streams a URL into a file through a chain of asynchronous
 * callbacks. The downloader opens the file in Start and begins the response. ResponseCallback then
 * starts the first read, ReadResponseCallBack writes each chunk or finishes, and WriteFileCallBack
 * reports progress and issues the next read. Only one read or write is outstanding at a time, so a
 * single buffer is shared. Cancel sets mAbort, which the callbacks check before they continue or
 * report.
 */
using System;
using System.Runtime.ExceptionServices;
internal partial class FactoryHolder_t : IDisposable
{
    /// <summary>
    /// Created on first access to Instance and kept for the life of the process.
    /// </summary>
    private static FactoryHolder_t mInstance;
    public static FactoryHolder_t Instance
    {
        get
        {
            // The outer check skips the lock once the holder exists; the inner check, made under
            // mSyncLock, stops two threads that both saw null on first access from creating two
            // holders.
            if (mInstance == null)
            {
                lock (mSyncLock)
                {
                    if (mInstance == null)
                    {
                        mInstance = new FactoryHolder_t();
                    }
                }
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Private, so Instance is the only creator; the native factory pointer from
    /// CreateNetworkFactory is wrapped in mFactory, which this holder disposes.
    /// </summary>
    private unsafe FactoryHolder_t()
    {
        mFactory = new clr.NetworkFactoryPtr_t(Module1.CreateNetworkFactory());
    }

    /// <summary>
    /// Unwraps mFactory to the native factory interface through the wrapper's dereference operator.
    /// </summary>
    public unsafe network.FactoryIntf_t* Reference()
    {
        return clr.NetworkFactoryPtr_t.op_PointerDereference(mFactory);
    }

    public int RawPointer()
    {
        return (int)((long)(mFactory.PublicPointer()));
    }
    /// <summary>
    /// The attribute lets this method observe corrupted-state exceptions raised while the native
    /// factory is released.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        // The native factory is released only on the disposing path; a false argument does
        // nothing.
        if (disposing)
        {
            // Putting the release in a finally block keeps it from being interrupted by a thread
            // abort on .NET Framework.
            try
            {
            }
            finally
            {
                ((IDisposable)mFactory).Dispose();
            }
        }
    }
    /// <summary>
    /// mInstance is not cleared, so later Instance calls return this same holder after disposal.
    /// </summary>
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
    private readonly clr.NetworkFactoryPtr_t mFactory;
    /// <summary>
    /// Guards only the first creation of mInstance.
    /// </summary>
    private static readonly System.Object mSyncLock = new System.Object();
}
namespace Infrastructure.Network
{
    /// <summary>
    /// Each instance serves one URL and one target file; the request is built once in the
    /// constructor and Start uses that same request.
    /// </summary>
    public class HttpFileDownloader_t : IDisposable
    {
        /// <summary>
        /// Prepares the download of aUrl into the file aPath; Start begins it.
        /// </summary>
        public HttpFileDownloader_t(string aUrl, string aPath)
        {
            // WebRequest.Create parses the URL here, so a malformed URL throws from the
            // constructor, and a non-HTTP scheme such as ftp makes the cast throw
            // InvalidCastException.
            mRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(aUrl);
            mPath = aPath;
            // One buffer, reused for every read from the response and every write to the file.
            mReadBuffer = new byte[cBufferSize];
        }

        private DownloadCompletedEventHandler_t mDownloadCompletedHandler;

        /// <summary>
        /// Unlike OnDownloadCompleted, which always passes this, the caller chooses the sender.
        /// </summary>
        protected void raise_DownloadCompleted(object value0, DownloadCompletedEventArgs_t value1)
        {
            // Copying to a local means a concurrent remove between the null check and the call
            // cannot leave a null delegate to invoke.
            DownloadCompletedEventHandler_t handler = this.mDownloadCompletedHandler;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        public event DownloadCompletedEventHandler_t DownloadCompleted
        {
            // Synchronized locks the instance, so two threads subscribing at once cannot lose one
            // another's Combine result.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mDownloadCompletedHandler = (DownloadCompletedEventHandler_t)(System.Delegate.Combine(this.mDownloadCompletedHandler, value));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mDownloadCompletedHandler = (DownloadCompletedEventHandler_t)(System.Delegate.Remove(this.mDownloadCompletedHandler, value));
            }
        }
        private DownloadFailedEventHandler_t mDownloadFailedHandler;

        protected void raise_DownloadFailed(object value0, DownloadFailedEventArgs_t value1)
        {
            DownloadFailedEventHandler_t handler = this.mDownloadFailedHandler;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        public event DownloadFailedEventHandler_t DownloadFailed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mDownloadFailedHandler = (DownloadFailedEventHandler_t)(System.Delegate.Combine(this.mDownloadFailedHandler, value));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mDownloadFailedHandler = (DownloadFailedEventHandler_t)(System.Delegate.Remove(this.mDownloadFailedHandler, value));
            }
        }
        private DownloadProgressChangedEventHandler_t mDownloadProgressChangedHandler;

        protected void raise_DownloadProgressChanged(object value0, DownloadProgressChangedEventArgs_t value1)
        {
            DownloadProgressChangedEventHandler_t handler = this.mDownloadProgressChangedHandler;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        public event DownloadProgressChangedEventHandler_t DownloadProgressChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mDownloadProgressChangedHandler = (DownloadProgressChangedEventHandler_t)(System.Delegate.Combine(this.mDownloadProgressChangedHandler, value));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mDownloadProgressChangedHandler = (DownloadProgressChangedEventHandler_t)(System.Delegate.Remove(this.mDownloadProgressChangedHandler, value));
            }
        }
        /// <summary>
        /// Closing a stream that completion or failure already closed does not throw, so this can
        /// run after either outcome; only mResponse is cleared.
        /// </summary>
        private void ReleaseResources()
        {
            System.IO.Stream readStream = mReadStream;
            if (readStream != null)
            {
                readStream.Close();
            }
            System.IO.Stream writeStream = mWriteStream;
            if (writeStream != null)
            {
                writeStream.Close();
            }
            System.Net.HttpWebResponse response = mResponse;
            if (response != null)
            {
                ((System.IDisposable)response).Dispose();
                mResponse = null;
            }
        }
        /// <summary>
        /// Also passed as the FileStream's internal buffer size in Start.
        /// </summary>
        private const int cBufferSize = 4096;
        private string mPath;
        /// <summary>
        /// Taken from ContentLength, which is -1 when the server sends no length; progress events
        /// are then skipped.
        /// </summary>
        private long mDownloadTotalSize;
        private long mDownloadedSize;
        private System.Net.HttpWebRequest mRequest;
        private System.Net.HttpWebResponse mResponse;
        private System.IO.Stream mReadStream;
        private System.IO.Stream mWriteStream;
        private byte[] mReadBuffer;
        /// <summary>
        /// Default until Start, eDownloading after Start, and eComplete after both success and
        /// failure.
        /// </summary>
        private DownloaderStatus_t mStatus;
        /// <summary>
        /// Set only by Cancel and read by the callbacks on thread-pool threads.
        /// </summary>
        private bool mAbort;
        public DownloaderStatus_t Status
        {
            get
            {
                return (mStatus);
            }
        }
        public void Start()
        {
            // The file is opened before the request is sent, so a bad path throws from Start and
            // raises no event; FileMode.Create truncates an existing file, FileShare.None blocks
            // other openers, and the final true requests asynchronous I/O for BeginWrite.
            mWriteStream = new System.IO.FileStream(mPath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None, HttpFileDownloader_t.cBufferSize, true);
            mStatus = DownloaderStatus_t.eDownloading;
            // The callbacks are static and recover this instance from AsyncState.
            mRequest.BeginGetResponse(new System.AsyncCallback(ResponseCallback), this);
        }
        /// <summary>
        /// The failure event is raised synchronously on the caller's thread; mStatus and the
        /// streams are left as they are until Dispose.
        /// </summary>
        public void Cancel()
        {
            System.Net.HttpWebRequest request = mRequest;
            if (request != null)
            {
                // The flag is set before Abort because the abort makes the pending End call throw,
                // and the callbacks must see the flag so they do not report a second failure.
                mAbort = true;
                request.Abort();
                DownloadFailedEventArgs_t args = new DownloadFailedEventArgs_t(ErrorType_t.eErrorCanceled, "Cancelled");
                DownloadFailedEventHandler_t handler = this.mDownloadFailedHandler;
                if (handler != null)
                {
                    handler(this, args);
                }
            }
        }
        protected void OnDownloadCompleted(DownloadCompletedEventArgs_t aArgs)
        {
            DownloadCompletedEventHandler_t handler = this.mDownloadCompletedHandler;
            if (handler != null)
            {
                handler(this, aArgs);
            }
        }
        protected void OnDownloadFailed(DownloadFailedEventArgs_t aArgs)
        {
            DownloadFailedEventHandler_t handler = this.mDownloadFailedHandler;
            if (handler != null)
            {
                handler(this, aArgs);
            }
        }
        protected void OnDownloadProgressChanged(DownloadProgressChangedEventArgs_t aArgs)
        {
            DownloadProgressChangedEventHandler_t handler = this.mDownloadProgressChangedHandler;
            if (handler != null)
            {
                handler(this, aArgs);
            }
        }
        /// <summary>
        /// Reached when a read returns 0 bytes; the response itself stays open until
        /// ReleaseResources.
        /// </summary>
        private void ProcessDownloadCompleted()
        {
            mReadStream.Close();
            mWriteStream.Close();
            mStatus = DownloaderStatus_t.eComplete;
            DownloadCompletedEventArgs_t args = new DownloadCompletedEventArgs_t(mPath);
            DownloadCompletedEventHandler_t handler = this.mDownloadCompletedHandler;
            if (handler != null)
            {
                handler(this, args);
            }
        }
        private void ProcessDownloadFailed(ErrorType_t aErrorType, string aMessage)
        {
            System.IO.Stream readStream = mReadStream;
            if (readStream != null)
            {
                readStream.Close();
            }
            System.IO.Stream writeStream = mWriteStream;
            if (writeStream != null)
            {
                writeStream.Close();
            }
            // Status does not separate failure from success; only the event arguments carry the
            // error type.
            mStatus = DownloaderStatus_t.eComplete;
            DownloadFailedEventArgs_t args = new DownloadFailedEventArgs_t(aErrorType, aMessage);
            DownloadFailedEventHandler_t handler = this.mDownloadFailedHandler;
            if (handler != null)
            {
                handler(this, args);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread; EndGetResponse throws WebException both for connection
        /// failures and for HTTP error statuses such as 404.
        /// </summary>
        private static void ResponseCallback(System.IAsyncResult anAsyncResult)
        {
            HttpFileDownloader_t downloader = (anAsyncResult.AsyncState) as HttpFileDownloader_t;
            try
            {
                System.Net.HttpWebResponse response = ((downloader.mRequest.EndGetResponse(anAsyncResult)) as System.Net.HttpWebResponse);
                downloader.mResponse = response;
                // If Cancel came while waiting, the response is still stored so Dispose can
                // release it, but no read starts.
                if (!(downloader.mAbort))
                {
                    downloader.mDownloadTotalSize = response.ContentLength;
                    System.IO.Stream readStream = downloader.mResponse.GetResponseStream();
                    downloader.mReadStream = readStream;
                    readStream.BeginRead(downloader.mReadBuffer, 0, HttpFileDownloader_t.cBufferSize, new System.AsyncCallback(ReadResponseCallBack), downloader);
                }
            }
            catch (System.Net.WebException ex)
            {
                if (!(downloader.mAbort))
                {
                    downloader.ProcessDownloadFailed(ErrorType_t.eNetworkError, ex.Message);
                }
            }
        }
        private static void ReadResponseCallBack(System.IAsyncResult anAsyncResult)
        {
            HttpFileDownloader_t downloader = (anAsyncResult.AsyncState) as HttpFileDownloader_t;
            try
            {
                // Zero bytes read means the end of the body.
                int bytesRead = downloader.mReadStream.EndRead(anAsyncResult);
                if (!(downloader.mAbort))
                {
                    if (bytesRead > 0)
                    {
                        downloader.mDownloadedSize = (downloader.mDownloadedSize + bytesRead);
                        // Only bytesRead bytes are written, and the next read waits for this write
                        // because both use mReadBuffer; a 10000-byte body can arrive as 4096, 4096
                        // and 1808 bytes, then 0, though reads may return less than 4096.
                        downloader.mWriteStream.BeginWrite(downloader.mReadBuffer, 0, bytesRead, new System.AsyncCallback(WriteFileCallBack), downloader);
                    }
                    else
                    {
                        downloader.ProcessDownloadCompleted();
                    }
                }
            }
            catch (System.Exception ex)
            {
                if (!(downloader.mAbort))
                {
                    // Read failures and failures starting the write are both reported as
                    // eFailedWriteToFile.
                    downloader.ProcessDownloadFailed(ErrorType_t.eFailedWriteToFile, ex.Message);
                }
            }
        }
        private static void WriteFileCallBack(System.IAsyncResult anAsyncResult)
        {
            HttpFileDownloader_t downloader = (anAsyncResult.AsyncState) as HttpFileDownloader_t;
            try
            {
                downloader.mWriteStream.EndWrite(anAsyncResult);
                if (!(downloader.mAbort))
                {
                    if (downloader.mDownloadTotalSize > 0)
                    {
                        // For example, 8192 of 10000 bytes gives a progress of 0.8192.
                        double progress = (double)downloader.mDownloadedSize / downloader.mDownloadTotalSize;
                        DownloadProgressChangedEventArgs_t args = new DownloadProgressChangedEventArgs_t(progress);
                        DownloadProgressChangedEventHandler_t handler = downloader.mDownloadProgressChangedHandler;
                        if (handler != null)
                        {
                            handler(downloader, args);
                        }
                    }
                    // Continues the read–write loop with the next chunk.
                    downloader.mReadStream.BeginRead(downloader.mReadBuffer, 0, HttpFileDownloader_t.cBufferSize, new System.AsyncCallback(ReadResponseCallBack), downloader);
                }
            }
            catch (System.Exception ex)
            {
                // This catch does not check mAbort, so a failure here raises DownloadFailed even
                // after Cancel.
                downloader.ProcessDownloadFailed(ErrorType_t.eFailedWriteToFile, ex.Message);
            }
        }
        /// <summary>
        /// Releases the streams and the response but does not abort a request that is still in
        /// flight.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
