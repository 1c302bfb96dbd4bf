/*
 * Read-only project summary: name, thumbnail with its flip flag, a missing-clips flag, playback
 * length and UTC creation time.
 */
using System;


namespace Velmevex.Model
{
    public interface ProjectMetadataIntf_t : UniqueIdIntf_t
    {
        string Name { get; }
        string Thumbnail { get; }
        bool IsThumbnailFlipped { get; }
        bool HasMissingClips { get; }
        TimeSpan PlaybackDuration { get; }
        DateTime CreationTimeUtc { get; }
    }
}
