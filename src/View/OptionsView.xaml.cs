/*
 * Code-behind for the options window, which only loads its XAML content.
 */
using System.Windows;

namespace LANBENEX.ZSMOPLMsg.Gui.View
{
    public partial class OptionsView : Window
    {
        public OptionsView()
        {
            InitializeComponent();
        }
    }
}
