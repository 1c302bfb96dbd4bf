using System.Collections.Generic;
using System.ComponentModel;

namespace Velmevex.Model
{
    /// <summary>
    /// RawMovie interface required for application to consume.
    /// </summary>
    public interface RawMovieIntf_t : MediaIntf_t, UniqueIdIntf_t, INotifyPropertyChanged, INotifyPropertyChanging
    {
        double FrameRate { get; }
        string VideoMode { get; }
        /// <summary>
        /// Whether the footage came from a Velmevex camera, another camera, or is unknown.
        /// </summary>
        VideoSource Source { get; }
        /// <summary>
        /// Maintains the telemetry and video analysis flags.  For setting the flags use IntfUtils.SetTagSourceAnalyized
        /// method; For Telemetry the key is TagSource_t.eTelemetry; For Images the key is TagSource_t.eVideo.
        /// </summary>
        IDictionary<TagSource_t,bool> AnalysisFlags { get; }

        /// <summary>
        /// OptiView tags from the file parsing and/or automatically added by the system.
        /// See RawMovieTag_t for descriptions of predefined tags.
        /// </summary>
        IList<RawMovieTag_t> Tags { get; }

        /// <summary>
        /// Appends given tags to the tags for this movie and sorts the resulting 
        /// list by time. This triggers a PropertyChanged for the Tags property.
        /// </summary>
        /// <param name="aTags">The additional tags</param>
        void AddTags(IEnumerable<RawMovieTag_t> aTags);
    }
}
