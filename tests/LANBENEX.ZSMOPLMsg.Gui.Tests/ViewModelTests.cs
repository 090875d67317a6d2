/*
 * Drives the view models with fake dialogs and a recording message box service, over a fresh
 * database for each test. The tests check what each command shows, opens and writes. xUnit builds
 * a new instance of this class for each test, so dialogs and messageBoxes start empty every time.
 * Commands that may finish later are awaited with TestData.WaitFor on the number of recorded
 * boxes. The history and error report view models are loaded through OnLoaded after an entry and a
 * web service status have been stored.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.Services;
using LANBENEX.ZSMOPLMsg.Gui.Services.Results;
using LANBENEX.ZSMOPLMsg.Gui.ViewModel;
using LANBENEX.ZSMOPLMsg.Gui.ZSMOPLStatusService;
using Xunit;

namespace LANBENEX.ZSMOPLMsg.Gui.Tests
{
    public class ViewModelTests
    {
        private readonly FakeDialogService dialogs = new FakeDialogService();
        private readonly RecordingMessageBoxService messageBoxes = new RecordingMessageBoxService();

        /// <summary>
        /// Apart from the two fakes, every service is real, so CSV import, schema validation,
        /// serialisation, history and hashing all run.
        /// </summary>
        private MainViewModel CreateMainViewModel(SettingsService settings, AppDbContext context)
        {
            return new MainViewModel(dialogs, messageBoxes, new CsvImporter(settings), new XsdValidationService(), settings,
                new MessageSerializer(), new HistoryService(context), new Md5Calculator());
        }

        [Fact]
        public void ViewModelLocator_BuildsEveryViewModelFromTheRegisteredServices()
        {
            var locator = new ViewModelLocator();

            // OptionsViewModel holds a RelayCommand<Window>: WPF types, which Mono cannot load.
            Assert.NotNull(locator.Main);
            Assert.NotNull(locator.ErrorReport);
            // Reading History twice must give the same instance.
            Assert.Same(locator.History, locator.History);
        }

        [Fact]
        public void ConvertCsvCommand_SavesAnXmlFileThatTheSchemaAccepts()
        {
            using (var directory = new TestDirectory())
            using (var context = directory.CreateDatabase())
            {
                dialogs.FileToOpen = TestData.WriteValidCsv(directory.File("message.csv"));
                dialogs.FileToSave = directory.File("message.xml");

                // No parameter is passed; the command takes its input and output paths from the
                // fake dialogs.
                CreateMainViewModel(TestData.Settings(), context).ConvertCsvCommand.Execute(null);

                // Two boxes are awaited, but only the second, which reports the saved file, is
                // checked.
                TestData.WaitFor(() => messageBoxes.Shown.Count == 2);
                Assert.Equal("info|Informacja|Plik został zapisany.", messageBoxes.Shown[1]);
                // The saved XML must pass schema validation.
                Assert.True(new XsdValidationService().Validate(dialogs.FileToSave).IsValid);
            }
        }

        [Fact]
        public void ConvertCsvCommand_WithAWrongColumnName_ShowsTheStructureErrorAndWritesNothing()
        {
            using (var directory = new TestDirectory())
            using (var context = directory.CreateDatabase())
            {
                // Only the header, with seria misspelled, and the message row are written, so the
                // import must stop at the header.
                dialogs.FileToOpen = TestData.WriteCsv(directory.File("message.csv"), TestData.CsvHeader.Replace(";seria;", ";serie;"), TestData.MessageRow);
                dialogs.FileToSave = directory.File("message.xml");

                CreateMainViewModel(TestData.Settings(), context).ConvertCsvCommand.Execute(null);

                TestData.WaitFor(() => messageBoxes.Shown.Count == 1);
                Assert.StartsWith("error|Błąd struktury pliku CSV|Nie znaleziono kolumny o nazwie \"seria\"", messageBoxes.Shown[0]);
                // One dialog means the CSV was chosen, but the save dialog was never opened after
                // the structure error.
                Assert.Equal(1, dialogs.OpenedDialogs);
                Assert.False(File.Exists(dialogs.FileToSave));
            }
        }

        [Fact]
        public void SubmitMessageCommand_ChecksTheSettingsThenTheFileExtension()
        {
            using (var directory = new TestDirectory())
            using (var context = directory.CreateDatabase())
            {
                dialogs.FileToOpen = directory.File("message.txt");

                // A wrong password makes the settings invalid, so the command must warn before
                // opening any dialog.
                CreateMainViewModel(TestData.Settings(TestData.CertificatePath, "złe hasło"), context).SubmitMessageCommand.Execute(null);

                Assert.Equal(0, dialogs.OpenedDialogs);
                Assert.StartsWith("warning|Nieprawidłowa konfiguracja|", messageBoxes.Shown.Single());

                // Both view models share messageBoxes, so the earlier warning stays as Shown[0]
                // and the new error becomes Shown[1]. With valid settings the file dialog opens,
                // and the .txt file it returns is rejected by its extension.
                CreateMainViewModel(TestData.Settings(TestData.CertificatePath, TestData.CertificatePassword), context).SubmitMessageCommand.Execute(null);

                Assert.Equal(1, dialogs.OpenedDialogs);
                Assert.Equal("error||Nieznane rozszerzenie '*.txt'. Wybierz plik z rozszerzeniem '*.xml' lub '*.csv'.", messageBoxes.Shown[1]);
            }
        }

        [Fact]
        public async Task HistoryViewModel_ListsTheStoredHistoryAndNeedsTheCertificateToCheckAStatus()
        {
            using (var directory = new TestDirectory())
            using (var context = directory.CreateDatabase())
            {
                var historyService = new HistoryService(context);
                await historyService.AddHistory(new History("4001", directory.File("komunikat.xml"), null, null, null));
                // A status with one transaction error is stored for the entry, so that the entry
                // has an error report.
                await historyService.UpdateHistoryStatus("4001", ZsmoplStatusResult.FromWebServiceStatus(new Status
                {
                    statusKomunikatu = "Błędny",
                    transakcja = new[] { new Transakcja { lp = 1, blad = new[] { new Blad { kodBledu = "TROS4" } } } }
                }));
                // The certificate path points at a file that is never created in the folder.
                var viewModel = new HistoryViewModel(TestData.Settings(directory.File("brak.pfx"), TestData.CertificatePassword), messageBoxes, historyService);

                await viewModel.OnLoaded();
                // The parameter is the message identifier. The assertions follow Execute directly,
                // so the missing-certificate error must be shown before Execute returns.
                viewModel.CheckStatusCommand.Execute("4001");

                var message = viewModel.SubmittedMessages.Single();
                // SourceFileName is the file name without its folder, and the stored transaction
                // error sets HasErrorReport.
                Assert.Equal(("komunikat.xml", "Błędny", true), (message.SourceFileName, message.Status, message.HasErrorReport));
                Assert.Equal("error||Plik certyfikatu nie istnieje", messageBoxes.Shown.Single());
            }
        }

        [Fact]
        public async Task ErrorReportViewModel_ListsHeaderAndTransactionErrorsWithTheirStatus()
        {
            using (var directory = new TestDirectory())
            using (var context = directory.CreateDatabase())
            {
                var historyService = new HistoryService(context);
                await historyService.AddHistory(new History("5001", "a.xml", null, null, null));
                await historyService.UpdateHistoryStatus("5001", ZsmoplStatusResult.FromWebServiceStatus(new Status
                {
                    statusKomunikatu = "Błędny",
                    blad = new[] { new Blad { kodBledu = "KM1", opisBledu = "Nagłówek" } },
                    transakcja = new[]
                    {
                        new Transakcja { lp = 3, dataCzasTransakcji = "2026-12-01T10:15:00", blad = new[]
                        {
                            new Blad { kodBledu = "TROS4", konsekwencja = "Ostrzeżenie", lpWTransakcji = 2, lpWTransakcjiSpecified = true },
                            new Blad { kodBledu = "TROS5" },
                            new Blad { kodBledu = "NIEZNANY" }
                        } }
                    }
                }));
                // MessageIdentifier is set before OnLoaded, which loads the errors of that entry.
                var viewModel = new ErrorReportViewModel(historyService) { MessageIdentifier = "5001" };

                await viewModel.OnLoaded();

                var errors = viewModel.Errors.ToList();
                // The header error comes first. It has no transaction, so both ordinal and
                // position read nie dotyczy. Its status is expected to be Błąd, although its Blad
                // sets no consequence.
                Assert.Equal(("KM1", "Błąd", "nie dotyczy", "nie dotyczy"), (errors[0].ErrorCode, errors[0].Status, errors[0].TransactionOrdinalNumber, errors[0].TransactionPosition));
                // The ordinal 3 comes from lp, and the position 2 comes from lpWTransakcji, which
                // is used because lpWTransakcjiSpecified is true.
                Assert.Equal(("TROS4", "Ostrzeżenie", "3", "2"), (errors[1].ErrorCode, errors[1].Status, errors[1].TransactionOrdinalNumber, errors[1].TransactionPosition));
                // TROS5 sets neither a consequence nor a position, yet the test expects
                // Ostrzeżenie as its status and nie dotyczy as its position.
                Assert.Equal(("TROS5", "Ostrzeżenie", "nie dotyczy"), (errors[2].ErrorCode, errors[2].Status, errors[2].TransactionPosition));
                // An unrecognised code is expected to get no status.
                Assert.Null(errors[3].Status);
                Assert.Equal(4, errors.Count);
            }
        }
    }
}
