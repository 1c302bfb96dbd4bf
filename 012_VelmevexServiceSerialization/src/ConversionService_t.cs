/*
 * Translates between the in-memory model and the matching Velmevex.Serialization objects, in both
 * directions, with one method per type: projects, video and photo clips, music tracks, clip
 * transitions, photos, raw movies and their tags. A project is serialized by value with its clips,
 * music and transitions nested inside it, but each clip holds only the id of its media. After
 * deserializing, the caller passes the clips together with the loaded raw movies and photos to
 * AssociateMediaWithClips to attach that media. Time values change units on the way: clip
 * positions and raw movie length are stored as milliseconds, music length and transition durations
 * as ticks, and tag times as seconds. Each single-object conversion returns null for null input,
 * and the load side falls back to defaults or drops entries when it meets legacy or out-of-range
 * values.
 */
using System;
using System.Collections.Generic;
using Velmevex.Model;
using Velmevex.Serialization;
using Common.Utilities;
using System.Linq;
using System.Diagnostics.Contracts;
using Common.Collections;
using System.ComponentModel;

namespace Velmevex.Service.Serialization
{
    public class ConversionService_t : ConversionServiceIntf_t
    {
        /// <summary>
        /// The project with its clips, transitions and music in their order. Clips link to their
        /// media through AssociateMediaWithClips.
        /// </summary>
        public Velmevex.Serialization.Project_t GetSerializedProject(ProjectIntf_t aProject)
        {
            if (aProject == null)
            {
                return null;
            }

            // Each list keeps its source order. A null entry in Clips, MusicTracks or
            // ClipTransitions becomes a null entry in the output, because the per-item converters
            // return null for null.
            return new Velmevex.Serialization.Project_t()
            {
                Guid = aProject.Guid,
                Name = aProject.Name,
                Clips = aProject.Clips.Select(GetSerializedClip).ToList(),
                WidgetDockFile = aProject.WidgetDockFile,
                TimeLineScale = aProject.TimeLineScale,
                MusicTracks = aProject.MusicTracks.Select(GetSerializedMusic).ToList(),
                ClipTransitions = aProject.ClipTransitions.Select(GetSerializedTransition).ToList(),
                CreationTimeUtc = aProject.CreationTimeUtc,
                DockType3_0 = aProject.CurrentDock.Type,
                DockFileName3_0 = aProject.CurrentDock.Filename
            };
        }

        /// <summary>
        /// Builds a MovieProject_t from the scalar fields, then appends clips, transitions and
        /// music in file order. The clips come back without their media until
        /// AssociateMediaWithClips is called with the loaded raw movies and photos.
        /// </summary>
        public ProjectIntf_t GetDeserializedProject(Velmevex.Serialization.Project_t aSerializedProject)
        {
            if (aSerializedProject == null)
            {
                return null;
            }

            var result = new MovieProject_t(aSerializedProject.Guid,
                                            aSerializedProject.Name,
                                            aSerializedProject.WidgetDockFile,
                                            aSerializedProject.TimeLineScale,
                                            aSerializedProject.CreationTimeUtc);

            foreach (var c in aSerializedProject.Clips)
            {
                result.Clips.Add(GetDeserializedClip(c));
            }
            foreach (var ct in GetDeserializedTransitionList(aSerializedProject))
            {
                result.ClipTransitions.Add(ct);
            }
            foreach (var m in GetDeserializedMusicList(aSerializedProject))
            {
                result.MusicTracks.Add(m);
            }

            // Only the three template types carry a dock file name. eLocalChanges builds a local
            // dock and ignores DockFileName3_0. Any other value leaves CurrentDock as the
            // MovieProject_t constructor set it.
            switch (aSerializedProject.DockType3_0)
            {
                case DockType_t.eBundledTemplate:
                case DockType_t.eDownloadedTemplate:
                case DockType_t.eUserCreatedTemplate:
                    result.CurrentDock = DockInfo_t.CreateTemplateDock(aSerializedProject.DockType3_0, aSerializedProject.DockFileName3_0);
                    break;
                case DockType_t.eLocalChanges:
                    result.CurrentDock = DockInfo_t.CreateUserLocalDock();
                    break;
            }

            return result;
        }

