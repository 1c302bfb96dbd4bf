using System.Globalization;
using MediaFoundation;

namespace Velmevex.Service.Playable
{
    /// <summary>
    /// The lines the export program writes for the program that started it: "progress 42.5"
    /// (percent), "success" and "error 1" (a ManagedVideoResult_t).
    /// </summary>
    public static class IpcProtocol
    {
        private const string cProgress = "progress ";

        public static string GetProgressMessage(float aProgress)
        {
            return cProgress + aProgress.ToString(CultureInfo.InvariantCulture);
        }

        public static string GetSuccessMessage()
        {
            return "success";
        }

        public static string GetErrorMessage(ManagedVideoResult_t aResult)
        {
            return "error " + (int)aResult;
        }

        /// <summary>
        /// The percentage of a progress line; false for any other line.
        /// </summary>
        public static bool TryGetProgress(string aMessage, out float aProgress)
        {
            aProgress = 0;
            return aMessage != null && aMessage.StartsWith(cProgress)
                && float.TryParse(aMessage.Substring(cProgress.Length), NumberStyles.Float, CultureInfo.InvariantCulture, out aProgress);
        }
    }
}
