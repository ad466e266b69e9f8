/*
 * Collects digest notification items not yet processed for a given periodicity as a named,
 * non-billable business transaction. A caller fills Input with the Periciodity value, the optional
 * ResumeDigestOnly flag and the audit-field flag, then runs the transaction. ExecuteInternal
 * creates a new Output and stores the repository's list in QueryResult. CreditQueueManagement
 * records a credit event keyed on the transaction name. Logic sits in the abstract generated
 * class; the concrete class contributes constructors only.
 */
using System;



        
// Fenlalio Imports
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name
        /// "CommonLibrary.Communications.GetUnprocessedDigestNotificationItemByPeriodicity",
        /// billable false; the credit event name is that string with "Event" appended.
        /// </summary>
        public GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemByPeriodicity", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs the same query under a caller-supplied name and billing flag, which also changes
        /// the credit event name.
        /// </summary>
        public GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionInput Input { get; set; }
        public GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is replaced per run; Input must be assigned first because all three of its fields
        /// are read without a null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionOuput();

            // Arguments go in the order periodicity, ResumeDigestOnly, GetAuditFields; both
            // nullable flags are forwarded as they stand, null included, and the repository
            // decides what null means.
            this.Output.QueryResult = Entities.Communications.DigestNotificationItemGenerated.Repository.GetUnprocessedDigestNotificationItemByPeriodicity(this.Input.Periciodity, this.Input.ResumeDigestOnly, this.Input.GetAuditFields);
        }

        /// <summary>
        /// CreditInfoDetail is used as detail only when it contains non-whitespace text; otherwise
        /// UniqueId.ToString() is sent, e.g. an empty string falls back to the UniqueId.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }


    public class GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransaction : GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionGenerated
    {
        public GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Shares the parent's context but keeps this type's fixed name and billable false.
        /// </summary>
        public GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }


    public class GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// Enum value chosen by the caller; if left unset it holds the enum's default (zero) value.
        /// </summary>
        public PericiodityEnum Periciodity { get; set; }
        /// <summary>
        /// Optional flag: true, false or unset, passed on unchanged.
        /// </summary>
        public Nullable<bool> ResumeDigestOnly { get; set; }
        public Nullable<bool> GetAuditFields { get; set; }
    }


    public class GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionInput : GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionInputGenerated 
    {
    }


    public class GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Items returned by the repository for the requested periodicity; null until
        /// ExecuteInternal assigns them.
        /// </summary>
        public CustomList<DigestNotificationItem> QueryResult { get; set; }
    }


    public class GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionOuput : GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionOuputGenerated 
    {
    }
}
