/*
 * Keeps managed engine objects alive behind Int32 handles from GCHandle, so callers pass plain
 * integers instead of references. Construct methods build an analyzer, exporter, clip or project,
 * wrap it with New and return the handle. Every other method turns handles back into objects with
 * Get and reads, sets or appends to them. ExportVideoProject hands the exporter the project as it
 * stands at that call, with whatever clips, music tracks and transitions were added by then. A
 * handle lives until Delete frees it.
 */
using System;
using System.Runtime.InteropServices;
using MediaFoundationEngine;

namespace Video_Editing
{
    /// <summary>
    /// The managed side's calls into Media Foundation and the native video pipeline, each object
    /// named by the Int32 handle its Video_Editing wrapper holds. Times are in seconds. The
    /// pipeline here is the Media Foundation stand-in (stubs/MediaFoundation), which writes the
    /// MP4 with ffmpeg.
    /// </summary>
    internal static class Native_Methods_t
    {
        /// <summary>
        /// GCHandle.Alloc makes a normal handle, which keeps the object from being collected until
        /// the handle is freed. The handle's IntPtr value is narrowed to Int32 for callers.
        /// </summary>
        private static Int32 New(object aObject)
        {
            return (Int32)GCHandle.ToIntPtr(GCHandle.Alloc(aObject));
        }

        /// <summary>
        /// Reverses New: the integer becomes an IntPtr and then the GCHandle, whose Target is cast
        /// to T. A handle made for one type but read as another throws InvalidCastException, and a
        /// handle of 0 makes FromIntPtr throw InvalidOperationException.
        /// </summary>
        private static T Get<T>(Int32 aHandle)
        {
            return (T)GCHandle.FromIntPtr(new IntPtr(aHandle)).Target;
        }

        /// <summary>
        /// 0 is skipped so that NativeHandle_t.Reset(0) and Dispose can call this when no object is
        /// held. Any other value must come from New.
        /// </summary>
        public static void Delete(Int32 aHandle)
        {
            if (aHandle != 0)
                GCHandle.FromIntPtr(new IntPtr(aHandle)).Free();
        }

        public static void StartMediaFoundation() { Platform_t.Startup(); }
        public static void StopMediaFoundation() { Platform_t.Shutdown(); }
        public static void SetVerboseLogging(bool aEnabled) { Platform_t.VerboseLogging = aEnabled; }
        public static string MediaFoundationLog() { return Platform_t.Log; }

        public static Int32 ConstructAnalyzer() { return New(new MediaFoundationEngine.Analyzer_t()); }

        public static Int32 ConstructExporter(Action<double> aReporter, Func<bool> aCancelled)
        {
            return New(new Exporter_t(aReporter, aCancelled));
        }

        public static Int32 ExportVideoProject(Int32 aExporter, Int32 aProject, bool aFirstFrameOnly)
        {
            return (Int32)Get<Exporter_t>(aExporter).Export(Get<Project_t>(aProject), aFirstFrameOnly);
        }

        public static Int32 ConstructClip(string aFilePath, double aInPoint, double aOutPoint, double aSpeed)
        {
            return New(new Clip_t { FilePath = aFilePath, InPoint = aInPoint, OutPoint = aOutPoint, Speed = aSpeed });
        }

        /// <summary>
        /// A still clip's OutPoint is the duration, so a 4-second photo gets OutPoint 4. InPoint
        /// and Speed are not set here and keep whatever Clip_t gives them.
        /// </summary>
        public static Int32 ConstructPhotoClip(string aFilePath, double aDuration)
        {
            return New(new Clip_t { FilePath = aFilePath, OutPoint = aDuration, IsStill = true });
        }

