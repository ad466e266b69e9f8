/*
 * Saves created, updated and deleted business cards in one repository call and reports back what
 * was saved. ExecuteInternal merges the create and update lists into one EntityList and puts the
 * delete ids into its RemovedIds. It then calls Save once and fills Output from the same input
 * lists. CreditQueueManagement reports the run to the credit helper under the transaction's name.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public abstract class CUDBusinessCardBusinessTransactionGenerated : BusinessTransaction
	{
		public CUDBusinessCardBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:	base("CommonLibrary.Businesscards.CUDBusinessCard", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
    
		public CUDBusinessCardBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:	base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

    
		public CUDBusinessCardBusinessTransactionInput Input { get; set; }
		public CUDBusinessCardBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			EntityList<BusinessCard> list = new EntityList<BusinessCard>();
			// Input must be assigned before execution, since it is dereferenced without a null
			// check. Creates enter the list ahead of updates.
			if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
			{
				list.AddRange(this.Input.EntitiesToCreate);
			}
			if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
			{
				list.AddRange(this.Input.EntitiesToUpdate);
			}
			if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
			{
				list.RemovedIds.AddRange(this.Input.EntitiesToDelete);
			}
			
			BusinessCardGenerated.Repository.Save(list);
			// Output is built only after Save returns. Its lists stay null when the matching input
			// was null or empty, and deleted ids are not echoed back.
			this.Output = new CUDBusinessCardBusinessTransactionOuput();
			if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
			{
				this.Output.CreatedEntities = new Collections.CustomList<BusinessCard>();
				this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
			}
			if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
			{
				this.Output.UpdatedEntities = new Collections.CustomList<BusinessCard>();
				this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
			}

		}
    
		protected override void CreditQueueManagement()
		{
			// The detail falls back to UniqueId when CreditInfoDetail is null or whitespace, and
			// the event name is Name plus "Event".
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
