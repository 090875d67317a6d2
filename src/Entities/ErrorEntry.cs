/*
 * One error from a status report, attached either to the message header or to a transaction;
 * TransactionPosition stays null when the report gave no position.
 */
namespace LANBENEX.ZSMOPLMsg.Gui.Entities
{
    /// <summary>
    /// Represents error entry from error report.
    /// </summary>
    public class ErrorEntry
    {
        public int Id { get; private set; }
        public long? TransactionPosition { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorConsequence { get; set; }
        public string ErrorDescription { get; set; }
        public string IncorrectValue { get; set; }
    }
}
