/*
 * Opens secondary windows on request from the MVVM Light messenger, each owned by and centered on
 * the main window. The constructor registers one handler per message type, so a ViewHandler must
 * exist before such messages are sent, and each message creates a new window.
 */
using LANBENEX.ZSMOPLMsg.Gui.Messages;
using LANBENEX.ZSMOPLMsg.Gui.View;
using LANBENEX.ZSMOPLMsg.Gui.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    public class ViewHandler
    {
        private readonly Window mainWindow;

        public ViewHandler(Window mainWindow)
        {
            this.mainWindow = mainWindow;
            Messenger.Default.Register<RaiseWindowMessage<HistoryView>>(this, RaiseWindow<HistoryView>);
            Messenger.Default.Register<RaiseWindowMessage<OptionsView>>(this, RaiseWindow<OptionsView>);
            Messenger.Default.Register<RaiseWindowMessage<AboutView>>(this, RaiseWindow<AboutView>);
            Messenger.Default.Register<RaiseErrorReportWindowMessage>(this, RaiseErrorReportWindow);
        }

        /// <summary>
        /// Raise window of given type with the main window as owner.
        /// </summary>
        public void RaiseWindow<T>(RaiseWindowMessage<T> msg)
            where T : Window, new()
        {
            // The new() constraint allows creating any window type, and Owner must be set before
            // showing for CenterOwner to place it.
            T secondWindow = new T();
            secondWindow.Owner = mainWindow;
            secondWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            if (msg.ShowDialog)
            {
                secondWindow.ShowDialog();
                return;
            }

            secondWindow.Show();
        }

        public void RaiseErrorReportWindow(RaiseErrorReportWindowMessage msg)
        {
            var secondWindow = new ErrorReportView();
            secondWindow.Owner = mainWindow;
            secondWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            (secondWindow.DataContext as ErrorReportViewModel).MessageIdentifier = msg.MessageIdentifier;
            secondWindow.ShowDialog();
        }
    }
}
