/*
 * Declares the Windows file and folder dialogs the application can show. Open and save dialogs
 * take a filter, a default extension and a starting location. Results come back as strings.
 */
namespace Common.Services
{
    public interface IWinDialogService
    {
        string ShowFileOpenDialog(FileDialogFilter_t aFilter, string aDefaultExtension, string aDefaultLocation);
        string[] ShowMultiSelectFileOpenDialog(FileDialogFilter_t aFilter, string aDefaultExtension, string aDefaultLocation);
        string ShowFolderSelectionDialog(string aFolder);
        string ShowFileSaveAsDialog(FileDialogFilter_t aFilter, string aDefaultExtension, string aDefaultLocation, string aDefaultFileName);
    }
}
