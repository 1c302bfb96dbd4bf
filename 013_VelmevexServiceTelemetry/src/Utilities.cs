using System.Resources;

namespace Velmevex.Service.Telemetry
{
    public static class Utilities
    {
        private static readonly ResourceManager mStrings = new ResourceManager("Velmevex.Service.Telemetry.TelemetryTypes", typeof(Utilities).Assembly);

        /// <summary>
        /// The name of the kind of telemetry, in the user's language.
        /// </summary>
        public static string LocalizedStringForType(TelemetryType_t aType)
        {
            return mStrings.GetString(aType.ToString(), Cli.Infrastructure.Resources.GetCultureInfo());
        }
    }
}
