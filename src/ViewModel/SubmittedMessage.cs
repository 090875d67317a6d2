/*
 * Row model for one submitted message, exposing status, error-report flag and pending-check state
 * for binding. HasStatus and IsVerifyStatusButtonVisible are computed and have no setters, so the
 * Status and PendingStatusVerification setters raise their change notifications by hand.
 */
using System;
using System.Linq;
using LANBENEX.ZSMOPLMsg.Gui.Consts;
using GalaSoft.MvvmLight;

namespace LANBENEX.ZSMOPLMsg.Gui.ViewModel
{
    public class SubmittedMessage : ViewModelBase
    {
        /// <summary>
        /// Statuses for which a check may be repeated; any other non-blank status hides the verify
        /// button.
        /// </summary>
        private static readonly string[] allowRecheckStatuses = new string[]
        {
            ZsmoplMessageStatus.Unauthorized,
            ZsmoplMessageStatus.PendingVerification,
            ZsmoplMessageStatus.IncorrectIdentifier
        };

        public string SourceFileName { get; set; }

        public string Identifier { get; set; }

        private string _status;
        public string Status
        {
            get => _status;
            set
            {
                Set(() => Status, ref _status, value);
                RaisePropertyChanged(nameof(HasStatus));
                RaisePropertyChanged(nameof(IsVerifyStatusButtonVisible));
            }
        }

        private bool _pendingStatusVerification;
        public bool PendingStatusVerification
        {
            get => _pendingStatusVerification;
            set
            {
                Set(() => PendingStatusVerification, ref _pendingStatusVerification, value);
                RaisePropertyChanged(nameof(IsVerifyStatusButtonVisible));
            }
        }

        /// <summary>
        /// Example: status PendingVerification with no check running shows the button; the same row
        /// during a check hides it, as does a non-blank status outside the list.
        /// </summary>
        public bool IsVerifyStatusButtonVisible
            => !PendingStatusVerification && (!HasStatus || allowRecheckStatuses.Contains(Status));

        private bool _hasErrorReport;
        public bool HasErrorReport
        {
            get => _hasErrorReport;
            set => Set(() => HasErrorReport, ref _hasErrorReport, value);
        }

        public bool HasStatus
            => !string.IsNullOrWhiteSpace(Status);

        public DateTime SubmittedAt { get; set; } = DateTime.Now;

        public void EnablePendingVerificationState()
            => PendingStatusVerification = true;

        public void DisablePendingVerificationState()
            => PendingStatusVerification = false;
    }
}
