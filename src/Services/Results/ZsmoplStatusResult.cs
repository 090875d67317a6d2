/*
 * Converts a Status object returned by the status web service into entity types.
 * FromWebServiceStatus is the only way to build one; it copies statusKomunikatu, maps blad into
 * header errors and maps each transakcja into a TransactionReport with its own errors.
 */
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.ZSMOPLStatusService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LANBENEX.ZSMOPLMsg.Gui.Services.Results
{
    public class ZsmoplStatusResult
    {
        public string Status { get; private set; }
        /// <summary>
        /// As on History, only transaction errors decide whether an error report exists.
        /// </summary>
        public bool HasErrorReport => TransactionErrors.Any();
        public ICollection<ErrorEntry> HeaderErrors { get; private set; } = new List<ErrorEntry>();
        public ICollection<TransactionReport> TransactionErrors { get; private set; } = new List<TransactionReport>();


        private ZsmoplStatusResult(string status)
        {
            Status = status;
        }

        public static ZsmoplStatusResult FromWebServiceStatus(Status status)
        {
            if (status == null)
            {
                throw new ArgumentNullException(nameof(status));
            }

            var wsResult = new ZsmoplStatusResult(status.statusKomunikatu);

            // Null arrays leave the empty lists from the initializers, so the top-level
            // collections are never null.
            if (status.blad != null)
            {
                wsResult.HeaderErrors = MapErrors(status.blad);
            }

            if (status.transakcja != null)
            {
                // Results are arrays, so these collections are fixed-size and reject Add;
                // History.UpdateStatus copies them into its own lists.
                wsResult.TransactionErrors = status.transakcja.Select(e =>
                    new TransactionReport
                    {
                        TransactionDateTime = e.dataCzasTransakcji,
                        TransactionOrdinalNumber = e.lp,
                        TransactionErrors = MapErrors(e.blad)
                    }).ToArray();
            }

            return wsResult;
        }

        private static ICollection<ErrorEntry> MapErrors(Blad[] errors)
        {
            // Each Blad becomes an ErrorEntry, and lpWTransakcjiSpecified, the serializer's flag
            // for whether the optional lpWTransakcji was present, makes the position null rather
            // than 0 when absent.
            return errors.Select(e =>
                new ErrorEntry
                {
                    ErrorCode = e.kodBledu,
                    ErrorConsequence = e.konsekwencja,
                    ErrorDescription = e.opisBledu,
                    IncorrectValue = e.wartoscBledna,
                    TransactionPosition = e.lpWTransakcjiSpecified ? e.lpWTransakcji : default(long?)
                }).ToArray();
        }
    }
}
