/*
 * Saves a batch of MessageBoxOwner changes in a single repository Save and returns the saved
 * entities. ExecuteInternal puts creates and updates into one EntityList and records delete ids in
 * RemovedIds. It then calls MessageBoxOwner.Repository.Save and builds a new Output from the input
 * lists. CreditQueueManagement then raises the credit event. Input must be assigned first; null or
 * empty lists inside it are ignored.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public abstract class CUDMessageBoxOwnerBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Messages.CUDMessageBoxOwner" and a non-billable
        /// setting; the five-argument constructor takes both from the caller.
        /// </summary>
        public CUDMessageBoxOwnerBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) 
			: base("CommonLibrary.Messages.CUDMessageBoxOwner", applicationInfo, sessionInfo, processInfo, false) 
		{ 
			SetEventInfo();
		}

		public CUDMessageBoxOwnerBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}

        public CUDMessageBoxOwnerBusinessTransactionInput Input { get; set; }
        public CUDMessageBoxOwnerBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
			// A single list carries both new and changed owners, so one Save handles everything.
			// The code does not flag which entries are new.
			var newOrUpdate = new EntityList<MessageBoxOwner>();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				newOrUpdate.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				newOrUpdate.AddRange(Input.EntitiesToUpdate);
			}

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				// Only ids are passed for removal. Example: one create, no updates and id 9 to
				// delete give one entity in the list and 9 in RemovedIds.
				newOrUpdate.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
			MessageBoxOwner.Repository.Save(newOrUpdate);
			
			// Output is assigned after Save, so a throwing Save leaves the earlier Output
			// unchanged. The output lists stay null for null or empty inputs, and removed ids are
			// not included.
			Output = new CUDMessageBoxOwnerBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<MessageBoxOwner>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
			    Output.UpdatedEntities = new CustomList<MessageBoxOwner>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name with "Event" appended. When CreditInfoDetail is null, empty
            // or whitespace, UniqueId as text is used as the detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
                                                                       GetUserCode(), Name + "Event", Name,
                                                                       string.IsNullOrWhiteSpace(CreditInfoDetail)
                                                                           ? UniqueId.ToString()
                                                                           : CreditInfoDetail);
        }
	}
}