        /// <summary>
        /// Keys every clip of the serialized project by its Guid. Dictionary.Add throws
        /// ArgumentException if two clips share a Guid, and an unknown clip type throws from
        /// GetDeserializedClip.
        /// </summary>
        public Dictionary<Guid, ClipIntf_t> GetDeserializedClipList(Velmevex.Serialization.Project_t aProject)
        {
            Dictionary<Guid, ClipIntf_t> result = new Dictionary<Guid,ClipIntf_t>();

            foreach (var c in aProject.Clips)
            {
                var clipIntf = GetDeserializedClip(c);
                result.Add(clipIntf.Guid, clipIntf);
            }

            return result;
        }

        /// <summary>
        /// Converts each serialized track in order into a new list, so a null entry stays a null
        /// item.
        /// </summary>
        public IEnumerable<Velmevex.Model.MusicTrack_t> GetDeserializedMusicList(Velmevex.Serialization.Project_t aProject)
        {
            var musicTrackList = new List<Velmevex.Model.MusicTrack_t>();
            foreach (var m in aProject.MusicTracks)
            {
                musicTrackList.Add(GetDeserializedMusic(m));
            }
            return musicTrackList;
        }

        /// <summary>
        /// Converts each serialized transition in order into a new list, so a null entry stays a
        /// null item.
        /// </summary>
        public IEnumerable<Velmevex.Model.ClipTransition_t> GetDeserializedTransitionList(Velmevex.Serialization.Project_t aProject)
        {
            var clipTransitionList = new List<Velmevex.Model.ClipTransition_t>();
            foreach (var ct in aProject.ClipTransitions)
            {
                clipTransitionList.Add(GetDeserializedTransition(ct));
            }
            return clipTransitionList;
        }

        /// <summary>
        /// Chooses the concrete clip class by ClipType. Positions are stored as milliseconds, so an
        /// EndPosition of 4500 becomes 4.5 seconds.
        /// </summary>
        ClipIntf_t GetDeserializedClip(Clip_t aSerializedClip)
        {
            // In the event that our serialization attempt fails, this will have a null value.
            if (aSerializedClip == null)
            {
                return null;
            }

            // Build our return object...
            ClipIntf_t result;

            switch (aSerializedClip.ClipType)
            {
                // A photo clip takes no start position, volume, playback speed or multi-cam flag;
                // EndPosition is the only time value passed.
                case ClipType_t.ePhoto:
                    result = new PhotoClip_t(aSerializedClip.Guid, 
                                             aSerializedClip.RawMovieId, 
                                             aSerializedClip.ShowOverlays, 
                                             aSerializedClip.StatsStartPointTime, 
                                             aSerializedClip.Thumbnail,
                                             TimeSpan.FromMilliseconds(aSerializedClip.EndPosition));
                    break;
                // PlaybackSpeed is cast to TimeModifier_t, mirroring the PlaybackSpeed.Value that
                // GetSerializedClip writes.
                case ClipType_t.eVideo:
                    result = new VideoClip_t(aSerializedClip.Guid, 
                                             aSerializedClip.RawMovieId, 
                                             aSerializedClip.ShowOverlays, 
                                             TimeSpan.FromMilliseconds(aSerializedClip.StartPosition), 
                                             TimeSpan.FromMilliseconds(aSerializedClip.EndPosition),
                                             aSerializedClip.StatsStartPointTime, 
                                             aSerializedClip.Volume, 
                                             (TimeModifier_t)aSerializedClip.PlaybackSpeed, 
                                             aSerializedClip.Thumbnail,
                                             aSerializedClip.IsMultiCam);
                    break;
                default:
                    // Any other ClipType, including a number with no enum member, throws here. The
                    // exception leaves GetDeserializedProject uncaught, so one such clip stops the
                    // whole project from loading.
                    throw new InvalidEnumArgumentException("Unrecognized clip type");
            }

            return result;
        }

        Velmevex.Model.MusicTrack_t GetDeserializedMusic(Velmevex.Serialization.MusicTrack_t aSerializedMusic)
        {
            // In the event that our serialization attempt fails, this will have a null value.
            if (aSerializedMusic == null)
            {
                return null;
            }

            // Build our return object...
            Velmevex.Model.MusicTrack_t result;

            // Length is in ticks of 100 nanoseconds, so 30,000,000 becomes 3 seconds;
            // GetSerializedMusic writes Duration.Ticks back.
            result = new Velmevex.Model.MusicTrack_t() { FilePath = aSerializedMusic.FilePath,
                                          Title = aSerializedMusic.Title,
                                          Artist = aSerializedMusic.Artist,
                                          Duration = TimeSpan.FromTicks(aSerializedMusic.Length),
                                          Volume = aSerializedMusic.Volume};

            return result;
        }

