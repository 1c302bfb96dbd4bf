using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Velmevex.Shared.Utilities;
using Velmevex.Serialization;
using Velmevex.Model;
using Dorleren.Media.Metadata;
using System.Threading;

namespace Velmevex.Service.Serialization
{
    public class LoadingService_t : LoadingServiceIntf_t
    {
        ConversionServiceIntf_t mConversionService;
        PathsIntf_t mPaths;
        SavingServiceIntf_t mSavingService;

        public LoadingService_t(PathsIntf_t aPaths, ConversionServiceIntf_t aConversionService, SavingServiceIntf_t aSavingService)
        {
            mPaths = aPaths;
            mConversionService = aConversionService;
            mSavingService = aSavingService;
        }

        /// <summary>
        /// Any folder whose record file is gone is deleted from disk along with its contents. A
        /// Guid that appears more than once keeps the first record loaded.
        /// </summary>
        public IDictionary<Guid, RawMovieIntf_t> GetRawMovies(IProgress<Double> aProgress = null)
        {
            var videos = new Dictionary<Guid, RawMovieIntf_t>();

            var directories = Directory.GetDirectories(this.mPaths.VideosFolderPath());

            int directoryCounter = 0;
            foreach (var directory in directories)
            {
                // Progress is reported every third folder, and the value is a folder count, not a
                // fraction. A skipped folder doesn't advance the counter, so the reported count
                // lags behind the real position.
                if (aProgress != null && directoryCounter % 3 == 0)
                {
                    aProgress.Report(directoryCounter);
                }

                var videoFilePath = this.mPaths.VideoFullPath(directory);

                if (!File.Exists(videoFilePath))
                {
                    try
                    {
                        Directory.Delete(directory, true);
                    }
                    catch
                    { 
                        // Nope, don't really care.
                    }
                    continue;
                }

                var video = LoadRawMovie(videoFilePath);

                if (video != null)
                {
                    // Safe against duplicate guids.
                    if (!videos.ContainsKey(video.Guid))
                    {
                        videos.Add(video.Guid, video);
                    }
                }

                ++directoryCounter;
            }

            return videos;
        }

        public int LoadFailureCount(IDictionary<Guid, PhotoIntf_t> aLoadedVideos)
        {
            if (aLoadedVideos == null)
            {
                return 0;
            }
            // This assumes one folder per photo. Folders that were deleted or duplicated during
            // loading can make the result inaccurate, including negative.
            return Directory.GetDirectories(mPaths.PhotosFolderPath()).Length - aLoadedVideos.Count;
        }

        public int LoadFailureCount(IDictionary<Guid, RawMovieIntf_t> aLoadedVideos)
        {
            if (aLoadedVideos == null)
            {
                return 0;
            }
            return Directory.GetDirectories(mPaths.VideosFolderPath()).Length - aLoadedVideos.Count;
        }

        public RawMovieIntf_t LoadRawMovie(Guid aRawMovieId)
        {
            // When no folder is named after the Guid, VideoFullPath receives null.
            var filePath = 
                mPaths.VideoFullPath(
                    Directory.GetDirectories(mPaths.VideosFolderPath())
                    .FirstOrDefault(aPath => Path.GetFileName(aPath) == aRawMovieId.ToString()));

            return LoadRawMovie(filePath);
        }

        public RawMovieIntf_t LoadRawMovie(string aPath)
        {
            RawMovieIntf_t rawMovie;

            // A missing file returns null without being renamed.
            if (!File.Exists(aPath))
            {
                return null;
            }

            try
            {
                var videoSerializer = new Serializer<Velmevex.Serialization.RawMovie_t>();
                var video = videoSerializer.Read(aPath);
                rawMovie = mConversionService.GetDeserializedRawMovie(video);

                // Update any missing or out of date information about the video.
                UpdateOldVersionRawMovie(video, rawMovie);
            }
            catch (InvalidOperationException)
            {
                // A record that fails to deserialize is renamed with a .bad suffix, so later scans
                // skip it because its record file no longer exists.
                try
                {
                    File.Move(aPath, aPath + ".bad");
                }
                catch
                { 
                    // Nope, don't really care.
                }
                rawMovie = null;
            }
            return rawMovie;
        }

