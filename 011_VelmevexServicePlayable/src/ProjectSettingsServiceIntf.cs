/*
 * Contract for deriving default export settings (resolution, frame rate, bit rate, estimated size)
 * from a project's clips and for converting between presets and concrete values.
 * ResolutionPreset_t and QualityPreset_t are the preset choices offered alongside it.
 */
using Velmevex.Model;
using System.Collections.Generic;

namespace Velmevex.Service.Playable
{
    public interface ProjectSettingsServiceIntf_t
    {
        IEnumerable<ResolutionPreset_t> ApplicableResolutions(ProjectIntf_t aProject);
        Resolution_t DefaultResolution(ProjectIntf_t aProject);
        Resolution_t DefaultResolution(IEnumerable<ClipIntf_t> aClips);
        int GetHorizontalResolution(IEnumerable<ClipIntf_t> aClips, int aHeight);
        FrameRate_t DefaultFrameRate(IEnumerable<ClipIntf_t> aClips);
        double DefaultBitRate(Resolution_t aResolution, FrameRate_t aFrameRate);
        FrameRateStandard_t DefaultProjectFrameRateType(IEnumerable<ClipIntf_t> aClips);
        ulong EstimatedFileSize(Resolution_t aVerticalResolution, FrameRate_t aFrameRate, double aDuration, double aBitRate);
        FrameRate_t GetFrameRateValues(FrameRatePreset_t? aFrameRate);
        int GetVerticalResolution(ResolutionPreset_t? aResolution);
        FrameRatePreset_t GetFrameRatePreset(FrameRate_t aFrameRate);
        ResolutionPreset_t GetResolutionPreset(Resolution_t aResolution);
    }

    /// <summary>
    /// Declared from tallest to shortest; the implementation's ApplicableResolutions returns the
    /// values in this order, dropping e1440p when HD is not offered.
    /// </summary>
    public enum ResolutionPreset_t
    {
        e1440p,
        e1080p,
        e960p,
        e720p,
        e480p
    };

    public enum QualityPreset_t
    {
        eLow,
        eMedium,
        eHigh,
        eMax
    };
}
