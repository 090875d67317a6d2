/*
 * One-time import of a semicolon-separated submission log into the history store through
 * IHistoryService. Each line becomes a History unless its message identifier is already stored,
 * and a settings flag marks the import done so later calls return at once.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using NLog;

namespace LANBENEX.ZSMOPLMsg.Gui.Services.Migration
{
    public class MigrateCsvHistory
    {
        private static readonly ILogger logger = LogManager.GetCurrentClassLogger();

        private const string logFilePath = "logs/submitted.csv";
        private const string dateFormat = "dd-MM-yyyy HH:mm:ss";

        private readonly IHistoryService historyService;

        public MigrateCsvHistory(IHistoryService historyService)
        {
            this.historyService = historyService;
        }

        public async Task Migrate()
        {
            if (Properties.Settings.Default.MigratedCsvToSqlite)
            {
                return;
            }

            if (!File.Exists(logFilePath))
            {
                return;
            }

            try
            {
                using (var stream = new StreamReader(logFilePath, Encoding.UTF8))
                {
                    while (!stream.EndOfStream)
                    {
                        string line = stream.ReadLine();
                        // Fields are read by position as submission time, message identifier and
                        // file path; a line with fewer than three fields throws and ends the
                        // import.
                        string[] values = line.Split(';');

                        // ParseExact yields an Unspecified kind, which ToUniversalTime treats as
                        // local time before converting.
                        var history = new History(values[1], values[2], null, null, null)
                        {
                            SubmittedAtUtc = DateTime.ParseExact(values[0], dateFormat, CultureInfo.InvariantCulture).ToUniversalTime()
                        };

                        // Check if history with message identifier already exists.
                        History existingHistory = await historyService.GetHistoryByMessageIdentifier(history.MessageIdentifier);
                        // The lookup keeps a repeated run from duplicating rows or violating the
                        // unique index on MessageIdentifier.
                        if (existingHistory == null)
                        {
                            await historyService.AddHistory(history);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // An error stops processing at the failing line, and rows added before it stay
                // stored.
                logger.Log(LogLevel.Error, e);
            }
            finally
            {
                // The flag is set in finally, so even a failed import is not retried on the next
                // call.
                Properties.Settings.Default.MigratedCsvToSqlite = true;
                Properties.Settings.Default.Save();
            }
        }
    }
}
