/*
 * Looks up one digest notification item by a string identifier as a named, non-billable business
 * transaction. A caller fills Input with UniqueIdentifier and the audit-field flag, then runs the
 * transaction. ExecuteInternal builds a new Output and copies the repository's answer into
 * QueryResult. CreditQueueManagement books a credit event derived from the transaction name. Logic
 * lives in the abstract generated class; the concrete class only wires constructors, and the input
 * and output classes carry data with empty extension subclasses.
 */
using System;



// Fenlalio Imports
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class DigestNotificationItemGetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name
        /// "CommonLibrary.Communications.DigestNotificationItemGetByUniqueIdentifier" and billable
        /// false, so the credit event is that name followed by "Event".
        /// </summary>
        public DigestNotificationItemGetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Communications.DigestNotificationItemGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Allows a custom name and billing flag for the same lookup; the credit event name follows
        /// whichever name is passed.
        /// </summary>
        public DigestNotificationItemGetByUniqueIdentifierBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public DigestNotificationItemGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }
        public DigestNotificationItemGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// A new Output is made each run, replacing any result from a previous execution; Input is
        /// dereferenced directly, so it must be assigned before the transaction runs.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new DigestNotificationItemGetByUniqueIdentifierBusinessTransactionOuput();

            // UniqueIdentifier and GetAuditFields go to the repository as they stand, including
            // null or empty strings; any handling of such values lies with the repository.
            this.Output.QueryResult = Entities.Communications.DigestNotificationItemGenerated.Repository.GetByUniqueIdentifier(this.Input.UniqueIdentifier, this.Input.GetAuditFields);
        }

        /// <summary>
        /// Credits Name + "Event"; when CreditInfoDetail is null, empty or only whitespace, the
        /// transaction's UniqueId rendered as a string takes its place as the detail.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }


    public class DigestNotificationItemGetByUniqueIdentifierBusinessTransaction : DigestNotificationItemGetByUniqueIdentifierBusinessTransactionGenerated
    {
        public DigestNotificationItemGetByUniqueIdentifierBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Inherits the parent's application, session and process context only; name and billing
        /// come from this type's defaults.
        /// </summary>
        public DigestNotificationItemGetByUniqueIdentifierBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DigestNotificationItemGetByUniqueIdentifierBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }


    public class DigestNotificationItemGetByUniqueIdentifierBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// String key for the lookup; not checked or trimmed here.
        /// </summary>
        public string UniqueIdentifier { get; set; }
        public Nullable<bool> GetAuditFields { get; set; }
    }


    public class DigestNotificationItemGetByUniqueIdentifierBusinessTransactionInput : DigestNotificationItemGetByUniqueIdentifierBusinessTransactionInputGenerated 
    {
    }


    public class DigestNotificationItemGetByUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Result of the lookup; null until ExecuteInternal stores the repository value.
        /// </summary>
        public DigestNotificationItem QueryResult { get; set; }
    }


    public class DigestNotificationItemGetByUniqueIdentifierBusinessTransactionOuput : DigestNotificationItemGetByUniqueIdentifierBusinessTransactionOuputGenerated 
    {
    }
}
