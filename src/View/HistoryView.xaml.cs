/*
 * Code-behind for the history window, which only loads its XAML content.
 */
using System.Windows;

namespace LANBENEX.ZSMOPLMsg.Gui.View
{
    public partial class HistoryView : Window
    {
        public HistoryView()
        {
            InitializeComponent();
        }
    }
}