        public PhotoIntf_t GetDeserializedPhoto(Velmevex.Serialization.Photo_t aSerializedPhoto)
        {
            if (aSerializedPhoto == null)
            {
                return null;
            }

            // TrackOffset is not passed on. LoadingService_t.LoadPhoto reads it from the
            // serialized object itself when it upgrades the telemetry start time.
            return new Velmevex.Model.Photo_t(aSerializedPhoto.Guid,
                               aSerializedPhoto.Name,
                               aSerializedPhoto.VelmevexUuid,
                               aSerializedPhoto.FileFullPath,
                               aSerializedPhoto.OriginalFileName,
                               aSerializedPhoto.HashValue,
                               aSerializedPhoto.GpsLogPath,
                               aSerializedPhoto.TrackName,
                               aSerializedPhoto.FitFile,
                               aSerializedPhoto.AbsoluteStartTime,
                               aSerializedPhoto.CreateDate,
                               aSerializedPhoto.Thumbnail,
                               aSerializedPhoto.Width,
                               aSerializedPhoto.Height,
                               aSerializedPhoto.RecentlyImported,
                               aSerializedPhoto.VelmevexTrack,
                               aSerializedPhoto.IsGForceFlipped,
                               aSerializedPhoto.IsFlipped);
        }

        public RawMovieIntf_t GetDeserializedRawMovie(Velmevex.Serialization.RawMovie_t aSerializedVideo)
        {
            if (aSerializedVideo == null)
            {
                return null;
            }

            // Tags that GetDeserializedRawMovieTag rejects (null, or with no usable type) are left
            // out rather than stored as null.
            List<Velmevex.Model.RawMovieTag_t> tags = new List<Velmevex.Model.RawMovieTag_t>();

            foreach (var tag in aSerializedVideo.Tags)
            {
                var newTag = GetDeserializedRawMovieTag(tag);
                if (newTag != null)
                {
                    tags.Add(newTag);
                }
            }

            // Source is stored as an int. A number that matches no VideoSource member falls back
            // to eUnknown before the device-UUID check below.
            VideoSource source = VideoSource.eUnknown;
            if (Enum.IsDefined(typeof(VideoSource), aSerializedVideo.Source))
            {
                source = (VideoSource)aSerializedVideo.Source;
            }
            // If the source is missing, but the video appears to have a device UUID, then we
            // can say with fairly high certainty that the video came from the device.
            // Some very early releases of the desktop app had a bug where it would convert the
            // source from _Device to _File just because local copies of the video existed.
            if (source == VideoSource.eUnknown && !string.IsNullOrWhiteSpace(aSerializedVideo.VelmevexUuid)) {
                source = VideoSource.eVelmevex;
            }

            // Keys and values are the strings written by GetSerializedRawMovie. For example, "3"
            // with "true" sets the TagSource_t member numbered 3 to true, if such a member exists.
            // An entry is skipped if its value is not a boolean, its key is not an integer, or the
            // number has no member. Two keys that parse to the same number, such as "3" and "03",
            // make Add throw.
            var analysisFlags = new Dictionary<TagSource_t, bool>();
            foreach (var flag in aSerializedVideo.AnalysisFlags){
                bool b;
                int i;
                if (Boolean.TryParse(flag.Value, out b))
                {
                    if (Int32.TryParse(flag.Key, out i))
                    {
                        if (Enum.IsDefined(typeof(TagSource_t), i))
                        {
                            analysisFlags.Add((TagSource_t) i, b);
                        }
                    }
                }
            }

            // Length is read as milliseconds. VideoFileName and TrackOffset are not used here; the
            // path comes from VideoFullPath.
            var result = new Velmevex.Model.RawMovie_t(aSerializedVideo.Guid,
                                        aSerializedVideo.VideoMode,
                                        aSerializedVideo.FrameRate,
                                        aSerializedVideo.PlaybackFrameRate,
                                        aSerializedVideo.Name,
                                        aSerializedVideo.VelmevexUuid,
                                        source,                                       
                                        aSerializedVideo.VideoFullPath,
                                        aSerializedVideo.OriginalFileName,
                                        aSerializedVideo.HashValue,
                                        TimeSpan.FromMilliseconds(aSerializedVideo.Length),
                                        aSerializedVideo.GpsLogPath,
                                        aSerializedVideo.TrackName,
                                        aSerializedVideo.FitFile,
                                        aSerializedVideo.AbsoluteStartTime, 
                                        aSerializedVideo.CreateDate,
                                        aSerializedVideo.Thumbnail,
                                        aSerializedVideo.Width,
                                        aSerializedVideo.Height,
                                        aSerializedVideo.RecentlyImported,
                                        aSerializedVideo.VelmevexTrack,
                                        aSerializedVideo.IsGForceFlipped,
                                        aSerializedVideo.IsVideoFlipped,
                                        aSerializedVideo.FileSize,
                                        analysisFlags,
                                        tags);

            return result;
        }

