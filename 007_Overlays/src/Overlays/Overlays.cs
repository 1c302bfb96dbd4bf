/*
 * Tests whether a video time falls within a clip's duration, passes transfer and shutdown notices
 * on to an OverlayData_t's stored handlers, and turns position text into a float.
 */
using System;

namespace Overlays
{
    public partial class ClipTelemetryOverlayData_t : IDisposable
    {
        public void Dispose()
        {
        }

        public double Duration => mMetaDataDuration;

        public bool DoesContainTime(double aVideoTime)
        {
            // Both ends count: with Duration 10, times 0 and 10 are inside, while -0.1 and 10.1
            // are not.
            return aVideoTime >= 0 && aVideoTime <= Duration;
        }
    }
}

internal partial class Module1
{
    /// <summary>
    /// Each Notify method calls straight through to the target's delegate, so a null target throws.
    /// </summary>
    internal static void NotifyTransferComplete(Overlays.OverlayData_t aTarget, bool aSucceeded)
    {
        aTarget.ReportTransferComplete(aSucceeded);
    }

    internal static void NotifyShutdownComplete(Overlays.OverlayData_t aTarget)
    {
        aTarget.ReportShutdownComplete();
    }

    internal static void NotifyTransferCompleteX(Overlays.OverlayData_t aTarget, bool aSucceeded)
    {
        aTarget.ReportTransferComplete(aSucceeded);
    }

    internal static void NotifyTransferCompleteY(Overlays.OverlayData_t aTarget, bool aSucceeded)
    {
        aTarget.ReportTransferComplete(aSucceeded);
    }

    internal static void NotifyShutdownCompleteZ(Overlays.OverlayData_t aTarget)
    {
        aTarget.ReportShutdownComplete();
    }

    internal static float ParsePositionValue(string aPositionString)
    {
        float pResult;
        // Null, empty or unreadable text all yield 0, the same result as a literal "0".
        if(string.IsNullOrEmpty(aPositionString))
        {
            pResult = 0f;
        }
        else
        {
            try
            {
                // Parsing uses the current culture's number format.
                pResult = (float)Convert.ToDouble(aPositionString);
            }
            catch(FormatException)
            {
                pResult = 0f;
            }
            catch(OverflowException)
            {
                pResult = 0f;
            }
        }
        return pResult;
    }
}