        /// <summary>
        /// Only version 2 records with a non-default playback adjustment are re-read from the media
        /// file, so the playback speed survives the upgrade.
        /// </summary>
        public bool UpgradePlaybackAdjustmentTo3_0(Velmevex.Serialization.RawMovie_t aSerializedRawMovie, RawMovieIntf_t aRawMovie)
        {
            var changesMade = false;

            var rawMovie = aRawMovie as Velmevex.Model.RawMovie_t;

            if (aRawMovie != null && aRawMovie.PlaybackRateAdjustment != 1.0 && File.Exists(aRawMovie.FilePath) && aSerializedRawMovie.Version == 2)
            {
                // At this 3.0.0 point we didn't start saving out the original framerate and playback framerate, so we need
                // to read the values from the video to keep our playback speed the same when we upgrade.
                var mediaVideo = Dorleren.Media.Metadata.Video_t.FromFilePath(rawMovie.FilePath);
                if (mediaVideo.PlaybackFrameRate != rawMovie.PlaybackFrameRate || mediaVideo.RecordedFrameRate != rawMovie.FrameRate)
                {
                    rawMovie.FrameRate = mediaVideo.RecordedFrameRate;
                    rawMovie.PlaybackFrameRate = mediaVideo.PlaybackFrameRate;

                    changesMade = true;
                }
            }

            return changesMade;
        }

        /// <summary>
        /// When a referenced track or paired FIT file is gone, all track fields are cleared, so
        /// nothing points at files that aren't there. This changes aMedia even though the method's
        /// name suggests it only checks.
        /// </summary>
        private bool NeedsResave(MediaIntf_t aMedia)
        {
            bool aNeedsResave = false;

            var hasOriginalTrack = !String.IsNullOrEmpty(aMedia.GpsLogInfo.GpsLogName);
            var hasPairedFit = !String.IsNullOrEmpty(aMedia.GpsLogInfo.PairedFitPath);
            if (hasOriginalTrack && !File.Exists(aMedia.GpsLogInfo.GpsLogPath))
            { 
                aNeedsResave = true;
            }
            if (hasPairedFit && !File.Exists(aMedia.GpsLogInfo.PairedFitPath))
            {
                aNeedsResave = true;
            }

            // If we need a resave, then we probably corrupted something, so let's clean out some of the values to make sure
            // that we're not missleading other code into thinking that some files exist when they don't...
            // If they really do exist, then they can get re-added in other code paths.
            if (aNeedsResave)
            {
                aMedia.GpsLogInfo.GpsLogName = string.Empty;
                aMedia.GpsLogInfo.GpsLogPath = string.Empty;
                aMedia.GpsLogInfo.PairedFitPath = string.Empty;
                aMedia.GpsLogInfo.IsGForceFlipped = false;
            }

            return aNeedsResave;
        }

        // The video version field is not incremented when the v3.1.0 release introduced moving the tracks out of flat-file structure,
        // and into the GUID named folder structure.  We can determine if the track is located in the old location and set it
        // to the correct location on $disk.
        private bool UpgradeVideoTrackPaths(MediaIntf_t aMedia)
        {
            bool aChangedPaths = false;

            // Check to see if we have a track, but don't have a path...
            if (!String.IsNullOrEmpty(aMedia.GpsLogInfo.GpsLogName) && String.IsNullOrEmpty(aMedia.GpsLogInfo.GpsLogPath))
            {
                // Check to see if the track file has been written in the new location...
                var newFormatTrackPath = Path.Combine(mPaths.VideoFolderPath(aMedia), "track.gpx");
                var newFormatFitPath = Path.Combine(mPaths.VideoFolderPath(aMedia), "track.fit");
                if (File.Exists(newFormatTrackPath)) 
                {
                    aMedia.GpsLogInfo.GpsLogPath = newFormatTrackPath;
                    aChangedPaths = true;
                }
                else if (File.Exists(newFormatFitPath))
                {
                    aMedia.GpsLogInfo.GpsLogPath = newFormatFitPath;
                    aChangedPaths = true;
                }
            }

            return aChangedPaths;
        }

