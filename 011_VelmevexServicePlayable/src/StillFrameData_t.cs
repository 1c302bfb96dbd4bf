using System;
using System.Windows.Media.Imaging;
using Velmevex.Model;

namespace Velmevex.Service.Playable
{
    /// <summary>
    /// For providing the necessary data for capturing a overlay bitmap to a still image
    /// </summary>
    public sealed class StillFrameData_t
    {
        public StillFrameData_t(BitmapSource aBitmapSource, TimeSpan aMovieTime, ProjectIntf_t aProject)
        {
            BitmapSource = aBitmapSource;
            MovieTime = aMovieTime;
            Project = aProject;
        }

        public BitmapSource BitmapSource { get; private set; }
        public TimeSpan MovieTime { get; private set; }
        public ProjectIntf_t Project { get; private set; }
    }
}
