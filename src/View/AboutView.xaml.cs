/*
 * Code-behind for the about window, which only loads its XAML content.
 */
using System.Windows;

namespace LANBENEX.ZSMOPLMsg.Gui.View
{
    public partial class AboutView : Window
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
