/*
 * Abstract base of the transaction that reads one document, named
 * CommonLibrary.Documents.DocumentGetById and non-billable unless the five-argument constructor
 * says otherwise. ExecuteInternal hands Input.Id and Input.GetAuditFields to the document
 * repository's GetById and stores the entity in a new Output. Credit reporting uses the
 * transaction name with Event appended.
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
	/// DocumentGetByIdBusinessTransaction
	/// </summary>
	public abstract class DocumentGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// DocumentGetByIdBusinessTransaction
        /// </summary>
        public DocumentGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("CommonLibrary.Documents.DocumentGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

        /// <summary>
        /// DocumentGetByIdBusinessTransaction
        /// </summary>
        public DocumentGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads it without a null
        /// check.
        /// </summary>
        public  DocumentGetByIdBusinessTransactionInput Input { get; set; }
        public  DocumentGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new DocumentGetByIdBusinessTransactionOuput();
            // Whatever GetById returns is stored as is.
            Output.QueryResult = DocumentGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
		{
			// The detail is CreditInfoDetail, or the UniqueId text when CreditInfoDetail is blank.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
		
	}
}
