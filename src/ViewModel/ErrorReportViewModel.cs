/*
 * Turns the stored history of one submitted message into a flat list of error rows for display.
 * OnLoaded fetches the history record keyed by MessageIdentifier, clears Errors, then appends the
 * header errors followed by each transaction report's errors. Header rows put a placeholder in
 * every transaction column, while transaction rows take their date and ordinal number from the
 * enclosing report. MessageIdentifier has to be set before OnLoaded runs, since it is the lookup
 * key.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using LANBENEX.ZSMOPLMsg.Gui.ViewModel.Interfaces;
using GalaSoft.MvvmLight;

namespace LANBENEX.ZSMOPLMsg.Gui.ViewModel
{
    public class ErrorReportViewModel : ViewModelBase, ILoadedLifecycle
    {
        private readonly IHistoryService historyService;

		private string _messageIdentifier;

        public string MessageIdentifier
        {
            get => _messageIdentifier;
            set => Set(() => MessageIdentifier, ref _messageIdentifier, value);
        }

        public ObservableCollection<TransactionErrorViewModel> Errors { get; set; } = 
            new ObservableCollection<TransactionErrorViewModel>();

        public ErrorReportViewModel(IHistoryService historyService)
        {
            this.historyService = historyService;
        }

        private async Task LoadErrorReport()
        {
            History history = await historyService.GetHistoryByMessageIdentifier(MessageIdentifier);
            // Clearing after the await leaves the old rows visible until the new history arrives,
            // and a repeated load replaces the rows rather than appending to them.
            Errors.Clear();
            AddHeaderErrors(history.HeaderErrors);
            AddTransactionErrors(history.TransactionErrors);
        }

        private void AddHeaderErrors(IEnumerable<ErrorEntry> headerErrors)
        {
            foreach (var error in headerErrors)
            {
                // Header errors concern the whole message, so all three transaction columns get
                // the same placeholder text.
                Errors.Add(new TransactionErrorViewModel()
                {
                    ErrorCode = error.ErrorCode,
                    ErrorDescription = error.ErrorDescription,
                    IncorrectValue = error.IncorrectValue,
                    Status = GetErrorStatus(error),
                    TransactionDateTime = "nie dotyczy",
                    TransactionOrdinalNumber = "nie dotyczy",
                    TransactionPosition = "nie dotyczy"
                });
            }
        }
        private void AddTransactionErrors(IEnumerable<TransactionReport> transactionErrors)
        {
            foreach (var report in transactionErrors)
            {
                // A missing position becomes the placeholder, but date and ordinal always come
                // from the report, so every error of one report shares them.
                foreach (var error in report.TransactionErrors)
                {
                    Errors.Add(new TransactionErrorViewModel()
                    {
                        ErrorCode = error.ErrorCode,
                        ErrorDescription = error.ErrorDescription,
                        IncorrectValue = error.IncorrectValue,
                        Status = GetErrorStatus(error),
                        TransactionPosition = error.TransactionPosition?.ToString() ?? "nie dotyczy",
                        TransactionDateTime = report.TransactionDateTime,
                        TransactionOrdinalNumber = report.TransactionOrdinalNumber.ToString()
                    });
                }                
            }
        }

        private string GetErrorStatus(ErrorEntry error)
        {
            // A non-blank consequence on the entry wins; otherwise a code found in ZsmoplErrorMap
            // gives the mapped text, and an unmapped code leaves Status null.
            if (!string.IsNullOrWhiteSpace(error.ErrorConsequence))
                return error.ErrorConsequence;
            
            return ZsmoplErrorMap.ErrorMapping.ContainsKey(error.ErrorCode) ? ZsmoplErrorMap.ErrorMapping[error.ErrorCode] : null;
        }

        public async Task OnLoaded()
        {
            await LoadErrorReport();
        }
    }
}
