using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Gets the SentenceGroup by id
    /// </summary>
    public abstract class SentenceGroupGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "Translator.Core.SentenceGroupGetById", not billable.
        /// </summary>
        public SentenceGroupGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.SentenceGroupGetById",
                    applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public SentenceGroupGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The input of the business transaction
        /// </summary>
        public SentenceGroupGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// The output of the business transaction
        /// </summary>
        public SentenceGroupGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be set before execution; Input.GetAuditFields is nullable and is passed to
        /// the repository as it is.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new SentenceGroupGetByIdBusinessTransactionOuput();
            // The result is a single entity rather than a list; what is returned for an unknown Id
            // depends on the repository.
            Output.QueryResult = SentenceGroup.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// Credits follow the same pattern as the other transactions: event name from Name plus
        /// "Event", detail from CreditInfoDetail or else UniqueId.
        /// </summary>
        protected override void CreditQueueManagement()
        {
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
    /// Gets the SentenceGroup by id
    /// </summary>
    public class SentenceGroupGetByIdBusinessTransaction : SentenceGroupGetByIdBusinessTransactionGenerated
    {
        public SentenceGroupGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Shares the parent's context so the lookup runs and is credited within the same session.
        /// </summary>
        public SentenceGroupGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Allows another name and billing flag, which also changes the event name used for
        /// crediting.
        /// </summary>
        public SentenceGroupGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    /// <summary>
    /// Gets the SentenceGroup by id - Input
    /// </summary>
    public class SentenceGroupGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>This parameter defines the identity of the entity being queried.</summary>
        public long Id { get; set; }

        /// <summary>Defines if the response should contain the full auditing information</summary>
        public bool? GetAuditFields { get; set; }
    }


    /// <summary>
    /// Description of the Input
    /// </summary>
    public class SentenceGroupGetByIdBusinessTransactionInput:SentenceGroupGetByIdBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// Gets the SentenceGroup by id - output
    /// </summary>
    public class SentenceGroupGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>The query result.</summary>
        public SentenceGroup QueryResult { get; set; }
    }

    /// <summary>
    /// Description of the Output
    /// </summary>
    public class SentenceGroupGetByIdBusinessTransactionOuput:SentenceGroupGetByIdBusinessTransactionOuputGenerated
    {
    }
}
