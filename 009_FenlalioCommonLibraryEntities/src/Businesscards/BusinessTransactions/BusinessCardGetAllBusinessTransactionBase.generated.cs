/*
 * Fetches every business card. ExecuteInternal creates a fresh Output and stores in QueryResult
 * whatever the repository's GetAll returns for the input's GetAuditFields flag.
 * CreditQueueManagement reports the run to the credit helper under the transaction's name, using
 * UniqueId as the detail when CreditInfoDetail is blank.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public abstract class BusinessCardGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// With no name given, the transaction is named
		/// CommonLibrary.Businesscards.BusinessCardGetAll and is not billable.
		/// </summary>
		public BusinessCardGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:	base("CommonLibrary.Businesscards.BusinessCardGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public BusinessCardGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:	base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
    
		public BusinessCardGetAllBusinessTransactionInput Input { get; set; }
		public BusinessCardGetAllBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new BusinessCardGetAllBusinessTransactionOuput();
			// Input must be set first; GetAuditFields is passed as is, including null.
			Output.QueryResult = BusinessCardGenerated.Repository.GetAll(this.Input.GetAuditFields);
		}
    
		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
