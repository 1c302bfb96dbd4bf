/*
 * Derives default export settings from a project's clips and converts between presets and concrete
 * values. Default resolution takes its height from the smallest clip and its aspect ratio from the
 * tallest video clip, or the tallest photo clip, with the width rounded up to a multiple of 16.
 * Default frame rate comes from the slowest video clip, snapped to the nearest preset within 1
 * fps. The static tables at the bottom define preset values and group presets into NTSC, PAL and
 * film standards, and the bit-rate and file-size estimates are simple formulas over these values.
 */
using Velmevex.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velmevex.Service.Playable
{
    public class ProjectSettingsService_t : ProjectSettingsServiceIntf_t
    {
        /// <summary>
        /// 1440p is offered only on OS version 6.2 or later, for a non-null project whose default
        /// resolution is not within sc480pDifference of 16:9; otherwise every preset except e1440p
        /// is returned.
        /// </summary>
        public IEnumerable<ResolutionPreset_t> ApplicableResolutions(ProjectIntf_t aProject)
        {
            bool theSupportsHDRes = true;
            if (Environment.OSVersion.Version.CompareTo(new Version(6, 2)) < 0 || aProject == null)
            {
                theSupportsHDRes = false;
            }

            if (theSupportsHDRes)
            {
                Resolution_t theResolution = DefaultResolution(aProject);
                double theAspectRatio = (double)theResolution.Width / theResolution.Height;
                double theDelta = Math.Abs(theAspectRatio - sc16x9Ratio);
                if (theDelta <= sc480pDifference)
                {
                    theSupportsHDRes = false;
                }
            }

            if(!theSupportsHDRes)
            {
                return Enum.GetValues(typeof(ResolutionPreset_t)).Cast<ResolutionPreset_t>().Where(aItem => aItem != ResolutionPreset_t.e1440p);
            }

            return Enum.GetValues(typeof(ResolutionPreset_t)).Cast<ResolutionPreset_t>();
        }
        
        public Resolution_t DefaultResolution(ProjectIntf_t aProject)
        {
            // aProject must be non-null, since its Clips property is read directly.
            return DefaultResolution(aProject.Clips);
        }

        public Resolution_t DefaultResolution(IEnumerable<ClipIntf_t> aClips)
        {
            int? theSourceHeight = null;
            int? theSourceWidth = null;
            if (aClips != null)
            {
                foreach (var theClip in aClips)
                {
                    // Keeps the clip with the smallest pixel area, so clips of 1920x1080 and
                    // 1280x720 give height 720.
                    if (theSourceHeight == null || theClip.Media.Width * theClip.Media.Height < theSourceWidth * theSourceHeight)
                    {
                        theSourceHeight = theClip.Media.Height;
                        theSourceWidth = theClip.Media.Width;
                    }
                }
            }

            // A null or empty clip list falls back to 1080 lines.
            if (theSourceHeight == null)
            {
                theSourceHeight = 1080;
            }

            // Only a height of exactly 1440 is remapped; other heights without a preset, such as
            // 2160, pass through unchanged.
            if (theSourceHeight == 1440)
            {
                theSourceHeight = 960;
            }

            // The width is computed over all clips, not just the smallest one, so its aspect ratio
            // can come from a different clip than the height.
            return new Resolution_t(GetHorizontalResolution(aClips, theSourceHeight.Value), theSourceHeight.Value);
        }

        public int GetHorizontalResolution(IEnumerable<ClipIntf_t> aClips, int aHeight)
        {
            // A null or empty list gives 1920 regardless of aHeight.
            if (aClips != null && aClips.Any())
            {
                ClipIntf_t theClip = null;

                // try to get a video clip first
                ClipIntf_t theVideoClip = null;
                ClipIntf_t thePhotoClip = null;
                foreach (ClipIntf_t theItem in aClips)
                {
                    // The tallest video clip wins, and photo clips are used only when no clip is a
                    // VideoClipIntf_t.
                    if (theItem is VideoClipIntf_t && (theVideoClip == null || theItem.Media.Height > theVideoClip.Media.Height))
                    {
                        theVideoClip = theItem;
                    }
                    else if (theItem is PhotoClipIntf_t && (thePhotoClip == null || theItem.Media.Height > thePhotoClip.Media.Height))
                    {
                        thePhotoClip = theItem;
                    }
                }

                theClip = theVideoClip ?? thePhotoClip;

                // Using the aspect ratio of the source video to determine the resolutions (for square/pano/etc.)
                // If the clip has extreme aspect ratio, force it to be 16:9. Usually happens with low res videos (like those from TTC)
                double theAspectRatio = (double)theClip.Media.Width / theClip.Media.Height;
                // For example, a 4000x1000 clip (ratio 4.0) is treated as 16:9.
                if (theAspectRatio >= 1.8 || theAspectRatio <= .5555555555555556)
                {
                    theAspectRatio = 16d / 9d;
                }

                // Truncates, then rounds up to a multiple of 16: a 1000x1000 clip at height 1080
                // gives 1080, and 1080 % 16 = 8, so the width becomes 1088.
                int theWidth = (int)(aHeight * theAspectRatio);
                int theMod = theWidth % 16;
                if (theMod != 0)
                {
                    theWidth += (16 - theMod);
                }

                return theWidth;
            }

            return 1920;
        }

        public FrameRate_t DefaultFrameRate(IEnumerable<ClipIntf_t> aClips)
        {
            // Here the check is for the concrete VideoClip_t, unlike the interface check in
            // GetHorizontalResolution; with no such clip the result is 30000/1001.
            if (aClips == null || !aClips.Any() || !aClips.Any(aClip => aClip is VideoClip_t))
            {
                return sc30Fps;
            }

            // Clips at 59.94 and 25 fps give a minimum of 25, which snaps to e25Fps and returns
            // 25/1; a minimum more than 1 fps away from every preset yields eUnkown and the
            // 30000/1001 fallback.
            FrameRatePreset_t theFrameRatePreset = MinFrameRate(aClips.Where(aClip => aClip is VideoClip_t).Select(aClip => aClip.Media.PlaybackFrameRate));
            if (theFrameRatePreset != FrameRatePreset_t.eUnkown && scFrameRatePresets.ContainsKey(theFrameRatePreset))
            {
                return scFrameRatePresets[theFrameRatePreset];
            }

            return sc30Fps;
        }
        
        private FrameRatePreset_t MinFrameRate(IEnumerable<double> aFrameRates)
        {
            // Min throws on an empty sequence, so callers check for at least one video clip first.
            return GetFrameRatePreset(aFrameRates.Min());
        }

        public FrameRateStandard_t DefaultProjectFrameRateType(IEnumerable<ClipIntf_t> aClips)
        {
            if (aClips == null || !aClips.Any())
            {
                return FrameRateStandard_t.eUnknown;
            }
            if(!aClips.Any(aClip => aClip is VideoClip_t))
            {
                // default to NTSC if there are no video clips
                return FrameRateStandard_t.eNTSC;
            }

            // The slowest clip decides the standard: 23.976 fps snaps to e24Fps and gives eFilm,
            // while eUnkown is in no standard table and falls through to NTSC.
            FrameRatePreset_t theFrameRatePreset = MinFrameRate(aClips.Where(aClip => aClip is VideoClip_t).Select(aClip => aClip.Media.PlaybackFrameRate));
            if (scNtscFrameRatePresets.ContainsKey(theFrameRatePreset))
            {
                return FrameRateStandard_t.eNTSC;
            }
            if (scPalFrameRatePresets.ContainsKey(theFrameRatePreset))
            {
                return FrameRateStandard_t.ePAL;
            }
            if (scFilmFrameRatePresets.ContainsKey(theFrameRatePreset))
            {
                return FrameRateStandard_t.eFilm;
            }

            return FrameRateStandard_t.eNTSC;
        }

        public FrameRate_t GetFrameRateValues(FrameRatePreset_t? aFrameRate)
        {
            if (aFrameRate == null)
            {
                // A null preset returns the eUnkown entry, which is 30000/1001.
                return scFrameRatePresets[FrameRatePreset_t.eUnkown];
            }
            return scFrameRatePresets[aFrameRate.Value];
        }

        public int GetVerticalResolution(ResolutionPreset_t? aResolution)
        {
            if (aResolution == null)
            {
                // A null preset gives 1080.
                return scResolutions[ResolutionPreset_t.e1080p];
            }
            return scResolutions[aResolution.Value];
        }
        public ResolutionPreset_t GetResolutionPreset(Resolution_t aResolution)
        {
            switch (aResolution.Height)
            {
                case 1440:
                    return ResolutionPreset_t.e1440p;
                case 1080:
                    return ResolutionPreset_t.e1080p;
                case 960:
                    return ResolutionPreset_t.e960p;
                case 720:
                    return ResolutionPreset_t.e720p;
                case 480:
                    return ResolutionPreset_t.e480p;
                default:
                    // Heights without a preset, such as 2160, map to e1080p.
                    return ResolutionPreset_t.e1080p;
            }
        }

        public FrameRatePreset_t GetFrameRatePreset(FrameRate_t aFrameRate)
        {
            // A zero denominator makes the double division give infinity or NaN; no difference
            // then beats Double.MaxValue, so the result is eUnkown.
            return GetFrameRatePreset((double)aFrameRate.Numerator / aFrameRate.Denominator);
        }

        /// <summary>
        /// Get the closest matching preset frame rate
        /// 
        /// Note the FR allows to frame rates which are a factor of 1000/1001 apart (for Prores support)
        /// So, e.g. 30000/1001 is 29.97, 30/1 is 30, but still to be seen as 30fps for most purposes.
        /// </summary>
        private FrameRatePreset_t GetFrameRatePreset(double aFrameRate)
        {
            double theClosest = Double.MaxValue;
            FrameRatePreset_t theReturnFrameRate = FrameRatePreset_t.eUnkown;
            foreach (var fr in scFrameRatePresets)
            {
                // Only a strictly smaller difference replaces the current best, so on a tie the
                // entry enumerated first wins; eUnkown also maps to 30000/1001 and can tie with
                // e30Fps.
                double theDifference = Math.Abs(((double)fr.Value.Numerator / fr.Value.Denominator) - aFrameRate);
                if (theDifference < theClosest)
                {
                    theClosest = theDifference;
                    theReturnFrameRate = fr.Key;
                }
            }

            //If the closest wasn't within a tolerance it is unacceptable.
            if (theClosest > 1.0)
            {
                // For example, 120 fps is about 60 away from the nearest preset, so it becomes
                // eUnkown.
                theReturnFrameRate = FrameRatePreset_t.eUnkown;
            }

            return theReturnFrameRate;
        }

        public ulong EstimatedFileSize(Resolution_t aResolution, FrameRate_t aFrameRate, double aDuration, double aBitRate)
        {
            int bitsPerByte = 8;
            // With a duration of 60 and a bit rate of 8,000,000, the result is 0.6 * 60 *
            // 8,000,000 / 8 = 36,000,000, truncated by the cast.
            return (ulong)(.6 * aDuration * aBitRate / bitsPerByte);
        }
        public double DefaultBitRate(Resolution_t aResolution, FrameRate_t aFrameRate)
        {
            int bitsPerByte = 8;
            double frameRateFactor = 2.6;
            double timeBasedFrameRateFactor = ((double)(aFrameRate.Numerator) / aFrameRate.Denominator) / 29.97002997002997;
            // Scales with pixel count and linearly with frame rate, with a frame-rate factor of 1
            // at 30000/1001: 1280x720 gives 1280*720*8*2.6 = 19,169,280, and 60000/1001 doubles
            // that.
            return aResolution.Width * aResolution.Height * bitsPerByte * (frameRateFactor * timeBasedFrameRateFactor);
        }

        //240
        static readonly FrameRate_t sc240Fps = new FrameRate_t(2500000, 10427);
        //120
        static readonly FrameRate_t sc120Fps = new FrameRate_t(1250000, 10427);
        //60
        static readonly FrameRate_t sc60Fps = new FrameRate_t(60000, 1001);
        //48
        static readonly FrameRate_t sc48Fps = new FrameRate_t(10000000, 208541);
        //30
        static readonly FrameRate_t sc30Fps = new FrameRate_t(30000, 1001);
        //24
        static readonly FrameRate_t sc24Fps = new FrameRate_t(24, 1);
        //100
        static readonly FrameRate_t sc100Fps = new FrameRate_t(100, 1);
        //50
        static readonly FrameRate_t sc50Fps = new FrameRate_t(50, 1);
        //25
        static readonly FrameRate_t sc25Fps = new FrameRate_t(25, 1);
        static readonly double sc16x9Ratio = 16 / 9d;
        /// <summary>
        /// The tolerance ApplicableResolutions allows around sc16x9Ratio before it drops 1440p.
        /// </summary>
        static readonly double sc480pDifference = 0.011111111111111072;

        /// <summary>
        /// Preset-to-height table for GetVerticalResolution; it has an entry for every
        /// ResolutionPreset_t value.
        /// </summary>
        static Dictionary<ResolutionPreset_t, int> scResolutions = new Dictionary<ResolutionPreset_t, int>
        {
            { ResolutionPreset_t.e1440p, 1440 },
            { ResolutionPreset_t.e1080p, 1080 },
            { ResolutionPreset_t.e960p, 960 },
            { ResolutionPreset_t.e720p, 720 },
            { ResolutionPreset_t.e480p, 480 }
        };

        /// <summary>
        /// The three standard tables are used only as membership sets by
        /// DefaultProjectFrameRateType; each preset is in at most one of them, and eUnkown is in
        /// none.
        /// </summary>
        static Dictionary<FrameRatePreset_t, FrameRate_t> scNtscFrameRatePresets = new Dictionary<FrameRatePreset_t, FrameRate_t>
        {
            { FrameRatePreset_t.e60Fps, sc60Fps },
            { FrameRatePreset_t.e30Fps, sc30Fps },
        };

        static Dictionary<FrameRatePreset_t, FrameRate_t> scFilmFrameRatePresets = new Dictionary<FrameRatePreset_t, FrameRate_t>
        {
            { FrameRatePreset_t.e48Fps, sc48Fps },
            { FrameRatePreset_t.e24Fps, sc24Fps },
        };

        static Dictionary<FrameRatePreset_t, FrameRate_t> scPalFrameRatePresets = new Dictionary<FrameRatePreset_t, FrameRate_t>
        {
            { FrameRatePreset_t.e50Fps, sc50Fps },
            { FrameRatePreset_t.e25Fps, sc25Fps },
        };

        /// <summary>
        /// Master table for snapping and value lookup, covering every FrameRatePreset_t value;
        /// eUnkown shares 30000/1001 with e30Fps, so null or unknown presets still resolve to a
        /// usable rate.
        /// </summary>
        static Dictionary<FrameRatePreset_t, FrameRate_t> scFrameRatePresets = new Dictionary<FrameRatePreset_t, FrameRate_t>
        {
            { FrameRatePreset_t.e60Fps, sc60Fps },
            { FrameRatePreset_t.e50Fps, sc50Fps },
            { FrameRatePreset_t.e48Fps, sc48Fps },
            { FrameRatePreset_t.e30Fps, sc30Fps },
            { FrameRatePreset_t.e25Fps, sc25Fps },
            { FrameRatePreset_t.e24Fps, sc24Fps },
            { FrameRatePreset_t.eUnkown, sc30Fps },
        };
    }
    /// <summary>
    /// Plain mutable pair of pixel dimensions; as a struct it is copied on assignment.
    /// </summary>
    public struct Resolution_t
    {
        public Resolution_t(int aWidth, int aHeight)
        {
            Width = aWidth;
            Height = aHeight;
        }
        public int Width;
        public int Height; 
    }

    /// <summary>
    /// Rational frame rate kept as unsigned integers, so rates such as 60000/1001 stay exact until
    /// they are divided as doubles.
    /// </summary>
    public struct FrameRate_t
    {
        public FrameRate_t(uint aNumerator, uint aDenominator)
        {
            Numerator = aNumerator;
            Denominator = aDenominator;
        }
        public uint Numerator;
        public uint Denominator;
    }
}
