/*
 * Stores and reads history records of sent messages through an EF Core AppDbContext. The caller
 * supplies the context and disposes it. Every read goes through HistoriesWithReports, so records
 * come back with their header errors and nested transaction errors loaded. Methods return Tasks to
 * fit the interface, but the database work runs synchronously before the Task is returned.
 * ExportToCsv writes all records to a fixed relative path and overwrites any earlier file.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using LANBENEX.ZSMOPLMsg.Gui.Services.Results;
using Microsoft.EntityFrameworkCore;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    /// <summary>
    /// Historia wysłanych komunikatów w bazie SQLite. Zapytania są synchroniczne: SQLite działa w procesie,
    /// a asynchroniczne wywołania EF Core nie działają pod Mono.
    /// </summary>
    public class HistoryService : IHistoryService
    {
        /// <summary>
        /// The path is relative to the process working directory, and its "logs" folder is created
        /// on export.
        /// </summary>
        private const string csvFilePath = "logs/submitted.csv";
        /// <summary>
        /// Two-digit day and month, then 24-hour time.
        /// </summary>
        private const string dateFormat = "dd-MM-yyyy HH:mm:ss";

        private readonly AppDbContext context;

        public HistoryService(AppDbContext context)
        {
            this.context = context;
        }

        public Task AddHistory(History history)
        {
            context.Histories.Add(history);
            // Saving immediately means each added record is written in its own SaveChanges.
            context.SaveChanges();
            return Task.CompletedTask;
        }

        public Task<History> GetHistoryByMessageIdentifier(string messageId)
        {
            // Returns null when no record has the identifier, and the first match when identifiers
            // repeat.
            return Task.FromResult(HistoriesWithReports().FirstOrDefault(h => h.MessageIdentifier == messageId));
        }

        public async Task UpdateHistoryStatus(string messageId, ZsmoplStatusResult statusResult)
        {
            // The identifier must exist. The change is tracked on the loaded entity and then
            // written by the SaveChanges below.
            History history = await GetHistoryByMessageIdentifier(messageId);
            history.UpdateStatus(statusResult);
            context.SaveChanges();
        }

        public Task<IEnumerable<History>> GetHistoryList()
        {
            // ToList runs the query now, so the returned list no longer reads from the context.
            return Task.FromResult<IEnumerable<History>>(HistoriesWithReports().ToList());
        }

        /// <summary>
        /// Zapisuje historię w formacie odczytywanym przez MigrateCsvHistory, ze statusem na końcu.
        /// </summary>
        public async Task ExportToCsv()
        {
            IEnumerable<History> histories = await GetHistoryList();
            Directory.CreateDirectory(Path.GetDirectoryName(csvFilePath));

            // Passing false overwrites the file, and UTF8 makes StreamWriter write a byte-order
            // mark.
            using (var writer = new StreamWriter(csvFilePath, false, Encoding.UTF8))
            {
                foreach (History history in histories)
                {
                    // The stored UTC time is converted to local time, and the invariant culture
                    // keeps the digits independent of regional settings.
                    string submittedAt = history.SubmittedAtUtc.ToLocalTime().ToString(dateFormat, CultureInfo.InvariantCulture);
                    // The column order is time, identifier, file path and status.
                    await writer.WriteLineAsync(string.Join(";", submittedAt, history.MessageIdentifier, history.FilePath, history.Status));
                }
            }
        }

        private IQueryable<History> HistoriesWithReports()
        {
            // ThenInclude applies to the preceding Include, so each transaction error entry also
            // loads its own TransactionErrors collection.
            return context.Histories
                .Include(h => h.HeaderErrors)
                .Include(h => h.TransactionErrors)
                .ThenInclude(r => r.TransactionErrors);
        }
    }
}
