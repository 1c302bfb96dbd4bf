/*
 * Holds a clip transition's type and two Int64 durations as plain settable properties.
 */
using System;

namespace Velmevex.Serialization
{
    public class ClipTransition_t
    {
        private Model.ClipTransition_t.TransitionType_t mType;

        public Model.ClipTransition_t.TransitionType_t Type { get { return mType; } set { mType = value; } }
        public Int64 Duration { get; set; }
        public Int64 UserDuration { get; set; }
    }
}
