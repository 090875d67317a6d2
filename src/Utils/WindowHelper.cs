using System.Linq;
using System.Windows;

namespace LANBENEX.ZSMOPLMsg.Gui.Utils
{
    public static class WindowHelper
    {
        /// <summary>
        /// Zamyka otwarte okno, którego DataContext jest podanym view-modelem.
        /// </summary>
        public static void CloseCurrentWindow(object viewModel)
        {
            // Matches the DataContext by reference; closes only the first match and does nothing
            // when none is found.
            Application.Current.Windows.OfType<Window>().FirstOrDefault(w => w.DataContext == viewModel)?.Close();
        }
    }
}
