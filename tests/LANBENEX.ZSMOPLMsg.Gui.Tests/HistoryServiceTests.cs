/*
 * Checks the history store against a fresh database in a temporary working folder. It covers
 * adding, listing and finding entries, exporting them to logs/submitted.csv, a one-time import of
 * that CSV into the database, and a migration that restores a missing column.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.Services;
using LANBENEX.ZSMOPLMsg.Gui.Services.Migration;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace LANBENEX.ZSMOPLMsg.Gui.Tests
{
    public class HistoryServiceTests
    {
        [Fact]
        public async Task AddedHistory_IsListedFoundByIdentifierAndExportedToCsv()
        {
            using (var directory = new TestDirectory())
            using (var context = directory.CreateDatabase())
            {
                var service = new HistoryService(context);
                // The time is given in UTC; the export is expected to write it converted to local
                // time.
                var submittedAt = new DateTime(2026, 12, 1, 9, 30, 0, DateTimeKind.Utc);
                await service.AddHistory(new History("1001", @"C:\dane\komunikat.xml", "0123456789abcdef0123456789abcdef", "<komunikatOS/>", "https://localhost/ws/") { SubmittedAtUtc = submittedAt });
                // This entry has no hash, content or address, but it must still be stored and
                // exported.
                await service.AddHistory(new History("1002", @"C:\dane\drugi.csv", null, null, null));

                await service.ExportToCsv();

                // Entries are expected back in the order they were added, and an unknown
                // identifier gives null.
                Assert.Equal(new[] { "1001", "1002" }, (await service.GetHistoryList()).Select(h => h.MessageIdentifier));
                Assert.Equal(@"C:\dane\komunikat.xml", (await service.GetHistoryByMessageIdentifier("1001")).FilePath);
                Assert.Null(await service.GetHistoryByMessageIdentifier("9999"));
                string[] lines = File.ReadAllLines(directory.File("logs/submitted.csv"));
                // Each exported line holds the local time as dd-MM-yyyy HH:mm:ss, the identifier,
                // the file path and a trailing separator. The two entries give two lines.
                Assert.Equal($"{submittedAt.ToLocalTime():dd-MM-yyyy HH:mm:ss};1001;C:\\dane\\komunikat.xml;", lines[0]);
                Assert.Equal(2, lines.Length);
            }
        }

        [Fact]
        public async Task MigrateCsvHistory_ImportsTheOldCsvOnlyOnce()
        {
            using (var directory = new TestDirectory())
            using (var context = directory.CreateDatabase())
            {
                var service = new HistoryService(context);
                Directory.CreateDirectory(directory.File("logs"));
                File.WriteAllLines(directory.File("logs/submitted.csv"), new[] { "01-12-2026 10:00:00;2001;a.xml", "02-12-2026 11:00:00;2002;b.csv" });
                // Settings.Default is shared by all tests, so the flag is reset here to make the
                // first Migrate import the file.
                Properties.Settings.Default.MigratedCsvToSqlite = false;

                await new MigrateCsvHistory(service).Migrate();
                // The first run sets the flag, so this added line must not be imported by the
                // second run.
                File.AppendAllText(directory.File("logs/submitted.csv"), "03-12-2026 12:00:00;2003;c.xml\r\n");
                await new MigrateCsvHistory(service).Migrate();

                var histories = (await service.GetHistoryList()).ToList();
                Assert.Equal(new[] { "2001", "2002" }, histories.Select(h => h.MessageIdentifier));
                // The time in the CSV is read as local time and stored as UTC.
                Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0).ToUniversalTime(), histories[0].SubmittedAtUtc);
                Assert.True(Properties.Settings.Default.MigratedCsvToSqlite);
            }
        }

        [Fact]
        public void DatabaseMigration_AddsErrorConsequenceToAnOldDatabase()
        {
            using (var directory = new TestDirectory())
            using (var context = directory.CreateDatabase())
            {
                // Dropping the column makes the freshly created schema look like a database from
                // before that column existed.
                context.Database.ExecuteSqlRaw("ALTER TABLE ErrorEntry DROP COLUMN ErrorConsequence;");

                new DatabaseMigration(context).RunMigration();

                // This raw insert works only if RunMigration added the column back. Reading
                // through the context then shows that the mapped entity sees the value.
                context.Database.ExecuteSqlRaw("INSERT INTO ErrorEntry (ErrorCode, ErrorConsequence) VALUES ('KM1', 'Błąd');");
                Assert.Equal("Błąd", context.Set<ErrorEntry>().Single().ErrorConsequence);
            }
        }
    }
}