        private bool UpgradeTelemetryOffsetToDateTime(double aTrackOffsetFromDisk, MediaIntf_t aMedia)
        {
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);

            bool aNeedsResave = false;

            // A start time of MinValue or the Unix epoch both mean the start time was never set.
            // When the telemetry can't be read, the start time is set to the epoch, and a resave
            // is still reported.
            if (aMedia.GpsLogInfo.AbsoluteStartTime == DateTime.MinValue || aMedia.GpsLogInfo.AbsoluteStartTime == epoch)
            {
                if (!String.IsNullOrEmpty(aMedia.GpsLogInfo.GpsLogPath) && File.Exists(aMedia.GpsLogInfo.GpsLogPath) )
                {
                    aNeedsResave = true;

                    // Reads and processes the telemetry to get the start time.  Note, expensive call ...
                    var telemetry = VelmevexShared.TelemetryUtilities_t.ReadAndProcessTelemetryFromFiles(CancellationToken.None, 
                        new KeyValuePair<string, string>(aMedia.GpsLogInfo.GpsLogPath, aMedia.GpsLogInfo.GpsLogName) // This is perfectly fine because we never read video telemetry.
                        );
                    try
                    {
                        if (telemetry != null)
                        {
                            // We are moving from an offset of milliseconds to a real datetime...
                            // So, we need to grab the start time of the log...
                            aMedia.GpsLogInfo.AbsoluteStartTime = telemetry.StartTime().AddMilliseconds(aTrackOffsetFromDisk); 
                        }
                        else
                        {
                            aMedia.GpsLogInfo.AbsoluteStartTime = epoch;
                        }
                    }
                    finally
                    {
                        if (telemetry != null)
                        {
                            telemetry.Dispose();
                        }
                    }                    
                }
            }

            return aNeedsResave;
        }

        private bool UpgradeOriginalFileName(MediaIntf_t aMedia)
        {
            if (String.IsNullOrEmpty(aMedia.OriginalFileName))
            {
                aMedia.OriginalFileName = Path.GetFileName(aMedia.FilePath);
                return true;
            }
            return false;
        }
        
        public IDictionary<Guid, PhotoIntf_t> GetPhotos(IProgress<Double> aProgress = null)
        {
            var photos = new Dictionary<Guid, PhotoIntf_t>();

            var directories = Directory.GetDirectories(this.mPaths.PhotosFolderPath());

            int directoryCounter = 0;
            foreach (var directory in directories)
            {
                if(aProgress != null && directoryCounter % 3 == 0)
                {
                    aProgress.Report(directoryCounter);
                }

                var photoFilePath = this.mPaths.PhotoFullPath(directory);

                if (!File.Exists(photoFilePath))
                {
                    try
                    {
                        Directory.Delete(directory, true);
                    }
                    catch
                    {
                        // Nope, don't really care.
                    }

                    continue;
                }

                var photo = LoadPhoto(photoFilePath);

                // Safe against duplicate guids.
                if (photo != null && !photos.ContainsKey(photo.Guid))
                {
                    photos.Add(photo.Guid, photo);
                }

                ++directoryCounter;
            }

            return photos;
        }

        public PhotoIntf_t LoadPhoto(String aFilePath)
        {
            try
            {
                var serializer = new Serializer<Velmevex.Serialization.Photo_t>();
                
                var serializedRawPhoto = serializer.Read(aFilePath);

                if (serializedRawPhoto != null)
                {
                    var rawPhoto = mConversionService.GetDeserializedPhoto(serializedRawPhoto);

                    var needsResave = NeedsResave(rawPhoto);
                    // Each upgrade runs before the OR, so no upgrade is skipped once an earlier
                    // one has already asked for a resave.
                    needsResave = UpgradeOriginalFileName(rawPhoto) || needsResave;
                    needsResave = UpgradeTelemetryOffsetToDateTime(serializedRawPhoto.TrackOffset, rawPhoto) || needsResave;
                    
                    if(needsResave)
                    {
                        mSavingService.SavePhoto(rawPhoto);
                    }

                    // The missing flag is set after any save, so it is worked out from the file on
                    // disk each time and never from the stored record.
                    rawPhoto.IsMissing = !File.Exists(rawPhoto.FilePath);
                    
                    return rawPhoto;
                }
                else
                {
                    return null;
                }
            }
            catch(InvalidOperationException)
            {
                try
                {
                    File.Move(aFilePath, aFilePath + ".bad");
                }
                catch
                {
                    // Nope, don't really care.
                }
                return null;
            }
        }

