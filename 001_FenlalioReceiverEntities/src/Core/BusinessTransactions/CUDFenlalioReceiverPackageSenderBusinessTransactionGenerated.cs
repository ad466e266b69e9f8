/*
 * Merges the created and updated package senders from Input into one EntityList, adds the deletion
 * ids, and stores everything through one repository Save. It then echoes the created and updated
 * entities in Output. Input must be assigned before running, and Output is rebuilt on every run.
 * CreditQueueManagement reports the run to the event-credit helper.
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
    public abstract class CUDFenlalioReceiverPackageSenderBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Sets the fixed sender transaction name and marks it non-billable.
        /// </summary>
        public CUDFenlalioReceiverPackageSenderBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Core.CUDFenlalioReceiverPackageSender", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDFenlalioReceiverPackageSenderBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public CUDFenlalioReceiverPackageSenderBusinessTransactionInput Input { get; set; }
        public CUDFenlalioReceiverPackageSenderBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Creates and updates share one entity list; telling them apart is left to the repository
        /// Save. Example: 3 creates and 2 updates give 5 entities in a single Save.
        /// </summary>
        protected override void ExecuteInternal()
        {
            var entityList = new EntityList<FenlalioReceiverPackageSender>();

			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entityList.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entityList.AddRange(Input.EntitiesToUpdate);
			}
			if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
            
            FenlalioReceiverPackageSenderGenerated.Repository.Save(entityList);

            // Replaces any earlier Output. Lists whose input was null or empty stay null.
            Output = new CUDFenlalioReceiverPackageSenderBusinessTransactionOuput();
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<FenlalioReceiverPackageSender>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<FenlalioReceiverPackageSender>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
        }
		
		protected override void CreditQueueManagement()
        {
            // Event name is Name plus "Event"; the detail falls back to UniqueId when
            // CreditInfoDetail has no text.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
