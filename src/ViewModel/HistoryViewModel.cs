/*
 * Backs the list of previously submitted messages and the actions offered on each row. OnLoaded
 * fills SubmittedMessages from the history service and OnUnloaded empties it, so each load starts
 * from an empty list. A status check builds a ZsmoplStatusService from the current settings, marks
 * the row pending during the remote call, writes the result to the row, saves it to history and
 * re-exports the CSV. Showing an error report only sends a message carrying the identifier through
 * the MVVM Light messenger.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using LANBENEX.ZSMOPLMsg.Gui.Exceptions;
using LANBENEX.ZSMOPLMsg.Gui.Messages;
using LANBENEX.ZSMOPLMsg.Gui.Services;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using LANBENEX.ZSMOPLMsg.Gui.ViewModel.Interfaces;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using NLog;

namespace LANBENEX.ZSMOPLMsg.Gui.ViewModel
{
    public class HistoryViewModel : ViewModelBase, ILoadedLifecycle, IUnloadedLifecycle
    {
        private static readonly ILogger logger = LogManager.GetCurrentClassLogger();

        private readonly ISettingsService settingsService;
        private readonly IMessageBoxService messageBoxService;
        private readonly IHistoryService historyService;

        public ObservableCollection<SubmittedMessage> SubmittedMessages { get; set; }
            = new ObservableCollection<SubmittedMessage>();

        public SubmittedMessage SelectedSubmittedMessage { get; set; }

        /// <summary>
        /// Built anew on every read, unlike the two cached commands below; it does nothing when no
        /// row is selected.
        /// </summary>
        public RelayCommand CopyCommand
            => new RelayCommand(
                () =>
                {
                    if (SelectedSubmittedMessage == null)
                        return;
                    Clipboard.SetText(SelectedSubmittedMessage.Identifier);
                });

        private RelayCommand<string> _checkStatusCommand;
        public RelayCommand<string> CheckStatusCommand
        {
            get
            {
                // Created once and kept in the backing field, so bindings get the same instance on
                // every read.
                return _checkStatusCommand 
                    ?? (_checkStatusCommand = new RelayCommand<string>(
                    async (id) =>
                    {
                        await CheckMessageStatus(id);
                    }));
            }
        }

		private RelayCommand<string> _showErrorReportCommand;
        public RelayCommand<string> ShowErrorReportCommand
        {
            get
            {
                return _showErrorReportCommand
                    ?? (_showErrorReportCommand = new RelayCommand<string>(
                    (id) =>
                    {
                        ShowErrorReport(id);
                    }));
            }
        }

        public HistoryViewModel(ISettingsService settingsService, IMessageBoxService messageBoxService,
            IHistoryService historyService)
        {
            this.settingsService = settingsService;
            this.messageBoxService = messageBoxService;
            this.historyService = historyService;
        }

        public async Task CheckMessageStatus(string messageIdentifier)
        {
            // Settings are read at call time, so a changed certificate path, endpoint or password
            // applies to the next check without reloading.
            string certificatePath = settingsService.CertificatePath;
            if (!File.Exists(certificatePath))
            {
                messageBoxService.ShowError("Plik certyfikatu nie istnieje");
                return;
            }

            // The row object itself is updated below, so the bound view refreshes without the list
            // being rebuilt.
            var messageHistoryModel = SubmittedMessages.First((c) => c.Identifier == messageIdentifier);

            try
            {
                var statusService = new ZsmoplStatusService(
                    settingsService.ZsmoplGetStatusWebServiceEndpoint,
                    certificatePath, 
                    settingsService.Password
                );

                // Set inside the try, so the finally block clears the pending state whether the
                // call and saving succeed or throw.
                messageHistoryModel.EnablePendingVerificationState();

                var result = await statusService.GetStatus(long.Parse(messageIdentifier));

                messageHistoryModel.Status = result.Status;
                messageHistoryModel.HasErrorReport = result.HasErrorReport;

                // The row already shows the new status here, so an IOException while saving still
                // leaves it on screen while the user is told the history write failed.
                await historyService.UpdateHistoryStatus(messageIdentifier, result);
                await historyService.ExportToCsv();
            }
            catch (ZsmoplGkException exception)
            {
                logger.Error(exception);
                messageBoxService.ShowError($"Błąd podczas sprawdzania komunikatu {messageIdentifier}", exception.Message);
            }
            catch (IOException exception)
            {
                logger.Error(exception);
                messageBoxService.ShowError("Wystąpił błąd podczas zapisu historii wysłanych komunikatów.");
            }
            finally
            {
                messageHistoryModel.DisablePendingVerificationState();
            }
        }

        public void ShowErrorReport(string messageIdentifier)
        {
            MessengerInstance.Send(new RaiseErrorReportWindowMessage() { MessageIdentifier = messageIdentifier});
        }

		public async Task LoadMessages()
        {
            var historyEntries = await historyService.GetHistoryList();

            foreach (var entry in historyEntries)
            {
                SubmittedMessages.Add(new SubmittedMessage()
                {
                    SubmittedAt = entry.SubmittedAtUtc.ToLocalTime(),
                    Identifier = entry.MessageIdentifier,
                    Status = entry.Status,
                    SourceFileName = new FileInfo(entry.FilePath).Name,
                    HasErrorReport = entry.HasErrorReport
                });
            }
        }

        public async Task OnLoaded()
        {
            await LoadMessages();
        }

        public Task OnUnloaded()
        {            
            // LoadMessages adds without clearing, so without this the next load would duplicate
            // every row.
            SubmittedMessages.Clear();
            return Task.CompletedTask;
        }
    }
}
