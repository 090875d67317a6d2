/*
 * Plain data for one row of the error report; every field is a string filled in by
 * ErrorReportViewModel.
 */
namespace LANBENEX.ZSMOPLMsg.Gui.ViewModel
{
    public class TransactionErrorViewModel
    {
        public string TransactionOrdinalNumber { get; set; }
        public string TransactionDateTime { get; set; }
        public string ErrorCode { get; set; }
        public string Status { get; set; }
        public string ErrorDescription { get; set; }
        public string IncorrectValue { get; set; }
        public string TransactionPosition { get; set; }
    }
}
