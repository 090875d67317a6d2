// Stand-in for Windows API Code Pack (Microsoft.WindowsAPICodePack.Shell), which is not served here: only what ZSMOPL-GK calls.
using System.Collections.ObjectModel;
using System.Linq;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// A named file type filter. The extension list ("*.xml", ".xml;*.csv", "xml, csv")
    /// is kept as bare extensions ("xml", "csv").
    /// </summary>
    public class CommonFileDialogFilter
    {
        private static readonly char[] Separators = { ',', ';' };

        public CommonFileDialogFilter(string displayName, string extensionList)
        {
            DisplayName = displayName;
            Extensions = new Collection<string>();

            if (string.IsNullOrEmpty(extensionList))
            {
                return;
            }

            foreach (string part in extensionList.Split(Separators))
            {
                string extension = part.Trim();
                if (extension.StartsWith("*"))
                {
                    extension = extension.Substring(1);
                }

                extension = extension.TrimStart('.');
                if (extension.Length > 0)
                {
                    Extensions.Add(extension);
                }
            }
        }

        public string DisplayName { get; set; }

        public Collection<string> Extensions { get; }

        /// <summary>
        /// This filter in the form WPF and Windows Forms dialogs take: "XML|*.xml".
        /// </summary>
        internal string ToFilterString()
        {
            string patterns = Extensions.Count == 0
                ? "*.*"
                : string.Join(";", Extensions.Select(e => "*." + e));
            return (DisplayName ?? patterns) + "|" + patterns;
        }
    }
}
