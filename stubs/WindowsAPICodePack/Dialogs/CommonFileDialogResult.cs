// Stand-in for Windows API Code Pack (Microsoft.WindowsAPICodePack.Shell), which is not served here: only what ZSMOPL-GK calls.
namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// How a file dialog was closed.
    /// </summary>
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }
}
