using Common;

namespace AppLifeCycle
{
    /// <summary>
    /// The program's software update as a view shows it, starting from the installed version.
    /// </summary>
    public class UpdateModel_t : ObservableObject_t
    {
        private readonly string mSoftwareVersion;

        public UpdateModel_t(string aSoftwareVersion)
        {
            mSoftwareVersion = aSoftwareVersion;
        }

        public string SoftwareVersion
        {
            get
            {
                return mSoftwareVersion;
            }
        }
    }
}
