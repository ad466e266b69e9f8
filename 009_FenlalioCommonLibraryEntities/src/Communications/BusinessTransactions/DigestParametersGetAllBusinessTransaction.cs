/*
 * Retrieves every digest parameters record as a named, non-billable business transaction. The
 * caller supplies only the audit-field flag through Input, then runs the transaction.
 * ExecuteInternal creates a new Output and puts the repository's list into QueryResult.
 * CreditQueueManagement records a credit event built from the transaction name. The concrete class
 * adds only constructors to the abstract generated class.
 */
using System;

// Fenlalio Imports
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class DigestParametersGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Name is fixed to "CommonLibrary.Communications.DigestParametersGetAll" with billable
        /// false, giving the credit event
        /// "CommonLibrary.Communications.DigestParametersGetAllEvent".
        /// </summary>
        public DigestParametersGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Communications.DigestParametersGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Same query under a caller-chosen name and billing flag; the credit event name changes
        /// with it.
        /// </summary>
        public DigestParametersGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public DigestParametersGetAllBusinessTransactionInput Input { get; set; }
        public DigestParametersGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is rebuilt per run, so earlier results are dropped; Input must exist before
        /// execution since GetAuditFields is read from it unchecked.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new DigestParametersGetAllBusinessTransactionOuput();

            // The repository is reached through DigestParametersGenerated in this namespace; no
            // filter is applied, only the audit-field flag is forwarded.
            this.Output.QueryResult = DigestParametersGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }

        /// <summary>
        /// Detail falls back from CreditInfoDetail to UniqueId.ToString() whenever CreditInfoDetail
        /// is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }


    public class DigestParametersGetAllBusinessTransaction : DigestParametersGetAllBusinessTransactionGenerated
    {
        public DigestParametersGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies context from the parent but keeps this type's fixed name and non-billable
        /// setting.
        /// </summary>
        public DigestParametersGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DigestParametersGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }


    public class DigestParametersGetAllBusinessTransactionInputGenerated 
    {
        public Nullable<bool> GetAuditFields { get; set; }
    }


    public class DigestParametersGetAllBusinessTransactionInput : DigestParametersGetAllBusinessTransactionInputGenerated 
    {
    }


    public class DigestParametersGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// List produced by the repository; null until ExecuteInternal assigns it.
        /// </summary>
        public CustomList<DigestParameters> QueryResult { get; set; }
    }


    public class DigestParametersGetAllBusinessTransactionOuput : DigestParametersGetAllBusinessTransactionOuputGenerated 
    {
    }
}
