using OfficeOpenXml;

namespace LANBENEX.ZSMOPLMsg.Gui.Utils
{
    public static class Extensions
    {
        /// <summary>
        /// Tekst komórki lub null, gdy komórka jest pusta.
        /// </summary>
        public static string GetStringOrNull(this ExcelRange range)
        {
            // Text is the formatted cell text, so an empty cell gives null rather than an empty
            // string.
            string text = range.Text;
            return string.IsNullOrEmpty(text) ? null : text;
        }

        public static bool NotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }
    }
}
