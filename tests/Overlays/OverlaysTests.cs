/*
 * Tests three overlay features: the font list offered for text components, the overlay data
 * provider built from clip metadata and telemetry, and a component's dirty/clean events. The font
 * test adds widget fonts to the static AvailableFonts list and then checks its separators,
 * replacement and order. The provider test builds three clips over one GPX log, two of which carry
 * telemetry, and checks per-clip providers, polylines and cancellation.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Linq;
using System.Threading;
using global::Overlays;
using Units;
using Velmevex.Tests.VelmevexShared;
using VelmevexShared;
using Xunit;

namespace Velmevex.Tests.Overlays
{
    public class OverlaysTests
    {
        [Fact]
        public void FontListHasTheInstalledAndWidgetFontsSortedOnceEach()
        {
            // Some systems list a family more than once; this one is listed once.
            string lInstalled = new InstalledFontCollection().Families.GroupBy(aFamily => aFamily.Name).First(aNames => aNames.Count() == 1).Key;
            // AvailableFonts is static, and the checks after loading widget fonts expect this same
            // instance to be refilled rather than replaced.
            var lList = TextComponentTag_t.AvailableFonts;
            var lItems = lList.ToList();
            // Three separators appear in order: a shared-fonts heading, a blank spacer whose text
            // is a single space, and the local heading.
            Assert.Equal(new[] { "Shareable fonts", " ", "Fonts on your computer" }, lItems.OfType<FontSeperator_t>().Select(aItem => aItem.DisplayText));
            Assert.Contains(lItems, aItem => aItem is Font_t && aItem.DisplayText == lInstalled);

            // A widget font takes the place of the installed family of its name; the same list is
            // filled again.
            var lWidgetFont = new Font_t(lInstalled);
            TextComponentTag_t.LoadWidgetFont(lWidgetFont);
            TextComponentTag_t.LoadWidgetFont(new Font_t("zz widget font"));
            Assert.Same(lList, TextComponentTag_t.AvailableFonts);
            // Every entry after the local heading must be a Font_t; otherwise Cast throws.
            var lLocal = lList.SkipWhile(aItem => aItem.DisplayText != "Fonts on your computer").Skip(1).Cast<Font_t>().ToList();
            // Exactly one entry keeps the installed name, and it is the widget font object itself.
            Assert.Same(lWidgetFont, Assert.Single(lLocal, aFont => aFont.DisplayText == lInstalled));
            // The check expects the name starting with "zz" to sort after every installed family.
            Assert.Equal("zz widget font", lLocal.Last().DisplayText);
            // The local section must already be in case-insensitive current-culture order.
            Assert.Equal(lLocal.Select(aFont => aFont.DisplayText).OrderBy(aName => aName, StringComparer.CurrentCultureIgnoreCase), lLocal.Select(aFont => aFont.DisplayText));
            // Widget fonts live in static state, so they are cleared for the other tests.
            TextComponentTag_t.ClearWidgetFonts();
        }

        [Fact]
        public void DataProviderHasOneEntryPerClipAndRoutesForClipsWithTelemetry()
        {
            // Seven points 10 s apart give a log spanning 60 s from StartTime.
            string lPath = TelemetryTests.WriteGpx("Ride", 7);
            using (var lTelemetry = TelemetryUtilities_t.ReadAndProcessTelemetryFromFiles(CancellationToken.None, new KeyValuePair<string, string>(lPath, "")))
            {
                DateTime lStart = lTelemetry.StartTime();
                // The clips cover 0–20, 20–30 and 30–60 s of a 60 s project. The first and third
                // carry telemetry over their own spans; the middle one has none.
                var lClips = new List<ManagedClipMetadata_t>
                {
                    Clip(0, 20, new ManagedClipTelemetryInfo_t(lTelemetry, lStart, lStart.AddSeconds(20), lStart, lStart.AddSeconds(60), lStart)),
                    Clip(20, 30, ManagedClipTelemetryInfo_t.Empty()),
                    Clip(30, 60, new ManagedClipTelemetryInfo_t(lTelemetry, lStart.AddSeconds(30), lStart.AddSeconds(60), lStart, lStart.AddSeconds(60), lStart)),
                };
                using (var lProvider = ManagedOverlayDataProvider_t.DataProvider(new Units_t(), lClips, TimeSpan.FromSeconds(60), TelemetryUtilities_t.TelemetryAsPolyline, CancellationToken.None))
                {
                    Assert.Equal(lClips, lProvider.ClipMetadatas);
                    // ClipProvider takes a clip index, and index 3 is one past the last clip, so
                    // it gives null.
                    Assert.All(new uint[] { 0, 1, 2 }, aIndex => Assert.NotNull(lProvider.ClipProvider(aIndex)));
                    Assert.Null(lProvider.ClipProvider(3));
                    // Two polylines come out, one per clip that has telemetry; the empty middle
                    // clip adds none.
                    Assert.Equal(2, lProvider.Polyline().Count());
                    Assert.All(lProvider.Polyline().Concat(lProvider.BackgroundPolyline()), aPolyline => Assert.True(aPolyline.HasPoints()));
                }

                // An already-cancelled token makes building the provider throw instead of
                // returning.
                Assert.Throws<OperationCanceledException>(() => ManagedOverlayDataProvider_t.DataProvider(new Units_t(), lClips, TimeSpan.FromSeconds(60), TelemetryUtilities_t.TelemetryAsPolyline, new CancellationToken(true)));
            }
        }

        [Fact]
        public void ComponentRaisesDirtyAndCleanOnlyOnAChange()
        {
            var lComponent = new IntervalMarkingsTag_t();
            var lEvents = new List<bool>();
            lComponent.Dirty += (aSender, aArgs) => lEvents.Add(aArgs.IsDirty);
            lComponent.Clean += (aSender, aArgs) => lEvents.Add(aArgs.IsDirty);
            // The component starts clean, so this SetClean raises nothing. The second SetDirty
            // also raises nothing, leaving just one true and one false: events fire only when the
            // state changes.
            lComponent.SetClean();
            lComponent.SetDirty();
            lComponent.SetDirty();
            lComponent.SetClean();
            Assert.Equal(new[] { true, false }, lEvents);
        }

        private static ManagedClipMetadata_t Clip(int aStartSeconds, int aEndSeconds, ManagedClipTelemetryInfo_t aTelemetryInfo)
        {
            return new ManagedClipMetadata_t(TimeSpan.FromSeconds(aStartSeconds), TimeSpan.FromSeconds(aEndSeconds), 1.0, 1.0f, false, aTelemetryInfo);
        }
    }
}
