/*
 * Carries a read-only summary of a project: its identity, name, thumbnail, clip status, length and
 * creation time. All values are set once in the constructor and exposed through the project
 * metadata interface.
 */
using System;
using Common.Utilities;
namespace Velmevex.Model
{
    public class ProjectInfo_t : ProjectMetadataIntf_t
    {
        public Guid Guid { get; private set; }
        public string Name { get; private set; }
        public string Thumbnail { get; private set; }
        public bool IsThumbnailFlipped { get; private set; }
        public bool HasMissingClips { get; private set; }
        public TimeSpan PlaybackDuration { get; private set; }
        public DateTime CreationTimeUtc { get; private set; }


        public ProjectInfo_t(Guid aGuid, string aName, string aThumbnail, bool aIsThumbnailFlipped, bool aHasMissingClips, TimeSpan aPlaybackDuration, DateTime aCreationTimeUtc)
        {
            Guid = aGuid;
            Name = aName;
            Thumbnail = aThumbnail;
            IsThumbnailFlipped = aIsThumbnailFlipped;
            HasMissingClips = aHasMissingClips;
            PlaybackDuration = aPlaybackDuration;
            CreationTimeUtc = aCreationTimeUtc;
        }

        /// <summary>
        /// Anything that turns the object into text, such as string formatting, shows the project
        /// name. A null Name yields null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
