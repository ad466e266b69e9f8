/*
 * Reads one digest parameters record by numeric key as a named, non-billable business transaction.
 * A caller sets Input.Id and the audit-field flag, then runs the transaction. ExecuteInternal
 * creates a new Output and assigns the repository's single result to QueryResult.
 * CreditQueueManagement logs a credit event derived from the transaction name. The concrete class
 * adds only constructors, and the input and output classes are data holders with empty subclasses.
 */
using System;

// Fenlalio Imports
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class DigestParametersGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Communications.DigestParametersGetById" and billable false;
        /// the credit event becomes "CommonLibrary.Communications.DigestParametersGetByIdEvent".
        /// </summary>
        public DigestParametersGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Communications.DigestParametersGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Supports a different name or billing flag for the same lookup; the credit event name
        /// tracks the name given.
        /// </summary>
        public DigestParametersGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public DigestParametersGetByIdBusinessTransactionInput Input { get; set; }
        public DigestParametersGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Each run replaces Output with a new object; Input must already be assigned, as Id and
        /// GetAuditFields are read from it without a check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new DigestParametersGetByIdBusinessTransactionOuput();

            // The repository is reached through DigestParametersGenerated; both inputs are
            // forwarded unchanged.
            this.Output.QueryResult = DigestParametersGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        /// <summary>
        /// Detail is CreditInfoDetail when it has visible text, otherwise the transaction's
        /// UniqueId as a string.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }


    public class DigestParametersGetByIdBusinessTransaction : DigestParametersGetByIdBusinessTransactionGenerated
    {
        public DigestParametersGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Uses the parent's application, session and process context, with this type's own name
        /// and billable false.
        /// </summary>
        public DigestParametersGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DigestParametersGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }


    public class DigestParametersGetByIdBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// Defaults to 0 when the caller does not set it.
        /// </summary>
        public long Id { get; set; }
        public Nullable<bool> GetAuditFields { get; set; }
    }


    public class DigestParametersGetByIdBusinessTransactionInput : DigestParametersGetByIdBusinessTransactionInputGenerated 
    {
    }


    public class DigestParametersGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Record from the repository; null until ExecuteInternal assigns it.
        /// </summary>
        public DigestParameters QueryResult { get; set; }
    }


    public class DigestParametersGetByIdBusinessTransactionOuput : DigestParametersGetByIdBusinessTransactionOuputGenerated 
    {
    }
}
