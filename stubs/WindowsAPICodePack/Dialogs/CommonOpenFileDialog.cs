// Stand-in for Windows API Code Pack (Microsoft.WindowsAPICodePack.Shell), which is not served here: only what ZSMOPL-GK calls.
using System.IO;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// Open dialog for a folder, shown through Windows Forms' FolderBrowserDialog.
    /// </summary>
    public class CommonOpenFileDialog
    {
        public bool IsFolderPicker { get; set; }

        public bool EnsurePathExists { get; set; }

        public string FileName { get; set; }

        public CommonFileDialogResult ShowDialog()
        {
            using (var dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                dialog.ShowNewFolderButton = true;

                System.Windows.Forms.DialogResult shown = dialog.ShowDialog();
                if (shown != System.Windows.Forms.DialogResult.OK)
                {
                    return shown == System.Windows.Forms.DialogResult.Cancel
                        ? CommonFileDialogResult.Cancel
                        : CommonFileDialogResult.None;
                }

                // Virtual folders (e.g. "This PC") come back with no file system path.
                string path = dialog.SelectedPath;
                if (string.IsNullOrEmpty(path) || (EnsurePathExists && !Directory.Exists(path)))
                {
                    return CommonFileDialogResult.Cancel;
                }

                FileName = path;
                return CommonFileDialogResult.Ok;
            }
        }
    }
}
