/*
 * Gathers unprocessed digest notification items for one company code as a named, non-billable
 * business transaction. A caller sets Input.CompanyCode and the audit-field flag, then runs the
 * transaction. ExecuteInternal creates a new Output and assigns the repository's list to
 * QueryResult. CreditQueueManagement records a credit event under the transaction name, charged to
 * the transaction's own company code rather than the one queried. The concrete class adds only
 * constructors to the abstract generated class.
 */
using System;



        
// Fenlalio Imports
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name
        /// "CommonLibrary.Communications.GetUnprocessedDigestNotificationItemsByCompanyCode" and
        /// billable false; the credit event name is that name plus "Event".
        /// </summary>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemsByCompanyCode", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass pick its own name and billing flag; the credit event name follows the
        /// chosen name.
        /// </summary>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionInput Input { get; set; }
        public GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// A fresh Output per run drops any previous result; Input must be set before execution
        /// since CompanyCode and GetAuditFields are read from it directly.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionOuput();

            // The company filtered on is Input.CompanyCode, passed unchanged; it is independent of
            // GetCompanyCode(), which the credit step uses.
            this.Output.QueryResult = Entities.Communications.DigestNotificationItemGenerated.Repository.GetUnprocessedDigestNotificationItemsByCompanyCode(this.Input.CompanyCode, this.Input.GetAuditFields);
        }

        /// <summary>
        /// Detail is CreditInfoDetail, or UniqueId.ToString() when CreditInfoDetail is null, empty
        /// or whitespace; the company charged is GetCompanyCode(), not Input.CompanyCode.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }


    public class GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransaction : GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionGenerated
    {
        public GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Adopts the parent's application, session and process context, with this type's default
        /// name and billable false.
        /// </summary>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }


    public class GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// Company whose unprocessed items are requested; not validated here.
        /// </summary>
        public string CompanyCode { get; set; }
        public Nullable<bool> GetAuditFields { get; set; }
    }


    public class GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionInput : GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionInputGenerated 
    {
    }


    public class GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Items returned for that company; null until ExecuteInternal assigns them.
        /// </summary>
        public CustomList<DigestNotificationItem> QueryResult { get; set; }
    }


    public class GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionOuput : GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionOuputGenerated 
    {
    }
}
