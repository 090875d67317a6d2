// Stand-in for Windows API Code Pack (Microsoft.WindowsAPICodePack.Shell), which is not served here: only what ZSMOPL-GK calls.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// Save file dialog, shown through WPF's Microsoft.Win32.SaveFileDialog.
    /// </summary>
    public class CommonSaveFileDialog
    {
        public bool AlwaysAppendDefaultExtension { get; set; }

        public string InitialDirectory { get; set; }

        public Collection<CommonFileDialogFilter> Filters { get; } = new Collection<CommonFileDialogFilter>();

        public string DefaultExtension { get; set; }

        public string FileName { get; set; }

        public CommonFileDialogResult ShowDialog()
        {
            string defaultExtension = (DefaultExtension ?? string.Empty).Trim().TrimStart('.');
            var dialog = new Microsoft.Win32.SaveFileDialog
            {
                InitialDirectory = InitialDirectory ?? string.Empty,
                FileName = FileName ?? string.Empty,
                Filter = string.Join("|", Filters.Select(f => f.ToFilterString())),
                DefaultExt = defaultExtension,
                AddExtension = AlwaysAppendDefaultExtension && defaultExtension.Length > 0
            };

            bool? shown = dialog.ShowDialog();
            if (shown != true)
            {
                return shown == false ? CommonFileDialogResult.Cancel : CommonFileDialogResult.None;
            }

            string fileName = dialog.FileName;
            if (AlwaysAppendDefaultExtension && defaultExtension.Length > 0
                && !fileName.EndsWith("." + defaultExtension, StringComparison.OrdinalIgnoreCase))
            {
                fileName += "." + defaultExtension;
            }

            FileName = fileName;
            return CommonFileDialogResult.Ok;
        }
    }
}
