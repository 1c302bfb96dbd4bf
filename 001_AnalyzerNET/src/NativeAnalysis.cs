using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Velmevex.Model;

namespace AnalyzerNET
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AnalysisServiceImpl_t
    {
    }

    /// <summary>
    /// Hands the native service a handle on the managed progress callback, which it calls with
    /// the share of the work done.
    /// </summary>
    internal class NativeProgressChangedHandler : IDisposable
    {
        private GCHandle mHandle;

        public NativeProgressChangedHandler(Action<double> aProgressChanged)
        {
            mHandle = GCHandle.Alloc(aProgressChanged);
        }

        public IntPtr Handle
        {
            get { return GCHandle.ToIntPtr(mHandle); }
        }

        public void Dispose()
        {
            if (mHandle.IsAllocated)
                mHandle.Free();
        }
    }

    /// <summary>
    /// Hands the native service a handle on the managed callback for each video's state and tags.
    /// </summary>
    internal class NativeAnalyzeEventHandler : IDisposable
    {
        private GCHandle mHandle;

        public NativeAnalyzeEventHandler(Action<Guid, ManagedTaskState_t, IList<RawMovieTag_t>> aAnalyzeEvent)
        {
            mHandle = GCHandle.Alloc(aAnalyzeEvent);
        }

        public IntPtr Handle
        {
            get { return GCHandle.ToIntPtr(mHandle); }
        }

        public void Dispose()
        {
            if (mHandle.IsAllocated)
                mHandle.Free();
        }
    }

    /// <summary>
    /// The native analysis service, analysing the given videos and reporting through the two
    /// handlers. Reset stops its work; Dispose destroys it.
    /// </summary>
    internal unsafe class NativeAnalysisService : IDisposable
    {
        private AnalysisServiceImpl_t* mPtr;

        public NativeAnalysisService(string[] aFilePaths, Guid[] aRawMovieIds, NativeProgressChangedHandler aProgressChanged, NativeAnalyzeEventHandler aAnalyzeEvent)
        {
            mPtr = NativeMethods.CreateAnalysisService(aFilePaths, aRawMovieIds, aFilePaths.Length, aProgressChanged.Handle, aAnalyzeEvent.Handle);
        }

        public void Reset()
        {
            if (mPtr != null)
                NativeMethods.ResetAnalysisService(mPtr);
        }

        public void Dispose()
        {
            if (mPtr != null)
            {
                NativeMethods.DestroyAnalysisService(mPtr);
                mPtr = null;
            }
        }
    }

    internal static unsafe class NativeMethods
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern AnalysisServiceImpl_t* CreateAnalysisService(string[] aFilePaths, Guid[] aRawMovieIds, int aCount, IntPtr aProgressChanged, IntPtr aAnalyzeEvent);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void ResetAnalysisService(AnalysisServiceImpl_t* aService);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void DestroyAnalysisService(AnalysisServiceImpl_t* aService);
    }
}
