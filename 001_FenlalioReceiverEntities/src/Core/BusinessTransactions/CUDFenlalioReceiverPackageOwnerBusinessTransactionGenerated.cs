/*
 * Collects the created, updated and deleted package owners from Input into one EntityList and
 * persists them with a single repository Save. It then fills Output with the created and updated
 * entities. Input has to be set before execution and Output is only meaningful afterwards.
 * CreditQueueManagement sends the run to the event-credit helper.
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
    public abstract class CUDFenlalioReceiverPackageOwnerBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Applies the fixed owner transaction name and a non-billable flag. The five-argument
        /// constructor lets callers choose both instead.
        /// </summary>
        public CUDFenlalioReceiverPackageOwnerBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Core.CUDFenlalioReceiverPackageOwner", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDFenlalioReceiverPackageOwnerBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public CUDFenlalioReceiverPackageOwnerBusinessTransactionInput Input { get; set; }
        public CUDFenlalioReceiverPackageOwnerBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Example: 1 create, 0 updates and 2 delete ids give a list of 1 entity and 2 removed ids,
        /// then Output with CreatedEntities of 1 and UpdatedEntities null. A null Input throws
        /// here.
        /// </summary>
        protected override void ExecuteInternal()
        {
            var entityList = new EntityList<FenlalioReceiverPackageOwner>();

			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entityList.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entityList.AddRange(Input.EntitiesToUpdate);
			}
			// Only ids are kept for deletion, so deleted owners are not echoed in Output.
			if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
            
            FenlalioReceiverPackageOwnerGenerated.Repository.Save(entityList);

            Output = new CUDFenlalioReceiverPackageOwnerBusinessTransactionOuput();
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<FenlalioReceiverPackageOwner>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<FenlalioReceiverPackageOwner>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
        }
		
		/// <summary>
		/// Reports under Name plus "Event", and falls back to UniqueId when CreditInfoDetail is
		/// null or whitespace.
		/// </summary>
		protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
