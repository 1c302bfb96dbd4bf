/*
 * Plain record of a raw movie's identifier with its start and end times.
 */
using System;

namespace VelmevexShared
{
    public class RawMovieMeta_t
    {
        public Guid Guid;

        public DateTime StartTime;
        public DateTime EndTime;
    }
}
