/*
 * Declares asynchronous handling of History records: adding one, fetching one by message
 * identifier, updating its status from a ZsmoplStatusResult, listing all of them and exporting
 * them to CSV.
 */
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.Models.String;
using LANBENEX.ZSMOPLMsg.Gui.Services.Results;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces
{
    public interface IHistoryService
    {
        Task AddHistory(History history);
        Task<History> GetHistoryByMessageIdentifier(string messageId);
        Task UpdateHistoryStatus(string messageId, ZsmoplStatusResult statusResult);
        Task<IEnumerable<History>> GetHistoryList();
        Task ExportToCsv();
    }
}
