/*
 * Abstract base of the transaction that reads one async document by id. The three-argument
 * constructor names it CommonLibrary.Documents.DocumentAsyncGetById and marks it non-billable; the
 * other constructor takes both values from the caller. The caller fills Input before execution.
 * ExecuteInternal then stores the repository result in a new Output, and CreditQueueManagement
 * reports a credit event under the transaction name.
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
	/// DocumentAsyncGetByIdBusinessTransaction
	/// </summary>
	public abstract class DocumentAsyncGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// DocumentAsyncGetByIdBusinessTransaction
        /// </summary>
        public DocumentAsyncGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("CommonLibrary.Documents.DocumentAsyncGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

        /// <summary>
        /// DocumentAsyncGetByIdBusinessTransaction
        /// </summary>
        public DocumentAsyncGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


        /// <summary>
        /// Must be set before execution, because ExecuteInternal reads Input.Id and
        /// Input.GetAuditFields without a null check.
        /// </summary>
        public  DocumentAsyncGetByIdBusinessTransactionInput Input { get; set; }
        public  DocumentAsyncGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new output object is created on every run, so nothing from an earlier run carries
            // over.
            Output = new DocumentAsyncGetByIdBusinessTransactionOuput();
            Output.QueryResult = DocumentAsyncGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
		{
			// The event name is the transaction name with Event appended, so a Name of X gives
			// XEvent. The detail is CreditInfoDetail, or the UniqueId text when CreditInfoDetail
			// is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
		
	}
}
