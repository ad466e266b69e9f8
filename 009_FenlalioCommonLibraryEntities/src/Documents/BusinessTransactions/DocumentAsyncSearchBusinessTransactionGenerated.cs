/*
 * Abstract base of the async-document search transaction, named
 * CommonLibrary.Documents.DocumentAsyncSearch and non-billable unless the five-argument
 * constructor overrides both. Execution hands Input.QueryParameters to the async-document
 * repository's search and stores the returned list in a new Output. Credit reporting follows the
 * same pattern as the other document transactions here.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Extensions;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// DocumentAsyncSearchBusinessTransaction
	/// </summary>
	public abstract class DocumentAsyncSearchBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// DocumentAsyncSearchBusinessTransaction
        /// </summary>
        public DocumentAsyncSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("CommonLibrary.Documents.DocumentAsyncSearch", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

        /// <summary>
        /// DocumentAsyncSearchBusinessTransaction
        /// </summary>
        public DocumentAsyncSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal dereferences it directly;
        /// QueryParameters itself is passed on without any check.
        /// </summary>
        public  DocumentAsyncSearchBusinessTransactionInput Input { get; set; }
        public  DocumentAsyncSearchBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new DocumentAsyncSearchBusinessTransactionOuput();
            // Whatever the repository returns becomes QueryResult as is.
            Output.QueryResult = DocumentAsyncGenerated.Repository.DocumentAsyncSearch(Input.QueryParameters);
        }

        protected override void CreditQueueManagement()
		{
			// When CreditInfoDetail is blank, the transaction's UniqueId text is used as the event
			// detail.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
		
	}
}
