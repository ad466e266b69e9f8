/*
 * Fetches one business card. ExecuteInternal creates a fresh Output and stores in QueryResult
 * whatever the repository's GetById returns for the input's Id and GetAuditFields flag.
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
	public abstract class BusinessCardGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// With no name given, the transaction is named
		/// CommonLibrary.Businesscards.BusinessCardGetById and is not billable.
		/// </summary>
		public BusinessCardGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:	base("CommonLibrary.Businesscards.BusinessCardGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public BusinessCardGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:	base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
    
		public BusinessCardGetByIdBusinessTransactionInput Input { get; set; }
		public BusinessCardGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new BusinessCardGetByIdBusinessTransactionOuput();
			// Input must be set first; an Id that was never assigned is 0, and GetAuditFields may
			// be null.
			Output.QueryResult = BusinessCardGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
		}
    
		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