        /// <summary>
        /// Duration and UserDuration are both ticks, matching GetSerializedTransition.
        /// </summary>
        Velmevex.Model.ClipTransition_t GetDeserializedTransition(Velmevex.Serialization.ClipTransition_t aSerializedClipTransition)
        {
            // In the event that our serialization attempt fails, this will have a null value.
            if (aSerializedClipTransition == null)
            {
                return null;
            }

            Velmevex.Model.ClipTransition_t result;
            result = new Velmevex.Model.ClipTransition_t()
            {
                Type = aSerializedClipTransition.Type,
                Duration = TimeSpan.FromTicks(aSerializedClipTransition.Duration),
                UserDuration = TimeSpan.FromTicks(aSerializedClipTransition.UserDuration)
            };

            return result;
        }

        /// <summary>
        /// Length and Name are read from aClip.Media, so the clip's media must already be attached,
        /// for example by AssociateMediaWithClips.
        /// </summary>
        public Clip_t GetSerializedClip(ClipIntf_t aClip)
        {

            if (aClip == null)
            {
                return null;
            }

            // Any clip that is not a PhotoClip_t is tagged eVideo. On reading back,
            // GetDeserializedClip rebuilds a photo clip as PhotoClip_t and every other clip as
            // VideoClip_t.
            return new Clip_t()
            {
                Length = aClip.Media.Duration.TotalMilliseconds,
                ShowOverlays = aClip.ShowOverlays,
                Guid = aClip.Guid,
                Name = aClip.Media.Name,
                RawMovieId = aClip.MediaId,
                StartPosition = aClip.StartPosition.TotalMilliseconds,
                EndPosition = aClip.EndPosition.TotalMilliseconds,
                StatsStartPointTime = aClip.StatsStartPointTime,
                Volume = aClip.Volume,
                PlaybackSpeed = aClip.PlaybackSpeed.Value,
                Thumbnail = aClip.Thumbnail,
                ClipType = aClip is PhotoClip_t ? ClipType_t.ePhoto : ClipType_t.eVideo,
                IsMultiCam = aClip.IsMultiCam                
            };
        }

        public Velmevex.Serialization.MusicTrack_t GetSerializedMusic(Velmevex.Model.MusicTrack_t aMusic)
        {
            if (aMusic == null)
            {
                return null;
            }

            return new Velmevex.Serialization.MusicTrack_t()
            {
                FilePath = aMusic.FilePath,
                Title = aMusic.Title,
                Artist = aMusic.Artist,
                Length = aMusic.Duration.Ticks,
                Volume = aMusic.Volume
            };
        }

        public Velmevex.Serialization.Photo_t GetSerializedPhoto(PhotoIntf_t aPhoto)
        {
            if (aPhoto == null)
            {
                return null;
            }

            // TrackOffset is always written as 0.0 because the start time now travels as
            // AbsoluteStartTime. On load, the offset is used only when AbsoluteStartTime is
            // DateTime.MinValue or the Unix epoch. GpsLogInfo is dereferenced for several fields,
            // so it must be non-null.
            return new Velmevex.Serialization.Photo_t()
            {
                Guid = aPhoto.Guid,
                Name = aPhoto.Name,
                VelmevexUuid = aPhoto.VelmevexUuid,
                FileFullPath = aPhoto.FilePath,
                OriginalFileName = aPhoto.OriginalFileName,
                HashValue = aPhoto.HashValue,
                GpsLogPath = aPhoto.GpsLogInfo.GpsLogPath,
                TrackName = aPhoto.GpsLogInfo.GpsLogName,
                FitFile = aPhoto.GpsLogInfo.PairedFitPath,
                AbsoluteStartTime = aPhoto.GpsLogInfo.AbsoluteStartTime,
                TrackOffset = 0.0,
                CreateDate = aPhoto.CreateDate,
                Thumbnail = aPhoto.Thumbnail,
                Width = aPhoto.Width,
                Height = aPhoto.Height,
                RecentlyImported = aPhoto.RecentlyImported,
                VelmevexTrack = aPhoto.GpsLogInfo.OriginalVelmevexGpsLogPath,
                IsGForceFlipped = aPhoto.GpsLogInfo.IsGForceFlipped,
                IsFlipped = aPhoto.IsFlipped,
                Version = 2
            };
        }

