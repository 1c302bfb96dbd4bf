/*
 * Records one tag on a raw movie with a start time, duration, result and Uuid.
 */
using System;

namespace Velmevex.Serialization
{
    public class RawMovieTag_t
    {
        /// <summary>
        /// Type and TagType are stored separately, and nothing here keeps the enum and the int in
        /// step.
        /// </summary>
        private Model.RawMovieTag_t.TagType_t mType;

        public Model.RawMovieTag_t.TagType_t Type { get { return mType; } set { mType = value; } }

        private int mTagType;
        public int TagType { get { return mTagType; } set { mTagType = value; } }
        
        private double mStartTime;
        public double StartTime { get { return mStartTime; } set { mStartTime = value; } }
        
        public double Duration { get; set; }
        
        public double Result { get; set; }
        
        public String Uuid { get; set; }
    }
}
