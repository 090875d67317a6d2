/*
 * Backs the main window by exposing commands that open dialogs, convert or validate files and
 * submit messages. Submission starts in SubmitMessageCommandExecute, which checks the settings,
 * asks for a file and branches on its extension. An XML file is validated against the schema and
 * deserialized. A CSV file is imported on a worker thread, optionally saved as XML, then
 * serialized, validated and deserialized from memory. Both branches map the result to the service
 * message type and pass it to SubmitMessage, which sends it with the configured certificate and
 * records the returned identifier in history. Caught failures are logged and shown through the
 * message box service rather than rethrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using LANBENEX.ZSMOPLMsg.Gui.Consts;
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.Exceptions;
using LANBENEX.ZSMOPLMsg.Gui.Messages;
using LANBENEX.ZSMOPLMsg.Gui.Models.Messages;
using LANBENEX.ZSMOPLMsg.Gui.Services;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using LANBENEX.ZSMOPLMsg.Gui.View;
using LANBENEX.ZSMOPLMsg.Gui.Utils;
using System.Reflection;
using System.Threading.Tasks;
using LANBENEX.ZSMOPLMsg.Gui.ViewModel.Interfaces;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using NLog;
using AutoMapper;

namespace LANBENEX.ZSMOPLMsg.Gui.ViewModel
{
    public class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// Static, so one logger serves every instance; each caught exception is logged here before
        /// the user is told about it.
        /// </summary>
        private static readonly NLog.ILogger logger = NLog.LogManager.GetCurrentClassLogger();
        private readonly IDialogService dialogService;
        private readonly ICsvImporter csvImporter;
        private readonly IMessageBoxService messageBoxService;
        private readonly IXsdValidationService xsdValidationService;
        private readonly ISettingsService settingsService;
        private readonly IMessageSerializer messageSerializer;
        private readonly IHistoryService historyService;
        private readonly IFileHashCalculator fileHashCalculator;

        public string Version
        {
            get
            {
                var version = Assembly.GetExecutingAssembly().GetName().Version;
                return $"{version.Major}.{version.Minor}.{version.Build}";
            }
        }

        private RelayCommand _submitMessageCommand;
        /// <summary>
        /// Each command is created on first read and cached in its field, so bindings receive the
        /// same instance on every read. The async lambda becomes an async void delegate, so Execute
        /// returns before the submission finishes.
        /// </summary>
        public RelayCommand SubmitMessageCommand => _submitMessageCommand ?? (_submitMessageCommand = new RelayCommand(async () => { await SubmitMessageCommandExecute(); }));

        private RelayCommand _convertCsvCommand;
        public RelayCommand ConvertCsvCommand => _convertCsvCommand ?? (_convertCsvCommand = new RelayCommand(async () => { await ConvertCsvExecute(); }));

        private RelayCommand _validateXmlCommand;
        /// <summary>
        /// Validation runs synchronously on the calling thread, unlike the two async commands
        /// above.
        /// </summary>
        public RelayCommand ValidateXmlCommand => _validateXmlCommand ?? (_validateXmlCommand = new RelayCommand(() => { ValidateXmlExecute(); }));

        private RelayCommand _historyCommand;
        public RelayCommand HistoryCommand => _historyCommand ?? (_historyCommand = new RelayCommand(HistoryExecute));

        private RelayCommand _optionsCommand;
        public RelayCommand OptionsCommand => _optionsCommand ?? (_optionsCommand = new RelayCommand(OptionsExecute));

        private RelayCommand _aboutCommand;
        public RelayCommand AboutCommand => _aboutCommand ?? (_aboutCommand = new RelayCommand(AboutExecute));

        private RelayCommand _instructionCommand;
        public RelayCommand InstructionCommand => _instructionCommand ?? (_instructionCommand = new RelayCommand(() =>
        {
            // The instruction address comes from the Endpoints constants and is passed straight to
            // Process.Start.
            Process.Start(Endpoints.InstructionUrl);
        }));

        private RelayCommand _openWorkingDirectoryCommand;
        public RelayCommand OpenWorkingDirectoryCommand => _openWorkingDirectoryCommand ?? (_openWorkingDirectoryCommand = new RelayCommand(OpenWorkingDirectoryExecute));

        /// <summary>
        /// All services arrive through the constructor; the container set up in ViewModelLocator
        /// supplies them.
        /// </summary>
        public MainViewModel(IDialogService dialogService, IMessageBoxService messageBoxService,
            ICsvImporter csvImporter, IXsdValidationService xsdValidationService, ISettingsService settingsService,
            IMessageSerializer messageSerializer, IHistoryService historyService, IFileHashCalculator fileHashCalculator)
        {
            this.dialogService = dialogService;
            this.messageBoxService = messageBoxService;
            this.csvImporter = csvImporter;
            this.xsdValidationService = xsdValidationService;
            this.settingsService = settingsService;
            this.messageSerializer = messageSerializer;
            this.historyService = historyService;
            this.fileHashCalculator = fileHashCalculator;
        }

        /// <summary>
        /// These commands only send a RaiseWindowMessage through the MvvmLight messenger, asking
        /// for the view to be opened as a modal dialog; this class creates no window itself.
        /// </summary>
        private void HistoryExecute() => MessengerInstance.Send(new RaiseWindowMessage<HistoryView> { ShowDialog = true });
        private void OptionsExecute() => MessengerInstance.Send(new RaiseWindowMessage<OptionsView> { ShowDialog = true });
        private void AboutExecute() => MessengerInstance.Send(new RaiseWindowMessage<AboutView> { ShowDialog = true });

        private async Task SubmitMessageCommandExecute()
        {
            // Settings are checked before any file dialog opens, so an unconfigured application
            // never starts an import or a send.
            if (!settingsService.IsValid())
            {
                messageBoxService.ShowWarning("Nieprawidłowa konfiguracja",
                    @"Skonfiguruj aplikację w zakładce ""Konfiguracja"".");
                return;
            }

            var openResult = dialogService.ChooseXmlOrCsvFile();

            // A false Result means the dialog was cancelled, and the command ends without any
            // message.
            if (!openResult.Result)
                return;

            var fileInfo = new FileInfo(openResult.FilePath);

            // The extension comparison is case-insensitive, so "DATA.XML" and "data.xml" both take
            // the XML path. A file with no extension yields an empty string and falls to the
            // default branch.
            switch (fileInfo.Extension.ToLowerInvariant())
            {
                case ".xml":
                    await SubmitMessageFromXml(openResult.FilePath);
                    break;
                case ".csv":
                    await SubmitMessageFromCsv(openResult.FilePath);
                    break;
                default:
                    messageBoxService.ShowError(
                        $"Nieznane rozszerzenie '*{fileInfo.Extension}'. Wybierz plik z rozszerzeniem '*.xml' lub '*.csv'.");
                    break;
            }
        }

        private void ValidateXmlExecute()
        {
            var openResult = dialogService.ChooseXmlFile();

            if (openResult.Result)
                ValidateXml(openResult.FilePath);
        }

        private async Task ConvertCsvExecute()
        {
            var openResult = dialogService.ChooseCsvFile();

            if (openResult.Result)
                await ConvertCsv(openResult.FilePath);
        }

        private async Task ConvertCsv(string filePath)
        {
            var msg = await GetModelFromCsv(filePath);

            // A null model means GetModelFromCsv has already shown the error, so nothing more is
            // reported here.
            if (msg == null)
                return;

            try
            {
                // The info box appears before the save dialog; cancelling that dialog leaves the
                // converted model unsaved with no further notice.
                messageBoxService.ShowInfo("Plik przekonwertowany",
                    "Plik został przekonwertowany do formatu XML. Wybierz lokalizację do zapisania pliku.");

                PromptConvertedMessageFileSave(msg);
            }
            catch (Exception exception)
            {
                logger.Error(exception);
                messageBoxService.ShowError("Wystąpił błąd podczas zapisu pliku.");
            }
        }

        /// <summary>
        /// Runs the importer on a thread pool thread so the UI stays responsive, then maps each
        /// expected failure to its own message. The general Exception handler has to stay last,
        /// because C# rejects a catch clause that follows a broader one. Null is returned only
        /// after an error has been shown, and both callers treat it as the signal to stop.
        /// </summary>
        private async Task<Models.String.KomunikatOSMT> GetModelFromCsv(string filePath)
        {
            try
            {
                return await Task.Run(() => csvImporter.Import(filePath));
            }
            catch (CsvParsingException exception)
            {
                logger.Error(exception);
                messageBoxService.ShowError("Błąd struktury pliku CSV", exception.Message);
            }
            catch (IOException exception)
            {
                logger.Error(exception);
                messageBoxService.ShowError("Plik nie istnieje lub jest używany przez inny proces.");
            }
            catch (Exception exception)
            {
                logger.Error(exception);
                messageBoxService.ShowError("Wystąpił błąd podczas przetwarzania pliku CSV. Zweryfikuj poprawność struktury pliku.");
            }

            return null;
        }

        private void PromptConvertedMessageFileSave(Models.String.KomunikatOSMT convertedMsg)
        {
            var saveResult = dialogService.ChooseSaveFile(DialogService.Extensions.Xml);

            // On success the model is written to the chosen path. Exceptions from serialization
            // are not caught here; both callers wrap this call, log them and report a save error.
            if (saveResult.Result)
            {
                messageSerializer.Serialize(convertedMsg, saveResult.FilePath);
                messageBoxService.ShowInfo("Informacja", "Plik został zapisany.");
            }
        }

        private async Task SubmitMessageFromXml(string filePath)
        {
            // The FileInfo is taken up front so the absolute path can be recorded in history after
            // sending.
            var fileInfo = new FileInfo(filePath);
            // Schema validation runs before deserialization, so a file that breaks the schema is
            // reported with its detailed errors rather than a generic failure.
            var validationResult = xsdValidationService.Validate(filePath);

            if (!validationResult.IsValid)
            {
                ShowXsdErrors(validationResult);
                return;
            }

            Models.Messages.KomunikatOSMT msg;

            try
            {
                // Only InvalidOperationException is treated as invalid XML here; other exceptions
                // are not caught in this method.
                msg = messageSerializer.Deserialize<Models.Messages.KomunikatOSMT>(filePath);
            }
            catch (InvalidOperationException exception)
            {
                logger.Error(exception);
                messageBoxService.ShowError("Plik XML jest nieprawidłowy.");
                return;
            }

            // Uses AutoMapper's static Mapper, so the map from the local model to the service type
            // must be configured before the first submission.
            var serviceMsg = Mapper.Map<ZSMOPLService.KomunikatOSMT>(msg);
            
            await SubmitMessage(serviceMsg, fileInfo.FullName);
        }

        private async Task SubmitMessageFromCsv(string filePath)
        {
            // History records the CSV file itself. Its full path goes to SubmitMessage, so the
            // hash and text stored by SaveInHistory come from the CSV and not from any generated
            // XML.
            var info = new FileInfo(filePath);
            var convertedMsg = await GetModelFromCsv(filePath);

            if (convertedMsg == null)
                return;

            try
            {
                var result = MessageBox.Show(
                    "Plik został przekonwertowany. Czy chcesz zapisać przekonwertowany plik?", "Zapis pliku",
                    MessageBoxButton.YesNo, MessageBoxImage.Question);

                // Answering No skips the save but still continues to submission; only an exception
                // while saving stops the flow.
                if (result == MessageBoxResult.Yes)
                    PromptConvertedMessageFileSave(convertedMsg);
            }
            catch (Exception exception)
            {
                logger.Error(exception);
                messageBoxService.ShowError("Wystąpił błąd podczas zapisu pliku.");
                return;
            }

            // The converted model makes a round trip through XML bytes. Serializing the string
            // model and deserializing the same bytes as the Messages model converts between the
            // two types, and it lets the schema check run on exactly the bytes that are
            // deserialized.
            var xmlBytes = messageSerializer.SerializeToByteArray(convertedMsg);

            // Only the stream is disposed after validation; xmlBytes stays available for
            // deserialization below.
            using (var stream = new MemoryStream(xmlBytes))
            {
                var validation = xsdValidationService.Validate(stream);

                if (!validation.IsValid)
                {
                    ShowXsdErrors(validation);
                    return;
                }
            }

            Models.Messages.KomunikatOSMT msg;

            try
            {
                msg = messageSerializer.Deserialize<Models.Messages.KomunikatOSMT>(xmlBytes);
            }
            catch (InvalidOperationException exception)
            {
                logger.Error(exception);
                messageBoxService.ShowError("Plik XML jest nieprawidłowy.");
                return;
            }

            var soapMsg = Mapper.Map<ZSMOPLService.KomunikatOSMT>(msg);
            await SubmitMessage(soapMsg, info.FullName);
        }

        private void ValidateXml(string filePath)
        {
            try
            {
                // Unlike the submission paths, a valid result is shown here too, and any
                // exception, including one thrown by validation itself, is caught.
                var validationResult = xsdValidationService.Validate(filePath);
                ShowXsdErrors(validationResult);
            }
            catch (Exception e)
            {
                logger.Error(e);
                messageBoxService.ShowError("Wystąpił błąd podczas przetwarzania pliku XML.");
            }

        }

        private async Task SubmitMessage(ZSMOPLService.KomunikatOSMT msg, string sourceFilePath)
        {
            // The certificate path and password are read from settings on each submission, so
            // values saved in the options window apply to the next send.
            var certificatePath = settingsService.CertificatePath;
            var password = settingsService.Password;

            // The file is checked before the sender is built, so a missing certificate gets its
            // own message.
            if (!File.Exists(certificatePath))
            {
                messageBoxService.ShowError("Plik certyfikatu nie istnieje");
                return;
            }

            try
            {
                // A new sender is built for every submission from the configured endpoint,
                // certificate path and password.
                var messageSender = new ZSMOPLMessageSender(settingsService.WebServiceEndpoint, certificatePath, password);
                var responseIdentifier = await messageSender.SendMessage(msg);
                // History errors are handled separately, so a message that has already been sent
                // is still reported with its identifier; the success box follows in either case.
                try
                {
                    await SaveInHistory(responseIdentifier.ToString(), sourceFilePath);
                }
                catch (Exception exception)
                {
                    logger.Error(exception);
                    messageBoxService.ShowError("Wystąpił błąd podczas zapisu historii wysłanych komunikatów.");
                }
                messageBoxService.ShowInfo("Wysłano komunikat", "Wysłany komunikat otrzymał identyfikator: " + responseIdentifier);
            }
            catch (ZSMOPLMessageSenderException exception)
            {
                logger.Error(exception);
                // Without an inner exception, the null-conditional yields null, which string
                // concatenation treats as empty, leaving the outer message and two line breaks.
                // Only these two exception types are caught; any other propagates out of
                // SubmitMessage.
                messageBoxService.ShowError(exception.Message + Environment.NewLine + Environment.NewLine + exception?.InnerException?.Message);
            }
            catch (ZsmoplGkException exception)
            {
                logger.Error(exception);
                messageBoxService.ShowError(exception.Message + Environment.NewLine + Environment.NewLine + exception?.InnerException?.Message);
            }
        }

        /// <summary>
        /// Builds the record from the identifier, the source path, the file's hash and full text,
        /// and the endpoint's absolute URI. The CSV export starts only after the add completes, and
        /// an exception from either call propagates to SubmitMessage, which reports it as a history
        /// error.
        /// </summary>
        private async Task SaveInHistory(string identifier, string sourceFilePath)
        {
            var history = new History(identifier, sourceFilePath, fileHashCalculator.CalculateHash(sourceFilePath), File.ReadAllText(sourceFilePath), settingsService.WebServiceEndpoint.AbsoluteUri);
            await historyService.AddHistory(history);
            await historyService.ExportToCsv();
        }

        /// <summary>
        /// Shows a modal details box for both outcomes. The validation command uses it to confirm a
        /// valid file as well, while the submission paths call it only after validation has failed.
        /// </summary>
        private void ShowXsdErrors(LANBENEX.ZSMOPLMsg.Gui.Services.Results.XsdValidationResult validationResult)
        {
            if (validationResult.IsValid)
            {
                var msgBox = new MessageBoxDetails("Zgodność", "Weryfikacja przebiegła prawidłowo.",
                    "Struktura wybranego pliku XML jest prawidłowa.");
                msgBox.ShowDialog();
            }
            else
            {
                // The result object joins all schema errors into one string, which becomes the
                // detail text.
                string message = validationResult.GetErrorsAsString();
                
                var msgBox = new MessageBoxDetails("Błąd", "Struktura wybranego pliku XML nie jest prawidłowa.",
                    message);
                msgBox.ShowDialog();
            }
        }
        
        private void OpenWorkingDirectoryExecute()
        {
            // The directory comes from the saved settings, not from any unsaved value in the
            // options window.
            var workingDirectory = settingsService.WorkingDirectory;

            // With UseShellExecute and the "open" verb, the folder path is opened by the shell's
            // default handler instead of being run as a program.
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = workingDirectory,
                UseShellExecute = true,
                Verb = "open"
            };

            Process.Start(startInfo);
        }
    }
}
