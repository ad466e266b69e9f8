/*
 * Runs the contract-notice documents query and records a credit event for it. The abstract base
 * names the transaction "CommonLibrary.Documents.VSAGetContractNoticeDocuments" and marks it
 * non-billable by default; ExecuteInternal passes Input.QueryParameters to the document repository
 * and stores the list in a new Output. Its CreditQueueManagement override sends the credit
 * parameterization, company and user codes, and an event name derived from Name to
 * EventCreditManagementHelper. The concrete class supplies the public constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class VSAGetContractNoticeDocumentsBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default overload: fixed transaction name, isBillable false.
        /// </summary>
        public VSAGetContractNoticeDocumentsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.VSAGetContractNoticeDocuments", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public VSAGetContractNoticeDocumentsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        public VSAGetContractNoticeDocumentsBusinessTransactionInput Input { get; set; }
        public VSAGetContractNoticeDocumentsBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be set before execution; the query parameters pass to the repository as they
        /// are, and Output is replaced on each run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new VSAGetContractNoticeDocumentsBusinessTransactionOuput();
            
            
            this.Output.QueryResult = DocumentGenerated.Repository.VSAGetContractNoticeDocuments(Input.QueryParameters);
        }

        /// <summary>
        /// The event name is Name plus "Event", e.g.
        /// "CommonLibrary.Documents.VSAGetContractNoticeDocumentsEvent" with the default
        /// constructor. The detail is CreditInfoDetail unless it is null, empty or whitespace, in
        /// which case UniqueId's string form is used.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class VSAGetContractNoticeDocumentsBusinessTransaction : VSAGetContractNoticeDocumentsBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo runs again here after the base constructor's call.
        /// </summary>
        public VSAGetContractNoticeDocumentsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Takes the parent's application, session and process info; a null parent throws before
        /// the base runs.
        /// </summary>
        public VSAGetContractNoticeDocumentsBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public VSAGetContractNoticeDocumentsBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class VSAGetContractNoticeDocumentsBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Criteria handed directly to the repository query; not checked here.
        /// </summary>
        public VSAGetContractNoticeDocumentsQueryParameters QueryParameters { get; set; }

        public VSAGetContractNoticeDocumentsBusinessTransactionInputGenerated()
        {
        }
    }

    public class VSAGetContractNoticeDocumentsBusinessTransactionInput : VSAGetContractNoticeDocumentsBusinessTransactionInputGenerated
    {

        public VSAGetContractNoticeDocumentsBusinessTransactionInput() : base()
        {
        }
    }

    public class VSAGetContractNoticeDocumentsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Rows from the repository query, assigned in ExecuteInternal.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<VSAGetContractNoticeDocumentsQueryResultSet> QueryResult { get; set; }

        public VSAGetContractNoticeDocumentsBusinessTransactionOuputGenerated() : base()
        {
        }
    }

    public class VSAGetContractNoticeDocumentsBusinessTransactionOuput : VSAGetContractNoticeDocumentsBusinessTransactionOuputGenerated
    {
        public VSAGetContractNoticeDocumentsBusinessTransactionOuput() : base()
        {
        }
    }
}
