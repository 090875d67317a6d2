/*
 * Code-behind for the main window, which only loads its XAML content.
 */
using System.Windows;

namespace LANBENEX.ZSMOPLMsg.Gui.View
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
