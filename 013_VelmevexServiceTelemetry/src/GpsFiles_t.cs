/*
 * Holds the GPS log file paths gathered for one media item, in the order they were passed.
 */
using System.Collections.Generic;

namespace Velmevex.Service.Telemetry
{
    public class GpsFiles_t
    {
        public GpsFiles_t(params string[] aPaths)
        {
            GpsFiles = aPaths;
        }

        public IEnumerable<string> GpsFiles { get; private set; }
    }
}
