/*
 * Errors reported for one transaction of a message, identified by its ordinal number and the
 * date-time text the report supplied.
 */
using System.Collections.Generic;

namespace LANBENEX.ZSMOPLMsg.Gui.Entities
{
    /// <summary>
    /// Represents transaction errors in error report.
    /// </summary>
    public class TransactionReport
    {
        public int Id { get; private set; }
        public string TransactionDateTime { get; set; }
        public long TransactionOrdinalNumber { get; set; }
        public ICollection<ErrorEntry> TransactionErrors { get; set; } = new List<ErrorEntry>();
    }
}