        public Velmevex.Serialization.RawMovie_t GetSerializedRawMovie(Velmevex.Model.RawMovie_t aVideo)
        {
            if (aVideo == null)
            {
                return null;
            }

            // A null tag in the model becomes a null entry here, since GetSerializedRawMovieTag
            // returns null for null.
            List<Velmevex.Serialization.RawMovieTag_t> tags = new List<Velmevex.Serialization.RawMovieTag_t>();

            foreach (var tag in aVideo.Tags)
            {
                tags.Add(GetSerializedRawMovieTag(tag));
            }

            var flags = new SerializableDictionary();

            // Writes one flag for every TagSource_t member, not only those present in
            // AnalysisFlags, so absent members are saved as false. For example, a member numbered
            // 3 with no dictionary entry is stored as "3" with "false". bool.ToString gives "True"
            // or "False", hence the ToLower.
            var allTagTypes = Enum.GetValues(typeof(TagSource_t)).Cast<TagSource_t>();

            foreach (var tagType in allTagTypes)
            {
                var value = aVideo.AnalysisFlags.ContainsKey(tagType) ? aVideo.AnalysisFlags[tagType] : false;
                flags.Add(((Int32)tagType).ToString(), value.ToString().ToLower());
            }

            // Version 3 makes LoadingService_t skip both the hash recheck and the 3.0 frame-rate
            // upgrade on the next load. VideoFileName is only the last part of FilePath, so
            // a\b\clip.mp4 gives clip.mp4.
            return new Velmevex.Serialization.RawMovie_t()
            {
                Guid = aVideo.Guid,
                VideoFileName = System.IO.Path.GetFileName(aVideo.FilePath),
                OriginalFileName = aVideo.OriginalFileName,
                VideoMode = aVideo.VideoMode,
                FrameRate = aVideo.FrameRate,
                PlaybackFrameRate = aVideo.PlaybackFrameRate,
                Name = aVideo.Name,
                VelmevexUuid = aVideo.VelmevexUuid,
                Source = (Int32)aVideo.Source,
                VideoFullPath = aVideo.FilePath,
                HashValue = aVideo.HashValue,
                Length = aVideo.Duration.TotalMilliseconds,
                GpsLogPath = aVideo.GpsLogInfo.GpsLogPath,
                TrackName = aVideo.GpsLogInfo.GpsLogName,
                FitFile = aVideo.GpsLogInfo.PairedFitPath,
                AbsoluteStartTime = aVideo.GpsLogInfo.AbsoluteStartTime,
                TrackOffset = 0.0,
                CreateDate = aVideo.CreateDate,
                Thumbnail = aVideo.Thumbnail,
                Width = aVideo.Width,
                Height = aVideo.Height,
                RecentlyImported = aVideo.RecentlyImported,
                VelmevexTrack = aVideo.GpsLogInfo.OriginalVelmevexGpsLogPath,
                IsGForceFlipped = aVideo.GpsLogInfo.IsGForceFlipped,
                IsVideoFlipped = aVideo.IsFlipped,
                FileSize = aVideo.FileSize,
                AnalysisFlags = flags,
                Tags = tags,
                Version = 3,
            };
        }

        /// <summary>
        /// Both durations are written as ticks, so a one-second transition is stored as 10,000,000.
        /// </summary>
        public Velmevex.Serialization.ClipTransition_t GetSerializedTransition(Velmevex.Model.ClipTransition_t aClipTransition)
        {
            if (aClipTransition == null)
            {
                return null;
            }

            return new Velmevex.Serialization.ClipTransition_t()
            {
                Type = aClipTransition.Type,
                Duration = aClipTransition.Duration.Ticks,
                UserDuration = aClipTransition.UserDuration.Ticks
            };
        }

