/*
 * Persisted record of one submitted message: its identifier, source file data, submission time and
 * latest status report. UpdateStatus copies a ZsmoplStatusResult into the entity, replacing any
 * earlier status and errors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using LANBENEX.ZSMOPLMsg.Gui.Services.Results;

namespace LANBENEX.ZSMOPLMsg.Gui.Entities
{
    public class History
    {
        public int Id { get; private set; }

        [Required]
        [MaxLength(50)]
        public string MessageIdentifier { get; private set; }

        [MaxLength(500)]
        public string FilePath { get; private set; }

        [MaxLength(32)]
        public string FileHash { get; private set; }

        public string FileContent { get; private set; }

        /// <summary>
        /// Defaults to the creation time; the CSV migration overwrites it with the parsed
        /// submission time.
        /// </summary>
        public DateTime SubmittedAtUtc { get; set; } = DateTime.UtcNow;

        public string MessageWebServiceUrl { get; private set; }

        [MaxLength(200)]
        public string Status { get; private set; }

        /// <summary>
        /// Only transaction errors count here, so a report with header errors alone gives false.
        /// </summary>
        public bool HasErrorReport => TransactionErrors.Any();

        public List<ErrorEntry> HeaderErrors { get; private set; } = new List<ErrorEntry>();

        public List<TransactionReport> TransactionErrors { get; private set; } = new List<TransactionReport>();


        // Constructor for EF.
        protected History()
        {
        }

        /// <summary>
        /// No argument is checked; MessageIdentifier is Required and unique, so a null or duplicate
        /// value fails only when saved.
        /// </summary>
        public History(string messageIdentifier, string filePath, string fileHash, string fileContent, string messageWebServiceUrl)
        {
            this.MessageIdentifier = messageIdentifier;
            this.FilePath = filePath;
            this.FileHash = fileHash;
            this.FileContent = fileContent;
            this.MessageWebServiceUrl = messageWebServiceUrl;
        }


        public void UpdateStatus(ZsmoplStatusResult result)
        {
            Status = result.Status;
            // Clearing before adding makes each call replace the previous report instead of
            // accumulating entries, while the list objects themselves are kept.
            HeaderErrors.Clear();
            TransactionErrors.Clear();
            HeaderErrors.AddRange(result.HeaderErrors);
            TransactionErrors.AddRange(result.TransactionErrors);
        }
    }
}
