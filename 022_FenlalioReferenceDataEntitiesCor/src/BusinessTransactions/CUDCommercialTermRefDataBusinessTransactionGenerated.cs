/*
 * Persists a batch of commercial term reference data creates, updates and deletes with a single
 * repository Save, then lists the created and updated entities in Output. ExecuteInternal
 * dereferences Input directly, so Input must be assigned first. CreditQueueManagement credits the
 * event derived from the transaction name.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public abstract class CUDCommercialTermRefDataBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
        
        /// <summary>
        /// Sets the name ReferenceData.Core.CUDCommercialTermRefData and isBillable to false.
        /// </summary>
        public CUDCommercialTermRefDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base("ReferenceData.Core.CUDCommercialTermRefData", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDCommercialTermRefDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
		
		#region Properties
		
		public CUDCommercialTermRefDataBusinessTransactionInput Input { get; set; }
		public CUDCommercialTermRefDataBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Functions
		
		protected override void ExecuteInternal()
		{
			// One list carries both creates and updates; deletes ride along only as ids in
			// RemovedIds. The whole set is saved together.
			EntityList<CommercialTermRefData> entityList = new EntityList<CommercialTermRefData>();

			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
				entityList.AddRange(Input.EntitiesToCreate);

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
				entityList.AddRange(Input.EntitiesToUpdate);

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
				entityList.RemovedIds.AddRange(Input.EntitiesToDelete);

			CommercialTermRefDataGenerated.Repository.Save(entityList);
			
            // Output is built only once Save has returned, so a failing Save does not replace it.
            // For 3 creates, 2 updates and 1 delete, Output holds 3 created and 2 updated
            // entities.
            Output = new CUDCommercialTermRefDataBusinessTransactionOuput();

			// An input batch that is null or empty leaves its output list null.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<CommercialTermRefData>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<CommercialTermRefData>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}

        }

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name with Event appended. The detail is
            // CreditInfoDetail, or UniqueId as text when that is null or whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
        
		#endregion
	}
	
}