        /// <summary>
        /// Looks up each clip's MediaId in the dictionary for its kind and sets the media from it.
        /// If the id is absent, the media is set to null, replacing anything attached before. A
        /// null dictionary leaves clips of that kind untouched, and a null aClips does nothing.
        /// </summary>
        public void AssociateMediaWithClips(IEnumerable<ClipIntf_t> aClips, 
                                             IDictionary<Guid, 
                                             RawMovieIntf_t> aRawMovies, 
                                             IDictionary<Guid, PhotoIntf_t> aRawPhotos)
        {
            if (aClips == null)
            {
                return;
            }

            // Associate the photos and raw movies with the clips.
            foreach (var clip in aClips)
            {
                // When aRawMovies is null, a video clip falls through to the photo branch, which
                // does not match it, so its media is not set.
                if (aRawMovies != null && clip is VideoClipIntf_t) 
                {
                    var clipAsVideo = (VideoClip_t)clip;

                    clipAsVideo.RawMovie = aRawMovies.ContainsKey(clip.MediaId) ? aRawMovies[clip.MediaId] : null;
                }
                else if (aRawPhotos != null && clip is PhotoClip_t)
                {
                    var clipAsPhoto = clip as PhotoClip_t;
                    clipAsPhoto.Photo = aRawPhotos.ContainsKey(clip.MediaId) ? aRawPhotos[clip.MediaId] : null;
                }
            }
        }

        /// <summary>
        /// Takes the tag type from the integer TagType field when it names a defined member other
        /// than eNone, and otherwise from the legacy Type field. If neither yields a type other
        /// than eNone, the tag is rejected and GetDeserializedRawMovie drops it.
        /// </summary>
        Velmevex.Model.RawMovieTag_t GetDeserializedRawMovieTag(Velmevex.Serialization.RawMovieTag_t aSerializedTag)
        {
            if (aSerializedTag == null)
            {
                return null;
            }

            Velmevex.Model.RawMovieTag_t.TagType_t tagType = Velmevex.Model.RawMovieTag_t.TagType_t.eNone;
            // Use the new version if possible.
            if (aSerializedTag.TagType != (int)Velmevex.Model.RawMovieTag_t.TagType_t.eNone && Enum.IsDefined(typeof(Velmevex.Model.RawMovieTag_t.TagType_t), aSerializedTag.TagType))
            {
                tagType = (Velmevex.Model.RawMovieTag_t.TagType_t)aSerializedTag.TagType;
            }
            // Fallback to the old version if they have the legacy value stored.
            else if (aSerializedTag.Type != Velmevex.Model.RawMovieTag_t.TagType_t.eNone)
            {
                tagType = aSerializedTag.Type;
            }
            // If we don't have a valid type, we don't want this tag ...
            else
            {
                return null;
            }

            // Times are stored as seconds, so a StartTime of 12.5 becomes a TimeSpan of 12.5
            // seconds.
            return new Velmevex.Model.RawMovieTag_t()
            {
                Type = tagType,
                StartTime = TimeSpan.FromSeconds(aSerializedTag.StartTime),
                Duration = TimeSpan.FromSeconds(aSerializedTag.Duration),
                Result = aSerializedTag.Result,
                Uuid = aSerializedTag.Uuid,
            };
        }

        /// <summary>
        /// The legacy Type field is set only for eMinVideo and stays eNone for every other type,
        /// while TagType always holds the number. Because the reader prefers TagType, a round trip
        /// keeps the type either way.
        /// </summary>
        Velmevex.Serialization.RawMovieTag_t GetSerializedRawMovieTag(Velmevex.Model.RawMovieTag_t aTag)
        {
            if (aTag == null)
            {
                return null;
            }

            return new Velmevex.Serialization.RawMovieTag_t()
            {
                // Set the lagacy type setting if we actually have a legacy type.
                Type = aTag.Type == Velmevex.Model.RawMovieTag_t.TagType_t.eMinVideo ? Velmevex.Model.RawMovieTag_t.TagType_t.eMinVideo : Velmevex.Model.RawMovieTag_t.TagType_t.eNone,
                TagType = (int) aTag.Type,
                StartTime = aTag.StartTime.TotalSeconds,
                Duration = aTag.Duration.TotalSeconds,
                Result = aTag.Result,
                Uuid = aTag.Uuid,
                
            };
        }
    }
}
