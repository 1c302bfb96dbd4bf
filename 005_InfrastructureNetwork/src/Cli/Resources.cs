using System.Globalization;

namespace Cli.Infrastructure
{
    /// <summary>
    /// The culture the program's texts are shown in; the native sides read it for their language.
    /// </summary>
    public static class Resources
    {
        public static CultureInfo GetCultureInfo()
        {
            return CultureInfo.CurrentUICulture;
        }
    }
}
