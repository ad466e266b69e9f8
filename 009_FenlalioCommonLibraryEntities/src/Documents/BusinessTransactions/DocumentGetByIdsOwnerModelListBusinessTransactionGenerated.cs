/*
 * Abstract base of the transaction that reads documents by a list of ids, named
 * CommonLibrary.Documents.DocumentGetByIdsOwnerModelList and non-billable unless overridden.
 * ExecuteInternal passes Input.Ids to the repository's DocumentGetByIdsOwnerModelList and stores
 * the result in a new Output. Input must be set before execution, and credit reporting follows the
 * same pattern as the other document transactions.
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
	/// DocumentGetByIdsOwnerModelListBusinessTransaction
	/// </summary>
	public abstract class DocumentGetByIdsOwnerModelListBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// DocumentGetByIdsOwnerModelListBusinessTransaction
        /// </summary>
        public DocumentGetByIdsOwnerModelListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("CommonLibrary.Documents.DocumentGetByIdsOwnerModelList", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

        /// <summary>
        /// DocumentGetByIdsOwnerModelListBusinessTransaction
        /// </summary>
        public DocumentGetByIdsOwnerModelListBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


        /// <summary>
        /// ExecuteInternal dereferences this directly, so it has to be set before execution.
        /// </summary>
        public  DocumentGetByIdsOwnerModelListBusinessTransactionInput Input { get; set; }
        public  DocumentGetByIdsOwnerModelListBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new DocumentGetByIdsOwnerModelListBusinessTransactionOuput();
            // The id list goes to the repository as is; the result is stored unchanged.
            Output.QueryResult = DocumentGenerated.Repository.DocumentGetByIdsOwnerModelList(Input.Ids);
        }

        protected override void CreditQueueManagement()
		{
			// The detail falls back to the UniqueId text when CreditInfoDetail is null, empty or
			// whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
		
	}
}
