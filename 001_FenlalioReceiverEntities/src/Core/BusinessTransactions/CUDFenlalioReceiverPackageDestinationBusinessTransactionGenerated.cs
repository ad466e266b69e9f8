/*
 * Turns one Input of created, updated and deleted package destinations into a single repository
 * save, then reports back what was created and updated through Output. Callers set Input, run the
 * transaction through the BusinessTransaction base and read Output afterwards. ExecuteInternal
 * keeps no state beyond those two properties. CreditQueueManagement reports each run to the
 * event-credit helper under the transaction's name.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public abstract class CUDFenlalioReceiverPackageDestinationBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses a fixed name and marks the transaction non-billable, so every instance built this
        /// way reports credit events under the same name.
        /// </summary>
        public CUDFenlalioReceiverPackageDestinationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Core.CUDFenlalioReceiverPackageDestination", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDFenlalioReceiverPackageDestinationBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public CUDFenlalioReceiverPackageDestinationBusinessTransactionInput Input { get; set; }
        public CUDFenlalioReceiverPackageDestinationBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be set before this runs, because it is read without a null check. Example: 2
        /// creates, 1 update and 3 delete ids produce one list of 3 entities plus 3 removed ids,
        /// all saved in one call.
        /// </summary>
        protected override void ExecuteInternal()
        {
            var entityList = new EntityList<FenlalioReceiverPackageDestination>();

			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entityList.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entityList.AddRange(Input.EntitiesToUpdate);
			}
			// Deletions travel only as ids, not as entities, so they never show up in Output.
			if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
            
            FenlalioReceiverPackageDestinationGenerated.Repository.Save(entityList);

            Output = new CUDFenlalioReceiverPackageDestinationBusinessTransactionOuput();
			// When an input list is null or empty, the matching Output list stays null rather than
			// becoming an empty list.
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<FenlalioReceiverPackageDestination>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<FenlalioReceiverPackageDestination>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
        }
		
		protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". The detail is CreditInfoDetail when it has
            // text, and otherwise the UniqueId as a string.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
