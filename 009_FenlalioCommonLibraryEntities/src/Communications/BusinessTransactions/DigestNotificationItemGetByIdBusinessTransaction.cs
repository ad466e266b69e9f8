/*
 * Fetches one digest notification item by its numeric key as a named, non-billable business
 * transaction. A caller assigns Input with the Id and the audit-field flag before running it.
 * ExecuteInternal, the overridden execution step, creates a fresh Output and stores the repository
 * result in it. CreditQueueManagement records a credit event keyed on the transaction name. The
 * abstract generated class holds this logic, the concrete class adds only constructors, and the
 * input and output types are property bags with empty subclasses.
 */
using System;

// Fenlalio Imports
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class DigestNotificationItemGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to "CommonLibrary.Communications.DigestNotificationItemGetById" with
        /// billable false, so the credit event becomes
        /// "CommonLibrary.Communications.DigestNotificationItemGetByIdEvent".
        /// </summary>
        public DigestNotificationItemGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Communications.DigestNotificationItemGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass run the same lookup under another name or billing flag; whatever name is
        /// given here also drives the credit event name.
        /// </summary>
        public DigestNotificationItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public DigestNotificationItemGetByIdBusinessTransactionInput Input { get; set; }
        public DigestNotificationItemGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is replaced on every run, so a repeat execution discards the earlier result
        /// object; Input must be set beforehand because Id and GetAuditFields are read from it
        /// without a null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new DigestNotificationItemGetByIdBusinessTransactionOuput();

            this.Output.QueryResult = Entities.Communications.DigestNotificationItemGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        /// <summary>
        /// The event name is Name + "Event"; the detail is CreditInfoDetail unless that is null,
        /// empty or whitespace, in which case UniqueId as text is used (CreditInfoDetail "  " gives
        /// UniqueId.ToString()).
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }


    public class DigestNotificationItemGetByIdBusinessTransaction : DigestNotificationItemGetByIdBusinessTransactionGenerated
    {
        public DigestNotificationItemGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs in the parent's application, session and process context but with this type's fixed
        /// name and billable false, not the parent's.
        /// </summary>
        public DigestNotificationItemGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DigestNotificationItemGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }


    public class DigestNotificationItemGetByIdBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// Defaults to 0 if never set; passed to the repository unchanged.
        /// </summary>
        public long Id { get; set; }
        public Nullable<bool> GetAuditFields { get; set; }
    }


    public class DigestNotificationItemGetByIdBusinessTransactionInput : DigestNotificationItemGetByIdBusinessTransactionInputGenerated 
    {
    }


    public class DigestNotificationItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Single item returned by the repository; null until ExecuteInternal assigns it.
        /// </summary>
        public DigestNotificationItem QueryResult { get; set; }
    }


    public class DigestNotificationItemGetByIdBusinessTransactionOuput : DigestNotificationItemGetByIdBusinessTransactionOuputGenerated 
    {
    }
}
