using System;
using AppLifeCycle;
using Xunit;

namespace Velmevex.Tests.AppLifeCycle
{
    public class LifeCycleTests
    {
        /// <summary>
        /// The updater is native: the call gets into SoftwareUpdateManager_t and stops where it
        /// makes the native update manager.
        /// </summary>
        [Fact]
        public void UpdatesReachSoftwareUpdateManagerAndStopAtTheNativeUpdater()
        {
            var lError = Assert.Throws<BadImageFormatException>(() => Updates.LaunchInstaller());
            Assert.Contains("SoftwareUpdateManager_t..ctor", lError.StackTrace);
        }
    }
}
