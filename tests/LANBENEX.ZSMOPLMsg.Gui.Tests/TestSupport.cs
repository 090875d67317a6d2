/*
 * Shared fixtures for the tests: a temporary working folder with its own database, settings
 * builders, and CSV builders laid out by the column numbers in CsvColumns. It also gives a polling
 * wait for commands that finish later, and fakes for the dialog and message box services.
 * CsvHeader and CsvRow both take their layout from CsvColumns, so the test files follow any change
 * to the column list. The fakes record calls instead of showing windows, so the view model tests
 * can read what would have been shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Threading;
using LANBENEX.ZSMOPLMsg.Gui.Attributes;
using LANBENEX.ZSMOPLMsg.Gui.Consts;
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.Infrastructure;
using LANBENEX.ZSMOPLMsg.Gui.Services;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using LANBENEX.ZSMOPLMsg.Gui.Services.Results;

namespace LANBENEX.ZSMOPLMsg.Gui.Tests
{
    /// <summary>
    /// A fresh working directory (and so a fresh ZSMOPL-GK.user.db and logs/) for one test.
    /// </summary>
    internal sealed class TestDirectory : IDisposable
    {
        /// <summary>
        /// This is captured when the object is built, before the constructor moves the process into
        /// the new folder, so that Dispose can go back.
        /// </summary>
        private readonly string previousDirectory = Environment.CurrentDirectory;

        public TestDirectory()
        {
            // A new GUID for each instance keeps the folders of different tests apart.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "zsmopl-gk-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            // The current directory is process-wide, so every relative path the code under test
            // uses, such as logs/submitted.csv, resolves inside this folder until Dispose.
            Environment.CurrentDirectory = Path;
        }

        public string Path { get; }

        public string File(string name) => System.IO.Path.Combine(Path, name);

        /// <summary>
        /// EnsureCreated builds the schema straight from the model. The caller owns the returned
        /// context and disposes it.
        /// </summary>
        public AppDbContext CreateDatabase()
        {
            var context = new AppDbContext();
            context.Database.EnsureCreated();
            return context;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previousDirectory;
        }
    }

    internal static class TestData
    {
        public const string CertificatePassword = "test-password";

        /// <summary>
        /// The test certificate is looked up next to the test binaries, in the Data folder.
        /// </summary>
        public static string CertificatePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "test.pfx");

        public static SecureString Secure(string text)
        {
            var secure = new SecureString();
            foreach (char character in text)
            {
                secure.AppendChar(character);
            }

            return secure;
        }

        /// <summary>
        /// Certificate and password stay null unless they are given. Code page 65001 is UTF-8,
        /// which matches the files WriteCsv writes.
        /// </summary>
        public static SettingsService Settings(string certificatePath = null, string password = null)
        {
            var settings = new SettingsService(new CertificatePasswordValidator())
            {
                CertificatePath = certificatePath,
                Password = password == null ? null : Secure(password),
                CsvEncodingCodePage = 65001
            };
            return settings;
        }

        /// <summary>
        /// Reading Value runs the configuration at most once per process. Lazy's default mode also
        /// stops two threads from running it at the same time.
        /// </summary>
        public static void ConfigureMapper() => MapperConfiguration.Value.ToString();

        private static readonly Lazy<bool> MapperConfiguration = new Lazy<bool>(() =>
        {
            AutoMapperConfig.Configure();
            return true;
        });

        /// <summary>
        /// Takes every CsvColumns field marked with ColumnNameAttribute, orders the fields by their
        /// integer value and joins their names with ';'. This keeps the header position and the
        /// column number in step.
        /// </summary>
        public static string CsvHeader => string.Join(";", typeof(CsvColumns).GetFields()
            .Where(f => f.IsDefined(typeof(ColumnNameAttribute), false))
            .OrderBy(f => (int)f.GetValue(null))
            .Select(f => f.GetCustomAttribute<ColumnNameAttribute>().Name));

        /// <summary>
        /// Columns are numbered from 1, so column n goes to index n-1. Fields that are not set stay
        /// null, and string.Join writes them as empty. Every row therefore has LAST_COLUMN_MARKER
        /// fields; for example, (1, "a") with a marker of 3 gives "a;;".
        /// </summary>
        public static string CsvRow(params (int Column, string Value)[] values)
        {
            var fields = new string[CsvColumns.LAST_COLUMN_MARKER];
            foreach (var (column, value) in values)
            {
                fields[column - 1] = value;
            }

            return string.Join(";", fields);
        }

        public static readonly string MessageRow = CsvRow((CsvColumns.DataKomunikatu, "2026-12-01"),
            (CsvColumns.IdBiznesowyPodmiotuRaportujacego, "1234567"), (CsvColumns.RodzajPodmiotuRaportujacego, "HU"),
            (CsvColumns.IdBiznesowyMPDPodmiotuRaportujacego, "7654321"), (CsvColumns.RodzajMPDPodmiotuRaportujacego, "MPDHU"));

        /// <summary>
        /// Each transaction row is followed by its position rows: positions 1 and 2 for the first
        /// transaction, position 1 for the second. In this data only the position rows set
        /// CzyDotImportuDocelInterw.
        /// </summary>
        public static readonly string[] TransactionRows =
        {
            CsvRow((CsvColumns.DataCzasTransakcji, "2026-12-01T10:15:00"), (CsvColumns.LpTransakcji, "1"),
                (CsvColumns.RodzajTransakcji, "PM+"), (CsvColumns.NrDokSprzZakRefDokMag, "FV/1~FV/2")),
            CsvRow((CsvColumns.CzyDotImportuDocelInterw, "0"), (CsvColumns.Ilosc, "5"), (CsvColumns.KodEANPozycjiTransakcji, "5909990000001"),
                (CsvColumns.LpPozycjiTransakcji, "1"), (CsvColumns.StanIloscDostepny, "10"), (CsvColumns.StanIloscDostepnySeria, "4"),
                (CsvColumns.StanIloscWstrzWycof, "0"), (CsvColumns.StanIloscWstrzWycofSeria, "0")),
            CsvRow((CsvColumns.CzyDotImportuDocelInterw, "1"), (CsvColumns.LpPozycjiTransakcji, "2"),
                (CsvColumns.Dawka, "10 mg"), (CsvColumns.NazwaHandlowa, "Lek importowany")),
            CsvRow((CsvColumns.DataCzasTransakcji, "2026-12-02T08:00:00"), (CsvColumns.LpTransakcji, "2"), (CsvColumns.RodzajTransakcji, "IR-")),
            CsvRow((CsvColumns.CzyDotImportuDocelInterw, "0"), (CsvColumns.LpPozycjiTransakcji, "1"), (CsvColumns.Ilosc, "1.5"))
        };

        /// <summary>
        /// Writes a CSV as exported on Windows (CRLF line ends).
        /// </summary>
        public static string WriteCsv(string path, params string[] lines)
        {
            // The trailing CRLF ends the last row as well.
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
            return path;
        }

        public static string WriteValidCsv(string path) => WriteCsv(path, new[] { CsvHeader, MessageRow }.Concat(TransactionRows).ToArray());

        public static void WaitFor(Func<bool> condition)
        {
            // SpinUntil polls the condition until it holds or 60 seconds pass. A timeout becomes
            // an exception, so the test fails instead of asserting on work that has not finished.
            if (!SpinWait.SpinUntil(condition, TimeSpan.FromSeconds(60)))
            {
                throw new TimeoutException("The command did not finish.");
            }
        }
    }

    /// <summary>
    /// Every chooser returns FileToOpen except the save chooser, which returns FileToSave. A null
    /// path stands for a cancelled dialog, so Result is false.
    /// </summary>
    internal class FakeDialogService : IDialogService
    {
        public string FileToOpen { get; set; }
        public string FileToSave { get; set; }
        public int OpenedDialogs { get; private set; }

        public DialogServiceResult ChooseXmlFile() => Open(FileToOpen);
        public DialogServiceResult ChooseCsvFile() => Open(FileToOpen);
        public DialogServiceResult ChooseXmlOrCsvFile() => Open(FileToOpen);
        public DialogServiceResult ChooseCertificateFile() => Open(FileToOpen);
        public DialogServiceResult ChooseFolder() => Open(FileToOpen);
        public DialogServiceResult ChooseSaveFile(DialogService.Extensions? extension = null) => Open(FileToSave);

        private DialogServiceResult Open(string path)
        {
            // Every chooser call is counted, cancelled or not, so a test can tell whether a
            // command got as far as a dialog.
            OpenedDialogs++;
            return new DialogServiceResult { Result = path != null, FilePath = path };
        }
    }

    internal class RecordingMessageBoxService : IMessageBoxService
    {
        /// <summary>
        /// Guarded by a lock, because commands may show boxes away from the test thread while the
        /// test polls Shown.
        /// </summary>
        private readonly List<string> shown = new List<string>();

        public IReadOnlyList<string> Shown
        {
            get
            {
                lock (shown)
                {
                    // A copy is returned so that callers can read it while more boxes arrive.
                    return shown.ToList();
                }
            }
        }

        public void ShowInfo(string caption, string content) => Add("info", caption, content);
        public void ShowInfo(string content) => Add("info", null, content);
        public void ShowError(string caption, string content) => Add("error", caption, content);
        public void ShowError(string content) => Add("error", null, content);
        public void ShowWarning(string content) => Add("warning", null, content);
        public void ShowWarning(string caption, string content) => Add("warning", caption, content);

        private void Add(string kind, string caption, string content)
        {
            lock (shown)
            {
                // Entries read kind|caption|content; a null caption leaves the middle empty, as in
                // error||text.
                shown.Add($"{kind}|{caption}|{content}");
            }
        }
    }
}
