using System;
using System.Collections.Generic;

namespace VelmevexShared
{
    /// <summary>
    /// Builds the times of the raw movies that the multi-camera index asks for.
    /// </summary>
    public interface MultiCamSupportIntf_t
    {
        void BuildRawMovieTimes(String aRawMoviesDirPath, List<Guid> aRawMovieGuids);
    }
}
