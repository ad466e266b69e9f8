using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Gets a list of user-defined entities from the database based on a list of arbitrary criteria.
    /// </summary>
    public abstract class SentenceGroupGetByCodeBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "Translator.Core.SentenceGroupGetByCode", not billable.
        /// </summary>
        public SentenceGroupGetByCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.SentenceGroupGetByCode",
                    applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public SentenceGroupGetByCodeBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The input of the business transaction
        /// </summary>
        public SentenceGroupGetByCodeBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// The output of the business transaction
        /// </summary>
        public SentenceGroupGetByCodeBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input and Input.QueryParameters must be set before execution; a null Input throws here.
        /// The matching rules belong to the repository method.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A fresh output object is created on every run, so results from an earlier execution
            // are never kept.
            Output = new SentenceGroupGetByCodeBusinessTransactionOuput();
            Output.QueryResult = SentenceGroup.Repository.SentenceGroupGetByCode(
                Input.QueryParameters);
        }

        /// <summary>
        /// Records usage credits for this call under the company and user of the current session.
        /// The event name is the transaction name plus "Event", for example
        /// "Translator.Core.SentenceGroupGetByCodeEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Falls back to this transaction's UniqueId as the detail when CreditInfoDetail is
            // null, empty or whitespace, so every credit entry carries an identifier.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
               GetCreditParameterization(),
               GetCompanyCode(),
               GetUserCode(),
               Name + "Event",
               Name,
               String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    /// <summary>
    /// Gets a list of user-defined entities from the database based on a list of arbitrary criteria.
    /// </summary>
    public class SentenceGroupGetByCodeBusinessTransaction : SentenceGroupGetByCodeBusinessTransactionGenerated
    {
        /// <summary>
        /// Stand-alone constructor; name and billing come from the base class.
        /// </summary>
        public SentenceGroupGetByCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child transaction that inherits the caller's context, so credits are attributed to the
        /// same company and user.
        /// </summary>
        public SentenceGroupGetByCodeBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SentenceGroupGetByCodeBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    /// <summary>
    /// Gets a list of user-defined entities from the database based on a list of arbitrary criteria. - Input
    /// </summary>
    public class SentenceGroupGetByCodeBusinessTransactionInputGenerated
    {
        /// <summary>Gets or sets the query parameters.</summary>
        public SentenceGroupGetByCodeQueryParameters QueryParameters { get; set; }
    }


    /// <summary>
    /// Description of the Input
    /// </summary>
    public class SentenceGroupGetByCodeBusinessTransactionInput:SentenceGroupGetByCodeBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// Gets a list of user-defined entities from the database based on a list of arbitrary criteria. - output
    /// </summary>
    public class SentenceGroupGetByCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>The query result.</summary>
        public CustomList<SentenceGroup> QueryResult { get; set; }
    }

    /// <summary>
    /// Description of the Output
    /// </summary>
    public class SentenceGroupGetByCodeBusinessTransactionOuput:SentenceGroupGetByCodeBusinessTransactionOuputGenerated
    {
    }
}