        public static double ByRef_ManagedClipDescriptor_Duration(Int32 aClip) { return Get<Clip_t>(aClip).Duration(); }
        public static bool Get_ManagedClipDescriptor_mAudioTrackHasSound(Int32 aClip) { return Get<Clip_t>(aClip).AudioTrackHasSound; }
        public static bool Get_ManagedClipDescriptor_mIsVideoFlipped(Int32 aClip) { return Get<Clip_t>(aClip).IsVideoFlipped; }
        public static void Set_ManagedClipDescriptor_mIsVideoFlipped(Int32 aClip, bool aValue) { Get<Clip_t>(aClip).IsVideoFlipped = aValue; }

        /// <summary>
        /// Each call replaces the clip's FadeIn with a new Transition_t and stores the enum as its
        /// int value.
        /// </summary>
        public static void SetClipTransitionIn(Int32 aClip, Velmevex.Model.ClipTransition_t.TransitionType_t aType, double aDuration)
        {
            Get<Clip_t>(aClip).FadeIn = new Transition_t { Type = (int)aType, Duration = aDuration };
        }

        public static void SetClipTransitionOut(Int32 aClip, Velmevex.Model.ClipTransition_t.TransitionType_t aType, double aDuration)
        {
            Get<Clip_t>(aClip).FadeOut = new Transition_t { Type = (int)aType, Duration = aDuration };
        }

        public static Int32 ConstructProject(int aWidth, int aHeight, string aDestinationFilePath)
        {
            return New(new Project_t { Width = aWidth, Height = aHeight, DestinationFilePath = aDestinationFilePath });
        }

        /// <summary>
        /// Clip_t must be a class, since Get&lt;Clip_t&gt;(...) is assigned through above. The list
        /// therefore holds the same object the clip handle names, so later changes through that
        /// handle show in the project, and freeing the clip handle leaves the clip in the list.
        /// </summary>
        public static void AddClip(Int32 aProject, Int32 aClip) { Get<Project_t>(aProject).Clips.Add(Get<Clip_t>(aClip)); }
        public static void AddMusicTrack(Int32 aProject, Int32 aTrack) { Get<Project_t>(aProject).MusicTracks.Add(Get<Clip_t>(aTrack)); }

        /// <summary>
        /// Unlike SetClipTransitionIn and SetClipTransitionOut, this appends: each call adds one
        /// more transition at aStart seconds, so calling twice with the same values leaves two
        /// entries.
        /// </summary>
        public static void SetClipTransition(Int32 aProject, Velmevex.Model.ClipTransition_t.TransitionType_t aType, double aStart, double aDuration)
        {
            Get<Project_t>(aProject).Transitions.Add(new Transition_t { Type = (int)aType, Start = aStart, Duration = aDuration });
        }

        public static double ByRef_ManagedProjectDescriptor_Duration(Int32 aProject) { return Get<Project_t>(aProject).Duration(); }
        public static string Get_ManagedProjectDescriptor_mDestinationFilePath(Int32 aProject) { return Get<Project_t>(aProject).DestinationFilePath; }
        public static bool Get_ManagedProjectDescriptor_mHasAudio(Int32 aProject) { return Get<Project_t>(aProject).HasAudio; }
        public static UInt32 Get_ManagedProjectDescriptor_mBitRate(Int32 aProject) { return Get<Project_t>(aProject).BitRate; }
        public static void Set_ManagedProjectDescriptor_mBitRate(Int32 aProject, UInt32 aValue) { Get<Project_t>(aProject).BitRate = aValue; }
        public static UInt32 Get_ManagedProjectDescriptor_mUserFrameRate(Int32 aProject) { return Get<Project_t>(aProject).FrameRate; }
        public static void Set_ManagedProjectDescriptor_mUserFrameRate(Int32 aProject, UInt32 aValue) { Get<Project_t>(aProject).FrameRate = aValue; }
        public static UInt32 Get_ManagedProjectDescriptor_mUserFrameRateDenominator(Int32 aProject) { return Get<Project_t>(aProject).FrameRateDenominator; }
        public static void Set_ManagedProjectDescriptor_mUserFrameRateDenominator(Int32 aProject, UInt32 aValue) { Get<Project_t>(aProject).FrameRateDenominator = aValue; }
    }
}
