/*
 * Runs the export end to end on a shared fixture: a small library and project written to disk,
 * with XDG_CONFIG_HOME and PATH pointed at them for the export program. Tests start
 * VelmevexExport.exe directly under mono or through NewProcessExportService_t. They check exit
 * codes, progress reports, cancellation and the replacing of a running export, and probe the
 * written MP4 with ffprobe. A last test checks the defaults that ProjectSettingsService_t derives
 * from the project's clips.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MediaFoundation;
using Velmevex.Model;
using Velmevex.Service.Playable;
using Velmevex.Service.Serialization;
using Velmevex.Shared.Utilities;
using Velmevex.Tests.DorlerenMediaMetadata;
using Velmevex.Tests.VelmevexServiceSerialization;
using Xunit;
using ExportSettings_t = Velmevex.Serialization.ExportSettings_t;

namespace Velmevex.Tests.Export
{
    /// <summary>
    /// A library of two one-second videos in the application data folder of the export program
    /// (XDG_CONFIG_HOME), and a project of both, the second trimmed to its middle half, with a
    /// 0.25 s crossfade between them: 1.25 s long.
    /// </summary>
    public sealed class ExportLibrary_t : Paths_t, IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));
        public readonly MovieProject_t Project = new MovieProject_t(Guid.NewGuid(), "Trip", "", 1.0, DateTime.UtcNow);
        /// <summary>
        /// Both variables are process-wide, so they are saved here for Dispose to restore.
        /// </summary>
        private readonly string mConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string mSearchPath = Environment.GetEnvironmentVariable("PATH");

        public ExportLibrary_t()
        {
            mAppPath = Path.Combine(Folder, "Dorleren", "VELMEVEX Edit", "Database", "2");
            var lConversion = new ConversionService_t();
            // Both movies come from one-second 320 by 240 test videos at 30 fps, saved through a
            // SavingService_t that takes this fixture as its paths.
            var lMovies = new[] { "Descent", "Climb" }.Select(aName => LibraryTests.MakeRawMovie(VideoTests.MakeVideo("320x240", "30"), aName, TimeSpan.FromSeconds(1))).ToList();
            lMovies.ForEach(new SavingService_t(lConversion, this).SaveVideo);
            Project.Clips.Add(new VideoClip_t(Guid.NewGuid(), lMovies[0].Guid, false, TimeSpan.Zero, TimeSpan.FromSeconds(1), null, 1.0, 1.0, "", false));
            Project.Clips.Add(new VideoClip_t(Guid.NewGuid(), lMovies[1].Guid, false, TimeSpan.FromSeconds(0.25), TimeSpan.FromSeconds(0.75), null, 1.0, 1.0, "", false));
            // The transitions list holds one entry more than the clips: a default transition
            // before the first clip, the 0.25 s crossfade between the two, and a default one after
            // the last. The length is 1 s + 0.5 s − 0.25 s = 1.25 s.
            Project.ClipTransitions.Add(new ClipTransition_t());
            Project.ClipTransitions.Add(new ClipTransition_t(ClipTransition_t.TransitionType_t.eCrossFade, TimeSpan.FromSeconds(0.25)));
            Project.ClipTransitions.Add(new ClipTransition_t());
            lConversion.AssociateMediaWithClips(Project.Clips, lMovies.ToDictionary(aMovie => aMovie.Guid, aMovie => (RawMovieIntf_t)aMovie), null);
            // The project is serialized to project.xml, the file that every ExportSettings_t built
            // by Settings names.
            new Velmevex.Serialization.Serializer<Velmevex.Serialization.Project_t>().Write(lConversion.GetSerializedProject(Project), Path.Combine(Folder, "project.xml"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
            // NewProcessExportService_t starts VelmevexExport.exe by name: Windows finds it beside
            // the program, Mono in the current folder or on the search path.
            Environment.SetEnvironmentVariable("PATH", AppDomain.CurrentDomain.BaseDirectory + Path.PathSeparator + mSearchPath);
        }

        public ExportSettings_t Settings(string aOutputPath)
        {
            // The probe below expects a picture 160 wide and 120 high at 25/1 fps from these
            // settings.
            return new ExportSettings_t(120, 160, 25, 1, 300000, Path.Combine(Folder, "project.xml"), aOutputPath, false);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", mConfigHome);
            Environment.SetEnvironmentVariable("PATH", mSearchPath);
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// Environment variables are process-wide, so this collection never runs in parallel with
    /// others, and xUnit creates the one ExportLibrary_t its tests share.
    /// </summary>
    [CollectionDefinition("Export", DisableParallelization = true)]
    public class ExportCollection_t : ICollectionFixture<ExportLibrary_t>
    {
    }

    [Collection("Export")]
    public class ExportTests
    {
        private readonly ExportLibrary_t mLibrary;

        public ExportTests(ExportLibrary_t aLibrary)
        {
            mLibrary = aLibrary;
        }

        private sealed class Reporter_t : IProgress<ExportProgress_t>
        {
            public readonly List<double> Values = new List<double>();

            public void Report(ExportProgress_t aValue)
            {
                // Progress may be reported from threads other than the test's, so adds are
                // serialized.
                lock (Values)
                    Values.Add(aValue.ExportProgress);
            }
        }

        /// <summary>
        /// A subfolder such as "missing" does not exist under Folder, which is how the failure
        /// tests make an export fail; the empty default puts the file in Folder itself.
        /// </summary>
        private string Output(string aFolder = "")
        {
            return Path.Combine(mLibrary.Folder, aFolder, Guid.NewGuid() + ".mp4");
        }

        private static string Run(string aProgram, string aArguments, out int aExitCode)
        {
            using (var lProcess = Process.Start(new ProcessStartInfo(aProgram, aArguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Reading standard output to the end before waiting keeps the child from blocking
                // on a full pipe.
                var lOutput = lProcess.StandardOutput.ReadToEnd();
                lProcess.WaitForExit();
                aExitCode = lProcess.ExitCode;
                return lOutput;
            }
        }

        private int RunExporter(string aOutputPath, out string aLines)
        {
            var lSettings = Path.Combine(mLibrary.Folder, Guid.NewGuid() + ".xml");
            new Velmevex.Serialization.Serializer<ExportSettings_t>().Write(mLibrary.Settings(aOutputPath), lSettings);
            int lExitCode;
            // The exporter gets only the path of the settings file written just before, and what
            // it prints is returned for the progress check.
            aLines = Run("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VelmevexExport.exe") + "\" \"" + lSettings + "\"", out lExitCode);
            return lExitCode;
        }

        private NewProcessExportService_t Service(Reporter_t aReporter)
        {
            var lService = new NewProcessExportService_t(null, new ExportCommunicationService_t(mLibrary), mLibrary, new Units.Units_t());
            lService.SetProgressReporter(aReporter);
            return lService;
        }

        [Fact]
        public void TheExportProgramWritesTheProjectAtTheSettingsSizeAndFrameRate()
        {
            var lPath = Output();
            string lLines;
            Assert.Equal(0, RunExporter(lPath, out lLines));
            // The export program prints its progress messages on standard output, the message for
            // 0 among them.
            Assert.Contains(IpcProtocol.GetProgressMessage(0), lLines);

            int lExitCode;
            // With default=nw=1, ffprobe prints bare key=value lines with stream entries before
            // format entries, so width, height and frame rate appear together in that order.
            var lProbe = Run("ffprobe", "-v error -show_entries stream=width,height,r_frame_rate:format=duration:format_tags=creation_time -of default=nw=1 \"" + lPath + "\"", out lExitCode);
            Assert.Contains("width=160\nheight=120\nr_frame_rate=25/1\n", lProbe);
            // The encoded length may differ a little from the project's 1.25 s, hence the range
            // around it.
            Assert.InRange(double.Parse(Regex.Match(lProbe, "duration=([0-9.]+)").Groups[1].Value, CultureInfo.InvariantCulture), 1.15, 1.35);
            Assert.Matches("TAG:creation_time=" + DateTime.UtcNow.Year, lProbe);
        }

        [Fact]
        public void AFailedExportEndsTheProgramWithItsResult()
        {
            string lLines;
            // The output folder does not exist, and the exit code is the numeric value of
            // ManagedVideoResult_t.Fail.
            Assert.Equal((int)ManagedVideoResult_t.Fail, RunExporter(Output("missing"), out lLines));
        }

        [Fact]
        public async Task TheSeparateProcessExportPassesItsProgressOn()
        {
            var lReporter = new Reporter_t();
            var lPath = Output();
            await Service(lReporter).ExportMp4(mLibrary.Settings(lPath));

            Assert.Equal(0.0, lReporter.Values[0]);
            Assert.Contains(lReporter.Values, aValue => aValue > 0);
            Assert.Equal(160, Dorleren.Media.Metadata.Video_t.FromFilePath(lPath).Width);
        }

        [Fact]
        public async Task CancelStopsTheExportProcessWithTheCancelledError()
        {
            var lService = Service(new Reporter_t());
            var lExport = lService.ExportMp4(mLibrary.Settings(Output()));
            // Cancel follows the start at once, and the awaited task must then fault with the
            // cancelled error.
            lService.Cancel();

            var lError = await Assert.ThrowsAsync<ManagedExportException_t>(() => lExport);
            Assert.Equal(ManagedVideoResult_t.VideoExportUserCancelledError, lError.FailureType());
        }

        [Fact]
        public async Task ANewExportReplacesTheOneThatIsRunning()
        {
            var lService = Service(new Reporter_t());
            var lFirst = lService.ExportMp4(mLibrary.Settings(Output()));
            var lPath = Output();
            var lSecond = lService.ExportMp4(mLibrary.Settings(lPath));

            // Both end, the first whether it was stopped or ran to its end.
            var lBoth = Task.WhenAll(lSecond, lFirst.ContinueWith(aTask => 0));
            // ContinueWith turns the first export into a task that completes however it ended.
            // Racing WhenAll against a one-minute delay fails the test unless both exports finish
            // within that minute.
            Assert.Same(lBoth, await Task.WhenAny(lBoth, Task.Delay(TimeSpan.FromMinutes(1))));
            // Awaiting the second export on its own rethrows its failure, if any, before its
            // output is checked.
            await lSecond;
            Assert.Equal(160, Dorleren.Media.Metadata.Video_t.FromFilePath(lPath).Width);
        }

        [Fact]
        public async Task AFailedExportProcessFailsTheTask()
        {
            var lError = await Assert.ThrowsAsync<ManagedExportException_t>(() => Service(new Reporter_t()).ExportMp4(mLibrary.Settings(Output("missing"))));
            Assert.Equal(ManagedVideoResult_t.Fail, lError.FailureType());
        }

        [Fact]
        public void ProjectSettingsFollowTheProjectsClips()
        {
            var lService = new ProjectSettingsService_t();

            // Resolution and frame rate are derived from the project's clips, and the bit rate
            // from those two.
            var lResolution = lService.DefaultResolution(mLibrary.Project);
            var lFrameRate = lService.DefaultFrameRate(mLibrary.Project.Clips);
            var lBitRate = lService.DefaultBitRate(lResolution, lFrameRate);
            Assert.Equal(new[] { 320, 240 }, new[] { lResolution.Width, lResolution.Height });
            Assert.Equal(new[] { 30000u, 1001u }, new[] { lFrameRate.Numerator, lFrameRate.Denominator });
            // The bit rate is a floating-point value, so it is compared to three decimal places.
            Assert.Equal(1597440, lBitRate, 3);
            Assert.Equal(149760ul, lService.EstimatedFileSize(lResolution, lFrameRate, mLibrary.Project.ProjectDuration.TotalSeconds, lBitRate));
            // Assert.Subset takes the superset first, so all four presets listed must be among the
            // applicable resolutions.
            Assert.Subset(new HashSet<ResolutionPreset_t>(lService.ApplicableResolutions(mLibrary.Project)),
                new HashSet<ResolutionPreset_t> { ResolutionPreset_t.e1080p, ResolutionPreset_t.e960p, ResolutionPreset_t.e720p, ResolutionPreset_t.e480p });
        }
    }
}
