// Stand-in for Windows API Code Pack (Microsoft.WindowsAPICodePack.Shell), which is not served here: only what ZSMOPL-GK calls.
using System.Collections.ObjectModel;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// A named file type filter for one extension ("*.xml"), kept as the bare extension ("xml").
    /// </summary>
    public class CommonFileDialogFilter
    {
        public CommonFileDialogFilter(string displayName, string extensionList)
        {
            DisplayName = displayName;
            Extensions = new Collection<string> { extensionList.TrimStart('*', '.') };
        }

        public string DisplayName { get; }

        public Collection<string> Extensions { get; }

        /// <summary>
        /// This filter in the form WPF dialogs take: "XML|*.xml".
        /// </summary>
        internal string ToFilterString()
        {
            return DisplayName + "|*." + string.Join(";*.", Extensions);
        }
    }
}
