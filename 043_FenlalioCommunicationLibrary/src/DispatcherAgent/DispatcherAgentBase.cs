using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.Communication.Library.DispatcherAgent
{
    /// <summary>
    /// Outcome of delivering an outbox item to one recipient.
    /// </summary>
    public class DeliveryReport
    {
        public Guid RecipientIdentifier { get; set; }
        public AcknowledgeTypeEnum AcknowledgeInfo { get; set; }
        public bool HasErrors { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Base class of the dispatcher agents: each one sends an outbox item to its recipients and
    /// returns one delivery report per recipient.
    /// </summary>
    public abstract class DispatcherAgentBase
    {
        /// <summary>
        /// Number of tries after which an item that keeps failing is marked as failed.
        /// </summary>
        public static int MaxNumberOfRetries = 3;

        public abstract IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall);

        /// <summary>
        /// Adds an error report for the recipient; a null recipient is reported with an empty identifier.
        /// </summary>
        protected void AddErrorsToDeliveryReportList(List<DeliveryReport> reports, CommunicationAddress recipient, string errorMessage)
        {
            reports.Add(new DeliveryReport()
            {
                RecipientIdentifier = recipient != null ? recipient.GlobalIdentifier : Guid.Empty,
                AcknowledgeInfo = AcknowledgeTypeEnum.None,
                HasErrors = true,
                ErrorMessage = errorMessage
            });
        }

        /// <summary>
        /// Adds the same error report for each of the recipients. Generic so that a null recipient
        /// (no type to infer) still picks the single-recipient overload.
        /// </summary>
        protected void AddErrorsToDeliveryReportList<T>(List<DeliveryReport> reports, IEnumerable<T> recipients, string errorMessage)
            where T : CommunicationAddress
        {
            foreach (T recipient in recipients)
            {
                AddErrorsToDeliveryReportList(reports, recipient, errorMessage);
            }
        }

        /// <summary>
        /// Adds a success report for the recipient with the acknowledgement received.
        /// </summary>
        protected void AddSuccessToDeliveryReportList(List<DeliveryReport> reports, CommunicationAddress recipient, AcknowledgeTypeEnum acknowledgeInfo)
        {
            reports.Add(new DeliveryReport()
            {
                RecipientIdentifier = recipient != null ? recipient.GlobalIdentifier : Guid.Empty,
                AcknowledgeInfo = acknowledgeInfo,
                HasErrors = false
            });
        }

        /// <summary>
        /// Adds a success report for each of the recipients; without an acknowledgement the
        /// default one (None) is recorded.
        /// </summary>
        protected void AddSuccessToDeliveryReportList<T>(List<DeliveryReport> reports, IEnumerable<T> recipients, AcknowledgeTypeEnum acknowledgeInfo = AcknowledgeTypeEnum.None)
            where T : CommunicationAddress
        {
            foreach (T recipient in recipients)
            {
                AddSuccessToDeliveryReportList(reports, recipient, acknowledgeInfo);
            }
        }

        /// <summary>
        /// Records an OutboxItemError for an item that failed after the maximum number of retries.
        /// </summary>
        protected void InsertOutboxErrorMaxRetry(OutboxItem item)
        {
            new OutboxItemError { State = ItemErrorStateEnum.Failed, Timestamp = DateTime.UtcNow, IdOutboxItem = item.Id,
                ContentClassName = item.ContentClassName, Priority = item.Priority }.Persist();
        }

        /// <summary>
        /// Joins the failure messages of a business transaction's output into one text for the
        /// log and the delivery report, one message per line.
        /// </summary>
        protected string CreateLogFailureMessage(IEnumerable<string> failureMessages)
        {
            return failureMessages == null ? string.Empty : string.Join(Environment.NewLine, failureMessages);
        }
    }
}
