/*
 * Wraps a WPF DispatcherTimer at Render priority that raises RenderTimeout on each tick and
 * records, as DeltaTime, the seconds since the previous tick or since StartTimer.
 */
using System;
using System.Windows;

namespace Velmevex.View.TimeLine
{
    class RenderTimer_t : IDisposable
    {      
        public event EventHandler RenderTimeout;

        System.Windows.Threading.DispatcherTimer mDispatcherTimer;
        DateTime mLastTimerTick;
        /// <summary>
        /// Seconds between the last two ticks, or 0 until the first tick.
        /// </summary>
        float mDeltaTime;

        public RenderTimer_t()
        {
            mDispatcherTimer = new System.Windows.Threading.DispatcherTimer(System.Windows.Threading.DispatcherPriority.Render);
            mLastTimerTick = new DateTime();
            mDeltaTime = 0.0f;

            mDispatcherTimer.Tick += new System.EventHandler(this.HandleTimerTick);
        }

        void ReleaseTimer()
        {
            mDispatcherTimer.Stop();
        }

        public void StartTimer(double aDuration)
        {
            DateTime lUtcNow = DateTime.UtcNow;
            // Resetting the last-tick time here makes the first delta measure from this start, not
            // from an earlier run or from DateTime's default. For aDuration 0.02 the interval is
            // 20 ms, and the first DeltaTime is about 0.02.
            mLastTimerTick = lUtcNow;
            TimeSpan lDuration = TimeSpan.FromSeconds(aDuration);

            mDispatcherTimer.Interval = lDuration;
            mDispatcherTimer.Start();
        }

        public float DeltaTime()
        {
            return mDeltaTime;
        }

        private void HandleTimerTick(object aSender, EventArgs aArgs)
        {
            DateTime lUtcNow = DateTime.UtcNow;

            DateTime lUtcNowCopy = lUtcNow;
            TimeSpan lCurrentDelta = lUtcNow - mLastTimerTick;

            // The delta is stored before RenderTimeout is raised, so handlers that call DeltaTime
            // see this tick's value.
            mDeltaTime = (float)lCurrentDelta.TotalSeconds;
            mLastTimerTick = lUtcNowCopy;


            EventHandler lEvent = this.RenderTimeout;
            EventArgs lEventArgs = EventArgs.Empty;

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                ReleaseTimer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    };
};
