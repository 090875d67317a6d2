/*
 * Code-behind for the error report window, which only loads its XAML content.
 */
using System.Windows;

namespace LANBENEX.ZSMOPLMsg.Gui.View
{
    public partial class ErrorReportView : Window
    {
        public ErrorReportView()
        {
            InitializeComponent();
        }
    }
}
