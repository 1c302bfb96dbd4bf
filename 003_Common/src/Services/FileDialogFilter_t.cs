namespace Common.Services
{
    /// <summary>
    /// The kinds of files a file dialog of IWinDialogService offers.
    /// </summary>
    public class FileDialogFilter_t
    {
    }
}
