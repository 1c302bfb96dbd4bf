/*
 * Carries the settings for one export: resolution, frame rate, bitrate, project and output paths,
 * and a logging flag. An instance can be built empty with defaults, from eight explicit values, or
 * as a copy of another instance. The frame rate is kept as a numerator and denominator pair, and
 * every property is a plain get and set over a private field.
 */
using System;

namespace Velmevex.Serialization
{
    public class ExportSettings_t
    {
        public ExportSettings_t(){}
        /// <summary>
        /// Vertical resolution comes before horizontal, so (480, 848, ...) means 848 wide by 480
        /// high. Both are int, so swapping them still compiles.
        /// </summary>
        public ExportSettings_t(int aVerticalResolution, int aHorizontalResolution, uint aFrameRateNumerator, uint aFrameRateDenominator, double aBitrate, String aProjectPath, String aOutputFilePath, bool aExtraLoggingEnabled)
        {
            mVerticalResolution = aVerticalResolution;
            mHorizontalResolution = aHorizontalResolution;
            mFrameRateNumerator = aFrameRateNumerator;
            mFrameRateDenominator = aFrameRateDenominator;
            mBitRate = aBitrate;
            mProjectFilePath = aProjectPath;
            mOutputFilePath = aOutputFilePath;
            mExtraLoggingEnabled = aExtraLoggingEnabled;
        }

        /// <summary>
        /// Copies all eight fields one by one, and the strings are copied by reference. A null
        /// aOther throws NullReferenceException.
        /// </summary>
        public ExportSettings_t(ExportSettings_t aOther)
        {
            mVerticalResolution = aOther.mVerticalResolution;
            mHorizontalResolution = aOther.mHorizontalResolution;
            mFrameRateNumerator = aOther.mFrameRateNumerator;
            mFrameRateDenominator = aOther.mFrameRateDenominator;
            mProjectFilePath = aOther.mProjectFilePath;
            mOutputFilePath = aOther.mOutputFilePath;
            mExtraLoggingEnabled = aOther.ExtraLoggingEnabled;
            mBitRate = aOther.mBitRate;
        }

        /// <summary>
        /// The defaults give 848x480 at 30000/1001, about 29.97 frames per second. BitRate starts
        /// at 0 and OutputFilePath starts at ".".
        /// </summary>
        private int mVerticalResolution = 480;
        private int mHorizontalResolution = 848;
        private uint mFrameRateNumerator = (uint) 30000;
        private uint mFrameRateDenominator = (uint) 1001;
        private double mBitRate;

        private String mProjectFilePath = "";
        private String mOutputFilePath = ".";

        private bool mExtraLoggingEnabled = false;

        public int VerticalResolution
        {
            get { return mVerticalResolution; }
            set { mVerticalResolution = value; }
        }

        public int HorizontalResolution
        {
            get { return mHorizontalResolution; }
            set { mHorizontalResolution = value; }
        }

        /// <summary>
        /// The frame rate is FrameRateNumerator divided by FrameRateDenominator, and both setters
        /// accept any uint, including 0.
        /// </summary>
        public uint FrameRateNumerator
        {
            get { return mFrameRateNumerator; }
            set { mFrameRateNumerator = value; }
        }

        public uint FrameRateDenominator
        {
            get { return mFrameRateDenominator; }
            set { mFrameRateDenominator = value; }
        }

        public double BitRate
        {
            get { return mBitRate; }
            set { mBitRate = value; }
        }

        public String ProjectFilePath
        {
            get { return mProjectFilePath; }
            set { mProjectFilePath = value; }
        }

        public String OutputFilePath
        {
            get { return mOutputFilePath; }
            set { mOutputFilePath = value; }
        }

        public bool ExtraLoggingEnabled 
        {
            get { return mExtraLoggingEnabled; }
            set { mExtraLoggingEnabled = value;  }
        }
    }
}
