// Stand-in for Media Foundation's start and stop and for the native project descriptors of
// 006_MediaFoundation's Video_Editing handles, which cannot run here: what a project to export
// holds (its clips, music, transitions, size, frame rate, bit rate and destination), in seconds,
// and the native media analyzer, which analyses nothing here.
using System.Collections.Generic;
using System.Linq;

namespace MediaFoundationEngine
{
    /// <summary>
    /// MFStartup and MFShutdown: the number of starts not yet balanced by a stop.
    /// </summary>
    public static class Platform_t
    {
        public static int Starts { get; private set; }
        public static bool VerboseLogging { get; set; }

        /// <summary>
        /// What ffmpeg wrote to its error output in the last export.
        /// </summary>
        public static string Log { get; internal set; } = "";

        public static void Startup()
        {
            Starts++;
        }

        public static void Shutdown()
        {
            if (Starts > 0)
                Starts--;
        }
    }

    public class Analyzer_t
    {
    }

    /// <summary>
    /// A transition of the native order None, SlideLeft, SlideUp, SlideRight, SlideDown, CrossFade.
    /// </summary>
    public class Transition_t
    {
        public int Type;
        public double Start;
        public double Duration;
    }

    /// <summary>
    /// A video between its in and out points at a speed, or a still shown for OutPoint seconds.
    /// </summary>
    public class Clip_t
    {
        public string FilePath;
        public double InPoint;
        public double OutPoint;
        public double Speed = 1.0;
        public bool IsStill;
        public bool IsVideoFlipped;
        public bool AudioTrackHasSound;
        public Transition_t FadeIn;
        public Transition_t FadeOut;

        public double Duration()
        {
            return (OutPoint - InPoint) / Speed;
        }
    }

    public class Project_t
    {
        public readonly List<Clip_t> Clips = new List<Clip_t>();
        public readonly List<Clip_t> MusicTracks = new List<Clip_t>();
        public readonly List<Transition_t> Transitions = new List<Transition_t>();
        public int Width = 1920;
        public int Height = 1080;
        public uint FrameRate = 30000;
        public uint FrameRateDenominator = 1001;
        public uint BitRate;
        public bool HasAudio;
        public string DestinationFilePath;

        /// <summary>
        /// The clips one after another, less the overlaps of the transitions between them.
        /// </summary>
        public double Duration()
        {
            return Clips.Sum(aClip => aClip.Duration()) - Transitions.Sum(aTransition => aTransition.Duration);
        }
    }
}
