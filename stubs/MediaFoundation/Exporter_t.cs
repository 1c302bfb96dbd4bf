// Stand-in for the native video exporter behind 006_MediaFoundation's
// Video_Editing.ManagedExporter_t (a Media Foundation pipeline), which cannot run here: Debian's
// ffmpeg writes the project's MP4 (H.264 video; no sound, as music and clip audio are not mixed)
// from its clips (file, in and out points, speed, flip), the transitions between them (ffmpeg's
// xfade) and the fades of the first and last clip, at the project's size, frame rate and bit
// rate, or only its first frame as a JPEG image. Progress goes to the reporter in percent, as
// the native exporter reports it to ManagedExporter_t.OnProgressChanged, and a cancel stops
// ffmpeg. ffmpeg runs under setpriv so that it ends with the process that started it, as the
// in-process pipeline would. Nothing is exported before Media Foundation is started.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

namespace MediaFoundationEngine
{
    /// <summary>
    /// In the numbering of the native results, which the managed side casts to its own.
    /// </summary>
    public enum VideoResult_t
    {
        Success,
        Fail,
        UserCancelled
    }

    public class Exporter_t
    {
        private static readonly string[] cTransitions = { "fade", "slideleft", "slideup", "slideright", "slidedown", "fade" };
        private readonly Action<double> mReporter;
        private readonly Func<bool> mCancelled;

        public Exporter_t(Action<double> aReporter, Func<bool> aCancelled)
        {
            mReporter = aReporter;
            mCancelled = aCancelled;
        }

        public VideoResult_t Export(Project_t aProject, bool aFirstFrameOnly)
        {
            if (Platform_t.Starts == 0 || aProject.Clips.Count == 0)
                return VideoResult_t.Fail;
            if (mCancelled())
                return VideoResult_t.UserCancelled;

            string lRate = aProject.FrameRate + "/" + aProject.FrameRateDenominator;
            var lArgs = new StringBuilder("--pdeathsig KILL -- ffmpeg -nostdin -y -nostats -progress pipe:1 -loglevel " + (Platform_t.VerboseLogging ? "verbose" : "error"));
            var lFilters = new StringBuilder();
            for (int i = 0; i < aProject.Clips.Count; ++i)
            {
                var lClip = aProject.Clips[i];
                lArgs.Append(lClip.IsStill ? " -loop 1 -framerate " + lRate + " -t " + Number(lClip.OutPoint) : " -ss " + Number(lClip.InPoint) + " -t " + Number(lClip.OutPoint - lClip.InPoint));
                lArgs.Append(" -i \"" + lClip.FilePath + "\"");
                lFilters.AppendFormat("[{0}:v]setpts=(PTS-STARTPTS)/{1},scale={2}:{3}:force_original_aspect_ratio=decrease,pad={2}:{3}:(ow-iw)/2:(oh-ih)/2,setsar=1,fps={4},format=yuv420p",
                    i, Number(lClip.Speed), aProject.Width, aProject.Height, lRate);
                if (lClip.IsVideoFlipped)
                    lFilters.Append(",hflip,vflip");
                if (lClip.FadeIn != null)
                    lFilters.Append(",fade=t=in:st=0:d=" + Number(lClip.FadeIn.Duration));
                if (lClip.FadeOut != null)
                    lFilters.Append(",fade=t=out:st=" + Number(lClip.Duration() - lClip.FadeOut.Duration) + ":d=" + Number(lClip.FadeOut.Duration));
                lFilters.Append("[v" + i + "];");
            }

            // Each cut dissolves through the transition that ends where the cut falls, or else
            // joins the clips end to end.
            string lMovie = "[v0]";
            double lEnd = aProject.Clips[0].Duration();
            for (int i = 1; i < aProject.Clips.Count; ++i)
            {
                var lTransition = aProject.Transitions.FirstOrDefault(aTransition => Math.Abs(aTransition.Start + aTransition.Duration - lEnd) < 0.001);
                if (lTransition != null)
                {
                    lFilters.AppendFormat("{0}[v{1}]xfade=transition={2}:duration={3}:offset={4}[m{1}];", lMovie, i,
                        cTransitions[lTransition.Type % cTransitions.Length], Number(lTransition.Duration), Number(lTransition.Start));
                    lEnd -= lTransition.Duration;
                }
                else
                {
                    lFilters.AppendFormat("{0}[v{1}]concat=n=2:v=1:a=0[m{1}];", lMovie, i);
                }
                lMovie = "[m" + i + "]";
                lEnd += aProject.Clips[i].Duration();
            }

            lArgs.Append(" -filter_complex \"" + lFilters.ToString().TrimEnd(';') + "\" -map \"" + lMovie + "\" -an");
            if (aFirstFrameOnly)
                lArgs.Append(" -frames:v 1 -f image2");
            else
                lArgs.Append(" -c:v libx264 -pix_fmt yuv420p -r " + lRate + (aProject.BitRate > 0 ? " -b:v " + aProject.BitRate : "") + " -f mp4");
            lArgs.Append(" \"" + aProject.DestinationFilePath + "\"");
            return Run(lArgs.ToString(), aProject.Duration());
        }

        private VideoResult_t Run(string aArguments, double aDuration)
        {
            var lLog = new StringBuilder();
            var lInfo = new ProcessStartInfo("setpriv", aArguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var lProcess = new Process { StartInfo = lInfo })
            {
                lProcess.ErrorDataReceived += (aSender, aArgs) => { if (aArgs.Data != null) lock (lLog) lLog.AppendLine(aArgs.Data); };
                lProcess.Start();
                lProcess.BeginErrorReadLine();

                string lLine;
                long lMicroseconds;
                while ((lLine = lProcess.StandardOutput.ReadLine()) != null)
                {
                    if (mCancelled())
                    {
                        lProcess.Kill();
                        lProcess.WaitForExit();
                        return VideoResult_t.UserCancelled;
                    }
                    if (lLine.StartsWith("out_time_us=") && long.TryParse(lLine.Substring(12), out lMicroseconds) && aDuration > 0)
                        mReporter(Math.Min(100.0, Math.Max(0.0, lMicroseconds / 1e4 / aDuration)));
                }
                lProcess.WaitForExit();
                lock (lLog)
                    Platform_t.Log = lLog.ToString();
                if (lProcess.ExitCode != 0)
                    return VideoResult_t.Fail;
            }
            mReporter(100.0);
            return VideoResult_t.Success;
        }

        private static string Number(double aValue)
        {
            return aValue.ToString("0.######", CultureInfo.InvariantCulture);
        }
    }
}
