/*
 * Gathers a project's clips, music tracks and clip transitions along with its name, dock settings
 * and timeline scale. The constructor starts all three lists empty.
 */
using System;
using System.Collections.Generic;
using Common.Collections;

namespace Velmevex.Serialization
{
    public class Project_t
    {
        /// <summary>
        /// The lists start empty so callers can add to them at once, but the public setters can
        /// still replace them, including with null.
        /// </summary>
        public Project_t() 
        {
            Clips = new List<Clip_t>();
            MusicTracks = new List<MusicTrack_t>();
            ClipTransitions = new List<ClipTransition_t>();
        }
        public Guid Guid { get; set; }

        public string Name { get; set; }

        public string UploadUrl { get; set; }

        public List<Clip_t> Clips { get; set; }

        public string WidgetDockFile { get; set; }

        public string TitleDockFile { get; set; }

        public double TimeLineScale { get; set; }

        /// <summary>
        /// Two dock settings are kept side by side. DockType, for 2.x, defaults to eClassic, while
        /// DockType3_0 starts at its type's default value.
        /// </summary>
        private Model.DockType_t mDockType3_0;
        private DockType2_X_t mDockType2_X = DockType2_X_t.eClassic;

        public DockType2_X_t DockType
        {
            get { return mDockType2_X; }
            set { mDockType2_X = value; }
        }

        public List<MusicTrack_t> MusicTracks { get; set; }

        public List<ClipTransition_t> ClipTransitions { get; set; }

        public bool TitlesAreUpgradedTo2_6 { get; set; }

        public DateTime CreationTimeUtc { get; set; }
        public Model.DockType_t DockType3_0
        {
            get { return mDockType3_0; }
            set { mDockType3_0 = value; }
        }
        public string DockFileName3_0 { get; set; }
    }
}
