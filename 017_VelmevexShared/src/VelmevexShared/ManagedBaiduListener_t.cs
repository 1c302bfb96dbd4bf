using System;

namespace VelmevexShared
{
    /// <summary>
    /// What the native Baidu listener calls back when a converted position is ready.
    /// </summary>
    public class ManagedBaiduListener_t
    {
        private readonly Action<double, double> mLatLonReady;

        public ManagedBaiduListener_t(Action<double, double> aLatLonReady)
        {
            mLatLonReady = aLatLonReady;
        }

        public void LatLonReadyCallback(double aLat, double aLon)
        {
            mLatLonReady(aLat, aLon);
        }
    }
}
