using System;
using System.Windows;
using System.Windows.Threading;
using Velmevex.View.TimeLine;
using Xunit;

namespace Velmevex.Tests.Desktop
{
    public class TimeLineTests
    {
        /// <summary>
        /// The coordinator hands its render function the part of the timeline the texture shows,
        /// then waits for the next tick of the render timer to draw again, until it is released.
        /// </summary>
        [Fact]
        public unsafe void CoordinatorDrawsTheVisiblePartAgainOnEachTimerTick()
        {
            var lTimer = new RenderTimer_t();
            Rect lDrawn = Rect.Empty;
            var lCoordinator = new RenderingCoordinator_t(lTimer, (aRenderer, aRect) => lDrawn = aRect);
            Assert.True(lCoordinator.NeedsRedraw);

            lCoordinator.Translation = new Size(300, 20);
            lCoordinator.Draw(new Rect(0, 0, 800, 100), IntPtr.Zero);
            Assert.Equal(new Rect(300, 20, 800, 100), lDrawn);
            Assert.False(lCoordinator.NeedsRedraw);

            var lFrame = new DispatcherFrame();
            lTimer.RenderTimeout += (aSender, aArgs) => lFrame.Continue = false;
            lTimer.StartTimer(0.01);
            Dispatcher.PushFrame(lFrame);
            Assert.True(lCoordinator.NeedsRedraw);

            lCoordinator.Dispose();
            lDrawn = Rect.Empty;
            lCoordinator.Draw(new Rect(0, 0, 800, 100), IntPtr.Zero);
            Assert.Equal(Rect.Empty, lDrawn);
            lTimer.Dispose();
        }
    }
}
