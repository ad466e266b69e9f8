/*
 * Abstract base of the transaction that loads every document, named
 * CommonLibrary.Documents.DocumentGetAll and non-billable unless overridden. ExecuteInternal
 * passes Input.GetAuditFields to the document repository's GetAll and stores the list in a new
 * Output. Input must therefore be set first, even though its only field may be null.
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
	/// DocumentGetAllBusinessTransaction
	/// </summary>
	public abstract class DocumentGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// DocumentGetAllBusinessTransaction
        /// </summary>
        public DocumentGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("CommonLibrary.Documents.DocumentGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

        /// <summary>
        /// DocumentGetAllBusinessTransaction
        /// </summary>
        public DocumentGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


        public  DocumentGetAllBusinessTransactionInput Input { get; set; }
        public  DocumentGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new DocumentGetAllBusinessTransactionOuput();
            // GetAuditFields is nullable and goes to the repository unchanged, so what null
            // selects is decided there.
            Output.QueryResult = DocumentGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
		{
			// The credit detail falls back to the UniqueId text when CreditInfoDetail is null,
			// empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
		
	}
}
