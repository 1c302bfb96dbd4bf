/*
 * Holds one analysis tag on a recording: its kind, start time, duration, score and identifier.
 * Each setter goes through ObservableObject_t.Set, so changes are announced to views. A tag built
 * without further settings starts at zero, lasts one second and has an empty identifier rather
 * than a null one.
 */
using System;

using Common;

namespace Velmevex.Model
{
    public class RawMovieTag_t : ObservableObject_t
    {
        public const string TypePropertyName = "Type";
        public const string StartTimePropertyName = "StartTime";
        public const string DurationPropertyName = "Duration";
        public const string ResultPropertyName = "Result";
        public const string UuidPropertyName = "Uuid";

        /// <summary>
        /// Kinds are grouped into numeric bands, so a range check can classify a tag. Video kinds
        /// run from eMinVideo (the same value as eFace, 1) to eMaxVideo (256). Telemetry kinds run
        /// from eMinTelemetry (the same value as ePhoto, 257) to eMaxTelemetry (511). eNone is 0
        /// and lies outside both bands.
        /// </summary>
        public enum TagType_t
        {
            eNone = 0,
            eMinVideo = eFace,
            eFace = 1,
            eOutlier = 2,
            eSaliency = 3,
            eFPS = 4,
            eAudioEvent = 5,
            eMaxVideo = 256,

            eMinTelemetry = ePhoto,
            ePhoto = 257,
            eCalm = 258,
            eVibration = 259,
            eZeroGravity = 260,
            eShock = 261,
            eJump = 262,
            eRotation = 263,
            eGPSHighSpeed = 264,
            eOBDIIHighSpeed = 265,
            eHighHeartRate = 266,
            eHighCadence = 267,
            eHighAltitude = 268,
            eTurn = 269,
            eMaxTelemetry = 511,
        }

        public TagType_t Type
        {
            get { return mType; }
            set { Set(TypePropertyName, ref mType, value); }
        }
        public TimeSpan StartTime
        {
            get { return mStartTime; }
            set { Set(StartTimePropertyName, ref mStartTime, value); }
        }
        public TimeSpan Duration
        {
            get { return mDuration; }
            set { Set(DurationPropertyName, ref mDuration, value); }
        }
        public double Result
        {
            get { return mResult; }
            set { Set(ResultPropertyName, ref mResult, value); }
        }
        public string Uuid
        {
            get { return mUuid; }
            set { Set(UuidPropertyName, ref mUuid, value); }
        }
        
        private TagType_t mType;
        private TimeSpan mStartTime = TimeSpan.Zero;
        private TimeSpan mDuration = TimeSpan.FromSeconds(1);
        private double mResult;
        private string mUuid = string.Empty;
    }
}
