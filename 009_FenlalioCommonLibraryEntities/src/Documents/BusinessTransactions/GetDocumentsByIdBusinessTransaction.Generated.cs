/*
 * Declares the abstract base for the "CommonLibrary.Documents.GetDocumentsById" business
 * transaction, which looks up Document entities from a list of ids. Callers set Input before
 * executing. ExecuteInternal then builds a fresh Output and fills QueryResult with one repository
 * call, and CreditQueueManagement reports a credit event named after the transaction. The concrete
 * subclass adds only constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
    /// This class implements the structure for the Document entities query based on a set of ids.
    /// </summary>
	public abstract class GetDocumentsByIdBusinessTransactionGenerated : BusinessTransaction
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsByIdBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>
        /// <param name="sessionInfo">The Session Information</param>
        /// <param name="processInfo">Extra Information</param>
        public GetDocumentsByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo): base("CommonLibrary.Documents.GetDocumentsById", applicationInfo,
            sessionInfo, processInfo, false) 
        {

            // The fixed name and a false billable flag go to the base. The overload below exists
            // for subclasses that need other values.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsByIdBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>        
        /// <param name="sessionInfo">Indicates the SessionInfo</param>       
        /// <param name="processInfo">Indicates the ProcessInfo</param>        
        public GetDocumentsByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		/// <summary>
        /// Gets or sets the input given to the business transaction.
        /// </summary>
		public GetDocumentsByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or sets the output of the business transaction.
        /// </summary>
		public GetDocumentsByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Queries the Document entities for the given set of ids.
        /// </summary>
        protected override void ExecuteInternal()

        {
            // Output is replaced on every run, so results from an earlier execution of the same
            // instance are not kept. A null Input makes the next line throw.
            Output = new GetDocumentsByIdBusinessTransactionOuput();
            // GetAuditFields is passed through as a nullable value, so a null there reaches the
            // repository unchanged.
            Output.QueryResult = DocumentGenerated.Repository.GetDocumentsById(Input.IdList, Input.GetAuditFields);
        }

        /// <summary>
        /// This method must be called before execution.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name with "Event" appended, so
            // "CommonLibrary.Documents.GetDocumentsById" becomes
            // "CommonLibrary.Documents.GetDocumentsByIdEvent". When CreditInfoDetail is null,
            // empty or whitespace, the detail falls back to this instance's UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),Name + "Event", Name, 
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