        public PhotoIntf_t LoadPhoto(Guid aPhotoId)
        {
            var filePath =
                mPaths.PhotoFullPath(
                    Directory.GetDirectories(mPaths.PhotosFolderPath())
                    .FirstOrDefault(aPath => Path.GetFileName(aPath) == aPhotoId.ToString()));

            return LoadPhoto(filePath);
        }

        /// <summary>
        /// This method will upgrade and save a video object to match the latest format that we wish to save the video in.
        /// </summary>
        /// <param name="aSerializedVideo">The associated serialized video object</param>
        /// <param name="aRawMovie">The video object that may or may not be out of date</param>
        private void UpdateOldVersionRawMovie(Velmevex.Serialization.RawMovie_t aSerializedVideo, RawMovieIntf_t aRawMovie)
        {
            if(aSerializedVideo == null || aRawMovie == null)
            {
                return;
            }

            // We probably didn't need to serialize, but if we noticed that we
            // needed to update an old object, then we will to keep parity with
            // the latest format.
            var needsResave = false;

            // Videos saved before version 3 have their hash checked against the file. A matching
            // hash refreshes the size fields and forces a resave to version 3. A hash mismatch
            // marks the video missing.
            var shouldCheckHash = aSerializedVideo.Version != 3;
            
            // Update the missing field...
            aRawMovie.IsMissing = !File.Exists(aRawMovie.FilePath);

            // Check to see if the existing video on disk matches the given GUID / HashValue.  Note, this can alter the
            // isMissing flag if the hash value fails, but the path to the video appears to be valid.
            if (!aRawMovie.IsMissing)
            {
                if (shouldCheckHash)
                {
                    // If we need to update any old videos, we probably need to check the hash
                    // for validity, which will cause us to pull in the media file for the video...
                    var mediaVideo = Dorleren.Media.Metadata.Video_t.FromFilePath(aRawMovie.FilePath);

                    if (mediaVideo.Hash == aRawMovie.HashValue)
                    {
                        var rawMovie = aRawMovie as Velmevex.Model.RawMovie_t;

                        if (rawMovie != null)
                        {
                            rawMovie.Width = mediaVideo.Width;
                            rawMovie.Height = mediaVideo.Height;
                            rawMovie.FileSize = mediaVideo.FileSize;
                        }

                        needsResave = true;
                    }
                    // Mark the video as missing if both the path check and the hash check failed...
                    else
                    {
                        aRawMovie.IsMissing = true;
                    }
                }
            }

            // Upon upgrading the video, we should also update the locations of the tracks...
            needsResave = UpgradeVideoTrackPaths(aRawMovie) || needsResave;

            // Check for paired telemetry files that may be missing from the folder.
            needsResave = NeedsResave(aRawMovie) || needsResave;

            // Touch the track offset to see if we need to update in offset -> DateTime format...
            needsResave = UpgradeTelemetryOffsetToDateTime(aSerializedVideo.TrackOffset, aRawMovie) || needsResave; 

            // Check to see if we need to fill in the OriginalFileName field.
            needsResave = UpgradeOriginalFileName(aRawMovie) || needsResave;

            // Check to see if we have a non-default framerate adjustment, in which case we need to read the framerate/playback framerate
            // from the video to upgrade 2.0 releases to 3.0.
            needsResave = UpgradePlaybackAdjustmentTo3_0(aSerializedVideo, aRawMovie) || needsResave;

            // Resave the updated information if we made any changes...
            if (needsResave)
            {
                mSavingService.SaveVideo(aRawMovie);
            }
        }
    }
}
