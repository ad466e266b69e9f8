using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.Communication.Library
{
    /// <summary>
    /// Outcome of processing an inbox item for one recipient.
    /// </summary>
    public class ProcessReport
    {
        public Guid RecipientIdentifier { get; set; }
        public bool HasErrors { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Base class of the consumer agents: each one processes an inbox item for its recipients and
    /// returns one process report per recipient.
    /// </summary>
    public abstract class ConsumerAgentBase
    {
        public abstract IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients);

        /// <summary>
        /// Business transaction run on behalf of the item's company and user.
        /// </summary>
        protected BusinessTransaction CreateBusinessTransaction(string companyCode, string userCode)
        {
            return new BusinessTransaction(GetType().Name, ApplicationInfo.DefaultInstance, new SessionInfo { ResponsibleUser = userCode, LoggedCompanyCode = companyCode }, new ProcessInfo(), false);
        }

        /// <summary>
        /// Adds an error report for the recipient; a null recipient is reported with an empty identifier.
        /// </summary>
        protected List<ProcessReport> AddErrorsToProcessReportList(List<ProcessReport> reports, CommunicationAddress recipient, string errorMessage)
        {
            reports.Add(new ProcessReport()
            {
                RecipientIdentifier = recipient != null ? recipient.GlobalIdentifier : Guid.Empty,
                HasErrors = true,
                ErrorMessage = errorMessage
            });
            return reports;
        }

        protected List<ProcessReport> AddErrorsToProcessReportList(List<ProcessReport> reports, CommunicationAddress recipient, Exception exception)
        {
            return AddErrorsToProcessReportList(reports, recipient, exception.GetAllMessagesAndStackTrace());
        }

        /// <summary>
        /// Adds the same error report for each of the recipients. Generic so that a null recipient
        /// still picks the single-recipient overload.
        /// </summary>
        protected List<ProcessReport> AddErrorsToProcessReportList<T>(List<ProcessReport> reports, IEnumerable<T> recipients, string errorMessage)
            where T : CommunicationAddress
        {
            foreach (T recipient in recipients)
            {
                AddErrorsToProcessReportList(reports, recipient, errorMessage);
            }
            return reports;
        }

        protected List<ProcessReport> AddErrorsToProcessReportList<T>(List<ProcessReport> reports, IEnumerable<T> recipients, Exception exception)
            where T : CommunicationAddress
        {
            return AddErrorsToProcessReportList(reports, recipients, exception.GetAllMessagesAndStackTrace());
        }

        protected List<ProcessReport> AddSuccessToProcessReportList(List<ProcessReport> reports, CommunicationAddress recipient)
        {
            reports.Add(new ProcessReport()
            {
                RecipientIdentifier = recipient != null ? recipient.GlobalIdentifier : Guid.Empty,
                HasErrors = false
            });
            return reports;
        }

        protected List<ProcessReport> AddSuccessToProcessReportList<T>(List<ProcessReport> reports, IEnumerable<T> recipients)
            where T : CommunicationAddress
        {
            foreach (T recipient in recipients)
            {
                AddSuccessToProcessReportList(reports, recipient);
            }
            return reports;
        }

        /// <summary>
        /// A new list with a success report for each of the recipients.
        /// </summary>
        protected List<ProcessReport> AddSuccessToProcessReportList<T>(IEnumerable<T> recipients)
            where T : CommunicationAddress
        {
            return AddSuccessToProcessReportList(new List<ProcessReport>(), recipients);
        }
    }
}
