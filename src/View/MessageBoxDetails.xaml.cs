/*
 * Detail message window: the constructor loads the XAML first, because the Header and Details
 * elements exist only after InitializeComponent, and then fills the title, header and details.
 */
using System.Windows;

namespace LANBENEX.ZSMOPLMsg.Gui.View
{
    public partial class MessageBoxDetails : Window
    {
        public MessageBoxDetails(string caption, string header, string details)
        {
            InitializeComponent();
            Title = caption;
            Header.Text = header;
            Details.Text = details;
        }
    }
}
